using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

namespace Calmetia
{
    public partial class Register : Form
    {
        // id of the student chosen in the search grid, 0 when none is.
        int id;

        public Register(int tabindex)
        {
            InitializeComponent();
            tabControl1.SelectTab(tabindex);
        }

        private void Register_Load(object sender, EventArgs e)
        {
            Reports.populate(comboBox1, "گروه");
            // The edit list can be typed in, so a stored group missing from the list still loads.
            Reports.populate(comboBox8, "گروه");
            Reports.populate(comboBox5, "گرنده");
        }

        /// <summary>
        /// Runs sql once every field is filled, with the fields' texts and then the values of more
        /// as @p0, @p1, ... and the chosen student as @id. more is read inside the try, so a bad
        /// number fails like the command. Shows the outcome under name and returns whether it ran.
        /// </summary>
        private bool Save(string name, string sql, Control[] fields, params Func<object>[] more)
        {
            foreach (Control c in fields)
                if (c.Text == "" || c is MaskedTextBox && !((MaskedTextBox)c).MaskCompleted)
                {
                    MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            try
            {
                using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, con);
                    int i = 0;
                    foreach (Control c in fields)
                        cmd.Parameters.AddWithValue("@p" + i++, c.Text);
                    foreach (Func<object> f in more)
                        cmd.Parameters.AddWithValue("@p" + i++, f());
                    cmd.Parameters.AddWithValue("@id", id);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                MessageBox.Show("عملیات " + name + " با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            MessageBox.Show("عملیات " + name + " با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Save("ثبت نام", "insert into students (stcode, stname, stfamily, examgroup, examcount) values (@p0, @p1, @p2, @p3, @p4)", new Control[] { textBox1, textBox2, textBox3, comboBox1, textBox4 });
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // total is shahriye less takhfif, both read as whole numbers.
            Save("ثبت", "insert into account (stcode, year, shahriye, takhfif, takhfiftype, takhfifnumber, total) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", new Control[] { textBox5, comboBox2, textBox6, textBox7, textBox8, textBox9 }, () => (int.Parse(textBox6.Text) - int.Parse(textBox7.Text)).ToString());
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Save("ثبت", "insert into chek (stcode, year, date, price, cash, status) values (@p0, @p1, @p2, @p3, @p4, @p5)", new Control[] { textBox10, comboBox3, maskedTextBox1, textBox11 }, () => radioButton1.Checked ? "yes" : "no", () => radioButton3.Checked ? "yes" : "no");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Save("ثبت", "insert into nagd (stcode, year, date, price, receiver) values (@p0, @p1, @p2, @p3, @p4)", new Control[] { textBox12, comboBox4, maskedTextBox2, textBox13, comboBox5 });
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Save("ثبت", "insert into variz (stcode, year, date, price) values (@p0, @p1, @p2, @p3)", new Control[] { textBox14, comboBox6, maskedTextBox3, textBox15 });
        }

        private void button6_Click(object sender, EventArgs e)
        {
            Save("ثبت", "insert into gest (stcode, year, price) values (@p0, @p1, @p2)", new Control[] { textBox16, comboBox7, textBox17 });
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (textBox18.Text == "")
                MessageBox.Show("لطفاً تمامی فیلد ها را تکمیل فرمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                Find();
        }

        // Lists the students whose code is the search text or whose name or family contains it,
        // under Persian column headers.
        private void Find()
        {
            SqlDataAdapter dap = new SqlDataAdapter("select id as [ردیف], stcode as [شمارنده], stname as [نام], stfamily as [نام خانوادگی], examgroup as [گروه], examcount as [تعداد آزمون] from students where stcode=@code or stname like @name or stfamily like @name", ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            dap.SelectCommand.Parameters.AddWithValue("@code", textBox18.Text);
            dap.SelectCommand.Parameters.AddWithValue("@name", "%" + textBox18.Text + "%");
            DataTable dt = new DataTable();
            dap.Fill(dt);
            dataGridView1.DataSource = dt;
        }

        // Loads the chosen row (id, then the five fields in column order), or clears the fields.
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewRow r = dataGridView1.CurrentRow;
            id = r == null ? 0 : (int)r.Cells[0].Value;
            Control[] f = { textBox19, textBox20, textBox21, comboBox8, textBox22 };
            for (int i = 0; i < f.Length; i++)
                f[i].Text = r == null ? "" : r.Cells[i + 1].Value.ToString();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            if (Save("ویرایش", "update students set stcode=@p0, stname=@p1, stfamily=@p2, examgroup=@p3, examcount=@p4 where id=@id", new Control[] { textBox19, textBox20, textBox21, comboBox8, textBox22 }))
                Find();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // The code shows that a student is chosen.
            if (Save("حذف", "delete from students where id=@id", new Control[] { textBox19 }))
                Find();
        }
    }
}
