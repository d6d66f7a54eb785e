/*
 * Tests the main window and its menu tab, each opened by UI.OpenMain for the plain user "user1" or
 * for "dev" and disposed at the end: the status bar and the btnOpen button per user, the menu tree
 * each user sees, a failing menu load, the notice grid and top bar, and the schedule memo.
 * Handlers are called directly through UI.Call and UI.Click, and UI.Dialogs records and closes any
 * message or error window they open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Rallelix.Framework.Controls;
using Xunit;

namespace Rallelix.Tests
{
    public class MenuTests
    {
        [Fact]
        public void MainWindowShowsTheSessionAndHidesOpenFromPlainUsers()
        {
            using (Form main = UI.OpenMain("user1"))
            {
                // The user label joins the ID and the user's name in brackets.
                Assert.Equal("user1[홍길동]", UI.Get<ToolStripStatusLabel>(main, "StatusUser").Text);
                Assert.Equal("영업팀", UI.Get<ToolStripStatusLabel>(main, "StatusGroup").Text);
                Assert.Equal("Local", UI.Get<ToolStripStatusLabel>(main, "StatusService").Text);
                // btnOpen stays hidden for user1, while dev sees it in the next test.
                Assert.False(UI.Get<Button>(main, "btnOpen").Visible);
                // the plain user's group sees only the menus granted to it
                TreeView tree = UI.Get<TreeView>(UI.MenuForm(main), "treMenu");
                Assert.Equal(new[] { "기준정보", "영업관리" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void MenuTreeIsBuiltLevelByLevel()
        {
            using (Form main = UI.OpenMain("dev"))
            {
                Assert.True(UI.Get<Button>(main, "btnOpen").Visible);
                TreeView tree = UI.Get<TreeView>(UI.MenuForm(main), "treMenu");
                Assert.Equal(new[] { "기준정보", "영업관리", "시스템관리" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Tree nodes are keyed by menu code, so M100 > M110 finds 기준정보 > 품목관리 without
                // relying on the shown text.
                TreeNode items = tree.Nodes["M100"].Nodes["M110"];
                // A folder node uses image 0 and a screen node image 2.
                Assert.Equal(0, items.ImageIndex);
                Assert.Equal(new[] { "품목등록", "품목조회" }, items.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(2, items.Nodes[0].ImageIndex);
                // A screen node's Tag is the MenuInfo naming the library its screen is loaded
                // from.
                Assert.Equal("Rallelix.Example.SampleForm.dll", ((Rallelix.Framework.Library.MenuInfo)items.Nodes[0].Tag).AssemblyName);
                // an empty group is still a folder
                Assert.Empty(tree.Nodes["M100"].Nodes["M120"].Nodes);
            }
        }

        [Fact]
        public void MenuDatabaseErrorShowsTheErrorWindow()
        {
            using (Form main = UI.OpenMain("dev"))
            {
                Form menu = UI.MenuForm(main);
                object nodes = null;
                // LoadMenu is called directly with a 300-character argument, which is expected to
                // make BP_MenuInfo fail; it must then return null and show the database error
                // window.
                var dialogs = UI.Dialogs(() => nodes = UI.Call(menu, "LoadMenu", new string('x', 300)));
                Assert.Null(nodes);
                Assert.Contains(dialogs, d => d.Contains("Database Error") && d.Contains("BP_MenuInfo"));
            }
        }

        [Fact]
        public void NoticesFillTheGridAndTheTopBar()
        {
            using (Form main = UI.OpenMain("dev"))
            {
                Form menu = UI.MenuForm(main);
                var grid = UI.Get<DataGridViewDev>(menu, "grdNotice");
                // Three notices fill the grid.
                Assert.Equal(3, grid.RowCount);
                Label notice = UI.Get<Label>(main, "lblNoticeText");
                Label newIcon = UI.Get<Label>(main, "lblNoticeIcon");
                // The top bar shows this subject, and the new icon stays hidden for it.
                Assert.Equal("비밀번호 변경 안내", notice.Text);
                Assert.False(newIcon.Visible);

                // DataGridViewCellEventArgs takes the column first, so this double-clicks column 1
                // of row 0, which must show that notice's subject and body.
                var dialogs = UI.Dialogs(() => UI.Call(menu, "grdNotice_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0)));
                Assert.Contains(dialogs, d => d.Contains("비밀번호 변경 안내") && d.Contains("3개월마다 비밀번호를 변경해 주세요"));

                // the same subject again changes nothing; another one shows the "new" icon until the text is clicked
                UI.Click(menu, "btnNoticeRefresh_Click");
                Assert.False(newIcon.Visible);
                ((Rallelix.Framework.Forms.IBrowser)main).SetLastNotice("새 공지");
                Assert.True(newIcon.Visible);
                UI.Click(main, "lblNoticeText_Click");
                Assert.False(newIcon.Visible);
            }
        }

        [Fact]
        public void ScheduleIsSavedReloadedAndDeleted()
        {
            using (Form main = UI.OpenMain("dev"))
            {
                Form menu = UI.MenuForm(main);
                TextBoxDev memo = UI.Get<TextBoxDev>(menu, "txtMemo");
                // pick selects a one-day range, as clicking a calendar date does.
                Action<DateTime> pick = d => UI.Call(menu, "calSchedule_DateSelected", null, new DateRangeEventArgs(d, d));
                // Two fixed neighbouring days: a memo saved on day must not show on other.
                DateTime day = new DateTime(2026, 11, 3), other = day.AddDays(1);

                pick(day);
                Assert.Equal("", memo.Text);
                memo.Text = "회의 10시";
                // Saves the memo for day.
                UI.Click(menu, "btnScheduleSave_Click");
                pick(other);
                Assert.Equal("", memo.Text);
                // Going back to day reloads the saved memo.
                pick(day);
                Assert.Equal("회의 10시", memo.Text);

                // Deleting clears the box; leaving and returning to day then shows nothing stored.
                UI.Click(menu, "btnScheduleDel_Click");
                Assert.Equal("", memo.Text);
                pick(other);
                pick(day);
                Assert.Equal("", memo.Text);
            }
        }
    }
}
