/*
 * Exports one stage of a calculation to a new visible Excel worksheet through COM interop, with
 * the stage picked by number. Cases 0 to 2 write a whole matrix (array_miangin, arr_normal or
 * arr_zarb), with row labels from dataGridView1's first column and column labels from its third
 * row. Case 3 writes the vectors arr_behinhe_mosbat and arr_behineh_manfi as two rows, and case 4
 * writes arr_fasele_mosbat and arr_fasele_manfi as two columns beside the row labels. Every value
 * is rounded to ragham_ashar digits and stored as text. The drop-down and progress bar are locked
 * while the export runs and restored on success or failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace topsis3
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A number outside 0 to 4 opens no workbook and only locks, then restores, the controls.
        /// </summary>
        public void marahele_excel_func(int number)
        {
            try
            {
                // Disabling the drop-down keeps a second export from starting while this one runs.
                progressBar1.Visible = true; ts_dd_list.Enabled = false;
                ts_dd_list.Text = "...در حال اجرا...";
                if (number == 0 || number == 1 || number == 2)
                {
                    Excel.Application excel = new Excel.Application();
                    excel.Workbooks.Add(Excel.XlSheetType.xlWorksheet);
                    Excel.Worksheet worksheet = (Excel.Worksheet)excel.ActiveSheet;
                    excel.Visible = true;
                    if (number == 0) { worksheet.Cells[1, 1] = "ماتریس میانگین"; }
                    if (number == 1) { worksheet.Cells[1, 1] = "ماتریس نرمال"; }
                    if (number == 2) { worksheet.Cells[1, 1] = "ماتریس وزین"; }
                    worksheet.Cells[1, 1].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    // Loop variable i maps to array column i-9, sheet column i-7 and grid column
                    // i-8, so for y=3 the values i=9,10,11 fill sheet columns 2 to 4 from array
                    // columns 0 to 2.
                    for (int i = 9; i <= y + 8; i++)
                    {
                        worksheet.Cells[1, i - 7] = dataGridView1[i - 8, 2].Value.ToString();
                        worksheet.Cells[1, i - 7].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                        // Loop variable j maps to array row j-9, sheet row j-7 and grid row j-6,
                        // so data starts on sheet row 2 and is read from grid rows 3 to x+2.
                        for (int j = 9; j <= x + 8; j++)
                        {
                            if (number == 0) { worksheet.Cells[j - 7, i - 7] = Math.Round(array_miangin[j - 9, i - 9], ragham_ashar).ToString(); }
                            else if (number == 1) { worksheet.Cells[j - 7, i - 7] = Math.Round(arr_normal[j - 9, i - 9], ragham_ashar).ToString(); }
                            else if (number == 2) { worksheet.Cells[j - 7, i - 7] = Math.Round(arr_zarb[j - 9, i - 9], ragham_ashar).ToString(); }
                            worksheet.Cells[j - 7, i - 7].Interior.Color = ColorTranslator.ToOle(Color.Beige);

                            // The row label for each data row comes from grid column 0 and is
                            // written again on every column pass with the same value.
                            worksheet.Cells[j - 7, 1] = dataGridView1[0, j - 6].Value.ToString();
                            worksheet.Cells[j - 7, 1].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                        }
                        // Progress is set per column, so for y=4 it reads 50 after the second
                        // column; with y=0 the loop never runs and nothing is divided.
                        progressBar1.Value = (i - 8) * 100 / y;
                    }
                }
                else if (number == 3)
                {
                    Excel.Application excel = new Excel.Application();
                    excel.Workbooks.Add(Excel.XlSheetType.xlWorksheet);
                    Excel.Worksheet worksheet = (Excel.Worksheet)excel.ActiveSheet;
                    excel.Visible = true;
                    worksheet.Cells[1, 1] = "راه حل بهینه";
                    worksheet.Cells[1, 1].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    worksheet.Cells[2, 1] = "مثبت";
                    worksheet.Cells[2, 1].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                    worksheet.Cells[3, 1] = "منفی";
                    worksheet.Cells[3, 1].Interior.Color = ColorTranslator.ToOle(Color.Beige);

                    // Uses the same column mapping as the matrix cases, and the progress bar is
                    // not advanced here.
                    for (int i = 9; i <= y + 8; i++)
                    {
                        worksheet.Cells[1, i - 7] = dataGridView1[i - 8, 2].Value.ToString();
                        worksheet.Cells[1, i - 7].Interior.Color = ColorTranslator.ToOle(Color.Aqua);

                        worksheet.Cells[2, i - 7] = Math.Round(arr_behinhe_mosbat[i - 9], ragham_ashar).ToString();

                        worksheet.Cells[3, i - 7] = Math.Round(arr_behineh_manfi[i - 9], ragham_ashar).ToString();
                    }
                }
                else if (number == 4)
                {
                    Excel.Application excel = new Excel.Application();
                    excel.Workbooks.Add(Excel.XlSheetType.xlWorksheet);
                    Excel.Worksheet worksheet = (Excel.Worksheet)excel.ActiveSheet;
                    excel.Visible = true;
                    worksheet.Cells[1, 1] = "اندازه فاصله";
                    worksheet.Cells[1, 1].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    worksheet.Cells[1, 2] = "مثبت";
                    worksheet.Cells[1, 2].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                    worksheet.Cells[1, 3] = "منفی";
                    worksheet.Cells[1, 3].Interior.Color = ColorTranslator.ToOle(Color.Beige);

                    // Sheet row i+1 takes its label from grid row i+2, the same rows 3 to x+2 used
                    // for the matrix labels.
                    for (int i = 1; i <= x; i++)
                    {
                        worksheet.Cells[i + 1, 1] = dataGridView1[0, i + 2].Value.ToString();
                        worksheet.Cells[i + 1, 2] = Math.Round(arr_fasele_mosbat[i - 1], ragham_ashar).ToString();

                        worksheet.Cells[i + 1, 3] = Math.Round(arr_fasele_manfi[i - 1], ragham_ashar).ToString();
                    }
                }

                // This is reached only when no exception occurs; the catch block repeats the same
                // reset.
                progressBar1.Visible = false; ts_dd_list.Enabled = true; ts_dd_list.Text = "نمایش مرحله";
            }
            catch (Exception ex)
            {
                // Any failure, including one from Excel itself, lands here, and an Excel instance
                // that was already opened is not closed.
                MessageBox.Show("پیغام خطا: " + ex.Message);
                MessageBox.Show("نرم افزار اکسل برای اجرای درست حتما باید به صورت کامل فعال باشد و خطای سریال یا اتمام مدت استفاده ندهد");
                progressBar1.Visible = false; ts_dd_list.Enabled = true; ts_dd_list.Text = "نمایش مرحله";
            }
        }
    }
}
