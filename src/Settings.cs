/*
 * Shows the current ConnectionString entry and writes an edited value back to the executable's
 * config file. It then makes the running process pick up the new value, so that later database
 * calls use it.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace Calmetia
{
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            textBox1.Text = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.ConnectionStrings.ConnectionStrings["ConnectionString"].ConnectionString = textBox1.Text;
                // Modified mode writes only the changed settings. RefreshSection then drops the
                // cached section, so the next ConnectionStrings read loads the saved file.
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("connectionStrings");
                // Mono keeps the old setting after RefreshSection, but there it can be set.
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ConnectionString"];
                // Where the reloaded entry is read-only, it already holds the saved value, so the
                // assignment is skipped.
                if (!cs.IsReadOnly())
                    cs.ConnectionString = textBox1.Text;
                MessageBox.Show("عملیات ذخیره تنظیمات با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("عملیات ذخیره تنظیمات با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
