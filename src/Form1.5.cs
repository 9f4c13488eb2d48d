/*
 * Builds an Excel workbook through Office interop from the form's grids and arrays, then lets the
 * user save it and optionally keep a copy in a fixed folder. new_excel checks two stored settings,
 * raises a use counter, fills the sheet cell by cell while moving progressBar1, and closes the
 * workbook and quits Excel at the end. The fields x, y and z are the loop bounds for alternatives
 * (rows), criteria (columns) and expert blocks, so the arrays and grids read here must be at least
 * that large. Any exception is shown to the user, and Excel is shut down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic.PowerPacks.Printing;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace topsis3
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs only while the stored tb setting equals the fixed value or the counter t_int_save
        /// is 4 or less; otherwise it shows a notice and returns without touching Excel.
        /// </summary>
        private void new_excel() //ذخیره سازی در فایل اکسل
        {
            if ((Properties.Settings.Default.tb != "to110") && (Properties.Settings.Default.t_int_save > 4))
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                return;
            }

            // This test is the exact opposite of the one above, so the export always runs once
            // that early return is passed.
            if ((Properties.Settings.Default.tb == "to110") || (Properties.Settings.Default.t_int_save <= 4))
            {
                // Both are declared outside the try so the catch block can close whatever was
                // created before the failure.
                Excel.Application excelObj = null;
                Excel.Workbook excelBook = null;
                try
                {
                    progressBar1.Visible = true;
                    btn_excel.Enabled = false;
                    btn_excel.Text = "...در حال اجرا...";
                    progressBar1.Value = 50;
                    // The counter is raised and saved before any work. A run that is cancelled or
                    // fails still counts. With the counter at 4 the export runs and it becomes 5,
                    // so the next call is refused unless tb matches.
                    Properties.Settings.Default.t_int_save += 1;
                    Properties.Settings.Default.Save();
                    //create obj
                    excelObj = new Excel.Application();
                    excelBook = excelObj.Workbooks.Add(Excel.XlSheetType.xlWorksheet);
                    Excel.Worksheet excelSheet = (Excel.Worksheet)excelObj.ActiveSheet;
                    excelObj.DisplayAlerts = false; excelObj.Visible = false; //حالت ازسل خروجی برای کاربر
                    excelSheet.Cells[1, 1] = "تعداد گزینه ها";
                    // SelectedIndex 0 selects the label for column 2, and only that case adds a
                    // third header and the z value in column 3.
                    if (cb_Noe_Masale.SelectedIndex == 0)
                    {
                        excelSheet.Cells[1, 2] = "تعداد معیارها";
                    }
                    else
                    {
                        excelSheet.Cells[1, 2] = "تعداد خبرگان";
                    }
                    excelSheet.Cells[2, 1] = x;
                    excelSheet.Cells[2, 2] = y;
                    if (cb_Noe_Masale.SelectedIndex == 0)
                    {
                        excelSheet.Cells[1, 3] = "تعداد خبرگان";
                        excelSheet.Cells[2, 3] = z;
                        excelSheet.Cells[2, 3].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    }
                    excelSheet.Cells[4, 1] = "نام";
                    excelSheet.Cells[5, 1] = "نتیجه";
                    excelSheet.Cells[7, 1] = "وزن ها";
                    excelSheet.Cells[8, 1] = "نوع معیار";

                    excelSheet.Cells[1, 1].Interior.Color = ColorTranslator.ToOle(Color.AliceBlue);
                    excelSheet.Cells[1, 2].Interior.Color = ColorTranslator.ToOle(Color.AliceBlue);
                    excelSheet.Cells[2, 1].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    excelSheet.Cells[2, 2].Interior.Color = ColorTranslator.ToOle(Color.Yellow);

                    excelSheet.Cells[4, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    excelSheet.Cells[5, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    excelSheet.Cells[7, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    excelSheet.Cells[8, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);

                    // Rows 4 and 5 get names and results from dataGridView2 columns 0 and 1, but
                    // only when run_tester is true. Otherwise the loop just moves the progress
                    // bar.
                    for (int i = 0; i < x; i++)
                    {
                        if (run_tester == true)
                        {
                            excelSheet.Cells[4, i + 2] = dataGridView2[0, i].Value.ToString();
                            excelSheet.Cells[4, i + 2].Interior.Color = ColorTranslator.ToOle(Color.Aqua);

                            excelSheet.Cells[5, i + 2] = dataGridView2[1, i].Value.ToString();
                            excelSheet.Cells[5, i + 2].Interior.Color = ColorTranslator.ToOle(Color.GreenYellow);
                        }
                        // Integer math reaches exactly 100 on the last pass: with x = 3 it gives
                        // 33, 66, 100. If x is 0 the loop body never runs, so there is no division
                        // by zero.
                        progressBar1.Value = ((i + 1) * 100) / x;
                    }//نام ونتایج

                    for (int j = 0; j < y; j++)
                    {
                        // Any sign other than "+" is written as "-".
                        if (array_Alamat_Meysar[j] == "+")//نوع معیار بر اساس جمله شرطی
                        {
                            excelSheet.Cells[8, j + 2] = "+";
                        }
                        else
                        {
                            excelSheet.Cells[8, j + 2] = "-";
                        }
                        excelSheet.Cells[8, j + 2].Interior.Color = ColorTranslator.ToOle(Color.Beige);

                        // Weights are rounded to ragham_ashar decimals and stored as text, not as
                        // numbers.
                        excelSheet.Cells[7, j + 2] = Math.Round(array_vazn[j], ragham_ashar).ToString();
                        excelSheet.Cells[7, j + 2].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                        progressBar1.Value = ((j + 1) * 100) / y;
                    }//وزن

                    // Each expert gets a block of x + 2 rows: a header row at e - 1, x data rows
                    // from e, and one blank row. With x = 3 the first block uses rows 9 to 12 and
                    // e becomes 15, so the second header lands on row 14.
                    int e = 10;
                    for (int d = 0; d < z; d++)
                    {
                        if (z > 1)
                        {
                            // The expert label in column 1 is written only when there is more than
                            // one expert. With a single expert, that cell stays empty.
                            excelSheet.Cells[e - 1, 1] = "خبره" + (d + 1).ToString();
                        }
                        for (int j = 0; j < y; j++)
                        {
                            // DataGridView indexing is [column, row]. Criterion names come from
                            // grid row 2, column j + 1, and alternative names from column 0, row i
                            // + 3. A null cell throws here and ends up in the catch.
                            excelSheet.Cells[e - 1, j + 2] = dataGridView1[j + 1, 2].Value.ToString();
                            excelSheet.Cells[e - 1, j + 2].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                            for (int i = 0; i < x; i++)
                            {
                                // Alternative names only need to be written once per block, so
                                // this happens on the first criterion only.
                                if (j == 0)
                                {
                                    excelSheet.Cells[i + e, 1] = dataGridView1[0, i + 3].Value.ToString();
                                    excelSheet.Cells[i + e, 1].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                                }
                                // array_matris_asli is indexed [expert, alternative, criterion].
                                excelSheet.Cells[i + e, j + 2] = Math.Round(array_matris_asli[d, i, j], ragham_ashar).ToString();
                            }
                            progressBar1.Value = ((j + 1) * 100) / y;
                        }
                        e = e + x + 2;
                    }
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.Filter = "Excel Files|*.xlsx;*.xls;*.xlsm |All files (*.*) | *.*";
                    saveFileDialog.FileName = tb_onvan_masale.Text;
                    saveFileDialog.FilterIndex = 1;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        object saveAsFilename = saveFileDialog.FileName;

                        // The workbook is saved in Open XML workbook format whatever extension the
                        // user picks.
                        excelBook.SaveAs(saveAsFilename, Excel.XlFileFormat.xlOpenXMLWorkbook,
                        Type.Missing, Type.Missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                        // Only the bare file name is kept, so the second copy reuses it inside the
                        // fixed folder.
                        string fileName = new FileInfo(saveFileDialog.FileName).Name;

                        MessageBox.Show("فایل اکسل در محل مورد نظر با موفقیت ذخیره گردید");

                        if (MessageBox.Show("آیا تمایل دارید این پروژه در لیست /پروژه های گذشته/ قرار گیرد؟", "اعلان", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // With alerts back on, Excel can prompt, for example when a file of
                            // that name already exists in the folder.
                            excelObj.DisplayAlerts = true;
                            string uvarPath = @"c:\topsisexcelfile";
                            if (!Directory.Exists(uvarPath))//ایجاد پوشه در درایوی سیستم عامل در صورت عدم وجود
                            {
                                Directory.CreateDirectory(uvarPath);
                            }

                            excelBook.SaveAs(Path.Combine(uvarPath, fileName), Excel.XlFileFormat.xlOpenXMLWorkbook,
                            Type.Missing, Type.Missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                            // The list box is emptied before listbox_view is called.
                            listBox1.Items.Clear();
                            listbox_view();
                        }
                    }

                    // This cleanup also runs when the save dialog is cancelled. Close(0) discards
                    // unsaved changes, and Quit ends this Excel instance.
                    btn_excel.Text = "ذخیره در اکسل";
                    btn_excel.Enabled = true;
                    progressBar1.Visible = false;
                    excelBook.Close(0, Type.Missing, Type.Missing);
                    excelObj.Quit();

                }
                catch (Exception error)
                {
                    btn_excel.Text = "ذخیره در اکسل";
                    btn_excel.Enabled = true;
                    MessageBox.Show("پیغام خطا: " + error.Message);
                    MessageBox.Show("نرم افزار آفیس برای اجرای درست حتما باید به صورت کامل فعال باشد و خطای سریال یا اتمام مدت استفاده ندهد");
                    progressBar1.Visible = false;
                    // These null checks matter because the failure may happen before Excel or the
                    // workbook was created. The progress bar and button are reset first, so the
                    // form is usable again even if closing fails.
                    if (excelBook != null) excelBook.Close(0, Type.Missing, Type.Missing);
                    if (excelObj != null) excelObj.Quit();
                }

            }
        }
    }
}
