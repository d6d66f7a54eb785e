namespace Rallelix.Framework.Browser
{
	partial class Main
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.StatusBar = new System.Windows.Forms.StatusStrip();
			this.StatusMsg = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusService = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolstripUser = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusUser = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusGroup = new System.Windows.Forms.ToolStripStatusLabel();
			this.DlgFileOpen = new System.Windows.Forms.OpenFileDialog();
			this.PanMain = new Rallelix.Framework.Controls.PanelDev(this.components);
			this.BrowserTab = new Rallelix.Framework.Controls.TabControlDev(this.components);
			this.panBottom = new System.Windows.Forms.Panel();
			this.panSizeGrip = new System.Windows.Forms.Panel();
			this.IconNotify = new System.Windows.Forms.NotifyIcon(this.components);
			this.panTop = new System.Windows.Forms.Panel();
			this.lblNoticeIcon = new System.Windows.Forms.Label();
			this.lblNoticeText = new System.Windows.Forms.Label();
			this.btnWinTray = new System.Windows.Forms.Button();
			this.btnWinMin = new System.Windows.Forms.Button();
			this.btnWinMax = new System.Windows.Forms.Button();
			this.btnWinClose = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnPreview = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnMenu = new System.Windows.Forms.Button();
			this.StatusBar.SuspendLayout();
			this.PanMain.SuspendLayout();
			this.panBottom.SuspendLayout();
			this.panTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.AutoSize = false;
			this.StatusBar.BackColor = System.Drawing.Color.Transparent;
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StatusBar.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusBar.GripMargin = new System.Windows.Forms.Padding(0);
			this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.StatusMsg,
			this.toolStripStatusLabel1,
			this.StatusService,
			this.toolstripUser,
			this.StatusUser,
			this.toolStripStatusLabel2,
			this.StatusGroup});
			this.StatusBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.StatusBar.Location = new System.Drawing.Point(0, 0);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.StatusBar.Size = new System.Drawing.Size(908, 20);
			this.StatusBar.SizingGrip = false;
			this.StatusBar.TabIndex = 1;
			this.StatusBar.Text = "StatusBar";
			// 
			// StatusMsg
			// 
			this.StatusMsg.AutoSize = false;
			this.StatusMsg.Name = "StatusMsg";
			this.StatusMsg.Size = new System.Drawing.Size(400, 15);
			this.StatusMsg.Text = "Msg";
			this.StatusMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 15);
			this.toolStripStatusLabel1.Text = "Service : ";
			// 
			// StatusService
			// 
			this.StatusService.AutoSize = false;
			this.StatusService.Name = "StatusService";
			this.StatusService.Size = new System.Drawing.Size(90, 15);
			this.StatusService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolstripUser
			// 
			this.toolstripUser.Name = "toolstripUser";
			this.toolstripUser.Size = new System.Drawing.Size(41, 15);
			this.toolstripUser.Text = "User : ";
			this.toolstripUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StatusUser
			// 
			this.StatusUser.AutoSize = false;
			this.StatusUser.Name = "StatusUser";
			this.StatusUser.Size = new System.Drawing.Size(160, 15);
			this.StatusUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(51, 15);
			this.toolStripStatusLabel2.Text = "Group : ";
			// 
			// StatusGroup
			// 
			this.StatusGroup.AutoSize = false;
			this.StatusGroup.Name = "StatusGroup";
			this.StatusGroup.Size = new System.Drawing.Size(100, 15);
			this.StatusGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgFileOpen
			// 
			this.DlgFileOpen.FileOk += new System.ComponentModel.CancelEventHandler(this.DlgFileOpen_FileOk);
			// 
			// PanMain
			// 
			this.PanMain.AllowBaseThema = true;
			this.PanMain.BackColor = System.Drawing.SystemColors.Control;
			this.PanMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PanMain.Controls.Add(this.BrowserTab);
			this.PanMain.DataMode = Rallelix.Framework.Library.DataMode.View;
			this.PanMain.DataSource = null;
			this.PanMain.DataState = Rallelix.Framework.Library.DataState.None;
			this.PanMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanMain.Location = new System.Drawing.Point(2, 83);
			this.PanMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.PanMain.Name = "PanMain";
			this.PanMain.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.PanMain.RowIndex = -1;
			this.PanMain.Size = new System.Drawing.Size(925, 505);
			this.PanMain.SPQueryName = null;
			this.PanMain.SPSaveName = null;
			this.PanMain.TabIndex = 6;
			// 
			// BrowserTab
			// 
			this.BrowserTab.AllowBaseThema = true;
			this.BrowserTab.DataMode = Rallelix.Framework.Library.DataMode.View;
			this.BrowserTab.DataSource = null;
			this.BrowserTab.DataState = Rallelix.Framework.Library.DataState.None;
			this.BrowserTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BrowserTab.Location = new System.Drawing.Point(0, 5);
			this.BrowserTab.Margin = new System.Windows.Forms.Padding(0);
			this.BrowserTab.Multiline = true;
			this.BrowserTab.Name = "BrowserTab";
			this.BrowserTab.Padding = new System.Drawing.Point(0, 0);
			this.BrowserTab.RowIndex = -1;
			this.BrowserTab.SelectedIndex = 0;
			this.BrowserTab.Size = new System.Drawing.Size(925, 500);
			this.BrowserTab.SPQueryName = "";
			this.BrowserTab.SPSaveName = "";
			this.BrowserTab.TabIndex = 4;
			this.BrowserTab.Selected += new System.Windows.Forms.TabControlEventHandler(this.BrowserTab_Selected);
			// 
			// panBottom
			// 
			this.panBottom.BackColor = System.Drawing.Color.White;
			this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panBottom.Controls.Add(this.StatusBar);
			this.panBottom.Controls.Add(this.panSizeGrip);
			this.panBottom.Cursor = System.Windows.Forms.Cursors.Default;
			this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panBottom.Location = new System.Drawing.Point(2, 588);
			this.panBottom.Name = "panBottom";
			this.panBottom.Size = new System.Drawing.Size(925, 22);
			this.panBottom.TabIndex = 5;
			// 
			// panSizeGrip
			// 
			this.panSizeGrip.BackgroundImage = global::Rallelix.Framework.Browser.Properties.Resources.BTN_SIZEGRIP;
			this.panSizeGrip.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
			this.panSizeGrip.Dock = System.Windows.Forms.DockStyle.Right;
			this.panSizeGrip.Location = new System.Drawing.Point(908, 0);
			this.panSizeGrip.Name = "panSizeGrip";
			this.panSizeGrip.Size = new System.Drawing.Size(15, 20);
			this.panSizeGrip.TabIndex = 2;
			this.panSizeGrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StatusBar_MouseMove);
			this.panSizeGrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StatusBar_MouseDown);
			// 
			// IconNotify
			// 
			this.IconNotify.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.IconNotify.BalloonTipText = "화면을 보실려면 더블클릭 하세요";
			this.IconNotify.BalloonTipTitle = "RennoRio 1.0";
			this.IconNotify.Text = "RennoRio 1.0";
			this.IconNotify.Visible = true;
			this.IconNotify.DoubleClick += new System.EventHandler(this.IconNotify_DoubleClick);
			// 
			// panTop
			// 
			this.panTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
			this.panTop.Controls.Add(this.lblNoticeIcon);
			this.panTop.Controls.Add(this.lblNoticeText);
			this.panTop.Controls.Add(this.btnWinTray);
			this.panTop.Controls.Add(this.btnWinMin);
			this.panTop.Controls.Add(this.btnWinMax);
			this.panTop.Controls.Add(this.btnWinClose);
			this.panTop.Controls.Add(this.btnClose);
			this.panTop.Controls.Add(this.btnOpen);
			this.panTop.Controls.Add(this.btnHelp);
			this.panTop.Controls.Add(this.btnPrint);
			this.panTop.Controls.Add(this.btnPreview);
			this.panTop.Controls.Add(this.btnSave);
			this.panTop.Controls.Add(this.btnDelete);
			this.panTop.Controls.Add(this.btnAdd);
			this.panTop.Controls.Add(this.btnNew);
			this.panTop.Controls.Add(this.btnQuery);
			this.panTop.Controls.Add(this.btnMenu);
			this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTop.Location = new System.Drawing.Point(2, 2);
			this.panTop.Name = "panTop";
			this.panTop.Size = new System.Drawing.Size(925, 81);
			this.panTop.TabIndex = 10;
			this.panTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TablePanelTop_MouseMove);
			this.panTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TablePanelTop_MouseDown);
			// 
			// lblNoticeIcon
			// 
			this.lblNoticeIcon.ForeColor = System.Drawing.Color.White;
			this.lblNoticeIcon.Image = global::Rallelix.Framework.Browser.Properties.Resources.ICON_NEW;
			this.lblNoticeIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNoticeIcon.Location = new System.Drawing.Point(84, 59);
			this.lblNoticeIcon.Name = "lblNoticeIcon";
			this.lblNoticeIcon.Size = new System.Drawing.Size(18, 18);
			this.lblNoticeIcon.TabIndex = 16;
			this.lblNoticeIcon.Visible = false;
			// 
			// lblNoticeText
			// 
			this.lblNoticeText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblNoticeText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblNoticeText.ForeColor = System.Drawing.Color.White;
			this.lblNoticeText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNoticeText.Location = new System.Drawing.Point(103, 59);
			this.lblNoticeText.Name = "lblNoticeText";
			this.lblNoticeText.Size = new System.Drawing.Size(657, 18);
			this.lblNoticeText.TabIndex = 15;
			this.lblNoticeText.Click += new System.EventHandler(this.lblNoticeText_Click);
			// 
			// btnWinTray
			// 
			this.btnWinTray.AutoSize = true;
			this.btnWinTray.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWinTray.Image = ((System.Drawing.Image)(resources.GetObject("btnWinTray.Image")));
			this.btnWinTray.Location = new System.Drawing.Point(762, 13);
			this.btnWinTray.Name = "btnWinTray";
			this.btnWinTray.Size = new System.Drawing.Size(37, 23);
			this.btnWinTray.TabIndex = 14;
			this.btnWinTray.UseVisualStyleBackColor = true;
			this.btnWinTray.Click += new System.EventHandler(this.btnWinTray_Click);
			// 
			// btnWinMin
			// 
			this.btnWinMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWinMin.AutoSize = true;
			this.btnWinMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWinMin.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_WIN_MIN;
			this.btnWinMin.Location = new System.Drawing.Point(814, 13);
			this.btnWinMin.Name = "btnWinMin";
			this.btnWinMin.Size = new System.Drawing.Size(37, 23);
			this.btnWinMin.TabIndex = 13;
			this.btnWinMin.UseVisualStyleBackColor = true;
			this.btnWinMin.Visible = false;
			this.btnWinMin.Click += new System.EventHandler(this.toolBtnMin_Click);
			// 
			// btnWinMax
			// 
			this.btnWinMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWinMax.AutoSize = true;
			this.btnWinMax.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWinMax.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_WIN_MAX;
			this.btnWinMax.Location = new System.Drawing.Point(851, 13);
			this.btnWinMax.Name = "btnWinMax";
			this.btnWinMax.Size = new System.Drawing.Size(37, 23);
			this.btnWinMax.TabIndex = 12;
			this.btnWinMax.UseVisualStyleBackColor = true;
			this.btnWinMax.Visible = false;
			this.btnWinMax.Click += new System.EventHandler(this.toolBtnMax_Click);
			// 
			// btnWinClose
			// 
			this.btnWinClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWinClose.AutoSize = true;
			this.btnWinClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWinClose.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_WIN_CLOSE;
			this.btnWinClose.Location = new System.Drawing.Point(888, 13);
			this.btnWinClose.Name = "btnWinClose";
			this.btnWinClose.Size = new System.Drawing.Size(37, 23);
			this.btnWinClose.TabIndex = 11;
			this.btnWinClose.UseVisualStyleBackColor = false;
			this.btnWinClose.Visible = false;
			this.btnWinClose.Click += new System.EventHandler(this.toolBtnWinClose_Click);
			// 
			// btnClose
			// 
			this.btnClose.AutoSize = true;
			this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
			this.btnClose.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_CLOSE;
			this.btnClose.Location = new System.Drawing.Point(638, 4);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(58, 57);
			this.btnClose.TabIndex = 10;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.toolBtnFormClose_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.AutoSize = true;
			this.btnOpen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOpen.FlatAppearance.BorderSize = 0;
			this.btnOpen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOpen.ForeColor = System.Drawing.Color.Transparent;
			this.btnOpen.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_OPEN;
			this.btnOpen.Location = new System.Drawing.Point(702, 4);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(58, 57);
			this.btnOpen.TabIndex = 9;
			this.btnOpen.UseVisualStyleBackColor = false;
			this.btnOpen.Click += new System.EventHandler(this.toolBtnLibOpen_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.AutoSize = true;
			this.btnHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelp.FlatAppearance.BorderSize = 0;
			this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHelp.ForeColor = System.Drawing.Color.Transparent;
			this.btnHelp.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_HELP;
			this.btnHelp.Location = new System.Drawing.Point(545, 4);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(58, 57);
			this.btnHelp.TabIndex = 8;
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.toolBtnHelp_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.AutoSize = true;
			this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrint.FlatAppearance.BorderSize = 0;
			this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
			this.btnPrint.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_PRINT;
			this.btnPrint.Location = new System.Drawing.Point(481, 4);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(58, 57);
			this.btnPrint.TabIndex = 7;
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.toolBtnPrint_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.AutoSize = true;
			this.btnPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnPreview.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPreview.FlatAppearance.BorderSize = 0;
			this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreview.ForeColor = System.Drawing.Color.Transparent;
			this.btnPreview.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_PREVIEW;
			this.btnPreview.Location = new System.Drawing.Point(417, 4);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(58, 57);
			this.btnPreview.TabIndex = 6;
			this.btnPreview.UseVisualStyleBackColor = false;
			this.btnPreview.Click += new System.EventHandler(this.toolBtnPreview_Click);
			// 
			// btnSave
			// 
			this.btnSave.AutoSize = true;
			this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.FlatAppearance.BorderSize = 0;
			this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.ForeColor = System.Drawing.Color.Transparent;
			this.btnSave.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_SAVE;
			this.btnSave.Location = new System.Drawing.Point(353, 4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(58, 57);
			this.btnSave.TabIndex = 5;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.toolBtnSave_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.AutoSize = true;
			this.btnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDelete.FlatAppearance.BorderSize = 0;
			this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
			this.btnDelete.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_DELETE;
			this.btnDelete.Location = new System.Drawing.Point(289, 4);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(58, 57);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.toolBtnDelete_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.AutoSize = true;
			this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.FlatAppearance.BorderSize = 0;
			this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.ForeColor = System.Drawing.Color.Transparent;
			this.btnAdd.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_ADD;
			this.btnAdd.Location = new System.Drawing.Point(225, 4);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(58, 57);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.toolBtnAdd_Click);
			// 
			// btnNew
			// 
			this.btnNew.AutoSize = true;
			this.btnNew.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNew.FlatAppearance.BorderSize = 0;
			this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNew.ForeColor = System.Drawing.Color.Transparent;
			this.btnNew.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_NEW;
			this.btnNew.Location = new System.Drawing.Point(159, 4);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(58, 57);
			this.btnNew.TabIndex = 2;
			this.btnNew.UseVisualStyleBackColor = false;
			this.btnNew.Click += new System.EventHandler(this.toolBtnNew_Click);
			// 
			// btnQuery
			// 
			this.btnQuery.AutoSize = true;
			this.btnQuery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnQuery.BackColor = System.Drawing.Color.Transparent;
			this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnQuery.FlatAppearance.BorderSize = 0;
			this.btnQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnQuery.ForeColor = System.Drawing.Color.Transparent;
			this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
			this.btnQuery.Location = new System.Drawing.Point(98, 4);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnQuery.Size = new System.Drawing.Size(58, 57);
			this.btnQuery.TabIndex = 1;
			this.btnQuery.UseVisualStyleBackColor = false;
			this.btnQuery.Click += new System.EventHandler(this.toolBtnSearch_Click);
			// 
			// btnMenu
			// 
			this.btnMenu.AutoSize = true;
			this.btnMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnMenu.BackColor = System.Drawing.Color.Transparent;
			this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMenu.FlatAppearance.BorderSize = 0;
			this.btnMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMenu.ForeColor = System.Drawing.Color.Transparent;
			this.btnMenu.Image = global::Rallelix.Framework.Browser.Properties.Resources.BTN_LOGO;
			this.btnMenu.Location = new System.Drawing.Point(8, 3);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnMenu.Size = new System.Drawing.Size(71, 74);
			this.btnMenu.TabIndex = 0;
			this.btnMenu.UseVisualStyleBackColor = false;
			this.btnMenu.Click += new System.EventHandler(this.toolBtnMenu_Click);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(929, 612);
			this.Controls.Add(this.PanMain);
			this.Controls.Add(this.panBottom);
			this.Controls.Add(this.panTop);
			this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IsMdiContainer = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MinimumSize = new System.Drawing.Size(880, 600);
			this.Name = "Main";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RennoRio 1.0";
			this.Deactivate += new System.EventHandler(this.Main_Deactivate);
			this.Load += new System.EventHandler(this.Main_Load);
			this.Shown += new System.EventHandler(this.Main_Shown);
			this.Activated += new System.EventHandler(this.Main_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
			this.LocationChanged += new System.EventHandler(this.Main_LocationChanged);
			this.StatusBar.ResumeLayout(false);
			this.StatusBar.PerformLayout();
			this.PanMain.ResumeLayout(false);
			this.panBottom.ResumeLayout(false);
			this.panTop.ResumeLayout(false);
			this.panTop.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.StatusStrip StatusBar;
		private System.Windows.Forms.OpenFileDialog DlgFileOpen;
		private Rallelix.Framework.Controls.TabControlDev BrowserTab;
		private Rallelix.Framework.Controls.PanelDev PanMain;
		private System.Windows.Forms.NotifyIcon IconNotify;
		private System.Windows.Forms.Panel panTop;
		private System.Windows.Forms.Button btnMenu;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnWinMin;
		private System.Windows.Forms.Button btnWinMax;
		private System.Windows.Forms.Button btnWinClose;
		private System.Windows.Forms.Panel panBottom;
		private System.Windows.Forms.Panel panSizeGrip;
		private System.Windows.Forms.Button btnWinTray;
		private System.Windows.Forms.Label lblNoticeText;
		private System.Windows.Forms.Label lblNoticeIcon;
		private System.Windows.Forms.ToolStripStatusLabel StatusMsg;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel StatusService;
		private System.Windows.Forms.ToolStripStatusLabel toolstripUser;
		private System.Windows.Forms.ToolStripStatusLabel StatusUser;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel StatusGroup;
	}
}
