/*
 * Lists, adds and deletes rows of the defination table for one type, where the combo box text is
 * stored as the type column. Loading the form selects the first type, and that selection change
 * fills the grid. Each insert or delete goes through run, which executes the statement and then
 * calls fill so the grid shows the new rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

namespace Calmetia
{
    public partial class Definitions : Form
    {
        public Definitions()
        {
            InitializeComponent();
        }

        /// <summary>Shows the defination rows of the chosen type in the grid.</summary>
        private void fill()
        {
            // The adapter opens and closes its own connection inside Fill, so no Open call is
            // needed here.
            SqlDataAdapter dap = new SqlDataAdapter("select row, title from defination where type=@type", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            // The type value is the combo text, not its index, so the designer's items must match
            // the stored type strings exactly.
            dap.SelectCommand.Parameters.AddWithValue("@type", comboBox1.Text);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            dataGridView1.DataSource = dt;
        }

        private void Definitions_Load(object sender, EventArgs e)
        {
            // Selecting the first type fills the grid.
            comboBox1.SelectedIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only the title is checked here, because the type comes from a drop-down list that
            // Load has already set to an item.
            if (textBox1.Text != "")
            {
                run("ثبت", "insert into defination (title, type) values (@title, @type)", p =>
                {
                    p.AddWithValue("@title", textBox1.Text);
                    p.AddWithValue("@type", comboBox1.Text);
                });
            }
            else
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // With no row chosen CurrentRow is null, so this fails.
            run("حذف", "delete from defination where row=@row", p => p.AddWithValue("@row", dataGridView1.CurrentRow.Cells["row"].Value));
        }

        /// <summary>Runs one change to defination, refreshes the grid and tells how it went.</summary>
        private void run(string name, string sql, Action<SqlParameterCollection> values)
        {
            try
            {
                SqlCommand com = new SqlCommand(sql, new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString));
                // The caller's delegate adds the parameters inside the try, so an exception it
                // throws, such as reading a missing grid row, ends in the failure message.
                values(com.Parameters);
                com.Connection.Open();
                com.ExecuteNonQuery();
                com.Connection.Close();
                // The refresh and the success message run only after the statement succeeds,
                // because an exception skips both.
                fill();
                MessageBox.Show("عملیات " + name + " با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("عملیات " + name + " با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
