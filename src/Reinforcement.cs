/*
 * Inserts a row of stcode, lesson, fee and date into the taghviyati table, and previews a report
 * of those rows over a date range. The constructor's argument picks which of the two tabs opens
 * first. The report side loads a layout file and passes it the connection string and both dates,
 * and the result is drawn into the embedded preview control.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

namespace Calmetia
{
    public partial class Reinforcement : Form
    {
        public Reinforcement(int tabindex)
        {
            InitializeComponent();
            // tabindex must be a valid page index, 0 or 1 here, because SelectTab throws for any
            // other value.
            tabControl1.SelectTab(tabindex);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // MaskCompleted is true only when every digit of the 0000/00/00 mask has been typed,
            // so a date with only the year entered is refused.
            if (textBox1.Text != "" && textBox2.Text != "" && textBox3.Text != "" && maskedTextBox1.MaskCompleted)
            {
                try
                {
                    SqlConnection con = new SqlConnection();
                    con.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                    SqlCommand com = new SqlCommand("insert into taghviyati (stcode, lesson, fee, date) values (@stcode, @lesson, @fee, @date)", con);
                    com.Parameters.AddWithValue("@stcode", textBox1.Text);
                    com.Parameters.AddWithValue("@lesson", textBox2.Text);
                    // Fee and date are passed as raw text, so the database columns do the
                    // conversion. A value they reject fails in ExecuteNonQuery and ends in the
                    // catch.
                    com.Parameters.AddWithValue("@fee", textBox3.Text);
                    com.Parameters.AddWithValue("@date", maskedTextBox1.Text);
                    com.Connection.Open();
                    com.ExecuteNonQuery();
                    com.Connection.Close();
                    MessageBox.Show("عملیات ثبت نام با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch
                {
                    MessageBox.Show("عملیات ثبت نام با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (maskedTextBox2.MaskCompleted && maskedTextBox3.MaskCompleted)
            {
                try
                {
                    FastReport.Report r = new FastReport.Report();
                    r.Preview = previewControl1;
                    // The layout path is relative to the current working directory, and a missing
                    // file throws into the catch below.
                    r.Load("taghviyati.frx");
                    r.SetParameterValue("connectionStr", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                    // The layout's query takes both ends of the date range from these.
                    r.SetParameterValue("fromDate", maskedTextBox2.Text);
                    r.SetParameterValue("toDate", maskedTextBox3.Text);
                    // Prepare runs the layout's queries with the parameters set above. Show then
                    // draws the pages into previewControl1, because Preview was assigned to it.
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
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
