/*
 * Draws two charts from native callbacks, each delivering x and y double arrays plus, for the
 * second, a loss rate. Each callback re-enters itself on the UI thread through Invoke if needed,
 * copies the native arrays into managed ones, and turns each x value (divided by 1000) into
 * seconds added to gpsBeginTime and beginWeek_secondNum. Each chart then gets a line series and a
 * marker series over the same points, a title from str_mode[modeID], and an X range fixed by
 * gps_wis_begin and gps_wis_end. A custom legend entry carries a summary: the mean idle rate or
 * the lost rate.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RangeAnalyze
{
    public partial class Main : Form
    {
        public void CPUIdleCallBack(IntPtr cpp_x, IntPtr cpp_y, int len)
        {
            // When called from a worker thread, the same method is queued on the UI thread with
            // identical arguments and this call returns. Invoke is synchronous, so the caller
            // waits until the chart has been built.
            if (this.InvokeRequired)
            {
                UpdateCPUIdle updateCPUIdle = new UpdateCPUIdle(CPUIdleCallBack);
                this.Invoke(updateCPUIdle, cpp_x, cpp_y, len);
                return;
            }
            double[] arry_x = new double[len];
            double[] arry_y = new double[len];
            // Each native pointer must reference at least len contiguous doubles, since exactly
            // len values are copied.
            Marshal.Copy(cpp_x, arry_x, 0, len);
            Marshal.Copy(cpp_y, arry_y, 0, len);
            double CPUIdle = 0;
            DateTime[] date_arry = new DateTime[len];
            for (int i = 0; i < len; i++)
            {
                // The x values are treated as milliseconds. For example, with beginWeek_secondNum
                // = 100 and arry_x[i] = 2500, the point sits 102.5 seconds after gpsBeginTime.
                date_arry[i] = gpsBeginTime.AddSeconds(beginWeek_secondNum + arry_x[i] / 1000);
                CPUIdle += arry_y[i];
            }
            // This is the plain mean of all y samples, so samples of 80 and 90 give 85. With len
            // of 0 the division yields NaN rather than throwing.
            CPUIdle /= len;
            //表头设置
            chart_CPUIdle.Series.Add(new Series());
            chart_CPUIdle.Series[0].XValueType = ChartValueType.DateTime;
            // Series 0 and series 1 are bound to the same arrays. The FastLine series draws the
            // trace and the FastPoint series overlays a circle on each sample.
            chart_CPUIdle.Series[0].Points.DataBindXY(date_arry, arry_y);
            chart_CPUIdle.Series[0].ChartType = SeriesChartType.FastLine;
            chart_CPUIdle.Series[0].Color = Color.DarkRed;
            chart_CPUIdle.Series[0].BorderWidth = 2;
            chart_CPUIdle.Series.Add(new Series());
            chart_CPUIdle.Series[1].XValueType = ChartValueType.DateTime;
            chart_CPUIdle.Series[1].Points.DataBindXY(date_arry, arry_y);
            chart_CPUIdle.Series[1].ChartType = SeriesChartType.FastPoint;//绘制点类型
            chart_CPUIdle.Series[1].Color = Color.DarkRed;
            chart_CPUIdle.Series[1].MarkerStyle = MarkerStyle.Circle;
            chart_CPUIdle.Series[1].MarkerSize = 5;
            //标题设置
            label_CPUIdle_Title.Text = str_mode[modeID];
            label_CPUIdle_Title.Visible = true;
            //坐标刻度设定
            chart_CPUIdle.ChartAreas[0].AxisX.Title = "UTC Time [HH:mm:ss]";
            chart_CPUIdle.ChartAreas[0].AxisY.Title = "CPU Idle Rate [%]";
            chart_CPUIdle.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";//X坐标刻度显示格式
            // The X range comes from the analysis window, not from the data extent, using the same
            // millisecond-to-second conversion. ToOADate is needed because axis limits are doubles
            // even for DateTime axes.
            chart_CPUIdle.ChartAreas[0].AxisX.Minimum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_begin / 1000).ToOADate();
            chart_CPUIdle.ChartAreas[0].AxisX.Maximum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_end / 1000).ToOADate();
            chart_CPUIdle.ChartAreas[0].AxisY.Minimum = 0;
            // The Y axis is pinned to 0–100 because the values are percentages.
            chart_CPUIdle.ChartAreas[0].AxisY.Maximum = 100;
            chart_CPUIdle.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chart_CPUIdle.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chart_CPUIdle.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            // An interval of 0 lets the cursor and selection land anywhere instead of snapping to
            // fixed steps.
            chart_CPUIdle.ChartAreas[0].CursorX.Interval = 0;
            chart_CPUIdle.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;
            chart_CPUIdle.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart_CPUIdle.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;

            // Hiding both automatic entries leaves only the custom item below, which shows the
            // line and marker as one symbol.
            chart_CPUIdle.Series[0].IsVisibleInLegend = false;
            chart_CPUIdle.Series[1].IsVisibleInLegend = false;

            Legend legend1 = chart_CPUIdle.Legends[0];
            // Clearing first keeps a repeated call from stacking several summary entries.
            legend1.CustomItems.Clear();

            LegendItem legendItem = new LegendItem()
            {
                MarkerStyle = MarkerStyle.Circle,
                MarkerSize = 8,
                ImageStyle = LegendImageStyle.Line,
                Color = Color.DarkRed,
                BorderColor = Color.DarkRed,
                BorderWidth = 2
            };
            legendItem.Cells.Add(new LegendCell()
            {
                CellType = LegendCellType.SeriesSymbol,
                Alignment = ContentAlignment.MiddleLeft
            });
            legendItem.Cells.Add(new LegendCell()
            {
                CellType = LegendCellType.Text,
                Text = "CPU Idle Rate Average = " + CPUIdle.ToString("f2") + "%",
                ForeColor = Color.DarkRed,
                Alignment = ContentAlignment.MiddleLeft
            });
            legend1.CustomItems.Add(legendItem);
        }
        public void ContinueCallBack(IntPtr cpp_x, IntPtr cpp_y, int len,double lostRate)
        {
            // This uses the same UI-thread marshalling as the idle callback, also forwarding
            // lostRate.
            if (this.InvokeRequired)
            {
                UpdateContinue updateContinue = new UpdateContinue(ContinueCallBack);
                this.Invoke(updateContinue, cpp_x, cpp_y, len, lostRate);
                return;
            }
            //传输数据并显示
            double[] arry_x = new double[len];
            double[] arry_y = new double[len];
            Marshal.Copy(cpp_x, arry_x, 0, len);
            Marshal.Copy(cpp_y, arry_y, 0, len);
            DateTime[] date_arry = new DateTime[len];
            for (int i = 0; i < len; i++)
            {
                date_arry[i] = gpsBeginTime.AddSeconds(beginWeek_secondNum + arry_x[i] / 1000);
            }
            //表头设置
            chart_Continue.Series.Add(new Series());
            chart_Continue.Series[0].XValueType = ChartValueType.DateTime;
            chart_Continue.Series[0].Points.DataBindXY(date_arry, arry_y);
            chart_Continue.Series[0].ChartType = SeriesChartType.FastLine;
            chart_Continue.Series[0].Color = Color.MediumBlue;
            chart_Continue.Series[0].BorderWidth = 2;
            chart_Continue.Series.Add(new Series());
            chart_Continue.Series[1].XValueType = ChartValueType.DateTime;
            chart_Continue.Series[1].Points.DataBindXY(date_arry, arry_y);
            chart_Continue.Series[1].ChartType = SeriesChartType.FastPoint;//绘制点类型
            chart_Continue.Series[1].Color = Color.MediumBlue;
            chart_Continue.Series[1].MarkerStyle = MarkerStyle.Circle;
            chart_Continue.Series[1].MarkerSize = 5;

            //调整纵坐标
            double y_min = arry_y[0], y_max = arry_y[0];
            // This scans all samples for the extremes used to fit the Y axis to the data. Unlike
            // the idle chart, the range here is not fixed.
            for (int i = 0; i < len; i++)
            {
                if (arry_y[i] > y_max)
                    y_max = arry_y[i];
                if (arry_y[i] < y_min)
                    y_min = arry_y[i];
            }
            if (y_max != y_min)
            {
                // The range is padded by a tenth on each side, with gridlines every tenth. For
                // example, y from 10 to 30 gives a gap of 2, an axis of 8 to 32 and an interval of
                // 2.
                double y_gap = (y_max - y_min) / 10;
                double min = y_min - y_gap, max = y_max + y_gap;// 最大值与最小值的显示范围扩大10%
                chart_Continue.ChartAreas[0].AxisY.Minimum = min;
                chart_Continue.ChartAreas[0].AxisY.Maximum = max;
                chart_Continue.ChartAreas[0].AxisY.Interval = y_gap;
            }
            else
            {
                // When every sample is equal the padded range would have zero width, so a band of
                // ±1 around the value with 0.5 steps is used instead.
                chart_Continue.ChartAreas[0].AxisY.Minimum = y_min - 1;
                chart_Continue.ChartAreas[0].AxisY.Maximum = y_max + 1;
                chart_Continue.ChartAreas[0].AxisY.Interval = 0.5;
            }

            chart_Continue.ChartAreas[0].AxisX.Minimum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_begin / 1000).ToOADate();
            // The upper bound sits one second before the window end, unlike the idle chart, which
            // uses the end itself.
            chart_Continue.ChartAreas[0].AxisX.Maximum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_end / 1000 - 1).ToOADate();

            //标题设置
            label_Continue_Title.Text = str_mode[modeID];
            label_Continue_Title.Visible = true;
            //坐标刻度设定
            chart_Continue.ChartAreas[0].AxisX.Title = "UTC Time [HH:mm:ss]";
            // The axis is labelled in seconds, so the y values are shown as durations.
            chart_Continue.ChartAreas[0].AxisY.Title = "Continues [s]";
            chart_Continue.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";//X坐标刻度显示格式
            chart_Continue.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chart_Continue.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chart_Continue.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            chart_Continue.ChartAreas[0].CursorX.Interval = 0;
            chart_Continue.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;
            chart_Continue.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart_Continue.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;

            chart_Continue.Series[0].IsVisibleInLegend = false;
            chart_Continue.Series[1].IsVisibleInLegend = false;

            Legend legend1 = chart_Continue.Legends[0];
            legend1.CustomItems.Clear();
            LegendItem legendItem = new LegendItem()
            {
                MarkerStyle = MarkerStyle.Circle,
                MarkerSize = 8,
                ImageStyle = LegendImageStyle.Line,
                Color = Color.MediumBlue,
                BorderColor = Color.MediumBlue,
                BorderWidth = 2
            };
            legendItem.Cells.Add(new LegendCell()
            {
                CellType = LegendCellType.SeriesSymbol,
                Alignment = ContentAlignment.MiddleLeft
            });
            legendItem.Cells.Add(new LegendCell()
            {
                CellType = LegendCellType.Text,
                Text = "Lost Rate : " + lostRate.ToString("f2") + "%",
                ForeColor = Color.MediumBlue,
                Alignment = ContentAlignment.MiddleLeft
            });
            legend1.CustomItems.Add(legendItem);
        }
    }
}
