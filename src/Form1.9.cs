/*
 * Imports a decision matrix from an Excel workbook in a fixed folder into the form's arrays and
 * grid. The form must pass the activation setting check and, if the grid has rows, the user must
 * agree to discard them before anything is read. Row 2 holds the size fields, rows 7–9 hold
 * per-column weights, signs and headers, and matrix blocks follow from row 10. After the workbook
 * is closed, only the first block is copied into the grid. Any exception, including a failed cast,
 * shows three messages and closes Excel.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace topsis3
{
    public partial class Form1 : Form
    {
        private void open_file_listbox(string namefile)
        {
            // Loading stops here unless the stored setting equals the expected value.
            if (Properties.Settings.Default.tb != "to110")
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                return;
            }
            Excel.Application xapp = null;
            Excel.Workbook xwb = null;
            try
            {
                // Declining the prompt returns before the grid is reset, so existing data
                // survives.
                if (dataGridView1.RowCount > 0 && MessageBox.Show("داده های ماتریس از بین خواهد رفت. ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                reset_matris();
                tb_onvan_masale.Text = namefile;
                // Both handles are assigned before any cell read so the catch block can close
                // whatever was opened.
                xapp = new Excel.Application();
                xwb = xapp.Workbooks.Open(System.IO.Path.Combine(@"c:\topsisexcelfile", namefile));
                Excel.Range xrng = ((Excel.Worksheet)xapp.ActiveSheet).Cells[1, 1] as Excel.Range;

                if (xrng.Cells[2, 1].Value2 == null)
                    MessageBox.Show("لطفا تعداد گزینه را در خانه 2-1 تعیین نمایید","خطا");
                else
                    tb_goz.Text = xrng.Cells[2, 1].Value2.ToString();
                if (xrng.Cells[2, 2].Value2 == null)
                     MessageBox.Show("لطفا تعداد معیار را در خانه 2-2 تعیین نمایید", "خطا");
                else
                    tb_meyar.Text = xrng.Cells[2, 2].Value2.ToString();
                // If cell (2,3) is empty, the combo box selection changes instead of filling
                // tb_khebreh.
                if (xrng.Cells[2, 3].Value2 == null)
                    cb_Noe_Masale.SelectedIndex = 1;
                else
                    tb_khebreh.Text = xrng.Cells[2, 3].Value2.ToString();
                



                progressBar1.Visible = true;
                // Called after the size text boxes are filled; the loops below use x, y and z.
                c_m();
                progressBar1.Visible = true;
                // The progress value uses integer division: with y = 3 it steps 33, 66, 100. If y
                // is 0 the loop is skipped.
                for (int i = 1; i <= y; ++i)
                {
                    progressBar1.Value = (i) * 100 / y;
                    // A "-" or the listed word in row 8 marks the column "-"; any other value,
                    // including empty, gives "+".
                    if (xrng.Cells[8, i + 1].Value2 as string == "-" || xrng.Cells[8, i + 1].Value2 as string == "بله")
                    {
                        array_Alamat_Meysar[i - 1] = "-";
                        
                    }
                    else
                        array_Alamat_Meysar[i - 1] = "+";
                    if (xrng.Cells[7, i + 1].Value2 != null)
                        array_vazn[i - 1] = (double)xrng.Cells[7, i + 1].Value2;
                    if (xrng.Cells[9, i + 1].Value2 == null)
                        dataGridView1[i, 2].Value = "";
                    else
                        dataGridView1[i, 2].Value = xrng.Cells[9, i + 1].Value2.ToString();
                    progressBar1.Value = (i) * 100 / y;

                }   
                for (int i = 1; i <= x; i++)
                {
                    if (xrng.Cells[9 + i, 1].Value2 == null)
                        dataGridView1[0, i + 2].Value = "";
                    else
                        dataGridView1[0, i + 2].Value = xrng.Cells[9 + i, 1].Value2.ToString();
                }
                // Each block after the first starts x + 2 rows lower: with x = 4, block 1 uses
                // rows 10–13 and block 2 uses rows 16–19.
                int hamz = 9;
                for (int k = 1; k <= z; k++)
                {
                    for (int j = 1; j <= y; j++)
                    {
                        for (int i = 1; i <= x; i++)
                        {
                            if (xrng.Cells[i + hamz, j + 1].Value2 != null)
                                array_matris_asli[k - 1, i - 1, j - 1] = (double)xrng.Cells[i + hamz, j + 1].Value2;
                        }
                        progressBar1.Value = (j) * 100 / y;
                    }
                    // Records that block k was loaded.
                    array_setvalue_khebrehha[k - 1] = 1;
                    hamz = hamz + x + 2;
                }

                // Excel is closed before the grid is filled, since the rest reads only arrays.
                xwb.Close(SaveChanges: false);
                xapp.Quit();
                for (int j = 1; j <= y; j++)
                {
                    dataGridView1[j, 0].Value = array_vazn[j-1];
                    dataGridView1[j, 1].Value = array_Alamat_Meysar[j - 1];
                    // Grid rows 0–2 hold weights, signs and headers, so grid row i shows matrix
                    // row i − 3 of block 0.
                    for (int i = 3; i < dataGridView1.RowCount; i++)
                    {
                        dataGridView1[j, i].Value = array_matris_asli[0, i -3, j-1];
                    }
                    progressBar1.Value = (j) * 100 / y;
                }
                progressBar1.Visible = false;
            }
            catch (Exception exec)
            {
                MessageBox.Show("پیغام خطا: "+exec.Message);
                MessageBox.Show("بررسی نمایید: فایل اکسل انتخابی باید بسته باشد");
                MessageBox.Show("بررسی نمایید: قالب یا چینش اکسل باید رعایت شود. می توانید با ذخیره در اکسل از داخل نرم افزار قالب را مشاهده کنید");
                progressBar1.Visible = false;
                if (xwb != null) xwb.Close(SaveChanges: false);
                if (xapp != null) xapp.Quit();
            }
        }


    }
}
