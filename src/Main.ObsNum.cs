/*
 * Draws three per-epoch count series (observations, valid observations, satellites) from native
 * code onto the chart_obsNum chart. ObsNumCallback receives four unmanaged arrays of equal length.
 * It first moves itself onto the UI thread, then copies the arrays into managed memory and turns
 * each x value into a timestamp. It then sums the counts for averages, adds a line series and a
 * marker series for each metric, and sets up the time axis, zooming and a custom legend showing
 * each average.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RangeAnalyze
{
    public partial class Main : Form
    {
        public void ObsNumCallback(IntPtr cpp_x, IntPtr cpp_obsNum, IntPtr cpp_validObsNum, IntPtr cpp_satNum, int len)
        {
            // Native code may call this from a worker thread. Invoke blocks until the UI thread
            // has run the same method with the same arguments, so the native caller does not
            // return before the copies below are made.
            if (this.InvokeRequired)
            {
                UpdateObsNum d = new UpdateObsNum(ObsNumCallback);
                this.Invoke(d, new object[] { cpp_x, cpp_obsNum, cpp_validObsNum, cpp_satNum, len }); //修改界面元素用this.Invoke(), 同步调用
                return;
            }
            // All four native buffers are read with the same len, so each must hold at least len
            // elements.
            double[] x = new double[len];
            int[] obsNum = new int[len];
            int[] validObsNum = new int[len];
            int[] satNum = new int[len];
            Marshal.Copy(cpp_x, x, 0, len);
            Marshal.Copy(cpp_obsNum, obsNum, 0, len);
            Marshal.Copy(cpp_validObsNum, validObsNum, 0, len);
            Marshal.Copy(cpp_satNum, satNum, 0, len);

            // Sums for the legend averages. If len is 0, the double division below gives 0/0 =
            // NaN, and the legend shows "NaN".
            double obsNum_average = 0;
            double validObsNum_average = 0;
            double satNum_average = 0;

            DateTime[] dt = new DateTime[len];
            for (int i = 0; i < len; i++)
            {
                // x is added as thousandths of a second. For example, x = 1500 lands 1.5 s after
                // gpsBeginTime plus beginWeek_secondNum seconds.
                dt[i] = gpsBeginTime.AddSeconds(beginWeek_secondNum + x[i] / 1000);
                obsNum_average += obsNum[i];
                validObsNum_average += validObsNum[i];
                satNum_average += satNum[i];
            }
            // Worked example: obsNum {10, 12, 14} sums to 36, and 36/3 = 12, shown as "12.00" by
            // the "f2" format.
            obsNum_average /= len;
            validObsNum_average /= len;
            satNum_average /= len;

            Color color_obsNum = Color.MediumBlue;
            Color color_validObsNum = Color.DarkRed;
            Color color_satNum = Color.DarkGreen;
            // Each metric gets two series on the same data and colour: a FastLine for the trace
            // and a FastPoint with circle markers for the samples. The indices 0 to 5 address the
            // series added here only if the chart held no series before this call.
            chart_obsNum.Series.Add(new Series()); //添加空数据
            chart_obsNum.Series[0].XValueType = ChartValueType.DateTime;
            chart_obsNum.Series[0].Points.DataBindXY(dt, obsNum);
            chart_obsNum.Series[0].ChartType = SeriesChartType.FastLine;
            chart_obsNum.Series[0].Color = color_obsNum;
            chart_obsNum.Series[0].BorderWidth = 2;

            chart_obsNum.Series.Add(new Series()); //添加空数据
            chart_obsNum.Series[1].XValueType = ChartValueType.DateTime;
            chart_obsNum.Series[1].Points.DataBindXY(dt, obsNum);
            chart_obsNum.Series[1].ChartType = SeriesChartType.FastPoint;
            chart_obsNum.Series[1].Color = color_obsNum;
            chart_obsNum.Series[1].MarkerStyle = MarkerStyle.Circle;
            chart_obsNum.Series[1].MarkerSize = 5;

            chart_obsNum.Series.Add(new Series()); //添加空数据
            chart_obsNum.Series[2].XValueType = ChartValueType.DateTime;
            chart_obsNum.Series[2].Points.DataBindXY(dt, validObsNum);
            chart_obsNum.Series[2].ChartType = SeriesChartType.FastLine;
            chart_obsNum.Series[2].Color = color_validObsNum;
            chart_obsNum.Series[2].BorderWidth = 2;

            chart_obsNum.Series.Add(new Series()); //添加空数据
            chart_obsNum.Series[3].XValueType = ChartValueType.DateTime;
            chart_obsNum.Series[3].Points.DataBindXY(dt, validObsNum);
            chart_obsNum.Series[3].ChartType = SeriesChartType.FastPoint;
            chart_obsNum.Series[3].Color = color_validObsNum;
            chart_obsNum.Series[3].MarkerStyle = MarkerStyle.Circle;
            chart_obsNum.Series[3].MarkerSize = 5;

            chart_obsNum.Series.Add(new Series()); //添加空数据
            chart_obsNum.Series[4].XValueType = ChartValueType.DateTime;
            chart_obsNum.Series[4].Points.DataBindXY(dt, satNum);
            chart_obsNum.Series[4].ChartType = SeriesChartType.FastLine;
            chart_obsNum.Series[4].Color = color_satNum;
            chart_obsNum.Series[4].BorderWidth = 2;

            chart_obsNum.Series.Add(new Series()); //添加空数据
            chart_obsNum.Series[5].XValueType = ChartValueType.DateTime;
            chart_obsNum.Series[5].Points.DataBindXY(dt, satNum);
            chart_obsNum.Series[5].ChartType = SeriesChartType.FastPoint;
            chart_obsNum.Series[5].Color = color_satNum;
            chart_obsNum.Series[5].MarkerStyle = MarkerStyle.Circle;
            chart_obsNum.Series[5].MarkerSize = 5;

            // The title text is picked from str_mode by the current modeID.
            label_obsNum_Title.Text = str_mode[modeID];
            label_obsNum_Title.Visible = true;

            chart_obsNum.ChartAreas[0].AxisX.Title = "UTC Time [HH:mm:ss]"; // 设置X轴标题
            chart_obsNum.ChartAreas[0].AxisY.Title = "obs Number";
            chart_obsNum.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
            // The X range is fixed to the gps_wis_begin and gps_wis_end window using the same time
            // base as the data. ToOADate is needed because DateTime X values are stored as OLE
            // Automation dates.
            chart_obsNum.ChartAreas[0].AxisX.Minimum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_begin / 1000).ToOADate();
            chart_obsNum.ChartAreas[0].AxisX.Maximum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_end / 1000).ToOADate();
            chart_obsNum.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chart_obsNum.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chart_obsNum.ChartAreas[0].AxisX.ScaleView.Zoomable = true; //可缩放
            // With interval 0 the cursor and selection do not snap to fixed steps, so the user can
            // drag-select any span to zoom.
            chart_obsNum.ChartAreas[0].CursorX.Interval = 0; 
            chart_obsNum.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;
            chart_obsNum.ChartAreas[0].CursorX.IsUserEnabled = true; 
            chart_obsNum.ChartAreas[0].CursorX.IsUserSelectionEnabled = true; 

            // The six generated series are hidden from the legend. Otherwise each metric would
            // appear twice with default names, and the custom items below replace them.
            chart_obsNum.Series[0].IsVisibleInLegend = false;
            chart_obsNum.Series[1].IsVisibleInLegend = false;
            chart_obsNum.Series[2].IsVisibleInLegend = false;
            chart_obsNum.Series[3].IsVisibleInLegend = false;
            chart_obsNum.Series[4].IsVisibleInLegend = false;
            chart_obsNum.Series[5].IsVisibleInLegend = false;

            Legend aLegend_obsNum = chart_obsNum.Legends[0];
            // Clearing first means only the three items built here are shown on the legend.
            aLegend_obsNum.CustomItems.Clear();
            // Each legend item combines a line image with a circle marker, matching the
            // line-plus-points pair drawn for that metric. The text cell carries the average
            // computed above.
            LegendItem aLegendItem_1 = new LegendItem { MarkerStyle = MarkerStyle.Circle, MarkerSize = 8, ImageStyle = LegendImageStyle.Line, Color = color_obsNum, BorderColor = color_obsNum, BorderWidth = 2 };
            aLegendItem_1.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol, Alignment = ContentAlignment.MiddleLeft });
            aLegendItem_1.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "ObsNum, Average = " + obsNum_average.ToString("f2"), ForeColor = color_obsNum, Alignment = ContentAlignment.MiddleLeft });
            aLegend_obsNum.CustomItems.Add(aLegendItem_1);
            LegendItem aLegendItem_2 = new LegendItem { MarkerStyle = MarkerStyle.Circle, MarkerSize = 8, ImageStyle = LegendImageStyle.Line, Color = color_validObsNum, BorderColor = color_validObsNum, BorderWidth = 2 };
            aLegendItem_2.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol, Alignment = ContentAlignment.MiddleLeft });
            aLegendItem_2.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "ValidObsNum, Average = " + validObsNum_average.ToString("f2"), ForeColor = color_validObsNum, Alignment = ContentAlignment.MiddleLeft });
            aLegend_obsNum.CustomItems.Add(aLegendItem_2);
            LegendItem aLegendItem_3 = new LegendItem { MarkerStyle = MarkerStyle.Circle, MarkerSize = 8, ImageStyle = LegendImageStyle.Line, Color = color_satNum, BorderColor = color_satNum, BorderWidth = 2 };
            aLegendItem_3.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol, Alignment = ContentAlignment.MiddleLeft });
            aLegendItem_3.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "SatNum, Average = " + satNum_average.ToString("f2"), ForeColor = color_satNum, Alignment = ContentAlignment.MiddleLeft });
            aLegend_obsNum.CustomItems.Add(aLegendItem_3);
        }

    }
}
