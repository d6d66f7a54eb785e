/*
 * Runs the browser's data calls through the IBrowser interface of a Main window opened for user
 * "dev": procedure and SQL queries and saves, saving a DataSet's changed rows, the tool and user
 * database calls, cached binding sources, and the error window. Each test writes only rows whose
 * ItemCode starts with T, or the TEST group, and Dispose deletes exactly those before closing the
 * window, so every test expects to start from a database without them. Tests in this assembly
 * never run in parallel, so they don't see one another's rows.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Rallelix.Framework.Browser;
using Rallelix.Framework.Forms;
using Rallelix.Framework.Library;
using Xunit;

namespace Rallelix.Tests
{
    /// <summary>
    /// The browser's data calls as a screen makes them, through IBrowser on Main, against the stand-in.
    /// </summary>
    public class DataServiceTests : IDisposable
    {
        /// <summary>
        /// The user-database calls connect with this string directly, yet their rows are read back
        /// and cleaned up through the browser's own calls, so these tests only hold if both reach
        /// the same database.
        /// </summary>
        const string UserDB = "Server=127.0.0.1;Port=3306;Database=rallelix;User ID=rallelix;Password=rallelix";
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own Main
        /// window.
        /// </summary>
        readonly Main main = UI.OpenMain("dev");
        IBrowser Browser { get { return main; } }

        public void Dispose()
        {
            DataSet ds = null;
            // Runs after every test, passed or failed, with both deletes sent in one call.
            Browser.ExecuteSave("DELETE FROM Items WHERE ItemCode LIKE 'T%'; DELETE FROM UserGroups WHERE GroupCode = 'TEST'", ref ds);
            main.Dispose();
        }

        DataTable Items(string where)
        {
            DataSet ds = null;
            // The condition is pasted into the SQL as it is, so callers pass literal text; a
            // failing query stops the test with the database's own message.
            DBResultInfo info = Browser.ExecuteQuery("SELECT ItemCode, ItemName, Qty FROM Items WHERE " + where + " ORDER BY ItemCode", ref ds);
            Assert.True(info.OK, info.ErrorMsg);
            return ds.Tables[0];
        }

        static DataTable Params(params object[] nameValues)
        {
            DataTable dt = DBParameter.MakeDefaultTable();
            // Arguments come in name/value pairs, each added as a string parameter of size 100;
            // Params("ItemName", "테스트") gives one row, and an odd count runs past the end of the
            // array.
            for (int i = 0; i < nameValues.Length; i += 2) DBParameter.Add(ref dt, (string)nameValues[i], typeof(string), 100, nameValues[i + 1]);
            return dt;
        }

        [Fact]
        public void ProcedureQueryAndSave()
        {
            DataSet ds = new DataSet();
            DBResultInfo info = Browser.ExecuteProcSave("S", "BP_Item_S", Params("ItemCode", "T01", "ItemName", "테스트품목", "Qty", "7"), ref ds);
            Assert.True(info.OK, info.ErrorMsg);

            // Only T01, saved just above, is expected to match the name "테스트".
            info = Browser.ExecuteProcQuery("Q", "BP_Item_Q", Params("ItemName", "테스트"), ref ds);
            Assert.Equal(1, info.ResultRow);
            Assert.Equal("T01", ds.Tables[0].Rows[0]["ItemCode"]);

            // type "I" goes straight through the base form, which hands back only the result info
            DataSet untouched = new DataSet();
            // ResultRow still counts the row found, though nothing is put into the DataSet.
            info = Browser.ExecuteProcQuery("I", "BP_Item_Q", Params("ItemName", "테스트"), ref untouched);
            Assert.Equal(1, info.ResultRow);
            Assert.Empty(untouched.Tables);
        }

        [Fact]
        public void SqlQueryAndSave()
        {
            DataSet ds = null;
            // The INSERT has no column list, so it relies on Items holding ItemCode, ItemName and
            // Qty in that order.
            Assert.True(Browser.ExecuteSave("INSERT INTO Items VALUES ('T10', 'SQL품목', 3)", ref ds).OK);
            Assert.Equal("SQL품목", Items("ItemCode = 'T10'").Rows[0]["ItemName"]);
        }

        [Fact]
        public void AutoSaveWritesAddedChangedAndDeletedRows()
        {
            DataSet ds0 = null;
            Browser.ExecuteSave("INSERT INTO Items VALUES ('T20', '바꿀것', 1), ('T21', '지울것', 1)", ref ds0);
            DataSet ds = new DataSet();
            // Copy is needed because a DataTable can belong to only one DataSet; rows come sorted
            // by code, so Rows[0] is T20 and Rows[1] is T21.
            DataTable items = Items("ItemCode LIKE 'T2%'").Copy();
            ds.Tables.Add(items);
            items.Rows[0]["ItemName"] = "바뀜";
            items.Rows[1].Delete();
            // After these edits the table holds one modified, one deleted and one added row, which
            // a single ExecuteSaveAuto call is to write.
            items.Rows.Add("T22", "추가", 5);

            DBResultInfo info = Browser.ExecuteSaveAuto(CommandType.StoredProcedure, "BP_Item_S", ref ds);
            Assert.True(info.OK, info.ErrorMsg);
            // T21 is gone, T20 carries its new name and T22 is new.
            Assert.Equal(new[] { "T20:바뀜", "T22:추가" }, Items("ItemCode LIKE 'T2%'").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));

            DataSet text = new DataSet();
            DataTable t = Items("ItemCode = 'T22'").Copy();
            text.Tables.Add(t);
            t.Rows[0]["Qty"] = 9;
            // In Text mode the statement's @ names are the table's column names, each bound to
            // that row's value.
            Assert.True(Browser.ExecuteSaveAuto(CommandType.Text, "UPDATE Items SET Qty = @Qty WHERE ItemCode = @ItemCode", ref text).OK);
            Assert.Equal(9, Items("ItemCode = 'T22'").Rows[0]["Qty"]);
        }

        [Fact]
        public void ToolProcedureReadsTheToolDatabase()
        {
            DataSet ds = new DataSet();
            // BP_SessionInfo runs against the tool database and is expected to return user1's
            // group.
            DBResultInfo info = Browser.ToolExecuteProcQuery("Q", "BP_SessionInfo", Params("UserID", "user1"), ref ds);
            Assert.Equal("영업팀", ds.Tables[0].Rows[0]["GroupName"]);
        }

        [Fact]
        public void UserDatabaseCallsRunByKind()
        {
            DataSet ds = new DataSet();
            Assert.True(Browser.UserExecuteSave(DBKind.MySql, UserDB, "INSERT INTO Items VALUES ('T30', '사용자DB', 1)", ref ds).OK);
            Assert.True(Browser.UserExecuteProcSave(DBKind.MySql, UserDB, "S", "BP_Item_S", Params("ItemCode", "T31", "ItemName", "사용자DB", "Qty", "2"), ref ds).OK);
            // The two rows are T30 from the SQL insert and T31 from the procedure.
            Assert.Equal(2, Browser.UserExecuteProcQuery(DBKind.MySql, UserDB, "Q", "BP_Item_Q", Params("ItemName", "사용자DB"), ref ds).ResultRow);

            Assert.Equal(2, Browser.UserExecuteQuery(DBKind.MySql, UserDB, "SELECT * FROM Items WHERE ItemName = '사용자DB'", ref ds).ResultRow);
            // ds now holds the SELECT's rows; whichever came first is marked deleted for the next
            // save.
            ds.Tables[0].Rows[0].Delete();
            Assert.True(Browser.UserExecuteSaveAuto(DBKind.MySql, UserDB, CommandType.StoredProcedure, "BP_Item_S", ref ds).OK);
            // Only the other row remains.
            Assert.Single(Items("ItemName = '사용자DB'").Rows);

            // An Oracle call is expected to come back as a failed result naming Oracle, not as an
            // exception.
            DBResultInfo other = Browser.UserExecuteQuery(DBKind.Oracle, UserDB, "SELECT 1", ref ds);
            Assert.False(other.OK);
            Assert.Contains("Oracle", other.ErrorMsg);
        }

        [Fact]
        public void BindingDataSourceIsCachedUntilForced()
        {
            // CB_GROUP starts with two groups.
            Assert.Equal(2, Browser.GetBindingDataSource("CB_GROUP", "").Rows.Count);
            DataSet ds = null;
            Browser.ExecuteSave("INSERT INTO UserGroups VALUES ('TEST', '테스트팀')", ref ds);
            // Still two: the first call's rows are cached, so the inserted group isn't seen.
            Assert.Equal(2, Browser.GetBindingDataSource("CB_GROUP", "").Rows.Count);
            // Passing true reloads from the database and refreshes the cache, which later calls
            // without it then return.
            Assert.Equal(3, Browser.GetBindingDataSource("CB_GROUP", "", true).Rows.Count);
            Assert.Equal(3, Browser.GetBindingDataSource("CB_GROUP", "").Rows.Count);
            // The filter narrows the returned rows to the inserted group.
            Assert.Single(Browser.GetBindingDataSource("CB_GROUP", "GroupCode = 'TEST'").Rows);
            // Another key has its own rows.
            Assert.Equal(2, Browser.GetBindingDataSource("POP_USE", "").Rows.Count);
        }

        [Fact]
        public void BadStatementComesBackAsAnError()
        {
            DataSet ds = null;
            DBResultInfo info = Browser.ExecuteQuery("SELECT * FROM NoSuchTable", ref ds);
            Assert.False(info.OK);
            Assert.Contains("NoSuchTable", info.ErrorMsg);
            // ErrorQuery carries the failing statement as sent.
            Assert.Equal("SELECT * FROM NoSuchTable", info.ErrorQuery);
            // Dialogs closes the error window and keeps its texts, which must hold the title, the
            // table and the error code.
            var dialogs = UI.Dialogs(() => Browser.ShowErrorWindow(info));
            Assert.Contains(dialogs, d => d.Contains("Database Error") && d.Contains("NoSuchTable") && d.Contains(info.ErrorCode));
        }

        [Fact]
        public void ErrorWindowClosesByItselfAfterItsTime()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The rescue timer closes any ErrorWindow after five seconds, so the call can't block
            // forever if the window stays open.
            Timer rescue = new Timer { Interval = 5000 };
            rescue.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<ErrorWindow>().ToArray()) f.Close(); };
            rescue.Start();
            Browser.ShowErrorWindow(new InvalidOperationException("자동 닫힘"), 1);
            rescue.Dispose();
            // The call blocks while the window is open; a time between 0.9 and 4 seconds shows the
            // window closed after its one-second time rather than by the rescue.
            Assert.InRange(watch.ElapsedMilliseconds, 900, 4000);
        }
    }
}
