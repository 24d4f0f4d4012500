/*
 * Exports the students table to CSV and imports it back through Home's Export and Import windows.
 * Each run gets a fresh temporary path in Ui.File, which both windows use.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Calmetia.Tests
{
    [Collection("db")]
    public class TransportTests
    {
        const string Head = "stcode,stname,stfamily,examgroup,examcount";

        static void Click(string item, string handler, params string[] lines)
        {
            // A new file name per call keeps one test's file from feeding another.
            Ui.File = Path.GetTempPath() + Guid.NewGuid() + ".csv";
            // Export calls pass no lines, so the file is left for the handler to create.
            if (lines.Length > 0)
                File.WriteAllLines(Ui.File, lines);
            using (Home h = new Home())
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, item).PerformClick(), f => Ui.Run(() => Ui.Call(f, handler)));
        }

        [Fact]
        public void ExportWritesEveryStudent()
        {
            // Student 2's name holds a comma and quotes, and student 3 has only a code and a name,
            // leaving the other columns null.
            Server.Sql("delete from students; insert into students (stcode, stname, stfamily, examgroup, examcount) values ('1', 'علی', 'نیک', 'ریاضی', '2'), ('2', 'سارا, \"نیک\"', 'احمدی', 'تجربی', '1'); insert into students (stcode, stname) values ('3', 'رضا')");
            Click("Export_menuitem", "button2_Click");
            Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات خروج اطلاعات با موفقیت انجام گرفت" }, Ui.Messages);
            // A field with a comma or quote is wrapped in quotes with inner quotes doubled, and
            // null columns become empty fields.
            Assert.Equal(new[] { Head, "1,علی,نیک,ریاضی,2", "2,\"سارا, \"\"نیک\"\"\",احمدی,تجربی,1", "3,رضا,,," }, File.ReadAllLines(Ui.File));
        }

        [Fact]
        public void ImportAddsEachLineAsAStudent()
        {
            Server.Sql("delete from students");
            // Student 2's quoted name contains a line break, so its record spans two physical
            // lines of the file and must be read as one.
            Click("Import_menuitem", "button1_Click", Head, "1,علی,نیک,ریاضی,2", "2,\"سارا,\r\n\"\"نیک\"\"\",احمدی,تجربی,1", "3,رضا,,,");
            Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات ورود اطلاعات با موفقیت انجام گرفت" }, Ui.Messages);
            // The stored name keeps the line break and has its doubled quotes turned back into
            // single ones.
            Assert.Equal("سارا,\r\n\"نیک\"", Server.Sql("select stname from students where stcode='2'"));
            using (Home h = new Home())
            {
                h.Show();
                // Home counts the imported students when it is shown.
                Assert.Equal("تعداد دانش آموزان : 3", Ui.Get<Label>(h, "label4").Text);
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "search_menuitem").PerformClick(), f =>
                {
                    Ui.Get<TextBox>(f, "textBox18").Text = "رضا";
                    Ui.Call(f, "button7_Click");
                    // Searching by name finds student 3, with the code in the grid's second
                    // column.
                    Assert.Equal("3", Ui.Get<DataGridView>(f, "dataGridView1").Rows[0].Cells[1].Value);
                });
            }
        }

        [Fact]
        public void AFileThatIsNotAStudentsListFails()
        {
            Server.Sql("delete from students");
            // One file has the wrong header, and the other has a valid row followed by the short
            // line "2".
            foreach (string[] lines in new[] { new[] { "name,phone", "علی,0912" }, new[] { Head, "1,,,,", "2" } })
            {
                Click("Import_menuitem", "button1_Click", lines);
                Assert.Equal(new[] { "خطا|عملیات ورود اطلاعات با شکست مواجه شد" }, Ui.Messages);
            }
            // Not even the valid "1,,,," row is kept, so a failing file adds nothing. Server.Sql
            // gives null when no row exists.
            Assert.Null(Server.Sql("select stcode from students"));
        }
    }
}
