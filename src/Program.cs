using System;
using System.Data;
using System.Windows.Forms;

namespace Rallelix.Framework.Browser
{
    static class Program
    {
        /// <summary>
        /// 서버 목록을 읽어 로그인하고, 로그인에 성공하면 메인 브라우저를 띄운다.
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

            Main main = new Main();
            main.UserID = login.UserID;
            main.ServiceChange(login._ServerName, login._ServerDomain, login._ServerVitualPath);
            Application.Run(main);
        }
    }
}
