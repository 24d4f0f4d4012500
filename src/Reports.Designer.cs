namespace Calmetia
{
    partial class Reports
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reports));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.previewControl7 = new FastReport.Preview.PreviewControl();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.label116 = new System.Windows.Forms.Label();
            this.button23 = new System.Windows.Forms.Button();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.previewControl2 = new FastReport.Preview.PreviewControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.previewControl8 = new FastReport.Preview.PreviewControl();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.label66 = new System.Windows.Forms.Label();
            this.button24 = new System.Windows.Forms.Button();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.previewControl3 = new FastReport.Preview.PreviewControl();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.button19 = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.previewControl4 = new FastReport.Preview.PreviewControl();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.previewControl5 = new FastReport.Preview.PreviewControl();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.maskedTextBox9 = new System.Windows.Forms.MaskedTextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.maskedTextBox10 = new System.Windows.Forms.MaskedTextBox();
            this.previewControl9 = new FastReport.Preview.PreviewControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.maskedTextBox11 = new System.Windows.Forms.MaskedTextBox();
            this.button26 = new System.Windows.Forms.Button();
            this.maskedTextBox12 = new System.Windows.Forms.MaskedTextBox();
            this.previewControl10 = new FastReport.Preview.PreviewControl();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(860, 538);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.previewControl7);
            this.tabPage1.Controls.Add(this.groupBox17);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(852, 512);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "وضعیت مالی";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // previewControl7
            // 
            this.previewControl7.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl7.Location = new System.Drawing.Point(7, 81);
            this.previewControl7.Name = "previewControl7";
            this.previewControl7.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl7.Size = new System.Drawing.Size(839, 425);
            this.previewControl7.TabIndex = 3;
            this.previewControl7.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl7.Visible = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.radioButton8);
            this.groupBox17.Controls.Add(this.radioButton7);
            this.groupBox17.Controls.Add(this.label116);
            this.groupBox17.Controls.Add(this.button23);
            this.groupBox17.Controls.Add(this.comboBox14);
            this.groupBox17.Controls.Add(this.label62);
            this.groupBox17.Controls.Add(this.textBox29);
            this.groupBox17.Controls.Add(this.label61);
            this.groupBox17.Location = new System.Drawing.Point(7, 7);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(839, 70);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "وضعیت مالی";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Checked = true;
            this.radioButton8.Location = new System.Drawing.Point(321, 21);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(74, 17);
            this.radioButton8.TabIndex = 31;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "ریز وضعیت";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(223, 23);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(92, 17);
            this.radioButton7.TabIndex = 30;
            this.radioButton7.Text = "خلاصه وضعیت";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(396, 24);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(62, 13);
            this.label116.TabIndex = 29;
            this.label116.Text = "نوع گزارش :";
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(17, 21);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(75, 23);
            this.button23.TabIndex = 28;
            this.button23.Text = "پیش نمایش";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Items.AddRange(new object[] {
            "1390",
            "1391",
            "1392",
            "1393",
            "1394",
            "1395",
            "1396",
            "1397",
            "1398",
            "1399",
            "1400"});
            this.comboBox14.Location = new System.Drawing.Point(464, 22);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(120, 21);
            this.comboBox14.TabIndex = 27;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(590, 25);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(61, 13);
            this.label62.TabIndex = 2;
            this.label62.Text = "سال مالی :";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(657, 24);
            this.textBox29.MaxLength = 20;
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(100, 21);
            this.textBox29.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(763, 24);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(53, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "شمارنده :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox12);
            this.tabPage2.Controls.Add(this.previewControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(852, 512);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "گزارش چک";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBox7);
            this.groupBox12.Controls.Add(this.checkBox6);
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.radioButton4);
            this.groupBox12.Controls.Add(this.radioButton3);
            this.groupBox12.Controls.Add(this.label26);
            this.groupBox12.Controls.Add(this.label56);
            this.groupBox12.Controls.Add(this.label55);
            this.groupBox12.Controls.Add(this.maskedTextBox1);
            this.groupBox12.Controls.Add(this.button7);
            this.groupBox12.Controls.Add(this.maskedTextBox2);
            this.groupBox12.Location = new System.Drawing.Point(9, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(837, 75);
            this.groupBox12.TabIndex = 16;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "گزارش چک";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(157, 33);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox7.Size = new System.Drawing.Size(66, 17);
            this.checkBox7.TabIndex = 20;
            this.checkBox7.Text = "برگشتی";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(229, 33);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox6.Size = new System.Drawing.Size(59, 17);
            this.checkBox6.TabIndex = 19;
            this.checkBox6.Text = "وصولی";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(294, 36);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(48, 13);
            this.label57.TabIndex = 18;
            this.label57.Text = "وضعیت :";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(348, 32);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(51, 17);
            this.radioButton4.TabIndex = 17;
            this.radioButton4.Text = "امانی";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(405, 32);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(58, 17);
            this.radioButton3.TabIndex = 16;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "وصولی";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(469, 36);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 13);
            this.label26.TabIndex = 15;
            this.label26.Text = "نوع :";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(622, 34);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(44, 13);
            this.label56.TabIndex = 14;
            this.label56.Text = "تا تاریخ :";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(778, 34);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(45, 13);
            this.label55.TabIndex = 13;
            this.label55.Text = "از تاریخ :";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(672, 30);
            this.maskedTextBox1.Mask = "0000/00/00";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedTextBox1.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBox1.TabIndex = 10;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(15, 24);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 12;
            this.button7.Text = "پیش نمایش";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(516, 31);
            this.maskedTextBox2.Mask = "0000/00/00";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedTextBox2.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBox2.TabIndex = 11;
            // 
            // previewControl2
            // 
            this.previewControl2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl2.Location = new System.Drawing.Point(9, 92);
            this.previewControl2.Name = "previewControl2";
            this.previewControl2.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl2.Size = new System.Drawing.Size(837, 414);
            this.previewControl2.TabIndex = 15;
            this.previewControl2.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl2.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.previewControl8);
            this.tabPage3.Controls.Add(this.groupBox18);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(852, 512);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "گزارش تخفیفات";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // previewControl8
            // 
            this.previewControl8.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl8.Location = new System.Drawing.Point(7, 79);
            this.previewControl8.Name = "previewControl8";
            this.previewControl8.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl8.Size = new System.Drawing.Size(842, 430);
            this.previewControl8.TabIndex = 3;
            this.previewControl8.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl8.Visible = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButton6);
            this.groupBox18.Controls.Add(this.radioButton5);
            this.groupBox18.Controls.Add(this.label66);
            this.groupBox18.Controls.Add(this.button24);
            this.groupBox18.Controls.Add(this.comboBox15);
            this.groupBox18.Controls.Add(this.label63);
            this.groupBox18.Location = new System.Drawing.Point(7, 5);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(842, 70);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "گزارش تخفیفات";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(412, 29);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(67, 17);
            this.radioButton6.TabIndex = 32;
            this.radioButton6.Text = "به تفکیک";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(485, 29);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(71, 17);
            this.radioButton5.TabIndex = 31;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "جمع بندی";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(562, 31);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(62, 13);
            this.label66.TabIndex = 30;
            this.label66.Text = "نوع گزارش :";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(22, 26);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(75, 23);
            this.button24.TabIndex = 29;
            this.button24.Text = "پیش نمایش";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {
            "1390",
            "1391",
            "1392",
            "1393",
            "1394",
            "1395",
            "1396",
            "1397",
            "1398",
            "1399",
            "1400"});
            this.comboBox15.Location = new System.Drawing.Point(630, 28);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(120, 21);
            this.comboBox15.TabIndex = 28;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(756, 31);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(61, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "سال مالی :";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.previewControl3);
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(852, 512);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "گزارش داوطلبان";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // previewControl3
            // 
            this.previewControl3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl3.Location = new System.Drawing.Point(5, 79);
            this.previewControl3.Name = "previewControl3";
            this.previewControl3.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl3.Size = new System.Drawing.Size(844, 430);
            this.previewControl3.TabIndex = 3;
            this.previewControl3.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl3.Visible = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.comboBox11);
            this.groupBox13.Controls.Add(this.button19);
            this.groupBox13.Controls.Add(this.label58);
            this.groupBox13.Location = new System.Drawing.Point(5, 4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(844, 70);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "گزارش داوطلبان";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(570, 27);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(165, 21);
            this.comboBox11.TabIndex = 17;
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(22, 27);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(75, 23);
            this.button19.TabIndex = 2;
            this.button19.Text = "پیش نمایش";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(741, 27);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(79, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "گروه آزمایشی :";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.previewControl4);
            this.tabPage5.Controls.Add(this.groupBox14);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(852, 512);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "گزارش شهریه";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // previewControl4
            // 
            this.previewControl4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl4.Location = new System.Drawing.Point(7, 84);
            this.previewControl4.Name = "previewControl4";
            this.previewControl4.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl4.Size = new System.Drawing.Size(842, 425);
            this.previewControl4.TabIndex = 3;
            this.previewControl4.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl4.Visible = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.comboBox16);
            this.groupBox14.Controls.Add(this.label67);
            this.groupBox14.Controls.Add(this.button20);
            this.groupBox14.Location = new System.Drawing.Point(7, 7);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(842, 70);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "گزارش مالی";
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {
            "1390",
            "1391",
            "1392",
            "1393",
            "1394",
            "1395",
            "1396",
            "1397",
            "1398",
            "1399",
            "1400"});
            this.comboBox16.Location = new System.Drawing.Point(630, 28);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(120, 21);
            this.comboBox16.TabIndex = 30;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(756, 31);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(61, 13);
            this.label67.TabIndex = 29;
            this.label67.Text = "سال مالی :";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(21, 28);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(75, 23);
            this.button20.TabIndex = 0;
            this.button20.Text = "پیش نمایش";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.previewControl5);
            this.tabPage6.Controls.Add(this.groupBox15);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(852, 512);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "گزارش ریز مالی";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // previewControl5
            // 
            this.previewControl5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl5.Location = new System.Drawing.Point(3, 80);
            this.previewControl5.Name = "previewControl5";
            this.previewControl5.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl5.Size = new System.Drawing.Size(846, 429);
            this.previewControl5.TabIndex = 3;
            this.previewControl5.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl5.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.comboBox12);
            this.groupBox15.Controls.Add(this.label59);
            this.groupBox15.Controls.Add(this.button21);
            this.groupBox15.Location = new System.Drawing.Point(4, 5);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(845, 70);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "ریز مالی";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "1390",
            "1391",
            "1392",
            "1393",
            "1394",
            "1395",
            "1396",
            "1397",
            "1398",
            "1399",
            "1400"});
            this.comboBox12.Location = new System.Drawing.Point(637, 29);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(120, 21);
            this.comboBox12.TabIndex = 27;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(763, 32);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(61, 13);
            this.label59.TabIndex = 1;
            this.label59.Text = "سال مالی :";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(18, 27);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(75, 23);
            this.button21.TabIndex = 0;
            this.button21.Text = "پیش نمایش";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox19);
            this.tabPage7.Controls.Add(this.previewControl9);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(852, 512);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "گزارش واریز";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label68);
            this.groupBox19.Controls.Add(this.label70);
            this.groupBox19.Controls.Add(this.maskedTextBox9);
            this.groupBox19.Controls.Add(this.button13);
            this.groupBox19.Controls.Add(this.maskedTextBox10);
            this.groupBox19.Location = new System.Drawing.Point(6, 7);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(843, 75);
            this.groupBox19.TabIndex = 18;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "گزارش واریز";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(625, 34);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(44, 13);
            this.label68.TabIndex = 14;
            this.label68.Text = "تا تاریخ :";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(781, 34);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(45, 13);
            this.label70.TabIndex = 13;
            this.label70.Text = "از تاریخ :";
            // 
            // maskedTextBox9
            // 
            this.maskedTextBox9.Location = new System.Drawing.Point(675, 30);
            this.maskedTextBox9.Mask = "0000/00/00";
            this.maskedTextBox9.Name = "maskedTextBox9";
            this.maskedTextBox9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedTextBox9.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBox9.TabIndex = 10;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(15, 24);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 23);
            this.button13.TabIndex = 12;
            this.button13.Text = "پیش نمایش";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // maskedTextBox10
            // 
            this.maskedTextBox10.Location = new System.Drawing.Point(519, 31);
            this.maskedTextBox10.Mask = "0000/00/00";
            this.maskedTextBox10.Name = "maskedTextBox10";
            this.maskedTextBox10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedTextBox10.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBox10.TabIndex = 11;
            // 
            // previewControl9
            // 
            this.previewControl9.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl9.Location = new System.Drawing.Point(6, 89);
            this.previewControl9.Name = "previewControl9";
            this.previewControl9.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl9.Size = new System.Drawing.Size(843, 420);
            this.previewControl9.TabIndex = 17;
            this.previewControl9.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl9.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox20);
            this.tabPage8.Controls.Add(this.previewControl10);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(852, 512);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "گزارش پرداخت";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.checkBox1);
            this.groupBox20.Controls.Add(this.comboBox10);
            this.groupBox20.Controls.Add(this.label71);
            this.groupBox20.Controls.Add(this.label73);
            this.groupBox20.Controls.Add(this.label74);
            this.groupBox20.Controls.Add(this.maskedTextBox11);
            this.groupBox20.Controls.Add(this.button26);
            this.groupBox20.Controls.Add(this.maskedTextBox12);
            this.groupBox20.Location = new System.Drawing.Point(8, 9);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(841, 75);
            this.groupBox20.TabIndex = 18;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "گزارش پرداخت";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(446, 33);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(42, 13);
            this.label71.TabIndex = 18;
            this.label71.Text = "گیرنده :";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(621, 34);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(44, 13);
            this.label73.TabIndex = 14;
            this.label73.Text = "تا تاریخ :";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(777, 34);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(45, 13);
            this.label74.TabIndex = 13;
            this.label74.Text = "از تاریخ :";
            // 
            // maskedTextBox11
            // 
            this.maskedTextBox11.Location = new System.Drawing.Point(671, 30);
            this.maskedTextBox11.Mask = "0000/00/00";
            this.maskedTextBox11.Name = "maskedTextBox11";
            this.maskedTextBox11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedTextBox11.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBox11.TabIndex = 10;
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(15, 24);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(75, 23);
            this.button26.TabIndex = 12;
            this.button26.Text = "پیش نمایش";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // maskedTextBox12
            // 
            this.maskedTextBox12.Location = new System.Drawing.Point(515, 31);
            this.maskedTextBox12.Mask = "0000/00/00";
            this.maskedTextBox12.Name = "maskedTextBox12";
            this.maskedTextBox12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedTextBox12.Size = new System.Drawing.Size(100, 21);
            this.maskedTextBox12.TabIndex = 11;
            // 
            // previewControl10
            // 
            this.previewControl10.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl10.Location = new System.Drawing.Point(8, 89);
            this.previewControl10.Name = "previewControl10";
            this.previewControl10.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl10.Size = new System.Drawing.Size(841, 420);
            this.previewControl10.TabIndex = 17;
            this.previewControl10.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            this.previewControl10.Visible = false;
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(265, 28);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(121, 21);
            this.comboBox10.TabIndex = 21;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(392, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox1.Size = new System.Drawing.Size(48, 17);
            this.checkBox1.TabIndex = 22;
            this.checkBox1.Text = "فیلتر";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارشات";
            this.Load += new System.EventHandler(this.Reports_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private FastReport.Preview.PreviewControl previewControl2;
        private FastReport.Preview.PreviewControl previewControl8;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label label63;
        private FastReport.Preview.PreviewControl previewControl3;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label58;
        private FastReport.Preview.PreviewControl previewControl4;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button button20;
        private FastReport.Preview.PreviewControl previewControl5;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.MaskedTextBox maskedTextBox9;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.MaskedTextBox maskedTextBox10;
        private FastReport.Preview.PreviewControl previewControl9;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.MaskedTextBox maskedTextBox11;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.MaskedTextBox maskedTextBox12;
        private FastReport.Preview.PreviewControl previewControl10;
        private FastReport.Preview.PreviewControl previewControl7;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox comboBox10;
    }
}
