/*
 * Moves the students table between SQL Server and CSV files. button1_Click reads a chosen CSV and
 * inserts its rows into students, and button2_Click writes every students row to a chosen CSV.
 * Both use the ConnectionString setting and use Header both as the CSV's first line and as the SQL
 * column list, so an exported file has the shape the import expects. Any exception in either
 * handler lands in its catch, which shows only a failure message box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calmetia
{
    public partial class Transport : Form
    {
        // The file's first line: the students columns it carries.
        const string Header = "stcode,stname,stfamily,examgroup,examcount";

        public Transport(int tabindex)
        {
            InitializeComponent();
            // tabindex picks the tab shown on opening, and SelectTab throws for an index outside
            // the tab pages.
            tabControl1.SelectTab(tabindex);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openfile = new OpenFileDialog { Filter = "*.csv|*.csv" };
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    // A match is a field, quoted or not, and the comma or line end after it.
                    List<List<string>> lines = new List<List<string>> { new List<string>() };
                    // Take the text 1,"a,b" plus a line break. The matches give 1 ended by a
                    // comma, then a,b from group 1 with its quotes stripped and ended by the
                    // break, then one empty match at the end of the text. A doubled quote inside
                    // quotes becomes a single one.
                    foreach (Match m in Regex.Matches(File.ReadAllText(openfile.FileName), "(?:\"((?:[^\"]|\"\")*)\"|([^,\r\n]*))(,|\r?\n|$)"))
                    {
                        lines.Last().Add(m.Groups[1].Value.Replace("\"\"", "\"") + m.Groups[2].Value);
                        // Any end other than a comma starts a new row, so the final empty match
                        // leaves a row holding one empty field and then an empty list; the FindAll
                        // below drops both.
                        if (m.Groups[3].Value != ",")
                            lines.Add(new List<string>());
                    }
                    // Blank lines are left out; all are checked before any insert.
                    lines = lines.FindAll(l => string.Join(",", l) != "");
                    // An empty file leaves no rows, so lines[0] throws and the catch reports
                    // failure. Every check runs before the connection opens, so a rejected file
                    // inserts nothing.
                    if (string.Join(",", lines[0]) != Header || lines.Any(l => l.Count != 5))
                        throw new Exception();
                    SqlConnection c = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                    c.Open();
                    // Each row is its own command with no transaction, so an insert that fails
                    // midway leaves the earlier rows in students.
                    foreach (List<string> l in lines.Skip(1))
                    {
                        SqlCommand com = new SqlCommand("insert into students (" + Header + ") values (@" + Header.Replace(",", ",@") + ")", c);
                        for (int i = 0; i < l.Count; i++)
                            com.Parameters.AddWithValue("@" + lines[0][i], l[i]);
                        com.ExecuteNonQuery();
                    }
                    c.Close();
                    MessageBox.Show("عملیات ورود اطلاعات با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show("عملیات ورود اطلاعات با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog savefile = new SaveFileDialog { Filter = "*.csv|*.csv" };
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    SqlConnection c = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                    c.Open();
                    SqlDataReader r = new SqlCommand("select " + Header + " from students", c).ExecuteReader();
                    List<string> lines = new List<string> { Header };
                    // A field with a comma, quote or line end is quoted.
                    while (r.Read())
                        lines.Add(string.Join(",", Enumerable.Range(0, r.FieldCount).Select(i => r[i].ToString()).Select(v => Regex.IsMatch(v, "[,\"\r\n]") ? "\"" + v.Replace("\"", "\"\"") + "\"" : v)));
                    c.Close();
                    File.WriteAllLines(savefile.FileName, lines);
                    MessageBox.Show("عملیات خروج اطلاعات با موفقیت انجام گرفت", "سیستم مدیریت کانون", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show("عملیات خروج اطلاعات با شکست مواجه شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
