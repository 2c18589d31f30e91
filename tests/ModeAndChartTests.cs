using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static RangeAnalyze.Tests.Log;

namespace RangeAnalyze.Tests {
    public class ModeAndChartTests {
        private static void ChooseMode(Harness h, string item) {
            h.Get<ToolStripMenuItem>(item).PerformClick();
        }

        [Fact]
        public void TheModeMenuChoosesWhichRecordsAreAnalysed() {
            using (Harness h = new Harness()) {
                TabControl tabs = h.Get<TabControl>("tabControl_main");
                ChooseMode(h, "OBSVMA");
                Assert.Equal("AnalyzeMode: OBSVMA ", h.Get<ToolStripLabel>("toolStripLabel_Mode").Text);
                Assert.DoesNotContain(h.Get<TabPage>("tabPage_obsNumDiff"), tabs.TabPages.Cast<TabPage>());

                h.Open(h.Write(new[] {
                    Record("RANGEA", 2200, 9, 50, Range(5, 45, 1, GPS_L1)),
                    Record("OBSVMA", 2200, 10, 50, Obsv(5, 45, 1, GPS_L1), Obsv(6, 45, 1, GPS_L1)) }));
                Assert.EndsWith("Total: 1 items", h.Get<TextBox>("textBox_logInfo").Text);
                Assert.Equal("OBSVMA", h.Get<Label>("label_CPUIdle_Title").Text);

                ChooseMode(h, "RANGECMPBASE");
                Assert.Contains(h.Get<TabPage>("tabPage_obsNumDiff"), tabs.TabPages.Cast<TabPage>());
                ChooseMode(h, "RANGEA");
                Assert.DoesNotContain(h.Get<TabPage>("tabPage_obsNumDiff"), tabs.TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void RangeCmpBaseRangeChartsTheDifferencesOfSharedEpochs() {
            using (Harness h = new Harness()) {
                ChooseMode(h, "RANGECMPBASE");
                h.Open(h.Write(new[] {
                    Record("RANGEA", 2200, 10, 50, Range(5, 45, 1, GPS_L1), Range(7, 45, 1, GPS_L1 & ~0x400u)),
                    Record("BASERANGEA", 2200, 10, 50, Range(5, 45, 1, GPS_L1), Range(5, 45, 1, GPS_L2C), Range(7, 45, 1, GPS_L1), Range(9, 45, 1, GPS_L1)),
                    Record("BASERANGEA", 2200, 11, 50, Range(5, 45, 1, GPS_L1)),
                    Record("RANGEA", 2200, 12, 50, Range(5, 45, 1, GPS_L1), Range(7, 45, 1, GPS_L1)),
                    Record("BASERANGEA", 2200, 12, 50, Range(5, 45, 1, GPS_L1)),
                }));

                Chart chart = h.Chart("chart_obsNumDiff");
                Assert.Equal(new[] { 10.0, 12 }, chart.Series[0].Points.Select(p => Math.Round((DateTime.FromOADate(p.XValue) - Utc(2200, 0)).TotalSeconds)));
                Assert.Equal(new[] { "2 -1", "3 -1", "1 -1" }, new[] { 0, 2, 4 }.Select(s => string.Join(" ", chart.Series[s].Points.Select(p => p.YValues[0]))));
                Assert.Equal("ObsNumDiff,Average=0.50", chart.Legends[0].CustomItems[0].Cells[1].Text);
                Assert.EndsWith("Total: 2 items", h.Get<TextBox>("textBox_logInfo").Text);

                Assert.Equal("The file does not contain both RANGEA and BASERANGEA information!",
                             h.OpenExpectingMessage(h.Write(new[] { Record("RANGEA", 2200, 10, 50, Range(5, 45, 1, GPS_L1)) })));
            }
        }

        private static string Hover(Chart chart, Series series, int index) {
            DataPoint point = series.Points[index];
            Axis x = chart.ChartAreas[0].AxisX, y = chart.ChartAreas[0].AxisY;
            bool bar = series.ChartType == SeriesChartType.RangeBar;
            int px = (int)(bar ? y.ValueToPixelPosition((point.YValues[0] + point.YValues[1]) / 2) : x.ValueToPixelPosition(point.XValue));
            int py = (int)(bar ? x.ValueToPixelPosition(point.XValue) : y.ValueToPixelPosition(point.YValues[0]));
            string text = null;
            chart.GetToolTipText += (sender, e) => text = e.Text;
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, px, py, 0) });
            return text;
        }

        [Fact]
        public void HoveringAPointShowsItsValueAndARightClickResetsTheZoom() {
            using (Harness h = new Harness()) {
                h.Open(h.Write(Enumerable.Range(100, 3).Select(s => Record("RANGEA", 2200, s, 40 + s,
                    Range(5, 45, s, GPS_L1), Range(7, 30 + s / 10.0, s, GPS_L1)))));
                h.Get<ComboBox>("comboBox_DataType").SelectedItem = "C/N0";

                Chart data = h.Chart("chart_Data");
                Assert.Equal("G07\n" + Utc(2200, 101).ToString("HH:mm:ss") + "\n40.1", Hover(data, data.Series[1], 1));
                Chart cpu = h.Chart("chart_CPUIdle");
                Assert.Equal(Utc(2200, 102).ToString("HH:mm:ss") + "\n142", Hover(cpu, cpu.Series[1], 2));
                Chart locktime = h.Chart("chart_locktime");
                Assert.Equal("G07\n" + Utc(2200, 100).ToString("HH:mm:ss") + " - " + Utc(2200, 102).ToString("HH:mm:ss"),
                             Hover(locktime, locktime.Series[0], 1));

                foreach (Axis axis in new[] { data.ChartAreas[0].AxisX, data.ChartAreas[0].AxisY }) {
                    axis.ScaleView.Zoom(1, 2);
                }
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(data, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0) });
                Assert.False(data.ChartAreas[0].AxisX.ScaleView.IsZoomed || data.ChartAreas[0].AxisY.ScaleView.IsZoomed);
            }
        }
    }
}
