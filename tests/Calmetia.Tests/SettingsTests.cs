/*
 * Tests Home's password, connection-string, about and help windows, along with the Login form, by
 * clicking menu items and handlers through the Ui helpers. Each check reads the message text shown
 * and, where relevant, the users table or the config file. Open hands the opened window to a
 * callback and then requires that window to be disposed. The password tests reset users to a
 * single admin/admin row and set Global.accountname before changing anything.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmetia.Tests
{
    [Collection("db")]
    public class SettingsTests
    {
        static void Open(string item, Action<Form> inWindow = null)
        {
            Form shown = null;
            using (Home h = new Home())
            {
                // A null callback is passed on unchanged; otherwise the window is recorded for the
                // disposal check.
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, item).PerformClick(), inWindow == null ? null : new Action<Form>(f => { shown = f; inWindow(f); }));
                // A window left undisposed ends the program when the finalizer reaches it.
                Assert.True(shown == null || shown.IsDisposed);
            }
        }

        static string Change(Form f, string current, string next, string repeat)
        {
            Ui.Get<TextBox>(f, "textBox1").Text = current;
            Ui.Get<TextBox>(f, "textBox2").Text = next;
            Ui.Get<TextBox>(f, "textBox3").Text = repeat;
            Ui.Run(() => Ui.Call(f, "button1_Click"));
            // Single fails the test unless the click showed exactly one message.
            return Ui.Messages.Single();
        }

        static List<string> LogIn(string pass)
        {
            using (Login l = new Login())
            {
                Ui.Get<TextBox>(l, "textBox1").Text = "admin";
                Ui.Get<TextBox>(l, "textBox2").Text = pass;
                Ui.Run(() => Ui.Call(l, "button1_Click"));
                // An empty list means the login went through without any error box.
                return Ui.Messages;
            }
        }

        static void Save(string shown, string typed)
        {
            Open("config_menuitem", f =>
            {
                // The field must first show the connection string currently in use, which lets the
                // second Save confirm the first one took effect.
                Assert.Equal(shown, Ui.Get<TextBox>(f, "textBox1").Text);
                Ui.Get<TextBox>(f, "textBox1").Text = typed;
                Ui.Run(() => Ui.Call(f, "button1_Click"));
                Assert.Equal("سیستم مدیریت کانون|عملیات ذخیره تنظیمات با موفقیت انجام گرفت", Ui.Messages.Single());
            });
        }

        [Fact]
        public void ChangedPasswordLogsIn()
        {
            Server.Sql("delete from users; insert into users (username, password) values ('admin', 'admin')");
            Global.accountname = "admin";
            Open("pass_menuitem", f => Assert.Equal("سیستم مدیریت کانون|عملیات تغییر کلمه عبور با موفقیت انجام گرفت", Change(f, "admin", "new", "new")));
            // Server.Sql returns the single value the query selects.
            Assert.Equal("new", Server.Sql("select password from users"));
            Assert.Empty(LogIn("new"));
            // Puts the admin password back for tests that log in with it later.
            Server.Sql("update users set password='admin'");
        }

        [Fact]
        public void PasswordRefusesEmptyWrongAndDifferent()
        {
            Server.Sql("delete from users; insert into users (username, password) values ('admin', 'admin')");
            Global.accountname = "admin";
            Open("pass_menuitem", f =>
            {
                // An empty repeat is refused even though the current password is right.
                Assert.Equal("خطا|لطفاً تمامی فیلد ها را تکمیل فرمائید", Change(f, "admin", "new", ""));
                Assert.Equal("خطا|کلمه عبور فعلی اشتباه است", Change(f, "wrong", "new", "new"));
                Assert.Equal("خطا|کلمه عبور جدید و تکرار آن یکسان نیستند", Change(f, "admin", "new", "other"));
            });
            // None of the three refused attempts may have changed the stored password.
            Assert.Equal("admin", Server.Sql("select password from users"));
        }

        [Fact]
        public void SavedConnectionStringIsUsedNext()
        {
            Server.Sql("delete from users; insert into users (username, password) values ('admin', 'admin')");
            // The config file's text is kept so the finally block can restore it exactly.
            string file = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath, text = File.ReadAllText(file);
            // The bad string points at port 1 on the loopback address with a one-second timeout,
            // so the failing login returns fast.
            string good = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, bad = "Data Source=127.0.0.1,1;Connect Timeout=1";
            try
            {
                Save(good, bad);
                // The new string must reach the config file on disk, not only the in-memory
                // settings.
                Assert.Contains(bad, File.ReadAllText(file));
                Assert.Equal(new[] { "خطا|اتصال به پایگاه داده با شکست مواجه شد" }, LogIn("admin"));
                Save(bad, good);
                Assert.Empty(LogIn("admin"));
            }
            finally
            {
                // Restoring both the file and the in-memory string keeps a failed assertion from
                // breaking the database connection for later tests.
                File.WriteAllText(file, text);
                ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString = good;
            }
        }

        [Fact]
        public void AboutShowsHomesTexts()
        {
            using (Home h = new Home())
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "about_menuitem").PerformClick(), f =>
                {
                    for (int i = 1; i <= 3; i++)
                        Assert.Equal(Ui.Get<Label>(h, "label3" + (i + 5)).Text, Ui.Get<Label>(f, "label" + i).Text);
                    Ui.Get<Button>(f, "button1").PerformClick();
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                });
        }

        [Fact]
        public void HelpShowsTheGuide()
        {
            Open("help_menuitem");
            // Only the start of the guide text is checked.
            Assert.StartsWith("راهنمای برنامه|فایل : جستجوی دانش آموزان", Ui.Messages.Single());
        }
    }
}
