using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static RangeAnalyze.Tests.Log;

namespace RangeAnalyze.Tests {
    public class AnalysisTabsTests {
        private static string Bars(Series series, string label) {
            return string.Join(" ", series.Points.Where(p => p.AxisLabel == label)
                .Select(p => string.Join("-", p.YValues.Select(y => Math.Round((DateTime.FromOADate(y) - Utc(2200, 0)).TotalSeconds)))));
        }

        [Fact]
        public void LockTimeShowsEachSatellitesTrackingArcs() {
            using (Harness h = new Harness()) {
                // G05 tracked throughout; G07 lost at 12 and 13; G09's locktime drops at 13. R01 tracked on L1.
                h.Open(h.Write(Enumerable.Range(10, 6).Select(s => Record("RANGEA", 2200, s, 50, new[] {
                    Range(5, 45, s, GPS_L1), Range(5, 40, s - 5, GPS_L2C),
                    s == 12 || s == 13 ? null : Range(7, 45, s, GPS_L1),
                    Range(9, 45, s < 13 ? s : s - 13, GPS_L1), Range(38, 40, s, GLO_L1) }.Where(o => o != null).ToArray()))));

                Chart chart = h.Chart("chart_locktime");
                Series gps = chart.Series["GPS"], glonass = chart.Series["GLONASS"];
                Assert.Equal(new[] { "G05", "G07", "G09" }, gps.Points.Select(p => p.AxisLabel).Distinct());
                Assert.Equal(Utc(2200, 10).ToOADate(), gps.Points[0].YValues[0], 6);
                Assert.Equal("10-15", Bars(gps, "G05"));
                Assert.Equal("10-11 14-15", Bars(gps, "G07"));
                Assert.Equal("10-12 13-15", Bars(gps, "G09"));
                Assert.Equal("10-15", Bars(glonass, "R01"));
                Assert.Equal(new[] { 1.0, 2, 3 }, gps.Points.Select(p => p.XValue).Distinct());
                Assert.Equal(4, glonass.Points.Single().XValue);
                Assert.Equal(5, chart.ChartAreas[0].AxisX.Maximum);
            }
        }

        [Fact]
        public void Cn0AverageAndTableShowThePerBandFigures() {
            using (Harness h = new Harness()) {
                h.Open(h.Write(new[] {
                    Record("RANGEA", 2200, 10, 50, Range(5, 40, 1, GPS_L1), Range(12, 30, 1, GPS_L1), Range(5, 36, 1, GPS_L2C), Range(19, 33, 1, BDS_B1I)),
                    Record("RANGEA", 2200, 11, 50, Range(5, 44, 2, GPS_L1), Range(12, 31, 2, GPS_L1), Range(19, 35, 2, BDS_B1I)),
                    Record("RANGEA", 2200, 12, 50, Range(5, 45, 3, GPS_L1), Range(5, 38, 3, GPS_L2C), Range(12, 36, 3, GPS_L2C)),
                }));

                Chart gps = h.Chart("chart_CN0_GPS");
                Assert.Equal(new[] { "L1 C/A", "L2C" }, gps.Series.Select(s => s.Name));
                Assert.Equal(new[] { "G05", "G12" }, gps.Series["L1 C/A"].Points.Select(p => p.AxisLabel));
                Assert.Equal(new[] { 43, 30.5 }, gps.Series["L1 C/A"].Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 37.0, 36 }, gps.Series["L2C"].Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 1.0, 2 }, gps.Series["L2C"].Points.Select(p => p.XValue));
                Assert.Equal(34, h.Chart("chart_CN0_BD").Series["B1I"].Points.Single().YValues[0]);
                Assert.Empty(h.Chart("chart_CN0_GAL").Series);

                DataTable table = h.Get<DataTable>("bandDT");
                Assert.Equal(new[] {
                    "GPS-L1 C/A 45.00 38.00 30.00 2 1.67 1",
                    "GPS-L2C 38.00 36.67 36.00 2 1.50 1",
                    "BD-B1I 35.00 34.00 33.00 1 1.00 1" }, table.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                Assert.True(h.Get<bool>("table_all_done"));

                // The row number painted inside the second row's header.
                DataGridView grid = h.Get<DataGridView>("dataGridView_dt");
                Rectangle header = grid.GetRowDisplayRectangle(1, false);
                using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height)) {
                    grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                    Assert.Contains(Enumerable.Range(header.Top + 3, header.Height - 6).SelectMany(y => Enumerable.Range(3, grid.RowHeadersWidth - 6)
                        .Select(x => bitmap.GetPixel(x, y))), pixel => pixel.GetBrightness() < 0.3);
                }
            }
        }

        [Fact]
        public void CpuIdleContinueAndObsNumChartTheRecords() {
            using (Harness h = new Harness()) {
                // 1 Hz from 100 to 111 without 104 and 108; G05 has two signals, G07 no code lock.
                h.Open(h.Write(Enumerable.Range(100, 12).Where(s => s != 104 && s != 108).Select(s => Record("RANGEA", 2200, s, s - 50,
                    Range(5, 45, 1, GPS_L1), Range(5, 40, 1, GPS_L2C), Range(7, 45, 1, GPS_L1 & ~0x1000u), Range(9, 45, 1, GPS_L1)))));

                Chart cont = h.Chart("chart_Continue");
                Assert.Equal(new[] { 1.0, 1, 1, 2, 1, 1, 2, 1, 1 }, cont.Series[0].Points.Select(p => p.YValues[0]));
                Assert.Equal("Lost Rate : 16.67%", cont.Legends[0].CustomItems[0].Cells[1].Text);

                Chart cpu = h.Chart("chart_CPUIdle");
                Assert.Equal(new[] { 50.0, 51, 52, 53, 55, 56, 57, 59, 60, 61 }, cpu.Series[0].Points.Select(p => p.YValues[0]));
                Assert.Equal(Utc(2200, 105).ToOADate(), cpu.Series[0].Points[4].XValue, 6);
                Assert.Equal("CPU Idle Rate Average = 55.40%", cpu.Legends[0].CustomItems[0].Cells[1].Text);

                Chart obs = h.Chart("chart_obsNum");
                Assert.Equal(new[] { 4.0, 3, 3 }, new[] { 0, 2, 4 }.Select(s => obs.Series[s].Points[0].YValues[0]));
                Assert.Equal(new[] { "ObsNum, Average = 4.00", "ValidObsNum, Average = 3.00", "SatNum, Average = 3.00" },
                             obs.Legends[0].CustomItems.Select(i => i.Cells[1].Text));
            }
        }
    }
}
