using System;
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>
    /// The notice Form1_Load shows when this copy is not activated. It only informs: the program
    /// then runs with the trial limits that Form1 applies.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
