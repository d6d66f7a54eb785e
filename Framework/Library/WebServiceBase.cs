/*
 * SOAP client proxies for the framework web service. Each method passes its arguments to
 * SoapHttpClientProtocol.Invoke under its operation name and casts element 0 of the returned array
 * to its own result type. WebServiceBase holds the server fields and the tool-level calls:
 * connection test, file download, update check, updater download and tool procedure query.
 * WebServiceBusiness adds the business database calls and the User variants, which also take a
 * database kind and a connection string. The constructor derives Url from the domain and virtual
 * path.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Rallelix.Framework.Library
{
    /// <summary>
    /// 프레임워크 ASP.NET 웹서비스(도메인/가상경로/Service.asmx)에 접속하는 SOAP 프록시
    /// </summary>
    [WebServiceBinding(Name = "FrameworkService", Namespace = Ns)]
    public class WebServiceBase : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each SOAP action is Ns followed by the operation name, so this value has to match the
        /// service's namespace for any call to be matched on the server.
        /// </summary>
        protected const string Ns = "http://tempuri.org/";

        /// <summary>
        /// These fields keep the constructor arguments as given. Url is computed only in the
        /// constructor, so changing them later does not move the endpoint.
        /// </summary>
        public string _Name = "";
        public string _Domain = "";
        public string _VitualPath = "";

        public WebServiceBase(string _name, string _domain, string _virtualPath)
        {
            _Name = _name;
            _Domain = _domain;
            _VitualPath = _virtualPath;
            // Trailing slashes on the domain and slashes at both ends of the path are dropped, so
            // a domain ending in "/" and path "/rallelix/" give the domain, then
            // "/rallelix/Service.asmx". A null domain or path throws here.
            Url = _domain.TrimEnd('/') + "/" + _virtualPath.Trim('/') + "/Service.asmx";
        }

        [SoapDocumentMethod(Ns + "Test")]
        public string Test()
        {
            // Invoke returns the response's values as an array, and element 0 is the operation's
            // return value.
            return (string)Invoke("Test", new object[0])[0];
        }

        [SoapDocumentMethod(Ns + "AssemblyDownload")]
        public object[] AssemblyDownload(string vitualPath, string filePath, DateTime version)
        {
            // The response is passed back as an untyped object array, so callers must index its
            // elements themselves. The version argument is the caller's copy time, sent for
            // comparison.
            return (object[])Invoke("AssemblyDownload", new object[] { vitualPath, filePath, version })[0];
        }

        [SoapDocumentMethod(Ns + "UpdateCheck")]
        public bool UpdateCheck(string vitualPath, DataTable files)
        {
            // files describes the caller's local copies; the service compares them and answers
            // with a single flag.
            return (bool)Invoke("UpdateCheck", new object[] { vitualPath, files })[0];
        }

        /// <summary>
        /// The return attribute names the XML element the result is read from. Here and below it is
        /// the operation name followed by Result.
        /// </summary>
        [SoapDocumentMethod(Ns + "UpdateDownloadUpdater")]
        [return: XmlElement("UpdateDownloadUpdaterResult")]
        public DataTable UpdateDownloadUpdater(string vitualPath, DataTable files)
        {
            return (DataTable)Invoke("UpdateDownloadUpdater", new object[] { vitualPath, files })[0];
        }

        [SoapDocumentMethod(Ns + "ToolExecuteProcQuery")]
        [return: XmlElement("ToolExecuteProcQueryResult")]
        public DataSet ToolExecuteProcQuery(string queryType, string procName, DataTable parameters, DataSet data)
        {
            // The argument order is the same as in ExecuteProcQuery below: query type, procedure
            // name, the parameter table built by DBParameter, and a DataSet.
            return (DataSet)Invoke("ToolExecuteProcQuery", new object[] { queryType, procName, parameters, data })[0];
        }
    }

    /// <summary>
    /// 업무 DB 와 사용자 DB 호출을 더한 웹서비스 프록시
    /// </summary>
    [WebServiceBinding(Name = "FrameworkService", Namespace = Ns)]
    public class WebServiceBusiness : WebServiceBase
    {
        /// <summary>
        /// Adds no state; it passes the server fields to the base class, so Url is built the same
        /// way.
        /// </summary>
        public WebServiceBusiness(string _name, string _domain, string _virtualPath) : base(_name, _domain, _virtualPath)
        {
        }

        [SoapDocumentMethod(Ns + "ExecuteProcQuery")]
        [return: XmlElement("ExecuteProcQueryResult")]
        public DataSet ExecuteProcQuery(string queryType, string procName, DataTable parameters, DataSet data)
        {
            // The result DataSet is what DBResultInfo.GetDBResultlnfo reads for the status table
            // and the first result table's row count.
            return (DataSet)Invoke("ExecuteProcQuery", new object[] { queryType, procName, parameters, data })[0];
        }

        [SoapDocumentMethod(Ns + "ExecuteProcSave")]
        [return: XmlElement("ExecuteProcSaveResult")]
        public DataSet ExecuteProcSave(string queryType, string procName, DataTable parameters, DataSet data)
        {
            return (DataSet)Invoke("ExecuteProcSave", new object[] { queryType, procName, parameters, data })[0];
        }

        [SoapDocumentMethod(Ns + "ExecuteQuery")]
        [return: XmlElement("ExecuteQueryResult")]
        public DataSet ExecuteQuery(string query)
        {
            // The query text is sent as is, with no parameter table.
            return (DataSet)Invoke("ExecuteQuery", new object[] { query })[0];
        }

        [SoapDocumentMethod(Ns + "ExecuteSave")]
        [return: XmlElement("ExecuteSaveResult")]
        public DataSet ExecuteSave(string query)
        {
            return (DataSet)Invoke("ExecuteSave", new object[] { query })[0];
        }

        [SoapDocumentMethod(Ns + "ExecuteSaveAuto")]
        [return: XmlElement("ExecuteSaveAutoResult")]
        public DataSet ExecuteSaveAuto(CommandType commandType, string procName, DataSet data)
        {
            // Unlike the procedure calls, this takes a CommandType instead of a query type and no
            // parameter table. data carries the rows to be saved.
            return (DataSet)Invoke("ExecuteSaveAuto", new object[] { commandType, procName, data })[0];
        }

        [SoapDocumentMethod(Ns + "UserExecuteProcQuery")]
        [return: XmlElement("UserExecuteProcQueryResult")]
        public DataSet UserExecuteProcQuery(DBKind dbKind, string connectionString, string queryType, string procName, DataTable parameters, DataSet data)
        {
            // The User variants put dbKind and connectionString ahead of the same arguments as the
            // matching business call, so the target database is named per call.
            return (DataSet)Invoke("UserExecuteProcQuery", new object[] { dbKind, connectionString, queryType, procName, parameters, data })[0];
        }

        [SoapDocumentMethod(Ns + "UserExecuteProcSave")]
        [return: XmlElement("UserExecuteProcSaveResult")]
        public DataSet UserExecuteProcSave(DBKind dbKind, string connectionString, string queryType, string procName, DataTable parameters, DataSet data)
        {
            return (DataSet)Invoke("UserExecuteProcSave", new object[] { dbKind, connectionString, queryType, procName, parameters, data })[0];
        }

        [SoapDocumentMethod(Ns + "UserExecuteQuery")]
        [return: XmlElement("UserExecuteQueryResult")]
        public DataSet UserExecuteQuery(DBKind dbKind, string connectionString, string query)
        {
            return (DataSet)Invoke("UserExecuteQuery", new object[] { dbKind, connectionString, query })[0];
        }

        [SoapDocumentMethod(Ns + "UserExecuteSave")]
        [return: XmlElement("UserExecuteSaveResult")]
        public DataSet UserExecuteSave(DBKind dbKind, string connectionString, string query)
        {
            return (DataSet)Invoke("UserExecuteSave", new object[] { dbKind, connectionString, query })[0];
        }

        [SoapDocumentMethod(Ns + "UserExecuteSaveAuto")]
        [return: XmlElement("UserExecuteSaveAutoResult")]
        public DataSet UserExecuteSaveAuto(DBKind dbKind, string connectionString, CommandType commandType, string procName, DataSet data)
        {
            return (DataSet)Invoke("UserExecuteSaveAuto", new object[] { dbKind, connectionString, commandType, procName, data })[0];
        }
    }
}
