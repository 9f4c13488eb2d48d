/*
 * Builds a report of the calculation's intermediate results in a new Excel workbook through Office
 * interop and lets the user save it. It reads the counts x, y and z, the names in dataGridView1
 * and dataGridView2, and the weight, criterion-sign, matrix, ideal-solution and distance arrays
 * held by the form. Rows 1–8 hold the counts, names, results, weights and criterion types. Three
 * matrix blocks follow, then the positive and negative ideal rows, then a two-column distance
 * table. Excel is closed and quit on success, on a cancelled dialog and on any exception.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace topsis3
{
    public partial class Form1 : Form
    {
        public void save_excel_marahel()
        {
            // Once the stored save counter exceeds 4, saving is refused unless the tb setting
            // equals the fixed value. The next condition is the exact complement of this one, so
            // whenever execution reaches it, it holds.
            if (Properties.Settings.Default.tb != "to110" && Properties.Settings.Default.t_int_save > 4)
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                return;
            }
            if (Properties.Settings.Default.tb == "to110" || Properties.Settings.Default.t_int_save <= 4)
            {
                // Both references start as null so the catch block can tell whether Excel and the
                // workbook were ever created before trying to close them.
                Microsoft.Office.Interop.Excel.Application loc_oXL = null;
                Microsoft.Office.Interop.Excel.Workbook loc_oWB = null;
                try
                {
                    // The bar is shown at 50 only until the first loop overwrites it.
                    progressBar1.Value = 100 / 2;
                    progressBar1.Visible = true;
                    btn_save_excel_complite.Enabled = false;
                    btn_save_excel_complite.Text = "...در حال اجرا...";
                    Microsoft.Office.Interop.Excel.Worksheet loc_oSheet;

                    loc_oXL = new Microsoft.Office.Interop.Excel.Application();
                    loc_oWB = loc_oXL.Workbooks.Add(Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet);
                    loc_oSheet = loc_oXL.ActiveSheet;
                    // With alerts off, SaveAs and Close run without Excel raising prompts such as
                    // an overwrite confirmation.
                    loc_oXL.DisplayAlerts = false;
                    loc_oXL.Visible = false;
                    loc_oSheet.Cells[1, 1] = "تعداد گزینه ها";
                    // Only index 0 writes the experts count into column 3. Other problem types put
                    // the experts label in column 2, above y.
                    if (cb_Noe_Masale.SelectedIndex == 0)
                        loc_oSheet.Cells[1, 2] = "تعداد معیارها";
                    else
                        loc_oSheet.Cells[1, 2] = "تعداد خبرگان";
                    loc_oSheet.Cells[2, 1] = x;
                    loc_oSheet.Cells[2, 2] = y;
                    if (cb_Noe_Masale.SelectedIndex == 0)
                    {
                        loc_oSheet.Cells[1, 3] = "تعداد خبرگان";
                        loc_oSheet.Cells[2, 3] = z;
                        loc_oSheet.Cells[2, 3].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    }
                    loc_oSheet.Cells[4, 1] = "نام";
                    loc_oSheet.Cells[5, 1] = "نتیجه";
                    loc_oSheet.Cells[7, 1] = "وزن ها";
                    loc_oSheet.Cells[8, 1] = "نوع معیار";
                    loc_oSheet.Cells[1, 1].Interior.Color = ColorTranslator.ToOle(Color.AliceBlue);
                    loc_oSheet.Cells[1, 2].Interior.Color = ColorTranslator.ToOle(Color.AliceBlue);
                    loc_oSheet.Cells[2, 1].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    loc_oSheet.Cells[2, 2].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    loc_oSheet.Cells[4, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    loc_oSheet.Cells[5, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    loc_oSheet.Cells[7, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    loc_oSheet.Cells[8, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);

                    // x drives every per-alternative loop. When x is 0 the loop body never runs,
                    // so the division by x in the progress update is never reached.
                    for (int loc_i = 0; loc_i < x; loc_i++)
                    {
                        // The names and results from dataGridView2 are written only when
                        // run_tester is set. The progress bar advances either way.
                        if (run_tester)
                        {
                            loc_oSheet.Cells[4, loc_i + 2] = dataGridView2[0, loc_i].Value.ToString();
                            loc_oSheet.Cells[4, loc_i + 2].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                            loc_oSheet.Cells[5, loc_i + 2] = dataGridView2[1, loc_i].Value.ToString();
                            loc_oSheet.Cells[5, loc_i + 2].Interior.Color = ColorTranslator.ToOle(Color.GreenYellow);
                        }
                        // Integer division: with x = 4 the bar reads 25, 50, 75 and then 100.
                        progressBar1.Value = ((loc_i + 1) * 100) / x;
                    }

                    for (int loc_i = 0; loc_i < y; loc_i++)
                    {
                        // Any sign other than exactly "+", including null, is written as "-".
                        if (array_Alamat_Meysar[loc_i] == "+")
                            loc_oSheet.Cells[8, loc_i + 2] = "+";
                        else
                            loc_oSheet.Cells[8, loc_i + 2] = "-";
                        loc_oSheet.Cells[8, loc_i + 2].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                        // Values are rounded to ragham_ashar decimals and stored as text.
                        // Math.Round throws if that digit count is outside 0–15, which lands in
                        // the catch block.
                        loc_oSheet.Cells[7, loc_i + 2] = Math.Round(array_vazn[loc_i], ragham_ashar).ToString();
                        loc_oSheet.Cells[7, loc_i + 2].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                        progressBar1.Value = ((loc_i + 1) * 100) / y;
                    }
                    // The first block's header goes on row 9, one row above this start row.
                    int loc_start_row = 10;
                    for (int loc_k = 0; loc_k < 3; loc_k++)
                    {
                        // loc_k selects both the block title and the source array below: 0 for
                        // array_miangin, 1 for arr_normal and 2 for arr_zarb, each indexed
                        // [alternative, criterion].
                        if (loc_k == 0) loc_oSheet.Cells[loc_start_row - 1, 1] = "ماتریس میانگین";
                        if (loc_k == 1) loc_oSheet.Cells[loc_start_row - 1, 1] = "ماتریس نرمال";
                        if (loc_k == 2) loc_oSheet.Cells[loc_start_row - 1, 1] = "ماتریس وزین";
                        for (int loc_i = 0; loc_i < y; loc_i++)
                        {
                            // Criterion names come from row 2 of dataGridView1, columns 1 to
                            // y, and alternative names from column 0 starting at row 3.
                            // The grid must keep that layout or Value may be null and ToString
                            // throws.
                            loc_oSheet.Cells[loc_start_row - 1, loc_i + 2] = dataGridView1[loc_i + 1, 2].Value.ToString();
                            loc_oSheet.Cells[loc_start_row - 1, loc_i + 2].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                            for (int loc_j = 0; loc_j < x; loc_j++)
                            {
                                // Alternative names are written only on the first criterion pass,
                                // so each block gets its name column once.
                                if (loc_i == 0)
                                {
                                    loc_oSheet.Cells[loc_j + loc_start_row, 1] = dataGridView1[0, loc_j + 3].Value.ToString();
                                    loc_oSheet.Cells[loc_j + loc_start_row, 1].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                                }
                                if (loc_k == 0)
                                    loc_oSheet.Cells[loc_j + loc_start_row, loc_i + 2] = Math.Round(array_miangin[loc_j, loc_i], ragham_ashar).ToString();
                                if (loc_k == 1)
                                    loc_oSheet.Cells[loc_j + loc_start_row, loc_i + 2] = Math.Round(arr_normal[loc_j, loc_i], ragham_ashar).ToString();
                                if (loc_k == 2)
                                    loc_oSheet.Cells[loc_j + loc_start_row, loc_i + 2] = Math.Round(arr_zarb[loc_j, loc_i], ragham_ashar).ToString();
                            }
                            // The bar restarts from a low value for each of the three blocks
                            // rather than tracking overall progress.
                            progressBar1.Value = ((loc_i + 1) * 100) / y;

                        }
                        // Each matrix block uses a header row, x data rows and one blank
                        // row. With x = 3 the first block has its header on row 9 and
                        // data on rows 10–12. Row 13 stays blank, and the next header lands on row
                        // 14 (start row 15).
                        loc_start_row = loc_start_row + x + 2;
                    }
                    // After three blocks with x = 3, the start row is 10 + 3 × 5 = 25. The header
                    // lands on row 24, the positive ideal on row 25 and the negative ideal on row
                    // 26.
                    loc_oSheet.Cells[loc_start_row - 1, 1] = "راه حل بهینه";
                    loc_oSheet.Cells[loc_start_row, 1] = "مثبت";
                    loc_oSheet.Cells[loc_start_row, 1].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                    loc_oSheet.Cells[loc_start_row + 1, 1] = "منفی";
                    loc_oSheet.Cells[loc_start_row + 1, 1].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                    // arr_behinhe_mosbat and arr_behineh_manfi are indexed per criterion, so both
                    // need at least y entries.
                    for (int loc_j = 0; loc_j < y; loc_j++)
                    {
                        loc_oSheet.Cells[loc_start_row - 1, loc_j + 2] = dataGridView1[loc_j + 1, 2].Value.ToString();
                        loc_oSheet.Cells[loc_start_row - 1, loc_j + 2].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                        loc_oSheet.Cells[loc_start_row, loc_j + 2] = Math.Round(arr_behinhe_mosbat[loc_j], ragham_ashar).ToString();
                        loc_oSheet.Cells[loc_start_row + 1, loc_j + 2] = Math.Round(arr_behineh_manfi[loc_j], ragham_ashar).ToString();
                    }
                    // Continuing the x = 3 example, row 27 stays blank, the distance header goes
                    // on row 28 and the data starts on row 29.
                    loc_start_row += 4;
                    loc_oSheet.Cells[loc_start_row - 1, 1] = "اندازه فاصله";
                    loc_oSheet.Cells[loc_start_row - 1, 2] = "مثبت";
                    loc_oSheet.Cells[loc_start_row - 1, 2].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                    loc_oSheet.Cells[loc_start_row - 1, 3] = "منفی";
                    loc_oSheet.Cells[loc_start_row - 1, 3].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                    // The distance arrays are indexed per alternative and need at least x entries.
                    // Column 2 holds the positive distance and column 3 the negative one.
                    for (int loc_i = 0; loc_i < x; loc_i++)
                    {
                        loc_oSheet.Cells[loc_i + loc_start_row, 1] = dataGridView1[0, loc_i + 3].Value.ToString();
                        loc_oSheet.Cells[loc_i + loc_start_row, 1].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                        loc_oSheet.Cells[loc_i + loc_start_row, 2] = Math.Round(arr_fasele_mosbat[loc_i], ragham_ashar).ToString();
                        loc_oSheet.Cells[loc_i + loc_start_row, 3] = Math.Round(arr_fasele_manfi[loc_i], ragham_ashar).ToString();
                    }
                    // The dialog opens only after the whole sheet is built. If the user cancels,
                    // nothing is saved, but the cleanup below still runs.
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog1.Filter = "Excel Files|*.xlsx;*.xls;*.xlsm |All files (*.*) | *.*";
                    // The suggested file name is the problem title from tb_onvan_masale followed
                    // by a fixed suffix.
                    saveFileDialog1.FileName = tb_onvan_masale.Text + " مراحل ";
                    saveFileDialog1.FilterIndex = 1;
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        object misValue = saveFileDialog1.FileName;
                        // The format is always the Open XML workbook, whichever extension the user
                        // types or picks in the filter.
                        loc_oWB.SaveAs(misValue, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, Type.Missing,
                          Type.Missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        string exfilename = new System.IO.FileInfo(saveFileDialog1.FileName).Name;
                        MessageBox.Show("فایل مراحل اکسل در محل انتخابی با موفقیت ذخیره گردید");
                    }
                    
                    progressBar1.Visible = false;
                    btn_save_excel_complite.Enabled = true;
                    btn_save_excel_complite.Text = "ذخیره تمام مراحل";
                    // Passing 0 closes without saving, so a cancelled dialog discards the workbook
                    // and a confirmed one keeps only what SaveAs wrote.
                    loc_oWB.Close(0, Type.Missing, Type.Missing);
                    loc_oXL.Quit();
                }
                catch (Exception loc_ex)
                {
                    // Any failure ends here, including a null grid cell whose ToString throws or
                    // Excel failing to start. The user sees the exception text, then a fixed
                    // notice about Office activation.
                    MessageBox.Show("پیغام خطا: " + loc_ex.Message);
                    MessageBox.Show("نرم افزار آفیس برای اجرای درست حتما باید به صورت کامل فعال باشد و خطای سریال یا اتمام مدت استفاده ندهد");
                    btn_save_excel_complite.Enabled = true;
                    btn_save_excel_complite.Text = "ذخیره تمام مراحل";
                    progressBar1.Visible = false;
                    // Only objects that were actually created are closed, since the exception may
                    // come before the Application or Workbook exists.
                    if (loc_oWB != null) loc_oWB.Close(0, Type.Missing, Type.Missing);
                    if (loc_oXL != null) loc_oXL.Quit();
                }
            }
        }
    }
}
