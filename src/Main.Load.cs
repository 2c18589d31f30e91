/*
 * Receives the native analysis results through registered callbacks and turns them into the form's
 * status text, progress bar and charts. Loading the form first checks the machine's hardware UUID
 * against a fixed list, and any other machine must pass a license file deadline check. It then
 * sets up the band table, resets the controls and hands the callback delegates to native code.
 * Opening a file clears the form and stops any running worker threads before a new thread starts
 * the native analysis. That analysis later calls back with the observation-count differences,
 * which are copied into managed arrays and plotted.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Management;

/*-----------------------------
-- Class    名:Main
-- Function 描述:主窗口类
-----------------------------*/
namespace RangeAnalyze
{
    public partial class Main : Form
    {
        /// <summary>
        /// Native code can call this from its own thread, so the call is re-posted to the UI thread
        /// with Invoke, and the else branch does all the work there. The four pointers must each
        /// point at len values: doubles for cpp_x, which holds millisecond times within the week
        /// starting at gps_beginweek, and ints for the three difference arrays. The code reads
        /// x[0], so it expects len of at least 1. Series 0–5 are indexed by position, so
        /// chart_obsNumDiff must have no series on entry; ClearForms empties it before each new
        /// analysis thread starts.
        /// </summary>
        public void ObsNumDiffCallback(int cmp_flag, int gps_beginweek, IntPtr cpp_x, IntPtr cpp_obsNumDiff, IntPtr cpp_validObsNumDiff, IntPtr cpp_satNumDiff, int len)
        {
            if (this.InvokeRequired)
            {
                UpdateObsNumDiff dlg_ObsNumDiffCallback = new UpdateObsNumDiff(ObsNumDiffCallback);
                this.Invoke(dlg_ObsNumDiffCallback, new object[] { cmp_flag, gps_beginweek, cpp_x, cpp_obsNumDiff, cpp_validObsNumDiff, cpp_satNumDiff, len });
            }
            else
            {
                // The analysis is finished at this point, so the status is reset and the progress
                // bar is set to full and hidden, since a second argument of 0 hides it.
                UpdateTextBox("Ready!", "Status");
                UpdateProgressBar(100, 0);
                // A cmp_flag of -1 means the file lacked one of the two record types compared. The
                // code then marks table_all_done so the table state counts as finished, and plots
                // nothing.
                if (cmp_flag == -1)
                {
                    UpdateProgressBar(0, 0);
                    MessageBox.Show("The file does not contain both RANGEA and BASERANGEA information!");
                    table_all_done = true;
                    return;
                }
                double[] x = new double[len];
                int[] obsNumDiff = new int[len];
                int[] validObsNumDiff = new int[len];
                int[] satNumDiff = new int[len];

                //拷贝内存上的数据到托管内存
                Marshal.Copy(cpp_x, x, 0, len);
                Marshal.Copy(cpp_obsNumDiff, obsNumDiff, 0, len);
                Marshal.Copy(cpp_validObsNumDiff, validObsNumDiff, 0, len);
                Marshal.Copy(cpp_satNumDiff, satNumDiff, 0, len);
                // Sets the start of the GPS week in seconds from gpsBeginTime, less leapSecond.
                // With week 2100 that is 2100 × 604800 = 1,270,080,000 seconds before the
                // leapSecond shift. The product is an int, so it stays in range only for weeks
                // below about 3550.
                beginWeek_secondNum = gps_beginweek * 604800 - leapSecond;
                beginWeek_DateTime = gpsBeginTime.AddSeconds(beginWeek_secondNum);
                // The first and last times are taken as the data's time span, so the arrays are
                // expected in ascending time order.
                gps_wis_begin = (int)x[0];
                gps_wis_end = (long)x[len - 1];
                // gps_wis_begin and gps_wis_end are whole numbers, so dividing by 1000 drops the
                // milliseconds. For example, 345600750 ms becomes 345600 s.
                int t_gps_s_begin = beginWeek_secondNum + gps_wis_begin / 1000;
                int t_gps_s_end = (int)(beginWeek_secondNum + gps_wis_end / 1000);
                // Machines not on the UUID list must also have data that starts on or before the
                // license deadline. The data's start date, taken at midnight, is compared with the
                // deadline that CheckLicense set. TimeSpan.Days rounds toward zero, so the program
                // exits only when the deadline falls a whole day or more before that date.
                if (!whitelist)
                {
                    TimeSpan ts = deadline - DateTime.Parse(gpsBeginTime.AddSeconds(t_gps_s_begin).ToString("yyyy-MM-dd"));
                    if (ts.Days < 0)
                    {
                        MessageBox.Show("Sorry, your software trial period has ended (" + deadline.ToString("yyyy-MM-dd") + "), the program will exit!", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        Environment.Exit(0);
                    }
                }
                string logInfo_check = "Time : " + gpsBeginTime.AddSeconds(t_gps_s_begin).ToString() + " - " + gpsBeginTime.AddSeconds(t_gps_s_end).ToString() + "; Total: " + len.ToString() + " items";
                UpdateTextBox(logInfo_check, "logInfo");

                // The averages are summed as doubles, so the integer differences are not rounded
                // before the division.
                double obsNumDiffAvg = .0, validobsNumDiffAvg = .0, satNumDiffAvg = .0;
                DateTime[] DT_x = new DateTime[len];
                for (int i = 0; i < len; ++i)
                {
                    // Unlike the axis limits, each point keeps its fractional seconds because it
                    // divides by 1000.0. For example, 345600750 ms is plotted at 345600.75 s.
                    DT_x[i] = gpsBeginTime.AddSeconds(beginWeek_secondNum + x[i] / 1000.0);
                    obsNumDiffAvg += obsNumDiff[i];
                    validobsNumDiffAvg += validObsNumDiff[i];
                    satNumDiffAvg += satNumDiff[i];
                }
                // This is a plain mean over all len samples. It goes into the legend text with two
                // decimals.
                obsNumDiffAvg /= len;
                validobsNumDiffAvg /= len;
                satNumDiffAvg /= len;

                Color color_ObsNumDiff = Color.MediumBlue;
                Color color_validObsNumDiff = Color.DarkRed;
                Color color_satNumDiff = Color.DarkGreen;

                // Each of the three data sets is added twice in the same color, first as a
                // FastLine of width 2 and then as FastPoint circle markers. Series 0/1 hold
                // obsNumDiff, 2/3 hold validObsNumDiff and 4/5 hold satNumDiff.
                chart_obsNumDiff.Series.Add(new Series());
                chart_obsNumDiff.Series[0].XValueType = ChartValueType.DateTime;//X轴上的类型格式，ChartValueType.DateTime时间格式
                chart_obsNumDiff.Series[0].Points.DataBindXY(DT_x, obsNumDiff);
                chart_obsNumDiff.Series[0].ChartType = SeriesChartType.FastLine;
                chart_obsNumDiff.Series[0].Color = color_ObsNumDiff;
                chart_obsNumDiff.Series[0].BorderWidth = 2;

                chart_obsNumDiff.Series.Add(new Series());
                chart_obsNumDiff.Series[1].XValueType = ChartValueType.DateTime;//X轴上的类型格式，ChartValueType.DateTime时间格式
                chart_obsNumDiff.Series[1].Points.DataBindXY(DT_x, obsNumDiff);
                chart_obsNumDiff.Series[1].ChartType = SeriesChartType.FastPoint;
                chart_obsNumDiff.Series[1].Color = color_ObsNumDiff;
                chart_obsNumDiff.Series[1].MarkerStyle = MarkerStyle.Circle;
                chart_obsNumDiff.Series[1].MarkerSize = 5;

                chart_obsNumDiff.Series.Add(new Series());
                chart_obsNumDiff.Series[2].XValueType = ChartValueType.DateTime;//X轴上的类型格式，ChartValueType.DateTime时间格式
                chart_obsNumDiff.Series[2].Points.DataBindXY(DT_x, validObsNumDiff);
                chart_obsNumDiff.Series[2].ChartType = SeriesChartType.FastLine;
                chart_obsNumDiff.Series[2].Color = color_validObsNumDiff;
                chart_obsNumDiff.Series[2].BorderWidth = 2;

                chart_obsNumDiff.Series.Add(new Series());
                chart_obsNumDiff.Series[3].XValueType = ChartValueType.DateTime;//X轴上的类型格式，ChartValueType.DateTime时间格式
                chart_obsNumDiff.Series[3].Points.DataBindXY(DT_x, validObsNumDiff);
                chart_obsNumDiff.Series[3].ChartType = SeriesChartType.FastPoint;
                chart_obsNumDiff.Series[3].Color = color_validObsNumDiff;
                chart_obsNumDiff.Series[3].MarkerStyle = MarkerStyle.Circle;
                chart_obsNumDiff.Series[3].MarkerSize = 5;

                chart_obsNumDiff.Series.Add(new Series());
                chart_obsNumDiff.Series[4].XValueType = ChartValueType.DateTime;//X轴上的类型格式，ChartValueType.DateTime时间格式
                chart_obsNumDiff.Series[4].Points.DataBindXY(DT_x, satNumDiff);
                chart_obsNumDiff.Series[4].ChartType = SeriesChartType.FastLine;
                chart_obsNumDiff.Series[4].Color = color_satNumDiff;
                chart_obsNumDiff.Series[4].BorderWidth = 2;

                chart_obsNumDiff.Series.Add(new Series());
                chart_obsNumDiff.Series[5].XValueType = ChartValueType.DateTime;//X轴上的类型格式，ChartValueType.DateTime时间格式
                chart_obsNumDiff.Series[5].Points.DataBindXY(DT_x, satNumDiff);
                chart_obsNumDiff.Series[5].ChartType = SeriesChartType.FastPoint;
                chart_obsNumDiff.Series[5].Color = color_satNumDiff;
                chart_obsNumDiff.Series[5].MarkerStyle = MarkerStyle.Circle;
                chart_obsNumDiff.Series[5].MarkerSize = 5;

                // The title comes from str_mode indexed by the same modeID that startAnalyze
                // passed to openFile.
                label_obsNumDiff_Title.Text = str_mode[modeID];
                label_obsNumDiff_Title.Visible = true;
                chart_obsNumDiff.ChartAreas[0].AxisX.Title = "UTC Time [HH:mm:ss]";
                chart_obsNumDiff.ChartAreas[0].AxisY.Title = "obs Number Difference ( BaseRange - Range )";
                chart_obsNumDiff.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";//设置X坐标显示格式
                // The axis limits use the truncated whole-second start and end times. The last
                // point can therefore sit up to 999 ms past the maximum: with an end of 345600750
                // ms, the maximum is 345600 s and the point is at 345600.75 s.
                chart_obsNumDiff.ChartAreas[0].AxisX.Minimum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_begin / 1000).ToOADate();//x轴坐标范围起始值
                chart_obsNumDiff.ChartAreas[0].AxisX.Maximum = gpsBeginTime.AddSeconds(beginWeek_secondNum + gps_wis_end / 1000).ToOADate();
                chart_obsNumDiff.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;//网格线设为点线
                chart_obsNumDiff.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;

                chart_obsNumDiff.ChartAreas[0].AxisX.ScaleView.Zoomable = true;//允许X轴放大缩小
                // Zoom is enabled on X only. With a cursor interval of 0, the chart picks the step
                // from the zoom level.
                chart_obsNumDiff.ChartAreas[0].CursorX.Interval = 0;//当Interval设置为0时图表根据放大比例自动设置Interval不会导致鼠标虚线消失
                chart_obsNumDiff.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;//DateTimeIntervalType.Seconds当缩放到秒级时，精确到小时和分钟。
                chart_obsNumDiff.ChartAreas[0].CursorX.IsUserEnabled = true;                                         //开始设置
                chart_obsNumDiff.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;                                //开始设置

                // All six series are hidden from the legend. Three custom items stand in for them,
                // one per data set, so each line/point pair shows as a single entry.
                chart_obsNumDiff.Series[0].IsVisibleInLegend = false;
                chart_obsNumDiff.Series[1].IsVisibleInLegend = false;
                chart_obsNumDiff.Series[2].IsVisibleInLegend = false;
                chart_obsNumDiff.Series[3].IsVisibleInLegend = false;
                chart_obsNumDiff.Series[4].IsVisibleInLegend = false;
                chart_obsNumDiff.Series[5].IsVisibleInLegend = false;

                Legend legend = chart_obsNumDiff.Legends[0];

                // The legend is reused across loaded files, so its custom items are cleared first
                // to avoid stacking entries from an earlier file.
                legend.CustomItems.Clear();

                // Each custom item is made of two cells: a symbol drawn from the item's line and
                // circle settings, and text in the same color with that set's average.
                LegendItem item = new LegendItem();
                item.MarkerStyle = MarkerStyle.Circle;
                item.MarkerSize = 8;
                item.ImageStyle = LegendImageStyle.Line;
                item.Color = color_ObsNumDiff;
                item.BorderColor = color_ObsNumDiff; item.BorderWidth = 2;
                item.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol, Alignment = ContentAlignment.MiddleLeft });
                item.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "ObsNumDiff,Average=" + obsNumDiffAvg.ToString("f2"), ForeColor = color_ObsNumDiff, Alignment = ContentAlignment.MiddleLeft });
                legend.CustomItems.Add(item);

                LegendItem item1 = new LegendItem();
                item1.MarkerStyle = MarkerStyle.Circle;
                item1.MarkerSize = 8;
                item1.ImageStyle = LegendImageStyle.Line;
                item1.Color = color_validObsNumDiff;
                item1.BorderColor = color_validObsNumDiff; item1.BorderWidth = 2;
                item1.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol, Alignment = ContentAlignment.MiddleLeft });
                item1.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "ValidObsNumDiff,Average=" + validobsNumDiffAvg.ToString("f2"), ForeColor = color_validObsNumDiff, Alignment = ContentAlignment.MiddleLeft });
                legend.CustomItems.Add(item1);

                LegendItem item2 = new LegendItem();
                item2.MarkerStyle = MarkerStyle.Circle;
                item2.MarkerSize = 8;
                item2.ImageStyle = LegendImageStyle.Line;
                item2.Color = color_satNumDiff;
                item2.BorderColor = color_satNumDiff; item2.BorderWidth = 2;
                item2.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol, Alignment = ContentAlignment.MiddleLeft });
                item2.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "SatNumDiff,Average=" + satNumDiffAvg.ToString("f2"), ForeColor = color_satNumDiff, Alignment = ContentAlignment.MiddleLeft });
                legend.CustomItems.Add(item2);
            }
        }

        /// <summary>
        /// Like the other callbacks, this marshals to the UI thread when needed. The name selects
        /// the target control: "filePath", "logInfo" or "Status". Any other name changes nothing.
        /// </summary>
        private void UpdateTextBox(string str, string name)
        {
            if (this.InvokeRequired)
            {
                textBoxCallback cb = new textBoxCallback(UpdateTextBox);
                this.Invoke(cb, new object[] { str, name });
                return;
            }
            if ("filePath" == name)
            {
                textBox_filePath.Text = str;
            }
            else if ("logInfo" == name)
            {
                textBox_logInfo.Text = str;
            }
            else if ("Status" == name)
            {
                toolStripLabel_Status.Text = str;
            }
        }

        /// <summary>
        /// The value must be in the progress bar's Minimum–Maximum range. A visible value of 0
        /// hides the bar and any other value shows it. The method is also handed to native code as
        /// the progress callback.
        /// </summary>
        public void UpdateProgressBar(int val, int visible)
        {
            if (this.InvokeRequired)
            {
                ProgressBarCallback cb = new ProgressBarCallback(UpdateProgressBar);
                this.Invoke(cb, new object[] { val, visible });
                return;
            }
            toolStripProgressBar.Value = val;
            if (visible == 0) { toolStripProgressBar.Visible = false; }
            else { toolStripProgressBar.Visible = true; }
        }

        /// <summary>
        /// Each delegate is stored in a field before its pointer goes to setCallbackFunc. This
        /// keeps the delegates reachable for the garbage collector while native code may still call
        /// them. The argument order must match the native function's parameter order.
        /// </summary>
        private void SendCBFuncToCpp()
        {
            funptr_loginfo = LogInfoCallBack;
            funptr_UpdateIntData = UpdateIntDataCallBack;
            funptr_UpdateDoubleData = UpdateDoubleDataCallBack;
            funptr_UpdatePrgBar = UpdateProgressBar;
            funptr_averageCN0 = AverageCN0CallBack;
            funptr_banddatatable = BandDataTableCallBack;
            funptr_locktime = LockTimeCallBack;
            funptr_cpuidle = CPUIdleCallBack;
            funptr_continue = ContinueCallBack;
            funptr_obsNum = ObsNumCallback;
            funptr_obsNumDiff = ObsNumDiffCallback;
            setCallbackFunc(funptr_loginfo, funptr_UpdatePrgBar,
                             funptr_UpdateIntData, funptr_UpdateDoubleData,
                             funptr_averageCN0, funptr_banddatatable, funptr_locktime,
                             funptr_cpuidle, funptr_continue, funptr_obsNum, funptr_obsNumDiff);
        }
        /// <summary>
        /// Runs before each analysis and once at load. It empties every chart and the band table,
        /// resets the selectors, hides the chart titles and stops any worker thread still running
        /// from an earlier file.
        /// </summary>
        private void ClearForms()
        {
            //每一次点击打开文件，清理界面控件
            chart_Data.Series.Clear();
            chart_locktime.Series.Clear();
            chart_CN0_GPS.Series.Clear();
            chart_CN0_BD.Series.Clear();
            chart_CN0_GAL.Series.Clear();
            chart_CN0_GLO.Series.Clear();
            chart_CPUIdle.Series.Clear();
            chart_Continue.Series.Clear();
            chart_obsNum.Series.Clear();
            chart_obsNumDiff.Series.Clear();

            bandDT.Rows.Clear();

            // The handlers are detached while the data sources and items are reset, because those
            // changes can raise SelectedIndexChanged or CheckedChanged. The handlers are attached
            // again afterwards, so each is subscribed only once.
            comboBox_System.SelectedIndexChanged -= new EventHandler(comboBox_System_SelectedIndexChanged);
            comboBox_Band.SelectedIndexChanged -= new EventHandler(comboBox_Band_SelectedIndexChanged);
            comboBox_DataType.SelectedIndexChanged -= new EventHandler(comboBox_DataType_SelectedIndexChanged);
            checkBox_SelectAll.CheckedChanged -= new EventHandler(checkBox_SelectAll_CheckedChanged);

            comboBox_System.DataSource = null;
            comboBox_Band.DataSource = null;
            comboBox_DataType.Items.Clear();

            checkedListBox_SatelliteNum.Items.Clear();
            checkBox_SelectAll.Checked = false;

            comboBox_System.SelectedIndexChanged += new EventHandler(comboBox_System_SelectedIndexChanged);
            comboBox_Band.SelectedIndexChanged += new EventHandler(comboBox_Band_SelectedIndexChanged);
            comboBox_DataType.SelectedIndexChanged += new EventHandler(comboBox_DataType_SelectedIndexChanged);
            checkBox_SelectAll.CheckedChanged += new EventHandler(checkBox_SelectAll_CheckedChanged);

            label_Data_Title.Visible = false;
            label_LockTime_Title.Visible = false;
            label_CPUIdle_Title.Visible = false;
            label_Continue_Title.Visible = false;
            label_obsNum_Title.Visible = false;
            label_obsNumDiff_Title.Visible = false;
            textBox_CN0_Title.Text = "";
            textBox_Table_Title.Text = "";

            // Each worker thread goes through the same steps: if it is still alive, it is aborted
            // and then polled every 50 ms until it has ended. The caller is blocked until then, so
            // no old thread can write to the controls just cleared. A thread that was never
            // created (null) or has already finished is skipped.
            if (analyzeThread != null)
            {
                if (analyzeThread.IsAlive)
                {
                    analyzeThread.Abort();
                    while (analyzeThread.IsAlive)
                    {
                        Thread.Sleep(50);
                    }
                }
            }

            if (LockTimeThread != null)
            {
                if (LockTimeThread.IsAlive)
                {
                    LockTimeThread.Abort();
                    while (LockTimeThread.IsAlive)
                    {
                        Thread.Sleep(50);
                    }
                }
            }

            if (CN0Thread != null)
            {
                if (CN0Thread.IsAlive)
                {
                    CN0Thread.Abort();
                    while (CN0Thread.IsAlive)
                    {
                        Thread.Sleep(50);
                    }
                }
            }

            if (DataTableThread != null)
            {
                if (DataTableThread.IsAlive)
                {
                    DataTableThread.Abort();
                    while (DataTableThread.IsAlive)
                    {
                        Thread.Sleep(50);
                    }
                }
            }
            if (CPUIdleThread != null)
            {
                if (CPUIdleThread.IsAlive)
                {
                    CPUIdleThread.Abort();
                    while (CPUIdleThread.IsAlive)
                    {
                        Thread.Sleep(50);
                    }
                }
            }
            if (ContinueThread != null)
            {
                if (ContinueThread.IsAlive)
                {
                    ContinueThread.Abort();
                    while (ContinueThread.IsAlive)
                    {
                        Thread.Sleep(50);
                    }
                }
            }
            if (obsNumThread != null)
            {
                if (obsNumThread.IsAlive)
                {
                    obsNumThread.Abort();
                    while (obsNumThread.IsAlive)
                    {
                        Thread.Sleep(50);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once from Main_Load. Repeating it would add the bandDT columns a second time.
        /// </summary>
        private void InitForms()
        {
            // Setting Parent to null removes this tab page from its tab control, so the difference
            // chart is not shown.
            tabPage_obsNumDiff.Parent = null;
            bandDT.Columns.Add("System-Signal");
            bandDT.Columns.Add("C/N0.max");
            bandDT.Columns.Add("C/N0.avg");
            bandDT.Columns.Add("C/N0.min");
            bandDT.Columns.Add("Satellite Num.max");
            bandDT.Columns.Add("Satellite Num.avg");
            bandDT.Columns.Add("Satellite Num.min");
            // The grid is bound to bandDT, so rows that other callbacks add to bandDT appear
            // without further code. The columns exist only after this binding, so the sizing and
            // alignment loop must come after it.
            dataGridView_dt.DataSource = bandDT;
            dataGridView_dt.ReadOnly = true;
            foreach (DataGridViewColumn column in dataGridView_dt.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            dataGridView_dt.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_dt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_dt.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//数据左对齐
            dataGridView_dt.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridView_dt.RowsDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);

        }

        /// <summary>
        /// Queries WMI for Win32_ComputerSystemProduct and returns the UUID of the last object
        /// found, or null if the query returns none.
        /// </summary>
        private string getUUID()
        {
            string uuid = null;
            using (ManagementObjectSearcher search = new ManagementObjectSearcher(new SelectQuery("select * from Win32_ComputerSystemProduct")))
            {
                foreach (ManagementBaseObject modObj in search.Get())
                {
                    using (modObj)
                    {
                        uuid = modObj["UUID"].ToString();
                    }
                }
            }
            return uuid;
        }

        /// <summary>
        /// Fills uuid_hashtable with the listed UUIDs as keys and reports whether this machine's
        /// UUID is one of them. Only the keys matter for the lookup.
        /// </summary>
        private bool isWhiteList()
        {
            uuid_hashtable.Add("99ADC9CC-2D6E-11B2-A85C-A716B19FABFE", 0);
            uuid_hashtable.Add("5990D34C-2A5E-11B2-A85C-9891A1FB6886", 1);
            uuid_hashtable.Add("4C4C4544-0034-5410-8053-B5C04F4D3033", 2);
            uuid_hashtable.Add("45E0184C-26BE-11B2-A85C-8106EC97C4BB", 3);
            uuid_hashtable.Add("B9348BCC-3346-11B2-A85C-F642D4ED2A26", 4);
            uuid_hashtable.Add("4C4C4544-0034-5910-8037-C7C04F425832", 5);
            uuid_hashtable.Add("4C4C4544-0054-3110-8056-B4C04F4D3633", 6);
            uuid_hashtable.Add("4C4C4544-0050-4E10-8037-C2C04F4A5933", 7);
            uuid_hashtable.Add("CF21144C-3007-11B2-A85C-C6549F4733BA", 8);
            uuid_hashtable.Add("78C7A04C-2E64-11B2-A85C-B99C9DCE4DD2", 9);

            return uuid_hashtable.Contains(getUUID());
        }

        /// <summary>
        /// Reads only the first line of license.lic in the program's base directory. licenseCalc
        /// fills a week number and a second count through its ref arguments and returns false on
        /// failure. A missing file, an empty file or a failed parse each shows a message and ends
        /// the process, whichever button is pressed.
        /// </summary>
        private void CheckLicense()
        {
            string LicenseFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.lic");
            if (File.Exists(LicenseFilePath))
            {
                string[] licenseRaw = File.ReadAllLines(LicenseFilePath);
                if (licenseRaw.Length != 0)
                {
                    string license = licenseRaw[0];
                    int beginWeek = 0;
                    int beginWeek_secondNum = 0;
                    if (licenseCalc(license, ref beginWeek, ref beginWeek_secondNum))
                    {
                        // The deadline is built the same way as the week start in
                        // ObsNumDiffCallback: week × 604800, plus the seconds, minus leapSecond,
                        // counted from gpsBeginTime. For example, week 2100 with 0 seconds gives
                        // 1,270,080,000 − leapSecond.
                        beginWeek_secondNum = beginWeek * 604800 + beginWeek_secondNum - leapSecond;
                        deadline = gpsBeginTime.AddSeconds(beginWeek_secondNum);
                        // Today is parsed from its date string, so it is midnight of the current
                        // day. The program exits only when the deadline is a whole day or more
                        // before that midnight, as TimeSpan.Days rounds toward zero.
                        TimeSpan ts = deadline - DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                        if (ts.Days < 0)
                        {
                            MessageBox.Show("Sorry, your software trial period has ended (" + deadline.ToString("yyyy-MM-dd") + "), the program will exit!", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            Environment.Exit(0);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to read license.lic, the program will exit!", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        Environment.Exit(0);
                    }
                }
                else
                {
                    MessageBox.Show("Failed to read license.lic, the program will exit!", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    Environment.Exit(0);
                }
            }
            else
            {
                MessageBox.Show("There is no license.lic, the program will exit!", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// The order matters. whitelist must be set before CheckLicense is skipped or run, and
        /// ObsNumDiffCallback reads it later. InitForms builds the table before ClearForms resets
        /// the controls. The callbacks are registered last, before any file can be opened.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            this.Text = softwareName + version;

            UpdateTextBox("Ready!", "Status");
            toolStripProgressBar.Visible = false;

            whitelist = isWhiteList();

            if (!whitelist)//非白名单
            {
                //试用
                CheckLicense();
            }


            InitForms();
            ClearForms();
            SendCBFuncToCpp();
        }
        //启动C++接口环视文件线程的方法
        public void startAnalyze()
        {
            openFile(filePath, modeID);
        }
        private void button_openfile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.Title = "打开";
                fileDialog.Multiselect = false;//单选
                fileDialog.Filter = "All files(*.*)|*.*|log files(*.log)|*.log|txt files(*.txt)|*.txt|ASCII Log files(*.ASC)|*.ASC";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Both completion flags are reset before the new run; ObsNumDiffCallback can
                    // set table_all_done again.
                    table_all_done = false;
                    table_data_done = false;
                    filePath = fileDialog.FileName;
                    UpdateTextBox(filePath, "filePath");
                    toolTip_filePath.SetToolTip(textBox_filePath, filePath);//显示filePath字符串全名
                    UpdateTextBox("Loading file...", "Status");
                    UpdateTextBox("", "logInfo");
                    // ClearForms aborts and waits for the previous analyzeThread. Only after that
                    // is the field replaced by a new thread, so at most one analysis runs at a
                    // time.
                    ClearForms();
                    analyzeThread = new Thread(startAnalyze);
                    analyzeThread.Start();//开启一个线程
                }
            }
        }
    }
}
