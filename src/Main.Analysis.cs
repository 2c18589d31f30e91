/*
 * Builds the analysis pages of the main form once a data file has been read: it fills the system
 * selector and starts six worker threads, then takes results through public callbacks that receive
 * unmanaged arrays. Each callback first re-runs itself on the UI thread through Invoke, copies the
 * buffers into managed arrays with Marshal.Copy, and turns them into chart series or table rows.
 * The system, band and data type combo boxes form a chain: each selection sets system_id or
 * band_id and refills the next box, and the data type pick calls findData with all three. Shared
 * arrays such as arr_band, str_band and str_mode, and the current modeID, tie these steps
 * together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RangeAnalyze {
    public partial class Main : Form {
        // The system (index of str_satellite_systems) of each band (index of str_band); -1: no system.
        private int[] band_system = { 0, 0, 0, 0, 0, 1, 1, 1, 5, 5, 5, 5, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 4, 3, 3, 3, 3, 2, 2, -1 };
        /// <summary>
        /// Index into str_satellite_systems of the chosen system; the band handler filters and
        /// searches bands with it, so it must be set before a band is picked.
        /// </summary>
        private int system_id;
        /// <summary>
        /// Index into str_band of the chosen band, found with system_id and passed to findData
        /// together with the data type index.
        /// </summary>
        private int band_id;

        /// <summary>
        /// Takes one letter of "GRSECJ" by system, then a two-digit number; system 1 shifts the PRN
        /// down by 37, so system 1 with PRN 40 gives "R03" and system 0 with PRN 5 gives "G05".
        /// </summary>
        private string prnLabel(int system, int prn) {
            return "GRSECJ"[system] + (system == 1 ? prn - 37 : prn).ToString("D2");
        }

        //文件读完后初始化各页面, 并启动各分析线程
        private void tableControl_Pages_Init() {
            // Callers may be off the UI thread, so the method re-enters itself through Invoke and
            // the first call returns without touching any control.
            if (this.InvokeRequired) {
                tableControlCallback cb = new tableControlCallback(tableControl_Pages_Init);
                this.Invoke(cb);
                return;
            }
            // The index-aware Where pairs each system name with the arr_system entry at the same
            // position, so only systems with a positive count are offered.
            comboBox_System.DataSource = str_satellite_systems.Where((name, i) => arr_system[i] > 0).ToList();

            // The six threads start only after the system list is filled, and each runs its getter
            // on its own with no join here.
            LockTimeThread = new Thread(get_LockTime);
            LockTimeThread.Start();
            CN0Thread = new Thread(get_CN0_Average);
            CN0Thread.Start();
            DataTableThread = new Thread(get_DataTabel);
            DataTableThread.Start();
            CPUIdleThread = new Thread(get_CPUIdle);
            CPUIdleThread.Start();
            ContinueThread = new Thread(get_Continue);
            ContinueThread.Start();
            obsNumThread = new Thread(get_obsNum);
            obsNumThread.Start();
        }

        private void comboBox_System_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox_System.SelectedItem == null) {
                return;
            }
            // The combo holds only a filtered subset, so its own index would not match
            // band_system; the position in the full str_satellite_systems array is looked up
            // instead.
            system_id = Array.IndexOf(str_satellite_systems, comboBox_System.SelectedItem);
            // Offers bands whose band_system entry is this system and whose arr_band count is
            // positive; for example system 1 can only yield bands at indices 5 to 7.
            comboBox_Band.DataSource = str_band.Where((name, i) => band_system[i] == system_id && arr_band[i] > 0).ToList();
        }

        private void comboBox_Band_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox_Band.SelectedItem == null) {
                return;
            }
            // Matching on system as well as name picks the right index when a band name occurs
            // under more than one system; First finds a match because the item came from a list
            // built with the same filter.
            band_id = Enumerable.Range(0, str_band.Length).First(i => band_system[i] == system_id && str_band[i] == (string)comboBox_Band.SelectedItem);
            // Clearing drops the data type selection to -1, so a new band needs a fresh data type
            // pick before findData runs again.
            comboBox_DataType.Items.Clear();
            comboBox_DataType.Items.AddRange(str_data_type);
        }

        private void comboBox_DataType_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips the -1 index that occurs while the list is cleared or empty.
            if (comboBox_DataType.SelectedIndex >= 0) {
                findData(system_id, band_id, comboBox_DataType.SelectedIndex);
            }
        }

        private void checkBox_SelectAll_CheckedChanged(object sender, EventArgs e) {
            for (int i = 0; i < checkedListBox_SatelliteNum.Items.Count; ++i) {
                checkedListBox_SatelliteNum.SetItemChecked(i, checkBox_SelectAll.Checked);
            }
            // Calls the visibility handler directly so the chart follows the new check states in
            // one pass.
            checkedListBox_SatelliteNum_SelectedIndexChanged(sender, e);
        }

        //显示勾选的卫星
        private void checkedListBox_SatelliteNum_SelectedIndexChanged(object sender, EventArgs e) {
            // Item i toggles series i, so list items and series must be in the same order; the
            // loop stops at whichever is shorter.
            for (int i = 0; i < checkedListBox_SatelliteNum.Items.Count && i < chart_Data.Series.Count; ++i) {
                chart_Data.Series[i].Enabled = checkedListBox_SatelliteNum.GetItemChecked(i);
            }
            chart_Data.Invalidate();
        }

        private void toolStripDropDownButton_Mode_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // modeID is the clicked item's position in the drop-down, which has to match the order
            // of str_mode and MODE.
            modeID = toolStripDropDownButton_Mode.DropDownItems.IndexOf(e.ClickedItem);
            toolStripLabel_Mode.Text = "AnalyzeMode: " + str_mode[modeID] + " ";
            // Setting Parent to null takes tabPage_obsNumDiff out of the tab control; it is shown
            // only in MODE_RANGECMPBASERANGE.
            tabPage_obsNumDiff.Parent = modeID == (int)MODE.MODE_RANGECMPBASERANGE ? tabControl_main : null;
        }

        public void AverageCN0CallBack(IntPtr averageCN0, IntPtr prnID, int bandNum, IntPtr band_prnNum, IntPtr band_ID, int gnssID) {
            // Invoke is synchronous, so the calling thread waits until the buffers have been
            // copied and drawn.
            if (this.InvokeRequired) {
                AverageCN0 averageCN0Callback = new AverageCN0(AverageCN0CallBack);
                this.Invoke(averageCN0Callback, averageCN0, prnID, bandNum, band_prnNum, band_ID, gnssID);
                return;
            }
            Chart chart;
            // Only system indices 0, 1, 3 and 4 have a C/N0 chart; any other gnssID is dropped
            // without drawing.
            switch (gnssID) {
                case 0:
                    chart = chart_CN0_GPS;
                    break;
                case 1:
                    chart = chart_CN0_GLO;
                    break;
                case 3:
                    chart = chart_CN0_GAL;
                    break;
                case 4:
                    chart = chart_CN0_BD;
                    break;
                default:
                    return;
            }
            // For each of the bandNum bands, one entry gives how many satellites follow and one
            // gives its str_band index.
            int[] prnNum = new int[bandNum];
            int[] bandID = new int[bandNum];
            Marshal.Copy(band_prnNum, prnNum, 0, bandNum);
            Marshal.Copy(band_ID, bandID, 0, bandNum);
            // The C/N0 and PRN buffers hold all bands back to back, so their length is the sum of
            // the per-band counts: prnNum {3, 2} gives 5 entries, the first 3 for bandID[0].
            int total = prnNum.Sum();
            double[] cn0 = new double[total];
            int[] prn = new int[total];
            Marshal.Copy(averageCN0, cn0, 0, total);
            Marshal.Copy(prnID, prn, 0, total);

            //每颗卫星一列, 每个频点一个系列
            List<int> prnList = prn.Distinct().OrderBy(p => p).ToList();
            // offset walks the flat buffers band by band; X is the 1-based rank of the PRN among
            // all distinct PRNs so one satellite shares a column across bands, e.g. PRNs {5, 12,
            // 3, 5, 3} put PRN 12 at x = 3.
            int offset = 0;
            for (int b = 0; b < bandNum; ++b) {
                Series series = new Series(str_band[bandID[b]]);
                series.ChartType = SeriesChartType.Column;
                for (int i = offset; i < offset + prnNum[b]; ++i) {
                    int index = series.Points.AddXY(prnList.IndexOf(prn[i]) + 1, cn0[i]);
                    series.Points[index].AxisLabel = prnLabel(gnssID, prn[i]);
                }
                offset += prnNum[b];
                chart.Series.Add(series);
            }
            chart.ChartAreas[0].AxisX.Title = str_satellite_systems[gnssID];
            // Interval 1 keeps every column's satellite label on the axis.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisY.Title = "C/N0 [dB-Hz]";
            textBox_CN0_Title.Text = str_mode[modeID];
        }

        public void BandDataTableCallBack(IntPtr snr_max, IntPtr snr_min, IntPtr snr_avg, IntPtr satelliteNum_max, IntPtr satelliteNum_min, IntPtr satelliteNum_avg) {
            if (this.InvokeRequired) {
                BandDataTable bandDataTable = new BandDataTable(BandDataTableCallBack);
                this.Invoke(bandDataTable, snr_max, snr_min, snr_avg, satelliteNum_max, satelliteNum_min, satelliteNum_avg);
                return;
            }
            // Each of the six buffers holds 30 doubles, one per str_band index; the columns array
            // reorders them to max, avg, min for both SNR and satellite count, which differs from
            // the parameter order.
            double[][] figures = new double[6][];
            IntPtr[] columns = { snr_max, snr_avg, snr_min, satelliteNum_max, satelliteNum_avg, satelliteNum_min };
            for (int c = 0; c < 6; ++c) {
                figures[c] = new double[30];
                Marshal.Copy(columns[c], figures[c], 0, 30);
            }
            // Rows are added only for bands with a positive arr_band count; SNR values get two
            // decimals, satellite maxima and minima none, and the satellite average two.
            for (int b = 0; b < 30; ++b) {
                if (arr_band[b] > 0) {
                    bandDT.Rows.Add(str_system_band[b], figures[0][b].ToString("f2"), figures[1][b].ToString("f2"), figures[2][b].ToString("f2"),
                                    figures[3][b].ToString("f0"), figures[4][b].ToString("f2"), figures[5][b].ToString("f0"));
                }
            }
            textBox_Table_Title.Text = str_mode[modeID];
            // table_all_done is set only after every row has been added, just before the status
            // reads Ready.
            table_all_done = true;
            UpdateTextBox("Ready!", "Status");
        }

        //行头显示行号
        private void dataGridView_dt_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
            // The rectangle covers only the header width; the number is 1-based, so row index 0
            // shows 1.
            Rectangle rect = new Rectangle(e.RowBounds.X, e.RowBounds.Y, dataGridView_dt.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView_dt.RowHeadersDefaultCellStyle.Font, rect,
                                  dataGridView_dt.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        public void LockTimeCallBack(IntPtr cpp_x, IntPtr cpp_y1, IntPtr cpp_y2, int len, int chID, IntPtr gnssprn_count) {
            if (this.InvokeRequired) {
                UpdateLockTime updateLockTime = new UpdateLockTime(LockTimeCallBack);
                this.Invoke(updateLockTime, cpp_x, cpp_y1, cpp_y2, len, chID, gnssprn_count);
                return;
            }
            // Each of the len entries gives a PRN with the start and end of one lock interval;
            // prnCount holds seven per-system satellite counts.
            int[] prn = new int[len];
            double[] begin = new double[len];
            double[] end = new double[len];
            int[] prnCount = new int[7];
            Marshal.Copy(cpp_x, prn, 0, len);
            Marshal.Copy(cpp_y1, begin, 0, len);
            Marshal.Copy(cpp_y2, end, 0, len);
            Marshal.Copy(gnssprn_count, prnCount, 0, 7);

            //各系统的卫星依次排行
            int row = prnCount.Take(chID).Sum();
            // Rows for system chID start after all satellites of earlier systems: with prnCount
            // {10, 8, ...} and chID 1, row is 10 and this system's PRNs fill rows 11 to 18 when
            // prnCount[1] equals its distinct PRNs.
            List<int> prnList = prn.Distinct().OrderBy(p => p).ToList();
            Series series = new Series(str_satellite_systems[chID]);
            series.ChartType = SeriesChartType.RangeBar;
            series.YValuesPerPoint = 2;
            // Each point carries two DateTime Y values, start and end, so a PRN with several lock
            // intervals gets several bars on one row.
            series.YValueType = ChartValueType.DateTime;
            for (int i = 0; i < len; ++i) {
                // Times are offsets from gpsBeginTime: beginWeek_secondNum plus the interval value
                // divided by 1000, added as seconds, so a begin of 5000 lands 5 seconds after that
                // offset.
                int index = series.Points.AddXY(row + prnList.IndexOf(prn[i]) + 1,
                                                gpsBeginTime.AddSeconds(beginWeek_secondNum + begin[i] / 1000),
                                                gpsBeginTime.AddSeconds(beginWeek_secondNum + end[i] / 1000));
                series.Points[index].AxisLabel = prnLabel(chID, prn[i]);
            }
            chart_locktime.Series.Add(series);

            locktime_xmin = 0;
            // The X range runs from 0 to the total satellite count plus one, so with 25 satellites
            // rows 1 to 25 sit inside 0 to 26.
            locktime_xmax = prnCount.Sum() + 1;
            chart_locktime.ChartAreas[0].AxisX.Minimum = locktime_xmin;
            chart_locktime.ChartAreas[0].AxisX.Maximum = locktime_xmax;
            chart_locktime.ChartAreas[0].AxisX.Interval = 1;
            chart_locktime.ChartAreas[0].AxisY.Title = "UTC Time [HH:mm:ss]";
            chart_locktime.ChartAreas[0].AxisY.LabelStyle.Format = "HH:mm:ss";
            label_LockTime_Title.Text = str_mode[modeID];
            label_LockTime_Title.Visible = true;
        }

        private void chart_locktime_GetToolTipText(object sender, ToolTipEventArgs e) {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint) {
                DataPoint point = e.HitTestResult.Series.Points[e.HitTestResult.PointIndex];
                // The chart stores DateTime Y values as OLE Automation dates, so FromOADate turns
                // the bar's two Y values back into start and end times.
                e.Text = point.AxisLabel + "\n" + DateTime.FromOADate(point.YValues[0]).ToString("HH:mm:ss") + " - " + DateTime.FromOADate(point.YValues[1]).ToString("HH:mm:ss");
            }
        }

        /// <summary>
        /// Serves charts whose X values are times; the series name is added only when that series
        /// appears in the legend.
        /// </summary>
        private void chart_GetToolTipText(object sender, ToolTipEventArgs e) {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint) {
                Series series = e.HitTestResult.Series;
                DataPoint point = series.Points[e.HitTestResult.PointIndex];
                e.Text = (series.IsVisibleInLegend ? series.Name + "\n" : "") + DateTime.FromOADate(point.XValue).ToString("HH:mm:ss") + "\n" + point.YValues[0];
            }
        }

        //右键恢复缩放
        private void chart_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                Chart chart = (Chart)sender;
                // ZoomReset(0) undoes every stored zoom level, not only the last.
                chart.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                chart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            }
        }
    }
}
