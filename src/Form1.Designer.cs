namespace topsis3
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 101D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 34D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 61D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_gozBezafeh = new System.Windows.Forms.Button();
            this.btn_gozMenha = new System.Windows.Forms.Button();
            this.btn_meyarBezafeh = new System.Windows.Forms.Button();
            this.btn_meyarMEnHa = new System.Windows.Forms.Button();
            this.btn_delete_row_selected = new System.Windows.Forms.Button();
            this.btn_delete_culmn_selected = new System.Windows.Forms.Button();
            this.btn_mohasebat = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.سوالاتمتداولToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آموزشتاپسیسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاپسیسچیستToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آموزشبازکردنازاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشخطاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ارسالنظرپیشنهادوسوالToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دربارهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.منوکمکیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تقویمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ts_antropy = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_dasti = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_dropdown_vazndehi = new System.Windows.Forms.ToolStripDropDownButton();
            this.cb_ashari2 = new System.Windows.Forms.ToolStripComboBox();
            this.ts_RTL = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_LTR = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_dropdown_RTL_LTR = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip4_tanzimat = new System.Windows.Forms.ToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.ts_btn_ahp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.ts_soft = new System.Windows.Forms.ToolStrip();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_onvan_masale = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_Noe_Masale = new System.Windows.Forms.ComboBox();
            this.lb_goz = new System.Windows.Forms.Label();
            this.tb_goz = new System.Windows.Forms.TextBox();
            this.lb_meyar = new System.Windows.Forms.Label();
            this.tb_meyar = new System.Windows.Forms.TextBox();
            this.lb_khebreh = new System.Windows.Forms.Label();
            this.tb_khebreh = new System.Windows.Forms.TextBox();
            this.btn_createMatris = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_khebreh = new System.Windows.Forms.ComboBox();
            this.btn_bezafeh_khebre = new System.Windows.Forms.Button();
            this.btn_menha_khebre = new System.Windows.Forms.Button();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.btn_excel = new System.Windows.Forms.ToolStripButton();
            this.btn_word = new System.Windows.Forms.ToolStripButton();
            this.btn_save_excel_complite = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.راهحلبهینهمثبتومنفیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اندازهفاصلهمثبتومنفیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_dd_list = new System.Windows.Forms.ToolStripDropDownButton();
            this.btn_chart = new System.Windows.Forms.ToolStripButton();
            this.btn_print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_SavePRoject = new System.Windows.Forms.ToolStrip();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btn_open_listbox = new System.Windows.Forms.Button();
            this.btn_delete_listbox = new System.Windows.Forms.Button();
            this.btn_open_excel = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btn_20_excel_open = new System.Windows.Forms.Button();
            this.btn_20_caculator = new System.Windows.Forms.Button();
            this.btn_20_calender = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.lb_10 = new System.Windows.Forms.Label();
            this.tb_10 = new System.Windows.Forms.TextBox();
            this.panel_forsat_estefade = new System.Windows.Forms.Panel();
            this.btn_exit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dataGridView1.Location = new System.Drawing.Point(26, 139);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(413, 184);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnAdded);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserDeletedRow);
            this.dataGridView1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView1_UserDeletingRow);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            // 
            // btn_gozBezafeh
            // 
            this.btn_gozBezafeh.BackColor = System.Drawing.Color.LawnGreen;
            this.btn_gozBezafeh.Enabled = false;
            this.btn_gozBezafeh.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_gozBezafeh.Location = new System.Drawing.Point(26, 350);
            this.btn_gozBezafeh.Name = "btn_gozBezafeh";
            this.btn_gozBezafeh.Size = new System.Drawing.Size(91, 28);
            this.btn_gozBezafeh.TabIndex = 2;
            this.btn_gozBezafeh.Text = "سطر جدید +";
            this.btn_gozBezafeh.UseVisualStyleBackColor = false;
            this.btn_gozBezafeh.Click += new System.EventHandler(this.button5_Click);
            // 
            // btn_gozMenha
            // 
            this.btn_gozMenha.BackColor = System.Drawing.Color.Silver;
            this.btn_gozMenha.Enabled = false;
            this.btn_gozMenha.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_gozMenha.Location = new System.Drawing.Point(123, 350);
            this.btn_gozMenha.Name = "btn_gozMenha";
            this.btn_gozMenha.Size = new System.Drawing.Size(115, 28);
            this.btn_gozMenha.TabIndex = 3;
            this.btn_gozMenha.Text = "حذف سطر -";
            this.btn_gozMenha.UseVisualStyleBackColor = false;
            this.btn_gozMenha.Click += new System.EventHandler(this.button6_Click);
            // 
            // btn_meyarBezafeh
            // 
            this.btn_meyarBezafeh.BackColor = System.Drawing.Color.LawnGreen;
            this.btn_meyarBezafeh.Enabled = false;
            this.btn_meyarBezafeh.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_meyarBezafeh.Location = new System.Drawing.Point(460, 355);
            this.btn_meyarBezafeh.Name = "btn_meyarBezafeh";
            this.btn_meyarBezafeh.Size = new System.Drawing.Size(119, 28);
            this.btn_meyarBezafeh.TabIndex = 4;
            this.btn_meyarBezafeh.Text = "ستون جدید +";
            this.btn_meyarBezafeh.UseVisualStyleBackColor = false;
            this.btn_meyarBezafeh.Click += new System.EventHandler(this.button4_Click);
            // 
            // btn_meyarMEnHa
            // 
            this.btn_meyarMEnHa.BackColor = System.Drawing.Color.Silver;
            this.btn_meyarMEnHa.Enabled = false;
            this.btn_meyarMEnHa.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_meyarMEnHa.Location = new System.Drawing.Point(587, 355);
            this.btn_meyarMEnHa.Name = "btn_meyarMEnHa";
            this.btn_meyarMEnHa.Size = new System.Drawing.Size(101, 28);
            this.btn_meyarMEnHa.TabIndex = 5;
            this.btn_meyarMEnHa.Text = "حذف ستون -";
            this.btn_meyarMEnHa.UseVisualStyleBackColor = false;
            this.btn_meyarMEnHa.Click += new System.EventHandler(this.button7_Click);
            // 
            // btn_delete_row_selected
            // 
            this.btn_delete_row_selected.BackColor = System.Drawing.Color.Silver;
            this.btn_delete_row_selected.Enabled = false;
            this.btn_delete_row_selected.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_delete_row_selected.Location = new System.Drawing.Point(250, 350);
            this.btn_delete_row_selected.Name = "btn_delete_row_selected";
            this.btn_delete_row_selected.Size = new System.Drawing.Size(189, 28);
            this.btn_delete_row_selected.TabIndex = 6;
            this.btn_delete_row_selected.Text = "حذف سطر شناور -";
            this.btn_delete_row_selected.UseVisualStyleBackColor = false;
            this.btn_delete_row_selected.Click += new System.EventHandler(this.btn_delete_row_selected_Click);
            // 
            // btn_delete_culmn_selected
            // 
            this.btn_delete_culmn_selected.BackColor = System.Drawing.Color.Silver;
            this.btn_delete_culmn_selected.Enabled = false;
            this.btn_delete_culmn_selected.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_delete_culmn_selected.Location = new System.Drawing.Point(694, 355);
            this.btn_delete_culmn_selected.Name = "btn_delete_culmn_selected";
            this.btn_delete_culmn_selected.Size = new System.Drawing.Size(87, 28);
            this.btn_delete_culmn_selected.TabIndex = 7;
            this.btn_delete_culmn_selected.Text = "حذف ستون";
            this.btn_delete_culmn_selected.UseVisualStyleBackColor = false;
            this.btn_delete_culmn_selected.Click += new System.EventHandler(this.btn_delete_culmn_selected_Click);
            // 
            // btn_mohasebat
            // 
            this.btn_mohasebat.BackColor = System.Drawing.Color.Aqua;
            this.btn_mohasebat.Enabled = false;
            this.btn_mohasebat.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_mohasebat.Location = new System.Drawing.Point(200, 531);
            this.btn_mohasebat.Name = "btn_mohasebat";
            this.btn_mohasebat.Size = new System.Drawing.Size(180, 30);
            this.btn_mohasebat.TabIndex = 8;
            this.btn_mohasebat.Text = "محاسبات";
            this.btn_mohasebat.UseVisualStyleBackColor = false;
            this.btn_mohasebat.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.GreenYellow;
            this.btn_new.Enabled = false;
            this.btn_new.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_new.Location = new System.Drawing.Point(400, 531);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(90, 30);
            this.btn_new.TabIndex = 10;
            this.btn_new.Text = "ماتریس تازه";
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.button3_Click);
            // 
            // سوالاتمتداولToolStripMenuItem
            // 
            this.سوالاتمتداولToolStripMenuItem.Name = "سوالاتمتداولToolStripMenuItem";
            this.سوالاتمتداولToolStripMenuItem.Text = "سوالات متداول";
            this.سوالاتمتداولToolStripMenuItem.Click += new System.EventHandler(this.سوالاتمتداولToolStripMenuItem_Click);
            // 
            // آموزشتاپسیسToolStripMenuItem
            // 
            this.آموزشتاپسیسToolStripMenuItem.Name = "آموزشتاپسیسToolStripMenuItem";
            this.آموزشتاپسیسToolStripMenuItem.Text = "آموزش تاپسیس";
            this.آموزشتاپسیسToolStripMenuItem.Click += new System.EventHandler(this.آموزشتاپسیسToolStripMenuItem_Click);
            // 
            // تاپسیسچیستToolStripMenuItem
            // 
            this.تاپسیسچیستToolStripMenuItem.Name = "تاپسیسچیستToolStripMenuItem";
            this.تاپسیسچیستToolStripMenuItem.Text = "تاپسیس چیست؟";
            this.تاپسیسچیستToolStripMenuItem.Click += new System.EventHandler(this.تاپسیسچیستToolStripMenuItem_Click);
            // 
            // آموزشبازکردنازاکسلToolStripMenuItem
            // 
            this.آموزشبازکردنازاکسلToolStripMenuItem.Name = "آموزشبازکردنازاکسلToolStripMenuItem";
            this.آموزشبازکردنازاکسلToolStripMenuItem.Text = "آموزش باز کردن از اکسل";
            this.آموزشبازکردنازاکسلToolStripMenuItem.Click += new System.EventHandler(this.آموزشبازکردنازاکسلToolStripMenuItem_Click);
            // 
            // گزارشخطاToolStripMenuItem
            // 
            this.گزارشخطاToolStripMenuItem.Name = "گزارشخطاToolStripMenuItem";
            this.گزارشخطاToolStripMenuItem.Text = "گزارش خطا";
            this.گزارشخطاToolStripMenuItem.Click += new System.EventHandler(this.گزارشخطاToolStripMenuItem_Click);
            // 
            // ارسالنظرپیشنهادوسوالToolStripMenuItem
            // 
            this.ارسالنظرپیشنهادوسوالToolStripMenuItem.Name = "ارسالنظرپیشنهادوسوالToolStripMenuItem";
            this.ارسالنظرپیشنهادوسوالToolStripMenuItem.Text = "ارسال نظر، پیشنهاد و سوال";
            this.ارسالنظرپیشنهادوسوالToolStripMenuItem.Click += new System.EventHandler(this.ارسالنظرپیشنهادوسوالToolStripMenuItem_Click);
            // 
            // دربارهToolStripMenuItem
            // 
            this.دربارهToolStripMenuItem.Name = "دربارهToolStripMenuItem";
            this.دربارهToolStripMenuItem.Text = "درباره";
            this.دربارهToolStripMenuItem.Click += new System.EventHandler(this.دربارهToolStripMenuItem_Click);
            // 
            // منوکمکیToolStripMenuItem
            // 
            this.منوکمکیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.سوالاتمتداولToolStripMenuItem,
            this.آموزشتاپسیسToolStripMenuItem,
            this.تاپسیسچیستToolStripMenuItem,
            this.آموزشبازکردنازاکسلToolStripMenuItem,
            this.گزارشخطاToolStripMenuItem,
            this.ارسالنظرپیشنهادوسوالToolStripMenuItem,
            this.دربارهToolStripMenuItem});
            this.منوکمکیToolStripMenuItem.Name = "منوکمکیToolStripMenuItem";
            this.منوکمکیToolStripMenuItem.Text = "راهنما";
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            // 
            // تقویمToolStripMenuItem
            // 
            this.تقویمToolStripMenuItem.Name = "تقویمToolStripMenuItem";
            this.تقویمToolStripMenuItem.Text = "تقویم";
            this.تقویمToolStripMenuItem.Click += new System.EventHandler(this.تقویمToolStripMenuItem_Click);
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem,
            this.تقویمToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.منوکمکیToolStripMenuItem,
            this.ابزارToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // ts_antropy
            // 
            this.ts_antropy.Checked = true;
            this.ts_antropy.Name = "ts_antropy";
            this.ts_antropy.Text = "آنتروپی";
            this.ts_antropy.Click += new System.EventHandler(this.ts_antropy_Click);
            // 
            // ts_dasti
            // 
            this.ts_dasti.Name = "ts_dasti";
            this.ts_dasti.Text = "دستی";
            this.ts_dasti.Click += new System.EventHandler(this.ts_dasti_Click);
            // 
            // ts_dropdown_vazndehi
            // 
            this.ts_dropdown_vazndehi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_antropy,
            this.ts_dasti});
            this.ts_dropdown_vazndehi.Name = "ts_dropdown_vazndehi";
            this.ts_dropdown_vazndehi.Text = "آنتروپی";
            this.ts_dropdown_vazndehi.ToolTipText = "روش وزن دهی";
            // 
            // cb_ashari2
            // 
            this.cb_ashari2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ashari2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cb_ashari2.Name = "cb_ashari2";
            this.cb_ashari2.Size = new System.Drawing.Size(75, 25);
            this.cb_ashari2.ToolTipText = "تعداد رقم اعشار";
            this.cb_ashari2.SelectedIndexChanged += new System.EventHandler(this.cb_ashari2_SelectedIndexChanged);
            // 
            // ts_RTL
            // 
            this.ts_RTL.Checked = true;
            this.ts_RTL.Name = "ts_RTL";
            this.ts_RTL.Text = "راست به چپ";
            this.ts_RTL.Click += new System.EventHandler(this.ts_RTL_Click);
            // 
            // ts_LTR
            // 
            this.ts_LTR.Name = "ts_LTR";
            this.ts_LTR.Text = "چپ به راست";
            this.ts_LTR.Click += new System.EventHandler(this.ts_LTR_Click);
            // 
            // ts_dropdown_RTL_LTR
            // 
            this.ts_dropdown_RTL_LTR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_RTL,
            this.ts_LTR});
            this.ts_dropdown_RTL_LTR.Name = "ts_dropdown_RTL_LTR";
            this.ts_dropdown_RTL_LTR.Text = "راست به چپ";
            this.ts_dropdown_RTL_LTR.ToolTipText = "جهت جدول";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStrip4_tanzimat
            // 
            this.toolStrip4_tanzimat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_dropdown_vazndehi,
            this.toolStripSeparator7,
            this.cb_ashari2,
            this.toolStripSeparator9,
            this.ts_dropdown_RTL_LTR});
            this.toolStrip4_tanzimat.Name = "toolStrip4_tanzimat";
            this.toolStrip4_tanzimat.TabIndex = 1;
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "TOPSIS";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // ts_btn_ahp
            // 
            this.ts_btn_ahp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_btn_ahp.Name = "ts_btn_ahp";
            this.ts_btn_ahp.Text = "VIKOR";
            this.ts_btn_ahp.Click += new System.EventHandler(this.ts_btn_ahp_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "ELECTRE";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Fuzzy AHP";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "AHP";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Fuzzy SAW";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "Numerical Taxonomy";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "GRA";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Shannon Entropy";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Fuzzy TOPSIS";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // ts_soft
            // 
            this.ts_soft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.ts_btn_ahp,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton5,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton3,
            this.toolStripButton8});
            this.ts_soft.Name = "ts_soft";
            this.ts_soft.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(700, 40);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "عنوان مسئله:";
            // 
            // tb_onvan_masale
            // 
            this.tb_onvan_masale.Location = new System.Drawing.Point(430, 37);
            this.tb_onvan_masale.Name = "tb_onvan_masale";
            this.tb_onvan_masale.Size = new System.Drawing.Size(250, 20);
            this.tb_onvan_masale.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(700, 80);
            this.label6.Name = "label6";
            this.label6.TabIndex = 2;
            this.label6.Text = "نوع مسئله:";
            // 
            // cb_Noe_Masale
            // 
            this.cb_Noe_Masale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Noe_Masale.Items.AddRange(new object[] {
            "رتبه بندی گزینه ها بر اساس معیارها (یک یا چند خبره)",
            "رتبه بندی گزینه ها بر اساس امتیاز خبرگان"});
            this.cb_Noe_Masale.Location = new System.Drawing.Point(330, 77);
            this.cb_Noe_Masale.Name = "cb_Noe_Masale";
            this.cb_Noe_Masale.Size = new System.Drawing.Size(350, 21);
            this.cb_Noe_Masale.TabIndex = 3;
            this.cb_Noe_Masale.SelectedIndexChanged += new System.EventHandler(this.cb_Noe_Masale_SelectedIndexChanged);
            // 
            // lb_goz
            // 
            this.lb_goz.AutoSize = true;
            this.lb_goz.Location = new System.Drawing.Point(700, 130);
            this.lb_goz.Name = "lb_goz";
            this.lb_goz.TabIndex = 4;
            this.lb_goz.Text = "تعداد گزینه ها:";
            // 
            // tb_goz
            // 
            this.tb_goz.Location = new System.Drawing.Point(600, 127);
            this.tb_goz.Name = "tb_goz";
            this.tb_goz.Size = new System.Drawing.Size(80, 20);
            this.tb_goz.TabIndex = 5;
            this.tb_goz.Text = "2";
            this.tb_goz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_goz_KeyPress);
            // 
            // lb_meyar
            // 
            this.lb_meyar.AutoSize = true;
            this.lb_meyar.Location = new System.Drawing.Point(700, 170);
            this.lb_meyar.Name = "lb_meyar";
            this.lb_meyar.TabIndex = 6;
            this.lb_meyar.Text = "تعداد معیارها:";
            // 
            // tb_meyar
            // 
            this.tb_meyar.Location = new System.Drawing.Point(600, 167);
            this.tb_meyar.Name = "tb_meyar";
            this.tb_meyar.Size = new System.Drawing.Size(80, 20);
            this.tb_meyar.TabIndex = 7;
            this.tb_meyar.Text = "3";
            this.tb_meyar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_goz_KeyPress);
            // 
            // lb_khebreh
            // 
            this.lb_khebreh.AutoSize = true;
            this.lb_khebreh.Location = new System.Drawing.Point(700, 210);
            this.lb_khebreh.Name = "lb_khebreh";
            this.lb_khebreh.TabIndex = 8;
            this.lb_khebreh.Text = "تعداد خبرگان:";
            // 
            // tb_khebreh
            // 
            this.tb_khebreh.Location = new System.Drawing.Point(600, 207);
            this.tb_khebreh.Name = "tb_khebreh";
            this.tb_khebreh.Size = new System.Drawing.Size(80, 20);
            this.tb_khebreh.TabIndex = 9;
            this.tb_khebreh.Text = "1";
            this.tb_khebreh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_goz_KeyPress);
            // 
            // btn_createMatris
            // 
            this.btn_createMatris.Location = new System.Drawing.Point(560, 260);
            this.btn_createMatris.Name = "btn_createMatris";
            this.btn_createMatris.Size = new System.Drawing.Size(120, 30);
            this.btn_createMatris.TabIndex = 10;
            this.btn_createMatris.Text = "ساخت ماتریس";
            this.btn_createMatris.UseVisualStyleBackColor = true;
            this.btn_createMatris.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btn_createMatris);
            this.tabPage1.Controls.Add(this.tb_khebreh);
            this.tabPage1.Controls.Add(this.lb_khebreh);
            this.tabPage1.Controls.Add(this.tb_meyar);
            this.tabPage1.Controls.Add(this.lb_meyar);
            this.tabPage1.Controls.Add(this.tb_goz);
            this.tabPage1.Controls.Add(this.lb_goz);
            this.tabPage1.Controls.Add(this.cb_Noe_Masale);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.tb_onvan_masale);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(892, 594);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "پروژه جدید";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(700, 60);
            this.label3.Name = "label3";
            this.label3.TabIndex = 11;
            this.label3.Text = "خبره:";
            // 
            // cb_khebreh
            // 
            this.cb_khebreh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_khebreh.Enabled = false;
            this.cb_khebreh.Location = new System.Drawing.Point(570, 57);
            this.cb_khebreh.Name = "cb_khebreh";
            this.cb_khebreh.Size = new System.Drawing.Size(110, 21);
            this.cb_khebreh.TabIndex = 12;
            this.cb_khebreh.SelectedIndexChanged += new System.EventHandler(this.cb_khebreh_SelectedIndexChanged);
            // 
            // btn_bezafeh_khebre
            // 
            this.btn_bezafeh_khebre.Enabled = false;
            this.btn_bezafeh_khebre.Location = new System.Drawing.Point(440, 55);
            this.btn_bezafeh_khebre.Name = "btn_bezafeh_khebre";
            this.btn_bezafeh_khebre.Size = new System.Drawing.Size(120, 28);
            this.btn_bezafeh_khebre.TabIndex = 13;
            this.btn_bezafeh_khebre.Text = "خبره جدید +";
            this.btn_bezafeh_khebre.UseVisualStyleBackColor = true;
            this.btn_bezafeh_khebre.Click += new System.EventHandler(this.btn_bezafeh_khebre_Click);
            // 
            // btn_menha_khebre
            // 
            this.btn_menha_khebre.Enabled = false;
            this.btn_menha_khebre.Location = new System.Drawing.Point(310, 55);
            this.btn_menha_khebre.Name = "btn_menha_khebre";
            this.btn_menha_khebre.Size = new System.Drawing.Size(120, 28);
            this.btn_menha_khebre.TabIndex = 14;
            this.btn_menha_khebre.Text = "حذف خبره -";
            this.btn_menha_khebre.UseVisualStyleBackColor = true;
            this.btn_menha_khebre.Click += new System.EventHandler(this.btn_menha_khebre_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "کپی";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "جاگذاری";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton6});
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.TabIndex = 15;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.toolStrip2);
            this.tabPage2.Controls.Add(this.btn_menha_khebre);
            this.tabPage2.Controls.Add(this.btn_bezafeh_khebre);
            this.tabPage2.Controls.Add(this.cb_khebreh);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.btn_new);
            this.tabPage2.Controls.Add(this.btn_mohasebat);
            this.tabPage2.Controls.Add(this.btn_delete_culmn_selected);
            this.tabPage2.Controls.Add(this.btn_delete_row_selected);
            this.tabPage2.Controls.Add(this.btn_meyarMEnHa);
            this.tabPage2.Controls.Add(this.btn_meyarBezafeh);
            this.tabPage2.Controls.Add(this.btn_gozMenha);
            this.tabPage2.Controls.Add(this.btn_gozBezafeh);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(892, 594);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ماتریس تصمیم";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "گزینه";
            this.Column1.Name = "Column1";
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "ضریب نزدیکی";
            this.Column2.Name = "Column2";
            this.Column2.Width = 150;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView2.Location = new System.Drawing.Point(26, 60);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(450, 400);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseClick);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // btn_excel
            // 
            this.btn_excel.Enabled = false;
            this.btn_excel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Text = "ذخیره در اکسل";
            this.btn_excel.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btn_word
            // 
            this.btn_word.Enabled = false;
            this.btn_word.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_word.Name = "btn_word";
            this.btn_word.Text = "ذخیره در ورد";
            this.btn_word.Click += new System.EventHandler(this.btn_word_Click);
            // 
            // btn_save_excel_complite
            // 
            this.btn_save_excel_complite.Enabled = false;
            this.btn_save_excel_complite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_save_excel_complite.Name = "btn_save_excel_complite";
            this.btn_save_excel_complite.Text = "ذخیره تمام مراحل";
            this.btn_save_excel_complite.Click += new System.EventHandler(this.ts_save_marhale_excell_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "ماتریس میانگین";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "ماتریس نرمال";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "ماتریس وزین";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // راهحلبهینهمثبتومنفیToolStripMenuItem
            // 
            this.راهحلبهینهمثبتومنفیToolStripMenuItem.Name = "راهحلبهینهمثبتومنفیToolStripMenuItem";
            this.راهحلبهینهمثبتومنفیToolStripMenuItem.Text = "راه حل بهینه مثبت و منفی";
            this.راهحلبهینهمثبتومنفیToolStripMenuItem.Click += new System.EventHandler(this.راهحلبهینهمثبتومنفیToolStripMenuItem_Click);
            // 
            // اندازهفاصلهمثبتومنفیToolStripMenuItem
            // 
            this.اندازهفاصلهمثبتومنفیToolStripMenuItem.Name = "اندازهفاصلهمثبتومنفیToolStripMenuItem";
            this.اندازهفاصلهمثبتومنفیToolStripMenuItem.Text = "اندازه فاصله مثبت و منفی";
            this.اندازهفاصلهمثبتومنفیToolStripMenuItem.Click += new System.EventHandler(this.اندازهفاصلهمثبتومنفیToolStripMenuItem_Click);
            // 
            // ts_dd_list
            // 
            this.ts_dd_list.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.راهحلبهینهمثبتومنفیToolStripMenuItem,
            this.اندازهفاصلهمثبتومنفیToolStripMenuItem});
            this.ts_dd_list.Name = "ts_dd_list";
            this.ts_dd_list.Text = "نمایش مرحله";
            this.ts_dd_list.Enabled = false;
            // 
            // btn_chart
            // 
            this.btn_chart.Enabled = false;
            this.btn_chart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_chart.Name = "btn_chart";
            this.btn_chart.Text = "نمودار";
            this.btn_chart.Click += new System.EventHandler(this.btn_chart_Click_1);
            // 
            // btn_print
            // 
            this.btn_print.Enabled = false;
            this.btn_print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_print.Name = "btn_print";
            this.btn_print.Text = "چاپ";
            this.btn_print.Click += new System.EventHandler(this.ts_btn_save_word_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStrip_SavePRoject
            // 
            this.toolStrip_SavePRoject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_excel,
            this.btn_word,
            this.toolStripSeparator3,
            this.btn_save_excel_complite,
            this.ts_dd_list,
            this.toolStripSeparator4,
            this.btn_chart,
            this.toolStripSeparator5,
            this.btn_print});
            this.toolStrip_SavePRoject.Name = "toolStrip_SavePRoject";
            this.toolStrip_SavePRoject.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Controls.Add(this.toolStrip_SavePRoject);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(892, 594);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "دریافت خروجی";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(330, 30);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(350, 400);
            this.listBox1.TabIndex = 0;
            this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // btn_open_listbox
            // 
            this.btn_open_listbox.Location = new System.Drawing.Point(560, 450);
            this.btn_open_listbox.Name = "btn_open_listbox";
            this.btn_open_listbox.Size = new System.Drawing.Size(120, 30);
            this.btn_open_listbox.TabIndex = 1;
            this.btn_open_listbox.Text = "باز کردن";
            this.btn_open_listbox.UseVisualStyleBackColor = true;
            this.btn_open_listbox.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btn_delete_listbox
            // 
            this.btn_delete_listbox.Location = new System.Drawing.Point(430, 450);
            this.btn_delete_listbox.Name = "btn_delete_listbox";
            this.btn_delete_listbox.Size = new System.Drawing.Size(120, 30);
            this.btn_delete_listbox.TabIndex = 2;
            this.btn_delete_listbox.Text = "حذف";
            this.btn_delete_listbox.UseVisualStyleBackColor = true;
            this.btn_delete_listbox.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // btn_open_excel
            // 
            this.btn_open_excel.Location = new System.Drawing.Point(150, 30);
            this.btn_open_excel.Name = "btn_open_excel";
            this.btn_open_excel.Size = new System.Drawing.Size(150, 30);
            this.btn_open_excel.TabIndex = 3;
            this.btn_open_excel.Text = "باز کردن از اکسل";
            this.btn_open_excel.UseVisualStyleBackColor = true;
            this.btn_open_excel.Click += new System.EventHandler(this.btn_open_excel_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btn_open_excel);
            this.tabPage4.Controls.Add(this.btn_delete_listbox);
            this.tabPage4.Controls.Add(this.btn_open_listbox);
            this.tabPage4.Controls.Add(this.listBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(892, 594);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "پروژه های گذشته";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btn_20_excel_open
            // 
            this.btn_20_excel_open.Location = new System.Drawing.Point(560, 40);
            this.btn_20_excel_open.Name = "btn_20_excel_open";
            this.btn_20_excel_open.Size = new System.Drawing.Size(120, 40);
            this.btn_20_excel_open.TabIndex = 0;
            this.btn_20_excel_open.Text = "اکسل";
            this.btn_20_excel_open.UseVisualStyleBackColor = true;
            this.btn_20_excel_open.Click += new System.EventHandler(this.btn_20_excel_open_Click);
            // 
            // btn_20_caculator
            // 
            this.btn_20_caculator.Location = new System.Drawing.Point(430, 40);
            this.btn_20_caculator.Name = "btn_20_caculator";
            this.btn_20_caculator.Size = new System.Drawing.Size(120, 40);
            this.btn_20_caculator.TabIndex = 1;
            this.btn_20_caculator.Text = "ماشین حساب";
            this.btn_20_caculator.UseVisualStyleBackColor = true;
            this.btn_20_caculator.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // btn_20_calender
            // 
            this.btn_20_calender.Location = new System.Drawing.Point(300, 40);
            this.btn_20_calender.Name = "btn_20_calender";
            this.btn_20_calender.Size = new System.Drawing.Size(120, 40);
            this.btn_20_calender.TabIndex = 2;
            this.btn_20_calender.Text = "تقویم";
            this.btn_20_calender.UseVisualStyleBackColor = true;
            this.btn_20_calender.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btn_20_calender);
            this.tabPage5.Controls.Add(this.btn_20_caculator);
            this.tabPage5.Controls.Add(this.btn_20_excel_open);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(892, 594);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "ابزار";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(0, 80);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(900, 620);
            this.tabControl1.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 705);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(200, 20);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(220, 705);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(480, 20);
            this.textBox4.TabIndex = 5;
            this.textBox4.Multiline = true;
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(480, 60);
            // 
            // lb_10
            // 
            this.lb_10.AutoSize = true;
            this.lb_10.Location = new System.Drawing.Point(80, 5);
            this.lb_10.Name = "lb_10";
            this.lb_10.TabIndex = 0;
            this.lb_10.Text = "فرصت استفاده:";
            // 
            // tb_10
            // 
            this.tb_10.Location = new System.Drawing.Point(5, 2);
            this.tb_10.Name = "tb_10";
            this.tb_10.Size = new System.Drawing.Size(60, 20);
            this.tb_10.TabIndex = 1;
            this.tb_10.ReadOnly = true;
            // 
            // panel_forsat_estefade
            // 
            this.panel_forsat_estefade.Controls.Add(this.tb_10);
            this.panel_forsat_estefade.Controls.Add(this.lb_10);
            this.panel_forsat_estefade.Location = new System.Drawing.Point(10, 735);
            this.panel_forsat_estefade.Name = "panel_forsat_estefade";
            this.panel_forsat_estefade.Size = new System.Drawing.Size(200, 30);
            this.panel_forsat_estefade.TabIndex = 6;
            this.panel_forsat_estefade.Visible = false;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(710, 705);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(80, 30);
            this.btn_exit.TabIndex = 7;
            this.btn_exit.Text = "خروج";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(800, 705);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 775);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.panel_forsat_estefade);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ts_soft);
            this.Controls.Add(this.toolStrip4_tanzimat);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Nazanin", 8F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار رتبه بندی گزینه های مختلف";
            this.MainMenuStrip = this.menuStrip1;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
