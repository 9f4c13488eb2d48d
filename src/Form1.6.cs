/*
 * Imports an Excel workbook into the form's matrix: after a settings check, the user picks a file,
 * its name without extension becomes the title in tb_onvan_masale, and a new Excel instance reads
 * the active sheet. Row 2 supplies three counts, rows 7 to 9 supply per-column values, signs and
 * headings, column 1 supplies row labels, and value blocks below fill array_matris_asli. The
 * arrays are then copied into dataGridView1, showing only the first block. Any exception shows
 * three messages and closes the workbook and Excel if they were created.
 */
using System;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;

namespace topsis3
{
    public partial class Form1 : Form
    {


        private void new_open_excel()
        {
            // Nothing is opened unless the stored setting tb equals this fixed value; otherwise
            // the user is asked to activate the program.
            if (Properties.Settings.Default.tb != "to110")
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                return;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm " + "|All files (*.*) | *.*";
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Both start as null so the catch block can close only what was actually created.
                Excel.Application xlApp = null;
                Excel.Workbook xlWB = null;
                try
                {
                    reset_matris();

                    string fname;
                    fname = openFileDialog.SafeFileName;
                    // ".xlsx" and ".xlsm" must be stripped before ".xls", or "book.xlsx" would become "bookx".
                    fname = fname.Replace(".xlsx", "");
                    fname = fname.Replace(".xlsm", "");
                    fname = fname.Replace(".xls", "");
                    tb_onvan_masale.Text = fname;


                    // The stream only checks that the file can be opened and is closed at once, so
                    // Excel opens it by path with no other handle held.
                    System.IO.Stream stream = openFileDialog.OpenFile();
                    if (stream != null)
                    {
                        stream.Close();
                        progressBar1.Visible = true;
                        xlApp = new Excel.Application();
                        Excel.Worksheet xlSht;
                        // Every optional argument is Type.Missing, so Excel uses its defaults.
                        xlWB = xlApp.Workbooks.Open(openFileDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                        // Only the active sheet of the opened workbook is read.
                        xlSht = (Excel.Worksheet)xlApp.ActiveSheet;


                        /////////////////////////
                        Excel.Range c2 = xlSht.Cells[2, 1] as Excel.Range;
                        object x2 = c2.Value2;
                        if (null == x2)
                        {
                            MessageBox.Show("لطفا تعداد گزینه را در خانه 2-1 تعیین نمایید", "خطا");
                        }
                        else
                        {
                            // An empty cell only shows an error and leaves the previous text box
                            // value in place.
                            tb_goz.Text = (((Excel.Range)xlSht.Cells[2, 1]).Value2).ToString();
                        }




                        Excel.Range c2_2 = xlSht.Cells[2, 2] as Excel.Range;
                        object x2_2 = c2_2.Value2;
                        if (null == x2_2)
                        {
                            MessageBox.Show("لطفا تعداد معیار را در خانه 2-2 تعیین نمایید", "خطا");
                        }
                        else
                        {
                            tb_meyar.Text = (((Excel.Range)xlSht.Cells[2, 2]).Value2).ToString();
                        }


                        Excel.Range c2_3 = xlSht.Cells[2, 3] as Excel.Range;
                        object x2_3 = c2_3.Value2;
                        if (null == x2_3)
                        {
                            // With no value in cell (2,3), cb_Noe_Masale is switched to index 1
                            // instead of filling tb_khebreh.
                            cb_Noe_Masale.SelectedIndex = 1;
                        }
                        else
                        {
                            tb_khebreh.Text = (((Excel.Range)xlSht.Cells[2, 3]).Value2).ToString();
                        }








                        //تعداد میتغیری ها 
                        c_m();



                        // c_m runs after the text boxes are filled and before these loops, which
                        // are bounded by x, y and z.
                        progressBar1.Visible = true;
                        for (int i = 1; i <= y; i++)
                        {
                            string c = ((Excel.Range)xlSht.Cells[8, i + 1]).Value2 as string;
                            // Only "-" or "بله" gives a "-" sign; any other text, or an empty
                            // cell, gives "+".
                            if ((c == "-") || (c == "بله"))
                            {
                                array_Alamat_Meysar[i - 1] = "-";
                            }
                            else
                            {
                                array_Alamat_Meysar[i - 1] = "+";

                            }

                            object n = ((Excel.Range)xlSht.Cells[7, i + 1]).Value2;
                            // The direct cast to double throws if the cell holds text, which lands
                            // in the catch block.
                            if (n != null) { array_vazn[i - 1] = (double)((Excel.Range)xlSht.Cells[7, i + 1]).Value2; }

                            object nam = ((Excel.Range)xlSht.Cells[9, i + 1]).Value2;
                            if (nam != null)
                            {
                                dataGridView1[i, 2].Value = ((Excel.Range)xlSht.Cells[9, i + 1]).Value2.ToString();
                            }
                            else { dataGridView1[i, 2].Value = ""; }
                            // Integer division gives steps such as 33, 66, 100 for y = 3; with y =
                            // 0 the loop never runs, so there is no division by zero.
                            progressBar1.Value = ((int)((i * 100 / y)));
                        }


                        // Row labels come from column 1 starting at sheet row 10 and go to grid
                        // column 0 starting at grid row 3.
                        for (int c = 1; c <= x; c++)
                        {
                            object RowData69654 = ((Excel.Range)xlSht.Cells[c + 9, 1]).Value2;
                            if (RowData69654 != null)
                            {
                                dataGridView1[0, c + 2].Value = ((Excel.Range)xlSht.Cells[c + 9, 1]).Value2.ToString();
                            }
                            else { dataGridView1[0, c + 2].Value = ""; }

                        }


                        //مقادیر را وارد میکند
                        int u = 9;
                        // Block k starts one row below u, and u then grows by x + 2, leaving two
                        // spare rows between blocks; for x = 4, block 1 is rows 10–13 and block 2
                        // rows 16–19.
                        for (int k = 1; k <= z; k++)
                        {
                            for (int i = 1; i <= y; i++)
                            {
                                for (int j = 1; j <= x; j++)
                                {
                                    object c = ((Excel.Range)xlSht.Cells[j + u, i + 1]).Value2;
                                    if (null != c)
                                    {
                                        // Empty cells are skipped, so that array entry keeps
                                        // whatever value it held before.
                                        array_matris_asli[k - 1, j - 1, i - 1] = (double)((Excel.Range)xlSht.Cells[j + u, i + 1]).Value2;

                                    }
                                }
                                progressBar1.Value = ((int)((i * 100 / y)));
                            }

                            // Each block read is marked with 1 in array_setvalue_khebrehha.
                            array_setvalue_khebrehha[k - 1] = 1;
                            u = u + x + 2;
                        }

                        // Passing 0 closes the workbook without saving changes.
                        xlWB.Close(0);

                        xlApp.Quit();


                    }


                    // The grid is filled from the arrays even if no stream was opened; rows 0 and
                    // 1 take the values and signs, and rows from 3 on take the first block only.
                    for (int i = 1; i <= y; i++)
                    {
                        dataGridView1[i, 0].Value = ((double)(array_vazn[i - 1]));
                        dataGridView1[i, 1].Value = ((string)(array_Alamat_Meysar[i - 1]));

                        for (int j = 0 + 3; j < dataGridView1.RowCount; j++)
                        {
                            // Grid row j maps to matrix row j − 3, so RowCount must not exceed x +
                            // 3.
                            dataGridView1[i, j].Value = ((double)(array_matris_asli[0, j - 3, i - 1]));
                        }
                        progressBar1.Value = ((int)((i * 100 / y)));
                    }
                    progressBar1.Visible = false;

                }
                catch (Exception ee)
                {
                    // The two follow-up messages say the Excel file must be closed and that the
                    // sheet layout must be kept, which can be seen by saving to Excel from within
                    // the program.
                    MessageBox.Show("پیغام خطا: " + ee.Message);
                    MessageBox.Show("بررسی نمایید: فایل اکسل انتخابی باید بسته باشد");
                    MessageBox.Show("بررسی نمایید: قالب یا چینش اکسل باید رعایت شود. می توانید با ذخیره در اکسل از داخل نرم افزار قالب را مشاهده کنید");
                    progressBar1.Visible = false;
                    if (xlWB != null) xlWB.Close(0);
                    if (xlApp != null) xlApp.Quit();
                }








            }
        }

    }
}
