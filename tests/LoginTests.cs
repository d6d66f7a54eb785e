/*
 * Tests the login form built from Server.cfg in the program folder: Open shows it, waits until its
 * _GWBase field is set, then types the ID and password, and each test presses the login button by
 * calling its handler. Results are read from the form's _OK, UserID and server path, from the
 * message boxes that pop up, and from Application.cfg, which a successful login writes. One test
 * instead starts a copy of the built program in its own process.
 */
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Rallelix.Framework.Browser;
using Rallelix.Framework.Controls;
using Xunit;

namespace Rallelix.Tests
{
    public class LoginTests
    {
        static LoginForm Open(string id, string password)
        {
            LoginForm login = new LoginForm(UtilBrowser.LoadConfigFile(Application.StartupPath, "Server.cfg"));
            login.Show();
            UI.Wait(() => login._GWBase != null);
            UI.Get<TextBoxDev>(login, "txtUserID").Text = id;
            UI.Get<TextBoxDev>(login, "txtPasswd").Text = password;
            return login;
        }

        [Fact]
        public void RightPasswordLogsInAndSavesTheUser()
        {
            LoginForm login = Open("dev", "dev123");
            Assert.Equal("127.0.0.1", UI.Get<TextBoxDev>(login, "txtIP").Text);
            // A right login shows no message box at all.
            Assert.Empty(UI.Dialogs(() => UI.Click(login, "btnLogin_Click")));
            Assert.True(login._OK);
            Assert.Equal("dev", login.UserID);
            Assert.Equal("rallelix", login._ServerVitualPath);
            DataSet saved = UtilBrowser.LoadConfigFile(Application.StartupPath, "Application.cfg");
            // The login saved the user and the chosen server name.
            Assert.Equal("dev", saved.Tables[0].Rows[0]["userid"]);
            Assert.Equal("Local", saved.Tables[0].Rows[0]["server"]);
        }

        [Fact]
        public void UnreachableIpAddressStillShowsTheLoginForm()
        {
            // The program runs from a copy of its folder whose IpCheckUrl points at a closed port.
            string dir = Path.Combine(Path.GetTempPath(), "rallelix-ip-test");
            // A folder left from an earlier run is removed first, since File.Copy throws when the
            // target file already exists.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            // Only the top-level files of the build folder are copied.
            foreach (string file in Directory.GetFiles(Path.Combine(UI.Root, "src/bin/Debug/net48")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            string config = Path.Combine(dir, "RennoRio.exe.config");
            string text = File.ReadAllText(config);
            // Checks that the address is there, or the Replace below would change nothing and the
            // program would reach the working check.
            Assert.Contains("127.0.0.1:5080/rallelix/ip.php", text);
            File.WriteAllText(config, text.Replace("127.0.0.1:5080/rallelix/ip.php", "127.0.0.1:1/ip.php"));
            using (Process program = Process.Start(new ProcessStartInfo("mono", "RennoRio.exe") { WorkingDirectory = dir, UseShellExecute = false }))
            {
                // Still running after five seconds means it stayed on the login form rather than
                // exiting; it is killed so it doesn't outlive the test.
                bool running = !program.WaitForExit(5000);
                if (running) program.Kill();
                Assert.True(running);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            LoginForm login = Open("user1", "wrong");
            var dialogs = UI.Dialogs(() => UI.Click(login, "btnLogin_Click"));
            Assert.Contains(dialogs, d => d.Contains("아이디 비밀번호를 확인하세요!"));
            Assert.False(login._OK);
            // A refused login leaves the form open, so the test closes it.
            login.Close();
        }

        [Fact]
        public void EmptyIdIsRefused()
        {
            LoginForm login = Open("", "x");
            var dialogs = UI.Dialogs(() => UI.Click(login, "btnLogin_Click"));
            Assert.Contains(dialogs, d => d.Contains("ID를 입력하세요"));
            Assert.False(login._OK);
            login.Close();
        }
    }
}
