/*
 * Checks the typed user name and password against the users table. On a match it stores the name
 * in Global.accountname and closes the dialog with OK. Both fields must be filled first, and a
 * database failure and a non-match each get their own error message.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;

namespace Calmetia
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "" && textBox2.Text != "")
            {
                try
                {
                    SqlConnection con = new SqlConnection();
                    con.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                    // The count of matching rows decides the outcome, so any value above zero
                    // signs in, even when duplicate user rows exist.
                    SqlCommand com = new SqlCommand("select count(*) from users where username=@username and password=@password", con);
                    com.Parameters.AddWithValue("@username", textBox1.Text);
                    com.Parameters.AddWithValue("@password", textBox2.Text);
                    com.Connection.Open();
                    int count = Convert.ToInt32(com.ExecuteScalar());
                    com.Connection.Close();
                    if (count > 0)
                    {
                        Global.accountname = textBox1.Text;
                        // Setting DialogResult closes a modally shown form and returns OK to
                        // whoever called ShowDialog.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("نام کاربری یا کلمه عبور اشتباه است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch
                {
                    MessageBox.Show("اتصال به پایگاه داده با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
