/*
 * Checks Home's startup labels against seeded counts, a backup-and-restore round trip, the help
 * panel shown on hover, and the login dialog. The tests share the database through the db
 * collection, so each one clears the tables it reads before seeding them.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Calmetia.Tests
{
    [Collection("db")]
    public class HomeTests
    {
        [Fact]
        public void LabelsShowTheUserTheDateAndTheCounts()
        {
            Server.Sql("delete from students; delete from poshtiban; delete from library");
            // The third student has no code, so the expected count of 2 shows that only students
            // with a code are counted.
            Server.Sql("insert into students (stcode, stname) values ('1', 'علی'); insert into students (stcode, stname) values ('2', 'رضا'); insert into students (stname) values ('بی کد')");
            Server.Sql("insert into poshtiban (tcode) values ('7'); insert into library (stcode) values ('1'); insert into library (stcode) values ('2')");
            Global.accountname = "admin";
            using (Home h = new Home())
            {
                h.Show();
                Assert.Equal("کاربر جاری : admin", Ui.Get<Label>(h, "label3").Text);
                Assert.Equal("تعداد دانش آموزان : 2", Ui.Get<Label>(h, "label4").Text);
                Assert.Equal("تعداد پشتیبان ها : 1", Ui.Get<Label>(h, "label5").Text);
                Assert.Equal("تعداد کتابخانه : 2", Ui.Get<Label>(h, "label6").Text);
                // Only the Persian-calendar year and the slash after it are checked, because the
                // month and day depend on the day the test runs.
                Assert.StartsWith("تاریخ : " + new PersianCalendar().GetYear(DateTime.Now) + "/", Ui.Get<Label>(h, "label1").Text);
            }
        }

        [Fact]
        public void RestoreBringsBackARowDeletedAfterTheBackup()
        {
            // One known row serves as the marker that the restore must bring back.
            Server.Sql("delete from poshtiban; insert into poshtiban (tcode) values ('backed')");
            using (Home h = new Home())
            {
                // Each run gets its own temporary file name, so a backup left by an earlier run
                // can't satisfy the restore.
                Ui.File = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bak");
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "bak_menuitem").PerformClick());
                Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات پشتیبان گیری با موفقیت انجام گرفت" }, Ui.Messages);
                // Deleting the marker after the backup means the value read next can only have
                // come back from the backup file.
                Server.Sql("delete from poshtiban");
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "res_menuitem").PerformClick());
                Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات بازگردانی با موفقیت انجام گرفت" }, Ui.Messages);
                Assert.Equal("backed", Server.Sql("select tcode from poshtiban"));
                // A file with the .bak extension but plain text in it must make the restore fail
                // with the error message instead of the success one.
                Ui.File = Ui.File + ".text.bak";
                File.WriteAllText(Ui.File, "not a backup");
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "res_menuitem").PerformClick());
                Assert.Equal(new[] { "خطا|عملیات بازگردانی با شکست مواجه شد" }, Ui.Messages);
                // The database is multi-user again: a second connection, as from another computer, gets in.
                using (SqlConnection other = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString + ";Pooling=false"))
                    other.Open();
            }
        }

        [Fact]
        public void HoverShowsHelpAndExitCloses()
        {
            using (Home h = new Home())
            {
                h.Show();
                GroupBox help = Ui.Get<GroupBox>(h, "groupBox11");
                // Hovering over button12 shows groupBox11, and label50 holds that button's help
                // text.
                Ui.Call(h, "button12_MouseHover");
                Assert.True(help.Visible);
                Assert.StartsWith("جهت نمایش گزارش مختلف", Ui.Get<Label>(h, "label50").Text);
                Ui.Call(h, "button12_MouseLeave");
                Assert.False(help.Visible);
                Ui.Get<ToolStripMenuItem>(h, "exit_menuitem").PerformClick();
                // Either outcome of the exit item passes: the window is disposed, or it is only
                // hidden.
                Assert.True(h.IsDisposed || !h.Visible);
            }
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndSetsTheUser()
        {
            using (Login l = new Login())
            {
                // Cleared first, so the final assertion can only pass if this login set the
                // account name.
                Global.accountname = null;
                Ui.Get<TextBox>(l, "textBox1").Text = "admin";
                // Only the user name is filled, so the empty password brings the fill-all-fields
                // message.
                Ui.Run(() => Ui.Call(l, "button1_Click"));
                Assert.Equal(new[] { "خطا|لطفاً تمامی فیلد ها را تکمیل فرمائید" }, Ui.Messages);
                Ui.Get<TextBox>(l, "textBox2").Text = "wrong";
                Ui.Run(() => Ui.Call(l, "button1_Click"));
                Assert.Equal(new[] { "خطا|نام کاربری یا کلمه عبور اشتباه است" }, Ui.Messages);
                // A wrong password must leave the account name unset.
                Assert.Null(Global.accountname);
                Ui.Get<TextBox>(l, "textBox2").Text = "admin";
                Ui.Run(() => Ui.Call(l, "button1_Click"));
                // A correct login shows no message at all and closes the dialog with OK.
                Assert.Empty(Ui.Messages);
                Assert.Equal("admin", Global.accountname);
                Assert.Equal(DialogResult.OK, l.DialogResult);
            }
        }
    }
}
