/*
 * Helpers for the client shell: static methods read and write XML config files under a base folder
 * as DataSets, and instance methods use a web service object to load form and popup assemblies and
 * keep local files current. LoadAssembly builds a module path; in live mode LoadAssemblyFile has
 * AssemblyDownload refresh the file first, then loads it and creates an instance of the type named
 * after the file. UpdateCheck sends the name and last write time of every local file except the
 * updater. UpdateDownloadUpdater sends only the updater and writes back the file the server marks.
 * The instance methods need GWBase set, which the second constructor enforces.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Browser
{
    /// <summary>
    /// 브라우저 전용 유틸
    /// </summary>
    public class UtilBrowser
    {
        /// <summary>
        /// Skipped by UpdateCheck with a case-insensitive compare, and the only file listed by
        /// UpdateDownloadUpdater.
        /// </summary>
        private string UpdaterFileName = "RallelixUpdater.exe";
        /// <summary>
        /// ASP.NET WEB Service 에 접속할수 있는 객체
        /// </summary>
        public WebServiceBase GWBase = null;

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public UtilBrowser()
        {
        }
        /// <summary>
        /// WebService 를 이용하는 생성자
        /// </summary>
        /// <param name="_GWBase"></param>
        public UtilBrowser(WebServiceBase _GWBase)
        {
            // Rejected up front because every instance method calls through GWBase.
            if (_GWBase == null) throw new Exception("GWBase 가 NULL 일수 없습니다.");
            this.GWBase = _GWBase;
        }
        /// <summary>
        /// WinForm App. 환경으로 부터 Config 를 읽어서 DataSet으로 변환한다.
        /// </summary>
        /// <param name="_BasePath">Config File 경로</param>
        /// <param name="_ConfigFile">Config File명</param>
        /// <returns>DataSet</returns>
        public static DataSet LoadConfigFile(string _BasePath, string _ConfigFile)
        {
            if (SF.IsNullOrEmpty(_BasePath)) throw new Exception("실행경로가 없습니다.");
            if (SF.IsNullOrEmpty(_ConfigFile)) throw new Exception("환경설정 파일명이 없습니다.");

            // Joined with a backslash, so _BasePath must not end in one, e.g. C:\App and
            // Application.cfg give C:\App\Application.cfg.
            string sBasePath = _BasePath + "\\" + _ConfigFile;
            // The name without extension is used only in the missing-file message.
            string sConfigName = Path.GetFileNameWithoutExtension(sBasePath);

            if (!File.Exists(sBasePath)) throw new Exception("환경설정 파일(" + sConfigName + ")이 없습니다.\n경로 : " + sBasePath);
            DataSet ds = new DataSet();
            // ReadXml infers tables from the file, so callers get whatever tables and columns the
            // XML holds.
            ds.ReadXml(sBasePath);
            return ds;
        }
        
        /// <summary>
        /// 환경설정 파일을 저장한다.
        /// </summary>
        /// <param name="_BasePath">실행경로"\"앞에 \붙이기</param>
        /// <param name="_ConfigFile">파일명.cfg</param>
        /// <param name="_dsConfig">저장할 데이터셋</param>
        public static bool SaveConfigFile(string _BasePath, string _ConfigFile, DataSet _dsConfig)
        {
            if (SF.IsNullOrEmpty(_BasePath)) throw new Exception("실행경로가 없습니다.");
            if (SF.IsNullOrEmpty(_ConfigFile)) throw new Exception("환경설정 파일명이 없습니다.");
            string sBasePath = _BasePath + "\\" + _ConfigFile;

            if (File.Exists(sBasePath))
            {
                // Clears attributes such as read-only so WriteXml can overwrite the existing file.
                File.SetAttributes(sBasePath, FileAttributes.Normal);
            }
            // Write errors reach the caller, and true is returned only after a successful write.
            try
            {
                // 신규 파일 생성 or 기존 파일 덮어쓰기
                _dsConfig.WriteXml(sBasePath);
            }
            catch (Exception err)
            {
                throw err;
            }
            return true;
        }

        /// <summary>
        /// 라이브러리를 읽어서 Object에 할당한다.
        /// </summary>
        /// <param name="eFormType">폼 형식(FormType.POPUP, FormType.FORMASSEMBLY)</param>
        /// <param name="Live">운영/개발(true/false)</param>
        /// <param name="ModuleID">폼의 경우 경로별 그루핑, 팝업은 ModuleID 폴더안에 있는지 없는지 체크</param>
        /// <param name="FileName">읽어들일 라이브러리 파일명</param>
        /// <param name="obj">할당할 Object</param>
        public void LoadAssembly(FormType eFormType, bool Live, string ModuleID, string FileName, ref object obj)
        {
            string sModulePath = "";
            try
            {
                // Any other FormType loads nothing and leaves obj unchanged.
                switch (eFormType){
                    case FormType.Form:
                        // Only live mode builds a folder under the startup path; otherwise
                        // sModulePath stays empty and FileName is used as given.
                        if (Live) // 운영시
                        {
                            // Forms get one subfolder per ModuleID, e.g. ModuleID AB and FileName
                            // X.dll give <startup>\FormAssembly\Form\AB\X.dll.
                            sModulePath = Application.StartupPath + "\\FormAssembly\\Form\\" + ModuleID + "\\";
                            // Created so the download step can write into it.
                            if (!Directory.Exists(sModulePath)) Directory.CreateDirectory(sModulePath);
                        }
                        LoadAssemblyFile(sModulePath + FileName, ref obj, Live);
                        sModulePath = null;
                        break;
                    case FormType.Popup:
                        if (Live) // 운영시
                        {
                            sModulePath = Application.StartupPath + "\\FormAssembly\\Popup\\";
                            // Popups use a ModuleID subfolder only when ModuleID is non-empty.
                            if (ModuleID != "") sModulePath = sModulePath + ModuleID + "\\";
                            if (!Directory.Exists(sModulePath)) Directory.CreateDirectory(sModulePath);
                        }
                        LoadAssemblyFile(sModulePath + FileName, ref obj, Live);
                        sModulePath = null;
                        break;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sModulePath = null;
            }
        }

        private void LoadAssemblyFile(string strFilePath, ref object obj, bool _Live)
        {
            FileStream fs = null;
            byte[] ba = null;

            try
            {
                // Removing the startup path gives the part AssemblyDownload appends back to it,
                // e.g. \FormAssembly\Form\AB\X.dll.
                if (_Live)AssemblyDownload(Application.StartupPath, strFilePath.Replace(Application.StartupPath, ""));

                if (!File.Exists(strFilePath)) throw new Exception(strFilePath + "라이브러리 파일이 없습니다.");

                // The whole file is read into memory before loading.
                fs = new FileStream(strFilePath, FileMode.Open);
                ba = new byte[fs.Length];
                fs.Read(ba, 0, ba.Length);
                fs.Close();
                
                // In live mode the file is deleted after reading and loaded from the bytes, so
                // each live load needs the download to supply it again; in development mode it is
                // loaded from its path and kept.
                if (_Live) File.Delete(strFilePath);

                Assembly a;
                if (!_Live)
                    a = Assembly.LoadFile(strFilePath);
                else
                    a = Assembly.Load(ba);

                // The type name is the file name without extension, looked up ignoring case with
                // no namespace added, e.g. Ns.Form1.dll is searched as type Ns.Form1.
                string sTypeName = Path.GetFileNameWithoutExtension(strFilePath);
                Type t = a.GetType(sTypeName, false, true);
                if (t == null) throw new Exception("형식을 찾을 수 없습니다.");

                // Needs a public parameterless constructor; the instance goes back through obj.
                obj = Activator.CreateInstance(t);

                a = null;
                t = null;
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                if (fs != null) fs.Dispose();
                if (ba != null) ba = null;
            }
        }

        // Browser를 실행하고 있는 Application의 경로를 찾아서 작업하도록 수정!
        /// <summary>
        /// 지정된 파일의 다운로드를 수행한다.
        /// </summary>
        /// <param name="_BasePath">실행경로</param>
        /// <param name="_FilePath">부분경로</param>
        /// <returns></returns>
        public bool AssemblyDownload(string _BasePath, string _FilePath)
        {
            // 로컬파일이 없으면 서버에 해당 파일이 있는지 확인
            Object[] chk = GWBase.AssemblyDownload(GWBase._VitualPath, _FilePath, File.GetLastWriteTime(_BasePath + _FilePath));

            // The reply array holds a success flag, status text, file bytes and, when a file is
            // sent, its timestamp at index 3.
            bool bDown = (bool)chk[0];
            string sResult = (string)chk[1];
            byte[] bFile = (byte[])chk[2];
            // A false flag turns the status text into an exception.
            if (!bDown) throw new Exception(sResult);
            // These statuses write nothing and return true; when the server has no file,
            // LoadAssemblyFile's existence check reports it.
            if (sResult == "FileNotExists" || sResult == "LastVersion")
            {
                return true;
            }
            else
            {
                // Any other status overwrites the local file only when bytes arrived, and stamps
                // the server's time so the next comparison sees it as current.
                if (bFile.Length > 0)
                {
                    FileStream fs = new FileStream(_BasePath + _FilePath, FileMode.Create);
                    fs.Write(bFile, 0, bFile.Length);
                    fs.Close();
                    fs.Dispose();
                    DateTime ver = (DateTime)chk[3];
                    File.SetLastWriteTime(_BasePath + _FilePath, ver);
                }
                return true;
                
            }
        }

        // Browser를 실행하고 있는 Application의 경로를 찾아서 작업하도록 수정!
        /// <summary>
        /// 프로그램을 실행할 경로상 모든 파일을 체크하여 최신버전이 아니면 업데이트를 시도한다.
        /// 단, RallelixUpdater.exe는 체크하지않는다.
        /// </summary>
        /// <param name="_BasePath">실행경로</param>
        /// <returns>True/False</returns>
        public bool UpdateCheck(string _BasePath)
        {
            //현재폴더에 있는 파일중 RallelixUpdater.exe 제외 전체 파일
            DataTable dtFiles = new DataTable("CurrentFiles");
            dtFiles.Columns.Add("FileName", typeof(string));
            dtFiles.Columns.Add("Version", typeof(DateTime));

            // Only top-level files of the base folder are listed, plus everything below a runtimes
            // subfolder when it exists.
            string[] files = Directory.GetFiles(_BasePath);

            string runtimesPath = Path.Combine(_BasePath, "runtimes");
            if (Directory.Exists(runtimesPath))
            {
                var files2 = Directory.GetFiles(runtimesPath, "*", SearchOption.AllDirectories);
                files = files.Concat(files2).ToArray();
            }

            foreach (string targetFile in files)
            {
                string fileName = Path.GetFileName(targetFile);
                // Names are sent relative to the base folder, e.g. <base>\runtimes\win\a.dll
                // becomes runtimes\win\a.dll; this needs _BasePath without a trailing backslash.
                string relativePath = targetFile.Replace(_BasePath + "\\", "");

                // 업데이터 파일 제외
                if (fileName.ToUpper() == UpdaterFileName.ToUpper())
                {
                    continue;
                }
                
                DataRow row = dtFiles.NewRow();
                dtFiles.Rows.Add(row);
                row["FileName"] = relativePath;
                // The last write time is the version the server compares.
                row["Version"] = File.GetLastWriteTime(targetFile);

            }

            // 전체파일의 이름과 버전을 서버로 넘겨서 업데이트해야할 파일 목록을 받는다.
            // 서버는 SendFile 테이블을 이용하여 업데이트 목록을 전송한다.
            return GWBase.UpdateCheck(GWBase._VitualPath, dtFiles);
        }

        /// <summary>
        /// Asks the server whether the updater itself needs replacing and writes the first file it
        /// marks with UpdateYN Y; true means a file was written, false means an empty reply or
        /// nothing to update.
        /// </summary>
        public bool UpdateDownloadUpdater(string _BasePath)
        {
            // 중요 : 업데이터와 DB스크립트 초기화되면 안 됨.
            DataTable dtFiles = new DataTable("CurrentFiles");
            dtFiles.Columns.Add("FileName", typeof(string));
            dtFiles.Columns.Add("Version", typeof(DateTime));

            // 업데이트만 수행하기 위해 이를 처리함.
            string[] files = Directory.GetFiles(_BasePath, UpdaterFileName);

            // The table holds at most one row, and none when the updater file is absent.
            foreach (string targetFile in files)
            {
                string fileName = Path.GetFileName(targetFile);
                DataRow row = dtFiles.NewRow();
                dtFiles.Rows.Add(row);
                row["FileName"] = fileName;
                row["Version"] = File.GetLastWriteTime(targetFile);
            }

            // 전체파일의 이름과 버전을 서버로 넘겨서 업데이트해야할 파일 목록을 받는다.
            // 서버는 SendFile 테이블을 이용하여 업데이트 목록을 전송한다.
            DataTable returnTable = GWBase.UpdateDownloadUpdater(GWBase._VitualPath, dtFiles);

            if (returnTable.Rows.Count == 0)
            {
                return false;
            }

            foreach (DataRow row in returnTable.Rows)
            {
                if (row["UpdateYN"].ToString() == "Y")
                {
                    string fileName = row["FileName"].ToString();
                    string targetPath = Path.Combine(_BasePath, fileName);
                    // Path.Combine with a rooted or dotted name can resolve outside _BasePath, so
                    // the write is refused unless the full path stays inside it.
                    if (!IsInsideFolder(_BasePath, targetPath)) throw new Exception("업데이트 파일 경로가 올바르지 않습니다.\n파일 : " + fileName);

                    FileUtils.Write((byte[])row["Assembly"], targetPath);
                    // Stamps the server's version time so the next check sees the file as current.
                    File.SetLastWriteTime(targetPath, (DateTime)row["Version"]);

                    // Only the first row marked Y is written.
                    return true;
                }
            }

            return false;
        }

        private static bool IsInsideFolder(string _BasePath, string _TargetPath)
        {
            // A trailing separator is added to the base so a sibling folder sharing its prefix is
            // rejected, e.g. base C:\App rejects C:\App2\x but accepts C:\App\x; case is ignored.
            string baseFull = Path.GetFullPath(_BasePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string targetFull = Path.GetFullPath(_TargetPath);
            return targetFull.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }
    }
}
