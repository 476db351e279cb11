/*
 * Checks that a DTGXYPlot on a form drives the ChartControl it holds as its first child, reading
 * series from it and axis ranges from private ChartAxis fields.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace DTM500.Tests
{
    public class XYPlotTests
    {
        /// <summary>
        /// Reads a private double field by name; an unknown name makes GetField return null, so the
        /// call throws.
        /// </summary>
        private static double Field(ChartAxis axis, string name)
        {
            return (double)typeof(ChartAxis).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(axis);
        }

        [Fact]
        public void TheAxesFollowTheCurvesAndTheYAxisKeepsZero()
        {
            Install.Use();
            using (Form form = new Form())
            {
                DTGXYPlot plot = new DTGXYPlot();
                form.Controls.Add(plot);
                int curve = plot.AddCurve("Qv");
                plot.AddYAxis("m/s", 45, 55, 1, Color.Black, true, Color.White);
                plot.DrawCurve(curve, 10, 40);
                plot.DrawCurve(curve, 20, 60);
                // A repeated point; the count of 2 below shows it is not stored.
                plot.DrawCurve(curve, 20, 60);
                ChartControl chart = (ChartControl)plot.Controls[0];
                form.Show();
                chart.Refresh();

                Assert.Equal(2, chart.Series[curve].Points.Count);
                // AddYAxis asked for 45 to 55 and the data span 40 to 60, yet the range is 0 to
                // 60: zero is kept.
                Assert.Equal(new[] { 0.0, 60.0 }, new[] { Field(chart.PrimaryYAxis, "vmin"), Field(chart.PrimaryYAxis, "vmax") });
                Assert.Equal(new[] { 10.0, 20.0 }, new[] { Field(chart.PrimaryXAxis, "vmin"), Field(chart.PrimaryXAxis, "vmax") });
            }
        }

        [Fact]
        public void TheHistogramSwitchTurnsTheCurveIntoColumns()
        {
            Install.Use();
            using (Form form = new Form())
            {
                DTGXYPlot plot = new DTGXYPlot();
                form.Controls.Add(plot);
                int curve = plot.AddCurve("Qv");
                plot.Histogram = true;
                // Histogram is set after AddCurve, so the switch changes an existing series.
                Assert.Equal(ChartSeriesType.Column, ((ChartControl)plot.Controls[0]).Series[curve].Type);
            }
        }
    }
}
