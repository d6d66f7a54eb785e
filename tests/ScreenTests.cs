/*
 * Tests screens opened inside the main window from library files: from the menu tree, from a file
 * picked on disk, with a missing file or type, as popups, and with data sent to an open tab. Each
 * test opens Main for "dev" through UI.OpenMain and disposes it at the end; every opened screen or
 * popup becomes the selected tab, and its form is read as the first control of that tab. The
 * toolbar test drives the active screen through Main's own button handlers.
 */
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rallelix.Framework.Browser;
using Rallelix.Framework.Controls;
using Rallelix.Framework.Forms;
using Rallelix.Framework.Library;
using Xunit;

namespace Rallelix.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// The sample screen library kept under the web service folder of the repository; tests
        /// load it straight from disk.
        /// </summary>
        static readonly string ExampleDll = Path.Combine(UI.Root, "stubs/WebService/store/rallelix/FormAssembly/Form/SAMPLE/Rallelix.Example.SampleForm.dll");

        /// <summary>
        /// Double-clicks 기준정보 > 품목관리 > 품목등록 in the menu tree.
        /// </summary>
        static FrameForm OpenFromMenu(Main main)
        {
            Form menu = UI.MenuForm(main);
            TreeView tree = UI.Get<TreeView>(menu, "treMenu");
            TreeNode node = tree.Nodes["M100"].Nodes["M110"].Nodes["M111"];
            tree.SelectedNode = node;
            // The handler is called as a left double-click on the node just selected.
            UI.Call(menu, "TreeMenu_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
            return (FrameForm)UI.Tabs(main).SelectedTab.Controls[0];
        }

        [Fact]
        public void ScreenFromTheMenuOpensInATabWithTheUsersID()
        {
            using (Main main = UI.OpenMain("dev"))
            {
                FrameForm screen = OpenFromMenu(main);
                Assert.Equal("Rallelix.Example.SampleForm", screen.GetType().FullName);
                // The menu tab plus the new screen's tab.
                Assert.Equal(2, UI.Tabs(main).TabCount);
                Assert.Equal("품목 관리", UI.Tabs(main).SelectedTab.Text);
                // The window title puts the screen's tab text in brackets after the program name.
                Assert.Equal("RennoRio 1.0 [품목 관리]", main.Text);
                Assert.Equal("dev", screen.UserID);
                // The screen's Browser is the Main window itself.
                Assert.Same(main, screen.Browser);
                Assert.Equal("Local", screen.ServiceBase._Name);
                // The status bar reports the opened menu by its name.
                Assert.Equal("품목등록 화면을 열었습니다.", UI.Get<ToolStripStatusLabel>(main, "StatusMsg").Text);
                // Form_Load filled the combo bound to a component
                Assert.Equal(2, UI.Get<ComboBoxDev>(screen, "cboGroup").Items.Count);
            }
        }

        [Fact]
        public void ToolbarDrivesTheActiveScreenAndTabsBehave()
        {
            using (Main main = UI.OpenMain("dev"))
            {
                FrameForm screen = OpenFromMenu(main);
                // The toolbar follows the active screen: Query is enabled and New is not.
                Assert.True(UI.Get<Button>(main, "btnQuery").Enabled);
                Assert.False(UI.Get<Button>(main, "btnNew").Enabled);
                // Search fills the grid with three items; Add then appends a row without any
                // message box.
                UI.Click(main, "toolBtnSearch_Click");
                Assert.Equal(3, UI.Get<DataGridViewDev>(screen, "grdItem").RowCount);
                var dialogs = UI.Dialogs(() => UI.Click(main, "toolBtnAdd_Click"));
                Assert.Empty(dialogs);
                Assert.Equal(4, UI.Get<DataGridViewDev>(screen, "grdItem").RowCount);

                // Menu selects the menu tab; closing while it is selected leaves both tabs.
                UI.Click(main, "toolBtnMenu_Click");
                Assert.Equal(0, UI.Tabs(main).SelectedIndex);
                UI.Click(main, "toolBtnFormClose_Click");
                Assert.Equal(2, UI.Tabs(main).TabCount);
                // Menu pressed again returns to the screen's tab, which the next close removes.
                UI.Click(main, "toolBtnMenu_Click");
                Assert.Equal(1, UI.Tabs(main).SelectedIndex);
                UI.Click(main, "toolBtnFormClose_Click");
                Assert.Equal(1, UI.Tabs(main).TabCount);
            }
        }

        [Fact]
        public void LibraryFileOpensFromDisk()
        {
            using (Main main = UI.OpenMain("dev"))
            {
                OpenFileDialog dialog = UI.Get<OpenFileDialog>(main, "DlgFileOpen");
                dialog.FileName = ExampleDll;
                // The dialog is never shown: its FileOk handler is called directly with the file
                // name already set.
                UI.Call(main, "DlgFileOpen_FileOk", dialog, new CancelEventArgs());
                Assert.Equal("Rallelix.Example.SampleForm", UI.Tabs(main).SelectedTab.Controls[0].GetType().FullName);
            }
        }

        [Fact]
        public void MissingLibraryOrTypeShowsTheErrorWindow()
        {
            using (Main main = UI.OpenMain("dev"))
            {
                // An unknown library name gives the missing-library message.
                var missing = UI.Dialogs(() => main.FormOpen(true, "SAMPLE", "Rallelix.Example.Missing.dll", OpenType.Tap, null));
                Assert.Contains(missing, d => d.Contains("라이브러리 파일이 없습니다"));

                string renamed = Path.Combine(Path.GetTempPath(), "Rallelix.Example.Renamed.dll");
                File.Copy(ExampleDll, renamed, true);
                // The renamed copy holds only the sample type, and opening it is expected to
                // report that the type can't be found.
                var wrongType = UI.Dialogs(() => main.FormOpen(false, "", renamed, OpenType.Tap, null));
                Assert.Contains(wrongType, d => d.Contains("형식을 찾을 수 없습니다"));
                // Neither failure adds a tab.
                Assert.Equal(1, UI.Tabs(main).TabCount);
            }
        }

        [Fact]
        public void PopupsGetTheirDefinitionAndData()
        {
            using (Main main = UI.OpenMain("dev"))
            {
                // The popup's title and width come from its POP_ITEM definition; the condition
                // "Qty >= 100" leaves two items.
                main.PopupOpen("POP_ITEM", OpenType.Tap, new ArrayList { "Qty >= 100" }, null);
                PopupBaseForm query = (PopupBaseForm)UI.Tabs(main).SelectedTab.Controls[0];
                Assert.Equal("품목 선택", query.Text);
                Assert.Equal(500, query.PopInfo.Width);
                Assert.Equal(new[] { "볼트", "너트" }, query.PopupData.Rows.Cast<System.Data.DataRow>().Select(r => r["ItemName"]));

                // Here the argument is a name=value pair, and only 너트 comes back.
                main.PopupOpen("POP_ITEM_PROC", OpenType.Tap, new ArrayList { "ItemName=너트" }, null);
                PopupBaseForm proc = (PopupBaseForm)UI.Tabs(main).SelectedTab.Controls[0];
                Assert.Equal("너트", proc.PopupData.Rows.Cast<System.Data.DataRow>().Single()["ItemName"]);

                // With no arguments POP_USE returns its two Code/Name rows.
                main.PopupOpen("POP_USE", OpenType.Tap, null, null);
                PopupBaseForm data = (PopupBaseForm)UI.Tabs(main).SelectedTab.Controls[0];
                Assert.Equal(new[] { "Code", "Name" }, data.PopupData.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, data.PopupData.Rows.Count);
            }
        }

        [Fact]
        public void TransferredDataReachesTheNamedTab()
        {
            using (Main main = UI.OpenMain("dev"))
            {
                FrameForm screen = OpenFromMenu(main);
                // The popup now holds the selected tab, so the screen gets the data by its name,
                // not as the active tab.
                main.PopupOpen("POP_USE", OpenType.Tap, null, null);
                main.FormTransData("SampleForm", "ItemSelected", new object[] { "볼펜" }, false);
                // The text is awaited while messages are pumped, not checked at once.
                Assert.True(UI.Wait(() => UI.Get<TextBoxDev>(screen, "txtItemName").Text == "볼펜"));
                // The screen's label shows the data's name and value.
                Assert.Equal("ItemSelected : 볼펜", UI.Get<LabelDev>(screen, "lblTrans").Text);
            }
        }
    }
}
