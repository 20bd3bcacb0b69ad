using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;

namespace BelviTor.Tests
{
    /// <summary>
    /// A server with the master database and client SGN1, as frmMain has them once a client is
    /// chosen.
    /// </summary>
    public class SignServer : EmptyServer
    {
        public const string Client = "SGN1";

        public SignServer()
        {
            Database.CreateMasterDB();
            Database.CreateClientDB(Client);
            // No reflectometer is wired to this machine.
            Registration.SetConfigValue("REFLECT_COMM", "None", "BelviTor.exe");
        }
    }

    /// <summary>
    /// Reaches the controls of a form or user control and clicks them the way a user does.
    /// </summary>
    public static class Kit
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethods(Any | BindingFlags.Static).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        /// <summary>Raises Click as a mouse click does, on whichever tab the control stands.</summary>
        public static void Click(object o, string name)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(F<Control>(o, name), new object[] { EventArgs.Empty });
        }

        public static void DoubleClick(object o, string name)
        {
            typeof(Control).GetMethod("OnDoubleClick", Any).Invoke(F<Control>(o, name), new object[] { EventArgs.Empty });
        }

        /// <summary>Hosts the control on a shown form, as a tab of frmMain does.</summary>
        public static Form Host(Control c)
        {
            var f = new Form { Width = 1000, Height = 720 };
            c.Size = new System.Drawing.Size(969, 650);
            f.Controls.Add(c);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Answers the next modal dialog titled title (a timer on the UI thread, as the dialog's
        /// own loop runs it).
        /// </summary>
        public static void Answer(string title, Action<Form> act)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Text == title && x.Visible);
                if (f == null) return;
                t.Stop();
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        /// <summary>Answers a myMessageBox with the button of that name (btnOK, btnYes, btnNo).</summary>
        public static void Press(string title, string button)
        {
            Answer(title, f => ((Button)f.Controls.Find(button, true)[0]).PerformClick());
        }

        public static int Count(string sql)
        {
            var stmt = Database.GetClientStmt(SignServer.Client);
            try
            {
                stmt.DoSQL(sql);
                return stmt.ifetch("n");
            }
            finally
            {
                stmt.Close();
            }
        }
    }
}
