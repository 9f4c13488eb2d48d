/*
 * Shows read-only help text on the TOPSIS steps; Close or Escape dismisses it.
 */
using System;
using System.Windows.Forms;

namespace topsis3.Help
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
