using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calmetia.Tests
{
    /// <summary>
    /// Starts the SQL Server replacement on a free loopback port with a fresh database for the
    /// run, and points the program's connection string at it.
    /// </summary>
    public sealed class Server : IDisposable
    {
        private readonly Process process;

        public Server()
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            string root = here;
            while (!File.Exists(Path.Combine(root, "Calmetia.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string configuration = new DirectoryInfo(here).Parent.Name;
            string dll = Path.Combine(root, "stubs", "SqlServer", "bin", configuration, "net10.0", "SqlServer.dll");
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string db = Path.Combine(Path.GetTempPath(), "calmetia-" + Guid.NewGuid().ToString("N") + ".db");
            process = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", dll, port, db, Path.Combine(root, "src", "Database1.sql")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.StandardOutput.ReadLine();
            ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=Database1;User ID=sa;Password=calmetia";
            // The reports' layouts are read from the current folder, as in the program's own.
            Environment.CurrentDirectory = here;
        }

        /// <summary>Runs one statement and returns its first value.</summary>
        public static object Sql(string sql)
        {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    [CollectionDefinition("db")]
    public class Db : ICollectionFixture<Server>
    {
    }

    /// <summary>
    /// Plays the user at the program's windows: reaches into a form's controls and handlers,
    /// and answers the modal windows that a handler opens.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Each message box shown, as "caption|text".</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The name typed into the next file dialog.</summary>
        public static string File;

        public static T Get<T>(object form, string name)
        {
            Type t = form.GetType();
            while (t.GetField(name, Any) == null)
                t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(form);
        }

        public static void Call(object form, string handler)
        {
            try
            {
                form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs action. Message boxes are recorded and closed, and file dialogs get File. The
        /// first other window that opens is handed to inWindow, and closed after it.
        /// </summary>
        public static void Run(Action action, Action<Form> inWindow = null)
        {
            Messages.Clear();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    FieldInfo owner = f.GetType().GetField("owner", Any);
                    if (text != null)
                    {
                        Messages.Add(f.Text + "|" + text.GetValue(f));
                        f.Close();
                    }
                    else if (owner != null)
                    {
                        object dialog = owner.GetValue(f);
                        try
                        {
                            Get<ComboBox>(dialog, "fileNameComboBox").Text = File;
                            Get<Button>(dialog, "openSaveButton").PerformClick();
                        }
                        catch (Exception e) { failure = e; f.Close(); }
                    }
                    else if (inWindow != null && f.Modal)
                    {
                        Action<Form> step = inWindow;
                        inWindow = null;
                        try { step(f); }
                        catch (Exception e) { failure = e; }
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
                throw failure;
        }
    }
}
