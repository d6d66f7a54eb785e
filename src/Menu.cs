/*
 * Builds the main menu screen: a menu tree loaded recursively from the menu procedure, a schedule
 * memo for a chosen calendar date, and a notice grid. When the form is first shown it fills the
 * tree, then loads the schedule, then the notices. The hidden hdnScheduleDate and hdnUserID boxes
 * hold the state for the schedule panel's query and save calls; every schedule handler reads or
 * sets them. Notices are reloaded in three ways: on show, by the refresh button, and by a
 * ten-minute timer that starts in the constructor.
 */
using Rallelix.Framework.Library;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Rallelix.Framework.Forms;
using Rallelix.Framework.Controls;
using Rallelix.Framework.Browser.Properties;

namespace Rallelix.Framework.Browser
{
    public partial class Menu : FrameForm
    {
        /// <summary>
        /// Reloads the notice grid on each tick; the designer's Dispose releases it, since it is
        /// not part of components.
        /// </summary>
        Timer mTimer = new Timer();
        public Menu()
        {
            InitializeComponent();

            // 트리뷰 이미지리스트 설정
            tabMenu.ImageList = new ImageList();
            tabMenu.ImageList.Images.Add("ICON_TREE", Resources.ICON_TREE);
            tabPageMenu.ImageKey = "ICON_TREE";
            tabPageUserMenu.ImageKey = "ICON_TREE";

            // The order of adding sets the indexes LoadMenu uses: FolderClose is 0, FolderOpen is
            // 1 and Form is 2.
            treMenu.ImageList = new ImageList();
            treMenu.ImageList.Images.Add("FolderClose", Resources.ICON_FOLDER_CLOSE);
            treMenu.ImageList.Images.Add("FolderOpen", Resources.ICON_FOLDER_OPEN);
            treMenu.ImageList.Images.Add("Form", Resources.ICON_FORM);

            // 탭페이지 이미지리스트 설정
            tabNotice.ImageList = new ImageList();
            tabNotice.ImageList.Images.Add("ICON_HEAD", Resources.ICON_HEAD);
            tabPageNotice.ImageKey = "ICON_HEAD";
            // The three right-hand tabs share one image list, so each tab page can use the
            // ICON_HEAD key.
            tabExchangeRate.ImageList = tabNotice.ImageList;
            tabPageExchangeRate.ImageKey = "ICON_HEAD";
            tabSchedule.ImageList = tabNotice.ImageList;
            tabPageSchedule.ImageKey = "ICON_HEAD";

            // 600000 ms is 600 s, or one notice reload every 10 minutes.
            mTimer.Interval = 600000;
            mTimer.Tick += new EventHandler(mTimer_Tick);
            mTimer.Start();
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            getNotice();
        }
        // 공지사항 조회
        private void getNotice()
        {
            // Fills grdNotice through its own query procedure; no extra parameters are passed.
            ExecuteProcQuery("Q", grdNotice, null);

            // Only the first row's subject is sent to the browser. String.Format turns a null
            // value into an empty string instead of throwing.
            if (grdNotice.RowCount > 0) Browser.SetLastNotice(String.Format("{0}", grdNotice.GetValue(0, "Subject")));
        }

        private void Menu_Shown(object sender, EventArgs e)
        {
            // A null result means an error already shown, or no rows; either way the tree stays
            // empty and schedule and notices are skipped.
            TreeNode[] MenuNodes = LoadMenu("Root");
            if (MenuNodes == null) return;

            foreach (TreeNode MenuNode in MenuNodes)
            {
                treMenu.Nodes.Add(MenuNode);
            }

            GetScheduleDate();
            getNotice();
        }

        /// <summary>
        /// Returns the direct children of PMenuID, already holding their whole subtrees. It returns
        /// null on failure or when there are no rows.
        /// </summary>
        private TreeNode[] LoadMenu(string PMenuID)
        {
            TreeNode[] MenuNodes = null;

            DataTable ToolInParam = DBParameter.MakeDefaultTable();
            DataSet ds = new DataSet();

            try
            {
                ToolInParam.Rows.Add("PMenuID", "@PMenuID", typeof(string), 100, PMenuID);
                // The group, user ID and user type from the session go in as parameters alongside
                // the parent ID.
                ToolInParam.Rows.Add("GroupCode", "@GroupCode", typeof(string), 20, GetSessionInfo("UserGroup"));
                ToolInParam.Rows.Add("UserID", "@UserID", typeof(string), 20, GetSessionInfo("UserID"));
                ToolInParam.Rows.Add("UserType", "@UserType", typeof(string), 20, GetSessionInfo("UserType"));

                DBResultInfo dbResultInfo = Browser.ToolExecuteProcQuery("Q", "BP_MenuInfo", ToolInParam, ref ds);
                if (dbResultInfo == null) { throw new Exception("메뉴를 가져오는동안 예상치 못한 오류가 발생!"); }

                if (!dbResultInfo.OK)
                {
                    Browser.ShowErrorWindow(dbResultInfo);
                    return null;
                }

                // Zero rows returns null rather than an empty array, so callers and the recursion
                // below check for null.
                if (dbResultInfo.ResultRow == 0) return null;

                // The array is sized from ResultRow, and each table row fills the next slot
                // through index.
                MenuNodes = new TreeNode[dbResultInfo.ResultRow];
                int index = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    MenuInfo mInfo = new MenuInfo();

                    mInfo.MenuID = dr["MenuID"].ToString();
                    mInfo.PMenuID = dr["PMenuID"].ToString();
                    mInfo.MenuType = dr["MenuType"].ToString();
                    mInfo.MenuName = dr["MenuName"].ToString();

                    // Only Form rows carry the module, form and assembly columns; other rows leave
                    // these fields unset.
                    if (mInfo.MenuType == "Form")
                    {
                        mInfo.ModuleID = dr["ModuleID"].ToString();
                        mInfo.FormID = dr["FormID"].ToString();
                        mInfo.AssemblyName = dr["AssemblyName"].ToString();
                    }

                    // 해당 메뉴 노드 하위에 생성할 자식 메뉴들
                    TreeNode[] childNodes = null;

                    // Depth-first recursion: each Group row queries its own children before its
                    // node is built. A failing child query shows its error and yields a group with
                    // no children.
                    if (mInfo.MenuType == "Group")
                        childNodes = LoadMenu(mInfo.MenuID);

                    TreeNode menuNode = null;
                    if (mInfo.MenuType == "Group")
                    {
                        // A group with no children still gets a node, drawn with the closed-folder
                        // image at index 0.
                        if (childNodes == null)
                            menuNode = new TreeNode(mInfo.MenuName, 0, 0);
                        else
                            menuNode = new TreeNode(mInfo.MenuName, 0, 0, childNodes);
                    }
                    else
                    {
                        // Every non-group row uses the Form image at index 2.
                        menuNode = new TreeNode(mInfo.MenuName, 2, 2);
                    }

                    menuNode.Name = mInfo.MenuID;
                    menuNode.Text = mInfo.MenuName;
                    // The double-click handler reads this MenuInfo back to decide what to open.
                    menuNode.Tag = mInfo; // 정보를 TreeNode 헤더에 담고 다님. (참조 형식은 자동 Reference로 담김)

                    MenuNodes[index++] = menuNode;
                }
            }
            catch (Exception ex)
            {
                Browser.ShowErrorWindow(ex);
                return null;
            }

            return MenuNodes;
        }

        private void TreeMenu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null || e.Node.Tag == null) return;
            // Acts only on the selected node, so a double-click that lands on an unselected node
            // is ignored.
            if (!e.Node.IsSelected) return;

            MenuInfo mInfo = e.Node.Tag as MenuInfo;
            // Group nodes only expand or collapse; just leaf entries open a screen.
            if (mInfo.MenuType == "Group") return;

            Browser.SetStatusMessage(mInfo.MenuName + " 화면을 열고 있습니다..........");
            // Status messages before and after the call frame the opening of a new instance of the
            // module.
            Browser.FormOpen(true, mInfo.ModuleID, mInfo.AssemblyName, OpenType.New, null);
            Browser.SetStatusMessage(mInfo.MenuName + " 화면을 열었습니다.");
        }
        
        // 일정
        private void calSchedule_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The same date is kept in two forms: with dashes for the visible label, and as eight
            // plain digits in the hidden SchDate field used by the query.
            lblScheduleDate.Text = e.Start.ToString("yyyy-MM-dd") + " 일정";
            hdnScheduleDate.Text = e.Start.ToString("yyyyMMdd");
            GetScheduleDate();
        }

        private void GetScheduleDate()
        {
            // On the first load, from Menu_Shown, no date has been picked yet, so today is filled
            // in the same two formats.
            if (hdnScheduleDate.Text == "")
            {
                lblScheduleDate.Text = DateTime.Now.ToString("yyyy-MM-dd") + " 일정";
                hdnScheduleDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }

            // The user ID is taken from the session once and then reused by later queries and
            // saves.
            if (hdnUserID.Text == "") hdnUserID.Text = GetSessionInfo("UserID");

            // panSchedule is passed in both positions; its bound controls carry UserID, SchDate
            // and Memo.
            ExecuteProcQuery("Q", panSchedule, panSchedule);
        }

        private void btnScheduleSave_Click(object sender, EventArgs e)
        {
            // An empty memo is not saved; clearing a schedule goes through the delete button
            // instead.
            if (txtMemo.Text == "")
            {
                return;
            }

            ExecuteProcSave("S", null, panSchedule);
        }

        // 일정 삭제
        private void btnScheduleDel_Click(object sender, EventArgs e)
        {
            // The memo is cleared first, so the panel shows no text once the delete runs in "D"
            // mode.
            txtMemo.Text = "";

            ExecuteProcSave("D", null, panSchedule);
        }

        // 공지사항 내용 보기
        private void grdNotice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Builds a read-only dialog in code from the Subject and Body of the grid's current
            // row.
            Form noticeForm = new Form();
            noticeForm.AutoScroll = true;
            noticeForm.Text = "공지사항";
            noticeForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            noticeForm.Width = 500;
            noticeForm.Height = 400;
            noticeForm.AutoSize = false;
            noticeForm.BackColor = Color.White;
            noticeForm.StartPosition = FormStartPosition.CenterParent;

            // The 20 px scroll margin leaves room below a long body when the form scrolls.
            noticeForm.SetAutoScrollMargin(0, 20);

            Label lbSubject = new Label();
            lbSubject.AutoSize = false;
            lbSubject.Size = new Size(45, 18);
            lbSubject.Font = new Font("맑은고딕", 9, FontStyle.Bold);
            lbSubject.Text = "제목 :";
            // Each label is added before it is positioned; its Left and Top are fixed coordinates
            // in the dialog.
            noticeForm.Controls.Add(lbSubject);
            lbSubject.Left = 10;
            lbSubject.Top = 20;

            Label lbSubvalue = new Label();
            lbSubvalue.AutoSize = false;
            lbSubvalue.Size = new Size(420, 18);
            lbSubvalue.Font = new Font("맑은고딕", 9, FontStyle.Bold);
            lbSubvalue.Text = grdNotice.GetValue("Subject").ToString();
            noticeForm.Controls.Add(lbSubvalue);
            lbSubvalue.Left = 50;
            lbSubvalue.Top = 20;

            Label lbBody = new Label();
            lbBody.AutoSize = false;
            lbBody.Size = new Size(40, 18);
            lbBody.Font = new Font("맑은고딕", 9, FontStyle.Regular);
            lbBody.Text = "내용 :";
            noticeForm.Controls.Add(lbBody);
            lbBody.Left = 10;
            lbBody.Top = 45;

            Label lbBodyvalue = new Label();
            // AutoSize lets the body label grow to fit its text, and the form's AutoScroll then
            // brings in scroll bars.
            lbBodyvalue.AutoSize = true;
            lbBodyvalue.Size = new Size(440, 340);
            lbBodyvalue.Font = new Font("맑은고딕", 9, FontStyle.Regular);
            lbBodyvalue.Text = grdNotice.GetValue("Body").ToString();
            noticeForm.Controls.Add(lbBodyvalue);
            lbBodyvalue.Top = 45;
            lbBodyvalue.Left = 50;
            // ShowDialog blocks until the user closes the dialog. A form shown this way is not
            // disposed on close, hence the explicit Dispose.
            noticeForm.ShowDialog();
            noticeForm.Dispose();
        }

        private void btnNoticeRefresh_Click(object sender, EventArgs e)
        {
            getNotice();
        }
    }
}
