/*
 * Lets the signed-in account, Global.accountname, change its password in the users table. All
 * three boxes must be filled, the current password must match a users row, and the new one must
 * equal its repeat before the update runs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;

namespace Calmetia
{
    public partial class password : Form
    {
        public password()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "" || textBox2.Text == "" || textBox3.Text == "")
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                SqlConnection con = new SqlConnection();
                con.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                SqlCommand com = new SqlCommand("select count(*) from users where username=@username and password=@password", con);
                com.Parameters.AddWithValue("@username", Global.accountname);
                com.Parameters.AddWithValue("@password", textBox1.Text);
                com.Connection.Open();
                // The current password is checked first, so a wrong one is reported even when the
                // two new entries also differ.
                if (Convert.ToInt32(com.ExecuteScalar()) == 0)
                    MessageBox.Show("کلمه عبور فعلی اشتباه است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (textBox2.Text != textBox3.Text)
                    MessageBox.Show("کلمه عبور جدید و تکرار آن یکسان نیستند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // The same command is reused with its parameters; only @password gets the new
                    // value, so @username still limits the update to this account.
                    com.CommandText = "update users set password=@password where username=@username";
                    com.Parameters["@password"].Value = textBox2.Text;
                    com.ExecuteNonQuery();
                    MessageBox.Show("عملیات تغییر کلمه عبور با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                com.Connection.Close();
            }
            catch
            {
                MessageBox.Show("عملیات تغییر کلمه عبور با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
