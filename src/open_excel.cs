/*
 * Shows read-only text on the sheet layout an Excel project must have; Close or Escape dismisses
 * it.
 */
using System;
using System.Windows.Forms;

namespace topsis3
{
    public partial class open_excel : Form
    {
        public open_excel()
        {
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
