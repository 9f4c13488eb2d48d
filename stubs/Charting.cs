// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build throws on use.
// A Chart holds series of points and draws each series as a column chart itself.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column = 10 }

    public class Chart : Control
    {
        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public List<Series> Series { get; } = new List<Series>();

        /// <summary>Draws one bar a point, scaled to the largest value, with its label below and its value above.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every series spans the full width in the same slots, so a later series paints over
            // an earlier one. The real chart instead places the column series of one chart area
            // side by side.
            foreach (Series series in Series)
            {
                if (series.Points.Count == 0)
                    continue;
                double max = 0;
                foreach (DataPoint point in series.Points)
                    max = Math.Max(max, point.YValues[0]);
                int bottom = Height - 2 * Font.Height, top = 2 * Font.Height;
                float slot = (float)Width / series.Points.Count;
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint point = series.Points[i];
                    float height = max > 0 ? (float)(point.YValues[0] / max * (bottom - top)) : 0;
                    RectangleF bar = new RectangleF(i * slot + slot / 4, bottom - height, slot / 2, height);
                    e.Graphics.FillRectangle(Brushes.SteelBlue, bar);
                    e.Graphics.DrawString(point.YValues[0].ToString(), Font, Brushes.Black, bar.Left, bar.Top - Font.Height);
                    e.Graphics.DrawString(point.AxisLabel, Font, Brushes.Black, i * slot + slot / 4, bottom + 2);
                }
            }
        }
    }

    public class Series
    {
        public string Name { get; set; }

        public SeriesChartType ChartType { get; set; }

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(object xValue, double yValue)
        {
            Add(new DataPoint(Count + 1, yValue) { AxisLabel = xValue.ToString() });
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        public string AxisLabel { get; set; } = "";
    }
}
