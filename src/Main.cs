/*
 * Reads a satellite receiver log through native functions and plots what the native side hands
 * back. The native library calls back into this form. LogInfoCallBack receives the open result,
 * the week and millisecond span of the log, and the per-system and per-band counts.
 * UpdateIntDataCallBack and UpdateDoubleDataCallBack receive flat per-satellite arrays, turn their
 * times into UTC DateTime values, plot one point series per satellite and refill the satellite
 * check list. LogInfoCallBack must run first, because the data callbacks rebuild times from the
 * beginWeek_secondNum it stores.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using System.Threading;
using System.Data;

namespace RangeAnalyze {
    public partial class Main : Form {
        private string softwareName = "Lorvirix RangeAnalyze ";
        private string version = "v1.35";
        /// <summary>
        /// Indexes str_mode for the chart label and the "does not contain" message, so it must stay
        /// in the range 0 to 6.
        /// </summary>
        private int modeID;
        /// <summary>
        /// Counts the entries of str_mode. It is also the number of per-system counts that
        /// LogInfoCallBack copies into arr_system, whose length is likewise 7.
        /// </summary>
        private const int MODE_NUM = 7;
        private string[] str_mode = { "RANGEA", "RANGEHA", "BASERANGEA", "OBSVMA", "OBSVHA", "OBSVBASEA", "RANGE CMP BASERANGE" };

        private System.Collections.Hashtable uuid_hashtable = new System.Collections.Hashtable();
        /// <summary>
        /// LogInfoCallBack compares deadline against the calendar day of the log's first epoch;
        /// when whitelist is true that comparison is skipped entirely.
        /// </summary>
        private DateTime deadline;
        private Boolean whitelist;

        //回调函数声明
        private LogInfo funptr_loginfo;
        /// <summary>
        /// These delegates are handed to native code through setCallbackFunc. Keeping them in
        /// fields keeps them referenced, so the garbage collector cannot reclaim them while the
        /// native side may still call them.
        /// </summary>
        private UpdateData funptr_UpdateIntData;
        private UpdateData funptr_UpdateDoubleData;
        private ProgressBarCallback funptr_UpdatePrgBar;
        private AverageCN0 funptr_averageCN0;
        private BandDataTable funptr_banddatatable;
        private UpdateLockTime funptr_locktime;
        private UpdateCPUIdle funptr_cpuidle;
        private UpdateContinue funptr_continue;
        private UpdateObsNum funptr_obsNum;
        private UpdateObsNumDiff funptr_obsNumDiff;

        //线程声明
        private Thread analyzeThread;
        private Thread LockTimeThread;
        private Thread CN0Thread;
        private Thread DataTableThread;
        private Thread CPUIdleThread;
        private Thread ContinueThread;
        private Thread obsNumThread;

        /// <summary>
        /// Completion flags. On every failed-open branch LogInfoCallBack sets table_all_done to
        /// true. Each data callback sets table_data_done only after the chart and the satellite
        /// list have been rebuilt.
        /// </summary>
        private bool table_all_done;
        private bool table_data_done;
        private int locktime_xmin;
        private int locktime_xmax;

        /// <summary>
        /// GPS-to-UTC offset in seconds. It is subtracted from every GPS time so that the log line
        /// and the chart axes show UTC.
        /// </summary>
        private int leapSecond = 18;
        private string filePath = "";

        /// <summary>
        /// The lengths must match the Marshal.Copy counts in LogInfoCallBack, which are 7 and 30.
        /// The native buffers must therefore hold at least that many ints each.
        /// </summary>
        private int[] arr_system = new int[7];
        private int[] arr_band = new int[30];

        /// <summary>
        /// This order matches the system_id switch in the data callbacks: 0 is GPS/G, 1 GLONASS/R,
        /// 2 SBAS/S, 3 Galileo/E, 4 BDS/C and 5 QZSS/J.
        /// </summary>
        private string[] str_satellite_systems = { "GPS", "GLONASS", "SBAS", "Galileo", "BDS", "QZSS" };
        /// <summary>
        /// Holds 30 labels, the same count as arr_band and str_system_band.
        /// </summary>
        private string[] str_band = { "L1 C/A", "L2P", "L2C", "L5", "L1C", "L1", "L2", "L3",
                                      "Q1CA", "Q2C", "Q5", "Q1C",
                                      "B1I", "B2I", "B3I", "B1Q", "B2Q", "B3Q", "BD3B1C", "BD3B2A","B1","B2","BD3B2B",
                                      "E1", "E5A", "E5B", "E6C",
                                      "L1 C/A", "L5(I)", "BAND_RESERVERD" };
        private string[] str_system_band = { "GPS-L1 C/A", "GPS-L2P", "GPS-L2C", "GPS-L5", "GPS-L1C",
                                             "GLO-L1", "GLO-L2", "GLO-L3",
                                             "QZSS-Q1CA", "QZSS-Q2C", "QZSS-Q5", "QZSS-Q1C",
                                             "BD-B1I", "BD-B2I", "BD-B3I", "BD-B1Q", "BD-B2Q", "BD-B3Q", "BD-BD3B1C", "BD-BD3B2A", "BD-B1", "BD-B2", "BD-BD3B2B",
                                             "GAL-E1", "GAL-E5A", "GAL-E5B", "GAL-E6C",
                                             "SBAS-L1 C/A", "SBAS-L5(I)", "BAND_RESERVERD" };
        /// <summary>
        /// The data callbacks index this array by type_id to title the Y axis, so a type_id outside
        /// 0 to 9 would throw.
        /// </summary>
        private string[] str_data_type = { "Time", "Week", "MiniSecond", "ADR", "ADR_std", "C/N0", "DOPP", "LockTime", "PSR", "PSR_std" };

        DataTable bandDT = new DataTable();
        /// <summary>
        /// GPS time origin. Every displayed time is built by adding a second count to this value.
        /// </summary>
        private DateTime gpsBeginTime = new DateTime(1980, 01, 06, 00, 00, 00);
        /// <summary>
        /// gps_wis_begin keeps the first epoch's millisecond-of-week. gps_wis_end counts
        /// milliseconds from the start of the first week, so it keeps increasing across week
        /// boundaries.
        /// </summary>
        private int gps_wis_begin;
        private long gps_wis_end;
        /// <summary>
        /// Seconds from the GPS origin to the start of the log's first week, already shifted to
        /// UTC. The data callbacks add their millisecond offsets to this value.
        /// </summary>
        private int beginWeek_secondNum;
        private DateTime beginWeek_DateTime;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox_top;
        private TextBox textBox_logInfo;
        private TextBox textBox_filePath;
        private Button button_openfile;
        private TabControl tabControl_main;
        private TabPage tabPage_Data;
        private TabPage tabPage_Lock;
        private SplitContainer splitContainer_Data;
        private TabPage tabPage_CN0;
        private TabPage tabPage_DataTable;
        private GroupBox groupBox_Options;
        private ComboBox comboBox_DataType;
        private Label label_DataType;
        private ComboBox comboBox_Band;
        private Label label_Band;
        private ComboBox comboBox_System;
        private Label label_System;
        private CheckBox checkBox_SelectAll;
        private CheckedListBox checkedListBox_SatelliteNum;
        private DataGridView dataGridView_dt;
        private Chart chart_CN0_GPS;
        private Chart chart_CN0_BD;
        private Chart chart_Data;
        private Chart chart_CN0_GLO;
        private TableLayoutPanel tableLayoutPanel_CN0;
        private Chart chart_CN0_GAL;
        private Chart chart_locktime;
        private TabPage tabPage_CPUIdle;
        private Chart chart_CPUIdle;
        private TabPage tabPage_Continue;
        private Chart chart_Continue;
        private Label label_CPUIdle_Title;
        private TableLayoutPanel tableLayoutPanel_main;
        private Label label_Continue_Title;
        private TabPage tabPage_obsNum;
        private Chart chart_obsNum;
        private Label label_LockTime_Title;
        private Label label_Data_Title;
        private Label label_obsNum_Title;
        private TextBox textBox_Table_Title;
        private SplitContainer splitContainer_Table;
        private SplitContainer splitContainer_CN0;
        private TextBox textBox_CN0_Title;
        private ToolStrip toolStrip_bottom;
        private ToolStripLabel toolStripLabel_Status;
        private ToolStripProgressBar toolStripProgressBar;
        private ToolStripSplitButton toolStripDropDownButton_Mode;
        private ToolStripMenuItem RANGEA;
        private ToolStripMenuItem RANGEHA;
        private ToolStripMenuItem BASERANGEA;
        private ToolStripMenuItem OBSVMA;
        private ToolStripMenuItem OBSVHA;
        private ToolStripMenuItem OBSVBASEA;
        private ToolStripLabel toolStripLabel_Mode;
        private ToolStripLabel toolStripLabel_Tip;
        private ToolStripMenuItem RANGECMPBASE;
        private TabPage tabPage_obsNumDiff;
        private Label label_obsNumDiff_Title;
        private Chart chart_obsNumDiff;
        private ToolTip toolTip_filePath;
        private GroupBox groupBox_PRN;

        //=================================================DLL接口=========================================
        [DllImport("System.Buffers.dll", EntryPoint = "licenseCalc", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool licenseCalc(string str, ref int deadline_week, ref int deadline_sow);
        /// <summary>
        /// Takes the path and the current modeID and returns nothing. The open status reaches the
        /// form afterwards as the openFile_flag of LogInfoCallBack.
        /// </summary>
        [DllImport("System.Buffers.dll", EntryPoint = "openFile", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void openFile(string str, int modeID);
        [DllImport("System.Buffers.dll", EntryPoint = "findData", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void findData(int system_id, int band_id, int type_id);
        [DllImport("System.Buffers.dll", EntryPoint = "get_CN0_Average", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void get_CN0_Average();

        [DllImport("System.Buffers.dll", EntryPoint = "get_DataTabel", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void get_DataTabel();
        [DllImport("System.Buffers.dll", EntryPoint = "get_LockTime", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void get_LockTime();
        [DllImport("System.Buffers.dll", EntryPoint = "get_CPUIdle", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void get_CPUIdle();
        [DllImport("System.Buffers.dll", EntryPoint = "get_Continue", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void get_Continue();
        [DllImport("System.Buffers.dll", EntryPoint = "get_obsNum", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern void get_obsNum();

        /// <summary>
        /// All eleven delegates are positional. The int and double data callbacks share the
        /// UpdateData type, so swapping those two arguments would still compile while routing data
        /// to the wrong handler.
        /// </summary>
        [DllImport("System.Buffers.dll", EntryPoint = "setCallbackFunc", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public static extern void setCallbackFunc(LogInfo funptr_loginfo,
                                                 ProgressBarCallback funptr_UpdatePrgBar,
                                                 UpdateData funptr_UpdateData_i,
                                                 UpdateData funptr_UpdateData_d,
                                                 AverageCN0 funptr_averageCN0,
                                                 BandDataTable funptr_banddatatable,
                                                 UpdateLockTime funptr_locktime,
                                                 UpdateCPUIdle funptr_cpuidle,
                                                 UpdateContinue funptr_continue,
                                                 UpdateObsNum funptr_obsNum,
                                                 UpdateObsNumDiff funptr_obsNumDiff);

        /// <summary>
        /// StartPosition is set before InitializeComponent, so any value the designer code assigns
        /// still takes precedence.
        /// </summary>
        public Main() {
            StartPosition = FormStartPosition.CenterScreen;
            InitializeComponent();
        }

        //=================================================回调函数=========================================
        #region 回调函数
        public int LogInfoCallBack(int openFile_flag, int gps_weeks_s, int gps_weeks_e, int gps_wis_s, int gps_wis_e, int rows, IntPtr system_count, IntPtr band_count) {
            // A flag of 0 means the log was opened. A flag of -1 means the selected mode's records
            // are absent, 13 is reported as an occupied or permission-denied file, and any other
            // value is shown as a raw error code.
            if (openFile_flag == 0) {
                // Example: for week 2000, the value is 2000 * 604800 - 18 = 1209599982 seconds
                // after the GPS origin.
                beginWeek_secondNum = gps_weeks_s * 604800 - leapSecond;
                beginWeek_DateTime = gpsBeginTime.AddSeconds(beginWeek_secondNum);
                gps_wis_begin = gps_wis_s;
                // The L suffix keeps this product in long arithmetic. Example: a span of 4 weeks
                // gives 2419200000, which is already above int.MaxValue of 2147483647.
                gps_wis_end = (gps_weeks_e - gps_weeks_s) * 604800000L + gps_wis_e;
                // Adding 500 before the integer division rounds milliseconds to the nearest
                // second. Example: 1499 ms becomes 1 and 1500 ms becomes 2.
                var gps_seconds_begin = (gps_weeks_s * 604800 + (gps_wis_s + 500) / 1000 - leapSecond);
                var gps_seconds_end = (gps_weeks_e * 604800 + (gps_wis_e + 500) / 1000 - leapSecond);
                string str_logInfo;
                if (!whitelist) {
                    // Formatting to "yyyy-MM-dd" and parsing back drops the time of day, so
                    // ts.Days counts whole days from the log's first day to the deadline.
                    TimeSpan ts = deadline - DateTime.Parse(gpsBeginTime.AddSeconds(gps_seconds_begin).ToString("yyyy-MM-dd"));
                    if (ts.Days < 0) {
                        // The program exits whichever button is pressed, because the dialog result
                        // is not read.
                        MessageBox.Show("Sorry, your software trial period has ended (" + deadline.ToString("yyyy-MM-dd") + "), the program will exit!", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        // exit the program   
                        System.Environment.Exit(0);
                    }
                }
                str_logInfo = "Time : " + gpsBeginTime.AddSeconds(gps_seconds_begin).ToString() + " - " + gpsBeginTime.AddSeconds(gps_seconds_end).ToString() + "; Total: " + rows + " items";
                UpdateTextBox("Analyze file...", "Status");
                UpdateTextBox(str_logInfo, "logInfo");
                // The native pointers are copied into managed arrays here. They are not kept, so
                // the native memory is not needed after this call.
                Marshal.Copy(system_count, arr_system, 0, MODE_NUM);
                Marshal.Copy(band_count, arr_band, 0, 30);
                // The tab pages are built only after arr_system and arr_band are filled, so their
                // setup can rely on the new counts.
                tableControl_Pages_Init();
            } else if (openFile_flag == -1) {
                UpdateTextBox("Ready!", "Status");
                UpdateProgressBar(0, 0);
                // The message names the mode that was requested through modeID.
                MessageBox.Show("The file does not contain " + str_mode[modeID] + " information！");
                table_all_done = true;
            } else if (openFile_flag == 13) {
                UpdateTextBox("Ready!", "Status");
                UpdateProgressBar(0, 0);
                MessageBox.Show("Failed to open file because it is occupied or permission denied！");
                table_all_done = true;
            } else {
                UpdateTextBox("Ready!", "Status");
                UpdateProgressBar(0, 0);
                MessageBox.Show("Failed to open file. Error Code: " + openFile_flag);
                table_all_done = true;
            }
            // The callback returns 0 on every branch, including the failure branches, so the
            // status never reaches the native side through the return value.
            return 0;
        }
        public int UpdateIntDataCallBack(IntPtr time,
                                      IntPtr data,
                                      IntPtr prn_index,
                                      IntPtr prn_rangeNum,
                                      int prnNum, int system_id, int type_id) {
            // The native arrays are flat, with each satellite's samples stored one after another.
            // prn_rangeNum gives how many samples belong to each satellite, in the same order as
            // prn_index.
            int[] prnIndex = new int[prnNum];
            int[] prnRangeNum = new int[prnNum];
            Marshal.Copy(prn_index, prnIndex, 0, prnNum);
            Marshal.Copy(prn_rangeNum, prnRangeNum, 0, prnNum);
            double[][] double_time = new double[prnNum][];
            DateTime[][] datetime_time = new DateTime[prnNum][];

            int[][] int_data = new int[prnNum][];
            int offset = 0;
            for (int i = 0; i < prnNum; ++i) {
                double_time[i] = new double[prnRangeNum[i]];
                datetime_time[i] = new DateTime[prnRangeNum[i]];
                int_data[i] = new int[prnRangeNum[i]];
                // Example: for prnRangeNum {3, 2}, satellite 0 reads elements 0 to 2. Satellite 1
                // starts at element 3, which is byte 24 in the double time buffer and byte 12 in
                // the int data buffer.
                Marshal.Copy(time + offset * sizeof(double), double_time[i], 0, prnRangeNum[i]);
                Marshal.Copy(data + offset * sizeof(int), int_data[i], 0, prnRangeNum[i]);
                offset += prnRangeNum[i];
                for (int j = 0; j < prnRangeNum[i]; ++j) {
                    // Times arrive as milliseconds from the start of the first week. Example:
                    // 3600000 ms becomes beginWeek_secondNum + 3600 seconds, one hour into that
                    // week in UTC.
                    datetime_time[i][j] = gpsBeginTime.AddSeconds(beginWeek_secondNum + double_time[i][j] / 1000);
                }
            }

            string str_system;
            // The letters follow the order of str_satellite_systems. Any other id gives an empty
            // prefix, so series and list items then show only the number.
            switch (system_id) {
                case 0:
                    str_system = "G";
                    break;
                case 1:
                    str_system = "R";
                    break;
                case 2:
                    str_system = "S";
                    break;
                case 3:
                    str_system = "E";
                    break;
                case 4:
                    str_system = "C";
                    break;
                case 5:
                    str_system = "J";
                    break;
                default:
                    str_system = "";
                    break;
            }
            // Series are rebuilt from scratch, so Series[i] always pairs with prnIndex[i] and with
            // checked list item i.
            chart_Data.Series.Clear();
            for (int i = 0; i < prnNum; ++i) {
                chart_Data.Series.Add(new Series());
                chart_Data.Series[i].XValueType = ChartValueType.DateTime;
                chart_Data.Series[i].Points.DataBindXY(datetime_time[i], int_data[i]);
                // The series name always uses the raw index. Only the checked list label below is
                // shifted for system 1.
                chart_Data.Series[i].Name = str_system + prnIndex[i].ToString("D2");
                chart_Data.Series[i].ChartType = SeriesChartType.FastPoint;
                chart_Data.Series[i].MarkerSize = 5;
            }

            // The axis is labelled UTC because beginWeek_secondNum already removed leapSecond.
            chart_Data.ChartAreas[0].AxisX.Title = "UTC Time [HH:mm:ss]";
            chart_Data.ChartAreas[0].AxisY.Title = str_data_type[type_id];

            label_Data_Title.Text = str_mode[modeID];
            label_Data_Title.Visible = true;

            chart_Data.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chart_Data.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

            chart_Data.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
            chart_Data.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            // An interval of 0 lets the cursor and the selection rest anywhere, with no snapping
            // to whole X units.
            chart_Data.ChartAreas[0].CursorX.Interval = 0;
            chart_Data.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;
            chart_Data.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart_Data.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;

            // The extremes are seeded from the first sample of the first satellite. This requires
            // prnNum to be at least 1 and that satellite to have at least one sample.
            DateTime X_min = datetime_time[0][0];
            DateTime X_max = datetime_time[0][0];
            int Y_min = int_data[0][0];
            int Y_max = int_data[0][0];
            for (int i = 0; i < prnNum; ++i) {
                for (int j = 0; j < prnRangeNum[i]; ++j) {
                    if (datetime_time[i][j] > X_max) {
                        X_max = datetime_time[i][j];
                    }
                    if (datetime_time[i][j] < X_min) {
                        X_min = datetime_time[i][j];
                    }
                    if (int_data[i][j] > Y_max) {
                        Y_max = int_data[i][j];
                    }
                    if (int_data[i][j] < Y_min) {
                        Y_min = int_data[i][j];
                    }
                }
            }

            // The chart keeps DateTime X values as OLE Automation dates, so the limits are
            // converted the same way.
            chart_Data.ChartAreas[0].AxisX.Minimum = X_min.ToOADate();
            chart_Data.ChartAreas[0].AxisX.Maximum = X_max.ToOADate();
            if (Y_max != Y_min) {
                // Dividing by 10.0 avoids integer division. Example: for Y from 40 to 50, the gap
                // is 1, giving 39 to 51; the span of 12 is above 1, so the limits become (int)38 =
                // 38 and (int)51.5 = 51.
                double Y_gap = (Y_max - Y_min) / 10.0;
                double Y_min_set = Y_min - Y_gap;
                double Y_max_set = Y_max + Y_gap;
                if (Y_max_set - Y_min_set > 1) {
                    // The (int) cast truncates toward zero. Example: -6.5 becomes -6, so a
                    // negative lower limit can move up by less than the subtracted 1.
                    Y_min_set = (int)(Y_min_set - 1);
                    Y_max_set = (int)(Y_max_set + 0.5);
                }
                chart_Data.ChartAreas[0].AxisY.Minimum = Y_min_set;
                chart_Data.ChartAreas[0].AxisY.Maximum = Y_max_set;
            } else {
                // When all values are equal, a span of ±1 keeps the axis minimum below its
                // maximum.
                chart_Data.ChartAreas[0].AxisY.Minimum = Y_min - 1;
                chart_Data.ChartAreas[0].AxisY.Maximum = Y_max + 1;
            }

            checkedListBox_SatelliteNum.Items.Clear();
            checkedListBox_SatelliteNum.CheckOnClick = true;
            for (int i = 0; i < prnNum; ++i) {
                if (system_id == 1) {
                    // For system 1 only, the label shows the index minus 37. Example: index 38 is
                    // listed as R01.
                    checkedListBox_SatelliteNum.Items.Add(str_system + (prnIndex[i] - 37).ToString("D2"));
                } else {
                    checkedListBox_SatelliteNum.Items.Add(str_system + prnIndex[i].ToString("D2"));
                }
                // SetItemChecked(i) targets the item just added, which holds because the list was
                // cleared before the loop.
                checkedListBox_SatelliteNum.SetItemChecked(i, true);
            }
            checkBox_SelectAll.Checked = true;

            // Set last, so the flag reads true only after the chart, the axes and the list have
            // all been rebuilt.
            table_data_done = true;
            return 0;
        }

        /// <summary>
        /// Works the same as UpdateIntDataCallBack, but the data buffer holds doubles, so both
        /// offsets step by sizeof(double).
        /// </summary>
        public int UpdateDoubleDataCallBack(IntPtr time,
                                IntPtr data,
                                IntPtr prn_index,
                                IntPtr prn_rangeNum,
                                int prnNum,
                                int system_id,
                                int type_id) {
            int[] prnIndex = new int[prnNum];
            int[] prnRangeNum = new int[prnNum];
            Marshal.Copy(prn_index, prnIndex, 0, prnNum);
            Marshal.Copy(prn_rangeNum, prnRangeNum, 0, prnNum);
            double[][] double_time = new double[prnNum][];
            DateTime[][] datetime_time = new DateTime[prnNum][];
            double[][] double_data = new double[prnNum][];
            int offset = 0;
            for (int i = 0; i < prnNum; ++i) {
                double_time[i] = new double[prnRangeNum[i]];
                datetime_time[i] = new DateTime[prnRangeNum[i]];
                double_data[i] = new double[prnRangeNum[i]];
                Marshal.Copy(time + offset * sizeof(double), double_time[i], 0, prnRangeNum[i]);
                // Both buffers use 8-byte elements here. Example: for prnRangeNum {3, 2},
                // satellite 1 starts at byte 24 in each buffer.
                Marshal.Copy(data + offset * sizeof(double), double_data[i], 0, prnRangeNum[i]);
                offset += prnRangeNum[i];
                for (int j = 0; j < prnRangeNum[i]; ++j) {
                    datetime_time[i][j] = gpsBeginTime.AddSeconds(beginWeek_secondNum + double_time[i][j] / 1000);
                }
            }

            string str_system;
            switch (system_id) {
                case 0:
                    str_system = "G";
                    break;
                case 1:
                    str_system = "R";
                    break;
                case 2:
                    str_system = "S";
                    break;
                case 3:
                    str_system = "E";
                    break;
                case 4:
                    str_system = "C";
                    break;
                case 5:
                    str_system = "J";
                    break;
                default:
                    str_system = "";
                    break;
            }
            chart_Data.Series.Clear();
            for (int i = 0; i < prnNum; ++i) {
                chart_Data.Series.Add(new Series());
                chart_Data.Series[i].XValueType = ChartValueType.DateTime;
                chart_Data.Series[i].Points.DataBindXY(datetime_time[i], double_data[i]);
                chart_Data.Series[i].Name = str_system + prnIndex[i].ToString("D2");
                chart_Data.Series[i].ChartType = SeriesChartType.FastPoint;
                chart_Data.Series[i].MarkerSize = 5;
            }

            chart_Data.ChartAreas[0].AxisX.Title = "UTC Time [HH:mm:ss]";
            chart_Data.ChartAreas[0].AxisY.Title = str_data_type[type_id];

            label_Data_Title.Text = str_mode[modeID];
            label_Data_Title.Visible = true;

            chart_Data.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chart_Data.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

            chart_Data.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
            chart_Data.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            chart_Data.ChartAreas[0].CursorX.Interval = 0;
            chart_Data.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;
            chart_Data.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart_Data.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;

            DateTime X_min = datetime_time[0][0];
            DateTime X_max = datetime_time[0][0];
            // The same seeding rule applies: prnNum must be at least 1 and the first satellite
            // must have a sample.
            double Y_min = double_data[0][0];
            double Y_max = double_data[0][0];
            for (int i = 0; i < prnNum; ++i) {
                for (int j = 0; j < prnRangeNum[i]; ++j) {
                    if (datetime_time[i][j] > X_max) {
                        X_max = datetime_time[i][j];
                    }
                    if (datetime_time[i][j] < X_min) {
                        X_min = datetime_time[i][j];
                    }
                    if (double_data[i][j] > Y_max) {
                        Y_max = double_data[i][j];
                    }
                    if (double_data[i][j] < Y_min) {
                        Y_min = double_data[i][j];
                    }
                }
            }

            chart_Data.ChartAreas[0].AxisX.Minimum = X_min.ToOADate();
            chart_Data.ChartAreas[0].AxisX.Maximum = X_max.ToOADate();
            if (Y_max != Y_min) {
                // Y_max and Y_min are already doubles, so dividing by 10 needs no 10.0.
                double Y_gap = (Y_max - Y_min) / 10;
                double Y_min_set = Y_min - Y_gap;
                double Y_max_set = Y_max + Y_gap;
                // Small spans keep their fractional limits. Example: 0.1 to 0.2 gives 0.09 to
                // 0.21, a span of 0.12, so nothing is rounded.
                if (Y_max_set - Y_min_set > 1) {
                    Y_min_set = (int)(Y_min_set - 1);
                    Y_max_set = (int)(Y_max_set + 0.5);
                }
                chart_Data.ChartAreas[0].AxisY.Minimum = Y_min_set;
                chart_Data.ChartAreas[0].AxisY.Maximum = Y_max_set;
            } else {
                chart_Data.ChartAreas[0].AxisY.Minimum = Y_min - 1;
                chart_Data.ChartAreas[0].AxisY.Maximum = Y_max + 1;
            }

            checkedListBox_SatelliteNum.Items.Clear();
            checkedListBox_SatelliteNum.CheckOnClick = true;
            for (int i = 0; i < prnNum; ++i) {
                if (system_id == 1) {
                    // The same shift of 37 as in the int callback applies to system 1 labels.
                    checkedListBox_SatelliteNum.Items.Add(str_system + (prnIndex[i] - 37).ToString("D2"));
                } else {
                    checkedListBox_SatelliteNum.Items.Add(str_system + prnIndex[i].ToString("D2"));
                }
                checkedListBox_SatelliteNum.SetItemChecked(i, true);
            }
            checkBox_SelectAll.Checked = true;

            // As in the int callback, this flag is set only once everything has been redrawn.
            table_data_done = true;
            return 0;
        }
        #endregion
    }
}
