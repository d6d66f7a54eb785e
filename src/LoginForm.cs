/*
 * A borderless login dialog that lists the servers from the passed server table, connects to the
 * chosen one and asks it to check the typed credentials. Picking a server copies that row's name,
 * domain and virtual path into the public fields, and ServiceChange then builds and tests a web
 * service object. The login button reuses that object to run the login check procedure with the
 * user ID, password, hidden IP and machine details. On success the last server and user ID are
 * written back to the application config file, _OK and UserID are set and the form closes. The X
 * label closes with _OK false and _Close true, and dragging the main panel moves the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Rallelix.Framework.Library;
using Rallelix.Framework.Forms;
using Rallelix.Framework.Controls;
using Rallelix.Framework.Device;

namespace Rallelix.Framework.Browser
{
    /// <summary>
    /// 로그인 폼
    /// </summary>
    public class LoginForm : FrameForm
    {
        private ComboBoxDev cboService;
        private TextBoxDev txtUserID;
        private TextBoxDev txtPasswd;
        private Button btnLogin;
        private PanelDev panMain;
        private Label lblClose;
        private Button btnIP;
        private Button btnErage;
        private LabelDev lblIP;
        private TextBoxDev txtIP;

        /// <summary>
        /// 로그인 성공여부
        /// </summary>
        public bool _OK = false;
        /// <summary>
        /// Set only by the X label, so a caller can tell a deliberate cancel from any other close
        /// while _OK stays false.
        /// </summary>
        public bool _Close = false;
        /// <summary>
        /// 연결가능한 서버 목록
        /// </summary>
        public DataSet dsServer = null;
        /// <summary>
        /// Application Config 파일
        /// </summary>
        public DataSet dsApplication = null;
        /// <summary>
        /// 선택된 WebService
        /// </summary>
        public WebServiceBase _GWBase = null;
        /// <summary>
        /// 선택된 서버명
        /// </summary>
        public string _ServerName = "";
        /// <summary>
        /// 선택된 서버 도메인
        /// </summary>
        public string _ServerDomain = "";
        /// <summary>
        /// 선택된 서버 가상경로
        /// </summary>
        public string _ServerVitualPath = "";

        /// <summary>
        /// 기본 도메인
        /// </summary>
        public string _DefaultDomain = "http://maker.example";

        /// <summary>
        /// Form location and cursor position captured at left mouse down on the panel; MouseMove
        /// adds the cursor's offset from pBrowserTopClick to pBrowserLocation.
        /// </summary>
        private Point pBrowserLocation = new Point();
        private Point pBrowserTopClick = new Point();
        private Point pCurrent = new Point();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 로그인폼 생성자
        /// </summary>
        /// <param name="_dsServer">서버 Config 파일</param>
        public LoginForm(DataSet _dsServer)
        {
            InitializeComponent();
            // Assigned after InitializeComponent but before Load, which binds its first table to
            // the combo box; each row needs name, domain and vitualpath columns.
            this.dsServer = _dsServer;
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // ValueMember is set before DataSource so that SelectedValue, which
            // cboService_SelectedIndexChanged reads, is the row's name column.
            this.cboService.ValueMember = "name";
            this.cboService.DisplayMember = "name";
            this.cboService.DataSource = dsServer.Tables[0];

            // Runs after the binding because it looks up the saved server in the combo box's
            // table.
            LoadUserInfo();
            // txtIP is hidden, so this address reaches the server only as a login parameter; it is
            // empty when the request raises a WebException.
            this.txtIP.Text = getIp();
        }

        private void LoadUserInfo()
        {
            // 로컬경로에 저장된 User정보(Service,UserID)를 읽어서 보여준다.
            dsApplication = UtilBrowser.LoadConfigFile(Application.StartupPath, "Application.cfg");
            // Only the first row of the config's first table is read; a file without that row or
            // the userid column throws here.
            this.txtUserID.Text = dsApplication.Tables[0].Rows[0]["userid"].ToString();
            // Single quotes are doubled so the filter expression stays valid, e.g. a saved name
            // A'B becomes name='A''B'.
            DataRow[] dRow = (this.cboService.DataSource as DataTable).Select("name='" + dsApplication.Tables[0].Rows[0]["server"].ToString().Replace("'", "''") + "'");
            // The saved server is selected only if it is still in the server list; otherwise the
            // binding's default choice stays.
            if (dRow.Length > 0) this.cboService.EditValue = dsApplication.Tables[0].Rows[0]["server"].ToString();
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            _OK = false;
            _Close = true;
            // Cleared so a caller reading UserID after a cancel finds no user.
            this.UserID = "";
            _GWBase = null;
            this.Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing connection is raised as an exception so it shares the not-found
                // message with a failing Test; a Test result other than OK returns with no
                // message.
                if (_GWBase == null) throw new Exception("연결된 서버가 없습니다.");
                if (_GWBase.Test() != "OK") return;
            }
            catch (Exception)
            {
                MessageBox.Show("서버를 찾을수 없습니다.");
                return;
            }
            // Only the user ID is required; an empty password is still sent.
            if (this.txtUserID.Text.Length == 0)
            {
                MessageBox.Show("ID를 입력하세요");
            }
            else
            {
                // 기본폼 만들기
                DataTable dtParameter = DBParameter.MakeDefaultTable();

                // 화면에서 쓰이는 컨트롤을 SP파라미터로 만든다.
                DBParameter.Add(ref dtParameter, new Control[] { this.txtUserID, this.txtPasswd, this.txtIP });
                // Machine details go in as extra string parameters of size 100 beside the three
                // control values.
                DBParameter.Add(ref dtParameter, "OsName", typeof(string), 100, Rallelix.Framework.Device.OSInfo.GetOSVersionString());
                DBParameter.Add(ref dtParameter, "OsBit", typeof(string), 100, Rallelix.Framework.Device.OSInfo.GetOSBit());
                DBParameter.Add(ref dtParameter, "HostName", typeof(string), 100, Network.GetHostName());
                string[] sIP = Network.GetIPAddress();
                // The first local address is used, or an empty string when none is found.
                string ip = sIP.Length == 0 ? "" : sIP[0];
                DBParameter.Add(ref dtParameter, "LanIP", typeof(string), 100, ip);
                
                DataSet dsResult = new DataSet();
                // Runs BP_LoginCheck with mode Q on the selected server; dsResult is passed in and
                // replaced by the returned set.
                dsResult = _GWBase.ToolExecuteProcQuery("Q","BP_LoginCheck", dtParameter, dsResult);
                DBResultInfo _dbResult = DBResultInfo.GetDBResultlnfo(dsResult);
                // A failed call shows the server's error text, while a successful call with
                // ResultRow 0 means no matching account.
                if (!_dbResult.OK)
                {
                    MessageBox.Show(_dbResult.ErrorMsg, "로그인 체크 실패!",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
                else
                {
                    if (_dbResult.ResultRow == 0){
                        MessageBox.Show("아이디 비밀번호를 확인하세요!", "확인", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }else
                    {
                        // Saved before closing so the next start preselects this server and user
                        // ID.
                        SaveUserInfo();

                        _OK = true;
                        this.UserID = this.txtUserID.Text;
                        this.Close();
                    }
                }
            }
        }

        private void SaveUserInfo()
        {
            // 사용자 컨피그 파일 설정
            if (dsApplication != null)
            {
                // The config is written only when its first table has exactly one row, so a file
                // with no rows or several rows is left untouched.
                if (dsApplication.Tables[0].Rows.Count == 1)
                {
                    dsApplication.Tables[0].Rows[0]["server"] = this.cboService.SelectedValue;
                    dsApplication.Tables[0].Rows[0]["userid"] = this.txtUserID.Text;
                    UtilBrowser.SaveConfigFile(Application.StartupPath, "Application.cfg", dsApplication);
                }
            }
        }

        private void cboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LoginForm의 ComboBox에 설정된 컨피그파일의 각 서버명을 컨피그파일에서 찾아서 설정
            // 서버 셋팅이 끝나면 ServiceChanged 함수를 호출한다!
            string sName = this.cboService.SelectedValue.ToString();
            foreach (DataRow row in dsServer.Tables[0].Rows)
            {
                if (row["name"].ToString() == sName)
                {
                    _ServerName = row["name"].ToString();
                    // An empty domain falls back to _DefaultDomain.
                    _ServerDomain = row["domain"].ToString() == "" ? _DefaultDomain : row["domain"].ToString();
                    _ServerVitualPath = row["vitualpath"].ToString();
                    // Only the first matching name is used; the false result is ignored, so
                    // _GWBase holds the object even after a failed test, and btnLogin_Click tests
                    // it again before use.
                    ServiceChange();
                    break;
                }
            }
        }

        /// <summary>
        /// 접속할 서버를 변경한다.
        /// </summary>
        /// <returns>True/False</returns>
        public bool ServiceChange()
        {
            try
            {
                // A new web service object replaces the previous one on every call, and only the
                // Test result OK counts as success.
                _GWBase = new WebServiceBase(_ServerName, _ServerDomain, _ServerVitualPath);
                if (_GWBase.Test() != "OK") throw new Exception("접속 Test 실패!");
            }
            catch (Exception)
            {
                // Any exception from construction or the test ends here with false.
                MessageBox.Show("서버를 찾을수 없습니다.", _GWBase._Name + "서비스 접속 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void LoginForm_Shown(object sender, EventArgs e)
        {
            if (this.txtUserID.Text.Trim().Length == 0) this.txtUserID.Focus();
            else this.txtPasswd.Focus();

            // Setting TopMost on and then off brings the window to the front once without keeping
            // it above other windows.
            this.TopMost = true;
            this.TopMost = false;
        }

        private void panMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, matching the check in MouseMove.
            if (e.Button != MouseButtons.Left) return;
            pBrowserLocation = this.Location;
            Mouse.GetCursorPosition(ref pBrowserTopClick);
        }

        private void panMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Mouse.GetCursorPosition(ref pCurrent);

                // The new position is the start location plus the cursor's travel since the press,
                // e.g. start (100,100), press at (150,120) and cursor now at (170,110) give
                // (120,90).
                int x = pBrowserLocation.X + (pCurrent.X - pBrowserTopClick.X);
                int y = pBrowserLocation.Y + (pCurrent.Y - pBrowserTopClick.Y);
                this.Location = new Point(x, y);
            }
        }

        private void btnIP_Click(object sender, EventArgs e)
        {
            // Only lblIP shows the new value; txtIP keeps the value from Load, so what login sends
            // does not change.
            this.lblIP.Text = getIp();
        }

        private string getIp() {
            // An unreachable address leaves the IP empty instead of aborting the form.
            try
            {
                // The address is the raw response body of the URL in the IpCheckUrl app setting.
                using (WebClient client = new WebClient())
                    return client.DownloadString(System.Configuration.ConfigurationManager.AppSettings["IpCheckUrl"]);
            }
            catch (WebException)
            {
                return "";
            }
        }

        private void btnErage_Click(object sender, EventArgs e)
        {
            // Clearing the user ID and saving at once removes it from the config, and the
            // currently selected server is stored as well.
            this.txtUserID.Text = "";
            SaveUserInfo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load, Shown, click, selection and panel mouse handlers that drive the form;
        /// txtIP is created hidden, and btnLogin is the AcceptButton, so Enter runs btnLogin_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.cboService = new ComboBoxDev(this.components);
            this.txtUserID = new TextBoxDev(this.components);
            this.txtPasswd = new TextBoxDev(this.components);
            this.btnLogin = new Button();
            this.panMain = new PanelDev(this.components);
            this.btnErage = new Button();
            this.btnIP = new Button();
            this.lblClose = new Label();
            this.lblIP = new LabelDev(this.components);
            this.txtIP = new TextBoxDev(this.components);
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboService
            // 
            this.cboService.AddBlankLine = true;
            this.cboService.AddWhereQuery = "";
            this.cboService.AllowBaseThema = true;
            this.cboService.AllowEmpty = false;
            this.cboService.BindingComponent = "";
            this.cboService.BindingField = "";
            this.cboService.BindingPopup = "";
            this.cboService.BindingPopupField = "";
            this.cboService.BorderColor = Color.Black;
            this.cboService.DataSourceBinding = null;
            this.cboService.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboService.EditValue = "";
            this.cboService.FormattingEnabled = true;
            this.cboService.Location = new Point(314, 110);
            this.cboService.Margin = new Padding(3, 4, 3, 4);
            this.cboService.MaxLength = 32767;
            this.cboService.Name = "cboService";
            this.cboService.Size = new Size(158, 23);
            this.cboService.TabIndex = 1;
            this.cboService.SelectedIndexChanged += new EventHandler(this.cboService_SelectedIndexChanged);
            // 
            // txtUserID
            // 
            this.txtUserID.AddWhereQuery = "";
            this.txtUserID.AllowBaseThema = true;
            this.txtUserID.AllowEmpty = false;
            this.txtUserID.BindingComponent = "";
            this.txtUserID.BindingField = "UserID";
            this.txtUserID.BindingPopup = "";
            this.txtUserID.BindingPopupField = "";
            this.txtUserID.DataSourceBinding = null;
            this.txtUserID.EditValue = "";
            this.txtUserID.Encrypt = false;
            this.txtUserID.EnterSelectAll = false;
            this.txtUserID.Location = new Point(314, 134);
            this.txtUserID.Margin = new Padding(3, 4, 3, 4);
            this.txtUserID.MaxLength = 17;
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new Size(158, 23);
            this.txtUserID.TabIndex = 4;
            // 
            // txtPasswd
            // 
            this.txtPasswd.AddWhereQuery = "";
            this.txtPasswd.AllowBaseThema = true;
            this.txtPasswd.AllowEmpty = true;
            this.txtPasswd.BindingComponent = "";
            this.txtPasswd.BindingField = "Passwd";
            this.txtPasswd.BindingPopup = "";
            this.txtPasswd.BindingPopupField = "";
            this.txtPasswd.DataSourceBinding = null;
            this.txtPasswd.EditValue = "";
            this.txtPasswd.Encrypt = false;
            this.txtPasswd.EnterSelectAll = false;
            this.txtPasswd.Location = new Point(314, 158);
            this.txtPasswd.Margin = new Padding(3, 4, 3, 4);
            this.txtPasswd.MaxLength = 15;
            this.txtPasswd.Name = "txtPasswd";
            this.txtPasswd.PasswordChar = '*';
            this.txtPasswd.Size = new Size(158, 23);
            this.txtPasswd.TabIndex = 5;
            // 
            // btnLogin
            // 
            this.btnLogin.FlatStyle = FlatStyle.System;
            this.btnLogin.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnLogin.Location = new Point(477, 133);
            this.btnLogin.Margin = new Padding(3, 4, 3, 4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(57, 48);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "로그인";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // panMain
            // 
            this.panMain.AllowBaseThema = true;
            this.panMain.BackColor = Color.White;
            this.panMain.BackgroundImage = ((Image)(resources.GetObject("panMain.BackgroundImage")));
            this.panMain.BackgroundImageLayout = ImageLayout.None;
            this.panMain.BorderStyle = BorderStyle.FixedSingle;
            this.panMain.Controls.Add(this.txtIP);
            this.panMain.Controls.Add(this.lblIP);
            this.panMain.Controls.Add(this.btnErage);
            this.panMain.Controls.Add(this.btnIP);
            this.panMain.Controls.Add(this.lblClose);
            this.panMain.Controls.Add(this.cboService);
            this.panMain.Controls.Add(this.btnLogin);
            this.panMain.Controls.Add(this.txtPasswd);
            this.panMain.Controls.Add(this.txtUserID);
            this.panMain.DataMode = DataMode.Query;
            this.panMain.DataSource = null;
            this.panMain.DataState = DataState.None;
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Location = new Point(1, 1);
            this.panMain.Name = "panMain";
            this.panMain.RowIndex = -1;
            this.panMain.Size = new Size(563, 237);
            this.panMain.SPQueryName = "";
            this.panMain.SPSaveName = "";
            this.panMain.TabIndex = 9;
            this.panMain.MouseDown += new MouseEventHandler(this.panMain_MouseDown);
            this.panMain.MouseMove += new MouseEventHandler(this.panMain_MouseMove);
            // 
            // btnErage
            // 
            this.btnErage.BackColor = Color.Transparent;
            this.btnErage.BackgroundImageLayout = ImageLayout.None;
            this.btnErage.Cursor = Cursors.Hand;
            this.btnErage.FlatStyle = FlatStyle.Popup;
            this.btnErage.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnErage.Image = ((Image)(resources.GetObject("btnErage.Image")));
            this.btnErage.Location = new Point(503, 111);
            this.btnErage.Margin = new Padding(3, 4, 3, 4);
            this.btnErage.Name = "btnErage";
            this.btnErage.Size = new Size(23, 23);
            this.btnErage.TabIndex = 10;
            this.btnErage.UseVisualStyleBackColor = false;
            this.btnErage.Click += new EventHandler(this.btnErage_Click);
            // 
            // btnIP
            // 
            this.btnIP.FlatStyle = FlatStyle.System;
            this.btnIP.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnIP.Location = new Point(477, 110);
            this.btnIP.Margin = new Padding(3, 4, 3, 4);
            this.btnIP.Name = "btnIP";
            this.btnIP.Size = new Size(23, 24);
            this.btnIP.TabIndex = 9;
            this.btnIP.Text = "IP";
            this.btnIP.UseVisualStyleBackColor = true;
            this.btnIP.Click += new EventHandler(this.btnIP_Click);
            // 
            // lblClose
            // 
            this.lblClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblClose.Cursor = Cursors.Hand;
            this.lblClose.Location = new Point(529, 11);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new Size(20, 20);
            this.lblClose.TabIndex = 8;
            this.lblClose.Text = "X";
            this.lblClose.TextAlign = ContentAlignment.MiddleCenter;
            this.lblClose.Click += new EventHandler(this.lblClose_Click);
            // 
            // lblIP
            // 
            this.lblIP.AddWhereQuery = "";
            this.lblIP.AllowBaseThema = true;
            this.lblIP.AllowEmpty = true;
            this.lblIP.AutoSize = true;
            this.lblIP.BackColor = Color.Transparent;
            this.lblIP.BindingComponent = "";
            this.lblIP.BindingField = "";
            this.lblIP.BindingPopup = "";
            this.lblIP.BindingPopupField = "";
            this.lblIP.DataSourceBinding = null;
            this.lblIP.EditValue = "";
            this.lblIP.Location = new Point(314, 189);
            this.lblIP.MaxLength = 32767;
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new Size(0, 15);
            this.lblIP.TabIndex = 11;
            this.lblIP.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtIP
            // 
            this.txtIP.AddWhereQuery = "";
            this.txtIP.AllowBaseThema = true;
            this.txtIP.AllowEmpty = true;
            this.txtIP.BindingComponent = "";
            this.txtIP.BindingField = "IP";
            this.txtIP.BindingPopup = "";
            this.txtIP.BindingPopupField = "";
            this.txtIP.DataSourceBinding = null;
            this.txtIP.EditValue = "";
            this.txtIP.Encrypt = false;
            this.txtIP.EnterSelectAll = false;
            this.txtIP.Location = new Point(320, 199);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new Size(100, 23);
            this.txtIP.TabIndex = 12;
            this.txtIP.Visible = false;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(565, 239);
            this.ControlBox = false;
            this.Controls.Add(this.panMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "로그인";
            this.Load += new EventHandler(this.LoginForm_Load);
            this.Shown += new EventHandler(this.LoginForm_Shown);
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
