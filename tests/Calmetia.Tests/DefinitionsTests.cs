/*
 * Drives the definitions window opened from Home's menu, adding and deleting titles of two types,
 * and checks both the window's grid and the two report combo boxes that read the same table. Each
 * test first empties the defination table, so the grid holds only the rows the test itself adds.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmetia.Tests
{
    [Collection("db")]
    public class DefinitionsTests
    {
        /// <summary>
        /// Index 0 and index 1 of comboBox1 are the two definition types; the test below expects
        /// titles saved with index 1 to appear in the report's comboBox10 and titles saved with
        /// index 0 in comboBox11.
        /// </summary>
        static void Add(Form f, int type, string title)
        {
            Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = type;
            Ui.Get<TextBox>(f, "textBox1").Text = title;
            Ui.Run(() => Ui.Call(f, "button1_Click"));
        }

        /// <summary>
        /// Column 1 of each row holds the title, and the values are returned in grid order so they
        /// can be compared with an expected array.
        /// </summary>
        static object[] Titles(DataGridView g)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void GroupsAndReceiversAddedAndDeletedShowInReports()
        {
            Server.Sql("delete from defination");
            using (Home h = new Home())
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "definitions_menuitem").PerformClick(), f =>
                {
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    foreach (string t in new[] { "ریاضی", "تجربی" })
                    {
                        Add(f, 0, t);
                        Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات ثبت با موفقیت انجام گرفت" }, Ui.Messages);
                    }
                    Add(f, 1, "صندوق");
                    // Only the receiver shows after it is added, although two groups were saved
                    // first, so the grid lists only titles of the type currently selected.
                    Assert.Equal(new[] { "صندوق" }, Titles(g));
                    // Switching back to index 0 lists the two groups, so row 0 is ریاضی, and
                    // deleting it must leave only تجربی.
                    Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                    g.CurrentCell = g.Rows[0].Cells[1];
                    Ui.Run(() => Ui.Call(f, "button2_Click"));
                    Assert.Equal(new[] { "سیستم مدیریت کانون|عملیات حذف با موفقیت انجام گرفت" }, Ui.Messages);
                    Assert.Equal(new[] { "تجربی" }, Titles(g));
                });
            using (Reports r = new Reports(0))
            {
                r.Show();
                ComboBox b = Ui.Get<ComboBox>(r, "comboBox11"), c = Ui.Get<ComboBox>(r, "comboBox10");
                // Each report combo must show only the surviving title of its own type, which
                // proves the delete reached the database and not just the grid.
                Assert.Equal(new[] { "تجربی" }, b.Items.Cast<object>().Select(b.GetItemText));
                Assert.Equal(new[] { "صندوق" }, c.Items.Cast<object>().Select(c.GetItemText));
            }
        }

        [Fact]
        public void AnEmptyTitleAsksForAllFields()
        {
            Server.Sql("delete from defination");
            using (Home h = new Home())
                Ui.Run(() => Ui.Get<ToolStripMenuItem>(h, "definitions_menuitem").PerformClick(), f => Add(f, 0, ""));
            Assert.Equal(new[] { "خطا|لطفاً تمامی فیلد ها را تکمیل فرمائید" }, Ui.Messages);
            // The refusal must come before any insert, so the table stays empty.
            Assert.Null(Server.Sql("select title from defination"));
        }
    }
}
