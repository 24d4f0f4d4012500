/*
 * Covers enrolment in reinforcement classes, opened by Home's button17, and the report that lists
 * enrolments between two dates. Register fills the four inputs and saves, and the tests then read
 * the taghviyati table back to confirm what was stored.
 */
using System.Windows.Forms;
using Xunit;

namespace Calmetia.Tests
{
    [Collection("db")]
    public class ReinforcementTests
    {
        private static void Register(Form f, string stcode, string lesson, string fee, string date)
        {
            Ui.Get<TextBox>(f, "textBox1").Text = stcode;
            Ui.Get<TextBox>(f, "textBox2").Text = lesson;
            Ui.Get<TextBox>(f, "textBox3").Text = fee;
            Ui.Get<MaskedTextBox>(f, "maskedTextBox1").Text = date;
            Ui.Run(() => Ui.Call(f, "button1_Click"));
        }

        [Fact]
        public void RegistersTwoStudents()
        {
            Server.Sql("delete from taghviyati");
            using (Home h = new Home())
            {
                // Home is shown first because a button's PerformClick does nothing unless the
                // button can be selected, and a button on a hidden form can't be.
                h.Show();
                Ui.Run(() => Ui.Get<Button>(h, "button17").PerformClick(), f =>
                {
                    Register(f, "1", "ریاضی", "500", "1400/01/15");
                    Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات ثبت نام با موفقیت انجام گرفت" }, Ui.Messages);
                    Register(f, "2", "فیزیک", "700", "1400/02/10");
                    Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات ثبت نام با موفقیت انجام گرفت" }, Ui.Messages);
                });
            }
            Assert.Equal("1400/01/15", Server.Sql("select date from taghviyati where stcode='1' and lesson='ریاضی' and fee='500'"));
            Assert.Equal("1400/02/10", Server.Sql("select date from taghviyati where stcode='2' and lesson='فیزیک' and fee='700'"));
        }

        [Fact]
        public void ReportShowsTheRegistrationsInTheRange()
        {
            Server.Sql("delete from students; delete from taghviyati");
            Server.Sql("insert into students (stcode, stname, stfamily) values ('1', 'علی', 'احمدی'); insert into students (stcode, stname, stfamily) values ('2', 'رضا', 'کریمی')");
            // The third enrolment, dated 1400/05/01, falls after the range the report asks for
            // below.
            Server.Sql("insert into taghviyati (stcode, lesson, fee, date) values ('1', 'ریاضی', '500', '1400/01/15'); insert into taghviyati (stcode, lesson, fee, date) values ('2', 'فیزیک', '700', '1400/02/10'); insert into taghviyati (stcode, lesson, fee, date) values ('2', 'شیمی', '900', '1400/05/01')");
            using (Home h = new Home())
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "tagviyatreport_menuitem").PerformClick(), f =>
                {
                    Ui.Get<MaskedTextBox>(f, "maskedTextBox2").Text = "1400/01/01";
                    Ui.Get<MaskedTextBox>(f, "maskedTextBox3").Text = "1400/03/01";
                    Ui.Run(() => Ui.Call(f, "button2_Click"));
                    Assert.Empty(Ui.Messages);
                    string text = Ui.Get<TextBox>(f, "previewControl1").Text;
                    // The trailing 1200 on every line is the total of fees inside the range, 500 +
                    // 700; the 900 fee falls outside it and is not added.
                    Assert.Contains("1 | علی | احمدی | ریاضی | 500 | 1400/01/15 | 1200", text);
                    Assert.Contains("2 | رضا | کریمی | فیزیک | 700 | 1400/02/10 | 1200", text);
                    // The out-of-range row must be left out entirely, not merely left out of the
                    // total.
                    Assert.DoesNotContain("شیمی", text);
                });
        }

        [Fact]
        public void AnEmptyFieldShowsTheFillAllMessage()
        {
            Server.Sql("delete from taghviyati");
            using (Home h = new Home())
            {
                h.Show();
                // An empty lesson is the only missing field, so it alone must cause the refusal.
                Ui.Run(() => Ui.Get<Button>(h, "button17").PerformClick(), f => Register(f, "1", "", "500", "1400/01/15"));
            }
            Assert.Equal(new[] { "خطا|لطفاً تمامی فیلد ها را تکمیل فرمائید" }, Ui.Messages);
            // Nothing may have been saved when a field is empty.
            Assert.Null(Server.Sql("select id from taghviyati"));
        }
    }
}
