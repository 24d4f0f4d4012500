/*
 * Builds and shows the reports on the tab pages of this form, each in its own FastReport preview.
 * Each preview button loads a .frx layout, passes the configured connection string in the
 * connectionStr parameter, and replaces the SelectCommand of the layout's named data sources with
 * SQL built from that tab's controls. Prepare then renders the pages and Show displays them in the
 * preview assigned to Report.Preview. On load the year combos are set to the current Persian year,
 * and two combos are filled from the defination table; their Text values later feed the report
 * filters. The CheckedChanged handlers keep the cheque and payment filter controls consistent
 * before a report is built.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Configuration;
using System.Data.SqlClient;

namespace Calmetia
{
    public partial class Reports : Form
    {
        /// <summary>
        /// tabindex picks the page to open on. An index outside the eight pages throws from
        /// SelectTab.
        /// </summary>
        public Reports(int tabindex)
        {
            // InitializeComponent creates tabControl1 and its pages, so it has to run before
            // SelectTab.
            InitializeComponent();
            tabControl1.SelectTab(tabindex);
        }

        /// <summary>
        /// Doubles single quotes so the text stays inside one quoted SQL literal, and turns null
        /// into an empty string. For example, "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills a combo with the defination rows of the given type. The combo shows each row's
        /// title, and its SelectedValue is the row column. If no rows match, the combo is left
        /// empty and its Text is empty.
        /// </summary>
        internal static void populate(ComboBox cb, string type)
        {
            using (SqlConnection cn = new SqlConnection())
            {
                cn.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                // The type is sent as a parameter, so the text is never spliced into this query.
                SqlCommand cmd1 = new SqlCommand("select * from defination where type=@type", cn);
                cmd1.Parameters.AddWithValue("@type", type);
                cmd1.Connection.Open();
                SqlDataAdapter dap = new SqlDataAdapter();
                DataSet ds = new DataSet();
                dap.SelectCommand = cmd1;
                // Fill reads every matching row into the first table of ds. Because the connection
                // was opened above, it is still open afterwards until the explicit Close below.
                // The using block disposes the connection even if Fill throws.
                dap.Fill(ds);
                dap.Dispose();
                // DataSource is set before DisplayMember and ValueMember. Binding happens here,
                // and the two member names then point at columns of this table.
                cb.DataSource = ds.Tables[0];
                cb.DisplayMember = "title";
                cb.ValueMember = "row";
                cmd1.Connection.Close();
            }
        }

        private void Reports_Load(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            // The current Persian calendar year is turned into a string and matched against the
            // fixed list of year strings given to each year combo. That combo's Text is what the
            // year-based queries later filter on.
            comboBox14.SelectedItem = pc.GetYear(dt).ToString();
            comboBox15.SelectedItem = pc.GetYear(dt).ToString();
            comboBox16.SelectedItem = pc.GetYear(dt).ToString();
            comboBox12.SelectedItem = pc.GetYear(dt).ToString();
            // Both lookups read the database when the form opens. A connection failure here is not
            // caught in this method.
            populate(comboBox11, "گروه");
            populate(comboBox10, "گرنده");
        }

        private void button23_Click(object sender, EventArgs e)
        {
            // The detailed and summary choices share the same five data-source queries and differ
            // only in the layout file they load.
            if (radioButton8.Checked)
            {
                try
                {
                    // The preview is shown before the report is built, so it stays visible even
                    // when the catch below reports a failure.
                    previewControl7.Visible = true;
                    FastReport.Report r = new FastReport.Report();
                    r.Preview = previewControl7;
                    r.Load("status.frx");
                    // The layout reads its connection from this parameter, so it has to be set
                    // before Prepare runs the queries.
                    r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                    // If the layout has no data source with this name, the cast gives null.
                    // Setting SelectCommand then throws, and the catch shows the error box.
                    FastReport.Data.TableDataSource tb = r.GetDataSource("accstd") as FastReport.Data.TableDataSource;
                    // One row per account of the chosen year and counter, joined to its student.
                    // Each correlated subquery sums one payment table for that student and year.
                    // Cheques count only when cash is 'yes' and status is not 'no'; a NULL status
                    // also fails that test. A table with no matching rows gives a NULL total. For
                    // example, nagd rows of 100 and 250 give nagdTotal 350, and no variz rows give
                    // varizTotal NULL.
                    tb.SelectCommand = string.Format(@"SELECT students.*, account.*, ( SELECT SUM(cast (chek.price AS INT)) FROM chek WHERE account.stcode=chek.stcode and chek.cash='yes' and chek.status!='no' and chek.year='{0}'  ) AS chekTotal, ( SELECT SUM(cast(nagd.price AS INT)) FROM nagd WHERE account.stcode=nagd.stcode and nagd.year='{0}') AS nagdTotal,  ( SELECT SUM(cast(variz.price AS INT)) FROM variz WHERE account.stcode=variz.stcode and variz.year='{0}'  ) AS varizTotal, ( SELECT SUM(cast(gest.price AS INT)) FROM   gest WHERE account.stcode=gest.stcode and gest.year='{0}'  ) AS gestTotal from account inner join students  on students.stcode=account.stcode where account.year='{0}' and account.stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    // Each of the four detail sources gets every row of its table for the same
                    // year and counter.
                    FastReport.Data.TableDataSource tb1 = r.GetDataSource("variz") as FastReport.Data.TableDataSource;
                    tb1.SelectCommand = string.Format("select * from variz where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    FastReport.Data.TableDataSource tb2 = r.GetDataSource("gest") as FastReport.Data.TableDataSource;
                    tb2.SelectCommand = string.Format("select * from gest where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    FastReport.Data.TableDataSource tb3 = r.GetDataSource("nagd") as FastReport.Data.TableDataSource;
                    tb3.SelectCommand = string.Format("select * from nagd where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    FastReport.Data.TableDataSource tb4 = r.GetDataSource("chek") as FastReport.Data.TableDataSource;
                    tb4.SelectCommand = string.Format("select * from chek where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    // Prepare runs the queries and builds the pages. Show then draws them in
                    // previewControl7 rather than in a separate window.
                    r.Prepare();
                    r.Show();
                }
                catch
                {
                    MessageBox.Show("عملیات گزارش گیری با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    previewControl7.Visible = true;
                    FastReport.Report r = new FastReport.Report();
                    r.Preview = previewControl7;
                    r.Load("status2.frx");
                    r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                    FastReport.Data.TableDataSource tb = r.GetDataSource("accstd") as FastReport.Data.TableDataSource;
                    tb.SelectCommand = string.Format(@"SELECT students.*, account.*, ( SELECT SUM(cast (chek.price AS INT)) FROM chek WHERE account.stcode=chek.stcode and chek.cash='yes' and chek.status!='no' and chek.year='{0}'  ) AS chekTotal, ( SELECT SUM(cast(nagd.price AS INT)) FROM nagd WHERE account.stcode=nagd.stcode and nagd.year='{0}') AS nagdTotal,  ( SELECT SUM(cast(variz.price AS INT)) FROM variz WHERE account.stcode=variz.stcode and variz.year='{0}'  ) AS varizTotal, ( SELECT SUM(cast(gest.price AS INT)) FROM   gest WHERE account.stcode=gest.stcode and gest.year='{0}'  ) AS gestTotal from account inner join students  on students.stcode=account.stcode where account.year='{0}' and account.stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    FastReport.Data.TableDataSource tb1 = r.GetDataSource("variz") as FastReport.Data.TableDataSource;
                    tb1.SelectCommand = string.Format("select * from variz where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    FastReport.Data.TableDataSource tb2 = r.GetDataSource("gest") as FastReport.Data.TableDataSource;
                    tb2.SelectCommand = string.Format("select * from gest where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    FastReport.Data.TableDataSource tb3 = r.GetDataSource("nagd") as FastReport.Data.TableDataSource;
                    tb3.SelectCommand = string.Format("select * from nagd where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    FastReport.Data.TableDataSource tb4 = r.GetDataSource("chek") as FastReport.Data.TableDataSource;
                    tb4.SelectCommand = string.Format("select * from chek where year='{0}' and stcode='{1}'", comboBox14.Text, Escape(textBox29.Text));
                    r.Prepare();
                    r.Show();
                }
                catch
                {
                    MessageBox.Show("عملیات گزارش گیری با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            previewControl2.Visible = true;
            // MaskCompleted is true only when every digit position of the 0000/00/00 mask is
            // filled. With the default text format, Text keeps the slashes, so a bound looks like
            // 1399/01/05.
            if (maskedTextBox1.MaskCompleted && maskedTextBox2.MaskCompleted)
            {
                string str = "";
                // The first type choice filters on cash 'yes' and can narrow by status. The other
                // choice filters on cash 'no' and ignores both checkboxes, which its handler
                // disables. checkBox6 is tested first, but the handlers below never leave both
                // checked.
                if (radioButton3.Checked)
                {
                    if (checkBox6.Checked)
                    {
                        // BETWEEN includes both bounds, so cheques dated on either entered date
                        // are listed.
                        str = string.Format("select * from chek where date between '{0}' and '{1}' and cash='yes' and status='yes'", maskedTextBox1.Text, maskedTextBox2.Text);
                    }
                    else if (checkBox7.Checked)
                        str = string.Format("select * from chek where date between '{0}' and '{1}' and cash='yes' and status='no'", maskedTextBox1.Text, maskedTextBox2.Text);
                    else
                        str = string.Format("select * from chek where date between '{0}' and '{1}' and cash='yes'", maskedTextBox1.Text, maskedTextBox2.Text);
                }
                else
                {
                    str = string.Format("select * from chek where date between '{0}' and '{1}' and cash='no'", maskedTextBox1.Text, maskedTextBox2.Text);
                }
                // This handler has no try block, so a failure in Load or Prepare is not turned
                // into the error box used by the other tabs.
                FastReport.Report r = new FastReport.Report();
                r.Preview = previewControl2;
                r.Load("chek.frx");
                r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                FastReport.Data.TableDataSource tb = r.GetDataSource("chek") as FastReport.Data.TableDataSource;
                tb.SelectCommand = str;
                r.Prepare();
                r.Show();
            }
            else
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button24_Click(object sender, EventArgs e)
        {
            try { 
            // The first choice gives one summary row per discount type. The other gives one row
            // per student account of the year.
            if (radioButton5.Checked)
            {
                previewControl8.Visible = true;
                FastReport.Report r = new FastReport.Report();
                r.Preview = previewControl8;
                r.Load("takhfif.frx");
                r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                FastReport.Data.TableDataSource tb = r.GetDataSource("takhfif") as FastReport.Data.TableDataSource;
                // Groups the year's accounts by discount type. tedadTotal counts the accounts in
                // each type and takhfifTotal adds up their discounts. Rows with a NULL type form
                // their own group, and COUNT(*) counts its rows too.
                tb.SelectCommand = string.Format("SELECT takhfiftype,COUNT(*) as tedadTotal ,SUM(cast(takhfif AS INT)) as takhfifTotal from account where year='{0}' group by takhfiftype", comboBox15.Text);
                r.Prepare();
                r.Show();
            }
            else
            {
                previewControl8.Visible = true;
                FastReport.Report r = new FastReport.Report();
                r.Preview = previewControl8;
                r.Load("takhfif2.frx");
                r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                FastReport.Data.TableDataSource tb = r.GetDataSource("takhfif") as FastReport.Data.TableDataSource;
                // This is an inner join, so an account without a matching student row does not
                // appear in the report.
                tb.SelectCommand = string.Format("SELECT account.stcode, account.takhfif, account.takhfiftype, students.stname, students.stfamily, students.examcount from account inner join students on account.stcode=students.stcode where account.year='{0}'", comboBox15.Text);
                r.Prepare();
                r.Show();
            }
            }
            catch
            {
                MessageBox.Show("عملیات گزارش گیری با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            try { 
            previewControl3.Visible = true;
            FastReport.Report r = new FastReport.Report();
            r.Preview = previewControl3;
            r.Load("davtalaban.frx");
            r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            FastReport.Data.TableDataSource tb = r.GetDataSource("students") as FastReport.Data.TableDataSource;
            // The filter uses the shown title of the selected group, not its row value.
            tb.SelectCommand = string.Format("select * from students where examgroup='{0}'", Escape(comboBox11.Text));
            r.Prepare();
            r.Show();
            }
            catch
            {
                MessageBox.Show("عملیات گزارش گیری با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void button20_Click(object sender, EventArgs e)
        {
            try { 
            previewControl4.Visible = true;
            FastReport.Report r = new FastReport.Report();
            r.Preview = previewControl4;
            r.Load("shahriye.frx");
            r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            FastReport.Data.TableDataSource tb = r.GetDataSource("account") as FastReport.Data.TableDataSource;
            // SUM with OVER () computes a window over the whole result set. Every row therefore
            // carries the same grand total of tuition instead of being grouped. For example, rows
            // with 1000, 2000 and 3000 each get shahriyetotal 6000. The cast to BIGINT lets that
            // total grow beyond the INT range.
            tb.SelectCommand = string.Format("select students.id, students.stcode,students.stname,students.stfamily,account.stcode,account.shahriye,account.takhfif,account.takhfiftype,account.takhfifnumber,account.total,account.year,sum(cast ((account.shahriye) AS BIGINT)) OVER () AS shahriyetotal from students inner join account on students.stcode=account.stcode where account.year='{0}'", comboBox16.Text);
            r.Prepare();
            r.Show();
            }
            catch
            {
                MessageBox.Show("عملیات گزارش گیری با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            try { 
            previewControl5.Visible = true;
            FastReport.Report r = new FastReport.Report();
            r.Preview = previewControl5;
            r.Load("taraz.frx");
            r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            FastReport.Data.TableDataSource tb = r.GetDataSource("TotalPay") as FastReport.Data.TableDataSource;
            // This uses the same per-student payment subqueries as the financial-status report,
            // but for every account of the chosen year, with the tuition, discount and total
            // columns of each.
            tb.SelectCommand = string.Format(@"SELECT account.stcode, account.shahriye, account.takhfif, account.total, students.stname, students.stfamily, ( SELECT SUM(cast (chek.price AS INT)) FROM chek WHERE account.stcode=chek.stcode and chek.cash='yes' and chek.status!='no' and chek.year='{0}'  ) AS chekTotal, ( SELECT SUM(cast(nagd.price AS INT)) FROM nagd WHERE account.stcode=nagd.stcode and nagd.year='{0}') AS nagdTotal,  ( SELECT SUM(cast(variz.price AS INT)) FROM variz WHERE account.stcode=variz.stcode and variz.year='{0}'  ) AS varizTotal, ( SELECT SUM(cast(gest.price AS INT)) FROM   gest WHERE account.stcode=gest.stcode and gest.year='{0}'  ) AS gestTotal from account inner join students  on students.stcode=account.stcode where account.year='{0}'", comboBox12.Text);
            r.Prepare();
            r.Show();
            }
            catch
            {
                MessageBox.Show("عملیات گزارش گیری با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            previewControl9.Visible = true;
            if (maskedTextBox9.MaskCompleted && maskedTextBox10.MaskCompleted)
            {
                FastReport.Report r = new FastReport.Report();
                r.Preview = previewControl9;
                r.Load("variz.frx");
                r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                FastReport.Data.TableDataSource tb = r.GetDataSource("variz") as FastReport.Data.TableDataSource;
                // Only the date range filters this query. Both bounds must be complete, or the
                // message below is shown instead.
                tb.SelectCommand = string.Format("select * from variz where date between '{0}' and '{1}'", maskedTextBox9.Text, maskedTextBox10.Text);
                r.Prepare();
                r.Show();
            }
            else
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            previewControl10.Visible = true;
            if (maskedTextBox11.MaskCompleted && maskedTextBox12.MaskCompleted)
            {
                string str = "";
                // checkBox1 starts checked in the designer, so by default the list is limited to
                // the receiver shown in comboBox10. When it is unchecked, every payment in the
                // range is listed.
                if (checkBox1.Checked)
                {
                    // The receiver is matched by its shown title, escaped for the quoted literal.
                    str = string.Format("select * from nagd where date between '{0}' and '{1}'  and receiver='{2}'", maskedTextBox11.Text, maskedTextBox12.Text, Escape(comboBox10.Text));
                }
                else
                {
                    str = string.Format("select * from nagd where date between '{0}' and '{1}'", maskedTextBox11.Text, maskedTextBox12.Text);
                }
                FastReport.Report r = new FastReport.Report();
                r.Preview = previewControl10;
                r.Load("pardakht.frx");
                r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                FastReport.Data.TableDataSource tb = r.GetDataSource("nagd") as FastReport.Data.TableDataSource;
                tb.SelectCommand = str;
                r.Prepare();
                r.Show();
            }
            else
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only radioButton4 is wired to this handler. It still runs when radioButton4 becomes
        /// unchecked, so switching back to the other type turns the status boxes on again. Their
        /// checked state is kept while they are disabled.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                checkBox6.Enabled = false;
                checkBox7.Enabled = false;
            }
            else
            {
                checkBox6.Enabled = true;
                checkBox7.Enabled = true;
            }
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            // This makes the two status boxes behave as one-of-two. For example, checking
            // checkBox6 while checkBox7 is checked clears checkBox7. That fires checkBox7's
            // handler, which sees checkBox7 false and does nothing.
            if (checkBox6.Checked && checkBox7.Checked)
            {
                checkBox7.Checked = false;
            }
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox6.Checked && checkBox7.Checked)
            {
                checkBox6.Checked = false;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The receiver combo can be used only while the filter that reads it is on.
            if (checkBox1.Checked)
            {
                comboBox10.Enabled = true;
            }
            else
            {
                comboBox10.Enabled = false;
            }
        }
    }
}
