/*
 * Holds part of Form1: a close confirmation, key and grid-error handlers, an entropy-based
 * criterion weighting, and an export of the TOPSIS ranking steps to a Word document. checkboxok
 * reads the averaged decision matrix array_miangin and writes the normalized weights into
 * array_vazn and the first row of dataGridView1. new_word reads that matrix, the weights, and the
 * arrays filled by earlier calculation steps (arr_normal, arr_zarb, the ideal and distance
 * arrays), plus labels taken from both grids. It depends on the create_matris and run_tester flags
 * being set by that earlier work. All of these members share the form fields x (alternatives,
 * matrix rows), y (criteria, matrix columns) and ragham_ashar (decimal places used for rounding).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace topsis3
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Asks for confirmation before the form closes. Answering No sets e.Cancel so the form
        /// stays open, and answering Yes returns without touching e, so closing goes ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult r;
            r = MessageBox.Show("آیا مطمئن هستید", "هشدار", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                return;
            }
            else if (r == DialogResult.No)
            {
                e.Cancel = true;
            }
           
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        //---------------------------------------------
        public void checkboxok()
        {

            // Works on a local copy so the zero substitution and normalization below leave
            // array_miangin unchanged for the Word report.
            double[,] arr = new double[x, y];
            double[] w, wj;
            double k, sumall;
            for (int j = 0; j < y; j++)
            {
                for (int i = 0; i < x; i++)
                {
                    arr[i, j] = array_miangin[i, j];
                }
            }
            for (int j = 0; j < y; j++)
            {
                double sum = 0;
                double samr;
                for (int i = 0; i < x; i++)
                {
                    // An exact zero is replaced by 1e-13 so that the column sum is not zero when
                    // every entry is zero, and so that Math.Log in the entropy loop never receives
                    // 0. Only exact zeros are replaced; negative values pass through unchanged.
                    if (arr[i, j] == 0)
                    {
                        arr[i, j] = 0.0000000000001;
                    }
                    sum += arr[i, j];
                }
                samr = 0;
                // Turns each entry into its share of the column total, so every column of arr sums
                // to 1. For example, 1 and 3 become 0.25 and 0.75.
                for (int i = 0; i < x; i++)
                {
                    samr = arr[i, j] / sum;
                    arr[i, j] = samr;
                }
            }
            w = new double[y];
            k = 0;
            double arrsum;
            double arrentropyij;
            double negative;
            for (int j = 0; j < y; j++)
            {
                negative = 0;
                k = (1 / Math.Log(x));
                arrsum = 0;
                for (int i = 0; i < x; i++)
                {
               
                    arrentropyij = arr[i, j];
                    // The absolute value is taken only for the logarithm. A negative share would
                    // otherwise make Math.Log return NaN, which would spread through the weights.
                    if (arrentropyij < 0)
                    {
                        arrentropyij = -1 * arrentropyij;
                    }
                    arrsum = arrsum + (arrentropyij * (Math.Log(arrentropyij)));

                }
                // Entropy E_j = -k * sum(p ln p). It reaches 1 when all shares in the column are
                // equal, and it drops as the shares become more uneven.
                k = (-1 * k) * arrsum;
                // Divergence 1 - E_j. A criterion whose values barely differ between alternatives
                // gets a value near 0 and contributes little weight.
                negative = (1 - k);
                w[j] = negative;

            }
            wj = new double[y];
            sumall = 0;

            for (int j = 0; j < y; j++)
            {
                wj[j] = w[j];
                // sumall totals the divergences of all y criteria, so that dividing by it below
                // makes the weights sum to 1 before rounding.
                sumall = sumall + wj[j];
            }
            for (int i = 0; i < y; i++)
            {
                
                // Each weight is rounded to ragham_ashar decimals, so after rounding the displayed
                // weights may not add up to exactly 1. The grid column is i + 1 because column 0
                // of dataGridView1 holds the row labels.
                wj[i] = Math.Round(wj[i] / sumall, ragham_ashar);
                array_vazn[i] = wj[i];
                dataGridView1[i + 1, 0].Value = array_vazn[i].ToString();
                // The weight cells are left editable, so the user can overwrite the computed
                // weights in the grid.
                dataGridView1[i + 1, 0].ReadOnly = false;
            }


        }
        /// <summary>
        /// Builds a Word document through Office interop with six headed sections, one table per
        /// step of the ranking. The sections are: the decision matrix, the normalized matrix, the
        /// weighted matrix, the positive and negative ideal rows, the distances to them, and the
        /// closeness results. It then lets the user save the file. It returns early with an error
        /// message unless the matrix has been created and the calculation has run.
        /// </summary>
        private void new_word()
        {
            // Both flags must already be set by other parts of Form1. Without them, the arrays
            // read below may not have been filled for the current x and y.
            if (!create_matris)
            {
                MessageBox.Show(" ماتریس ساخته نشده است", "خطا");
                return;
            }
            if (!run_tester)
            {
                MessageBox.Show(" محاسبه انجام نشده است", "خطا");
                return;
            }

            // Usage gate. Export is refused once the stored counter t_int_save exceeds 4, unless
            // setting tb holds the literal compared here. For example, with the counter at 4 the
            // export runs and the counter is saved as 5, and the next attempt is refused.
            if (Properties.Settings.Default.tb != "to110" && Properties.Settings.Default.t_int_save > 4)
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                return;
            }
            // This condition is the exact negation of the one above, so whenever execution reaches
            // it, it holds. The counter is incremented and saved before the Word work starts, so
            // an export that later fails in the catch block still counts.
            if (Properties.Settings.Default.tb == "to110" || Properties.Settings.Default.t_int_save <= 4)
            {
                Properties.Settings.Default.t_int_save++;
                Properties.Settings.Default.Save();
            try
            {
                // Missing.Value fills the optional COM parameters of the interop calls, which C#
                // must pass by ref here.
                object microsoftMissing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
                // Word stays hidden while the document is built. Meanwhile the progress bar is
                // shown and the export button is disabled, so the user cannot start a second
                // export during this one.
                wordApp.Visible = false;
                progressBar1.Visible = true;
                btn_word.Enabled = false;
                btn_word.Text = "...در حال اجرا...";
                Microsoft.Office.Interop.Word.Document myWordDoc = wordApp.Documents.Add(
                 ref microsoftMissing, ref microsoftMissing, ref microsoftMissing, ref microsoftMissing);

                Microsoft.Office.Interop.Word.Paragraph myPara1 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                object myStyel = "Heading 1";
                myPara1.Range.set_Style(ref myStyel);
                // The step-one heading uses a different wording when z is greater than 1.
                if (z > 1)
                    myPara1.Range.Text = "گام اول: میانگین نظر خبرگان ";
                else
                    myPara1.Range.Text = "گام اول: ایجاد ماتریس تصمیم گیری";

                myPara1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                myPara1.Range.InsertParagraphAfter();

                // Each section adds a paragraph with placeholder text and hands its range to
                // Tables.Add as the place where the table is created.
                Microsoft.Office.Interop.Word.Paragraph myParatable1 = myWordDoc.Paragraphs.Add(ref microsoftMissing);
                myParatable1.Range.Text = "...";
                // Word table cells are 1-based. Row 1 and column 1 hold the headers, so matrix
                // entry [i, j] goes to Cell(i + 2, j + 2). The two extra rows at x + 2 and x + 3
                // hold each criterion's type and weight, giving x + 3 rows in total.
                Microsoft.Office.Interop.Word.Table tbl = myWordDoc.Tables.Add(myParatable1.Range, x + 3, y + 1, ref microsoftMissing, ref microsoftMissing);
                tbl.Borders.Enable = 1;

                tbl.Cell(1, 1).Range.Text = "ماتریس";
                tbl.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                for (int j = 0; j < y; j++) 
                {
                    Microsoft.Office.Interop.Word.Cell cell2 = tbl.Cell(1, j + 2);  
                    // Criterion names are read from row 2 of dataGridView1 at column j + 1. The
                    // other section tables reuse the same source for their headers.
                    cell2.Range.Text = (dataGridView1[j+1, 2].Value).ToString();
                    cell2.Range.Font.Bold = 1;
                    cell2.Range.Font.Name = "verdana";
                    cell2.Range.Font.Size = 10;
                    cell2.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell2.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    //ست کردن محتوای جدول 
                  
                    for (int i = 0; i < x; i++)
                    {
                        Microsoft.Office.Interop.Word.Range cellrange1 = tbl.Cell(i + 2, j + 2).Range;
                        double round = Math.Round(array_miangin[i, j], ragham_ashar);
                        cellrange1.Text = round.ToString();

                    }
                    // The two row labels in column 1 are written inside the criterion loop, so
                    // they are rewritten on every pass. The result is the same as writing them
                    // once.
                    Microsoft.Office.Interop.Word.Cell cell5 = tbl.Cell(x + 2, 1);
                    cell5.Range.Text = "نوع معیار";
                    cell5.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    cell5.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell5.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                    Microsoft.Office.Interop.Word.Cell cell6 = tbl.Cell(x + 3, 1);
                    cell6.Range.Text = "وزن معیار";
                    cell6.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    cell6.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell6.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                    Microsoft.Office.Interop.Word.Cell cell7 = tbl.Cell(x + 2, 1 + j + 1);
                    // Only the exact string "-" gets the first label; any other marker, including
                    // "+" or an empty string, gets the second label.
                    if (array_Alamat_Meysar[j] == "-")
                    {
                        cell7.Range.Text = "منفی";

                    }
                    else
                    {
                        cell7.Range.Text = "مثبت";

                    }
                    cell7.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    cell7.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell7.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    Microsoft.Office.Interop.Word.Cell cell8 = tbl.Cell(x + 3, 1 + j + 1);
                    // The weight row prints array_vazn unrounded. Weights produced by checkboxok
                    // are already rounded to ragham_ashar places.
                    cell8.Range.Text = array_vazn[j].ToString();
                    cell8.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    cell8.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell8.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    // Integer percentage of criteria done. With y = 3 it steps 33, 66, 100, so the
                    // last pass always lands on 100. Each later section restarts the bar from its
                    // own first step.
                    progressBar1.Value = ((j + 1) * 100 / (y));
                }
                 
                 
 

                    for (int i = 0; i < x; i++)
                    {
                        Microsoft.Office.Interop.Word.Cell cell13= tbl.Cell(i + 2, 1);  
                        // Alternative names come from column 0 of dataGridView1, starting at row
                        // 3. Matrix row i therefore matches grid row i + 3.
                        cell13.Range.Text = dataGridView1[0, i + 3].Value.ToString();
                        cell13.Range.Font.Bold = 1;
                    cell13.Range.Font.Name = "verdana";
                    cell13.Range.Font.Size = 10;
                    cell13.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell13.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell13.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    
                }
                Microsoft.Office.Interop.Word.Paragraph myPara9 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara9.Range.Text = "در این ماتریس شاخصی که دارا ی مطلوبیت مثبت است،شاخص سود و شاخصی که دارای مطلوبیت منفی ست ،شاخصه هزینه می باشد.";
                // The explanatory paragraph follows the table. The range is then collapsed and a
                // paragraph break inserted after the table's paragraph, so the next heading starts
                // on a new paragraph instead of merging into the table.
                myPara9.Range.Collapse(ref microsoftMissing);
                myParatable1.Range.InsertParagraphAfter();
                myParatable1.Range.Collapse(ref microsoftMissing);
                Microsoft.Office.Interop.Word.Paragraph myPara2 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara2.Range.set_Style(ref myStyel);
                myPara2.Range.Text = "گام دوم : نرمالسازی یا بی مقیاس کردن ماتریس";
                myPara2.Range.InsertParagraphAfter();
                myParatable1 = myWordDoc.Paragraphs.Add(ref microsoftMissing);
                myParatable1.Range.Text = "...";
                // The later tables have no type or weight rows, so they use x + 1 rows: a header
                // row plus one row per alternative.
                tbl = myWordDoc.Tables.Add(myParatable1.Range, x + 1, y + 1, ref microsoftMissing, ref microsoftMissing);
                tbl.Borders.Enable = 1;

                tbl.Cell(1, 1).Range.Text = "ماتریس بی مقیاس";
                tbl.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                for (int j = 0; j < y; j++) 
                {
                    Microsoft.Office.Interop.Word.Cell cell2 = tbl.Cell(1, j + 2);
                    cell2.Range.Text = (dataGridView1[j+1, 2].Value).ToString();
                    cell2.Range.Font.Bold = 1;
                    cell2.Range.Font.Name = "verdana";
                    cell2.Range.Font.Size = 10;
                    cell2.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell2.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;



                    for (int i = 0; i < x; i++)
                    {

                        Microsoft.Office.Interop.Word.Cell cell1 = tbl.Cell(i + 2, j + 2);
                        Microsoft.Office.Interop.Word.Range cellrange1 = cell1.Range;
                        // arr_normal is read as computed elsewhere. Only its display is rounded;
                        // the array itself is not changed.
                        double round = Math.Round(arr_normal[i, j], ragham_ashar);
                        cellrange1.Text = round.ToString();
                        cell1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    }
                    progressBar1.Value = ((j + 1) * 100 / (y));
                }
                   
                 

                    for (int i = 0; i < x; i++)
                    {
                        Microsoft.Office.Interop.Word.Cell cell13= tbl.Cell(i + 2, 1);
                        cell13.Range.Text = dataGridView1[0, i + 3].Value.ToString();
                        cell13.Range.Font.Bold = 1;
                    cell13.Range.Font.Name = "verdana";
                    cell13.Range.Font.Size = 10;
                    cell13.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell13.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell13.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    
                }

                Microsoft.Office.Interop.Word.Paragraph myPara11 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara11.Range.Text = "در این گام مقیاسهای موجود در ماتریس تصمیم را بدون مقیاس می کنیم. به این ترتیب که هر کدام از مقادیر بر اندازه بردار مربوط  به همان شاخص تقسیم می شود.";
                myPara11.Range.Collapse(ref microsoftMissing);
                myParatable1.Range.InsertParagraphAfter();
                myParatable1.Range.Collapse(ref microsoftMissing);

                Microsoft.Office.Interop.Word.Paragraph myPara3 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara3.Range.set_Style(ref myStyel);
                myPara3.Range.Text = "گام سوم : وزن دهی به ماتریس نرمال شده";
                myPara3.Range.InsertParagraphAfter();
                myParatable1 = myWordDoc.Paragraphs.Add(ref microsoftMissing);
                myParatable1.Range.Text = "...";

                tbl = myWordDoc.Tables.Add(myParatable1.Range, x + 1, y + 1, ref microsoftMissing, ref microsoftMissing);
                tbl.Borders.Enable = 1;

                tbl.Cell(1, 1).Range.Text = "ماتریس وزین";
                tbl.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                tbl.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                for (int j = 0; j < y; j++)
                {
                    Microsoft.Office.Interop.Word.Cell cell2 = tbl.Cell(1, j + 2);
                    cell2.Range.Text = (dataGridView1[j+1, 2].Value).ToString();
                    cell2.Range.Font.Bold = 1;
                    cell2.Range.Font.Name = "verdana";
                    cell2.Range.Font.Size = 10;
                    cell2.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell2.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;



                    for (int i = 0; i < x; i++)
                    {

                        Microsoft.Office.Interop.Word.Cell cell1 = tbl.Cell(i + 2, j + 2);
                        Microsoft.Office.Interop.Word.Range cellrange1 = cell1.Range;
                        // arr_zarb holds the weighted normalized matrix shown in step three, and
                        // like arr_normal it is rounded only for display.
                        double round = Math.Round(arr_zarb[i, j], ragham_ashar);
                        cellrange1.Text = round.ToString();
                        cell1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    }

                    progressBar1.Value = ((j + 1) * 100 / (y));
                }
                 
                 
                    for (int i = 0; i < x; i++)
                    {
                        Microsoft.Office.Interop.Word.Cell cell13= tbl.Cell(i + 2, 1);
                        cell13.Range.Text = dataGridView1[0, i + 3].Value.ToString();
                        cell13.Range.Font.Bold = 1;
                    cell13.Range.Font.Name = "verdana";
                    cell13.Range.Font.Size = 10;
                    cell13.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell13.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell13.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    
                }
                Microsoft.Office.Interop.Word.Paragraph myPara12 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara12.Range.Text = "ماتریس تصمیم در واقع پارامتری است و لازم است کمی شود، به این منظور تصمیم گیرنده برای هر شاخص وزنی را معین می کند مجموعه وزنها در ماتریس نرمالایز شده ضرب می شود";
                myPara12.Range.Collapse(ref microsoftMissing);
                myParatable1.Range.InsertParagraphAfter();
                myParatable1.Range.Collapse(ref microsoftMissing);

                Microsoft.Office.Interop.Word.Paragraph myPara4 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara4.Range.set_Style(ref myStyel);
                myPara4.Range.Text = "گام چهارم : تعيين راه حل ايده‌آل مثبت و ايده‌آل منفي";
                myPara4.Range.InsertParagraphAfter();
                myParatable1 = myWordDoc.Paragraphs.Add(ref microsoftMissing);
                myParatable1.Range.Text = "...";

                // The ideal-solution table has a fixed 3 rows: the criterion headers, the positive
                // ideal row marked "+", and the negative ideal row marked "-".
                tbl = myWordDoc.Tables.Add(myParatable1.Range, 3, y + 1, ref microsoftMissing, ref microsoftMissing);
                tbl.Borders.Enable = 1;

                tbl.Cell(1, 1).Range.Text = "راه حل بهینه";
                tbl.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                tbl.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;

                tbl.Cell(2, 1).Range.Text = "+";
                tbl.Cell(2, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                tbl.Cell(2, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                tbl.Cell(3, 1).Range.Text = "-";
                tbl.Cell(3, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                tbl.Cell(3, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                for (int j = 0; j < y; j++)
                {
                    Microsoft.Office.Interop.Word.Cell cell2 = tbl.Cell(1, j + 2);  
                    cell2.Range.Text = (dataGridView1[j+1, 2].Value).ToString();
                    cell2.Range.Font.Bold = 1;
                    cell2.Range.Font.Name = "verdana";
                    cell2.Range.Font.Size = 10;
                    cell2.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell2.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                    progressBar1.Value = ((j + 1) * 100 / (y));
                }
               
               
                    // Both ideal arrays are indexed by criterion, so one loop over y fills rows 2
                    // and 3 of column j + 2 together.
                    for (int j = 0; j < y; j++) 
                    {
                        Microsoft.Office.Interop.Word.Cell cell1 = tbl.Cell(2, j + 2);
                        Microsoft.Office.Interop.Word.Range cellrange1 = cell1.Range;
                        double round = Math.Round(arr_behinhe_mosbat[j], ragham_ashar);
                        cellrange1.Text = round.ToString();
                        cell1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                        Microsoft.Office.Interop.Word.Cell cell3 = tbl.Cell(3, j + 2);
                        Microsoft.Office.Interop.Word.Range cellrange3 = cell3.Range;
                        double round3 = Math.Round(arr_behineh_manfi[j], ragham_ashar);
                        cellrange3.Text = round3.ToString();
                        cell3.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    }

                Microsoft.Office.Interop.Word.Paragraph myPara13 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara13.Range.Text = "دو گزینه مجازی ایجاد شده در واقع بدترین و بهترین راه حل هستند.";
                myPara13.Range.Collapse(ref microsoftMissing);
                myParatable1.Range.InsertParagraphAfter();
                myParatable1.Range.Collapse(ref microsoftMissing);

                Microsoft.Office.Interop.Word.Paragraph myPara5 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara5.Range.set_Style(ref myStyel);
                myPara5.Range.Text = "گام پنجم : تعيين اندازه فاصله از راه حل ایده آل مثبت و منفی";
                myPara5.Range.InsertParagraphAfter();
                myParatable1 = myWordDoc.Paragraphs.Add(ref microsoftMissing);
                myParatable1.Range.Text = "...";

                // The distance table is x + 1 rows by 3 columns, with names in column 1, distance
                // to the positive ideal in column 2 and distance to the negative ideal in column
                // 3. The progress bar here counts alternatives rather than criteria.
                tbl = myWordDoc.Tables.Add(myParatable1.Range, x + 1, 3, ref microsoftMissing, ref microsoftMissing);
                tbl.Borders.Enable = 1;

                tbl.Cell(1, 1).Range.Text = "اندازه فاصله";
                tbl.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                tbl.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;

                tbl.Cell(1, 2).Range.Text = "+";
                tbl.Cell(1, 2).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                tbl.Cell(1, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                tbl.Cell(1, 3).Range.Text = "-";
                tbl.Cell(1, 3).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                tbl.Cell(1, 3).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;


                    for (int i = 0; i < x; i++)
                    {
                        Microsoft.Office.Interop.Word.Cell cell13= tbl.Cell(i + 2, 1);
                        cell13.Range.Text = dataGridView1[0, i + 3].Value.ToString();
                        cell13.Range.Font.Bold = 1;
                    cell13.Range.Font.Name = "verdana";
                    cell13.Range.Font.Size = 10;
                    cell13.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell13.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell13.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    progressBar1.Value = ((i + 1) * 100 / (x));
                }
             
                
                    for (int i = 0; i < x; i++)//مقدار اندازه فاصله را ست می کنیم
                    {
                        Microsoft.Office.Interop.Word.Cell cell1 = tbl.Cell(i + 2, 2);  
                        Microsoft.Office.Interop.Word.Range cellrange1 = cell1.Range;
                        // arr_fasele_mosbat and arr_fasele_manfi are indexed by alternative in the
                        // same order as the grid rows used for the names.
                        double round = Math.Round(arr_fasele_mosbat[i], ragham_ashar);
                        cellrange1.Text = round.ToString();
                        cell1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                        Microsoft.Office.Interop.Word.Cell cell3 = tbl.Cell(i + 2, 3);  
                        Microsoft.Office.Interop.Word.Range cellrange3 = cell3.Range;
                        double round3 = Math.Round(arr_fasele_manfi[i], ragham_ashar);
                        cellrange3.Text = round3.ToString();
                        cell3.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    }
                    
                Microsoft.Office.Interop.Word.Paragraph myPara14 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara14.Range.Text = "فاصله بین هر گزینه را از روش اقلیدسی می سنجیم. یعنی فاصله گزینه ها را  از گزینه های ایده آل مثبت و منفی می یابیم. ";
                myPara14.Range.Collapse(ref microsoftMissing);
                myParatable1.Range.InsertParagraphAfter();
                myParatable1.Range.Collapse(ref microsoftMissing);



                Microsoft.Office.Interop.Word.Paragraph myPara6 = myWordDoc.Content.Paragraphs.Add(ref microsoftMissing);
                myPara6.Range.set_Style(ref myStyel);
                myPara6.Range.Text = "گام ششم: محاسبه نزديكي به راه حل ايده‌آل مثبت و منفي همچنین رتبه بندی گزینه ها";
                myPara6.Range.InsertParagraphAfter();
                myParatable1 = myWordDoc.Paragraphs.Add(ref microsoftMissing);
                myParatable1.Range.Text = "...";

                tbl = myWordDoc.Tables.Add(myParatable1.Range, x + 1, 2, ref microsoftMissing, ref microsoftMissing);
                tbl.Borders.Enable = 1;

                tbl.Cell(1, 1).Range.Text = "نتیجه";
                tbl.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                tbl.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;

                tbl.Cell(1, 2).Range.Text = "ضریب نزدیکی";
                tbl.Cell(1, 2).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                tbl.Cell(1, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;


                    for (int i = 0; i < x; i++)
                    {
                        Microsoft.Office.Interop.Word.Cell cell13= tbl.Cell(i + 2, 1);
                        // The last table takes both names and closeness values from dataGridView2,
                        // rows 0 to x - 1, columns 0 and 1. Its order is therefore whatever order
                        // that grid shows, which can differ from the order of dataGridView1.
                        cell13.Range.Text = dataGridView2[0, i].Value.ToString();
                        cell13.Range.Font.Bold = 1;
                    cell13.Range.Font.Name = "verdana";
                    cell13.Range.Font.Size = 10;
                    cell13.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    cell13.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    cell13.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    progressBar1.Value = ((i + 1) * 100 / (x));
                }
                
                    for (int i = 0; i < x; i++)//نزدیکی نسبی به حل ایده آل مثبت و منفی
                    {

                        Microsoft.Office.Interop.Word.Cell cell5 = tbl.Cell(i + 2, 2);
                        cell5.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                        // The closeness value is copied as the grid's text and is not rounded
                        // here, unlike the other tables.
                        cell5.Range.Text = dataGridView2[1, i].Value.ToString();
                        
                    }
                  

                SaveFileDialog savefile = new SaveFileDialog();
                // The dialog opens in the user's Documents folder, with the problem title from
                // tb_onvan_masale proposed as the file name.
                savefile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                savefile.Filter = "Your extension here (*.DOCX)|*.docx| *.DOC)|*.doc |All Files (*.*)|*.*";

                savefile.FileName = tb_onvan_masale.Text;
                savefile.FilterIndex = 1;
                // The document is saved, closed and Word quit only when the user confirms the
                // dialog. The button and progress bar are reset in both cases.
                if (savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    myWordDoc.SaveAs(savefile.FileName);
                    myWordDoc.Close(ref microsoftMissing, ref microsoftMissing, ref microsoftMissing);
                    myWordDoc = null;
                    wordApp.Quit(ref microsoftMissing, ref microsoftMissing, ref microsoftMissing);
                    wordApp = null;
                    MessageBox.Show("فایل ورد در محل مورد نظر با موفقیت ذخیره گردید");
                }
                progressBar1.Visible = false;
                btn_word.Enabled = true;
                btn_word.Text = "ذخیره در ورد";
                //end saving
              
            }
            catch (Exception ex)
            {
                // Any exception during the export, such as a COM failure from Word, lands here.
                // The message is shown and the button and progress bar are restored so another
                // attempt can be made. A second message follows, saying Office must be fully
                // activated.
                MessageBox.Show(ex.Message);
                btn_word.Enabled = true;
                btn_word.Text = "ذخیره در ورد";
                progressBar1.Visible = false;
                MessageBox.Show("نرم افزار آفیس برای اجرای درست حتما باید به صورت کامل فعال باشد و خطای سریال یا اتمام مدت استفاده ندهد");
            }
            }
        }


        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets only control keys such as Backspace and decimal digits reach the text box; every
        /// other key is swallowed by setting Handled. char.IsDigit also accepts non-Latin decimal
        /// digits, such as Persian digits.
        /// </summary>
        private void tb_goz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when a value typed into dataGridView1 cannot be converted to the column's type. It
        /// shows a message that only numbers are allowed and replaces the editing text with "1", so
        /// the cell holds a valid number.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("داده ورودی نا معتبر است، در ستون ها مشخص شده فقط عدد قرار می گیرد");
            dataGridView1.EditingControl.Text = "1";
        }

   
    }
}
