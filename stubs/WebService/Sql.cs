// Stand-in database layer: procedure calls, SQL text and row saves on MariaDB, each answer ending with a DBResultInfo table
using System.Data;
using MySqlConnector;

namespace Rallelix.Stubs.WebService;

public static class Sql
{
    // procedure call; values come from the parameter table's rows (Name, ParamName, Type, Size, Value)
    public static DataSet Proc(string cs, bool save, string queryType, string procName, DataTable parameters)
        => Run(cs, save, (cmd, ds) =>
        {
            Prepare(cmd, procName, queryType, name => FromTable(parameters, name));
            Fill(cmd, ds);
        });

    public static DataSet Query(string cs, string query)
        => Run(cs, false, (cmd, ds) => { cmd.CommandText = query; Fill(cmd, ds); });

    public static DataSet Save(string cs, string query)
        => Run(cs, true, (cmd, ds) => { cmd.CommandText = query; cmd.ExecuteNonQuery(); });

    // every added, modified or deleted row of every table, all in one transaction
    public static DataSet SaveAuto(string cs, string commandType, string procName, DataSet data)
        => Run(cs, true, (cmd, ds) =>
        {
            if (commandType != "StoredProcedure" && commandType != "Text")
                throw new ArgumentException("지원하지 않는 commandType입니다: " + commandType);
            foreach (DataTable table in data?.Tables ?? new DataSet().Tables)
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState is not (DataRowState.Added or DataRowState.Modified or DataRowState.Deleted)) continue;
                    var deleted = row.RowState == DataRowState.Deleted;
                    var version = deleted ? DataRowVersion.Original : DataRowVersion.Current;
                    if (commandType == "StoredProcedure")
                        Prepare(cmd, procName, deleted ? "D" : "S",
                            name => table.Columns.Contains(name) ? row[table.Columns[name], version] : null);
                    else
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = procName;
                        foreach (DataColumn c in table.Columns)
                            cmd.Parameters.AddWithValue("@" + c.ColumnName, row[c, version]);
                    }
                    cmd.ExecuteNonQuery();
                }
        });

    // opens the connection (and a transaction when saving), runs the work, and turns any error into an OK=false answer
    static DataSet Run(string cs, bool transaction, Action<MySqlCommand, DataSet> work)
    {
        var cmd = new MySqlCommand();
        MySqlConnection con = null;
        try
        {
            con = new MySqlConnection(cs);
            con.Open();
            cmd.Connection = con;
            if (transaction) cmd.Transaction = con.BeginTransaction();
            var ds = new DataSet();
            work(cmd, ds);
            cmd.Transaction?.Commit();
            return Result(ds, true, "", "", "");
        }
        catch (Exception e)
        {
            try { cmd.Transaction?.Rollback(); } catch { }
            var code = e is MySqlException m ? m.Number.ToString() : "-1";
            return Result(new DataSet(), false, code, e.Message, cmd.CommandText ?? "");
        }
        finally
        {
            con?.Dispose();
        }
    }

    static void Fill(MySqlCommand cmd, DataSet ds) => new MySqlDataAdapter(cmd).Fill(ds);

    // CALL proc(@p0, @p1, ...) with one value per routine parameter p_X, in order:
    // the query type for p_QueryType, else value(X), else NULL
    static void Prepare(MySqlCommand cmd, string procName, string queryType, Func<string, object> value)
    {
        var parts = (procName ?? "").Split('.');
        cmd.Parameters.Clear();
        cmd.CommandText = "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS"
            + " WHERE SPECIFIC_SCHEMA = COALESCE(@schema, DATABASE()) AND SPECIFIC_NAME = @name"
            + " AND ROUTINE_TYPE = 'PROCEDURE' AND PARAMETER_MODE IS NOT NULL ORDER BY ORDINAL_POSITION";
        cmd.Parameters.AddWithValue("@schema", parts.Length > 1 ? parts[0] : null);
        cmd.Parameters.AddWithValue("@name", parts[^1]);
        var names = new List<string>();
        using (var reader = cmd.ExecuteReader())
            while (reader.Read()) names.Add(reader.GetString(0));
        cmd.Parameters.Clear();
        for (var i = 0; i < names.Count; i++)
        {
            var name = names[i].StartsWith("p_", StringComparison.OrdinalIgnoreCase) ? names[i][2..] : names[i];
            var v = name.Equals("QueryType", StringComparison.OrdinalIgnoreCase) ? queryType : value(name);
            cmd.Parameters.AddWithValue("@p" + i, v ?? DBNull.Value);
        }
        cmd.CommandText = "CALL " + string.Join(".", parts.Select(p => "`" + p.Replace("`", "``") + "`"))
            + "(" + string.Join(", ", names.Select((_, i) => "@p" + i)) + ")";
    }

    static object FromTable(DataTable parameters, string name)
    {
        if (parameters == null || !parameters.Columns.Contains("Name") || !parameters.Columns.Contains("Value")) return null;
        foreach (DataRow row in parameters.Rows)
            if (row.RowState != DataRowState.Deleted && string.Equals(row["Name"]?.ToString(), name, StringComparison.OrdinalIgnoreCase))
                return row["Value"];
        return null;
    }

    public static DataSet Result(DataSet ds, bool ok, string code, string msg, string query)
    {
        var t = ds.Tables.Add("DBResultInfo");
        t.Columns.Add("OK", typeof(bool));
        t.Columns.Add("ErrorCode", typeof(string));
        t.Columns.Add("ErrorMsg", typeof(string));
        t.Columns.Add("ErrorQuery", typeof(string));
        t.Rows.Add(ok, code, msg, query);
        ds.AcceptChanges();
        return ds;
    }
}
