/*
 * Reads Class1.Row_or_culmn, x and y when constructed, so the caller must set them before creating
 * the form. The prompt and the OK check both take their upper bound from x for rows or y for
 * columns. Enter runs OK and Escape runs cancel.
 */
using System;
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>
    /// Asks which alternative (Class1.Row_or_culmn true) or criterion (false) to delete and leaves
    /// its number in Class1.number_row_culmn_delete; cancel leaves 0, which deletes nothing.
    /// </summary>
    public partial class inputbox : Form
    {
        public inputbox()
        {
            InitializeComponent();
            if (Class1.Row_or_culmn)
                lb_soal.Text = "شماره گزینه (سطر) مورد نظر برای حذف را وارد نمایید (1 تا " + Class1.x + "):";
            else
                lb_soal.Text = "شماره معیار (ستون) مورد نظر برای حذف را وارد نمایید (1 تا " + Class1.y + "):";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            int max = Class1.Row_or_culmn ? Class1.x : Class1.y;
            int number;
            // Rejects text that is not a number and numbers outside 1..max, and keeps the dialog
            // open. With y = 4 for a column, 0 and 5 show the error and 3 is stored.
            if (!int.TryParse(tb_number.Text, out number) || number < 1 || number > max)
            {
                MessageBox.Show("شماره وارد شده باید عددی بین 1 و " + max + " باشد", "خطا");
                return;
            }
            Class1.number_row_culmn_delete = number;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Class1.number_row_culmn_delete = 0;
            Close();
        }
    }
}
