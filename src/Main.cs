/*
 * Main is the shell window. It hosts client screens as pages of BrowserTab, and the menu screen
 * always sits at tab 0. Toolbar clicks go to the screen on the selected page, and data calls go
 * either to a DataProcessor or to the base class's web service. Screens are loaded from assemblies
 * through UtilBrowser, get this form as their Browser and share one cache of binding tables.
 * FormTransData passes data to a screen by its form name; if no local screen matches, the data can
 * go to other running copies of the program through WM_COPYDATA, which WndProc decodes. The
 * constructor sets up the libraries, Load reads component and session data, and Shown opens the
 * menu, so tab 0 exists before any other screen is added.
 */
#region using

using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;

using Rallelix.Framework.Library;
using Rallelix.Framework.Controls;
using Rallelix.Framework.Forms;
using Rallelix.Framework.Device;
using Rallelix.Framework.Browser.Properties;

#endregion using

namespace Rallelix.Framework.Browser
{
	public partial class Main : BaseForm, IBrowser, IServiceChanger
	{
		#region 버튼권한 여부

		/// <summary>
		/// Backing fields for the Button* permission properties. ButtonRefresh does not read them;
		/// it takes the enabled states from ActiveClientForm instead.
		/// </summary>
		private bool blBtnQuery;
		private bool blBtnNew;
		private bool blBtnAdd;
		private bool blBtnSave;
		private bool blBtnDelete;
		private bool blBtnPreview;
		private bool blBtnPrint;
		private bool blBtnHelp;

		/// <summary>
		/// Loads screen and popup assemblies. ServiceChange gives it the current web service
		/// through GWBase.
		/// </summary>
		private UtilBrowser BrowserUtil;
		/// <summary>
		/// The FrameForm on the selected tab, set in BrowserTab_Selected. Every toolbar handler
		/// does nothing while it is null.
		/// </summary>
		private FrameForm ActiveClientForm = null;
		/// <summary>
		/// Window title taken at startup. BrowserTab_Selected uses it as the prefix of the title.
		/// </summary>
		private string BrowserName = "";
		private bool blActivate = false;
		/// <summary>
		/// Index of the most recent page created by FormAdd.
		/// </summary>
		private int intCurrentTabIndex = 0;
		/// <summary>
		/// A new identifier is made for each instance of Main and exposed through ClientSessionID.
		/// </summary>
		private Guid _ClientSessionID = Guid.NewGuid();
		protected DBAdapter DBAdpBiz;
		protected DBAdapter DBAdpTool;
		private FrameForm ffMenu;
		/// <summary>
		/// Last non-menu tab that was selected, so the menu button can switch back to it.
		/// </summary>
		private int intPrevIndex;
		/// <summary>
		/// Created by ServiceChange, or on demand by ExecuteProcQuery. The other Execute* methods
		/// that call it expect it to exist already.
		/// </summary>
		private DataProcessor _DataProcessor = null;

		/// <summary>
		/// Window position and screen cursor position captured on mouse-down. The drag and resize
		/// handlers measure movement from these points.
		/// </summary>
		private Point pBrowserLocation = new Point();
		private Point pBrowserTopClick = new Point();
		private Point pCurrent = new Point();

		#endregion 버튼권한 여부

		#region message
		private const int WM_PAINT = 0x000F;
		private const int WM_COPYDATA = 0x4A;
		/// <summary>
		/// Win32 SendMessage, used to post a COPYDATASTRUCT to another process's main window. The
		/// call blocks until the receiver has handled the message.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam, ref COPYDATASTRUCT lParam);

		/// <summary>
		/// Sequential layout matches the native COPYDATASTRUCT. LPStr marshals lpData as an ANSI
		/// string pointer, so cbData must count the bytes including the terminating null.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]		
		public struct COPYDATASTRUCT
		{
			public IntPtr dwData;
			public int cbData;
			[MarshalAs(UnmanagedType.LPStr)]
			public string lpData;
		}

		/// <summary>
		/// Has the same signature as FrameForm.ReceiveTransData, so FormTransData can BeginInvoke
		/// that method on the target form.
		/// </summary>
		private delegate void dReceiveTransData(string action, object[] param);
		#endregion message
	
		/// <summary>
		/// Cookie container exposed to screens through the CookieBox property.
		/// </summary>
		cookieBox m_CookieBox = new cookieBox();

		/// <summary>
		/// Binding tables keyed by "Name|AddWhereQuery" and shared by all screens. The concurrent
		/// dictionary allows lookups and stores from more than one thread.
		/// </summary>
		private ConcurrentDictionary<string, DataTable> BindingDataSourceCache = new ConcurrentDictionary<string, DataTable>();

		#region 생성자


		public Main()
		{
			// Application.ThreadException is a static event. Subscribing here sends unhandled
			// UI-thread exceptions from any form to ShowErrorWindow with close time 0.
			System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

			InitializeComponent();

			// Runs after InitializeComponent, because it sets IconNotify.Icon and copies
			// this.Text, and both exist only after the designer code has run.
			Main_Initialize(); // 라이브러리 초기화
		}

		public void ApplicationExit()
		{
			this.Close();
		}

        /// <summary>
        /// Application OnException
        /// </summary>
		public void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			ShowErrorWindow(e.Exception, 0);
		}

		private void Main_Initialize()
		{
			this.DoubleBuffered = true;
			// Raises the number of simultaneous HTTP connections per host for the whole process,
			// so parallel web service calls are not limited to the small default.
			ServicePointManager.DefaultConnectionLimit = 100;

			BrowserUtil = new UtilBrowser();
			DBAdpBiz = null;
			DBAdpTool = null;
			intPrevIndex = 0;

			IconNotify.Icon = Resources.ICON_iBook1;

			// Keeps the designer title so that later changes made for each tab can always be
			// rebuilt from it.
			BrowserName = this.Text;
		}

		public bool ServiceChange(string _Name, string _Domain, string _VirtualPath)
		{
			// Base sets ServiceBase and ServiceBusiness first; the lines below read them. A failed
			// connection test only shows a message box: the method still goes on and returns true.
			base.ServiceChange(_Name, _Domain, _VirtualPath);

			if (ServiceBase.Test() != "OK")
				MessageBox.Show("웹 서비스 연결에 실패했습니다.");

			BrowserUtil.GWBase = ServiceBase;

			// Replaces any earlier DataProcessor, so later calls go to the newly selected server.
			_DataProcessor = new DataProcessor(this, _Name, _Domain, _VirtualPath);
			return true;
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			switch (m.Msg)
			{
				case WM_PAINT:
					base.WndProc(ref m);
					break;
				case WM_COPYDATA:
					// The payload is pipe-separated: user id, action, form name, action for the
					// form, and an optional value. For "u01|FormTransData|OrderForm|Refresh|42"
					// the call is FormTransData("OrderForm", "Refresh", {"42"}, false).
					COPYDATASTRUCT cds = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));

					string[] param = cds.lpData.Split('|');
					string userID = param[0];
					// Only messages sent for the same user id as this instance are acted on; all
					// others are dropped.
					if (base.UserID == userID)
					{
						string action = param[1];
						string formName = param[2];
						string targetFormName = param[3];
						string p = param.Length > 4 ? param[4] : "";
						if (action == "FormTransData")
						{
							// Passing false means a message for which this instance has no
							// matching form is not forwarded again, so messages cannot bounce
							// between instances.
							FormTransData(formName, targetFormName, new object[] { p }, false);
						}
					}
					break;
				default:
					// 위에서 처리하지 않은 다른 모든 메시지는 기본 처리기로 전달합니다.
					base.WndProc(ref m);
					break;
			}


		}

		#endregion 생성자

		/// <summary>
		/// Form Loading Event
		/// </summary>
		private void Main_Load(object sender, EventArgs e)
		{
			try
			{
				// The image list is built here, before Shown runs MenuOpen. FormAdd creates every
				// page with image index 0, the "Form" icon.
				BrowserTab.ImageList = new ImageList();
				BrowserTab.ImageList.Images.Add("Form", Resources.ICON_FORM);
			}
			catch (Exception ex)
			{
				ShowErrorWindow("브라우저 초기화 중 에러가 발생하였습니다.\n" + ex.Message + "\n프로그램을 종료합니다");
				System.Windows.Forms.Application.Exit();
			}

			// Loads ComponentInfo and ComponentData, which GetPopupInfo later reads. Session data
			// is then loaded for the status bar and the user-type checks.
			ComponentInfoAndDataLoad();
			SessionInfo_Load();

			this.Update();
		}

		private void Main_Shown(object sender, EventArgs e)
		{
			// Opened on Shown rather than Load so the menu becomes tab 0 after the window and its
			// controls exist.
			MenuOpen();
		}

		#region Property

		public bool ButtonQuery
		{
			get { return blBtnQuery; }
			set { blBtnQuery = value; }
		}

		public bool ButtonNew
		{
			get { return blBtnNew; }
			set { blBtnNew = value; }
		}

		public bool ButtonAdd
		{
			get { return blBtnAdd; }
			set { blBtnAdd = value; }
		}

		public bool ButtonSave
		{
			get { return blBtnSave; }
			set { blBtnSave = value; }
		}

		public bool ButtonDelete
		{
			get { return blBtnDelete; }
			set { blBtnDelete = value; }
		}

		public bool ButtonPreview
		{
			get { return blBtnPreview; }
			set { blBtnPreview = value; }
		}

		public bool ButtonPrint
		{
			get { return blBtnPrint; }
			set { blBtnPrint = value; }
		}

		public bool ButtonHelp
		{
			get { return blBtnHelp; }
			set { blBtnHelp = value; }
		}

		public DBAdapter BizAdapter
		{
			get { return DBAdpBiz; }
		}

		public DBAdapter ToolAdapter
		{
			get { return DBAdpTool; }
		}

		public WebServiceBusiness GWWebService
		{
			get { return ServiceBusiness; }
		}

		public cookieBox CookieBox
		{
			get { return m_CookieBox; }
		}

		#endregion Property

		/// <summary>
		/// 사용자에게 Alert를 SetStatusMessage
		/// </summary>
		/// <param name="Message">문자열</param>
		public void SetStatusMessage(string Message)
		{
			// StatusBar.Update repaints right away, so a message is visible even while the UI
			// thread stays busy, for example during FormOpen.
			StatusMsg.Text = Message;

			StatusBar.Update();
		}
		#region ShowErrorWindow
		/// <summary>
		/// 에러 메시지 출력.
		/// </summary>
		public void ShowErrorWindow(string strMsg)
		{
			// The finally block makes sure the dialog is shown and disposed even if filling in its
			// fields throws.
			ErrorWindow _frmErr = new ErrorWindow();
			try
			{
				_frmErr.lblTitle.Text = "Application Error";
				_frmErr.txtMessage.Text = strMsg;
			}
			finally
			{
				_frmErr.ShowDialog();
				_frmErr.Dispose();
			}
		}

		/// <summary>
		/// 에러 메시지 출력.
		/// </summary>
		 public void ShowErrorWindow(Exception _ex)
		{
            ErrorWindow _frmErr = new ErrorWindow(_ex, 0);
			try
			{
				// For developers the message box is shrunk to 25 pixels high. The code then leaves
				// the remaining room to the other fields of ErrorWindow.
				if (GetSessionInfo("UserType") == "Developer")
					_frmErr.txtMessage.Height = 25;
			}
			finally
			{
				_frmErr.ShowDialog();
				_frmErr.Dispose();
			}
		}

		 /// <summary>
		 /// DB관련 오류 표시 창 생성
		 /// </summary>
		 /// <param name="_DBInfo"></param>
		 public void ShowErrorWindow(DBResultInfo _DBInfo)
		 {
			 ErrorWindow _frmErr = new ErrorWindow();
			 try
			 {
				 _frmErr.lblTitle.Text = "Database Error";
				 _frmErr.txtErrorCode.Text = _DBInfo.ErrorCode;
				 _frmErr.txtMessage.Text = _DBInfo.ErrorMsg;
				 _frmErr.txtSource.Text = _DBInfo.ErrorQuery;


				 if (GetSessionInfo("UserType") == "Developer")
					 _frmErr.txtMessage.Height = 25;
			 }
			 finally
			 {
				 _frmErr.ShowDialog();
				 _frmErr.Dispose();
			 }
		 }

		/// <summary>
		/// 에러 메시지 출력.
		/// </summary>
		 public void ShowErrorWindow(Exception _ex, int _intCloseTime)
		{
            ErrorWindow _frmErr = new ErrorWindow(_ex,_intCloseTime);
			try
			{
				if (GetSessionInfo("UserType") == "Developer")
					_frmErr.txtMessage.Height = 25;
			}
			finally
			{
				_frmErr.ShowDialog();
				_frmErr.Dispose();
			}
		}
		#endregion ShowErrorWindow

		#region 백그라운드 처리
		/// <summary>
		/// Query type "I" goes straight to the base class. Every other type goes through
		/// _DataProcessor, which is created here with the current server settings if ServiceChange
		/// has not run yet. The result is parsed from the returned DataSet, or is null if there is
		/// none.
		/// </summary>
		public DBResultInfo ExecuteProcQuery(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
		{
            if (_QueryType == "I")
            {
                return base.ExecuteProcQuery(_QueryType, _ProcName, _dtPara);
            }
            else
            {
                if (_DataProcessor == null)
                    _DataProcessor = new DataProcessor(this, _ServerName, _ServerDomain, _ServerVitualPath);

                _DataProcessor.ExecuteProcQuery(_QueryType, _ProcName, _dtPara , ref _dsData);

                if (_dsData == null) return null;
                else
                {
                    return DBResultInfo.GetDBResultlnfo(_dsData);
                }
            }
		}

		/// <summary>
		/// Calls ServiceBusiness directly and bypasses _DataProcessor; it is used where the query
		/// should not go through the processor.
		/// </summary>
		private DBResultInfo ExecuteProcQuery_NotShow(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
		{
			_dsData = ServiceBusiness.ExecuteProcQuery(_QueryType, _ProcName, _dtPara, _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo ExecuteProcSave(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
		{
			// Unlike ExecuteProcQuery, this calls _DataProcessor without creating it first, so
			// ServiceChange or ExecuteProcQuery must already have run.
			_DataProcessor.ExecuteProcSave(_QueryType, _ProcName, _dtPara, ref _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo ExecuteQuery(string _Query, ref DataSet _dsData)
		{
			_DataProcessor.ExecuteQuery(_Query, ref _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		private DBResultInfo ExecuteQuery_NotShow(string _Query, ref DataSet _dsData)
		{
			_dsData = ServiceBusiness.ExecuteQuery(_Query);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo ExecuteSave(string _Query, ref DataSet _dsData)
		{
			_DataProcessor.ExecuteSave(_Query, ref _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo ExecuteSaveAuto(CommandType _CmdType, string _ProcName, ref DataSet _dsData)
		{
			_DataProcessor.ExecuteSaveAuto(_CmdType, _ProcName, ref _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		/// <summary>
		/// Goes through ServiceBusiness and not _DataProcessor. The caller's DataSet is passed in
		/// and replaced by the one the service returns.
		/// </summary>
		public DBResultInfo ToolExecuteProcQuery(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
		{
			_dsData = ServiceBusiness.ToolExecuteProcQuery(_QueryType, _ProcName, _dtPara, _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo UserExecuteProcQuery(DBKind DbKind, string ConnectionString, string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
		{
			_dsData = ServiceBusiness.UserExecuteProcQuery(DbKind, ConnectionString, _QueryType, _ProcName, _dtPara, _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo UserExecuteProcSave(DBKind DbKind, string ConnectionString, string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
		{
			_dsData = ServiceBusiness.UserExecuteProcSave(DbKind, ConnectionString, _QueryType, _ProcName, _dtPara, _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo UserExecuteQuery(DBKind _DbKind, string _ConnectionString, string _Query, ref DataSet _dsData)
		{
			_DataProcessor.UserExecuteQuery(_DbKind, _ConnectionString, _Query, ref _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo UserExecuteSave(DBKind _DbKind, string _ConnectionString, string _Query, ref DataSet _dsData)
		{
			_dsData = ServiceBusiness.UserExecuteSave(_DbKind, _ConnectionString, _Query);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		public DBResultInfo UserExecuteSaveAuto(DBKind _DbKind, string _ConnectionString, CommandType _CmdType, string _ProcName, ref DataSet _dsData)
		{
			_DataProcessor.UserExecuteSaveAuto(_DbKind, _ConnectionString, _CmdType, _ProcName, ref _dsData);

			if (_dsData == null) return null;
			else
			{
				return DBResultInfo.GetDBResultlnfo(_dsData);
			}
		}

		#endregion 백그라운드 처리

		// <summary>
		// 바인딩 컨트롤 DataSource를 구한다
		// </summary>
		// <param name="Name">화면명</param>
		// <param name="AddWhereQuery">Where 쿼리문</param>
		// <returns>바인딩 DataTable</returns>
		[Obsolete()]
		public void GetBindingDataSource(string Name, string AddWhereQuery, ref DataTable dt)
		{
			// Cache key example: screen "Dept" with an empty where clause gives "Dept|".
			var dataSourceCacheKeyName = string.Format("{0}|{1}", Name, AddWhereQuery);

			if (BindingDataSourceCache.ContainsKey(dataSourceCacheKeyName))
			{
				// A copy is handed out so that a caller who edits the table cannot change the
				// cached entry. BeginLoadData suspends notifications, index upkeep and constraints
				// on the copy, and the primary key is cleared.
				dt = BindingDataSourceCache[dataSourceCacheKeyName].Copy();
				dt.BeginLoadData();
                dt.PrimaryKey = null;
			}
			else
			{
				dt = base.GetBindingDataSource(Name, AddWhereQuery);
				// TryAdd keeps an entry already stored under the key, so if two callers race, the
				// first stored table wins.
				BindingDataSourceCache.TryAdd(dataSourceCacheKeyName, dt.Copy());
			}
		}


		// <summary>
		// 바인딩 컨트롤 DataSource를 구한다
		// </summary>
		// <param name="Name">화면명</param>
		// <param name="AddWhereQuery">Where 쿼리문</param>
		// <returns>바인딩 DataTable</returns>
		public DataTable GetBindingDataSource(string Name, string AddWhereQuery, bool forceUpdate = false)
		{
			var dataSourceCacheKeyName = string.Format("{0}|{1}", Name, AddWhereQuery);

			// With forceUpdate the data is fetched again, replaces the cached entry and is returned.
			if (BindingDataSourceCache.ContainsKey(dataSourceCacheKeyName) && !forceUpdate)
			{
				DataTable dtSource = BindingDataSourceCache[dataSourceCacheKeyName].Copy();
				dtSource.BeginLoadData();
				dtSource.PrimaryKey = null;

				return dtSource;
			}
			else
			{
				// The freshly fetched table goes to the caller, and a separate copy goes into the
				// cache, so the two do not share rows.
				DataTable dt = base.GetBindingDataSource(Name, AddWhereQuery);

				// cache에 저장하고, 다른 화면과 공유한다
				BindingDataSourceCache[dataSourceCacheKeyName] = dt.Copy();

				return dt;
			}
		}

		/// <summary>
		/// 권한에 따른 버튼의 Enable 표시. 화면이 활성화 될 때 Main을 통해 호출 됨.
		/// </summary>
		public void ButtonRefresh()
		{
			// If no FrameForm is active, the buttons keep their current enabled state. Help is not
			// updated here.
			if (ActiveClientForm == null)
				return;

			//버튼컨트롤
			btnAdd.Enabled = ActiveClientForm.ButtonAdd;
			btnNew.Enabled = ActiveClientForm.ButtonNew;
			btnSave.Enabled = ActiveClientForm.ButtonSave;
			btnPreview.Enabled = ActiveClientForm.ButtonPreview;
			btnPrint.Enabled = ActiveClientForm.ButtonPrint;
			btnDelete.Enabled = ActiveClientForm.ButtonDelete;
			btnQuery.Enabled = ActiveClientForm.ButtonQuery;
		}

		/// <summary>
		/// 세션정보를 읽어온다.
		/// </summary>
		public string GetSessionInfo(string Name)
		{
			return base.GetSessionInfo(Name);
		}

		public void SessionRefresh()
		{
			SetStatusMessage("세션 정보 갱신중입니다.");
			SessionInfo_Load();
		}

		public Guid ClientSessionID
		{
			get { return _ClientSessionID; }
		}

		#region 세션정보를 읽어온다.
		private void SessionInfo_Load()
		{
			// The base class reloads the session values before the GetSessionInfo calls below read
			// them.
			base.SessionRefresh();

			// The library-open button stays visible only for the user types Admin and Developer.
			if (GetSessionInfo("UserType") != "Admin" &&
				GetSessionInfo("UserType") != "Developer")
				btnOpen.Visible = false;

            StatusService.Text = ServiceBase._Name;
            // Example: UserID "u01" and UserName "Tester" are shown as "u01[Tester]".
            StatusUser.Text = GetSessionInfo("UserID") + "[" + GetSessionInfo("UserName") + "]";
			StatusGroup.Text = GetSessionInfo("GroupName");
		}
		#endregion 세션정보를 읽어온다.

		#region 공지사항
		/// <summary>
		/// 최근 공지사항 주제를 가져와서 상태바에 표시한다.
		/// </summary>
		public void SetLastNotice(string Subject)
		{
			// The first notice only sets the text. A later, different subject also shows the new
			// icon, and a repeat of the current subject changes nothing.
			if (lblNoticeText.Text == "")
			{
				lblNoticeText.Text =  Subject;
			}
			else
			{
				if (lblNoticeText.Text == Subject)
					return;


				lblNoticeText.Text = Subject;
				lblNoticeIcon.Visible = true;
			}
		}
		#endregion 공지사항

		#region 버튼 클릭 모음
		private void toolBtnMenu_Click(object sender, System.EventArgs e)
		{
			// Resets to the menu when the remembered tab is gone. For example, intPrevIndex 3 with
			// TabCount 3 (pages 0 to 2) becomes 0.
			if (intPrevIndex > BrowserTab.TabCount - 1)
				intPrevIndex = 0;

			// Switches between the menu at tab 0 and the last screen that was used.
			if (BrowserTab.SelectedIndex == 0)
				BrowserTab.SelectTab(intPrevIndex);
			else
				BrowserTab.SelectTab(0);
		}

		private void toolBtnSearch_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickQuery();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnNew_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickNew();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnAdd_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickAdd();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnSave_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickSave();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnDelete_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickDelete();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnPreview_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickPreview();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnPrint_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickPrint();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnHelp_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (ActiveClientForm == null)
                    return;

                ActiveClientForm.ClickHelp();
            }
            catch (Exception ex)
            {
                ShowErrorWindow(ex);
            }
		}

		private void toolBtnFormClose_Click(object sender, System.EventArgs e)
		{
			int iSelectedIndex = BrowserTab.SelectedIndex;

			// Tab 0 is the menu and is never closed here. Closing tab 2 closes the form hosted on
			// that page, removes the page and selects tab 1.
			if (iSelectedIndex > 0)
			{
				(BrowserTab.TabPages[iSelectedIndex].Controls[0] as FrameForm).Close();
				BrowserTab.TabPages.RemoveAt(iSelectedIndex);
				BrowserTab.SelectedIndex = iSelectedIndex - 1;
			}
		}

		private void toolBtnLibOpen_Click(object sender, System.EventArgs e)
		{
			DlgFileOpen.ShowDialog();
		}

		private void toolBtnWinClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion 버튼 클릭 모음

		#region 메뉴 폼 열기
		/// <summary>
		/// 홈버튼 눌렀을 때.
		/// </summary>
		private void MenuOpen()
		{
			// Always builds a new Menu instance; ffMenu keeps a reference to it.
			ffMenu = new Menu();
			ffMenu.MdiParent = this;
			ffMenu.Browser = this;

			//화면컨트롤 속성
			FormAdd(ffMenu);
			// FormAdd has already selected the new page, so this call acts on whatever
			// ActiveClientForm BrowserTab_Selected set.
			ButtonRefresh();
		}
		#endregion 홈버튼

		#region Form Open 모음

		#region 폼 추가
		private void FormAdd(FrameForm form)
		{
			// The form loses its border and fills the page, so it looks like part of the browser.
			// Browser is set so the screen can call back into Main.
			form.FormBorderStyle = FormBorderStyle.None;
			form.Browser = this;
			form.RunInNewThread(false);
			// The new page index equals the page count before the add. With only the menu open,
			// the first screen goes to index 1. The page key is that index as a string, and image
			// 0 is the "Form" icon.
			intCurrentTabIndex = BrowserTab.TabCount;
			BrowserTab.TabPages.Add(intCurrentTabIndex.ToString(), form.Text, 0);
			BrowserTab.TabPages[intCurrentTabIndex].ToolTipText = form.Name;
			BrowserTab.TabPages[intCurrentTabIndex].Controls.Add(form);
			form.Dock = DockStyle.Fill;
			// Selecting the page raises BrowserTab_Selected, which sizes the form, updates the
			// title and refreshes the buttons.
			BrowserTab.SelectTab(intCurrentTabIndex);
		}
		#endregion

		#region Form show
		public void FormShow(Form form)
		{
			form.RunInNewThreadToShow(false);
		}
		#endregion Form show
        public void FormShowDialog(Form form)
        {
            form.RunInNewThreadToShowDailog(false);
        }

		#region Form open
		/// <summary>
		/// 화면 객체
		/// </summary>
		/// <param name="boolLive">라이브 상태 여부</param>
		/// <param name="strModule">모듈명</param>
		/// <param name="strFileName">어셈블리 이름</param>
		/// <param name="eOpenType">열기 타입</param>
		/// <param name="Param">화면에 보낼 파라메타</param>
		public void FormOpen(bool boolLive, string strModule, string strFileName, OpenType eOpenType, object[] Param)
		{
			SetStatusMessage("Form Loading....");

			object _objForm = null;

			try
			{
				SetStatusMessage("Version Check......");

				// Fills _objForm from the named assembly; boolLive is passed through to
				// UtilBrowser.
				BrowserUtil.LoadAssembly(FormType.Form, boolLive, strModule, strFileName, ref _objForm);

				SetStatusMessage("Form Openning......");

				FrameForm _proForm = _objForm as FrameForm;

                    // If the library is not a FrameForm, _proForm is null and the next line throws,
                    // which the catch reports.
                    _proForm.UserID = GetSessionInfo("UserID");
                    // The screen gets the session user, this window as MDI parent, the caller's
                    // parameters and the current server settings before it is added as a page.
                    _proForm.MdiParent = this;
                    _proForm.Parameter = Param;

                    _proForm.ServiceChange(_ServerName, _ServerDomain, _ServerVitualPath);
                    // The form's own Form_Load handler is attached here, so it runs when the form
                    // first loads inside its page.
                    _proForm.Load += new System.EventHandler(_proForm.Form_Load);
				FormAdd(_proForm);
			}
			catch (Exception _e)
			{
				ShowErrorWindow(_e);
				SetStatusMessage("화면 로딩에 실패했습니다.");
			}
		}
		#endregion 화면 가져와서 열기

		#region Data Transfer
		public void FormTransData(string FormName, string action, object[] param , bool sendAnotherProcess)
		{
			bool transCompleted = false;
			// Starts at 1 to skip the menu page. Only the first page whose hosted form Name
			// matches receives the data.
			for ( int i = 1 ; i < BrowserTab.TabPages.Count; i++ )
			{
				FrameForm formObj = BrowserTab.TabPages[i].Controls[0] as FrameForm;
				if ( formObj != null && FormName == formObj.Name )
				{
					// BeginInvoke queues the call on the form's UI thread and returns at once,
					// without waiting for the form to handle the data.
					formObj.BeginInvoke(new dReceiveTransData(formObj.ReceiveTransData), new object[] { action, param });
					transCompleted = true;
					break;
				}
			}
			// Data goes to other processes only when the caller asks for it and no local screen
			// matched.
			if ( sendAnotherProcess && transCompleted == false)
			{
				foreach ( Process item in GetProcessRennoRioWithoutMySelf() )
				{
					// GetProcessRennoRioWithoutMySelf already leaves out this instance. Each process
					// object is disposed after its message is sent.
					using (item)
					{
						// The receiver reads the action from field 3 and the first param from
						// field 5.
						string data = UserID + "|FormTransData|" + FormName + "|" + action + "|" + (param != null && param.Length > 0 ? Convert.ToString(param[0]) : "");
						byte[] sarr = System.Text.Encoding.Default.GetBytes(data);

						COPYDATASTRUCT cds;
						cds.dwData = IntPtr.Zero;
						cds.lpData = data;
						// The +1 counts the terminating null that LPStr marshaling adds. For
						// "u01|FormTransData|F|go|7", 24 ANSI bytes gives cbData 25.
						cds.cbData = sarr.Length + 1;

						SendMessage(item.MainWindowHandle, WM_COPYDATA, 0, ref cds);	
					}
				}
			}
		}
		private Process[] GetProcessRennoRioWithoutMySelf()
		{
			// Every running process named "RennoRio" but this one.
			int myID;
			// Only the id is kept, and the Process object for this process is disposed at once.
			using (Process current = Process.GetCurrentProcess()) myID = current.Id;
			return Array.FindAll(Process.GetProcessesByName("RennoRio"), p => p.Id != myID);
		}
		#endregion

		#region 팝업 열기
		/// <summary>
		/// 화면 객체, 이미 열려있어도 새로 열기
		/// </summary>
		/// <param name="PopupName">팝업명</param>
		/// <param name="alCons">팝업 검색 조건</param>
		/// <param name="Param">팝업화면에 보낼 파라메타</param>
		public void PopupOpen(string PopupName, OpenType eOpenType, ArrayList alCons, object[] Param)
		{
			object _objForm = null;
			PopupBaseForm _proPopup = null;

			PopupInfo PopInfo = new PopupInfo();

			try
			{
				PopInfo.PopupID = PopupName;
				// Fills PopInfo from ComponentInfo using the popup id. If the id matches no row,
				// or matches a row that is not of type Popup, only PopupID is set.
				GetPopupInfo(ref PopInfo);

				// Popups are always loaded as live and with an empty module name. Only the form
				// name comes from the component data.
				BrowserUtil.LoadAssembly(FormType.Popup, true, "", PopInfo.PopupForm, ref _objForm);

				if (_objForm == null)
				{
					ShowErrorWindow("팝업 라이브러리가 Null 입니다.");
					return;
				}

				_proPopup = _objForm as PopupBaseForm;

				_proPopup.Browser = this;
				_proPopup.StartPosition = FormStartPosition.CenterParent;
				_proPopup.alCons = alCons;
				_proPopup.PopInfo = PopInfo;
				_proPopup.Parameter = Param;


				_proPopup.Load += new System.EventHandler(_proPopup.Form_Load);

				// Tap puts the popup into a tab like a screen, Dialog shows it modally, and New
				// shows it modelessly. Any other type only prepares the popup and shows nothing.
				if (eOpenType == OpenType.Tap)
				{
					FormAdd(_proPopup);
				}

				if (eOpenType == OpenType.Dialog)
				{
					_proPopup.ShowDialog();
				}
				else if (eOpenType == OpenType.New)
				{
					_proPopup.Show();
				}
			}
			catch (Exception _e)
			{
				ShowErrorWindow(_e);
			}
		}

		/// <summary>
		/// 팝업관련 정보
		/// </summary>
		/// <param name="PopInfo"></param>
		private void GetPopupInfo(ref PopupInfo PopInfo)
		{
			foreach (DataRow row in ComponentInfo.Rows)
			{
				// The loop does not stop at a match, so if a later row has the same code, it
				// overwrites the earlier values.
				if (row["ComponentCode"].ToString() == PopInfo.PopupID)
				{
					if (row["ComponentType"].ToString() != "Popup")
						return;

					PopInfo.PopupForm = row["PopupForm"].ToString();
					PopInfo.PopupTitle = row["PopupTitle"].ToString();
					PopInfo.DataLoadType = row["DataLoadType"].ToString();
					PopInfo.ModuleID = row["ComponentGroup"].ToString();

					// The "Common" group is stored as an empty module id.
					if (PopInfo.ModuleID == "Common") // 공통 모듈
						PopInfo.ModuleID = "";

					// A width or height that is not a number throws a FormatException here;
					// PopupOpen's catch turns it into an error window.
					PopInfo.Width = int.Parse(row["PopupWidth"].ToString());
					PopInfo.Height = int.Parse(row["PopupHeight"].ToString());

					switch (row["DataLoadType"].ToString())
					{
						case "Query":
							PopInfo.QuerySelect = row["SQLSELECT"].ToString();
							PopInfo.QueryWhere = row["SQLWHERE"].ToString();
							PopInfo.QueryOrder = row["SQLORDER"].ToString();
							break;
						case "Proc":
							PopInfo.ProcName = row["SQLSELECT"].ToString();
							break;
						case "Data":
							for (int i = 0; i < ComponentData.Rows.Count; i++)
							{
								// Rows of this popup are marked Modified so that GetChanges
								// returns them as a separate table.
								if (ComponentData.Rows[i]["ComponentCode"].ToString()
									== PopInfo.PopupID)
									ComponentData.Rows[i].SetModified();
							}

							if (ComponentData.GetChanges() != null)
							{
								// GetChanges returns a new table, so the key column can be removed
								// without changing ComponentData. RejectChanges then sets the rows
								// back to Unchanged, so the next lookup starts clean.
								PopInfo.DataSource = ComponentData.GetChanges();
								PopInfo.DataSource.PrimaryKey = null;
                                PopInfo.DataSource.BeginLoadData();

								PopInfo.DataSource.Columns.Remove("ComponentCode");
								ComponentData.RejectChanges();
							}

							break;
					}
				}
			}
		}
		#endregion 팝업 열기

		#endregion Form Open 모음

		private void BrowserTab_Selected(object sender, TabControlEventArgs e)
		{
			if (e.TabPage == null)
				return;

			//탭 선택시 타이틀 텍스트 변경
			if (e.TabPageIndex != 0)
			{
				// The title becomes, for example, "Title [Orders]" for a screen whose text is
				// "Orders". Tab 0 shows the plain title and is not remembered as the previous tab.
				this.Text = BrowserName + " [" + e.TabPage.Controls[0].Text + "]";
				intPrevIndex = e.TabPageIndex;
			}
			else
				this.Text = BrowserName;

			//탭 선택시 화면에 자동맞춤
			e.TabPage.Controls[0].Size = e.TabPage.ClientSize;
			// Any non-FrameForm control gives null, and the toolbar then ignores clicks.
			ActiveClientForm = e.TabPage.Controls[0] as FrameForm;

			ButtonRefresh();
		}

		private void DlgFileOpen_FileOk(object sender, CancelEventArgs e)
		{
			if (e.Cancel == false)
			{
				// The next browse opens in the folder of this file. The file is opened as a
				// non-live screen in a new tab.
				DlgFileOpen.InitialDirectory = Path.GetDirectoryName(DlgFileOpen.FileName);
				FormOpen(false, "", DlgFileOpen.FileName, OpenType.Tap, null);
			}
		}

		private void Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			//폼 강제 종료
			while (BrowserTab.TabPages.Count > 1)
			{
				int iLast = BrowserTab.TabPages.Count - 1;
				(BrowserTab.TabPages[iLast].Controls[0] as FrameForm).Close();
				BrowserTab.TabPages.RemoveAt(iLast);
				BrowserTab.SelectedIndex = iLast - 1;
			}
		}

		private void Main_Activated(object sender, System.EventArgs e)
		{
			blActivate = true;
		}

		private void Main_Deactivate(object sender, System.EventArgs e)
		{
			blActivate = false;
		}

		public bool Activate
		{
			get { return blActivate; }
		}

		private void TablePanelTop_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;

			// Drag anchor: the window location and the screen cursor position at the moment the
			// left button is pressed.
			pBrowserLocation = this.Location;
			Mouse.GetCursorPosition(ref pBrowserTopClick);
		}

		private void TablePanelTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Mouse.GetCursorPosition(ref pCurrent);

				// The window moves by the cursor's offset from the press point. Window at
				// (100,50), pressed at (300,60), cursor now at (320,90): the new location is
				// (120,80).
				int x = pBrowserLocation.X + (pCurrent.X - pBrowserTopClick.X);
				int y = pBrowserLocation.Y + (pCurrent.Y - pBrowserTopClick.Y);

				this.Location = new Point(x, y);
			}
		}

		private void toolBtnMax_Click(object sender, EventArgs e)
		{
			if (this.WindowState == FormWindowState.Normal)
			{
				this.WindowState = FormWindowState.Maximized;
			}
			else if (this.WindowState == FormWindowState.Maximized)
			{
				this.WindowState = FormWindowState.Normal;
			}
		}

		private void toolBtnMin_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void Main_LocationChanged(object sender, EventArgs e)
		{
		}

		private void IconNotify_DoubleClick(object sender, EventArgs e)
		{
			// Undoes btnWinTray_Click. Switching TopMost on and then off brings the window to the
			// front without keeping it above other windows.
			this.ShowInTaskbar = true;
			this.WindowState = FormWindowState.Normal;
			this.TopMost = true;
			this.TopMost = false;
		}

		private void StatusBar_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left && this.Cursor != Cursors.Hand)
				return;

			// Resize anchor: the window's top-left corner. The size is measured from here to the
			// cursor.
			pBrowserLocation = this.Location;
		}

		private void StatusBar_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Mouse.GetCursorPosition(ref pCurrent);

				// Resizes only when both cursor coordinates are even. With the window at (100,50)
				// and the cursor at (1030,660), the size becomes 930 by 610.
				if (pCurrent.X % 2 == 0 && pCurrent.Y % 2 == 0)
				{
					this.Width = pCurrent.X - pBrowserLocation.X;
					this.Height = pCurrent.Y - pBrowserLocation.Y;
				}
			}
		}

		private void btnWinTray_Click(object sender, EventArgs e)
		{
			// Minimizes the window; double-clicking the notify icon restores it.
			this.WindowState = FormWindowState.Minimized;

			if (this.Location.X == -32000)
				this.ShowInTaskbar = false;
		}

		private void lblNoticeText_Click(object sender, EventArgs e)
		{
			// Clicking the notice clears the new-notice icon and goes back to the menu tab.
			lblNoticeIcon.Visible = false;
			BrowserTab.SelectTab(0);
		}
	}
}
