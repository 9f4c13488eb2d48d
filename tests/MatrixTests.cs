/*
 * Drives the matrix tab of Form1 through Ui. Each test starts a new unactivated form, builds a
 * matrix from typed counts, then edits it with buttons, keys, menus or the clipboard. It then
 * checks the grid, the count boxes and the texts recorded in Ui.Messages. The grid keeps three
 * fixed rows (weights, signs, names) above one row per alternative, and one name column left of
 * one column per criterion, so n alternatives by m criteria give n + 3 rows and m + 1 columns.
 * Message boxes get Yes or OK unless Ui.Replies holds another answer.
 */
using System.Windows.Forms;
using Xunit;

namespace topsis3.Tests
{
    public class MatrixTests
    {
        [Fact]
        public void Build_lays_out_weight_sign_and_name_rows_on_the_matrix_tab()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                Ui.Get<TextBox>(form, "tb_onvan_masale").Text = "خرید";
                // Three alternatives and two criteria give 3 + 3 = 6 rows and 2 + 1 = 3 columns;
                // two experts put two entries in the expert picker.
                DataGridView grid = Ui.Build(form, 3, 2, 2);

                // Building the matrix switches to the second tab.
                Assert.Equal(1, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(6, grid.RowCount);
                Assert.Equal(3, grid.ColumnCount);
                // Row 0 has the weights label in column 0 and the weighting method in each
                // criterion column. Row 1 has the signs, row 2 the criterion names, and rows 3
                // onward the alternatives, so the third alternative sits in row 5.
                Assert.Equal(new object[] { "وزن ها", "آنتروپی", "آنتروپی" }, new[] { grid[0, 0].Value, grid[1, 0].Value, grid[2, 0].Value });
                Assert.Equal("+", grid[2, 1].Value);
                Assert.Equal("معیار2", grid[2, 2].Value);
                Assert.Equal("گزینه3", grid[0, 5].Value);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "cb_khebreh").Items.Count);
                Assert.True(Ui.Get<Button>(form, "btn_mohasebat").Enabled);
            });
        }

        [Fact]
        public void Missing_count_is_refused_and_refilled()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                var tb_goz = Ui.Get<TextBox>(form, "tb_goz");
                tb_goz.Text = "";
                // An empty count is refused with a single message; the box is refilled with 2 and
                // the form stays on the first tab.
                Ui.Get<Button>(form, "btn_createMatris").PerformClick();

                Assert.Equal(new[] { "تعداد گزینه ها را وارد نمایید" }, Ui.Messages);
                Assert.Equal("2", tb_goz.Text);
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
            });
        }

        [Fact]
        public void Experts_score_problem_hides_the_experts_count_and_names_columns_as_experts()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // The second problem type turns the criteria box into an expert count, so the
                // experts box is hidden and the label changes.
                Ui.Get<ComboBox>(form, "cb_Noe_Masale").SelectedIndex = 1;
                Assert.False(Ui.Get<TextBox>(form, "tb_khebreh").Visible);
                Assert.Equal("تعداد خبرگان:", Ui.Get<Label>(form, "lb_meyar").Text);

                // With two alternatives and three experts, column 3 of the names row holds the
                // third expert and the expert picker is disabled.
                DataGridView grid = Ui.Build(form, 2, 3);
                Assert.Equal("خبره3", grid[3, 2].Value);
                Assert.False(Ui.Get<ComboBox>(form, "cb_khebreh").Enabled);
            });
        }

        [Fact]
        public void Rebuild_over_a_matrix_keeps_the_typed_counts_and_type_within_the_trial_limit()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // A matrix already exists, so the second build asks to confirm that its data will
                // be lost; Ui answers the Yes/No box with Yes and the rebuild goes ahead.
                Ui.Build(form, 3, 3);
                var tabs = Ui.Get<TabControl>(form, "tabControl1");
                tabs.SelectedIndex = 0;
                var type = Ui.Get<ComboBox>(form, "cb_Noe_Masale");
                type.SelectedIndex = 1;
                // Four alternatives by two experts give 4 + 3 = 7 rows and 2 + 1 = 3 columns; the
                // rebuild keeps the chosen type and both typed counts.
                DataGridView grid = Ui.Build(form, 4, 2);
                Assert.Equal("داده های ماتریس قبلی از بین خواهد رفت، آیا مطمئن هستید؟", Ui.Messages[0]);
                Assert.Equal(7, grid.RowCount);
                Assert.Equal(3, grid.ColumnCount);
                Assert.Equal("خبره2", grid[2, 2].Value);
                Assert.Equal(1, type.SelectedIndex);
                Assert.Equal(new[] { "4", "2" }, new[] { Ui.Get<TextBox>(form, "tb_goz").Text, Ui.Get<TextBox>(form, "tb_meyar").Text });

                tabs.SelectedIndex = 0;
                // Five alternatives exceed the trial limit of four, so the third recorded message
                // states the limit and the grid is emptied to no rows.
                Ui.Build(form, 5, 2);
                Assert.Contains("حداکثر تعداد گزینه و معیار قابل استفاده 4", Ui.Messages[2]);
                Assert.Equal(0, grid.RowCount);
            });
        }

        [Fact]
        public void Count_boxes_take_digits_only()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // OnKeyPress is protected, so Ui.Call invokes it by reflection to raise the box's
                // KeyPress handlers; a handled letter is dropped and an unhandled digit is kept.
                var letter = new KeyPressEventArgs('a');
                var digit = new KeyPressEventArgs('7');
                Ui.Call(Ui.Get<TextBox>(form, "tb_meyar"), "OnKeyPress", letter);
                Ui.Call(Ui.Get<TextBox>(form, "tb_meyar"), "OnKeyPress", digit);
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            });
        }

        [Fact]
        public void Last_alternative_and_criterion_are_added_and_removed()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Uses the same setting value as the other tests that need an activated copy,
                // applied before the build.
                Properties.Settings.Default.tb = "to110";
                DataGridView grid = Ui.Build(form, 2, 2);
                // Adding an alternative appends a sixth row whose header reads 3, and adding a
                // criterion appends a fourth column named for the new criterion number; both count
                // boxes rise to 3.
                Ui.Get<Button>(form, "btn_gozBezafeh").PerformClick();
                Ui.Get<Button>(form, "btn_meyarBezafeh").PerformClick();
                Assert.Equal(6, grid.RowCount);
                Assert.Equal("3", grid.Rows[5].HeaderCell.Value);
                Assert.Equal(" معیار3جدید ", grid[3, 2].Value);
                Assert.Equal("3", Ui.Get<TextBox>(form, "tb_goz").Text);
                Assert.Equal("3", Ui.Get<TextBox>(form, "tb_meyar").Text);

                // Removing the last alternative returns the grid to 5 rows. The first criterion
                // removal leaves two criteria (3 columns), and the second is refused with the only
                // message, because two is the least allowed.
                Ui.Get<Button>(form, "btn_gozMenha").PerformClick();
                Ui.Get<Button>(form, "btn_meyarMEnHa").PerformClick();
                Ui.Get<Button>(form, "btn_meyarMEnHa").PerformClick();
                Assert.Equal(5, grid.RowCount);
                Assert.Equal(3, grid.ColumnCount);
                Assert.Equal("!تعداد معیار کمتر از 2 نمی شود! ", Ui.Messages[0]);
            });
        }

        [Fact]
        public void Chosen_row_and_column_are_deleted_through_inputbox()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 3, 3);
                // The input box is modal, so Ui passes it to OnForm. The value 9 lies outside 1..3
                // and is refused while the box stays open; the value 2 then deletes the second
                // alternative.
                Ui.OnForm = box =>
                {
                    box.Controls["tb_number"].Text = "9";
                    ((Button)box.Controls["btn_ok"]).PerformClick();
                    box.Controls["tb_number"].Text = "2";
                    ((Button)box.Controls["btn_ok"]).PerformClick();
                };
                Ui.Get<Button>(form, "btn_delete_row_selected").PerformClick();
                Assert.StartsWith("شماره وارد شده باید عددی بین 1 و 3", Ui.Messages[0]);
                // Rows 3 and 4 now hold alternatives 1 and 3, the row headers are renumbered so
                // row 4 reads 2, and the count box drops to 2.
                Assert.Equal(5, grid.RowCount);
                Assert.Equal(new object[] { "گزینه1", "گزینه3" }, new[] { grid[0, 3].Value, grid[0, 4].Value });
                Assert.Equal("2", grid.Rows[4].HeaderCell.Value);
                Assert.Equal("2", Ui.Get<TextBox>(form, "tb_goz").Text);

                // Cancelling the column box deletes nothing, so three criteria still give 4
                // columns.
                Ui.OnForm = box => ((Button)box.Controls["btn_cancel"]).PerformClick();
                Ui.Get<Button>(form, "btn_delete_culmn_selected").PerformClick();
                Assert.Equal(4, grid.ColumnCount);

                // Deleting criterion 1 moves criterion 2 into column 1 and renumbers its header to
                // 1.
                Ui.OnForm = box => { box.Controls["tb_number"].Text = "1"; ((Button)box.Controls["btn_ok"]).PerformClick(); };
                Ui.Get<Button>(form, "btn_delete_culmn_selected").PerformClick();
                Assert.Equal(3, grid.ColumnCount);
                Assert.Equal("معیار2", grid[1, 2].Value);
                Assert.Equal("1", grid.Columns[1].HeaderCell.Value);
            });
        }

        [Fact]
        public void Right_click_menu_deletes_the_current_row_and_column()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 3, 3);
                // Column 2, row 4 is a cell of the second alternative (row 4 minus the three fixed
                // rows). Ui picks the named item from the context menu that the right click opens,
                // then answers the confirm box with Yes.
                grid.CurrentCell = grid[2, 4];
                Ui.MenuChoice = "حذف سطر";
                Ui.Call(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Equal("سطر شماره  2  حذف شود؟  ", Ui.Messages[0]);
                Assert.Equal("گزینه3", grid[0, 4].Value);

                // Column 1 holds the first criterion; after it is deleted, the second criterion
                // moves into column 1 and the count box reads 2.
                grid.CurrentCell = grid[1, 3];
                Ui.MenuChoice = "حذف ستون";
                Ui.Call(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Equal("معیار2", grid[1, 2].Value);
                Assert.Equal("2", Ui.Get<TextBox>(form, "tb_meyar").Text);

                // The menu choice is still column deletion, and only two criteria remain, so the
                // deletion is refused and the refusal is the last message.
                grid.CurrentCell = grid[0, 1];
                Ui.Call(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Equal("!تعداد معیار کمتر از 2 نمی شود! ", Ui.Messages[Ui.Messages.Count - 1]);
            });
        }

        [Fact]
        public void Toolbar_copy_reverses_right_to_left_lines_and_paste_fills_cells()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 2, 2);
                // Fill writes 1 and 2 into row 3, and 3 and 4 into row 4, as decimals.
                Ui.Fill(grid, new double[,] { { 1, 2 }, { 3, 4 } });
                // Ui.Focus gives the form the X input focus that SendKeys needs, and Ui.Wait lets
                // the posted work run before the clipboard is read.
                Ui.Focus(form);
                grid.Focus();
                grid.ClearSelection();
                // The two selected scores in row 3, 1 and 2, are copied as 2 tab 1: with the grid
                // laid out right to left, each copied line is reversed.
                grid.CurrentCell = grid[1, 3];
                grid[2, 3].Selected = true;
                Ui.Get<ToolStripButton>(form, "toolStripButton7").PerformClick();
                Ui.Wait();
                Assert.Equal("2\t1", Clipboard.GetText().TrimEnd('\n'));

                // Two pasted lines start at the current cell, column 1 row 3, and fill the 2 by 2
                // block in grid order as the decimals 7 and 8 over 9 and 10.
                Clipboard.SetText("7\t8\n9\t10\n");
                grid.CurrentCell = grid[2, 4];
                grid.CurrentCell = grid[1, 3];
                Ui.Get<ToolStripButton>(form, "toolStripButton6").PerformClick();
                Ui.Wait();
                Assert.Equal(new object[] { 7m, 8m, 9m, 10m }, new[] { grid[1, 3].Value, grid[2, 3].Value, grid[1, 4].Value, grid[2, 4].Value });
            });
        }

        [Fact]
        public void Clipboard_keys_keep_grid_order_left_to_right_and_refuse_text_in_number_cells()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 2, 2);
                Ui.Fill(grid, new double[,] { { 1, 2 }, { 3, 4 } });
                // Switching the layout to left to right makes Ctrl+C keep the grid order, 1 tab 2.
                Ui.Get<ToolStripMenuItem>(form, "ts_LTR").PerformClick();
                grid.ClearSelection();
                grid.CurrentCell = grid[1, 3];
                grid[2, 3].Selected = true;
                // OnKeyDown is invoked by reflection, so the grid's own key handling runs without
                // needing focus.
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C));
                Assert.Equal("1\t2", Clipboard.GetText().TrimEnd('\r', '\n'));

                // Pasting 5 and a text at column 1, row 4 stores the 5 and refuses the text with
                // the second recorded message; the 4 in column 2 stays.
                Clipboard.SetText("5\tabc");
                grid.CurrentCell = grid[1, 4];
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal(5m, grid[1, 4].Value);
                Assert.Equal(4m, grid[2, 4].Value);
                Assert.Equal("در سلول های ماتریس فقط عدد قرار می گیرد. سلول ها، خالی هم نمی تواند باشد.", Ui.Messages[1]);
            });
        }

        [Fact]
        public void Delete_key_removes_an_alternative_row_but_not_a_fixed_row()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 4, 2);
                // Row 1 holds the signs and row 3 the first alternative; Delete removes only the
                // alternative and refuses the fixed row with one message.
                grid.CurrentCell = grid[0, 3];
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.Rows[3].Selected = true;
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                // Seven rows drop to 6. Row 2 still holds the names, row 3 now shows the second
                // alternative renumbered 1, and the count box reads 3.
                Assert.Equal(6, grid.RowCount);
                Assert.Equal("معیار1", grid[1, 2].Value);
                Assert.Equal("گزینه2", grid[0, 3].Value);
                Assert.Equal("1", grid.Rows[3].HeaderCell.Value);
                Assert.Equal("3", Ui.Get<TextBox>(form, "tb_goz").Text);
                Assert.Equal(new[] { "سطر انتخابی حذف نمی شود" }, Ui.Messages);
            });
        }

        [Fact]
        public void Text_typed_in_a_score_cell_is_caught_and_replaced_by_one()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                DataGridView grid = Ui.Build(form, 2, 2);
                grid.CurrentCell = grid[1, 3];
                // Text entered in a score cell fails validation. EndEdit returns false, one
                // message is shown and the editor text is set to 1; a second EndEdit then succeeds
                // and stores decimal 1.
                grid.BeginEdit(true);
                grid.EditingControl.Text = "abc";
                Assert.False(grid.EndEdit());
                Assert.Equal(new[] { "داده ورودی نا معتبر است، در ستون ها مشخص شده فقط عدد قرار می گیرد" }, Ui.Messages);
                Assert.Equal("1", grid.EditingControl.Text);
                Assert.True(grid.EndEdit());
                Assert.Equal(1m, grid[1, 3].Value);
            });
        }
    }
}
