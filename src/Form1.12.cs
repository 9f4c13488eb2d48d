/*
 * Handles the main form's menu, toolbar and grid events for a decision matrix laid out in
 * dataGridView1, with option rows and criterion columns. Many handlers only forward to form
 * methods such as new_word, marahele_excel_func, new_open_excel and new_excel, or open helper
 * dialogs and web pages. The handlers share form state: create_matris gates every grid edit, and
 * the counters x and y and their Class1 copies track the option and criterion counts alongside
 * tb_goz and tb_meyar. Deleting an option or criterion runs a modal inputbox, reads
 * Class1.number_row_culmn_delete, trims the grid, renumbers the headers and switches off the
 * outputs.
 */
using System.Windows.Forms;
using System.Diagnostics;
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using Microsoft.Office.Core;
using System.Drawing;
using System.Management;


namespace topsis3
{
    public partial class Form1 : Form
    {
        #region خروجی ورد
        private void btn_word_Click(object sender, EventArgs e)
        {
            new_word();
        }
        #endregion

        #region دکمه رسم نمودار در تاپسیس
        private void btn_chart_Click_1(object sender, EventArgs e)
        {
            // The chart form opens modeless with Show, so the main form stays usable while it is
            // open, and each click creates another instance.
            chart secondformtopsis = new chart();
            secondformtopsis.Show();
        }
        #endregion

        #region مرحله به مرحله
        /// <summary>
        /// The five step-by-step menu items share marahele_excel_func and differ only in the stage
        /// number they pass, 0 through 4.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            marahele_excel_func(0);
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            marahele_excel_func(1);
        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            marahele_excel_func(2);

        }
        private void راهحلبهینهمثبتومنفیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            marahele_excel_func(3);
        }
        private void اندازهفاصلهمثبتومنفیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            marahele_excel_func(4);
        }
        #endregion

        #region انتخاب نوع مسئله
        /// <summary>
        /// Index 1 hides tb_khebreh and its label, relabels lb_meyar and sets z to 1. Index 0
        /// restores the controls and the label but leaves z unchanged. Any other index changes
        /// nothing.
        /// </summary>
        private void cb_Noe_Masale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_Noe_Masale.SelectedIndex == 1)
            {
                tb_khebreh.Visible = false;
                lb_khebreh.Visible = false;
                lb_meyar.Text = "تعداد خبرگان:";
                z = 1;

            }
            if (cb_Noe_Masale.SelectedIndex == 0)
            {
                tb_khebreh.Visible = true;
                lb_khebreh.Visible = true;
                lb_meyar.Text = "تعداد معیارها:";
            }


        }
        #endregion

        #region انتخاب رقم اعشار
        private void cb_ashari2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is parsed as an integer, so every item in cb_ashari2 must be a
            // plain digit string such as "3".
            ragham_ashar = int.Parse(cb_ashari2.SelectedItem.ToString());
        }
        #endregion

        #region حالت وزن
        /// <summary>
        /// The two weight-mode handlers keep their items mutually exclusive and copy the chosen
        /// item's image and text onto the dropdown button, so the button shows the active mode.
        /// </summary>
        private void ts_dasti_Click(object sender, EventArgs e)
        {
            ts_antropy.Checked = false;
            ts_dasti.Checked = true;

            ts_dropdown_vazndehi.Image = ts_dasti.Image;
            ts_dropdown_vazndehi.Text = ts_dasti.Text;

            // Row 0 holds the weights. The loop runs i from 2 to ColumnCount and touches cell i-1,
            // so column 0 is skipped. With 4 columns, cells 1, 2 and 3 become editable and are
            // cleared for manual entry. Without create_matris there is no grid to edit.
            if (create_matris)
            {
                for (int i = 2; i <= dataGridView1.ColumnCount; i++)
                {
                    dataGridView1[i - 1, 0].ReadOnly = false;
                    dataGridView1[i - 1, 0].Value = "";
                }
            }
        }
        private void ts_antropy_Click(object sender, EventArgs e)
        {
            ts_antropy.Checked = true;
            ts_dasti.Checked = false;

            ts_dropdown_vazndehi.Image = ts_antropy.Image;
            ts_dropdown_vazndehi.Text = ts_antropy.Text;
            // Entropy mode locks the same weight cells and fills them with a fixed marker text
            // instead of a number.
            if (create_matris && ts_antropy.Checked == true)
            {
                for (int i = 2; i <= dataGridView1.ColumnCount; i++)
                {
                    dataGridView1[i - 1, 0].ReadOnly = true;
                    dataGridView1[i - 1, 0].Value = "آنتروپی";
                }
            }
        }
        #endregion

        #region جهت نرم افزار
        /// <summary>
        /// Only the two grids are mirrored. The rest of the form keeps its current direction.
        /// </summary>
        private void ts_LTR_Click(object sender, EventArgs e)
        {
            ts_LTR.Checked = true;
            ts_RTL.Checked = false;

            ts_dropdown_RTL_LTR.Image = ts_LTR.Image;
            ts_dropdown_RTL_LTR.Text = ts_LTR.Text;

            //جدول اولیه
            dataGridView1.RightToLeft = RightToLeft.No;
            //جدول اصلی
            dataGridView2.RightToLeft = RightToLeft.No;

        }
        private void ts_RTL_Click(object sender, EventArgs e)
        {
            ts_LTR.Checked = false;
            ts_RTL.Checked = true;

            ts_dropdown_RTL_LTR.Image = ts_RTL.Image;
            ts_dropdown_RTL_LTR.Text = ts_RTL.Text;

            //جدول اولیه
            dataGridView1.RightToLeft = RightToLeft.Yes;
            //جدول اصلی
            dataGridView2.RightToLeft = RightToLeft.Yes;
        }
        #endregion

        #region حذف سطر و ستون
        //حذف سطر یا گزینه
        private void btn_delete_row_selected_Click(object sender, EventArgs e)
        {
            remove_row_selected();
        }

        /// <summary>
        /// Stops before the matrix exists, or when tb_goz shows 2 or fewer options, so at least two
        /// options always remain.
        /// </summary>
        private void remove_row_selected()
        {
            if (!create_matris)
            {
                MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا");
                return;
            }

            if (int.Parse(tb_goz.Text) <= 2)
            {
                MessageBox.Show("!تعداد گزینه کمتر از 2 نمی شود! ", "خطا");
                return;
            }

            // Row_or_culmn = true marks the shared inputbox request as a row. After the modal
            // dialog closes, the value read back is used as a 1-based option number, and 0 means
            // nothing is deleted.
            Class1.Row_or_culmn = true; //سطر
            inputbox new_inputbox_delete_row_culmn = new inputbox();
            new_inputbox_delete_row_culmn.ShowDialog();
            if (Class1.number_row_culmn_delete == 0)
            {
                return;
            }
            // Rows 0 to 2 are fixed header rows, so option n sits at row index n + 2. For example,
            // option 1 removes row 3.
            dataGridView1.Rows.RemoveAt(Class1.number_row_culmn_delete + 2);
            // tb_goz, x and Class1.x are updated together so that all three option counts agree.
            tb_goz.Text = (x - 1).ToString();
            x--;//کم کردن تعداد سطر
            Class1.x = x;

            //سماره گذاری مجدد
            for (int i = 4; i <= dataGridView1.RowCount; i++)
            {
                // Row index 3 gets header "1" and index 4 gets "2". This closes the gap left by
                // the removed row.
                dataGridView1.Rows[i - 1].HeaderCell.Value = (i - 3).ToString();
            }

            // Results built for the old matrix shape would no longer match the grid, so the list,
            // the full Excel save, the chart, Word and print are switched off.
            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false;
            btn_chart.Enabled = false;
            btn_word.Enabled = false;
            btn_print.Enabled = false;

            // Clearing the value means the next deletion cannot act on this stale number.
            Class1.number_row_culmn_delete = 0;
        }

        //حذف ستون یا معیار
        private void btn_delete_culmn_selected_Click(object sender, EventArgs e)
        {
            remove_culmn_selected();
        }
        /// <summary>
        /// Follows the same flow as remove_row_selected, but for criteria. Column 0 is the label
        /// column, so criterion n is column index n.
        /// </summary>
        private void remove_culmn_selected()
        {
            if (!create_matris)
            {
                MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا");
                return;
            }

            if (int.Parse(tb_meyar.Text) <= 2)
            {
                MessageBox.Show("!تعداد معیار کمتر از 2 نمی شود! ", "خطا");
                return;
            }

            Class1.Row_or_culmn = false; //ستون
            inputbox new_inputbox_delete_row_culmn = new inputbox();
            new_inputbox_delete_row_culmn.ShowDialog();
            if (Class1.number_row_culmn_delete == 0)
            {
                return;
            }
            dataGridView1.Columns.RemoveAt(Class1.number_row_culmn_delete);
            // The textbox is decremented from its own parsed text, while y is decremented
            // separately. Both drop by one.
            tb_meyar.Text = (int.Parse(tb_meyar.Text.ToString()) - 1).ToString();
            y--;//کم کردن تعداد ستون
            Class1.y = y;

            //سماره گذاری مجدد
            for (int i = 2; i <= dataGridView1.ColumnCount; i++)
            {
                // Column 1 gets header "1" and column 2 gets "2", matching the shifted criteria.
                dataGridView1.Columns[i - 1].HeaderCell.Value = (i - 1).ToString();
            }

            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false;
            btn_chart.Enabled = false;
            btn_word.Enabled = false;
            btn_print.Enabled = false;

            Class1.number_row_culmn_delete = 0;
        }
        #endregion

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // SendKeys sends Ctrl+C here, and Ctrl+V in the paste button, to whichever control has
            // keyboard focus. That control's own clipboard handling then does the work.
            SendKeys.Send("^c");
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^v");
        }

        /// <summary>
        /// Runs before the grid removes a row the user deletes. Setting e.Cancel keeps the row. It
        /// applies the same guards as remove_row_selected, and it also protects header rows 0 to 2.
        /// </summary>
        private void dataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!create_matris)
            {
                e.Cancel = true;
                MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا");
                return;
            }

            if (int.Parse(tb_goz.Text) <= 2)
            {
                e.Cancel = true;
                MessageBox.Show("!تعداد گزینه کمتر از 2 نمی شود! ", "خطا");
                return;
            }

            if (e.Row.Index == 0 ||
                e.Row.Index == 1 ||
                e.Row.Index == 2)
            {
                MessageBox.Show("سطر انتخابی حذف نمی شود");
                e.Cancel = true;
                return;
            }
            // Counts drop here, before the row is gone, because this point is reached only when
            // the deletion is not cancelled.
            tb_goz.Text = (x - 1).ToString();
            x--;//کم کردن تعداد سطر
            Class1.x = x;

            ts_dd_list.Enabled = false;
            btn_save_excel_complite.Enabled = false;
            btn_chart.Enabled = false;
            btn_word.Enabled = false;
            btn_print.Enabled = false;
        }

        /// <summary>
        /// Renumbering waits for the Deleted event, because the row has left the grid only once
        /// that event fires.
        /// </summary>
        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            //سماره گذاری مجدد
            for (int i = 4; i <= dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i - 1].HeaderCell.Value = (i - 3).ToString();
            }
        }

        private void دربارهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box and the calendar form open modally and block the main form until they
            // are closed.
            AboutBox1 aboutforr = new AboutBox1();
            aboutforr.ShowDialog();
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The name "calc" is passed to Process.Start, which launches the calculator without
            // any path.
            Process.Start("calc");
        }

        private void تقویمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form4 fr4 = new Form4();
            fr4.ShowDialog();
        }

        private void سوالاتمتداولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/%D9%81%DB%8C%D9%84%D9%85-%D8%A2%D9%85%D9%88%D8%B2%D8%B4-%D9%86%D8%B1%D9%85-%D8%A7%D9%81%D8%B2%D8%A7%D8%B1-%D8%AA%D8%A7%D9%BE%D8%B3%DB%8C%D8%B3/");
        }

        private void آموزشتاپسیسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/%D8%A2%D9%85%D9%88%D8%B2%D8%B4-%D8%AA%D8%A7%D9%BE%D8%B3%DB%8C%D8%B3-pdf-%D9%88-%D9%BE%D8%A7%D9%88%D8%B1%D9%BE%D9%88%DB%8C%D9%86%D8%AA/");
        }

        private void تاپسیسچیستToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.Form3 fr3 = new Help.Form3();
            fr3.ShowDialog();
        }

        private void آموزشبازکردنازاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_excel open_excel_fr = new open_excel();
            open_excel_fr.ShowDialog();
        }

        private void گزارشخطاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message box is modal, so the web page opens only after the user dismisses it.
            MessageBox.Show("هر گونه خطایی را به ایمیل زیر اطلاع دهید \n ایمیل : support@decision-help.example", "گزارش خطا");
            Process.Start("http://decision-help.example/%D8%AA%D9%85%D8%A7%D8%B3-%D8%A8%D8%A7-%D9%85%D8%A7/");
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example");
        }

        private void btn_20_excel_open_Click(object sender, EventArgs e)
        {
            new_open_excel();
        }

        /// <summary>
        /// KeyEventArgs splits keyData into modifiers and a key code. Only Control is tested, so
        /// Ctrl+Shift+O also opens a file. Returning true marks the key as handled, so the focused
        /// control never receives it. All other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            KeyEventArgs eventArgs = new KeyEventArgs(keyData);

            if (eventArgs.Control && eventArgs.KeyCode == Keys.O)
            {
                new_open_excel();
                return true;
            }
            else if (eventArgs.Control && eventArgs.KeyCode == Keys.S)
            {
                new_excel();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void button2_Click_2(object sender, EventArgs e)
        {
            Process.Start("calc");
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            Form4 fr4 = new Form4();
            fr4.ShowDialog();
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
        }
        #region منوهای روش های تصمیم گیری
        /// <summary>
        /// Each decision-method button opens a fixed page for one method. No grid data is passed
        /// along.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/topsis");
        }

        private void ts_btn_ahp_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/vikor");
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/electre");
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/fuzzy-ahp");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/ahp");
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/fuzzy-saw");
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/numrical-taxonomy");
        }
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/gra");
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/entropy-shannon");
        }
        #endregion

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            Process.Start("http://decision-help.example/fuzzy-topsis");
        }

        /// <summary>
        /// The feedback form opens modally, so the main form waits until it is closed.
        /// </summary>
        private void ارسالنظرپیشنهادوسوالToolStripMenuItem_Click(object sender, EventArgs e)
        {
            send_mail send_mail_form = new send_mail();
            send_mail_form.ShowDialog();
        }

        private void bgw_open_excel_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bgw_open_excel_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bgw_open_excel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when present and only on the managed
            // path, when disposing is true. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
