/*
 * Checks the Excel paths of Form1, which run on the Excel stub: saving a project workbook and its
 * copy among past projects, saving every calculation step, and opening each step in a shown sheet.
 * It also covers loading a laid-out workbook and opening or deleting past projects. Ui.FileName is
 * set to the path to save to or open, and saved workbooks are read back with ClosedXML. Loading
 * goes ahead only once Properties.Settings.Default.tb is set to "to110"; earlier attempts record
 * the activation request instead.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace topsis3.Tests
{
    public class ExcelTests
    {
        /// <summary>
        /// Path.Combine returns the second part alone when it is rooted, as a drive path is on
        /// Windows; elsewhere the whole string becomes one folder name under Ui.Folder.
        /// </summary>
        private static readonly string Projects = Path.Combine(Ui.Folder, @"c:\topsisexcelfile");

        [Fact]
        public void Save_to_excel_writes_the_workbook_and_its_past_projects_copy_within_the_trial_limit()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Get<TextBox>(form, "tb_onvan_masale").Text = "خرید";
                Ui.Calculate(form);
                string path = Path.Combine(Ui.Folder, "خرید.xlsx");
                Ui.FileName = path;
                // The save counts itself in t_int_save, copies the workbook into Projects under
                // the problem title and lists that title.
                Ui.Get<ToolStripButton>(form, "btn_excel").PerformClick();

                Assert.Equal("فایل اکسل در محل مورد نظر با موفقیت ذخیره گردید", Ui.Messages[0]);
                Assert.Equal(1, Properties.Settings.Default.t_int_save);
                using (var book = new XLWorkbook(path))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    // Row 2 holds the counts 3, 2 and 1, in the order the laid-out workbook gives
                    // 3, 2, 2 for two experts. Row 4 holds the ranked names, row 5 their
                    // closeness, row 7 the weights, row 8 the types and row 9 the criterion names.
                    // Alternatives start at row 10, so (10, 3) holds 4, the head of the column (4
                    // 1 1).
                    Assert.Equal(new object[] { 3.0, 2.0, 1.0 }, new object[] { sheet.Cell(2, 1).Value, sheet.Cell(2, 2).Value, sheet.Cell(2, 3).Value });
                    Assert.Equal("گزینه1", sheet.Cell(4, 2).Value);
                    Assert.Equal(0.778, sheet.Cell(5, 2).Value);
                    Assert.Equal(0.726, sheet.Cell(7, 3).Value);
                    Assert.Equal("+", sheet.Cell(8, 3).Value);
                    Assert.Equal("معیار2", sheet.Cell(9, 3).Value);
                    Assert.Equal("گزینه3", sheet.Cell(12, 1).Value);
                    Assert.Equal(4.0, sheet.Cell(10, 3).Value);
                }
                Assert.True(File.Exists(Path.Combine(Projects, "خرید.xlsx")));
                Assert.Contains("خرید", Ui.Get<ListBox>(form, "listBox1").Items.Cast<string>());

                // With five saves already counted, Ctrl+S, sent through ProcessCmdKey, only brings
                // the activation request, and the count stays at 5.
                Properties.Settings.Default.t_int_save = 5;
                Ui.Call(form, "ProcessCmdKey", new Message(), Keys.Control | Keys.S);
                Assert.Equal("لطفا ابتدا برنامه را فعال نمایید", Ui.Messages.Last());
                Assert.Equal(5, Properties.Settings.Default.t_int_save);
            });
        }

        [Fact]
        public void Save_all_steps_writes_every_step_of_the_calculation()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Calculate(form);
                string path = Path.Combine(Ui.Folder, "steps.xlsx");
                Ui.FileName = path;
                Ui.Get<ToolStripButton>(form, "btn_save_excel_complite").PerformClick();

                Assert.Equal(new[] { "فایل مراحل اکسل در محل انتخابی با موفقیت ذخیره گردید" }, Ui.Messages);
                using (var book = new XLWorkbook(path))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    Assert.Equal("ماتریس میانگین", sheet.Cell(9, 1).Value);
                    // With one expert the mean matrix equals the input, so alternative 2 still
                    // scores 2 on the first criterion.
                    Assert.Equal(2.0, sheet.Cell(11, 2).Value);
                    Assert.Equal("ماتریس نرمال", sheet.Cell(14, 1).Value);
                    // The matrix is (1 4, 2 1, 3 1) with both criteria benefits. Column norms √14
                    // = 3.742 and √18 = 4.243 give 1/3.742 = 0.2673, and weighted, 4/4.243 × 0.726
                    // = 0.6845.
                    Assert.Equal(0.2673, sheet.Cell(15, 2).Value);
                    Assert.Equal("ماتریس وزین", sheet.Cell(19, 1).Value);
                    Assert.Equal(0.6845, sheet.Cell(20, 3).Value);
                    Assert.Equal("راه حل بهینه", sheet.Cell(24, 1).Value);
                    // The ideal takes each column's largest weighted value, 3/3.742 × 0.274 =
                    // 0.2197 and 0.6845. The anti-ideal takes the smallest, 0.2673 × 0.274 =
                    // 0.0732 and 1/4.243 × 0.726 = 0.1711.
                    Assert.Equal(new object[] { 0.2197, 0.6845, 0.0732, 0.1711 }, new[] { sheet.Cell(25, 2).Value, sheet.Cell(25, 3).Value, sheet.Cell(26, 2).Value, sheet.Cell(26, 3).Value });
                    Assert.Equal("اندازه فاصله", sheet.Cell(28, 1).Value);
                    // Alternative 2, weighted (0.1465, 0.1711), lies √(0.0732² + 0.5134²) = 0.5186
                    // from the ideal and 0.0732 from the anti-ideal. Its closeness is therefore
                    // 0.0732 / 0.5918 = 0.1237.
                    Assert.Equal(new object[] { "گزینه2", 0.5186, 0.0732 }, new[] { sheet.Cell(30, 1).Value, sheet.Cell(30, 2).Value, sheet.Cell(30, 3).Value });
                }
            });
        }

        [Fact]
        public void Each_step_opens_in_a_shown_sheet()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Calculate(form);
                // Each item opens one step in a visible workbook, which the Excel stub shows as a
                // form whose first control is a DataGridView. Every open form other than the main
                // one is such a sheet, listed in the order the items opened them.
                foreach (ToolStripItem step in Ui.Get<ToolStripDropDownButton>(form, "ts_dd_list").DropDownItems)
                    step.PerformClick();

                var sheets = Application.OpenForms.Cast<Form>().Where(f => f != form).Select(f => (DataGridView)f.Controls[0]).ToList();
                Assert.Equal(new object[] { "ماتریس میانگین", "ماتریس نرمال", "ماتریس وزین", "راه حل بهینه", "اندازه فاصله" }, sheets.Select(s => s[0, 0].Value));
                // The shown grids hold text, and [column, row] counts from 0, so [1, 3] is the
                // fourth row's second cell.
                Assert.Equal("3", sheets[0][1, 3].Value);
                Assert.Equal("0.5345", sheets[1][1, 2].Value);
                Assert.Equal("0.1711", sheets[2][2, 3].Value);
                Assert.Equal("0.1711", sheets[3][2, 2].Value);
                // Alternative 3, weighted (0.2197, 0.1711), matches the ideal on the first
                // criterion and lies 0.6845 − 0.1711 = 0.5134 from it.
                Assert.Equal("0.5134", sheets[4][1, 3].Value);
                Assert.True(sheets.All(s => s.FindForm().Visible));
                Assert.Empty(Ui.Messages);
            });
        }

        /// <summary>The layout that open_excel describes, with the two experts of the hand-checked calculation.</summary>
        private static string Laid_out_workbook()
        {
            string path = Path.Combine(Ui.Folder, "laid-out.xlsx");
            using (var book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.AddWorksheet("Sheet1");
                // Row 2 gives 3 alternatives, 2 criteria and 2 experts, row 7 the weights 0.6 and
                // 0.4, row 8 the types with the number 1 for the first, and row 9 the criterion
                // names.
                sheet.Cell(2, 1).Value = 3; sheet.Cell(2, 2).Value = 2; sheet.Cell(2, 3).Value = 2;
                sheet.Cell(7, 2).Value = 0.6; sheet.Cell(7, 3).Value = 0.4;
                sheet.Cell(8, 2).Value = 1; sheet.Cell(8, 3).Value = "-";
                sheet.Cell(9, 2).Value = "قیمت"; sheet.Cell(9, 3).Value = "کیفیت";
                // The first three rows are expert 1's scores, placed in rows 10 to 12 with the
                // names in column 1. The last three are expert 2's, placed in rows 15 to 17
                // without names.
                double[,] scores = { { 2, 5 }, { 4, 3 }, { 6, 1 }, { 4, 5 }, { 4, 5 }, { 2, 3 } };
                for (int i = 0; i < 3; i++)
                {
                    sheet.Cell(10 + i, 1).Value = "گزینه " + (char)('A' + i);
                    for (int j = 0; j < 2; j++)
                    {
                        sheet.Cell(10 + i, 2 + j).Value = scores[i, j];
                        sheet.Cell(15 + i, 2 + j).Value = scores[i + 3, j];
                    }
                }
                book.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void Open_from_excel_loads_a_laid_out_workbook_ready_to_calculate()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.FileName = Laid_out_workbook();
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 3;
                Ui.Get<Button>(form, "btn_open_excel").PerformClick();
                // Before activation the open is refused, and the activation request is the only
                // message.
                Assert.Equal(new[] { "لطفا ابتدا برنامه را فعال نمایید" }, Ui.Messages);

                Properties.Settings.Default.tb = "to110";
                Ui.Get<ToolStripMenuItem>(form, "ts_dasti").PerformClick();
                Ui.Call(form, "ProcessCmdKey", new Message(), Keys.Control | Keys.O);
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                Assert.Equal("laid-out", Ui.Get<TextBox>(form, "tb_onvan_masale").Text);
                // The title comes from the file name without its extension, and the weight 0.6 is
                // read as a double. The 1 in row 8 becomes "+", and grid[2, 5] is expert 1's score
                // 1 for alternative C on the second criterion.
                Assert.Equal(new object[] { 0.6, "+", "-", "کیفیت", "گزینه C", 1.0 }, new[] { grid[1, 0].Value, grid[1, 1].Value, grid[2, 1].Value, grid[2, 2].Value, grid[0, 5].Value, grid[2, 5].Value });
                Assert.Equal(2, Ui.Get<ComboBox>(form, "cb_khebreh").Items.Count);

                Ui.Get<Button>(form, "btn_mohasebat").PerformClick();
                // These are the data of the first calculation test under new names, so the ranking
                // C, B, A and the closeness 1, 0.4822 and 0 repeat.
                Assert.Equal(new[] { "گزینه C", "گزینه B", "گزینه A" }, Class1.natijeh_name);
                Assert.Equal(new[] { 1.0, 0.4822, 0.0 }, Class1.natijeh_number);
            });
        }

        [Fact]
        public void Past_projects_are_listed_opened_and_deleted()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Get<TextBox>(form, "tb_onvan_masale").Text = "گذشته";
                Ui.Calculate(form);
                Ui.FileName = Path.Combine(Ui.Folder, "گذشته.xlsx");
                Ui.Get<ToolStripButton>(form, "btn_excel").PerformClick();
                var list = Ui.Get<ListBox>(form, "listBox1");
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 3;
                list.SelectedItem = "گذشته";
                // Double-clicking a title before activation only brings the activation request.
                Ui.Call(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Assert.Equal("لطفا ابتدا برنامه را فعال نمایید", Ui.Messages.Last());

                using (var book = new XLWorkbook(Path.Combine(Projects, "گذشته.xlsx")))
                {
                    // The copy's type cell for the first criterion becomes the number 1, which
                    // loads as "+", as with the laid-out workbook.
                    book.Worksheet(1).Cell(8, 2).Value = 1;
                    book.Save();
                }
                Properties.Settings.Default.tb = "to110";
                Ui.Get<Button>(form, "btn_open_listbox").PerformClick();
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                Assert.Equal("داده های ماتریس از بین خواهد رفت. ادامه می دهید؟", Ui.Messages.Last());
                // The confirmation text is recorded and the saved project comes back by cell: 1
                // and 3 for the first criterion of alternatives 1 and 3, 1 for the second of
                // alternative 2, and the entropy weight 0.274 as a double.
                Assert.Equal(new object[] { 1.0, 1.0, 3.0 }, new[] { grid[1, 3].Value, grid[2, 4].Value, grid[1, 5].Value });
                Assert.Equal(new object[] { 0.274, "+" }, new[] { grid[1, 0].Value, grid[1, 1].Value });

                list.SelectedItem = "گذشته";
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 3;
                // Deleting the selected title removes both its file in Projects and its list
                // entry.
                Ui.Get<Button>(form, "btn_delete_listbox").PerformClick();
                Assert.False(File.Exists(Path.Combine(Projects, "گذشته.xlsx")));
                Assert.DoesNotContain("گذشته", list.Items.Cast<string>());
            });
        }
    }
}
