/*
 * Checks startup, the trial limit of four alternatives and criteria, and the close prompt, each on
 * a new unactivated form from Ui.Start.
 */
using System.Windows.Forms;
using Xunit;

namespace topsis3.Tests
{
    public class StartTests
    {
        [Fact]
        public void Unactivated_start_shows_the_licence_notice_then_the_new_project_tab()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Starting unactivated shows Form2 as a modal dialog, which Ui closes, and leaves
                // the first tab selected.
                Assert.Equal(new[] { "Form2" }, Ui.Dialogs);
                Assert.True(form.Visible);
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal("4", Ui.Get<ToolStripComboBox>(form, "cb_ashari2").SelectedItem);
            });
        }

        [Fact]
        public void Trial_copy_allows_at_most_four_alternatives_and_criteria()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // Five alternatives or five criteria are refused with a message and no grid. Four
                // by four builds 7 rows and 5 columns, and the add buttons are then refused with
                // two more messages.
                DataGridView grid = Ui.Build(form, 5, 2);
                Assert.Contains("حداکثر تعداد گزینه و معیار قابل استفاده 4", Ui.Messages[0]);
                Assert.Equal(0, grid.RowCount);

                Ui.Build(form, 2, 5);
                Assert.Equal(2, Ui.Messages.Count);

                Ui.Build(form, 4, 4);
                Assert.Equal(7, grid.RowCount);
                Ui.Get<Button>(form, "btn_gozBezafeh").PerformClick();
                Ui.Get<Button>(form, "btn_meyarBezafeh").PerformClick();
                Assert.Equal(7, grid.RowCount);
                Assert.Equal(5, grid.ColumnCount);
                Assert.Equal(4, Ui.Messages.Count);
            });
        }

        [Fact]
        public void Closing_asks_first_and_no_keeps_the_window_open()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start();
                // A queued No answers the confirm box and cancels closing. The exit button asks
                // the same question; with no reply queued Ui answers Yes, so the form is disposed.
                Ui.Replies.Enqueue(DialogResult.No);
                form.Close();
                Assert.True(form.Visible);
                Assert.Equal("آیا مطمئن هستید", Ui.Messages[0]);

                Ui.Replies.Enqueue(DialogResult.No);
                Ui.Get<Button>(form, "btn_exit").PerformClick();
                Assert.True(form.Visible);
                Assert.Equal(2, Ui.Messages.Count);

                Ui.Get<Button>(form, "btn_exit").PerformClick();
                Assert.True(form.IsDisposed);
                // Closing the last form posts a quit message, which a throwaway dialog consumes
                // before the next test runs.
                Ui.TakeQuitMessage();
            });
        }
    }
}
