/*
 * Defines the program's main window as a partial Windows Forms class. It holds the form's working
 * state: counters, flags, and double arrays of one, two and three dimensions, with one int array
 * and one string array. It also declares the control fields, builds the controls through
 * InitializeComponent in the constructor, and hands one button click to c_m. None of the array
 * fields is given a value here, so each stays null until other code allocates it. Because both
 * System.Windows.Forms and the Excel interop namespace are imported, the control fields spell out
 * full type names.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;


namespace topsis3
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts at 99999999, far above any index a combo box reaches in practice. The first
        /// comparison against a real SelectedIndex, for example 0, therefore finds the two values
        /// different.
        /// </summary>
        int comboindex_befor = 99999999;
        /// <summary>
        /// These three are public, so code outside the form can read and change them. Like every
        /// int field here without an initializer, they start at 0.
        /// </summary>
        public int y;
        public int x;
        public int z;

        /// <summary>
        /// A public int that starts at 0 until something assigns it.
        /// </summary>
        public int ragham_ashar;
        /// <summary>
        /// These flags are set to false explicitly, which is the same value a bool field gets by
        /// default.
        /// </summary>
        bool create_matris = false;
        bool run_tester = false;
        bool stop_combo_run = false;
        /// <summary>
        /// Array fields start as null. Reading Length or any element before an array is allocated
        /// throws NullReferenceException.
        /// </summary>
        double[] array5;
        /// <summary>
        /// A three-dimensional array indexed as [i, j, k]. Its bounds are fixed when it is
        /// allocated and cannot grow afterwards.
        /// </summary>
        double[,,] array_matris_asli;
        double[] array_vazn;
        /// <summary>
        /// A string array, unlike the numeric arrays around it.
        /// </summary>
        string[] array_Alamat_Meysar;
        /// <summary>
        /// The only int array among the working arrays; the others hold doubles.
        /// </summary>
        int[] array_setvalue_khebrehha;
        /// <summary>
        /// Rectangular two-dimensional arrays like this one and arr_normal and arr_zarb are indexed
        /// as [row, column]. GetLength(0) and GetLength(1) give their sizes.
        /// </summary>
        double[,] array_miangin;

        double[,] arr_normal;

        double[,] arr_zarb;

        double[] arr_behinhe_mosbat;

        double[] arr_behineh_manfi;

        double[] arr_fasele_mosbat;

        double[] arr_fasele_manfi;

        /// <summary>
        /// Starts false, like the other flags.
        /// </summary>
        bool delete_curent_expert = false;

        /// <summary>
        /// A container for designer-created components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_createMatris;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_gozMenha;
        private System.Windows.Forms.Button btn_meyarMEnHa;
        private System.Windows.Forms.Button btn_gozBezafeh;
        private System.Windows.Forms.Button btn_meyarBezafeh;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button btn_open_excel;
        private System.Windows.Forms.ComboBox cb_khebreh;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lb_khebreh;
        private System.Windows.Forms.TextBox tb_khebreh;
        private System.Windows.Forms.Label lb_meyar;
        private System.Windows.Forms.Label lb_goz;
        private System.Windows.Forms.TextBox tb_meyar;
        private System.Windows.Forms.TextBox tb_goz;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btn_delete_listbox;
        private System.Windows.Forms.Button btn_open_listbox;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btn_menha_khebre;
        private System.Windows.Forms.Button btn_bezafeh_khebre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// ShapeContainer comes from the Microsoft.VisualBasic.PowerPacks library, so that assembly
        /// must be referenced for the form to build.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button btn_mohasebat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel_forsat_estefade;
        private System.Windows.Forms.Label lb_10;
        private System.Windows.Forms.TextBox tb_10;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Some field names are written in Persian script. C# accepts Unicode letters in
        /// identifiers, so these names are valid and must be referenced exactly as written.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem منوکمکیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سوالاتمتداولToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آموزشتاپسیسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تاپسیسچیستToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آموزشبازکردنازاکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشخطاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تقویمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دربارهToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStrip toolStrip_SavePRoject;
        private System.Windows.Forms.ToolStripButton btn_excel;
        private System.Windows.Forms.ToolStripButton btn_word;
        private System.Windows.Forms.ToolStripButton btn_chart;
        private System.Windows.Forms.ToolStripButton btn_print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton ts_dd_list;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem راهحلبهینهمثبتومنفیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اندازهفاصلهمثبتومنفیToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btn_save_excel_complite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_Noe_Masale;
        private System.Windows.Forms.TextBox tb_onvan_masale;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStrip toolStrip4_tanzimat;
        private System.Windows.Forms.ToolStripMenuItem ts_antropy;
        private System.Windows.Forms.ToolStripMenuItem ts_dasti;
        private System.Windows.Forms.ToolStripComboBox cb_ashari2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton ts_dropdown_vazndehi;
        private System.Windows.Forms.ToolStripDropDownButton ts_dropdown_RTL_LTR;
        private System.Windows.Forms.ToolStripMenuItem ts_RTL;
        private System.Windows.Forms.ToolStripMenuItem ts_LTR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.Button btn_delete_row_selected;
        private System.Windows.Forms.Button btn_delete_culmn_selected;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_20_excel_open;
        private System.Windows.Forms.Button btn_20_caculator;
        private System.Windows.Forms.Button btn_20_calender;
        private System.Windows.Forms.ToolStrip ts_soft;
        private System.Windows.Forms.ToolStripButton ts_btn_ahp;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripMenuItem ارسالنظرپیشنهادوسوالToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, where controls must
        /// not be touched directly. When the worker is started from the UI thread, its
        /// ProgressChanged and RunWorkerCompleted events are raised back on that thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw_open_excel;

        /// <summary>
        /// Every control field above stays null until the constructor runs, so nothing may use a
        /// control before InitializeComponent has returned.
        /// </summary>
        public Form1()
        {
            // Creates, configures and adds the controls, and wires their event handlers.
            InitializeComponent();

           
        }
        /// <summary>
        /// A standard click-handler signature. Neither sender nor e is read, so the same work runs
        /// no matter which control raised the event.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
           

            // All work is delegated to c_m. No try block surrounds the call, so any exception it
            // throws goes up to the Windows Forms message loop.
            c_m();


        }
    }
}
