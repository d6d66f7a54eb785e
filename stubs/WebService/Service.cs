// Stand-in of the framework's ASP.NET web service: file store for screens and updates, and database calls on MariaDB
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using MySqlConnector;

namespace Rallelix.Stubs.WebService;

[ServiceContract(Namespace = "http://tempuri.org/")]
public class Service
{
    readonly IConfiguration _config;
    readonly string _contentRoot;

    public Service(IConfiguration config, IWebHostEnvironment env)
    {
        _config = config;
        _contentRoot = env.ContentRootPath;
    }

    string Tool => _config.GetConnectionString("Tool");
    string Business => _config.GetConnectionString("Business");

    [OperationContract]
    public string Test() => "OK";

    // ---- file store: <FileStore>/<vitualPath>/...

    [OperationContract]
    public object[] AssemblyDownload(string vitualPath, string filePath, DateTime version)
    {
        try
        {
            var file = Inside(Root(vitualPath), filePath);
            if (!File.Exists(file)) return new object[] { true, "FileNotExists", Array.Empty<byte>(), DateTime.MinValue };
            var time = Sec(File.GetLastWriteTime(file));
            if (time <= Sec(version)) return new object[] { true, "LastVersion", Array.Empty<byte>(), time };
            return new object[] { true, "Download", File.ReadAllBytes(file), time };
        }
        catch (Exception e)
        {
            return new object[] { false, e.Message, Array.Empty<byte>(), DateTime.MinValue };
        }
    }

    [OperationContract]
    public bool UpdateCheck(string vitualPath, DataTable files)
    {
        var root = Root(vitualPath);
        if (!Directory.Exists(root)) return false;
        foreach (var file in Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories))
        {
            var rel = Path.GetRelativePath(root, file).Replace('\\', '/');
            if (rel.StartsWith("FormAssembly/", StringComparison.OrdinalIgnoreCase)
                || rel.Equals(Updater, StringComparison.OrdinalIgnoreCase)
                || Path.GetFileName(rel).StartsWith('.')) continue;
            var theirs = CallerVersion(files, rel);
            if (theirs == null || Sec(File.GetLastWriteTime(file)) > theirs) return true;
        }
        return false;
    }

    const string Updater = "RallelixUpdater.exe";

    [OperationContract]
    [return: XmlElement("UpdateDownloadUpdaterResult")]
    public DataTable UpdateDownloadUpdater(string vitualPath, DataTable files)
    {
        var table = new DataTable("UpdateFiles");
        table.Columns.Add("FileName", typeof(string));
        table.Columns.Add("UpdateYN", typeof(string));
        table.Columns.Add("Assembly", typeof(byte[]));
        table.Columns.Add("Version", typeof(DateTime));
        var file = Path.Combine(Root(vitualPath), Updater);
        if (File.Exists(file))
        {
            var time = Sec(File.GetLastWriteTime(file));
            var theirs = CallerVersion(files, Updater);
            if (theirs == null || theirs < time) table.Rows.Add(Updater, "Y", File.ReadAllBytes(file), time);
            else table.Rows.Add(Updater, "N", Array.Empty<byte>(), time);
        }
        table.AcceptChanges();
        return table;
    }

    string Root(string vitualPath)
    {
        var store = Path.GetFullPath(Path.Combine(_contentRoot, _config["FileStore"] ?? "store"));
        return Inside(store, vitualPath);
    }

    // resolves rel (slashes either way) under root, refusing anything that escapes it
    static string Inside(string root, string rel)
    {
        root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar);
        var full = Path.GetFullPath(Path.Combine(root, (rel ?? "").Replace('\\', '/').TrimStart('/')));
        if (full != root && !full.StartsWith(root + Path.DirectorySeparatorChar))
            throw new UnauthorizedAccessException("파일 저장소 밖의 경로입니다: " + rel);
        return full;
    }

    // the caller's version of store-relative path rel: its FileName equals rel or ends with "/" + rel
    static DateTime? CallerVersion(DataTable files, string rel)
    {
        if (files == null || !files.Columns.Contains("FileName")) return null;
        foreach (DataRow row in files.Rows)
        {
            if (row.RowState == DataRowState.Deleted) continue;
            var name = row["FileName"].ToString().Replace('\\', '/');
            if (!name.Equals(rel, StringComparison.OrdinalIgnoreCase) && !name.EndsWith("/" + rel, StringComparison.OrdinalIgnoreCase)) continue;
            var v = files.Columns.Contains("Version") ? row["Version"] : null;
            return v is DateTime d ? Sec(d) : DateTime.TryParse(v?.ToString(), out d) ? Sec(d) : DateTime.MinValue;
        }
        return null;
    }

    // local time cut to whole seconds
    static DateTime Sec(DateTime d)
    {
        if (d.Kind == DateTimeKind.Utc) d = d.ToLocalTime();
        return new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond);
    }

    // ---- database calls (the procedure calls also carry the caller's DataSet, "data", which they do not read)

    [OperationContract]
    [return: XmlElement("ToolExecuteProcQueryResult")]
    public DataSet ToolExecuteProcQuery(string queryType, string procName, DataTable parameters, [XmlElement("data")] DataSet data)
        => Sql.Proc(Tool, false, queryType, procName, parameters);

    [OperationContract]
    [return: XmlElement("ExecuteProcQueryResult")]
    public DataSet ExecuteProcQuery(string queryType, string procName, DataTable parameters, [XmlElement("data")] DataSet data)
        => Sql.Proc(Business, false, queryType, procName, parameters);

    [OperationContract]
    [return: XmlElement("ExecuteProcSaveResult")]
    public DataSet ExecuteProcSave(string queryType, string procName, DataTable parameters, [XmlElement("data")] DataSet data)
        => Sql.Proc(Business, true, queryType, procName, parameters);

    [OperationContract]
    [return: XmlElement("ExecuteQueryResult")]
    public DataSet ExecuteQuery(string query) => Sql.Query(Business, query);

    [OperationContract]
    [return: XmlElement("ExecuteSaveResult")]
    public DataSet ExecuteSave(string query) => Sql.Save(Business, query);

    [OperationContract]
    [return: XmlElement("ExecuteSaveAutoResult")]
    public DataSet ExecuteSaveAuto(string commandType, string procName, [XmlElement("data")] DataSet data)
        => Sql.SaveAuto(Business, commandType, procName, data);

    [OperationContract]
    [return: XmlElement("UserExecuteProcQueryResult")]
    public DataSet UserExecuteProcQuery(string dbKind, string connectionString, string queryType, string procName, DataTable parameters, [XmlElement("data")] DataSet data)
        => User(dbKind) ?? Sql.Proc(connectionString, false, queryType, procName, parameters);

    [OperationContract]
    [return: XmlElement("UserExecuteProcSaveResult")]
    public DataSet UserExecuteProcSave(string dbKind, string connectionString, string queryType, string procName, DataTable parameters, [XmlElement("data")] DataSet data)
        => User(dbKind) ?? Sql.Proc(connectionString, true, queryType, procName, parameters);

    [OperationContract]
    [return: XmlElement("UserExecuteQueryResult")]
    public DataSet UserExecuteQuery(string dbKind, string connectionString, string query)
        => User(dbKind) ?? Sql.Query(connectionString, query);

    [OperationContract]
    [return: XmlElement("UserExecuteSaveResult")]
    public DataSet UserExecuteSave(string dbKind, string connectionString, string query)
        => User(dbKind) ?? Sql.Save(connectionString, query);

    [OperationContract]
    [return: XmlElement("UserExecuteSaveAutoResult")]
    public DataSet UserExecuteSaveAuto(string dbKind, string connectionString, string commandType, string procName, [XmlElement("data")] DataSet data)
        => User(dbKind) ?? Sql.SaveAuto(connectionString, commandType, procName, data);

    // null for a supported kind, else the error result
    static DataSet User(string dbKind) => string.Equals(dbKind, "MySql", StringComparison.OrdinalIgnoreCase)
        ? null : Sql.Result(new DataSet(), false, "-1", "지원하지 않는 DB 종류입니다: " + dbKind, "");
}
