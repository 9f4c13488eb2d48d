/*
 * Drives Form1 through the Ui helpers and checks the TOPSIS calculation and its inputs: expert
 * matrices, manual and entropy weights, criterion types, rounding, the results grid and its copy
 * menu, layout direction and the new-project reset. Every test runs inside Ui.Run and starts a
 * form with Ui.Start. It then sets grid cells and clicks controls found by name, and reads back
 * grid cells, the shared results on Class1 and the texts gathered in Ui.Messages. As the
 * assertions show, dataGridView1 keeps weights in row 0, the + or - type in row 1, criterion names
 * in row 2 and alternatives from row 3 on, with their names in column 0.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace topsis3.Tests
{
    public class CalculationTests
    {
        /// <summary>
        /// Copies each row header (the rank) and the name and closeness columns into one array, so
        /// a whole results table is checked by one Assert.Equal. The rank is a string and the
        /// closeness a double.
        /// </summary>
        private static object[,] Result(Form1 form)
        {
            DataGridView result = Ui.Get<DataGridView>(form, "dataGridView2");
            var rows = new object[result.RowCount, 3];
            for (int i = 0; i < result.RowCount; i++)
            {
                rows[i, 0] = result.Rows[i].HeaderCell.Value;
                rows[i, 1] = result[0, i].Value;
                rows[i, 2] = result[1, i].Value;
            }
            return rows;
        }

        /// <summary>
        /// Two experts, manual weights 0.6 and 0.4, the second criterion a cost. By hand: the mean
        /// matrix is (3 5, 4 4, 4 2); normalised and weighted, the ideals are (0.3748, 0.1193) and
        /// (0.2811, 0.2981), and the closeness of the three alternatives is 0, 0.4822 and 1.
        /// </summary>
        [Fact]
        public void Calculation_averages_the_experts_and_ranks_by_closeness()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 3, 2, 2);
                // Manual weighting opens the weight row for input, so 0.6 and 0.4 can be typed
                // into row 0. Putting "-" in row 1, column 2 makes the second criterion a cost.
                Ui.Get<ToolStripMenuItem>(form, "ts_dasti").PerformClick();
                grid[1, 0].Value = 0.6m;
                grid[2, 0].Value = 0.4m;
                grid[2, 1].Value = "-";
                Ui.Fill(grid, new double[,] { { 2, 5 }, { 4, 3 }, { 6, 1 } });
                // Index 1 switches the grid to the second expert, so the next Fill enters that
                // expert's matrix.
                Ui.Get<ComboBox>(form, "cb_khebreh").SelectedIndex = 1;
                Ui.Fill(grid, new double[,] { { 4, 5 }, { 4, 5 }, { 2, 3 } });
                // Column norms are √41 = 6.403 and √45 = 6.708. The first criterion's best is
                // 4/6.403 × 0.6 = 0.3748 and its worst 3/6.403 × 0.6 = 0.2811. As a cost, the
                // second takes its smallest value as ideal, 2/6.708 × 0.4 = 0.1193. Alternative 3
                // (4, 2) sits on the ideal and alternative 1 (3, 5) on the anti-ideal, hence
                // closeness 1 and 0.
                Ui.Get<Button>(form, "btn_mohasebat").PerformClick();

                // No message box was raised, and the form moved on to the results tab, index 2.
                Assert.Empty(Ui.Messages);
                Assert.Equal(2, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                // Rows come out sorted by closeness, highest first, with the rank as header text.
                Assert.Equal(new object[,] { { "1", "گزینه3", 1.0 }, { "2", "گزینه2", 0.4822 }, { "3", "گزینه1", 0.0 } }, Result(form));
                Assert.Equal(new[] { "گزینه3", "گزینه2", "گزینه1" }, Class1.natijeh_name);
                Assert.True(Ui.Get<ToolStripButton>(form, "btn_excel").Enabled);
            });
        }

        [Fact]
        public void Results_grid_menu_copies_the_selected_alternative_and_closeness()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Calculate(form);
                var results = Ui.Get<DataGridView>(form, "dataGridView2");
                // The clipboard holds a known text first, so an unchanged clipboard fails the
                // check below.
                Clipboard.SetText("before");
                Ui.Focus(form);
                results.Focus();
                results.ClearSelection();
                // In the first row the name cell is current and the closeness cell is added to the
                // selection, so the copy gives the name and 0.778 joined by a tab.
                results.CurrentCell = results[0, 0];
                results[1, 0].Selected = true;
                Ui.MenuChoice = "Copy";
                // The right click is sent through OnMouseClick, named as a string because it is
                // protected.
                Ui.Call(results, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Ui.Wait();
                Assert.Equal("گزینه1\t0.778", Clipboard.GetText().TrimEnd('\r', '\n'));
            });
        }

        /// <summary>
        /// Entropy weights by hand for the columns (1 2 3) and (4 1 1): divergences 0.0785 and
        /// 0.2081 give the weights 0.274 and 0.726, and the closeness 0.778, 0.1237 and 0.222.
        /// </summary>
        [Fact]
        public void Entropy_weights_are_computed_and_written_to_the_weight_row()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Calculate(form);

                // Each weight is its divergence over their sum 0.2866: 0.0785 / 0.2866 = 0.274 and
                // 0.2081 / 0.2866 = 0.726. The grid shows them as text, Class1.natijeh_vazn as
                // doubles.
                Assert.Equal(new object[] { "0.274", "0.726" }, new[] { grid[1, 0].Value, grid[2, 0].Value });
                Assert.Equal(new[] { 0.274, 0.726 }, Class1.natijeh_vazn);
                // The weights keep three decimals here while the closeness 0.1237 keeps four.
                Assert.Equal(new object[,] { { "1", "گزینه1", 0.778 }, { "2", "گزینه3", 0.222 }, { "3", "گزینه2", 0.1237 } }, Result(form));
            });
        }

        [Fact]
        public void Decimals_setting_rounds_the_closeness()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Index 1 rounds to two decimals both the weights in the grid and the closeness in
                // Class1.natijeh_number, in rank order. So 0.274 becomes 0.27 and 0.1237 becomes
                // 0.12.
                Ui.Get<ToolStripComboBox>(form, "cb_ashari2").SelectedIndex = 1;
                DataGridView grid = Ui.Calculate(form);

                Assert.Equal(new object[] { "0.27", "0.73" }, new[] { grid[1, 0].Value, grid[2, 0].Value });
                Assert.Equal(new[] { 0.78, 0.22, 0.12 }, Class1.natijeh_number);
            });
        }

        [Fact]
        public void Empty_cell_wrong_sign_and_unfilled_expert_are_refused()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 2, 2, 2);
                Ui.Fill(grid, new double[,] { { 1, 2 }, { 3, 4 } });
                // Row 4, column 2 is the second alternative's second criterion. Emptying it must
                // stop the calculation and move the current cell there.
                grid[2, 4].Value = null;
                var calculate = Ui.Get<Button>(form, "btn_mohasebat");
                calculate.PerformClick();
                Assert.Equal("خانه مشخص شده از ماتریس را تکمیل نمایید", Ui.Messages[0]);
                Assert.Same(grid[2, 4], grid.CurrentCell);

                grid[2, 4].Value = 5m;
                // A type other than + or - is refused and the cell is set back to "+".
                grid[1, 1].Value = "*";
                calculate.PerformClick();
                Assert.Equal("در ستون نوع معیار فقط کاراکتر های + و - قرار می گیرد", Ui.Messages[1]);
                Assert.Equal("+", grid[1, 1].Value);

                // With the first expert now complete, the empty second expert is refused. The form
                // switches to that expert (combo index 1) and to the matrix tab (index 1).
                calculate.PerformClick();
                Assert.Equal("لطفا خبره2 را تکمیل نمایید ", Ui.Messages[2]);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cb_khebreh").SelectedIndex);
                Assert.Equal(1, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
            });
        }

        [Fact]
        public void Each_expert_keeps_its_own_matrix_and_experts_are_added_and_removed()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 2, 2, 2);
                var experts = Ui.Get<ComboBox>(form, "cb_khebreh");
                Ui.Fill(grid, new double[,] { { 1, 2 }, { 3, 4 } });
                experts.SelectedIndex = 1;
                // The newly selected second expert starts with an empty matrix.
                Assert.Null(grid[1, 3].Value);
                Ui.Fill(grid, new double[,] { { 5, 6 }, { 7, 8 } });
                experts.SelectedIndex = 0;
                // Going back shows the first expert's values again, read as doubles.
                Assert.Equal(new object[] { 1.0, 2.0, 3.0, 4.0 }, new[] { grid[1, 3].Value, grid[2, 3].Value, grid[1, 4].Value, grid[2, 4].Value });
                experts.SelectedIndex = 1;
                Assert.Equal(8.0, grid[2, 4].Value);

                // Adding an expert reports it, raises the count in tb_khebreh to 3 and gives the
                // new expert an empty matrix.
                Ui.Get<Button>(form, "btn_bezafeh_khebre").PerformClick();
                Assert.Equal("خبره3 به لیست خبرگان اضافه شد", Ui.Messages[0]);
                Assert.Equal("3", Ui.Get<TextBox>(form, "tb_khebreh").Text);
                experts.SelectedIndex = 2;
                Assert.Null(grid[1, 3].Value);

                // Removing the selected third expert leaves two, selects the first and shows its
                // matrix, where row 3, column 2 is 2.0.
                Ui.Get<Button>(form, "btn_menha_khebre").PerformClick();
                Assert.Equal("خبره3 حذف شود", Ui.Messages[1]);
                Assert.Equal(new object[] { "خبره1", "خبره2" }, experts.Items.Cast<object>());
                Assert.Equal(0, experts.SelectedIndex);
                Assert.Equal(2.0, grid[2, 3].Value);
            });
        }

        [Fact]
        public void Weight_mode_and_direction_settings_change_the_grid()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 2, 2);
                // Manual mode opens the weight cell and empties it, and the drop-down button takes
                // the mode's name. Entropy makes the cell read-only and writes its name in it.
                Ui.Get<ToolStripMenuItem>(form, "ts_dasti").PerformClick();
                Assert.False(grid[1, 0].ReadOnly);
                Assert.Equal("", grid[1, 0].Value);
                Assert.Equal("دستی", Ui.Get<ToolStripDropDownButton>(form, "ts_dropdown_vazndehi").Text);
                Ui.Get<ToolStripMenuItem>(form, "ts_antropy").PerformClick();
                Assert.True(grid[1, 0].ReadOnly);
                Assert.Equal("آنتروپی", grid[1, 0].Value);

                // The direction items set both the input grid and the results grid.
                Ui.Get<ToolStripMenuItem>(form, "ts_LTR").PerformClick();
                Assert.Equal(RightToLeft.No, grid.RightToLeft);
                Assert.Equal(RightToLeft.No, Ui.Get<DataGridView>(form, "dataGridView2").RightToLeft);
                Ui.Get<ToolStripMenuItem>(form, "ts_RTL").PerformClick();
                Assert.Equal(RightToLeft.Yes, grid.RightToLeft);
            });
        }

        [Fact]
        public void New_matrix_returns_to_a_fresh_new_project_tab()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 3, 3);
                Ui.Get<TextBox>(form, "tb_goz").Text = "3";
                // The confirmation question is recorded and the reset goes ahead: back to tab 0,
                // an empty grid, tb_goz set back to "2" and calculation disabled.
                Ui.Get<Button>(form, "btn_new").PerformClick();

                Assert.Equal("آیا مطمئن هستید", Ui.Messages[0]);
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(0, grid.ColumnCount);
                Assert.Equal("2", Ui.Get<TextBox>(form, "tb_goz").Text);
                Assert.False(Ui.Get<Button>(form, "btn_mohasebat").Enabled);
            });
        }
    }
}
