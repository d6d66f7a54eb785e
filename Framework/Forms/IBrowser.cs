/*
 * Contracts between screens and their host. IBrowser is what a form calls for status text, error
 * display, database access, component data, session data, and opening or messaging other forms.
 * IServiceChanger switches the web service a form talks to. PopupBaseForm reads ds.Tables[0] only
 * when the returned DBResultInfo is non-null and OK, and FrameForm shows the error window for a
 * non-OK result.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Forms
{
    /// <summary>
    /// 화면(FrameForm)이 브라우저에 요청하는 기능
    /// </summary>
    public interface IBrowser
    {
        void SetStatusMessage(string Message);
        void ShowErrorWindow(string strMsg);
        void ShowErrorWindow(Exception _ex);
        void ShowErrorWindow(Exception _ex, int _intCloseTime);
        /// <summary>
        /// The overload FrameForm and PopupBaseForm use to show a failed DBResultInfo.
        /// </summary>
        void ShowErrorWindow(DBResultInfo _DBInfo);

        /// <summary>
        /// Results come back through the ref DataSet, while the DBResultInfo reports success or the
        /// error.
        /// </summary>
        DBResultInfo ExecuteProcQuery(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData);
        DBResultInfo ExecuteProcSave(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData);
        DBResultInfo ExecuteQuery(string _Query, ref DataSet _dsData);
        DBResultInfo ExecuteSave(string _Query, ref DataSet _dsData);
        DBResultInfo ExecuteSaveAuto(CommandType _CmdType, string _ProcName, ref DataSet _dsData);
        DBResultInfo ToolExecuteProcQuery(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData);
        /// <summary>
        /// The User* methods take the database kind and a connection string on each call.
        /// </summary>
        DBResultInfo UserExecuteProcQuery(DBKind DbKind, string ConnectionString, string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData);
        DBResultInfo UserExecuteProcSave(DBKind DbKind, string ConnectionString, string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData);
        DBResultInfo UserExecuteQuery(DBKind _DbKind, string _ConnectionString, string _Query, ref DataSet _dsData);
        DBResultInfo UserExecuteSave(DBKind _DbKind, string _ConnectionString, string _Query, ref DataSet _dsData);
        DBResultInfo UserExecuteSaveAuto(DBKind _DbKind, string _ConnectionString, CommandType _CmdType, string _ProcName, ref DataSet _dsData);
        /// <summary>
        /// forceUpdate defaults to false, so FrameForm's two-argument call passes false.
        /// </summary>
        DataTable GetBindingDataSource(string Name, string AddWhereQuery, bool forceUpdate = false);

        void ButtonRefresh();
        string GetSessionInfo(string Name);
        void SessionRefresh();
        void SetLastNotice(string Subject);
        void FormShow(Form form);
        void FormShowDialog(Form form);
        void FormOpen(bool boolLive, string strModule, string strFileName, OpenType eOpenType, object[] Param);
        void FormTransData(string FormName, string action, object[] param, bool sendAnotherProcess);
        void PopupOpen(string PopupName, OpenType eOpenType, ArrayList alCons, object[] Param);
        void ApplicationExit();
    }

    /// <summary>
    /// 접속 서버(웹서비스)를 바꿀 수 있는 폼
    /// </summary>
    public interface IServiceChanger
    {
        /// <summary>
        /// BaseForm.ServiceChange has this same signature.
        /// </summary>
        bool ServiceChange(string _Name, string _Domain, string _VirtualPath);
    }
}
