/*
 * Seeds one database with students, account, chek, nagd, variz, gest and defination rows, opens
 * the Reports window on a chosen tab, sets its filters, clicks a report button and compares the
 * preview text box's lines with expected rows. Each expected row traces back to the seeded
 * numbers, so changing Seed changes every test that calls it. A report run must raise no message
 * box, because Run checks that before reading the preview. The control-state tests need no data
 * and skip seeding.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmetia.Tests
{
    /// <summary>
    /// Classes in the "db" collection run one at a time, because they all share and wipe the same
    /// tables.
    /// </summary>
    [Collection("db")]
    public class ReportsTests
    {
        // Rows of 1399 and, to be left out, of 1398.
        static void Seed()
        {
            // Every table is cleared in the same batch before inserting, so rows left by another
            // test never reach a report. Students 1 and 3 are in group g1 and student 2 is in g2.
            Server.Sql("delete from students;delete from account;delete from chek;delete from nagd;delete from variz;delete from gest;delete from defination;"
                + "insert into students (stcode,stname,stfamily,examgroup,examcount) values ('1','a','f1','g1','3'),('2','b','f2','g2','4'),('3','c','f3','g1','5');"
                + "insert into account (stcode,year,shahriye,takhfif,takhfiftype,takhfifnumber,total) values ('1','1399','1000','100','A','11','900'),('2','1399','2000','50','A','12','1950'),('3','1399','3000','30','B','13','2970'),('1','1398','4000','400','B','14','3600');"
                + "insert into chek (stcode,year,date,price,cash,status) values ('1','1399','1399/02/01','10','yes','yes'),('1','1399','1399/02/02','20','yes','no'),('2','1399','1399/02/03','30','no','no'),('1','1398','1398/05/01','40','yes','yes');"
                + "insert into nagd (stcode,year,date,price,receiver) values ('1','1399','1399/03/01','5','r1'),('2','1399','1399/03/02','6','r2'),('1','1398','1398/03/01','7','r1');"
                + "insert into variz (stcode,year,date,price) values ('1','1399','1399/04/01','8'),('3','1399','1399/04/02','9'),('1','1398','1398/04/01','11');"
                + "insert into gest (stcode,year,price) values ('1','1399','12'),('1','1398','13');"
                + "insert into defination (title,type) values ('g1','گروه'),('g2','گروه'),('r1','گرنده'),('r2','گرنده')");
        }

        /// <summary>
        /// Showing the form runs its load code, which fills the year, group and receiver lists;
        /// callers dispose it with using.
        /// </summary>
        static Form Open(int tab) { Form r = new Reports(tab); r.Show(); return r; }

        static T Get<T>(Form f, string n) => Ui.Get<T>(f, n);

        // Clicks a report button; gives its preview's lines past the title and header.
        static string[] Run(Form f, string button, int preview, int skip = 2)
        {
            // The handler is called by name, not through a button click, so the button doesn't
            // need to be visible on the current tab.
            Ui.Run(() => Ui.Call(f, button + "_Click"));
            // A message box here means the report refused its input, so the test fails before
            // reading a stale preview.
            Assert.Empty(Ui.Messages);
            // The status report passes skip 1, because its first line is already data.
            return Get<TextBox>(f, "previewControl" + preview).Lines.Skip(skip).ToArray();
        }

        /// <summary>
        /// Choosing 1399 is what keeps the 1398 rows out of the year-filtered reports.
        /// </summary>
        static void Year(Form f, int n) => Get<ComboBox>(f, "comboBox" + n).SelectedItem = "1399";

        static void Dates(Form f, int a)
        {
            // The range 1399/01/01 to 1399/12/29 covers every 1399 row and no 1398 row. The range
            // is set on the box at a and the box at a + 1.
            Get<MaskedTextBox>(f, "maskedTextBox" + a).Text = "1399/01/01";
            Get<MaskedTextBox>(f, "maskedTextBox" + (a + 1)).Text = "1399/12/29";
        }

        [Fact]
        public void StatusFromTheMenuInDetailAndSummary()
        {
            Seed();
            using (Home h = new Home())
                Ui.Run(() => Get<ToolStripMenuItem>(h, "mali_menuitem").PerformClick(), f =>
                {
                    Get<TextBox>(f, "textBox29").Text = "1";
                    Year(f, 14);
                    // Student 1's cheque total is 10, not 30, because the 20 cheque has status no;
                    // the 1398 cheque of 40 is left out by year.
                    string[] totals = { "شمارنده: 1 | نام: a | نام خانوادگی: f1 | سال مالی: 1399", "شهریه: 1000 | تخفیف: 100 | جمع کل: 900", "جمع چک: 10 | جمع نقدی: 5 | جمع واریزی: 8 | جمع اقساط: 12" };
                    // The detail view lists both 1399 cheques, including the one the total leaves
                    // out.
                    Assert.Equal(totals.Concat(new[] { "واریزی ها | تاریخ | مبلغ", "1399/04/01 | 8", "اقساط | مبلغ", "12", "پرداخت های نقدی | تاریخ | مبلغ | گیرنده", "1399/03/01 | 5 | r1",
                        "چک ها | تاریخ | مبلغ | نوع | وضعیت", "1399/02/01 | 10 | yes | yes", "1399/02/02 | 20 | yes | no" }), Run(f, "button23", 7, 1));
                    // The summary option keeps only the three total lines.
                    Get<RadioButton>(f, "radioButton7").Checked = true;
                    Assert.Equal(totals, Run(f, "button23", 7, 1));
                });
        }

        [Fact]
        public void ChequesCollectedReturnedEitherAndNonCash()
        {
            Seed();
            using (Form f = Open(1))
            {
                Dates(f, 1);
                string yes = "1 | 1399 | 1399/02/01 | 10 | yes | yes", no = "1 | 1399 | 1399/02/02 | 20 | yes | no";
                // With no status box checked, both of student 1's cash-yes cheques appear, and
                // student 2's cash-no cheque does not.
                Assert.Equal(new[] { yes, no }, Run(f, "button7", 2));
                Get<CheckBox>(f, "checkBox6").Checked = true;
                Assert.Equal(new[] { yes }, Run(f, "button7", 2));
                // Checking checkBox7 unchecks checkBox6, so only the status-no cheque remains.
                Get<CheckBox>(f, "checkBox7").Checked = true;
                Assert.Equal(new[] { no }, Run(f, "button7", 2));
                // The non-cash option turns to the cash-no rows, which holds only student 2's
                // cheque.
                Get<RadioButton>(f, "radioButton4").Checked = true;
                Assert.Equal(new[] { "2 | 1399 | 1399/02/03 | 30 | no | no" }, Run(f, "button7", 2));
            }
        }

        [Fact]
        public void DiscountsByTypeAndPerStudent()
        {
            Seed();
            // Two accounts with no discount type, and no student row, so the per-student list leaves them out.
            Server.Sql("insert into account (stcode,year,takhfif) values ('8','1399','0'),('9','1399','0')");
            using (Form f = Open(2))
            {
                Year(f, 15);
                // Grouped by discount type: the two untyped accounts give " | 2 | 0", type A gives
                // 100 + 50 = 150 over 2 accounts, and type B gives only 30, because the 1398 B
                // discount of 400 is filtered out.
                Assert.Equal(new[] { " | 2 | 0", "A | 2 | 150", "B | 1 | 30" }, Run(f, "button24", 8));
                Get<RadioButton>(f, "radioButton6").Checked = true;
                // Each per-student row holds code, name, family name, examcount, discount and
                // type.
                Assert.Equal(new[] { "1 | a | f1 | 3 | 100 | A", "2 | b | f2 | 4 | 50 | A", "3 | c | f3 | 5 | 30 | B" }, Run(f, "button24", 8));
            }
        }

        [Fact]
        public void CandidatesOfOneGroup()
        {
            Seed();
            using (Form f = Open(3))
                Assert.Equal(new[] { "1 | a | f1 | g1 | 3", "3 | c | f3 | g1 | 5" }, Run(f, "button19", 3));
        }

        [Fact]
        public void TuitionOfAYearWithItsTotal()
        {
            Seed();
            using (Form f = Open(4))
            {
                Year(f, 16);
                // The last line sums tuition 1000 + 2000 + 3000 = 6000; student 1's 1398 tuition
                // of 4000 is not counted.
                Assert.Equal(new[] { "1 | a | f1 | 1000 | 100 | A | 11 | 900 | 1399", "2 | b | f2 | 2000 | 50 | A | 12 | 1950 | 1399", "3 | c | f3 | 3000 | 30 | B | 13 | 2970 | 1399", "جمع شهریه ها: 6000" }, Run(f, "button20", 4));
            }
        }

        [Fact]
        public void BalanceOfAYear()
        {
            Seed();
            using (Form f = Open(5))
            {
                Year(f, 12);
                // A student with no matching rows gets an empty cell. Student 2's only cheque is
                // non-cash, so its cheque cell is empty, and it has no deposit and no installment.
                Assert.Equal(new[] { "1 | a | f1 | 1000 | 100 | 900 | 10 | 5 | 8 | 12", "2 | b | f2 | 2000 | 50 | 1950 |  | 6 |  | ", "3 | c | f3 | 3000 | 30 | 2970 |  |  | 9 | " }, Run(f, "button21", 5));
            }
        }

        [Fact]
        public void DepositsInADateRange()
        {
            Seed();
            using (Form f = Open(6))
            {
                Dates(f, 9);
                // Student 1's 1398 deposit of 11 falls outside the date range.
                Assert.Equal(new[] { "1 | 1399 | 1399/04/01 | 8", "3 | 1399 | 1399/04/02 | 9" }, Run(f, "button13", 9));
            }
        }

        [Fact]
        public void CashPaymentsForAllReceiversAndForOne()
        {
            Seed();
            using (Form f = Open(7))
            {
                Dates(f, 11);
                string r2 = "2 | 1399 | 1399/03/02 | 6 | r2";
                // Index 1 is r2, because the receiver list follows the defination order r1, r2.
                Get<ComboBox>(f, "comboBox10").SelectedIndex = 1;
                Assert.Equal(new[] { r2 }, Run(f, "button26", 10));
                // With checkBox1 cleared, the receiver choice no longer filters.
                Get<CheckBox>(f, "checkBox1").Checked = false;
                Assert.Equal(new[] { "1 | 1399 | 1399/03/01 | 5 | r1", r2 }, Run(f, "button26", 10));
            }
        }

        [Fact]
        public void YearListsSelectTheCurrentYearOnlyWhereListed()
        {
            // Uses the current year in the Persian calendar, the same calendar as the seeded
            // years.
            string y = new System.Globalization.PersianCalendar().GetYear(DateTime.Now).ToString();
            using (Form f = Open(0))
                foreach (int n in new[] { 12, 14, 15, 16 })
                {
                    ComboBox cb = Get<ComboBox>(f, "comboBox" + n);
                    // A list that lacks the current year must have no selection at all, not a
                    // fallback item.
                    Assert.Equal(cb.Items.Contains(y) ? y : null, cb.SelectedItem);
                }
        }

        [Fact]
        public void GroupAndReceiverListsComeFromDefination()
        {
            Seed();
            using (Form f = Open(0))
            {
                ComboBox g = Get<ComboBox>(f, "comboBox11"), r = Get<ComboBox>(f, "comboBox10");
                // The defination rows are split by type: the g titles fill the group list and the
                // r titles fill the receiver list.
                Assert.Equal(new[] { "g1", "g2" }, g.Items.Cast<object>().Select(g.GetItemText));
                Assert.Equal(new[] { "r1", "r2" }, r.Items.Cast<object>().Select(r.GetItemText));
            }
        }

        [Fact]
        public void StatusBoxesExcludeEachOtherAndAreOffForNonCash()
        {
            using (Form f = Open(1))
            {
                CheckBox six = Get<CheckBox>(f, "checkBox6"), seven = Get<CheckBox>(f, "checkBox7");
                seven.Checked = true;
                // The two status boxes behave like a pair of exclusive options: checking one
                // clears the other.
                six.Checked = true;
                Assert.False(seven.Checked);
                Get<RadioButton>(f, "radioButton4").Checked = true;
                // Non-cash cheques carry no status choice, so both boxes are disabled, then
                // enabled again when radioButton3 is chosen.
                Assert.False(six.Enabled || seven.Enabled);
                Get<RadioButton>(f, "radioButton3").Checked = true;
                Assert.True(six.Enabled && seven.Enabled);
            }
        }

        [Fact]
        public void ReceiverListFollowsItsCheckBox()
        {
            using (Form f = Open(7))
            {
                ComboBox list = Get<ComboBox>(f, "comboBox10");
                Get<CheckBox>(f, "checkBox1").Checked = false;
                Assert.False(list.Enabled);
                Get<CheckBox>(f, "checkBox1").Checked = true;
                Assert.True(list.Enabled);
            }
        }

        [Fact]
        public void EmptyDateAsksToFillAllFields()
        {
            // The window opens on tab 1, but the handlers for other tabs are called too. Their
            // date boxes are still empty.
            using (Form f = Open(1))
                foreach (string b in new[] { "button7_Click", "button13_Click", "button26_Click" })
                {
                    Ui.Run(() => Ui.Call(f, b));
                    // Each pass expects exactly one message, so Ui.Messages holds only what the
                    // latest Ui.Run collected.
                    Assert.Equal(new[] { "خطا|لطفاً تمامی فیلد ها را تکمیل فرمائید" }, Ui.Messages);
                }
        }
    }
}
