/*
 * Base form that holds the web service clients, session data and component definitions.
 * ServiceChange must run before any query, because it creates the two clients that
 * ExecuteProcQuery, ToolQuery and GetBindingDataSource call. Tool queries go through ServiceBase
 * and pass their DataSet through ResultTable, which turns an error result into an exception and
 * otherwise yields the first table. When Browser is set, session calls are handed to it; otherwise
 * the session is loaded through a tool procedure and cached in _SessionInfo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Forms
{
    /// <summary>
    /// 웹서비스 접속, 세션, 컴포넌트 정보를 가진 기본 폼
    /// </summary>
    public class BaseForm : Form
    {
        public string UserID { get; set; } = "";
        public IBrowser Browser { get; set; }
        public WebServiceBase ServiceBase { get; set; }
        public WebServiceBusiness ServiceBusiness { get; set; }
        /// <summary>
        /// 컴포넌트(팝업, 콤보 등) 정의
        /// </summary>
        public DataTable ComponentInfo { get; set; } = new DataTable();
        /// <summary>
        /// Data 형식 컴포넌트의 데이터 (ComponentCode 별)
        /// </summary>
        public DataTable ComponentData { get; set; } = new DataTable();

        protected string _ServerName = "";
        protected string _ServerDomain = "";
        protected string _ServerVitualPath = "";
        /// <summary>
        /// Filled only by SessionRefresh when there is no Browser, and read as a single row.
        /// </summary>
        private DataTable _SessionInfo;

        public bool ServiceChange(string _Name, string _Domain, string _VirtualPath)
        {
            _ServerName = _Name;
            _ServerDomain = _Domain;
            _ServerVitualPath = _VirtualPath;
            ServiceBase = new WebServiceBase(_Name, _Domain, _VirtualPath);
            ServiceBusiness = new WebServiceBusiness(_Name, _Domain, _VirtualPath);
            // Always returns true; only the stored settings and the two new client objects change.
            return true;
        }

        /// <summary>
        /// 업무 SP 를 바로 실행한다.
        /// </summary>
        public DBResultInfo ExecuteProcQuery(string _QueryType, string _ProcName, DataTable _dtPara)
        {
            // Errors come back inside the DBResultInfo rather than being thrown, unlike the tool
            // queries below.
            return DBResultInfo.GetDBResultlnfo(ServiceBusiness.ExecuteProcQuery(_QueryType, _ProcName, _dtPara, new DataSet()));
        }

        /// <summary>
        /// 툴 SP 를 실행하고 첫번째 결과 테이블을 돌려준다. 오류면 예외.
        /// </summary>
        private DataTable ToolQuery(string _ProcName, DataTable _dtPara)
        {
            // "Q" is the query type used for every tool procedure here.
            DataSet ds = ServiceBase.ToolExecuteProcQuery("Q", _ProcName, _dtPara, new DataSet());
            return ResultTable(ds);
        }

        private static DataTable ResultTable(DataSet ds)
        {
            DBResultInfo info = DBResultInfo.GetDBResultlnfo(ds);
            // Turns a failed result into an exception carrying its ErrorMsg, so callers such as
            // SessionRefresh and ComponentInfoAndDataLoad fail instead of storing a bad table.
            if (!info.OK) throw new Exception(info.ErrorMsg);
            // Throws if the DataSet has no tables.
            return ds.Tables[0];
        }

        /// <summary>
        /// 세션 정보(UserID, UserName, UserType, UserGroup, GroupName). 브라우저가 있으면 브라우저에 묻는다.
        /// </summary>
        public string GetSessionInfo(string Name)
        {
            if (Browser != null) return Browser.GetSessionInfo(Name);
            // Returns "" when the session has not been loaded, has no rows, or lacks the column.
            // For example, asking for "UserName" before SessionRefresh yields "".
            if (_SessionInfo == null || _SessionInfo.Rows.Count == 0 || !_SessionInfo.Columns.Contains(Name)) return "";
            return _SessionInfo.Rows[0][Name].ToString();
        }

        public void SessionRefresh()
        {
            if (Browser != null)
            {
                Browser.SessionRefresh();
                // With a Browser, the local cache is left untouched.
                return;
            }
            DataTable dt = DBParameter.MakeDefaultTable();
            // Sends UserID as a string parameter of size 20.
            DBParameter.Add(ref dt, "UserID", typeof(string), 20, UserID);
            _SessionInfo = ToolQuery("BP_SessionInfo", dt);
        }

        public void ComponentInfoAndDataLoad()
        {
            ComponentInfo = ToolQuery("BP_ComponentInfo_Q", DBParameter.MakeDefaultTable());
            // The two tables are loaded one after the other; if the first query throws, both
            // properties keep their previous tables.
            ComponentData = ToolQuery("BP_ComponentData_Q", DBParameter.MakeDefaultTable());
        }

        /// <summary>
        /// 컴포넌트 정의(Query, Proc, Data)에 따라 바인딩 데이터를 읽는다.
        /// </summary>
        public DataTable GetBindingDataSource(string Name, string AddWhereQuery)
        {
            // Takes the first definition whose ComponentCode equals Name exactly.
            DataRow info = ComponentInfo.Rows.Cast<DataRow>().FirstOrDefault(r => r["ComponentCode"].ToString() == Name);
            if (info == null) throw new Exception("컴포넌트 정보가 없습니다 : " + Name);

            switch (info["DataLoadType"].ToString())
            {
                case "Query":
                    string where = info["SQLWHERE"].ToString();
                    // Appends the caller's condition, and starts the clause when the definition
                    // has none. SQLWHERE "" with "X=1" gives " WHERE X=1"; SQLWHERE "WHERE A=0"
                    // with the same condition gives "WHERE A=0 AND X=1".
                    if (!SF.IsNullOrEmpty(AddWhereQuery)) where += (SF.IsNullOrEmpty(where) ? " WHERE " : " AND ") + AddWhereQuery;
                    return ResultTable(ServiceBusiness.ExecuteQuery(info["SQLSELECT"] + " " + where + " " + info["SQLORDER"]));
                case "Proc":
                    // For Proc components, SQLSELECT holds the procedure name, which is called
                    // with only the default parameters.
                    return ResultTable(ServiceBusiness.ExecuteProcQuery("Q", info["SQLSELECT"].ToString(), DBParameter.MakeDefaultTable(), new DataSet()));
                default:
                    DataTable dt = ComponentData.Clone();
                    // Single quotes in Name are doubled so the code stays one string literal in
                    // the filter expression. Clone copied only the schema, so the matching rows
                    // are imported here.
                    foreach (DataRow row in ComponentData.Select("ComponentCode = '" + Name.Replace("'", "''") + "'")) dt.ImportRow(row);
                    // The code column is dropped so that only the component's own columns remain.
                    dt.Columns.Remove("ComponentCode");
                    return dt;
            }
        }
    }
}
