/*
 * Builds an editable decision-matrix grid, copies it into per-expert arrays, and ranks the
 * alternatives with TOPSIS: it averages over experts, vector-normalizes each criterion, applies
 * the weights, takes positive and negative ideals, measures Euclidean distances and computes a
 * closeness score. c_m lays out the grid and allocates arrays from the counts x, y and z.
 * save_matris and button2_Click read the grid back and run the calculation, filling dataGridView2
 * and the Class1 result arrays. The flags create_matris and run_tester enforce the order build,
 * then calculate, then print. The add and remove methods keep x, y, Class1 and the textboxes in
 * step with the grid and disable outputs that no longer match it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Management;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Win32;
namespace topsis3
{
    public partial class Form1 : Form
    {
      /// <summary>
      /// Prints the results through the printer picked in printDialog1. It refuses unless the
      /// activation setting is set, the matrix was built (create_matris) and a calculation has run
      /// (run_tester). The page content is drawn by PrintDocumentOnPrintPage, which is attached to
      /// the PrintPage event before Print is called.
      /// </summary>
      public void print_direct()
        {

          if(topsis3.Properties.Settings.Default.tb != "to110") { MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان"); return; }
            if(create_matris==false) { MessageBox.Show(" ماتریس ساخته نشده است", "خطا"); return; }
            if (run_tester == false) { MessageBox.Show(" محاسبه انجام نشده است", "خطا"); return; }

            // This is only a warning: with more than 10 criteria, printing still goes ahead after
            // the message.
            if (y > 10)
            {
                MessageBox.Show("برای معیار های بالای 10 مورد، بهتر است بعد از ذخیره در اکسل، از داخل اکسل پرینت شود");
            }
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
             

                System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
                 
                doc.PrintPage +=new PrintPageEventHandler (PrintDocumentOnPrintPage);
                // The dialog's PrinterSettings are copied onto the document before Print, so the
                // output goes to the printer and options the user chose rather than the default
                // printer.
                doc.PrinterSettings = printDialog1.PrinterSettings;
                doc.Print();
              
          
            }

        }


        /// <summary>
        /// Reads the counts of alternatives (x), criteria (y) and, in multi-expert mode, experts
        /// (z). It validates them, allocates the shared arrays and lays out dataGridView1. Row 0
        /// holds weights, row 1 the criterion type "+" or "-", row 2 the column names, and rows 3
        /// onward the alternatives. Column 0 holds the labels. For example, 2 alternatives and 3
        /// criteria give a grid of 4 columns by 5 rows.
        /// </summary>
        public void c_m()
        {
            // An empty box puts a default back into it and returns, so the user must click again.
            // Nothing has been allocated at this point.
            if (tb_goz.Text == "") { MessageBox.Show("تعداد گزینه ها را وارد نمایید"); tb_goz.Text = "2"; return; }
            if (tb_meyar.Text == "") { MessageBox.Show("تعداد معیارها را وارد نمایید"); tb_meyar.Text = "3"; return; }
            x = int.Parse(tb_goz.Text);
            y = int.Parse(tb_meyar.Text); 

            // Class1 keeps its own copy of the counts, so every place that changes x or y also
            // updates Class1.
            Class1.x = x;Class1.y = y;
            
            // Index 0 is the mode with one or more experts. Only in this mode is z read from
            // tb_khebreh.
            if(cb_Noe_Masale.SelectedIndex==0)
            { if (tb_khebreh.Text == "") { MessageBox.Show("تعداد خبرگان را وارد نمایید"); tb_khebreh.Text = "2"; return; }
               z = int.Parse(tb_khebreh.Text);
              
            }


            comboindex_befor = 99999999;
            // Rebuilding over an existing matrix needs confirmation. Answering No returns before
            // any array or grid is touched.
            if (create_matris == true)
            {
                DialogResult dr = MessageBox.Show("داده های ماتریس قبلی از بین خواهد رفت، آیا مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo);
                // reset_matris puts back the default counts and type, so what was typed is kept across it.
                if (dr == DialogResult.Yes) { string goz = tb_goz.Text, meyar = tb_meyar.Text, khebreh = tb_khebreh.Text; int noe = cb_Noe_Masale.SelectedIndex; reset_matris(); tb_goz.Text = goz; tb_meyar.Text = meyar; tb_khebreh.Text = khebreh; cb_Noe_Masale.SelectedIndex = noe; }
                if (dr == DialogResult.No) { return; }
            }
            

            if(x<2)  { MessageBox.Show("تعداد گزینه از 2 کمتر نمی تواند باشد", "خطا"); return; }
            if(y<2){ MessageBox.Show("تعداد معیار از 2 کمتر نمی تواند باشد", "خطا"); return; }
            // Without activation, both counts are capped at 4. The two checks differ only in which
            // count they test.
            if (topsis3.Properties.Settings.Default.tb != "to110"&int.Parse(tb_meyar.Text) > 4) { MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. در اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد", "اعلان"); return; }
            if (topsis3.Properties.Settings.Default.tb != "to110" & int.Parse(tb_goz.Text) > 4) { MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. در اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد", "اعلان"); return; }
            
            array_vazn = new double[y]; array_Alamat_Meysar = new string[y];
            // array_matris_asli is indexed [expert, alternative, criterion]. save_matris fills one
            // expert slice at a time.
            array_matris_asli = new double[z,x, y];
            // Holds one entry per expert. button2_Click treats an entry of 0 as an expert whose
            // matrix is still missing.
            array_setvalue_khebrehha = new int[z];
progressBar1.Visible = true;

            create_matris = true;
            dataGridView1.Columns.Clear();
            cb_khebreh.Items.Clear();
            
           
            if (cb_Noe_Masale.SelectedIndex == 0)
            {
                cb_khebreh.Enabled = true;
                btn_bezafeh_khebre.Enabled = true;
                btn_menha_khebre.Enabled = true;
              
                // Expert entries are numbered from 1, and selecting index 0 makes the grid start
                // on the first expert.
                for (int i1 = 1; i1 <= z; i1++)
                {
                    cb_khebreh.Items.Add("خبره" + i1);
                }
                cb_khebreh.SelectedIndex = 0;
            }
                // One column per criterion plus the label column, and one row per alternative plus
                // the three header rows.
                dataGridView1.ColumnCount = y + 1; dataGridView1.RowCount = x + 3;
            dataGridView1.Columns[0].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            // i runs from 2 to ColumnCount, so i-1 covers the criterion columns 1 through y and
            // leaves the label column alone.
            for (int i=2;i<=dataGridView1.ColumnCount;i++)
        { 
            dataGridView1.Columns[i-1].HeaderCell.Value=(i-1).ToString();
                dataGridView1.Columns[i-1].HeaderCell.Style.Alignment=DataGridViewContentAlignment.MiddleCenter ;
                // In mode 1 each column stands for an expert's score rather than a criterion, so
                // the name row is labelled accordingly.
                if (cb_Noe_Masale.SelectedIndex == 1) { dataGridView1[i - 1, 2].Value = "خبره" + (i-1); } else { dataGridView1[i - 1, 2].Value = "معیار" + (i - 1); }
                dataGridView1.Columns[i - 1].Width = 70;
                dataGridView1.Columns[i - 1].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Every criterion starts as "+". button2_Click accepts only "+" or "-" in this
                // row.
                dataGridView1[i-1, 1].Value = "+";
                dataGridView1.Columns[i-1].ValueType = typeof(decimal);
                // Mono keeps the value type a cell had when it was made, so the weight and score
                // cells are also typed one by one, as new_soton does.
                for (int j1 = 0; j1 < dataGridView1.RowCount; j1++) { if (j1 == 0 || j1 > 2) dataGridView1[i - 1, j1].ValueType = typeof(decimal); }
                // Rows 1 and 2 hold text, so they are switched back to string after the
                // column-wide decimal type.
                dataGridView1[i-1, 2].ValueType = typeof(string);
                dataGridView1[i-1, 1].ValueType = typeof(string);
                // With entropy weighting, the weight row is read-only and holds placeholder text
                // instead of numbers. The real weights are not read from the grid in this mode.
                if(ts_antropy.Checked == true)
                {
                    dataGridView1[i - 1, 0].ReadOnly = true;
                    dataGridView1[i - 1, 0].Value = "آنتروپی";
                }

                dataGridView1.Columns[i - 1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                // Progress is a percentage of columns done. With 4 columns, i = 2, 3, 4 gives 25,
                // 50 and 75.
                progressBar1.Value =((i-1)*100)/dataGridView1.ColumnCount ;
            }

        // Grid row j1-1 is alternative j1-3. Row 3 is the first alternative and is labelled 1.
        for (int j1=4;j1<=dataGridView1.RowCount ;j1++)
        { 
            dataGridView1.Rows[j1 -1].HeaderCell.Value=(j1-3).ToString();
            dataGridView1[0,j1-1].Value="گزینه"+(j1-3);
                progressBar1.Value =((j1-3)*100)/dataGridView1.RowCount ;   
        }
 




            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            style2.Font = new System.Drawing.Font(dataGridView1.Font, FontStyle.Bold);
            dataGridView1[0, 0].Style = style2;
            dataGridView1[0, 1].Style = style2;
            dataGridView1[0, 2].Style = style2;
            dataGridView1[0, 0].Value = "وزن ها";
            dataGridView1[0, 1].Value = "نوع معیار";
            dataGridView1[0, 2].Value = "ماتریس تصمیم";
            dataGridView1.Rows[0].HeaderCell.Value = "-->";
            dataGridView1.Rows[1].HeaderCell.Value = "-->";dataGridView1.Columns[0].DefaultCellStyle.BackColor=Color.Aqua ;
            dataGridView1.Rows[2].DefaultCellStyle.BackColor=Color.Aqua ;dataGridView1.Rows[0].DefaultCellStyle.BackColor=Color.PaleGoldenrod ;dataGridView1.Rows[1].DefaultCellStyle.BackColor=Color.PaleGreen ;
            // Freezing row 2 also keeps rows 0 and 1 fixed, and freezing column 0 keeps the labels
            // in view while the criteria scroll.
            dataGridView1.Rows[2].Frozen=true ;
            dataGridView1.Columns[0].Frozen=true ;
            dataGridView1.RowHeadersWidth=51 ;dataGridView1[0,0].ReadOnly=true ;dataGridView1[0,1].ReadOnly=true ;dataGridView1[0,2].ReadOnly=true;

            // The editing and calculation buttons stay disabled until a matrix exists.
            // reset_matris disables them again.
            btn_gozBezafeh.Enabled = true; btn_gozMenha.Enabled =true; btn_delete_row_selected.Enabled = true; 
            btn_delete_culmn_selected.Enabled = true; btn_meyarBezafeh.Enabled = true; btn_meyarMEnHa.Enabled = true; btn_new.Enabled = true; btn_mohasebat.Enabled = true;

            textBox4.Text = "ماتریس با موفقیت ساخته شد. آن را تکمیل سپس روی دکمه محاسبه کلیک کنید. می توانید از /به/ اکسل Copy و paste نمایید";
            progressBar1.Visible = false;
  tabControl1.SelectedIndex = 1;
        }



        /// <summary>
        /// Copies the grid's numeric cells into slice shomare_khebre of array_matris_asli. Any
        /// empty cell stops it before anything is copied. A bad type cell stops it part way, after
        /// earlier columns have already been written.
        /// </summary>
        public void save_matris(int shomare_khebre)
        {
            foreach (DataGridViewRow R in dataGridView1.Rows)
            {
                for (int cell = 0; cell < R.Cells.Count; cell++)
                {
                    if (R.Cells[cell].Value == null || R.Cells[cell].Value == System.DBNull.Value)
                    {
                       // In multi-expert mode the selector is set back to the incomplete expert
                       // before the message, with comboindex_befor and stop_combo_run set around
                       // that change.
                       if(cb_Noe_Masale.SelectedIndex==0)
                        {
                            comboindex_befor = 99999999;
                            cb_khebreh.SelectedIndex = shomare_khebre;
                            stop_combo_run = true;

                        }
                        
                        MessageBox.Show("خانه های ماتریس برای خبره مورد نظر را به طور کامل تکمیل نمایید"); return;
                    }
                }
            }

            for (int col = 1; col < dataGridView1.ColumnCount; col++)
            {
                // The bad cell is reset to "+" and the copy stops. The caller gets no return value
                // that reports this.
                if ((dataGridView1[col, 1].Value.ToString() != "+") & (dataGridView1[col, 1].Value.ToString() != "-"))
                { MessageBox.Show("در ستون نوع معیار فقط کاراکتر های + و - قرار می گیرد"); dataGridView1[col, 1].Value = "+"; return; }
                for (int row1 = 3; row1 < dataGridView1.RowCount; row1++)
                {
                    // Grid row 3 and column 1 map to alternative 0 and criterion 0. double.Parse
                    // uses the current culture's decimal separator.
                    array_matris_asli[shomare_khebre, row1 - 3, col - 1] = double.Parse(dataGridView1[col, row1].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Runs the whole calculation. It validates the grid, stores the weights and signs, saves
        /// the matrix, checks that every expert is filled, handles the use counter and then
        /// performs the TOPSIS steps in order. Each step reads the array the previous step wrote.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // This check covers the header rows too. In entropy mode the weight row holds
            // placeholder text, so it passes.
            foreach (DataGridViewRow R in dataGridView1.Rows)
            {
                for (int cell = 0; cell < R.Cells.Count; cell++)
                {
                    if (R.Cells[cell].Value == null || R.Cells[cell].Value == System.DBNull.Value)
                    { MessageBox.Show("خانه مشخص شده از ماتریس را تکمیل نمایید"); dataGridView1.CurrentCell = R.Cells[cell]; return; }
                }
            }


            for (int col = 1; col < dataGridView1.ColumnCount; col++)
            {if (dataGridView1[col, 0].Value.ToString() == "")
                { MessageBox.Show("وزن ها را تکمیل نمایید"); dataGridView1[col, 0].Value = "0.1"; return; }
                // Weights are parsed from the grid only in manual mode. Otherwise array_vazn is
                // left for the entropy step.
                if (ts_dasti.Checked == true)
                { array_vazn[col - 1] = double.Parse(dataGridView1[col, 0].Value.ToString()); }
                if ((dataGridView1[col, 1].Value.ToString() != "+") & (dataGridView1[col, 1].Value.ToString() != "-"))
                { MessageBox.Show("در ستون نوع معیار فقط کاراکتر های + و - قرار می گیرد"); dataGridView1[col, 1].Value = "+"; return; }
                array_Alamat_Meysar[col - 1] = dataGridView1[col, 1].Value.ToString();
            }
            // Mode 1 has a single matrix in slice 0. Mode 0 saves the expert currently shown and
            // then requires every expert's entry to be non-zero.
            if(cb_Noe_Masale.SelectedIndex==1)
            {

                save_matris(0);
            }
            else
            {
                save_matris(cb_khebreh.SelectedIndex);
              
                // The first unfilled expert is selected and named, and the calculation stops
                // there.
                for (int i = 0; i < z; i++)
                {
                    if(array_setvalue_khebrehha[i]==0)
                    {
                        cb_khebreh.SelectedIndex = i;
                        MessageBox.Show("لطفا " + cb_khebreh.SelectedItem.ToString()+" را تکمیل نمایید ","اعلان");
                        return;
                    }

                }
            }










            // When on_serials is set, the remaining run count is read from a value under the
            // current user's registry key. Each of five code words maps to a count from 5 down to
            // 1, and anything else maps to 0. A count outside 1..6 stops the calculation.
            if(topsis3.Properties.Settings.Default.on_serials==true)
            {
               panel_forsat_estefade.Visible = true;
               RegistryKey reg2 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\bt\\10to");
               string str1 = reg2.GetValue("TO110").ToString();
               if (str1 == "pds") { tb_10.Text = "5"; } else if (str1 == "qaz") { tb_10.Text = "4"; } else if (str1 == "rbx") { tb_10.Text = "3"; } else if (str1 == "szw") { tb_10.Text = "2"; } else if (str1 == "tod") { tb_10.Text = "1"; } else { tb_10.Text = "0"; }
               
            if (int.Parse(tb_10.Text) < 1 | int.Parse(tb_10.Text) > 6)
            {
                MessageBox.Show("فرصت استفاده به پایان رسیده است.", "اعلان");
                MessageBox.Show("برای فعالسازی مجدد نرم افزار را بسته و دوباره باز کنید", "اعلان");
                    progressBar1.Visible = false;
                    return;


            }
                // Declining here hides the progress bar and returns before any result array is
                // touched.
                DialogResult dr = MessageBox.Show("یک فرصت اجرا از شما کسر خواهد شد.آیا مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo);
                if (dr == System.Windows.Forms.DialogResult.No) { progressBar1.Visible = false; return; }
                




            }






           // The Class1 result arrays are reallocated on every run, so they always match the
           // current x and y.
           Class1.x = x; Class1.y = y; Class1.natijeh_name = new string[x]; Class1.natijeh_number = new double[x]; Class1.natijeh_vazn = new double[y];
           Class1.natijeh_vazn_name =new string[y];
        
            // A fresh array starts at zero, which the averaging loop below depends on because it
            // accumulates into it.
            array_miangin = new double[x,y];
            arr_normal = new double[x, y]; arr_zarb = new double[x, y]; arr_fasele_mosbat = new double[x]; arr_fasele_manfi = new double[x];
            arr_behinhe_mosbat = new double[y]; arr_behineh_manfi = new double[y];
            array5= new double[x];


           // Averages the experts' matrices. Slices are summed and the total is divided by z on
           // the last slice. For example, with z = 2, values 4 and 6 sum to 10 and become 5. With
           // z = 1 each value stays as entered.
           for (int k=0;k<z;k++) 
            {
                for (int i = 0; i < x; i++)
                {
                    for (int j = 0; j < y; j++)
                    {  
                            array_miangin[i,j] = array_miangin[i,j] + array_matris_asli[k,i,j];
                            if (k==z-1)
                            {
                                array_miangin[i,j] = array_miangin[i,j] / z;
                            }
                      
                         

                     
                        

                    }
                }

            }

         // checkboxok runs after averaging and before the weighting loop, which reads array_vazn.
         if(ts_antropy.Checked ==true)
            {
                checkboxok();
            }

            // Vector normalization: each criterion column is divided by its Euclidean norm. For a
            // column of 3 and 4 the norm is 5, giving 0.6 and 0.8.
            for (int j=0;j<y;j++) 
            {
                double ad = 0;
                for(int i = 0;i < x;i++)
                { 
                
                
                ad = ad + Math.Pow(array_miangin[i,j],2); 
                }
                ad = Math.Sqrt(ad); 
                // An all-zero column would divide by zero. The tiny divisor keeps its entries at 0
                // instead of producing NaN.
                if (ad==0) { ad=0.0000001; }
                for (int i = 0; i < x; i++) { arr_normal[i, j] = array_miangin[i, j] / ad; }
                progressBar1.Value = ((j + 1) * 100) / y;
            
            }

            for (int k = 0; k < y; k++)
            {
                for (int l = 0; l < x; l++)
                {
                    // Weighted value equals normalized value times the criterion's weight. For
                    // example, 0.6 × 0.5 = 0.3.
                    arr_zarb[l, k] = arr_normal[l, k] * array_vazn[k];
                }
                progressBar1.Value = ((k + 1) * 100) / y;
            }

            // Positive ideal per criterion: the largest weighted value for "+" and the smallest
            // for "-". The search starts from alternative 0.
            for (int n = 0; n < y; n++)
            {
                double a = arr_zarb[0, n];
                if (array_Alamat_Meysar[n] == "-") { for (int i = 0; i < x; i++) { if (a > arr_zarb[i, n]) { a = arr_zarb[i, n]; } } }
                else { for (int i = 0; i < x; i++) { if (a < arr_zarb[i, n]) { a = arr_zarb[i, n]; } } }
                arr_behinhe_mosbat[n] = a;
                progressBar1.Value = ((n + 1) * 100) / y;
           

            }

            // Negative ideal, the mirror of the above: the smallest value for "+" and the largest
            // for "-".
            for (int n = 0; n < y; n++)
            {
                double a = arr_zarb[0, n];
                if (array_Alamat_Meysar[n] == "-") { for (int i = 0; i < x; i++) { if (a < arr_zarb[i, n]) { a = arr_zarb[i, n]; } } }
                else { for (int i = 0; i < x; i++) { if (a > arr_zarb[i, n]) { a = arr_zarb[i, n]; } } }
                arr_behineh_manfi[n] = a;
                progressBar1.Value = ((n + 1) * 100) / y;
            
            
            }

            // The Euclidean distance of each alternative from the positive ideal over all
            // criteria.
            for (int k=0;k<x;k++) 
            {
                double a = 0;
                for(int l=0;l<y;l++) 
                {
                    a = a + Math.Pow(arr_behinhe_mosbat[l] - arr_zarb[k,l] ,2);
                
                }
                a = Math.Sqrt(a); arr_fasele_mosbat[k] = a;
                progressBar1.Value = ((k + 1) * 100) / x;
            }

            for (int i = 0; i < x; i++)
            {
                double a = 0;

                for (int j = 0; j < y; j++)
                {
                    a = a + Math.Pow(arr_behineh_manfi[j] - arr_zarb[i,j] , 2);
                    // Only during the first alternative's pass are the weights and column names
                    // copied into Class1, once per criterion.
                    if(i==0) { Class1.natijeh_vazn[j] = array_vazn[j]; 
                        Class1.natijeh_vazn_name[j] = dataGridView1[j + 1, 2].Value.ToString();
                    }
                    progressBar1.Value = ((i + 1) * 100) / x;
                }
                a = Math.Sqrt(a); arr_fasele_manfi[i] = a;
            }


            for (int k = 0; k < x; k++)
            {
                // Closeness is D- / (D+ + D-), between 0 and 1, and higher is better. With D+ =
                // 0.1 and D- = 0.3 it is 0.75.
                array5[k] = arr_fasele_manfi[k] / (arr_fasele_mosbat[k] + arr_fasele_manfi[k]);

            }



            // Rebuilds the results grid. Column 0 takes each alternative's name from grid rows 3
            // onward, and column 1 takes its score rounded to ragham_ashar digits.
            dataGridView2.Rows.Clear();
            dataGridView2.RowCount = x;
            dataGridView2.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView2.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView2.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView2.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView2.RowHeadersWidth = 49;
            dataGridView2.TopLeftHeaderCell.Value = "رتبه";
            dataGridView2.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            for (int i = 0; i < x ; i++)
            {  dataGridView2[0,i].Style.BackColor = Color.Aqua;
            dataGridView2[1,i].Style.BackColor = Color.LawnGreen ;
                dataGridView2[0, i].Value = dataGridView1[0, i+3].Value;
                 // The score is stored as a boxed double, which the cast in the sort comparer
                 // below relies on.
                 dataGridView2[1, i].Value = Math.Round(array5[i], ragham_ashar);

               
            }
           
            // Sorting descending makes row order equal rank, so the rank headers and the Class1
            // arrays below must be filled after the sort. The rows are compared as doubles, since
            // Mono's numeric column sort takes any two values less than 1 apart as equal.
            dataGridView2.Sort(System.Collections.Generic.Comparer<DataGridViewRow>.Create((a, b) => ((double)b.Cells[1].Value).CompareTo((double)a.Cells[1].Value)));

            for (int i = 0; i < x; i++)
            { dataGridView2.Rows[i].HeaderCell.Value = (i + 1).ToString();
                Class1.natijeh_name[i] =dataGridView2[0,i].Value.ToString();
                // The stored value is the rounded score, parsed back from the cell's text.
                Class1.natijeh_number[i] = double.Parse(dataGridView2[1, i].Value.ToString());
           
            }

            // Enabling the outputs and setting run_tester is what lets print_direct and the export
            // buttons work.
            btn_chart.Enabled = true; btn_excel.Enabled = true; btn_word.Enabled = true; btn_print.Enabled = true;
            ts_dd_list.Enabled = true; btn_save_excel_complite.Enabled = true;
            run_tester = true;
            progressBar1.Visible = false;


            // After a successful run, the count is reduced by one and its matching code word is
            // written back to the same registry value. When the count leaves 1..6, two settings
            // and a second registry key are written and the settings are saved.
            if(topsis3.Properties.Settings.Default.on_serials==true)
            { tb_10.Text = (int.Parse(tb_10.Text) - 1).ToString();
                string str1 = "sdasdg";
                if (int.Parse(tb_10.Text) == 5) { str1 = "pds"; } else if (int.Parse(tb_10.Text) == 4) { str1 = "qaz"; } else if (int.Parse(tb_10.Text) == 3) { str1 = "rbx"; } else if (int.Parse(tb_10.Text) == 2) { str1 = "szw"; } else if (int.Parse(tb_10.Text) == 1) { str1 = "tod"; } else { str1 = "ups"; }

                RegistryKey RK = Registry.CurrentUser;
                // Opened writable; without true, SetValue on the returned key would throw.
                RegistryKey RKSub = RK.OpenSubKey("SOFTWARE\\bt\\10to", true);
                
                RKSub.SetValue("TO110", str1);
               
                if (int.Parse(tb_10.Text) < 1 | int.Parse(tb_10.Text) > 6)
                {

                Properties.Settings.Default.tb3 = "forsate estefade be payan raside dobare faal konid";
                Properties.Settings.Default.tb2 = "forsate estefadehh be payan raside dobare faal konid";
                RegistryKey reg = Registry.CurrentUser.CreateSubKey("SOFTWARE\\bt\\to");
                   string n = "forsate estefadeh az narmafazr be payan raside asttttttt";
                    reg.SetValue("TO110", n);
                    reg.Close();
                    Properties.Settings.Default.Save();

                }
            
            
            }
                textBox4.Text = "محاسبه با موفقیت انجام شد. حال می توانید با استفاده از گزینه های موجود در /دریافت خروجی/ آن را ذخیره نمایید.";
          tabControl1.SelectedIndex = 2;
        ts_dd_list.Enabled = true;
        }

        /// <summary>
        /// Asks for confirmation, then clears the project and returns to the first tab.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            DialogResult dr = MessageBox.Show("آیا مطمئن هستید", "هشدار", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes) { tabControl1.SelectedIndex = 0; reset_matris(); return; }
        }
     
        /// <summary>
        /// Returns the form to its startup state. Matrix and output controls are disabled, both
        /// grids are cleared, the counts go back to 2, 3 and 1 with mode 0, and create_matris and
        /// run_tester are cleared. c_m saves and restores the typed counts around this call.
        /// </summary>
        public void reset_matris()
        {
            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false; btn_chart.Enabled = false; btn_word.Enabled = false; btn_print.Enabled = false;
            cb_khebreh.Enabled = false;
            btn_bezafeh_khebre.Enabled = false;
            btn_menha_khebre.Enabled = false;
            cb_khebreh.Items.Clear();
            btn_gozBezafeh.Enabled = false; btn_gozMenha.Enabled = false; btn_delete_culmn_selected.Enabled = false; btn_delete_row_selected.Enabled = false;
            btn_meyarBezafeh.Enabled = false; btn_meyarMEnHa.Enabled = false; btn_new.Enabled = false; btn_mohasebat.Enabled = false;
            cb_Noe_Masale.SelectedIndex = 0;
            dataGridView1.Columns.Clear();
         
           
            dataGridView2.Rows.Clear();

            tb_goz.Text = "2";
            tb_meyar.Text = "3";
            tb_khebreh.Text = "1";

            create_matris = false;
            run_tester = false;
            textBox4.Text = " در قسمت پروژه جدید تعداد گزینه و تعداد معیار را وارد و روی دکمه ساخت ماتریس کلیک نمایید یا از طریق تب پروژه گذشته و بازکردن از اکسل، پروژه مورد نظر را بارگزاری کنید";
        }



        private void button5_Click(object sender, EventArgs e)
        {
            new_satr();
        }

        /// <summary>
        /// Appends an alternative row at the bottom and grows array_matris_asli by one row for
        /// every expert. Existing values are kept and the new row starts at zero. Without
        /// activation, adding is refused once there are already more than 3 alternatives, so 4 is
        /// the most.
        /// </summary>
        private void new_satr()
        {
            if (create_matris == false) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); return; }
            if (topsis3.Properties.Settings.Default.tb != "to110" & int.Parse(tb_goz.Text) > 3) { MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. حداکثر تعداد سطر و ستون قابل استفاده 4 می باشد", "اعلان"); return; }

            dataGridView1.Rows.Add();
            x++;
            Class1.x = x;


            tb_goz.Text = x.ToString();

            // After the add, RowCount - 3 is the new alternative's number. For example, 6 rows
            // gives alternative 3.
            dataGridView1.Rows[dataGridView1.RowCount -1 ].HeaderCell.Value = (dataGridView1.RowCount - 3).ToString();
            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0].Value = "گزینه"+ (dataGridView1.RowCount - 3).ToString()+"جدید";
            // Recreated empty. button2_Click refills it from the type row before any use.
            array_Alamat_Meysar = new string[y];
            // The old x-1 rows are copied into a temporary array of the new size, and the stored
            // array is then replaced. The new last row stays zero.
            double[,,] s = new double[z, x, y];
            for (int k = 0; k < z; k++)
            {
                for (int j = 0; j < y; j++)
                {
                    for (int i = 0; i < x - 1; i++)
                    {
                        s[k,i, j] = array_matris_asli[k,i, j];
                    }
                }
            }
            array_matris_asli = new double[z,x, y];

            for (int k = 0; k < z; k++)
            {
                for (int j = 0; j < y; j++)
                {
                    for (int i = 0; i < x; i++)
                    {
                        array_matris_asli[k,i, j] = s[k, i, j];
                    }
                }
            }
            // Any earlier results no longer match the grid, so the output buttons are turned off.
            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false; btn_chart.Enabled = false; btn_word.Enabled = false; btn_print.Enabled = false;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            new_soton();
        }

        /// <summary>
        /// Appends a criterion column at the right and grows the arrays by one criterion, keeping
        /// existing values. The new column starts with type "+", a name, and placeholder weight
        /// text in entropy mode.
        /// </summary>
        private void new_soton()
        {
            if (create_matris == false) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); return; }
            if (topsis3.Properties.Settings.Default.tb != "to110" & int.Parse(tb_meyar.Text) > 3) { MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. حداکثر تعداد سطر و ستون قابل استفاده 4 می باشد", "اعلان"); return; }

            // The header is the column count before the add, which equals the new criterion's
            // number. With 4 columns the new one is headed 4.
            dataGridView1.Columns.Add("new column", dataGridView1.ColumnCount.ToString());
            dataGridView1.Columns[dataGridView1.ColumnCount - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns[dataGridView1.ColumnCount - 1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns[dataGridView1.ColumnCount - 1].SortMode = DataGridViewColumnSortMode.NotSortable;

            tb_meyar.Text = (int.Parse(tb_meyar.Text) + 1).ToString();

          dataGridView1[dataGridView1.ColumnCount - 1, 0].ValueType = typeof(decimal);
            // Only the alternative rows 3 through x+2 take decimals. The weight cell was typed
            // just above.
            for (int i = 0; i < x; i++)
            { dataGridView1[dataGridView1.ColumnCount - 1, i + 3].ValueType = typeof(decimal); }
            if(ts_antropy.Checked==true)
            {
                dataGridView1[dataGridView1.ColumnCount - 1, 0].Value = "آنتروپی";
            }

            dataGridView1[dataGridView1.ColumnCount - 1, 1].Value = "+";
            if (cb_Noe_Masale.SelectedIndex == 1)
            { dataGridView1[dataGridView1.ColumnCount - 1, 2].Value = " خبره" + (dataGridView1.ColumnCount - 1)+"جدید "; }
            else { dataGridView1[dataGridView1.ColumnCount - 1, 2].Value = " معیار" + (dataGridView1.ColumnCount - 1) + "جدید "; }
            // y is taken from the textbox incremented above, so the textbox and y must move
            // together.
            y = int.Parse(tb_meyar.Text);
            Class1.y = y;
            // The weights are reset to zero for every criterion, not just the new one.
            array_vazn = new double[y]; array_Alamat_Meysar = new string[y];
            double[,,] s = new double[z, x, y];
            for (int k = 0; k < z; k++)
            {
                // Only the old y-1 criteria are copied. The new last criterion stays zero in every
                // expert slice.
                for (int j = 0; j < y - 1; j++)
                {
                    for (int i = 0; i < x; i++)
                    {
                        s[k,i, j] = array_matris_asli[k,i, j];
                    }
                }
            }
            array_matris_asli = new double[z,x, y];

            for (int k = 0; k < z; k++)
            {
                for (int j = 0; j < y; j++)
                {
                    for (int i = 0; i < x; i++)
                    {
                        array_matris_asli[k,i, j] = s[k, i, j];
                    }
                }
            }

            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false; btn_chart.Enabled = false; btn_word.Enabled = false; btn_print.Enabled = false;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            remove_satr();
        }

        /// <summary>
        /// Removes only the last alternative row, and never below 2 rows. array_matris_asli keeps
        /// its size, and later loops read only its first x rows.
        /// </summary>
        private void remove_satr()
        {
            if (create_matris == false) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); return; }
            if (int.Parse(tb_goz.Text) <= 2) { MessageBox.Show("!تعداد گزینه کمتر از 2 نمی شود! ", "خطا"); return; }
            dataGridView1.Rows.RemoveAt(dataGridView1.RowCount - 1);
            // The textbox is set from x-1 before x is decremented, so the two end up equal.
            tb_goz.Text = (x - 1).ToString();
            x--;
            Class1.x = x;
            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false; btn_chart.Enabled = false; btn_word.Enabled = false; btn_print.Enabled = false;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            remove_soton();
        }

        /// <summary>
        /// Removes only the last criterion column, and never below 2. The criterion count lives in
        /// tb_meyar and in y, and both are lowered.
        /// </summary>
        private void remove_soton()
        {
            
            if (create_matris == false) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); return; }
            if (int.Parse(tb_meyar.Text) <= 2) { MessageBox.Show("!تعداد معیار کمتر از 2 نمی شود! ", "خطا"); return; }

            dataGridView1.Columns.RemoveAt(dataGridView1.ColumnCount - 1);
            tb_meyar.Text = (int.Parse(tb_meyar.Text) - 1).ToString();
            y--;
            Class1.y = y;
            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false; btn_chart.Enabled = false; btn_word.Enabled = false; btn_print.Enabled = false;
        }

        /// <summary>
        /// Fills listBox1 with the names, without extension, of workbook files in a fixed folder.
        /// Names containing "~" are skipped, which leaves out Excel's temporary lock files.
        /// </summary>
        private void listbox_view()
        {

            try{
            // The folder is fixed and is created if it is missing. "*.xls*" matches ".xls",
            // ".xlsx" and ".xlsm" files alike (a bare "*.xls" matches ".xlsx" on Windows only).
            string filename = @"c:\topsisexcelfile";
                if (!Directory.Exists(filename))
                {
                    Directory.CreateDirectory(filename);
                }

            DirectoryInfo dirinfo = new DirectoryInfo(filename);
                FileInfo[] files = dirinfo.GetFiles("*.xls*");

                foreach (FileInfo f in files)
                {
if (!(f.Name.Contains("~"))) { listBox1.Items.Add(Path.GetFileNameWithoutExtension(f.Name)); }}
                // Selects the first entry so an open action has a target without a click.
                if (listBox1.Items.Count != 0) { listBox1.SelectedIndex = 0; }         
            }
            catch (Exception r)
            { 
            
            // Any error is only reported. The method returns normally with whatever entries were
            // added before the failure.
            MessageBox.Show("پیغام خطا: "+r.Message);
            MessageBox.Show("توجه داشته باشید باید در درایو c پوشه ای به نام topsisexcelfile  وجود داشته باشد. اگر وجود ندارد آن را دستی بسازید.", "اعلان");


            }

            
        
        }
       
    }
}
