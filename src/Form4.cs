/*
 * Shows a month calendar with the selected day below it as year/month/day in the Persian solar
 * calendar, updated when the form is built and on each date change.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>The calendar: the chosen day also shown in the Persian (solar) calendar.</summary>
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
            // Without this call the label stays empty until the user picks another date.
            show_shamsi(monthCalendar1.SelectionStart);
        }

        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            show_shamsi(e.Start);
        }

        private void show_shamsi(DateTime date)
        {
            PersianCalendar pc = new PersianCalendar();
            lb_shamsi.Text = pc.GetYear(date) + "/" + pc.GetMonth(date) + "/" + pc.GetDayOfMonth(date);
        }
    }
}
