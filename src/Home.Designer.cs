namespace Calmetia
{
    partial class Home
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button17 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.file_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.search_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.backup_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.bak_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.res_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.TransmitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Import_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.Export_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.edit_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.new_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.edit_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.del_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.report_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.mali_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.chek_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.takhfif_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.davtalaban_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.shahriye_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.rizmali_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.variz_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.pardakht_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.tagviyat_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.tagviyatreg_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.tagviyatreport_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.config_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.config_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.pass_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.help_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.about_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.definitions_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Location = new System.Drawing.Point(51, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(900, 600);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Ivory;
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(19, 494);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(865, 100);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات سیستم";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "label6";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "label5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(490, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "label4";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(490, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(747, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(747, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label38.Location = new System.Drawing.Point(662, 61);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(157, 13);
            this.label38.TabIndex = 17;
            this.label38.Text = "محصول شرکت نرم افزاری نمونه";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button17);
            this.groupBox7.Controls.Add(this.groupBox11);
            this.groupBox7.Controls.Add(this.button8);
            this.groupBox7.Controls.Add(this.button12);
            this.groupBox7.Controls.Add(this.button9);
            this.groupBox7.Controls.Add(this.button11);
            this.groupBox7.Controls.Add(this.button10);
            this.groupBox7.Location = new System.Drawing.Point(484, 88);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(400, 400);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "منوی کاربری";
            // 
            // button17
            // 
            this.button17.Image = global::Calmetia.Properties.Resources.plus;
            this.button17.Location = new System.Drawing.Point(245, 330);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(140, 47);
            this.button17.TabIndex = 9;
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            this.button17.MouseLeave += new System.EventHandler(this.button17_MouseLeave);
            this.button17.MouseHover += new System.EventHandler(this.button17_MouseHover);
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Ivory;
            this.groupBox11.Controls.Add(this.label50);
            this.groupBox11.Controls.Add(this.pictureBox3);
            this.groupBox11.Location = new System.Drawing.Point(25, 52);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(200, 313);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "راهنما";
            this.groupBox11.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 87);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 13);
            this.label50.TabIndex = 1;
            this.label50.Text = "label50";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Calmetia.Properties.Resources.tip;
            this.pictureBox3.Location = new System.Drawing.Point(15, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(49, 50);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // button8
            // 
            this.button8.Image = global::Calmetia.Properties.Resources.add;
            this.button8.Location = new System.Drawing.Point(244, 39);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(141, 47);
            this.button8.TabIndex = 2;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.MouseLeave += new System.EventHandler(this.button8_MouseLeave);
            this.button8.MouseHover += new System.EventHandler(this.button8_MouseHover);
            // 
            // button12
            // 
            this.button12.Image = global::Calmetia.Properties.Resources.report;
            this.button12.Location = new System.Drawing.Point(245, 271);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(141, 47);
            this.button12.TabIndex = 6;
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            this.button12.MouseLeave += new System.EventHandler(this.button12_MouseLeave);
            this.button12.MouseHover += new System.EventHandler(this.button12_MouseHover);
            // 
            // button9
            // 
            this.button9.Image = global::Calmetia.Properties.Resources.edit;
            this.button9.Location = new System.Drawing.Point(244, 97);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(141, 47);
            this.button9.TabIndex = 3;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.button9.MouseLeave += new System.EventHandler(this.button9_MouseLeave);
            this.button9.MouseHover += new System.EventHandler(this.button9_MouseHover);

            // 
            // button11
            // 
            this.button11.Image = global::Calmetia.Properties.Resources.search;
            this.button11.Location = new System.Drawing.Point(245, 213);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(141, 47);
            this.button11.TabIndex = 5;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.button11.MouseLeave += new System.EventHandler(this.button11_MouseLeave);
            this.button11.MouseHover += new System.EventHandler(this.button11_MouseHover);
            // 
            // button10
            // 
            this.button10.Image = global::Calmetia.Properties.Resources.dell;
            this.button10.Location = new System.Drawing.Point(244, 155);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(141, 47);
            this.button10.TabIndex = 4;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.button10.MouseLeave += new System.EventHandler(this.button10_MouseLeave);
            this.button10.MouseHover += new System.EventHandler(this.button10_MouseHover);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label36.Location = new System.Drawing.Point(686, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(121, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "سیستم مدیریت کانون";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Calmetia.Properties.Resources.kanoonlogo;
            this.pictureBox1.Location = new System.Drawing.Point(19, 88);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(267, 400);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(724, 48);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(54, 13);
            this.label37.TabIndex = 16;
            this.label37.Text = "نسخه 3.6";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Calmetia.Properties.Resources.mira1;
            this.pictureBox2.Location = new System.Drawing.Point(490, 33);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(121, 49);
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_menu,
            this.edit_menu,
            this.report_menu,
            this.tagviyat_menu,
            this.config_menu,
            this.help_menu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1018, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // file_menu
            // 
            this.file_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.search_menuitem,
            this.backup_menuitem,
            this.TransmitToolStripMenuItem,
            this.exit_menuitem});
            this.file_menu.Name = "file_menu";
            this.file_menu.Size = new System.Drawing.Size(38, 20);
            this.file_menu.Text = "فایل";
            // 
            // search_menuitem
            // 
            this.search_menuitem.Name = "search_menuitem";
            this.search_menuitem.Size = new System.Drawing.Size(138, 22);
            this.search_menuitem.Text = "جستجو";
            this.search_menuitem.Click += new System.EventHandler(this.search_menuitem_Click);
            // 
            // backup_menuitem
            // 
            this.backup_menuitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bak_menuitem,
            this.res_menuitem});
            this.backup_menuitem.Name = "backup_menuitem";
            this.backup_menuitem.Size = new System.Drawing.Size(138, 22);
            this.backup_menuitem.Text = "پشتیبان گیری";
            // 
            // bak_menuitem
            // 
            this.bak_menuitem.Name = "bak_menuitem";
            this.bak_menuitem.Size = new System.Drawing.Size(138, 22);
            this.bak_menuitem.Text = "پشتیبان گیری";
            this.bak_menuitem.Click += new System.EventHandler(this.bak_menuitem_Click);
            // 
            // res_menuitem
            // 
            this.res_menuitem.Name = "res_menuitem";
            this.res_menuitem.Size = new System.Drawing.Size(138, 22);
            this.res_menuitem.Text = "بازگردانی";
            this.res_menuitem.Click += new System.EventHandler(this.res_menuitem_Click);
            // 
            // TransmitToolStripMenuItem
            // 
            this.TransmitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Import_menuitem,
            this.Export_menuitem});
            this.TransmitToolStripMenuItem.Name = "TransmitToolStripMenuItem";
            this.TransmitToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.TransmitToolStripMenuItem.Text = "ترابرد";
            // 
            // Import_menuitem
            // 
            this.Import_menuitem.Name = "Import_menuitem";
            this.Import_menuitem.Size = new System.Drawing.Size(138, 22);
            this.Import_menuitem.Text = "ورود اطلاعات";
            this.Import_menuitem.Click += new System.EventHandler(this.Import_menuitem_Click);
            // 
            // Export_menuitem
            // 
            this.Export_menuitem.Name = "Export_menuitem";
            this.Export_menuitem.Size = new System.Drawing.Size(138, 22);
            this.Export_menuitem.Text = "خروج اطلاعات";
            this.Export_menuitem.Click += new System.EventHandler(this.Export_menuitem_Click);
            // 
            // exit_menuitem
            // 
            this.exit_menuitem.Name = "exit_menuitem";
            this.exit_menuitem.Size = new System.Drawing.Size(138, 22);
            this.exit_menuitem.Text = "خروج";
            this.exit_menuitem.Click += new System.EventHandler(this.exit_menuitem_Click);
            // 
            // edit_menu
            // 
            this.edit_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.new_menuitem,
            this.edit_menuitem,
            this.del_menuitem});
            this.edit_menu.Name = "edit_menu";
            this.edit_menu.Size = new System.Drawing.Size(52, 20);
            this.edit_menu.Text = "ویرایش";
            // 
            // new_menuitem
            // 
            this.new_menuitem.Name = "new_menuitem";
            this.new_menuitem.Size = new System.Drawing.Size(107, 22);
            this.new_menuitem.Text = "جدید";
            this.new_menuitem.Click += new System.EventHandler(this.new_menuitem_Click);
            // 
            // edit_menuitem
            // 
            this.edit_menuitem.Name = "edit_menuitem";
            this.edit_menuitem.Size = new System.Drawing.Size(107, 22);
            this.edit_menuitem.Text = "ویرایش";
            this.edit_menuitem.Click += new System.EventHandler(this.edit_menuitem_Click);
            // 
            // del_menuitem
            // 
            this.del_menuitem.Name = "del_menuitem";
            this.del_menuitem.Size = new System.Drawing.Size(107, 22);
            this.del_menuitem.Text = "حذف";
            this.del_menuitem.Click += new System.EventHandler(this.del_menuitem_Click);
            // 
            // report_menu
            // 
            this.report_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mali_menuitem,
            this.chek_menuitem,
            this.takhfif_menuitem,
            this.davtalaban_menuitem,
            this.shahriye_menuitem,
            this.rizmali_menuitem,
            this.variz_menuitem,
            this.pardakht_menuitem});
            this.report_menu.Name = "report_menu";
            this.report_menu.Size = new System.Drawing.Size(59, 20);
            this.report_menu.Text = "گزارشات";
            // 
            // mali_menuitem
            // 
            this.mali_menuitem.Name = "mali_menuitem";
            this.mali_menuitem.Size = new System.Drawing.Size(112, 22);
            this.mali_menuitem.Text = "مالی";
            this.mali_menuitem.Click += new System.EventHandler(this.mali_menuitem_Click);
            // 
            // chek_menuitem
            // 
            this.chek_menuitem.Name = "chek_menuitem";
            this.chek_menuitem.Size = new System.Drawing.Size(112, 22);
            this.chek_menuitem.Text = "چک";
            this.chek_menuitem.Click += new System.EventHandler(this.chek_menuitem_Click);
            // 
            // takhfif_menuitem
            // 
            this.takhfif_menuitem.Name = "takhfif_menuitem";
            this.takhfif_menuitem.Size = new System.Drawing.Size(112, 22);
            this.takhfif_menuitem.Text = "تخفیفات";
            this.takhfif_menuitem.Click += new System.EventHandler(this.takhfif_menuitem_Click);
            // 
            // davtalaban_menuitem
            // 
            this.davtalaban_menuitem.Name = "davtalaban_menuitem";
            this.davtalaban_menuitem.Size = new System.Drawing.Size(112, 22);
            this.davtalaban_menuitem.Text = "داوطلبان";
            this.davtalaban_menuitem.Click += new System.EventHandler(this.davtalaban_menuitem_Click);
            // 
            // shahriye_menuitem
            // 
            this.shahriye_menuitem.Name = "shahriye_menuitem";
            this.shahriye_menuitem.Size = new System.Drawing.Size(112, 22);
            this.shahriye_menuitem.Text = "شهریه";
            this.shahriye_menuitem.Click += new System.EventHandler(this.shahriye_menuitem_Click);
            // 
            // rizmali_menuitem
            // 
            this.rizmali_menuitem.Name = "rizmali_menuitem";
            this.rizmali_menuitem.Size = new System.Drawing.Size(112, 22);
            this.rizmali_menuitem.Text = "ریز مالی";
            this.rizmali_menuitem.Click += new System.EventHandler(this.rizmali_menuitem_Click);
            // 
            // variz_menuitem
            // 
            this.variz_menuitem.Name = "variz_menuitem";
            this.variz_menuitem.Size = new System.Drawing.Size(112, 22);
            this.variz_menuitem.Text = "واریز";
            this.variz_menuitem.Click += new System.EventHandler(this.variz_menuitem_Click);
            // 
            // pardakht_menuitem
            // 
            this.pardakht_menuitem.Name = "pardakht_menuitem";
            this.pardakht_menuitem.Size = new System.Drawing.Size(112, 22);
            this.pardakht_menuitem.Text = "پرداخت";
            this.pardakht_menuitem.Click += new System.EventHandler(this.pardakht_menuitem_Click);
            // 
            // tagviyat_menu
            // 
            this.tagviyat_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tagviyatreg_menuitem,
            this.tagviyatreport_menuitem});
            this.tagviyat_menu.Name = "tagviyat_menu";
            this.tagviyat_menu.Size = new System.Drawing.Size(51, 20);
            this.tagviyat_menu.Text = "تقویتی";
            // 
            // tagviyatreg_menuitem
            // 
            this.tagviyatreg_menuitem.Name = "tagviyatreg_menuitem";
            this.tagviyatreg_menuitem.Size = new System.Drawing.Size(152, 22);
            this.tagviyatreg_menuitem.Text = "ثبت نام";
            this.tagviyatreg_menuitem.Click += new System.EventHandler(this.tagviyatreg_menuitem_Click);
            // 
            // tagviyatreport_menuitem
            // 
            this.tagviyatreport_menuitem.Name = "tagviyatreport_menuitem";
            this.tagviyatreport_menuitem.Size = new System.Drawing.Size(152, 22);
            this.tagviyatreport_menuitem.Text = "گزارش";
            this.tagviyatreport_menuitem.Click += new System.EventHandler(this.tagviyatreport_menuitem_Click);
            // 
            // config_menu
            // 
            this.config_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.config_menuitem,
            this.pass_menuitem,
            this.definitions_menuitem});
            this.config_menu.Name = "config_menu";
            this.config_menu.Size = new System.Drawing.Size(57, 20);
            this.config_menu.Text = "تنظیمات";
            // 
            // config_menuitem
            // 
            this.config_menuitem.Name = "config_menuitem";
            this.config_menuitem.Size = new System.Drawing.Size(152, 22);
            this.config_menuitem.Text = "تنظیمات برنامه";
            this.config_menuitem.Click += new System.EventHandler(this.config_menuitem_Click);
            // 
            // pass_menuitem
            // 
            this.pass_menuitem.Name = "pass_menuitem";
            this.pass_menuitem.Size = new System.Drawing.Size(152, 22);
            this.pass_menuitem.Text = "تغییر کلمه عبور";
            this.pass_menuitem.Click += new System.EventHandler(this.pass_menuitem_Click);
            // 
            // help_menu
            // 
            this.help_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.help_menuitem,
            this.about_menuitem});
            this.help_menu.Name = "help_menu";
            this.help_menu.Size = new System.Drawing.Size(48, 20);
            this.help_menu.Text = "راهنما";
            // 
            // help_menuitem
            // 
            this.help_menuitem.Name = "help_menuitem";
            this.help_menuitem.Size = new System.Drawing.Size(142, 22);
            this.help_menuitem.Text = "راهنمای برنامه";
            this.help_menuitem.Click += new System.EventHandler(this.help_menuitem_Click);
            // 
            // about_menuitem
            // 
            this.about_menuitem.Name = "about_menuitem";
            this.about_menuitem.Size = new System.Drawing.Size(142, 22);
            this.about_menuitem.Text = "درباره ما";
            this.about_menuitem.Click += new System.EventHandler(this.about_menuitem_Click);
            // 
            // definitions_menuitem
            // 
            this.definitions_menuitem.Name = "definitions_menuitem";
            this.definitions_menuitem.Size = new System.Drawing.Size(152, 22);
            this.definitions_menuitem.Text = "تعاریف اولیه";
            this.definitions_menuitem.Click += new System.EventHandler(this.definitions_menuitem_Click);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Home";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سیستم مدیریت کانون";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Home_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem file_menu;
        private System.Windows.Forms.ToolStripMenuItem search_menuitem;
        private System.Windows.Forms.ToolStripMenuItem backup_menuitem;
        private System.Windows.Forms.ToolStripMenuItem bak_menuitem;
        private System.Windows.Forms.ToolStripMenuItem res_menuitem;
        private System.Windows.Forms.ToolStripMenuItem TransmitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Import_menuitem;
        private System.Windows.Forms.ToolStripMenuItem Export_menuitem;
        private System.Windows.Forms.ToolStripMenuItem exit_menuitem;
        private System.Windows.Forms.ToolStripMenuItem edit_menu;
        private System.Windows.Forms.ToolStripMenuItem new_menuitem;
        private System.Windows.Forms.ToolStripMenuItem edit_menuitem;
        private System.Windows.Forms.ToolStripMenuItem del_menuitem;
        private System.Windows.Forms.ToolStripMenuItem report_menu;
        private System.Windows.Forms.ToolStripMenuItem mali_menuitem;
        private System.Windows.Forms.ToolStripMenuItem chek_menuitem;
        private System.Windows.Forms.ToolStripMenuItem takhfif_menuitem;
        private System.Windows.Forms.ToolStripMenuItem davtalaban_menuitem;
        private System.Windows.Forms.ToolStripMenuItem shahriye_menuitem;
        private System.Windows.Forms.ToolStripMenuItem rizmali_menuitem;
        private System.Windows.Forms.ToolStripMenuItem variz_menuitem;
        private System.Windows.Forms.ToolStripMenuItem pardakht_menuitem;
        private System.Windows.Forms.ToolStripMenuItem tagviyat_menu;
        private System.Windows.Forms.ToolStripMenuItem tagviyatreg_menuitem;
        private System.Windows.Forms.ToolStripMenuItem tagviyatreport_menuitem;
        private System.Windows.Forms.ToolStripMenuItem config_menu;
        private System.Windows.Forms.ToolStripMenuItem config_menuitem;
        private System.Windows.Forms.ToolStripMenuItem pass_menuitem;
        private System.Windows.Forms.ToolStripMenuItem help_menu;
        private System.Windows.Forms.ToolStripMenuItem help_menuitem;
        private System.Windows.Forms.ToolStripMenuItem about_menuitem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem definitions_menuitem;
    }
}
