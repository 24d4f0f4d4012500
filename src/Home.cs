/*
 * Drives the main window of the program. On load it fills the system-information labels with the
 * Persian-calendar date and time, the current account name from Global.accountname, and three row
 * counts read from the database named by the "ConnectionString" config entry. Each button and menu
 * item opens another form modally, passing a mode number, and disposes that form when it closes.
 * The backup and restore items run SQL Server BACKUP and RESTORE against the database named after
 * Database1.mdf in the startup folder. Hovering a main button fills and shows one shared tip
 * panel, and leaving the button hides it again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;

namespace Calmetia
{
    public partial class Home : Form
    {
        /// <summary>
        /// Only builds the designer controls; the database is first read in Home_Load, after the
        /// window handle exists.
        /// </summary>
        public Home()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the clock once, at load, so the date and time labels do not tick afterwards. The
        /// parts are joined without zero padding, so 9:05:03 shows as "9:5:3" and month 7 shows as
        /// "/7/".
        /// </summary>
        void getdate()
        {
            DateTime d = DateTime.Now;
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            label1.Text = "تاریخ : " + pc.GetYear(d) + "/" + pc.GetMonth(d) + "/" + pc.GetDayOfMonth(d);
            label2.Text = "ساعت : " + pc.GetHour(d) + ":" + pc.GetMinute(d) + ":" + pc.GetSecond(d);
        }
        /// <summary>
        /// COUNT(stcode) counts only rows whose stcode is not null. String concatenation turns the
        /// boxed integer from ExecuteScalar into text. The using block closes the connection even
        /// when the query throws, but the exception is not caught here.
        /// </summary>
        void stcount()
        {
            using (SqlConnection con = new SqlConnection())
            {
                con.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                SqlCommand com = new SqlCommand("select count(stcode) from students", con);
                com.Connection.Open();
                label4.Text = "تعداد دانش آموزان : " + com.ExecuteScalar();
                com.Connection.Close();
            }
        }
        /// <summary>
        /// Same pattern as stcount, counting non-null tcode values in poshtiban into label5.
        /// </summary>
        void tccount()
        {
            using (SqlConnection con = new SqlConnection())
            {
                con.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                SqlCommand com = new SqlCommand("select count(tcode) from poshtiban", con);
                com.Connection.Open();
                label5.Text = "تعداد پشتیبان ها : " + com.ExecuteScalar();
                com.Connection.Close();
            }
        }
        /// <summary>
        /// Same pattern again, counting non-null stcode values in library into label6.
        /// </summary>
        void lbcount()
        {
            using (SqlConnection con = new SqlConnection())
            {
                con.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                SqlCommand com = new SqlCommand("select count(stcode) from library", con);
                com.Connection.Open();
                label6.Text = "تعداد کتابخانه : " + com.ExecuteScalar();
                com.Connection.Close();
            }
        }
        /// <summary>
        /// The steps run in order with no try block. If stcount throws, tccount and lbcount never
        /// run, label5 and label6 keep their designer text, and the exception leaves the Load
        /// handler.
        /// </summary>
        private void Home_Load(object sender, EventArgs e)
        {
            getdate();
            label3.Text = "کاربر جاری : " + Global.accountname;
            stcount();
            tccount();
            lbcount();
        }
        /// <summary>
        /// The using block matters because a form shown with ShowDialog is hidden, not disposed,
        /// when it closes. button8 and new_menuitem both pass 0.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(0))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// button10, button11, search_menuitem, edit_menuitem and del_menuitem also pass 6, so all
        /// six entry points open Register in the same mode.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(6))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the same Register mode 6 as button9.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(6))
            {
                r.ShowDialog();
            }
        }
        private void button11_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(6))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// Opens Reports in mode 0, as mali_menuitem does.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(0))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// Opens Reinforcement in mode 0, as tagviyatreg_menuitem does.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            using (Reinforcement r = new Reinforcement(0))
            {
                r.ShowDialog();
            }
        }
        private void search_menuitem_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(6))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// If the save dialog is cancelled, no connection is made and no message appears.
        /// </summary>
        private void bak_menuitem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.Filter = "*.bak|*.bak";
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    using (SqlConnection c = new SqlConnection())
                    {
                        c.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                        // The database is named by its full path under the startup folder. WITH
                        // INIT overwrites any backup sets already in the chosen file instead of
                        // appending to them, and STATS=10 asks the server for a progress message
                        // every 10 percent. The SQL Server service writes the file, so the chosen
                        // path is resolved on the server's machine.
                        SqlCommand com = new SqlCommand("backup database [" + Application.StartupPath + "\\Database1.mdf] to disk = @path with init,stats=10", c);
                        // The file name is sent as a parameter, so quotes in the path do not break
                        // the statement.
                        com.Parameters.AddWithValue("@path", savefile.FileName);
                        com.Connection.Open();
                        com.ExecuteNonQuery();
                        com.Connection.Close();
                    }
                    // This line is reached only after ExecuteNonQuery returns without throwing.
                    MessageBox.Show("عملیات پشتیبان گیری با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch 
            {
                // The bare catch handles every failure the same way, including a missing config
                // entry, a refused connection and a BACKUP error. The exception details are
                // discarded.
                MessageBox.Show("عملیات پشتیبان گیری با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The connection object is created first, but it is opened only after a file has been
        /// chosen. A cancelled dialog leaves it unopened.
        /// </summary>
        private void res_menuitem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection c = new SqlConnection())
                {
                    c.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                    OpenFileDialog openfile = new OpenFileDialog();
                    openfile.Filter = "*.bak|*.bak";
                    if (openfile.ShowDialog() == DialogResult.OK)
                    {
                        // The database name is the full path of Database1.mdf under the startup
                        // folder, so it has to match the name the server holds for the attached file.
                        // USE master moves this connection off the database, and SINGLE_USER WITH
                        // ROLLBACK IMMEDIATE rolls back and disconnects every other session, because
                        // RESTORE needs sole access to the database it replaces. A failed RESTORE ends
                        // only its own statement, so MULTI_USER lets the other sessions back in
                        // whether or not the restore went through.
                        SqlCommand com = new SqlCommand("USE master ALTER DATABASE [" + Application.StartupPath + "\\Database1.mdf] SET SINGLE_USER WITH ROLLBACK IMMEDIATE RESTORE DATABASE [" + Application.StartupPath + "\\Database1.mdf] FROM DISK = @path ALTER DATABASE [" + Application.StartupPath + "\\Database1.mdf] SET MULTI_USER", c);
                        // The backup path goes in as a parameter, just as in bak_menuitem_Click.
                        com.Parameters.AddWithValue("@path", openfile.FileName);
                        com.Connection.Open();
                        // One call sends the whole batch, so the database switch, single-user
                        // mode, restore and multi-user reset all run in a single round trip.
                        com.ExecuteNonQuery();
                        com.Connection.Close();
                        // This message is shown only when the batch raised no error back to the
                        // client; any error goes to the catch below.
                        MessageBox.Show("عملیات بازگردانی با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
                // As with backup, every failure type produces the same message with no details.
                MessageBox.Show("عملیات بازگردانی با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closes this window only; whatever follows depends on how the window was shown.
        /// </summary>
        private void exit_menuitem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void new_menuitem_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(0))
            {
                r.ShowDialog();
            }
        }
        private void edit_menuitem_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(6))
            {
                r.ShowDialog();
            }
        }
        private void del_menuitem_Click(object sender, EventArgs e)
        {
            using (Register r = new Register(6))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// The report menu items pass 0 to 7 in the order they appear in the menu: mali 0, chek 1,
        /// takhfif 2, davtalaban 3, shahriye 4, rizmali 5, variz 6, pardakht 7. button12 shares
        /// mode 0.
        /// </summary>
        private void mali_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(0))
            {
                r.ShowDialog();
            }
        }
        private void chek_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(1))
            {
                r.ShowDialog();
            }
        }
        private void takhfif_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(2))
            {
                r.ShowDialog();
            }
        }
        private void davtalaban_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(3))
            {
                r.ShowDialog();
            }
        }
        private void shahriye_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(4))
            {
                r.ShowDialog();
            }
        }
        private void rizmali_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(5))
            {
                r.ShowDialog();
            }
        }
        private void variz_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(6))
            {
                r.ShowDialog();
            }
        }
        private void pardakht_menuitem_Click(object sender, EventArgs e)
        {
            using (Reports r = new Reports(7))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// Opens Reinforcement in mode 0, the same as button17; the report item below passes 1.
        /// </summary>
        private void tagviyatreg_menuitem_Click(object sender, EventArgs e)
        {
            using (Reinforcement r = new Reinforcement(0))
            {
                r.ShowDialog();
            }
        }
        private void tagviyatreport_menuitem_Click(object sender, EventArgs e)
        {
            using (Reinforcement r = new Reinforcement(1))
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// Settings and password are created without a mode argument.
        /// </summary>
        private void config_menuitem_Click(object sender, EventArgs e)
        {
            using (Settings r = new Settings())
            {
                r.ShowDialog();
            }
        }
        private void pass_menuitem_Click(object sender, EventArgs e)
        {
            using (password r = new password())
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// Shows fixed help text, one line per top-level menu, separated by \n. It opens no form.
        /// </summary>
        private void help_menuitem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("فایل : جستجوی دانش آموزان، پشتیبان گیری و بازگردانی، ورود و خروج اطلاعات، خروج از برنامه\nویرایش : ثبت نام، ویرایش و حذف اطلاعات دانش آموزان\nگزارشات : گزارش های مالی، چک، تخفیفات، داوطلبان، شهریه، ریز مالی، واریز و پرداخت\nتقویتی : ثبت نام و گزارش کلاس های تقویتی\nتنظیمات : رشته اتصال به پایگاه داده، تغییر کلمه عبور و تعاریف اولیه\nراهنما : همین راهنما و درباره برنامه", "راهنمای برنامه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void about_menuitem_Click(object sender, EventArgs e)
        {
            using (Aboutus r = new Aboutus())
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// Transport takes 0 for import and 1 for export.
        /// </summary>
        private void Import_menuitem_Click(object sender, EventArgs e)
        {
            using (Transport r = new Transport(0))
            {
                r.ShowDialog();
            }
        }
        private void Export_menuitem_Click(object sender, EventArgs e)
        {
            using (Transport r = new Transport(1))
            {
                r.ShowDialog();
            }
        }
        private void definitions_menuitem_Click(object sender, EventArgs e)
        {
            using (Definitions r = new Definitions())
            {
                r.ShowDialog();
            }
        }
        /// <summary>
        /// MouseHover fires only after the pointer rests on the button. groupBox11 starts hidden,
        /// and all six buttons share it, so the tip shown belongs to whichever button was hovered
        /// last.
        /// </summary>
        private void button8_MouseHover(object sender, EventArgs e)
        {
            groupBox11.Visible = true;
            label50.Text = "جهت ثبت نام دانش آموز جدید " + Environment.NewLine + " می توانید از این گزینه استفاده کنید";
        }
        /// <summary>
        /// Each MouseLeave handler hides the panel and clears label50, so no old tip text remains
        /// when the panel is shown again.
        /// </summary>
        private void button8_MouseLeave(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            label50.Text = "";
        }
        private void button9_MouseHover(object sender, EventArgs e)
        {
            groupBox11.Visible = true;
            label50.Text = "جهت ویرایش اطلاعات دانش آموزان " + Environment.NewLine + " می توانید از این گزینه استفاده کنید";
        }
        private void button9_MouseLeave(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            label50.Text = "";
        }
        private void button10_MouseHover(object sender, EventArgs e)
        {
            groupBox11.Visible = true;
            label50.Text = "جهت حذف اطلاعات دانش آموز " + Environment.NewLine + " می توانید از این گزینه استفاده کنید";
        }
        private void button10_MouseLeave(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            label50.Text = "";
        }
        private void button11_MouseHover(object sender, EventArgs e)
        {
            groupBox11.Visible = true;
            label50.Text = "جهت جستجوی اطلاعات دانش آموز " + Environment.NewLine + " می توانید از این گزینه استفاده کنید";
        }
        private void button11_MouseLeave(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            label50.Text = "";
        }
        private void button12_MouseHover(object sender, EventArgs e)
        {
            groupBox11.Visible = true;
            label50.Text = "جهت نمایش گزارش مختلف " + Environment.NewLine + " می توانید از این گزینه استفاده کنید";
        }
        private void button12_MouseLeave(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            label50.Text = "";
        }
        /// <summary>
        /// The hover text names reinforcement class registration, matching the Reinforcement mode 0
        /// form opened by button17_Click.
        /// </summary>
        private void button17_MouseHover(object sender, EventArgs e)
        {
            groupBox11.Visible = true;
            label50.Text = "جهت ثبت نام کلاس تقویتی " + Environment.NewLine + " می توانید از این گزینه استفاده کنید";
        }
        private void button17_MouseLeave(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            label50.Text = "";
        }
    }
}
