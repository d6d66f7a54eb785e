/*
 * Runs each web service call on a background thread while the calling UI thread keeps pumping
 * messages. Every public method wraps one WebServiceBusiness call in a lambda and passes it to
 * Run. Run starts the thread, shows the wait cursor, polls until the thread ends, restores the
 * cursor and rethrows any error on the caller's thread. The result replaces the caller's DataSet
 * through the ref parameter.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Forms
{
    /// <summary>
    /// 웹서비스 호출을 작업 스레드에서 실행하고, 끝날 때까지 화면 메시지를 처리하면서 기다린다.
    /// </summary>
    public class DataProcessor
    {
        private readonly Form _Owner;
        private readonly WebServiceBusiness _Service;

        public DataProcessor(Form _owner, string _Name, string _Domain, string _VirtualPath)
        {
            _Owner = _owner;
            _Service = new WebServiceBusiness(_Name, _Domain, _VirtualPath);
        }

        public void ExecuteProcQuery(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
        {
            // Copied to a local because a lambda cannot capture a ref parameter.
            DataSet data = _dsData;
            _dsData = Run(() => _Service.ExecuteProcQuery(_QueryType, _ProcName, _dtPara, data));
        }

        public void ExecuteProcSave(string _QueryType, string _ProcName, DataTable _dtPara, ref DataSet _dsData)
        {
            DataSet data = _dsData;
            _dsData = Run(() => _Service.ExecuteProcSave(_QueryType, _ProcName, _dtPara, data));
        }

        public void ExecuteQuery(string _Query, ref DataSet _dsData)
        {
            // The incoming DataSet is not sent; it is only replaced by the result.
            _dsData = Run(() => _Service.ExecuteQuery(_Query));
        }

        public void ExecuteSave(string _Query, ref DataSet _dsData)
        {
            _dsData = Run(() => _Service.ExecuteSave(_Query));
        }

        /// <summary>
        /// DataSet 의 추가/수정/삭제 행만 보낸다.
        /// </summary>
        public void ExecuteSaveAuto(CommandType _CmdType, string _ProcName, ref DataSet _dsData)
        {
            // GetChanges returns null when there are no added, modified or deleted rows, so an
            // empty DataSet is sent in that case.
            DataSet changes = _dsData.GetChanges() ?? new DataSet();
            _dsData = Run(() => _Service.ExecuteSaveAuto(_CmdType, _ProcName, changes));
        }

        public void UserExecuteQuery(DBKind _DbKind, string _ConnectionString, string _Query, ref DataSet _dsData)
        {
            _dsData = Run(() => _Service.UserExecuteQuery(_DbKind, _ConnectionString, _Query));
        }

        public void UserExecuteSaveAuto(DBKind _DbKind, string _ConnectionString, CommandType _CmdType, string _ProcName, ref DataSet _dsData)
        {
            DataSet changes = _dsData.GetChanges() ?? new DataSet();
            _dsData = Run(() => _Service.UserExecuteSaveAuto(_DbKind, _ConnectionString, _CmdType, _ProcName, changes));
        }

        private DataSet Run(Func<DataSet> call)
        {
            DataSet result = null;
            Exception error = null;
            Thread worker = new Thread(() =>
            {
                try { result = call(); }
                catch (Exception ex) { error = ex; }
            });
            // A background thread does not keep the process alive if the application exits in the
            // middle of a call.
            worker.IsBackground = true;
            Cursor cursor = _Owner.Cursor;
            _Owner.Cursor = Cursors.WaitCursor;
            try
            {
                // Waits 20 ms at a time and runs Application.DoEvents between waits, so the form
                // repaints and other event handlers can run before this call returns.
                worker.Start();
                while (!worker.Join(20)) Application.DoEvents();
            }
            finally
            {
                // Restores the previous cursor even if starting the thread fails.
                _Owner.Cursor = cursor;
            }
            // A failure inside the call surfaces here, on the calling thread, as the same
            // exception object.
            if (error != null) throw error;
            return result;
        }
    }
}
