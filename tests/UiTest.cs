using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;
using Xunit;

// The program keeps its choices in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 志愿参谋.Tests
{
    /// <summary>
    /// Each test runs in a working folder that holds the stand-in database made from
    /// stubs/database.sql, as the program's own folder does, and closes the forms it opened.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        static UiTest()
        {
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database.sql"));
            string dir = Path.Combine(Path.GetTempPath(), "zhiyuan-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            using (SqliteConnection conn = new SqliteConnection("Data Source=高考志愿数据库.mdb"))
            {
                conn.Open();
                SqliteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        protected static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Calls a control's protected On... method, as a user's mouse would.</summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        protected static void Pump(Func<bool> until)
        {
            for (int i = 0; i < 50 && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(40);
            }
        }

        /// <summary>
        /// Runs the action; each modal window that it opens is handed to onDialog, then closed.
        /// Returns the titles of those windows.
        /// </summary>
        protected static List<string> WithDialogs(Action action, Action<Form> onDialog = null)
        {
            List<string> titles = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    titles.Add(form.Text);
                    if (onDialog != null) onDialog(form);
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return titles;
        }

        /// <summary>Opens 主窗口, lets choose set it up, then presses 开始查询.</summary>
        protected static 主窗口 Search(Action<主窗口> choose = null)
        {
            主窗口 form = new 主窗口();
            form.Show();
            if (choose != null) choose(form);
            Find<Button>(form, "button_下一步1").PerformClick();
            return form;
        }

        protected static List<string> Column(主窗口 form, int index)
        {
            return Find<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[index].Value.ToString()).ToList();
        }
    }
}
