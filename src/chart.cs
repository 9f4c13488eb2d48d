using System;
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>Column charts of the last calculation: the ranked closeness and the criteria weights.</summary>
    public partial class chart : Form
    {
        public chart()
        {
            InitializeComponent();
        }

        private void chart_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < Class1.natijeh_name.Length; i++)
                chart1.Series[0].Points.AddXY(Class1.natijeh_name[i], Class1.natijeh_number[i]);
            for (int j = 0; j < Class1.natijeh_vazn_name.Length; j++)
                chart2.Series[0].Points.AddXY(Class1.natijeh_vazn_name[j], Class1.natijeh_vazn[j]);
        }
    }
}
