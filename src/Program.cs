using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Rallelix.Framework.Browser
{
    static class Program
    {
        /// <summary>
        /// 서버 목록을 읽어 로그인하고, 로그인에 성공하면 업데이트를 확인한 뒤 메인 브라우저를 띄운다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DataSet dsServer = UtilBrowser.LoadConfigFile(Application.StartupPath, "Server.cfg");
            LoginForm login = new LoginForm(dsServer);
            Application.Run(login);
            if (!login._OK) return;

            // 업데이터를 최신으로 받고, 프로그램 파일에 업데이트가 있으면 업데이터를 실행하고 끝낸다.
            UtilBrowser util = new UtilBrowser(login._GWBase);
            util.UpdateDownloadUpdater(Application.StartupPath);
            if (util.UpdateCheck(Application.StartupPath))
            {
                Process.Start(Path.Combine(Application.StartupPath, "RallelixUpdater.exe"));
                return;
            }

            Main main = new Main();
            main.UserID = login.UserID;
            main.ServiceChange(login._ServerName, login._ServerDomain, login._ServerVitualPath);
            Application.Run(main);
        }
    }
}
