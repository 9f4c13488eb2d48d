using System;
using System.Windows.Forms;

using System.Drawing.Imaging;


namespace topsis3
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Saves the grid under the previously selected expert unless that matrix was just deleted,
        /// then fills the grid from the new expert's stored matrix or clears it if none is stored.
        /// </summary>
        private void cb_khebreh_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                // اگر ایندکس قبلی نامعتبر نباشد
                if (!(this.comboindex_befor == 99999999))
                {
                    //ذخیره سازی
                    if (delete_curent_expert == false)
                        save_matris(this.comboindex_befor);
                        //چنانچه ماتریس قبلی سین کاکلید نخورده باشد
                    else
                        this.delete_curent_expert = false;

                    {
                        // When stop_combo_run is set, the grid is left as it is for this one
                        // change.
                        if (this.stop_combo_run == false)
                        // پر کردن اطلاعات
                            if (array_setvalue_khebrehha[this.cb_khebreh.SelectedIndex] == 0)//اگر ماتریس جدید خالی باشد
                                for (int C = 1; C < this.dataGridView1.ColumnCount; C++)//بگردیم همه روی همه ستونها
                                {
                                    // Rows 0 to 2 and column 0 are not score cells, so they are
                                    // left untouched.
                                    for (int R = 3; R < this.dataGridView1.RowCount; R++)//بگردیم همه روی همه ردیف ها
                                    {
                                        this.dataGridView1[C, R].Value = null;//خالی کن
                                    }

                                }
                                                            //اگر ماتریس جدید پر باشد از درون خود حافظه اصلی
                            else
                                for (int C = 1; C < this.dataGridView1.ColumnCount; C++)//بگرد همه روی همه ستونها
                                {
                                    for (int R = 3; R < this.dataGridView1.RowCount; R++)//بگرد همه روی همه ردیف هها
                                    {
                                        // Grid cell [C, R] maps to stored [R-3, C-1], so cell [1,
                                        // 3] reads entry [0, 0].
                                        this.dataGridView1[C, R].Value = array_matris_asli[
                                            this.cb_khebreh.SelectedIndex,
                                            R-3,
                                            C-1];//مقدار کمبوباکس جدید را واکشی  کن 
                                     
                                    }


                                }


                    }

                }
            }
            
            // Cleared every time, so the suppression covers only a single index change.
            this.stop_combo_run = false;        //تا باز در تغییر ایندکس سطر شماره منطق کد قبل ارجا نشود
            //دستکاری حافظه ست کردن
            array_setvalue_khebrehha[this.cb_khebreh.SelectedIndex] = 1;
            // This runs after the save, because the save must use the old index.
            this.comboindex_befor  = this.cb_khebreh.SelectedIndex;       // ذخیره سازی کمبوباکس جدید
        }

        private void btn_open_excel_Click(object sender, EventArgs e)
        {
            new_open_excel();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Skipped when the list is empty or nothing is selected.
            if (listBox1.Items.Count != 0 && listBox1.SelectedItem != null)
                open_file_listbox(listBox1.SelectedItem.ToString());
        }
    }
}
