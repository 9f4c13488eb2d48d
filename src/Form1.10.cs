/*
 * Event handlers for the main form. They open or delete spreadsheet files listed in listBox1 and
 * grow or shrink the first dimension of array_matris_asli through the z counter. They also give
 * the input grid copy, paste, delete and right-click menus (with optional right-to-left reordering
 * of copied text), remove rows and columns from it, and forward toolbar clicks to other methods of
 * the form. Every change to the matrix shape (z, x or y) disables the same group of export, chart,
 * Word and print controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace topsis3
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the clicked entry through open_file_listbox, passing the item's text; a
        /// double-click on empty space with nothing selected does nothing.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBox1.SelectedItem != null)
                open_file_listbox(listBox1.SelectedItem.ToString());
        }
        
        /// <summary>
        /// Deletes the spreadsheet behind the selected list entry after a Yes/No prompt, then
        /// rebuilds the list.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (listBox1.SelectedItem != null)
                    if (MessageBox.Show(listBox1.SelectedItem.ToString() + " از لیست حذف شود", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The .xlsx file is tried first and the .xls file only if no .xlsx exists,
                        // so when both exist a single click removes only the .xlsx one.
                        if (File.Exists(Path.Combine(@"c:\topsisexcelfile", listBox1.SelectedItem + ".xlsx")))
                            File.Delete(Path.Combine(@"c:\topsisexcelfile", listBox1.SelectedItem + ".xlsx"));
                        else
                            if (File.Exists(Path.Combine(@"c:\topsisexcelfile", listBox1.SelectedItem + ".xls")))
                            File.Delete(Path.Combine(@"c:\topsisexcelfile", listBox1.SelectedItem + ".xls"));

                        // The list is emptied before listbox_view refills it, so entries are not
                        // shown twice.
                        listBox1.Items.Clear();
                        listbox_view();
                    }
            }
            catch (Exception ss)
            {
                // File.Delete throws here when the file is locked, for example while it is open in
                // a spreadsheet program; two message boxes follow: the exception text, then a
                // reminder that the file must be closed.
                MessageBox.Show("پیغام خطا: " + ss.Message);
                System.Windows.Forms.MessageBox.Show("بررسی نمایید: فایل اکسل انتخابی باید بسته باشد");
            }
        }

        /// <summary>
        /// Adds one slice to the first dimension of array_matris_asli and array_setvalue_khebrehha
        /// by copying into temporaries and reallocating. It relies on the old arrays holding at
        /// least z-1 slices of size x by y. Example: z goes from 2 to 3; slices 0 and 1 are copied,
        /// and slice 2 and array_setvalue_khebrehha[2] stay 0.
        /// </summary>
        private void btn_bezafeh_khebre_Click(object sender, EventArgs e)
        {

            z++;

            tb_khebreh.Text = z.ToString();
            cb_khebreh.Items.Add("خبره" + z);

            double[, ,] temp_matrix = new double[z, x, y];
            int[] temp_setvalue = new int[z];

            // Runs only to z-1 because the old arrays have z-1 slices; the last temp slice is left
            // at zero.
            for (int i = 0; i < z - 1; i++)
            {
                temp_setvalue[i] = array_setvalue_khebrehha[i];
                for (int zz = 0; zz < y; zz++)
                {
                    for (int yy = 0; yy < x; yy++)
                    {
                        temp_matrix[i, yy, zz] = array_matris_asli[i, yy, zz];
                    }
                }
            }

            array_matris_asli = new double[z, x, y];
            array_setvalue_khebrehha = new int[z];

            // This pass runs to z and copies every slice back, including the zero-filled new one.
            for (int i = 0; i < z; i++)
            {
                array_setvalue_khebrehha[i] = temp_setvalue[i];
                for (int zz = 0; zz < y; zz++)
                {
                    for (int yy = 0; yy < x; yy++)
                    {
                        array_matris_asli[i, yy, zz] = temp_matrix[i, yy, zz];
                    }
                }
            }

            MessageBox.Show("خبره" + z.ToString() + " به لیست خبرگان اضافه شد", "اعلان");

            // The matrix shape changed, so the output controls are switched off.
            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false;
            btn_chart.Enabled = false;
            btn_word.Enabled = false;
            btn_print.Enabled = false;
        }
         
        /// <summary>
        /// Refuses when z is below 2, so at least one slice always remains. The arrays are not
        /// reallocated: only z, the text box and the combo list shrink.
        /// </summary>
        private void btn_menha_khebre_Click(object sender, EventArgs e)
        {
            if (z < 2)
            {
                MessageBox.Show("تعداد خبره کمتر از 1 نمی تواند باشد", "اعلان");
            }
            else if (MessageBox.Show("خبره" + z.ToString() + " حذف شود", "هشدار", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // When the combo shows the entry about to be removed, the flag is set and
                // selection moves to index 0 before Items.Remove, so the combo never points at a
                // removed item.
                if (cb_khebreh.SelectedIndex == z - 1)
                {
                    delete_curent_expert = true;
                    cb_khebreh.SelectedIndex = 0;
                }

                z--;

                tb_khebreh.Text = z.ToString();
                // Removing by text works because the item was added as the same prefix plus the
                // old value of z, which is z+1 after the decrement.
                cb_khebreh.Items.Remove("خبره" + (z + 1));

                ts_dd_list.Enabled = false;
                btn_save_excel_complite.Enabled = false;
                btn_chart.Enabled = false;
                btn_word.Enabled = false;
                btn_print.Enabled = false;
            }
        }
      
        private void button1_Click_2(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Rewrites the clipboard text so that the cells on each line appear in reverse order.
        /// Example: "a\tb\tc\r\n" becomes "c\tb\ta\n".
        /// </summary>
        private void clipboard_error_rtl()
        {
            string temp = System.Windows.Forms.Clipboard.GetText();
            string temp_str = "";
            string value = "";
            string result = "";

            for (int i = 0; i < temp.Length; i++)
            {
                // At each tab the finished cell is put in front of the cells already collected,
                // which is what reverses the order.
                if (temp.Substring(i, 1) == "\t")
                {
                    value = "\t" + temp_str + value;
                    temp_str = "";
                }
                else if (temp.Substring(i, 1) == "\n")
                {
                    // A newline flushes the last cell followed by the reversed earlier ones. A
                    // carriage return is dropped, so output lines end with "\n" only.
                    result = result + temp_str + value;
                    temp_str = "";
                    value = "";
                    result += "\n";
                }
                else if (temp.Substring(i, 1) == "\r")
                {
                }
                else
                {
                    temp_str += temp.Substring(i, 1);
                }
                // Flushes a final line that has no trailing newline; if the text ends in "\n",
                // both buffers are already empty here and nothing is added.
                if (i == temp.Length - 1)
                {
                    result = result + temp_str + value;
                }
            }

            System.Windows.Forms.Clipboard.SetText(result);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+C copies the selected cells, reordered by clipboard_error_rtl when ts_RTL
                // is checked; Handled stops the grid from copying again.
                if (e.Control && e.KeyCode == Keys.C)
                {
                    // Copy to clipboard
                    System.Windows.Forms.Clipboard.SetDataObject(dataGridView1.GetClipboardContent());
                    if (ts_RTL.Checked)
                        clipboard_error_rtl();
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    // Need Paste
                    string[] rows = System.Windows.Forms.Clipboard.GetText().Split(new[] { '\n' });

                    // Pasting starts at the current cell and goes right and down from it.
                    // Tab-separated values fill columns and newline-separated lines fill rows.
                    int rowIndex = dataGridView1.CurrentCell.RowIndex;
                    int colIndex = dataGridView1.CurrentCell.ColumnIndex;

                    foreach (string row in rows)
                    {
                        // Stops at the grid's last row or at the first empty line; a trailing
                        // newline in the clipboard yields such an empty line.
                        if (rowIndex >= dataGridView1.RowCount || row.Length <= 0)
                            break; //No more line to paste

                        string[] cells = row.Split(new[] { '\t' });
                        for (int i = 0; i < cells.GetLength(0); i++)
                        {
                            if (colIndex + i >= dataGridView1.ColumnCount)
                                break; // No more column to paste

                            // Each text value is converted to the cell's ValueType. A value that
                            // fails to convert throws into the catch below, and cells written
                            // before it keep their new values.
                            dataGridView1[colIndex + i, rowIndex].Value =
                                Convert.ChangeType(cells[i], dataGridView1[colIndex + i, rowIndex].ValueType);
                        }
                        rowIndex++;
                    }
                }
                else if (e.KeyCode == Keys.Delete && dataGridView1.SelectedRows.Count > 0)
                {
                    // Mono's grid removes a row on Delete without raising UserDeletingRow, so the
                    // grid's own deletion is off and each selected row is removed here through both
                    // handlers.
                    DataGridViewRow[] selected = new DataGridViewRow[dataGridView1.SelectedRows.Count];
                    // The selection is copied into an array first, because removing rows changes
                    // SelectedRows while it is being walked.
                    dataGridView1.SelectedRows.CopyTo(selected, 0);
                    foreach (DataGridViewRow row in selected)
                    {
                        DataGridViewRowCancelEventArgs deleting = new DataGridViewRowCancelEventArgs(row);
                        dataGridView1_UserDeletingRow(dataGridView1, deleting);
                        if (!deleting.Cancel)
                        {
                            dataGridView1.Rows.Remove(row);
                            dataGridView1_UserDeletedRow(dataGridView1, new DataGridViewRowEventArgs(row));
                        }
                    }
                }

            }
            catch (Exception ss)
            {
                MessageBox.Show("پیغام خطا: " + ss.Message);
                System.Windows.Forms.MessageBox.Show("در سلول های ماتریس فقط عدد قرار می گیرد. سلول ها، خالی هم نمی تواند باشد.");
            }
          
        }

        /// <summary>
        /// Builds a new context menu on each right-click. The Copy and Paste items send keystrokes
        /// that come back through dataGridView1_KeyDown.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenu contextMenu1 = new ContextMenu
                {
                    MenuItems = {
        new MenuItem("کپی", setcopy),                
        new MenuItem("جاگذاری", setpaste),
        new MenuItem("حذف سطر", delete_row),
        new MenuItem("حذف ستون", delete_column)
       
        }
                };

                contextMenu1.Show(dataGridView1, new Point(e.X, e.Y));
            }

        }

        /// <summary>
        /// Removes the current column and decrements both the count in tb_meyar and y, copying y
        /// into Class1.y. Column 0 cannot be removed, and removal is refused at 2 or fewer.
        /// </summary>
        private void delete_column(object sender, EventArgs e)
        {
            if (create_matris == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا");
                return;
            }
            if (int.Parse(tb_meyar.Text) <= 2)
            {
                System.Windows.Forms.MessageBox.Show("!تعداد معیار کمتر از 2 نمی شود! ", "خطا");
                return;
            }
            if (dataGridView1.CurrentCell.ColumnIndex == 0)
            {
                System.Windows.Forms.MessageBox.Show("ستون یا معیاری که قصد حذف دارید را انتخاب نمایید");
                return;
            }

            if (MessageBox.Show("ستون شماره  " + dataGridView1.CurrentCell.ColumnIndex.ToString() + "  حذف شود؟  ", "حذف معیار", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                dataGridView1.Columns.RemoveAt(dataGridView1.CurrentCell.ColumnIndex);
                tb_meyar.Text = (int.Parse(tb_meyar.Text) - 1).ToString();
                y--;
                Class1.y = y;
                // Renumbers column headers from column 1 on; column 0 keeps its header. Example:
                // with 5 columns left, columns 1 to 4 get headers "1" to "4".
                for (int i = 2; i <= dataGridView1.ColumnCount; i++)
                {
                    dataGridView1.Columns[i - 1].HeaderCell.Value = (i - 1).ToString();
                }
                ts_dd_list.Enabled = false;
                btn_save_excel_complite.Enabled = false;
                btn_chart.Enabled = false;
                btn_word.Enabled = false;
                btn_print.Enabled = false;
            }


        }

        /// <summary>
        /// Removes the current row when it is at index 3 or higher, since rows 0 to 2 are refused.
        /// It needs more than 2 in tb_goz and decrements x, copying it into Class1.x.
        /// </summary>
        private void delete_row(object sender, EventArgs e)
        {
            if (create_matris == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا");
                return;
            }
            if (int.Parse(tb_goz.Text) <= 2)
            {
                System.Windows.Forms.MessageBox.Show("!تعداد گزینه کمتر از 2 نمی شود! ", "خطا");
                return;
            }
            if (dataGridView1.CurrentCell.RowIndex == 0)
            {
                System.Windows.Forms.MessageBox.Show("سطری یا گزینه ای که قصد حذف دارید را انتخاب نمایید");
                return;
            }
            if (dataGridView1.CurrentCell.RowIndex == 1 || dataGridView1.CurrentCell.RowIndex == 2)
            {
                System.Windows.Forms.MessageBox.Show("سطر انتخابی حذف نمی شود");
                return;
            }

            // The number shown is RowIndex-2, which matches the header given to that row below
            // (row 3 is "1").
            if (MessageBox.Show("سطر شماره  " + (dataGridView1.CurrentCell.RowIndex-2).ToString() + "  حذف شود؟  ", "حذف سطر", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
                // tb_goz is written from x rather than from its own text, so the box is brought
                // back in line with x.
                tb_goz.Text = (x - 1).ToString();
                x--;
                Class1.x = x;
                // Renumbers headers from row index 3 on. Example: with 6 rows left, rows 3, 4 and
                // 5 get headers "1", "2" and "3".
                for (int i = 4; i <= dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i - 1].HeaderCell.Value = (i-3).ToString();
                }
                ts_dd_list.Enabled = false;
                btn_save_excel_complite.Enabled = false;
                btn_chart.Enabled = false;
                btn_word.Enabled = false;
                btn_print.Enabled = false;
            }


        }

        /// <summary>
        /// Sends the keystroke to the focused control, so the grid's KeyDown handler does the
        /// actual work.
        /// </summary>
        private void setcopy(object sender, EventArgs e)
        {
            SendKeys.Send("^c");
        }

        private void setpaste(object sender, EventArgs e)
        {
            SendKeys.Send("^v");
        }

        // Mono's DataGridView has no Ctrl+C of its own (on Windows the grid copies its selected
        // cells), so the results grid copies here, for the key and for the menu's Copy.
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
                System.Windows.Forms.Clipboard.SetDataObject(dataGridView2.GetClipboardContent());
        }

        /// <summary>
        /// The single Copy item sends Ctrl+C, which dataGridView2_KeyDown handles.
        /// </summary>
        private void dataGridView2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenu contextMenu1 = new ContextMenu
                {
                    MenuItems = {
                    new MenuItem("Copy", setcopy)
        
        }
                };

                contextMenu1.Show(dataGridView2, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Gives every added column the same fill weight, so in Fill auto-size mode the columns
        /// share the width equally.
        /// </summary>
        private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.FillWeight = 10;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Hands the address to the shell, which opens it in the default handler.
            System.Diagnostics.Process.Start("http://www.decision-tools.example");
        }

        private void toolStripButton2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void toolStripButton2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            new_excel();
        }

        /// <summary>
        /// The click runs print_direct.
        /// </summary>
        private void ts_btn_save_word_Click(object sender, EventArgs e)
        {
            print_direct();
        }

        private void ts_save_marhale_excell_Click(object sender, EventArgs e)
        {
            save_excel_marahel();
        }

    }

}
