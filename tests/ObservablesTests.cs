using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static RangeAnalyze.Tests.Log;

namespace RangeAnalyze.Tests {
    public class ObservablesTests {
        private static string[] Epochs(string name, System.Func<int, double, double, uint, double, string> observation) {
            return Enumerable.Range(0, 3).Select(i => Record(name, 2200, 100 + i, 50,
                observation(5, 45, i, GPS_L1, 100 + i), observation(12, 40, i, GPS_L1, 100 + i),
                observation(5, 38, i, GPS_L2C, 100 + i), observation(19, 35, i, BDS_B1I, 100 + i))).ToArray();
        }

        private static string[] Items(ComboBox box) {
            return box.Items.Cast<object>().Select(box.GetItemText).ToArray();
        }

        [Theory]
        [InlineData("RANGEA", 0)]
        [InlineData("OBSVMA", 3)]
        public void OpeningALogFillsTheBoxesAndChartsTheChosenType(string name, int mode) {
            using (Harness h = new Harness()) {
                h.Set("modeID", mode);
                h.Open(h.Write(Epochs(name, mode == 0 ? (System.Func<int, double, double, uint, double, string>)Range : Obsv)));

                Assert.Equal("Time : " + Utc(2200, 100) + " - " + Utc(2200, 102) + "; Total: 3 items", h.Get<TextBox>("textBox_logInfo").Text);
                Assert.Equal(new[] { "GPS", "BDS" }, Items(h.Get<ComboBox>("comboBox_System")));
                Assert.Equal(new[] { "L1 C/A", "L2C" }, Items(h.Get<ComboBox>("comboBox_Band")));

                h.Get<ComboBox>("comboBox_DataType").SelectedItem = "PSR";
                Chart chart = h.Chart("chart_Data");
                Assert.Equal(new[] { "G05", "G12" }, chart.Series.Select(s => s.Name));
                Assert.Equal(new[] { Psr(12, 100), Psr(12, 101), Psr(12, 102) }, chart.Series[1].Points.Select(p => p.YValues[0]));
                Assert.Equal(Utc(2200, 101).ToOADate(), chart.Series[1].Points[1].XValue, 6);

                h.Get<ComboBox>("comboBox_System").SelectedItem = "BDS";
                Assert.Equal(new[] { "B1I" }, Items(h.Get<ComboBox>("comboBox_Band")));
                h.Get<ComboBox>("comboBox_DataType").SelectedItem = "MiniSecond";
                Assert.Equal(new[] { 100000.0, 101000, 102000 }, chart.Series.Single().Points.Select(p => p.YValues[0]));
                Assert.Equal("C19", chart.Series.Single().Name);
            }
        }

        [Fact]
        public void OnlyWholeRecordsOfTheModeAreRead() {
            using (Harness h = new Harness()) {
                h.Open(h.Write(new[] {
                    Record("RANGEA", 2200, 10, 50, Range(5, 45, 1, GPS_L1)),
                    Record("RANGEHA", 2200, 11, 50, Range(6, 45, 1, GPS_L1)),
                    Record("RANGEAX", 2200, 12, 50, Range(7, 45, 1, GPS_L1)),
                    Record("RANGEA", 2200, 13, 50, Range(5, 45, 1, GPS_L1), Range(8, 45, 1, GLO_L1)).Replace(";2,", ";3,"),
                    Record("RANGEA", 2200, 14, 50, Range(5, 45, 1, GPS_L1), Range(45, 45, 1, GLO_L1)),
                }));

                Assert.EndsWith("Total: 2 items", h.Get<TextBox>("textBox_logInfo").Text);
                Assert.Equal(new[] { "GPS", "GLONASS" }, Items(h.Get<ComboBox>("comboBox_System")));
                h.Get<ComboBox>("comboBox_System").SelectedItem = "GLONASS";
                Assert.Equal(new[] { "L1" }, Items(h.Get<ComboBox>("comboBox_Band")));
                h.Get<ComboBox>("comboBox_DataType").SelectedItem = "C/N0";
                Assert.Equal(new object[] { "R08" }, h.Get<CheckedListBox>("checkedListBox_SatelliteNum").Items.Cast<object>());
            }
        }

        [Fact]
        public void ThePrnListAndSelectAllShowAndHideSatellites() {
            using (Harness h = new Harness()) {
                h.Open(h.Write(Epochs("RANGEA", Range)));
                h.Get<ComboBox>("comboBox_DataType").SelectedItem = "C/N0";
                Chart chart = h.Chart("chart_Data");
                CheckedListBox list = h.Get<CheckedListBox>("checkedListBox_SatelliteNum");

                list.SetItemChecked(0, false);
                list.SelectedIndex = 0;
                Assert.Equal(new[] { false, true }, chart.Series.Select(s => s.Enabled));

                h.Get<CheckBox>("checkBox_SelectAll").Checked = false;
                Assert.Equal(new[] { false, false }, chart.Series.Select(s => s.Enabled));
                h.Get<CheckBox>("checkBox_SelectAll").Checked = true;
                Assert.Equal(new[] { true, true }, chart.Series.Select(s => s.Enabled));
            }
        }

        [Fact]
        public void OpeningAFileWhileTheLastIsStillReadStopsTheLastRead() {
            using (Harness h = new Harness())
            using (ManualResetEvent done = new ManualResetEvent(false)) {
                IntPtr handle = h.Form.Handle;   // a shown window: the callbacks Invoke onto this thread
                h.Set("filePath", h.Write(Epochs("RANGEA", Range)));
                Thread last = new Thread(h.Form.startAnalyze);
                h.Set("analyzeThread", last);
                last.Start();
                Assert.True(SpinWait.SpinUntil(() => (last.ThreadState & ThreadState.WaitSleepJoin) != 0, 10000));   // blocked in Invoke
                Thread ui = Thread.CurrentThread;
                new Thread(() => { if (!done.WaitOne(10000)) ui.Interrupt(); }) { IsBackground = true }.Start();

                h.Open(h.Write(new[] { Record("RANGEA", 2200, 10, 50, Range(5, 45, 1, GPS_L1)) }));
                done.Set();
                Assert.False(last.IsAlive);
                Assert.EndsWith("Total: 1 items", h.Get<TextBox>("textBox_logInfo").Text);
            }
        }

        [Fact]
        public void OpenErrorsAreShown() {
            using (Harness h = new Harness()) {
                Assert.Equal("The file does not contain RANGEA information！",
                             h.OpenExpectingMessage(h.Write(new[] { Record("RANGEHA", 2200, 10, 50, Range(5, 45, 1, GPS_L1)) })));
                Assert.Equal("Failed to open file. Error Code: 2", h.OpenExpectingMessage("/nonexistent/range.log"));
            }
        }
    }
}
