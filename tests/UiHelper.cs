using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rallelix.Tests
{
    /// <summary>
    /// Drives forms as a user would: calls their own handlers and answers the message boxes they open.
    /// </summary>
    static class UI
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(Any).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(field);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Pumps messages until the condition holds (or the time is up).
        /// </summary>
        public static bool Wait(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Runs the action; every modal window it opens (message box, error window, dialog) is recorded
        /// as its title and texts, then closed.
        /// </summary>
        public static List<string> Dialogs(Action action)
        {
            List<string> seen = new List<string>();
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Modal).ToArray())
                {
                    seen.Add(f.Text + "|" + string.Join("|", Texts(f)));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        static IEnumerable<string> Texts(Form f)
        {
            foreach (FieldInfo field in f.GetType().GetFields(Any | BindingFlags.DeclaredOnly))
                if (field.FieldType == typeof(string)) yield return (string)field.GetValue(f);
            foreach (Control c in Descendants(f)) yield return c.Text;
        }

        /// <summary>
        /// The main window as the start makes it: user ID, the Local server, shown, with its Menu tab open.
        /// </summary>
        public static Rallelix.Framework.Browser.Main OpenMain(string userID)
        {
            var main = new Rallelix.Framework.Browser.Main();
            main.UserID = userID;
            main.ServiceChange("Local", "http://127.0.0.1:5080", "rallelix");
            main.Show();
            Assert.True(Wait(() => Tabs(main).TabCount > 0 && MenuForm(main).Controls.Count > 0));
            return main;
        }

        /// <summary>
        /// The repository's folder (the tests run from tests/bin/Debug/net48).
        /// </summary>
        public static string Root
        {
            get { return System.IO.Path.GetFullPath(System.IO.Path.Combine(Application.StartupPath, "../../../..")); }
        }

        public static TabControl Tabs(Form main)
        {
            return Get<TabControl>(main, "BrowserTab");
        }

        public static Form MenuForm(Form main)
        {
            return (Form)Tabs(main).TabPages[0].Controls[0];
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) yield return d;
            }
        }
    }
}
