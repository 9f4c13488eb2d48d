/*
 * Shows the about dialog, setting the version label once at construction; the OK button or Enter
 * closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace topsis3
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates lb_version.
            lb_version.Text = "نسخه " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
