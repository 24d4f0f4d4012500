/*
 * Exercises the student window in its new, search, edit and delete modes, each reached from a
 * different Home menu item, and checks results both in the window's controls and directly in the
 * database. The payment test then opens the reports window, whose totals must agree with what was
 * saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmetia.Tests
{
    [Collection("db")]
    public class RegisterTests
    {
        /// <summary>
        /// The operation word fills {0}; for example ثبت نام gives the enrolment success message.
        /// </summary>
        const string Ok = "سیستم مدیریت کانون|عملیات {0} با موفقیت انجام گرفت";

        // Opens Register from a menu item of Home and hands it to inWindow.
        static void Open(string item, Action<Form> inWindow)
        {
            bool opened = false;
            using (Home h = new Home())
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, item).PerformClick(), f => { inWindow(f); opened = true; });
            // Fails the test if the menu item never opened a window, since inWindow would then
            // never run and its assertions would be skipped without notice.
            Assert.True(opened);
        }

        /// <summary>
        /// Arguments come in pairs of control name and text, so an odd count would index past the
        /// end of the array.
        /// </summary>
        static void Set(Form f, params string[] namesAndTexts)
        {
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                Ui.Get<Control>(f, namesAndTexts[i]).Text = namesAndTexts[i + 1];
        }

        /// <summary>
        /// textBox18 takes the search text and button7 runs the search that fills dataGridView1.
        /// </summary>
        static void Search(Form f, string text)
        {
            Set(f, "textBox18", text);
            Ui.Call(f, "button7_Click");
        }

        [Fact]
        public void RegistersAStudent()
        {
            Server.Sql("delete from students; delete from defination; insert into defination (title, type) values ('ریاضی', 'گروه')");
            Open("new_menuitem", f =>
            {
                Set(f, "textBox1", "100", "textBox2", "علی", "textBox3", "رضایی", "textBox4", "5");
                Ui.Run(() => Ui.Call(f, "button1_Click"));
                Assert.Equal(new[] { string.Format(Ok, "ثبت نام") }, Ui.Messages);
            });
            // The test never chooses a group, yet examgroup must equal the only group seeded
            // above.
            Assert.Equal("5", Server.Sql("select examcount from students where stcode='100' and stname='علی' and stfamily='رضایی' and examgroup='ریاضی'"));
        }

        [Fact]
        public void RecordsTheAccountAndPaymentsThatTheStatusAndBalanceReportsShow()
        {
            Server.Sql("delete from students; delete from account; delete from chek; delete from nagd; delete from variz; delete from gest; delete from defination; insert into students (stcode, stname) values ('200', 'علی'); insert into defination (title, type) values ('صندوق', 'گرنده')");
            Open("new_menuitem", f =>
            {
                // The amounts are chosen so the report totals can be traced: 1000 less 100 gives
                // the grand total of 900, and cheque 300, cash 200, deposit 150 and instalment 50
                // each reappear as their own sums.
                Set(f, "textBox5", "200", "textBox6", "1000", "textBox7", "100", "textBox8", "ممتاز", "textBox9", "7", "textBox10", "200", "maskedTextBox1", "1400/01/15", "textBox11", "300",
                    "textBox12", "200", "maskedTextBox2", "1400/02/01", "textBox13", "200", "textBox14", "200", "maskedTextBox3", "1400/03/01", "textBox15", "150", "textBox16", "200", "textBox17", "50");
                foreach (string c in new[] { "comboBox2", "comboBox3", "comboBox4", "comboBox6", "comboBox7" })
                    Ui.Get<ComboBox>(f, c).SelectedItem = "1400";
                // Buttons 2 to 6 save the account and the four payment kinds in turn, so five
                // success messages are expected.
                Ui.Run(() => { for (int b = 2; b <= 6; b++) Ui.Call(f, "button" + b + "_Click"); });
                Assert.Equal(Enumerable.Repeat(string.Format(Ok, "ثبت"), 5), Ui.Messages);
            });
            using (Reports r = new Reports(0))
            {
                Set(r, "textBox29", "200");
                Ui.Get<ComboBox>(r, "comboBox14").SelectedItem = "1400";
                Ui.Get<RadioButton>(r, "radioButton8").Checked = true;
                Ui.Call(r, "button23_Click");
                string text = Ui.Get<Control>(r, "previewControl7").Text;
                // The cheque line shows its date and amount, and the cash line names the receiver
                // seeded above.
                foreach (string s in new[] { "جمع کل: 900", "جمع چک: 300", "جمع نقدی: 200", "جمع واریزی: 150", "جمع اقساط: 50", "1400/01/15 | 300 | yes | yes", "1400/02/01 | 200 | صندوق" })
                    Assert.Contains(s, text);
                Ui.Get<ComboBox>(r, "comboBox12").SelectedItem = "1400";
                Ui.Call(r, "button21_Click");
                // The empty third column is the family name, which the seeded student lacks.
                Assert.Contains("200 | علی |  | 1000 | 100 | 900 | 300 | 200 | 150 | 50", Ui.Get<Control>(r, "previewControl5").Text);
            }
        }

        [Fact]
        public void SearchesByCodeAndByName()
        {
            Server.Sql("delete from students; insert into students (stcode, stname, stfamily) values ('300', 'علی', 'رضایی'), ('301', 'رضا', 'احمدی'), ('302', 'مریم', 'کریمی')");
            Open("search_menuitem", f =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                Search(f, "302");
                Assert.Equal("مریم", g.Rows[0].Cells[2].Value);
                Assert.Equal(1, g.Rows.Count);
                Search(f, "رضا");
                // رضا is the first name of 301 and also part of the family name رضایی of 300, so
                // two rows show that the search matches part of a word across both name and
                // family.
                Assert.Equal(2, g.Rows.Count);
            });
        }

        [Fact]
        public void EditsTheChosenStudent()
        {
            Server.Sql("delete from students; insert into students (stcode, stname, stfamily, examgroup, examcount) values ('400', 'علی', 'رضایی', 'ریاضی', '3'), ('401', 'علی', 'کریمی', 'تجربی', '4')");
            Open("edit_menuitem", f =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                Search(f, "علی");
                // Row 1 is the second student called علی; editing it must leave row 0 untouched.
                g.CurrentCell = g.Rows[1].Cells[1];
                Set(f, "textBox21", "کاظمی", "textBox22", "6");
                Ui.Run(() => Ui.Call(f, "button8_Click"));
                Assert.Equal(new[] { string.Format(Ok, "ویرایش") }, Ui.Messages);
                Assert.Equal("کاظمی", g.Rows[1].Cells[3].Value);
            });
            Assert.Equal("6", Server.Sql("select examcount from students where stcode='401' and stname='علی' and stfamily='کاظمی' and examgroup='تجربی'"));
            // The other student with the same first name keeps its exam count of 3.
            Assert.Equal("3", Server.Sql("select examcount from students where stfamily='رضایی'"));
        }

        [Fact]
        public void DeletesTheChosenStudent()
        {
            Server.Sql("delete from students; insert into students (stcode) values ('500')");
            Open("del_menuitem", f =>
            {
                Search(f, "500");
                Ui.Run(() => Ui.Call(f, "button9_Click"));
                Assert.Equal(new[] { string.Format(Ok, "حذف") }, Ui.Messages);
                Assert.Equal(0, Ui.Get<DataGridView>(f, "dataGridView1").Rows.Count);
                // The form is cleared once its student is gone.
                Assert.Equal("", Ui.Get<TextBox>(f, "textBox19").Text);
            });
            Assert.Null(Server.Sql("select id from students"));
        }

        [Fact]
        public void AnEmptyFieldIsRefused()
        {
            Server.Sql("delete from students; delete from chek");
            Open("new_menuitem", f =>
            {
                // The student has only a code; the cheque lacks only a complete date.
                Set(f, "textBox1", "600", "textBox10", "600", "maskedTextBox1", "1400/01", "textBox11", "300");
                Ui.Get<ComboBox>(f, "comboBox3").SelectedItem = "1400";
                // Each button is checked on its own, so one button's refusal can't hide the other
                // writing a row.
                foreach (string b in new[] { "button1_Click", "button3_Click" })
                {
                    Ui.Run(() => Ui.Call(f, b));
                    Assert.Equal(new[] { "خطا|لطفاً تمامی فیلد ها را تکمیل فرمائید" }, Ui.Messages);
                }
            });
            // The union is empty, and the result null, only when neither table received a row.
            Assert.Null(Server.Sql("select id from students union select id from chek"));
        }
    }
}
