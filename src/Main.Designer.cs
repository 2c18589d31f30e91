using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace RangeAnalyze
{
  public partial class Main : Form
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend9 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea10 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend10 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
      this.groupBox_top = new System.Windows.Forms.GroupBox();
      this.textBox_logInfo = new System.Windows.Forms.TextBox();
      this.textBox_filePath = new System.Windows.Forms.TextBox();
      this.button_openfile = new System.Windows.Forms.Button();
      this.tabControl_main = new System.Windows.Forms.TabControl();
      this.tabPage_Data = new System.Windows.Forms.TabPage();
      this.splitContainer_Data = new System.Windows.Forms.SplitContainer();
      this.groupBox_PRN = new System.Windows.Forms.GroupBox();
      this.checkedListBox_SatelliteNum = new System.Windows.Forms.CheckedListBox();
      this.checkBox_SelectAll = new System.Windows.Forms.CheckBox();
      this.groupBox_Options = new System.Windows.Forms.GroupBox();
      this.comboBox_DataType = new System.Windows.Forms.ComboBox();
      this.label_DataType = new System.Windows.Forms.Label();
      this.comboBox_Band = new System.Windows.Forms.ComboBox();
      this.label_Band = new System.Windows.Forms.Label();
      this.comboBox_System = new System.Windows.Forms.ComboBox();
      this.label_System = new System.Windows.Forms.Label();
      this.label_Data_Title = new System.Windows.Forms.Label();
      this.chart_Data = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.tabPage_Lock = new System.Windows.Forms.TabPage();
      this.label_LockTime_Title = new System.Windows.Forms.Label();
      this.chart_locktime = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.tabPage_CN0 = new System.Windows.Forms.TabPage();
      this.splitContainer_CN0 = new System.Windows.Forms.SplitContainer();
      this.textBox_CN0_Title = new System.Windows.Forms.TextBox();
      this.tableLayoutPanel_CN0 = new System.Windows.Forms.TableLayoutPanel();
      this.chart_CN0_GPS = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.chart_CN0_GAL = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.chart_CN0_BD = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.chart_CN0_GLO = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.tabPage_DataTable = new System.Windows.Forms.TabPage();
      this.splitContainer_Table = new System.Windows.Forms.SplitContainer();
      this.textBox_Table_Title = new System.Windows.Forms.TextBox();
      this.dataGridView_dt = new System.Windows.Forms.DataGridView();
      this.tabPage_CPUIdle = new System.Windows.Forms.TabPage();
      this.label_CPUIdle_Title = new System.Windows.Forms.Label();
      this.chart_CPUIdle = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.tabPage_Continue = new System.Windows.Forms.TabPage();
      this.label_Continue_Title = new System.Windows.Forms.Label();
      this.chart_Continue = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.tabPage_obsNum = new System.Windows.Forms.TabPage();
      this.label_obsNum_Title = new System.Windows.Forms.Label();
      this.chart_obsNum = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.tabPage_obsNumDiff = new System.Windows.Forms.TabPage();
      this.label_obsNumDiff_Title = new System.Windows.Forms.Label();
      this.chart_obsNumDiff = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
      this.toolStrip_bottom = new System.Windows.Forms.ToolStrip();
      this.toolStripLabel_Status = new System.Windows.Forms.ToolStripLabel();
      this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
      this.toolStripDropDownButton_Mode = new System.Windows.Forms.ToolStripSplitButton();
      this.RANGEA = new System.Windows.Forms.ToolStripMenuItem();
      this.RANGEHA = new System.Windows.Forms.ToolStripMenuItem();
      this.BASERANGEA = new System.Windows.Forms.ToolStripMenuItem();
      this.OBSVMA = new System.Windows.Forms.ToolStripMenuItem();
      this.OBSVHA = new System.Windows.Forms.ToolStripMenuItem();
      this.OBSVBASEA = new System.Windows.Forms.ToolStripMenuItem();
      this.RANGECMPBASE = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripLabel_Mode = new System.Windows.Forms.ToolStripLabel();
      this.toolStripLabel_Tip = new System.Windows.Forms.ToolStripLabel();
      this.toolTip_filePath = new System.Windows.Forms.ToolTip(this.components);
      this.groupBox_top.SuspendLayout();
      this.tabControl_main.SuspendLayout();
      this.tabPage_Data.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data)).BeginInit();
      this.splitContainer_Data.Panel1.SuspendLayout();
      this.splitContainer_Data.Panel2.SuspendLayout();
      this.splitContainer_Data.SuspendLayout();
      this.groupBox_PRN.SuspendLayout();
      this.groupBox_Options.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Data)).BeginInit();
      this.tabPage_Lock.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_locktime)).BeginInit();
      this.tabPage_CN0.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_CN0)).BeginInit();
      this.splitContainer_CN0.Panel1.SuspendLayout();
      this.splitContainer_CN0.Panel2.SuspendLayout();
      this.splitContainer_CN0.SuspendLayout();
      this.tableLayoutPanel_CN0.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_GPS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_GAL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_BD)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_GLO)).BeginInit();
      this.tabPage_DataTable.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Table)).BeginInit();
      this.splitContainer_Table.Panel1.SuspendLayout();
      this.splitContainer_Table.Panel2.SuspendLayout();
      this.splitContainer_Table.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_dt)).BeginInit();
      this.tabPage_CPUIdle.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CPUIdle)).BeginInit();
      this.tabPage_Continue.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Continue)).BeginInit();
      this.tabPage_obsNum.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_obsNum)).BeginInit();
      this.tabPage_obsNumDiff.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_obsNumDiff)).BeginInit();
      this.tableLayoutPanel_main.SuspendLayout();
      this.toolStrip_bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox_top
      // 
      this.groupBox_top.Controls.Add(this.textBox_logInfo);
      this.groupBox_top.Controls.Add(this.textBox_filePath);
      this.groupBox_top.Controls.Add(this.button_openfile);
      this.groupBox_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox_top.Font = new System.Drawing.Font("微软雅黑", 10F);
      this.groupBox_top.Location = new System.Drawing.Point(0, 0);
      this.groupBox_top.Name = "groupBox_top";
      this.groupBox_top.Size = new System.Drawing.Size(1514, 60);
      this.groupBox_top.TabIndex = 10;
      this.groupBox_top.TabStop = false;
      this.groupBox_top.Text = "FileInfo";
      // 
      // textBox_logInfo
      // 
      this.textBox_logInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
      this.textBox_logInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox_logInfo.Location = new System.Drawing.Point(923, 27);
      this.textBox_logInfo.Name = "textBox_logInfo";
      this.textBox_logInfo.ReadOnly = true;
      this.textBox_logInfo.Size = new System.Drawing.Size(579, 22);
      this.textBox_logInfo.TabIndex = 2;
      // 
      // textBox_filePath
      // 
      this.textBox_filePath.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox_filePath.Location = new System.Drawing.Point(169, 24);
      this.textBox_filePath.Name = "textBox_filePath";
      this.textBox_filePath.ReadOnly = true;
      this.textBox_filePath.Size = new System.Drawing.Size(703, 22);
      this.textBox_filePath.TabIndex = 1;
      // 
      // button_openfile
      // 
      this.button_openfile.Cursor = System.Windows.Forms.Cursors.Default;
      this.button_openfile.Font = new System.Drawing.Font("微软雅黑", 9F);
      this.button_openfile.Location = new System.Drawing.Point(26, 24);
      this.button_openfile.Name = "button_openfile";
      this.button_openfile.Size = new System.Drawing.Size(110, 30);
      this.button_openfile.TabIndex = 0;
      this.button_openfile.Text = "OpenFile";
      this.button_openfile.UseVisualStyleBackColor = true;
      this.button_openfile.Click += new System.EventHandler(this.button_openfile_Click);
      // 
      // tabControl_main
      // 
      this.tabControl_main.Controls.Add(this.tabPage_Data);
      this.tabControl_main.Controls.Add(this.tabPage_Lock);
      this.tabControl_main.Controls.Add(this.tabPage_CN0);
      this.tabControl_main.Controls.Add(this.tabPage_DataTable);
      this.tabControl_main.Controls.Add(this.tabPage_CPUIdle);
      this.tabControl_main.Controls.Add(this.tabPage_Continue);
      this.tabControl_main.Controls.Add(this.tabPage_obsNum);
      this.tabControl_main.Controls.Add(this.tabPage_obsNumDiff);
      this.tabControl_main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl_main.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tabControl_main.Location = new System.Drawing.Point(3, 3);
      this.tabControl_main.Name = "tabControl_main";
      this.tabControl_main.SelectedIndex = 0;
      this.tabControl_main.Size = new System.Drawing.Size(1508, 891);
      this.tabControl_main.TabIndex = 0;
      // 
      // tabPage_Data
      // 
      this.tabPage_Data.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage_Data.Controls.Add(this.splitContainer_Data);
      this.tabPage_Data.Location = new System.Drawing.Point(4, 33);
      this.tabPage_Data.Name = "tabPage_Data";
      this.tabPage_Data.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage_Data.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_Data.TabIndex = 0;
      this.tabPage_Data.Text = "Observables";
      // 
      // splitContainer_Data
      // 
      this.splitContainer_Data.BackColor = System.Drawing.SystemColors.Control;
      this.splitContainer_Data.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer_Data.Location = new System.Drawing.Point(3, 3);
      this.splitContainer_Data.Name = "splitContainer_Data";
      // 
      // splitContainer_Data.Panel1
      // 
      this.splitContainer_Data.Panel1.Controls.Add(this.groupBox_PRN);
      this.splitContainer_Data.Panel1.Controls.Add(this.groupBox_Options);
      // 
      // splitContainer_Data.Panel2
      // 
      this.splitContainer_Data.Panel2.Controls.Add(this.label_Data_Title);
      this.splitContainer_Data.Panel2.Controls.Add(this.chart_Data);
      this.splitContainer_Data.Size = new System.Drawing.Size(1494, 848);
      this.splitContainer_Data.SplitterDistance = 160;
      this.splitContainer_Data.TabIndex = 0;
      // 
      // groupBox_PRN
      // 
      this.groupBox_PRN.Controls.Add(this.checkedListBox_SatelliteNum);
      this.groupBox_PRN.Controls.Add(this.checkBox_SelectAll);
      this.groupBox_PRN.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox_PRN.Location = new System.Drawing.Point(0, 372);
      this.groupBox_PRN.Margin = new System.Windows.Forms.Padding(0);
      this.groupBox_PRN.Name = "groupBox_PRN";
      this.groupBox_PRN.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.groupBox_PRN.Size = new System.Drawing.Size(160, 476);
      this.groupBox_PRN.TabIndex = 1;
      this.groupBox_PRN.TabStop = false;
      this.groupBox_PRN.Text = "PRN";
      // 
      // checkedListBox_SatelliteNum
      // 
      this.checkedListBox_SatelliteNum.BackColor = System.Drawing.SystemColors.Control;
      this.checkedListBox_SatelliteNum.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkedListBox_SatelliteNum.Font = new System.Drawing.Font("微软雅黑", 10F);
      this.checkedListBox_SatelliteNum.FormattingEnabled = true;
      this.checkedListBox_SatelliteNum.HorizontalScrollbar = true;
      this.checkedListBox_SatelliteNum.Location = new System.Drawing.Point(3, 53);
      this.checkedListBox_SatelliteNum.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.checkedListBox_SatelliteNum.Name = "checkedListBox_SatelliteNum";
      this.checkedListBox_SatelliteNum.Size = new System.Drawing.Size(154, 423);
      this.checkedListBox_SatelliteNum.TabIndex = 14;
      this.checkedListBox_SatelliteNum.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_SatelliteNum_SelectedIndexChanged);
      // 
      // checkBox_SelectAll
      // 
      this.checkBox_SelectAll.AutoSize = true;
      this.checkBox_SelectAll.Dock = System.Windows.Forms.DockStyle.Top;
      this.checkBox_SelectAll.Location = new System.Drawing.Point(3, 24);
      this.checkBox_SelectAll.Name = "checkBox_SelectAll";
      this.checkBox_SelectAll.Size = new System.Drawing.Size(154, 29);
      this.checkBox_SelectAll.TabIndex = 13;
      this.checkBox_SelectAll.Text = "Select All";
      this.checkBox_SelectAll.UseVisualStyleBackColor = true;
      this.checkBox_SelectAll.CheckedChanged += new System.EventHandler(this.checkBox_SelectAll_CheckedChanged);
      // 
      // groupBox_Options
      // 
      this.groupBox_Options.BackColor = System.Drawing.SystemColors.Control;
      this.groupBox_Options.Controls.Add(this.comboBox_DataType);
      this.groupBox_Options.Controls.Add(this.label_DataType);
      this.groupBox_Options.Controls.Add(this.comboBox_Band);
      this.groupBox_Options.Controls.Add(this.label_Band);
      this.groupBox_Options.Controls.Add(this.comboBox_System);
      this.groupBox_Options.Controls.Add(this.label_System);
      this.groupBox_Options.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox_Options.Location = new System.Drawing.Point(0, 0);
      this.groupBox_Options.Name = "groupBox_Options";
      this.groupBox_Options.Size = new System.Drawing.Size(160, 372);
      this.groupBox_Options.TabIndex = 0;
      this.groupBox_Options.TabStop = false;
      this.groupBox_Options.Text = "Options";
      // 
      // comboBox_DataType
      // 
      this.comboBox_DataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_DataType.FormattingEnabled = true;
      this.comboBox_DataType.Location = new System.Drawing.Point(16, 266);
      this.comboBox_DataType.Name = "comboBox_DataType";
      this.comboBox_DataType.Size = new System.Drawing.Size(170, 32);
      this.comboBox_DataType.TabIndex = 11;
      this.comboBox_DataType.SelectedIndexChanged += new System.EventHandler(this.comboBox_DataType_SelectedIndexChanged);
      // 
      // label_DataType
      // 
      this.label_DataType.AutoSize = true;
      this.label_DataType.Location = new System.Drawing.Point(11, 236);
      this.label_DataType.Name = "label_DataType";
      this.label_DataType.Size = new System.Drawing.Size(105, 25);
      this.label_DataType.TabIndex = 10;
      this.label_DataType.Text = "Data Type";
      // 
      // comboBox_Band
      // 
      this.comboBox_Band.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_Band.FormattingEnabled = true;
      this.comboBox_Band.Location = new System.Drawing.Point(16, 173);
      this.comboBox_Band.Name = "comboBox_Band";
      this.comboBox_Band.Size = new System.Drawing.Size(170, 32);
      this.comboBox_Band.TabIndex = 9;
      this.comboBox_Band.SelectedIndexChanged += new System.EventHandler(this.comboBox_Band_SelectedIndexChanged);
      // 
      // label_Band
      // 
      this.label_Band.AutoSize = true;
      this.label_Band.Location = new System.Drawing.Point(11, 143);
      this.label_Band.Name = "label_Band";
      this.label_Band.Size = new System.Drawing.Size(160, 25);
      this.label_Band.TabIndex = 8;
      this.label_Band.Text = "Frequency Band";
      // 
      // comboBox_System
      // 
      this.comboBox_System.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_System.FormattingEnabled = true;
      this.comboBox_System.Location = new System.Drawing.Point(16, 79);
      this.comboBox_System.Name = "comboBox_System";
      this.comboBox_System.Size = new System.Drawing.Size(170, 32);
      this.comboBox_System.TabIndex = 7;
      this.comboBox_System.SelectedIndexChanged += new System.EventHandler(this.comboBox_System_SelectedIndexChanged);
      // 
      // label_System
      // 
      this.label_System.AutoSize = true;
      this.label_System.Location = new System.Drawing.Point(11, 49);
      this.label_System.Name = "label_System";
      this.label_System.Size = new System.Drawing.Size(78, 25);
      this.label_System.TabIndex = 6;
      this.label_System.Text = "System";
      // 
      // label_Data_Title
      // 
      this.label_Data_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.label_Data_Title.AutoSize = true;
      this.label_Data_Title.Location = new System.Drawing.Point(310, -1);
      this.label_Data_Title.Name = "label_Data_Title";
      this.label_Data_Title.Size = new System.Drawing.Size(51, 25);
      this.label_Data_Title.TabIndex = 2;
      this.label_Data_Title.Text = "Title";
      // 
      // chart_Data
      // 
      this.chart_Data.BackColor = System.Drawing.SystemColors.Control;
      chartArea1.AxisX.IsLabelAutoFit = false;
      chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 11F);
      chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.AxisX2.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.AxisY.IsLabelAutoFit = false;
      chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea1.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 11F);
      chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DarkGray;
      chartArea1.BackColor = System.Drawing.Color.White;
      chartArea1.CursorX.IsUserEnabled = true;
      chartArea1.CursorX.IsUserSelectionEnabled = true;
      chartArea1.CursorX.LineWidth = 0;
      chartArea1.CursorY.IsUserEnabled = true;
      chartArea1.CursorY.IsUserSelectionEnabled = true;
      chartArea1.CursorY.LineWidth = 0;
      chartArea1.Name = "ChartArea1";
      chartArea1.Position.Auto = false;
      chartArea1.Position.Height = 96F;
      chartArea1.Position.Width = 89F;
      chartArea1.Position.Y = 3F;
      this.chart_Data.ChartAreas.Add(chartArea1);
      this.chart_Data.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.chart_Data.Dock = System.Windows.Forms.DockStyle.Fill;
      legend1.BackColor = System.Drawing.SystemColors.Control;
      legend1.Font = new System.Drawing.Font("Microsoft YaHei UI", 8F);
      legend1.IsTextAutoFit = false;
      legend1.Name = "Legend1";
      legend1.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_Data.Legends.Add(legend1);
      this.chart_Data.Location = new System.Drawing.Point(0, 0);
      this.chart_Data.Name = "chart_Data";
      series1.ChartArea = "ChartArea1";
      series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
      series1.Legend = "Legend1";
      series1.Name = "Series1";
      this.chart_Data.Series.Add(series1);
      this.chart_Data.Size = new System.Drawing.Size(1330, 848);
      this.chart_Data.TabIndex = 1;
      this.chart_Data.Text = "chart5";
      this.chart_Data.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart_GetToolTipText);
      this.chart_Data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // tabPage_Lock
      // 
      this.tabPage_Lock.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage_Lock.Controls.Add(this.label_LockTime_Title);
      this.tabPage_Lock.Controls.Add(this.chart_locktime);
      this.tabPage_Lock.Location = new System.Drawing.Point(4, 33);
      this.tabPage_Lock.Name = "tabPage_Lock";
      this.tabPage_Lock.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage_Lock.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_Lock.TabIndex = 1;
      this.tabPage_Lock.Text = "LockTime";
      // 
      // label_LockTime_Title
      // 
      this.label_LockTime_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.label_LockTime_Title.AutoSize = true;
      this.label_LockTime_Title.Location = new System.Drawing.Point(654, 8);
      this.label_LockTime_Title.Name = "label_LockTime_Title";
      this.label_LockTime_Title.Size = new System.Drawing.Size(51, 25);
      this.label_LockTime_Title.TabIndex = 1;
      this.label_LockTime_Title.Text = "Title";
      // 
      // chart_locktime
      // 
      this.chart_locktime.BackColor = System.Drawing.SystemColors.Control;
      chartArea2.AxisX.IsLabelAutoFit = false;
      chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea2.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea2.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea2.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 11F);
      chartArea2.AxisY.IsLabelAutoFit = false;
      chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea2.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea2.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea2.BackColor = System.Drawing.Color.White;
      chartArea2.CursorX.IsUserEnabled = true;
      chartArea2.CursorX.IsUserSelectionEnabled = true;
      chartArea2.CursorX.LineWidth = 0;
      chartArea2.CursorY.IsUserEnabled = true;
      chartArea2.CursorY.IsUserSelectionEnabled = true;
      chartArea2.CursorY.LineWidth = 0;
      chartArea2.Name = "ChartArea1";
      chartArea2.Position.Auto = false;
      chartArea2.Position.Height = 96F;
      chartArea2.Position.Width = 84F;
      chartArea2.Position.Y = 3F;
      this.chart_locktime.ChartAreas.Add(chartArea2);
      this.chart_locktime.Dock = System.Windows.Forms.DockStyle.Fill;
      legend2.BackColor = System.Drawing.SystemColors.Control;
      legend2.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      legend2.IsTextAutoFit = false;
      legend2.Name = "Legend1";
      legend2.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_locktime.Legends.Add(legend2);
      this.chart_locktime.Location = new System.Drawing.Point(3, 3);
      this.chart_locktime.Name = "chart_locktime";
      series2.ChartArea = "ChartArea1";
      series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.RangeBar;
      series2.Legend = "Legend1";
      series2.Name = "Series1";
      series2.YValuesPerPoint = 2;
      this.chart_locktime.Series.Add(series2);
      this.chart_locktime.Size = new System.Drawing.Size(1494, 848);
      this.chart_locktime.TabIndex = 0;
      this.chart_locktime.Text = "chart1";
      this.chart_locktime.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart_locktime_GetToolTipText);
      this.chart_locktime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // tabPage_CN0
      // 
      this.tabPage_CN0.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage_CN0.Controls.Add(this.splitContainer_CN0);
      this.tabPage_CN0.Location = new System.Drawing.Point(4, 33);
      this.tabPage_CN0.Name = "tabPage_CN0";
      this.tabPage_CN0.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_CN0.TabIndex = 2;
      this.tabPage_CN0.Text = "C/N0 Average";
      // 
      // splitContainer_CN0
      // 
      this.splitContainer_CN0.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer_CN0.Location = new System.Drawing.Point(0, 0);
      this.splitContainer_CN0.Name = "splitContainer_CN0";
      this.splitContainer_CN0.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer_CN0.Panel1
      // 
      this.splitContainer_CN0.Panel1.Controls.Add(this.textBox_CN0_Title);
      // 
      // splitContainer_CN0.Panel2
      // 
      this.splitContainer_CN0.Panel2.Controls.Add(this.tableLayoutPanel_CN0);
      this.splitContainer_CN0.Size = new System.Drawing.Size(1500, 854);
      this.splitContainer_CN0.SplitterDistance = 25;
      this.splitContainer_CN0.TabIndex = 5;
      // 
      // textBox_CN0_Title
      // 
      this.textBox_CN0_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox_CN0_Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBox_CN0_Title.ForeColor = System.Drawing.Color.Black;
      this.textBox_CN0_Title.Location = new System.Drawing.Point(0, 0);
      this.textBox_CN0_Title.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.textBox_CN0_Title.Name = "textBox_CN0_Title";
      this.textBox_CN0_Title.ReadOnly = true;
      this.textBox_CN0_Title.Size = new System.Drawing.Size(1500, 24);
      this.textBox_CN0_Title.TabIndex = 6;
      this.textBox_CN0_Title.Text = "Title";
      this.textBox_CN0_Title.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tableLayoutPanel_CN0
      // 
      this.tableLayoutPanel_CN0.BackColor = System.Drawing.SystemColors.Control;
      this.tableLayoutPanel_CN0.ColumnCount = 1;
      this.tableLayoutPanel_CN0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel_CN0.Controls.Add(this.chart_CN0_GPS, 0, 0);
      this.tableLayoutPanel_CN0.Controls.Add(this.chart_CN0_GAL, 0, 3);
      this.tableLayoutPanel_CN0.Controls.Add(this.chart_CN0_BD, 0, 1);
      this.tableLayoutPanel_CN0.Controls.Add(this.chart_CN0_GLO, 0, 2);
      this.tableLayoutPanel_CN0.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel_CN0.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel_CN0.Name = "tableLayoutPanel_CN0";
      this.tableLayoutPanel_CN0.RowCount = 4;
      this.tableLayoutPanel_CN0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_CN0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_CN0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_CN0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel_CN0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel_CN0.Size = new System.Drawing.Size(1500, 825);
      this.tableLayoutPanel_CN0.TabIndex = 4;
      // 
      // chart_CN0_GPS
      // 
      this.chart_CN0_GPS.BackColor = System.Drawing.SystemColors.Control;
      chartArea3.AxisX.IsLabelAutoFit = false;
      chartArea3.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea3.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea3.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea3.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea3.AxisY.IsLabelAutoFit = false;
      chartArea3.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea3.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea3.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea3.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea3.BackColor = System.Drawing.SystemColors.Control;
      chartArea3.CursorX.IsUserEnabled = true;
      chartArea3.CursorX.IsUserSelectionEnabled = true;
      chartArea3.CursorX.LineWidth = 0;
      chartArea3.CursorY.IsUserEnabled = true;
      chartArea3.CursorY.IsUserSelectionEnabled = true;
      chartArea3.CursorY.LineWidth = 0;
      chartArea3.Name = "ChartArea1";
      chartArea3.Position.Auto = false;
      chartArea3.Position.Height = 96F;
      chartArea3.Position.Width = 86.5F;
      this.chart_CN0_GPS.ChartAreas.Add(chartArea3);
      this.chart_CN0_GPS.Cursor = System.Windows.Forms.Cursors.Default;
      this.chart_CN0_GPS.Dock = System.Windows.Forms.DockStyle.Fill;
      legend3.BackColor = System.Drawing.SystemColors.Control;
      legend3.DockedToChartArea = "ChartArea1";
      legend3.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      legend3.IsDockedInsideChartArea = false;
      legend3.IsTextAutoFit = false;
      legend3.Name = "Legend1";
      legend3.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_CN0_GPS.Legends.Add(legend3);
      this.chart_CN0_GPS.Location = new System.Drawing.Point(3, 3);
      this.chart_CN0_GPS.Name = "chart_CN0_GPS";
      this.chart_CN0_GPS.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
      this.chart_CN0_GPS.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(136)))), ((int)(((byte)(203))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(149)))), ((int)(((byte)(47))))),
        System.Drawing.Color.Green,
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(38)))), ((int)(((byte)(38))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(129)))), ((int)(((byte)(201))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(104)))), ((int)(((byte)(90))))),
        System.Drawing.Color.Gray};
      series4.ChartArea = "ChartArea1";
      series4.Legend = "Legend1";
      series4.Name = "Series1";
      this.chart_CN0_GPS.Series.Add(series4);
      this.chart_CN0_GPS.Size = new System.Drawing.Size(1494, 200);
      this.chart_CN0_GPS.TabIndex = 0;
      this.chart_CN0_GPS.Text = "chart1";
      this.chart_CN0_GPS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // chart_CN0_GAL
      // 
      this.chart_CN0_GAL.BackColor = System.Drawing.SystemColors.Control;
      chartArea4.AxisX.IsLabelAutoFit = false;
      chartArea4.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea4.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea4.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea4.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea4.AxisY.IsLabelAutoFit = false;
      chartArea4.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea4.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea4.BackColor = System.Drawing.SystemColors.Control;
      chartArea4.CursorX.IsUserEnabled = true;
      chartArea4.CursorX.IsUserSelectionEnabled = true;
      chartArea4.CursorX.LineWidth = 0;
      chartArea4.CursorY.IsUserEnabled = true;
      chartArea4.CursorY.IsUserSelectionEnabled = true;
      chartArea4.CursorY.LineWidth = 0;
      chartArea4.Name = "ChartArea1";
      chartArea4.Position.Auto = false;
      chartArea4.Position.Height = 96F;
      chartArea4.Position.Width = 86.5F;
      this.chart_CN0_GAL.ChartAreas.Add(chartArea4);
      this.chart_CN0_GAL.Dock = System.Windows.Forms.DockStyle.Fill;
      legend4.BackColor = System.Drawing.SystemColors.Control;
      legend4.DockedToChartArea = "ChartArea1";
      legend4.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      legend4.IsDockedInsideChartArea = false;
      legend4.IsTextAutoFit = false;
      legend4.Name = "Legend1";
      legend4.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_CN0_GAL.Legends.Add(legend4);
      this.chart_CN0_GAL.Location = new System.Drawing.Point(3, 621);
      this.chart_CN0_GAL.Name = "chart_CN0_GAL";
      this.chart_CN0_GAL.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
      this.chart_CN0_GAL.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(130))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(156)))), ((int)(((byte)(221))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(131)))), ((int)(((byte)(167)))))};
      series5.ChartArea = "ChartArea1";
      series5.Legend = "Legend1";
      series5.Name = "Series1";
      this.chart_CN0_GAL.Series.Add(series5);
      this.chart_CN0_GAL.Size = new System.Drawing.Size(1494, 201);
      this.chart_CN0_GAL.TabIndex = 3;
      this.chart_CN0_GAL.Text = "chart4";
      this.chart_CN0_GAL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // chart_CN0_BD
      // 
      this.chart_CN0_BD.BackColor = System.Drawing.SystemColors.Control;
      chartArea5.AxisX.IsLabelAutoFit = false;
      chartArea5.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea5.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea5.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea5.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea5.AxisY.IsLabelAutoFit = false;
      chartArea5.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea5.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea5.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea5.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea5.BackColor = System.Drawing.SystemColors.Control;
      chartArea5.CursorX.IsUserEnabled = true;
      chartArea5.CursorX.IsUserSelectionEnabled = true;
      chartArea5.CursorX.LineWidth = 0;
      chartArea5.CursorY.IsUserEnabled = true;
      chartArea5.CursorY.IsUserSelectionEnabled = true;
      chartArea5.CursorY.LineWidth = 0;
      chartArea5.Name = "ChartArea1";
      chartArea5.Position.Auto = false;
      chartArea5.Position.Height = 96F;
      chartArea5.Position.Width = 86.5F;
      this.chart_CN0_BD.ChartAreas.Add(chartArea5);
      this.chart_CN0_BD.Dock = System.Windows.Forms.DockStyle.Fill;
      legend5.BackColor = System.Drawing.SystemColors.Control;
      legend5.DockedToChartArea = "ChartArea1";
      legend5.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      legend5.IsDockedInsideChartArea = false;
      legend5.IsTextAutoFit = false;
      legend5.Name = "Legend1";
      legend5.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_CN0_BD.Legends.Add(legend5);
      this.chart_CN0_BD.Location = new System.Drawing.Point(3, 209);
      this.chart_CN0_BD.Name = "chart_CN0_BD";
      series6.ChartArea = "ChartArea1";
      series6.Legend = "Legend1";
      series6.Name = "Series1";
      this.chart_CN0_BD.Series.Add(series6);
      this.chart_CN0_BD.Size = new System.Drawing.Size(1494, 200);
      this.chart_CN0_BD.TabIndex = 1;
      this.chart_CN0_BD.Text = "chart2";
      this.chart_CN0_BD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // chart_CN0_GLO
      // 
      this.chart_CN0_GLO.BackColor = System.Drawing.SystemColors.Control;
      chartArea6.AxisX.IsLabelAutoFit = false;
      chartArea6.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea6.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea6.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea6.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea6.AxisY.IsLabelAutoFit = false;
      chartArea6.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea6.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea6.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea6.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      chartArea6.BackColor = System.Drawing.SystemColors.Control;
      chartArea6.CursorX.IsUserEnabled = true;
      chartArea6.CursorX.IsUserSelectionEnabled = true;
      chartArea6.CursorX.LineWidth = 0;
      chartArea6.CursorY.IsUserEnabled = true;
      chartArea6.CursorY.IsUserSelectionEnabled = true;
      chartArea6.CursorY.LineWidth = 0;
      chartArea6.Name = "ChartArea1";
      chartArea6.Position.Auto = false;
      chartArea6.Position.Height = 96F;
      chartArea6.Position.Width = 86.5F;
      this.chart_CN0_GLO.ChartAreas.Add(chartArea6);
      this.chart_CN0_GLO.Dock = System.Windows.Forms.DockStyle.Fill;
      legend6.BackColor = System.Drawing.SystemColors.Control;
      legend6.DockedToChartArea = "ChartArea1";
      legend6.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
      legend6.IsDockedInsideChartArea = false;
      legend6.IsTextAutoFit = false;
      legend6.Name = "Legend1";
      legend6.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_CN0_GLO.Legends.Add(legend6);
      this.chart_CN0_GLO.Location = new System.Drawing.Point(3, 415);
      this.chart_CN0_GLO.Name = "chart_CN0_GLO";
      this.chart_CN0_GLO.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
      this.chart_CN0_GLO.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(100)))), ((int)(((byte)(146))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(162)))), ((int)(((byte)(160)))))};
      series7.ChartArea = "ChartArea1";
      series7.Legend = "Legend1";
      series7.Name = "Series1";
      this.chart_CN0_GLO.Series.Add(series7);
      this.chart_CN0_GLO.Size = new System.Drawing.Size(1494, 200);
      this.chart_CN0_GLO.TabIndex = 2;
      this.chart_CN0_GLO.Text = "chart3";
      this.chart_CN0_GLO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // tabPage_DataTable
      // 
      this.tabPage_DataTable.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage_DataTable.Controls.Add(this.splitContainer_Table);
      this.tabPage_DataTable.Location = new System.Drawing.Point(4, 33);
      this.tabPage_DataTable.Name = "tabPage_DataTable";
      this.tabPage_DataTable.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_DataTable.TabIndex = 3;
      this.tabPage_DataTable.Text = "Statistical Table";
      // 
      // splitContainer_Table
      // 
      this.splitContainer_Table.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer_Table.Location = new System.Drawing.Point(0, 0);
      this.splitContainer_Table.Name = "splitContainer_Table";
      this.splitContainer_Table.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer_Table.Panel1
      // 
      this.splitContainer_Table.Panel1.Controls.Add(this.textBox_Table_Title);
      // 
      // splitContainer_Table.Panel2
      // 
      this.splitContainer_Table.Panel2.Controls.Add(this.dataGridView_dt);
      this.splitContainer_Table.Size = new System.Drawing.Size(1500, 854);
      this.splitContainer_Table.SplitterDistance = 25;
      this.splitContainer_Table.TabIndex = 3;
      // 
      // textBox_Table_Title
      // 
      this.textBox_Table_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBox_Table_Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBox_Table_Title.ForeColor = System.Drawing.Color.Black;
      this.textBox_Table_Title.Location = new System.Drawing.Point(0, 0);
      this.textBox_Table_Title.Name = "textBox_Table_Title";
      this.textBox_Table_Title.ReadOnly = true;
      this.textBox_Table_Title.Size = new System.Drawing.Size(1500, 24);
      this.textBox_Table_Title.TabIndex = 2;
      // 
      // dataGridView_dt
      // 
      this.dataGridView_dt.AllowUserToAddRows = false;
      this.dataGridView_dt.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dataGridView_dt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView_dt.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridView_dt.Location = new System.Drawing.Point(0, 0);
      this.dataGridView_dt.Name = "dataGridView_dt";
      this.dataGridView_dt.RowHeadersWidth = 51;
      this.dataGridView_dt.RowTemplate.Height = 27;
      this.dataGridView_dt.Size = new System.Drawing.Size(1500, 825);
      this.dataGridView_dt.TabIndex = 1;
      this.dataGridView_dt.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_dt_RowPostPaint);
      // 
      // tabPage_CPUIdle
      // 
      this.tabPage_CPUIdle.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage_CPUIdle.Controls.Add(this.label_CPUIdle_Title);
      this.tabPage_CPUIdle.Controls.Add(this.chart_CPUIdle);
      this.tabPage_CPUIdle.Location = new System.Drawing.Point(4, 33);
      this.tabPage_CPUIdle.Name = "tabPage_CPUIdle";
      this.tabPage_CPUIdle.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_CPUIdle.TabIndex = 4;
      this.tabPage_CPUIdle.Text = "CPU Idle Rate";
      // 
      // label_CPUIdle_Title
      // 
      this.label_CPUIdle_Title.AutoSize = true;
      this.label_CPUIdle_Title.BackColor = System.Drawing.SystemColors.Control;
      this.label_CPUIdle_Title.Font = new System.Drawing.Font("微软雅黑", 10.8F);
      this.label_CPUIdle_Title.ForeColor = System.Drawing.Color.Black;
      this.label_CPUIdle_Title.Location = new System.Drawing.Point(16, 13);
      this.label_CPUIdle_Title.Name = "label_CPUIdle_Title";
      this.label_CPUIdle_Title.Size = new System.Drawing.Size(51, 25);
      this.label_CPUIdle_Title.TabIndex = 1;
      this.label_CPUIdle_Title.Text = "Title";
      // 
      // chart_CPUIdle
      // 
      this.chart_CPUIdle.BackColor = System.Drawing.SystemColors.Control;
      chartArea7.AxisX.IsLabelAutoFit = false;
      chartArea7.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea7.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea7.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea7.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea7.AxisY.IsLabelAutoFit = false;
      chartArea7.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea7.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea7.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea7.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 11.5F);
      chartArea7.BackColor = System.Drawing.Color.White;
      chartArea7.CursorX.IsUserEnabled = true;
      chartArea7.CursorX.IsUserSelectionEnabled = true;
      chartArea7.CursorX.LineWidth = 0;
      chartArea7.CursorY.IsUserEnabled = true;
      chartArea7.CursorY.IsUserSelectionEnabled = true;
      chartArea7.CursorY.LineWidth = 0;
      chartArea7.Name = "ChartArea1";
      chartArea7.Position.Auto = false;
      chartArea7.Position.Height = 91F;
      chartArea7.Position.Width = 97F;
      chartArea7.Position.Y = 6F;
      this.chart_CPUIdle.ChartAreas.Add(chartArea7);
      this.chart_CPUIdle.Dock = System.Windows.Forms.DockStyle.Fill;
      legend7.Alignment = System.Drawing.StringAlignment.Center;
      legend7.BackColor = System.Drawing.SystemColors.Control;
      legend7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
      legend7.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F);
      legend7.IsTextAutoFit = false;
      legend7.Name = "Legend1";
      this.chart_CPUIdle.Legends.Add(legend7);
      this.chart_CPUIdle.Location = new System.Drawing.Point(0, 0);
      this.chart_CPUIdle.Name = "chart_CPUIdle";
      series8.BorderWidth = 3;
      series8.ChartArea = "ChartArea1";
      series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
      series8.Color = System.Drawing.Color.DarkRed;
      series8.Legend = "Legend1";
      series8.MarkerBorderColor = System.Drawing.Color.DarkRed;
      series8.MarkerColor = System.Drawing.Color.DarkRed;
      series8.MarkerSize = 10;
      series8.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
      series8.Name = "Series1";
      series8.XValueMember = "10,20,30,40";
      series8.YValueMembers = "10,20,30,40";
      series9.ChartArea = "ChartArea1";
      series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastPoint;
      series9.Color = System.Drawing.Color.DarkRed;
      series9.Legend = "Legend1";
      series9.MarkerSize = 10;
      series9.Name = "Series2";
      this.chart_CPUIdle.Series.Add(series8);
      this.chart_CPUIdle.Series.Add(series9);
      this.chart_CPUIdle.Size = new System.Drawing.Size(1500, 854);
      this.chart_CPUIdle.TabIndex = 0;
      this.chart_CPUIdle.Text = "chart_CPUIdle";
      this.chart_CPUIdle.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart_GetToolTipText);
      this.chart_CPUIdle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // tabPage_Continue
      // 
      this.tabPage_Continue.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage_Continue.Controls.Add(this.label_Continue_Title);
      this.tabPage_Continue.Controls.Add(this.chart_Continue);
      this.tabPage_Continue.Location = new System.Drawing.Point(4, 33);
      this.tabPage_Continue.Name = "tabPage_Continue";
      this.tabPage_Continue.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_Continue.TabIndex = 5;
      this.tabPage_Continue.Text = "Continues";
      // 
      // label_Continue_Title
      // 
      this.label_Continue_Title.AutoSize = true;
      this.label_Continue_Title.BackColor = System.Drawing.SystemColors.Control;
      this.label_Continue_Title.Font = new System.Drawing.Font("微软雅黑", 10.8F);
      this.label_Continue_Title.ForeColor = System.Drawing.Color.Black;
      this.label_Continue_Title.Location = new System.Drawing.Point(16, 13);
      this.label_Continue_Title.Name = "label_Continue_Title";
      this.label_Continue_Title.Size = new System.Drawing.Size(51, 25);
      this.label_Continue_Title.TabIndex = 2;
      this.label_Continue_Title.Text = "Title";
      // 
      // chart_Continue
      // 
      this.chart_Continue.BackColor = System.Drawing.SystemColors.Control;
      chartArea8.AxisX.IsLabelAutoFit = false;
      chartArea8.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea8.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea8.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea8.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea8.AxisY.IsLabelAutoFit = false;
      chartArea8.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea8.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea8.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea8.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 11.5F);
      chartArea8.BackColor = System.Drawing.Color.White;
      chartArea8.CursorX.IsUserEnabled = true;
      chartArea8.CursorX.IsUserSelectionEnabled = true;
      chartArea8.CursorX.LineWidth = 0;
      chartArea8.CursorY.IsUserEnabled = true;
      chartArea8.CursorY.IsUserSelectionEnabled = true;
      chartArea8.CursorY.LineWidth = 0;
      chartArea8.Name = "ChartArea1";
      chartArea8.Position.Auto = false;
      chartArea8.Position.Height = 91F;
      chartArea8.Position.Width = 97F;
      chartArea8.Position.Y = 6F;
      this.chart_Continue.ChartAreas.Add(chartArea8);
      this.chart_Continue.Dock = System.Windows.Forms.DockStyle.Fill;
      legend8.Alignment = System.Drawing.StringAlignment.Center;
      legend8.BackColor = System.Drawing.SystemColors.Control;
      legend8.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
      legend8.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F);
      legend8.IsTextAutoFit = false;
      legend8.Name = "Legend1";
      this.chart_Continue.Legends.Add(legend8);
      this.chart_Continue.Location = new System.Drawing.Point(0, 0);
      this.chart_Continue.Name = "chart_Continue";
      series10.BorderWidth = 3;
      series10.ChartArea = "ChartArea1";
      series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series10.Color = System.Drawing.Color.MediumBlue;
      series10.Legend = "Legend1";
      series10.MarkerBorderColor = System.Drawing.Color.MediumBlue;
      series10.MarkerColor = System.Drawing.Color.MediumBlue;
      series10.MarkerSize = 10;
      series10.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
      series10.Name = "Series1";
      this.chart_Continue.Series.Add(series10);
      this.chart_Continue.Size = new System.Drawing.Size(1500, 854);
      this.chart_Continue.TabIndex = 1;
      this.chart_Continue.Text = "chart1";
      this.chart_Continue.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart_GetToolTipText);
      this.chart_Continue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // tabPage_obsNum
      // 
      this.tabPage_obsNum.Controls.Add(this.label_obsNum_Title);
      this.tabPage_obsNum.Controls.Add(this.chart_obsNum);
      this.tabPage_obsNum.Location = new System.Drawing.Point(4, 33);
      this.tabPage_obsNum.Name = "tabPage_obsNum";
      this.tabPage_obsNum.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_obsNum.TabIndex = 6;
      this.tabPage_obsNum.Text = "ObsNum";
      this.tabPage_obsNum.UseVisualStyleBackColor = true;
      // 
      // label_obsNum_Title
      // 
      this.label_obsNum_Title.AutoSize = true;
      this.label_obsNum_Title.BackColor = System.Drawing.SystemColors.Control;
      this.label_obsNum_Title.Font = new System.Drawing.Font("微软雅黑", 10.8F);
      this.label_obsNum_Title.ForeColor = System.Drawing.Color.Black;
      this.label_obsNum_Title.Location = new System.Drawing.Point(16, 13);
      this.label_obsNum_Title.Name = "label_obsNum_Title";
      this.label_obsNum_Title.Size = new System.Drawing.Size(51, 25);
      this.label_obsNum_Title.TabIndex = 3;
      this.label_obsNum_Title.Text = "Title";
      // 
      // chart_obsNum
      // 
      this.chart_obsNum.BackColor = System.Drawing.SystemColors.Control;
      chartArea9.AxisX.IsLabelAutoFit = false;
      chartArea9.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      chartArea9.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea9.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea9.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea9.AxisY.IsLabelAutoFit = false;
      chartArea9.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea9.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea9.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea9.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 11.5F);
      chartArea9.BackColor = System.Drawing.Color.White;
      chartArea9.CursorX.IsUserEnabled = true;
      chartArea9.CursorX.IsUserSelectionEnabled = true;
      chartArea9.CursorX.LineWidth = 0;
      chartArea9.CursorY.IsUserEnabled = true;
      chartArea9.CursorY.IsUserSelectionEnabled = true;
      chartArea9.CursorY.LineWidth = 0;
      chartArea9.Name = "ChartArea1";
      chartArea9.Position.Auto = false;
      chartArea9.Position.Height = 91F;
      chartArea9.Position.Width = 97F;
      chartArea9.Position.Y = 6F;
      this.chart_obsNum.ChartAreas.Add(chartArea9);
      this.chart_obsNum.Dock = System.Windows.Forms.DockStyle.Fill;
      legend9.Alignment = System.Drawing.StringAlignment.Center;
      legend9.BackColor = System.Drawing.SystemColors.Control;
      legend9.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
      legend9.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F);
      legend9.IsTextAutoFit = false;
      legend9.Name = "Legend1";
      legend9.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_obsNum.Legends.Add(legend9);
      this.chart_obsNum.Location = new System.Drawing.Point(0, 0);
      this.chart_obsNum.Name = "chart_obsNum";
      series11.BorderWidth = 3;
      series11.ChartArea = "ChartArea1";
      series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series11.Color = System.Drawing.Color.RoyalBlue;
      series11.Legend = "Legend1";
      series11.MarkerBorderColor = System.Drawing.Color.MediumBlue;
      series11.MarkerColor = System.Drawing.Color.MediumBlue;
      series11.MarkerSize = 10;
      series11.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
      series11.Name = "Series1";
      series12.BorderWidth = 2;
      series12.ChartArea = "ChartArea1";
      series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series12.Color = System.Drawing.Color.DarkRed;
      series12.LabelBorderWidth = 2;
      series12.Legend = "Legend1";
      series12.Name = "Series2";
      series13.BorderWidth = 3;
      series13.ChartArea = "ChartArea1";
      series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series13.Color = System.Drawing.Color.DarkGreen;
      series13.Legend = "Legend1";
      series13.Name = "Series3";
      this.chart_obsNum.Series.Add(series11);
      this.chart_obsNum.Series.Add(series12);
      this.chart_obsNum.Series.Add(series13);
      this.chart_obsNum.Size = new System.Drawing.Size(1500, 854);
      this.chart_obsNum.TabIndex = 2;
      this.chart_obsNum.Text = "chart1";
      this.chart_obsNum.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart_GetToolTipText);
      this.chart_obsNum.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // tabPage_obsNumDiff
      // 
      this.tabPage_obsNumDiff.Controls.Add(this.label_obsNumDiff_Title);
      this.tabPage_obsNumDiff.Controls.Add(this.chart_obsNumDiff);
      this.tabPage_obsNumDiff.Location = new System.Drawing.Point(4, 33);
      this.tabPage_obsNumDiff.Name = "tabPage_obsNumDiff";
      this.tabPage_obsNumDiff.Size = new System.Drawing.Size(1500, 854);
      this.tabPage_obsNumDiff.TabIndex = 7;
      this.tabPage_obsNumDiff.Text = "ObsNum Difference";
      this.tabPage_obsNumDiff.UseVisualStyleBackColor = true;
      // 
      // label_obsNumDiff_Title
      // 
      this.label_obsNumDiff_Title.AutoSize = true;
      this.label_obsNumDiff_Title.BackColor = System.Drawing.SystemColors.Control;
      this.label_obsNumDiff_Title.Font = new System.Drawing.Font("微软雅黑", 10.8F);
      this.label_obsNumDiff_Title.ForeColor = System.Drawing.Color.Black;
      this.label_obsNumDiff_Title.Location = new System.Drawing.Point(16, 13);
      this.label_obsNumDiff_Title.Name = "label_obsNumDiff_Title";
      this.label_obsNumDiff_Title.Size = new System.Drawing.Size(51, 25);
      this.label_obsNumDiff_Title.TabIndex = 4;
      this.label_obsNumDiff_Title.Text = "Title";
      // 
      // chart_obsNumDiff
      // 
      this.chart_obsNumDiff.BackColor = System.Drawing.SystemColors.Control;
      chartArea10.AxisX.IsLabelAutoFit = false;
      chartArea10.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      chartArea10.AxisX.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea10.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea10.AxisX.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea10.AxisY.IsLabelAutoFit = false;
      chartArea10.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      chartArea10.AxisY.ScrollBar.BackColor = System.Drawing.SystemColors.Control;
      chartArea10.AxisY.ScrollBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      chartArea10.AxisY.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 11.5F);
      chartArea10.BackColor = System.Drawing.Color.White;
      chartArea10.CursorX.IsUserEnabled = true;
      chartArea10.CursorX.IsUserSelectionEnabled = true;
      chartArea10.CursorX.LineWidth = 0;
      chartArea10.CursorY.IsUserEnabled = true;
      chartArea10.CursorY.IsUserSelectionEnabled = true;
      chartArea10.CursorY.LineWidth = 0;
      chartArea10.Name = "ChartArea1";
      chartArea10.Position.Auto = false;
      chartArea10.Position.Height = 91F;
      chartArea10.Position.Width = 97F;
      chartArea10.Position.Y = 6F;
      this.chart_obsNumDiff.ChartAreas.Add(chartArea10);
      this.chart_obsNumDiff.Dock = System.Windows.Forms.DockStyle.Fill;
      legend10.Alignment = System.Drawing.StringAlignment.Center;
      legend10.BackColor = System.Drawing.SystemColors.Control;
      legend10.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
      legend10.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F);
      legend10.IsTextAutoFit = false;
      legend10.Name = "Legend1";
      legend10.TitleFont = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
      this.chart_obsNumDiff.Legends.Add(legend10);
      this.chart_obsNumDiff.Location = new System.Drawing.Point(0, 0);
      this.chart_obsNumDiff.Name = "chart_obsNumDiff";
      series14.BorderWidth = 3;
      series14.ChartArea = "ChartArea1";
      series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series14.Color = System.Drawing.Color.RoyalBlue;
      series14.Legend = "Legend1";
      series14.MarkerBorderColor = System.Drawing.Color.MediumBlue;
      series14.MarkerColor = System.Drawing.Color.MediumBlue;
      series14.MarkerSize = 10;
      series14.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
      series14.Name = "Series1";
      series15.BorderWidth = 2;
      series15.ChartArea = "ChartArea1";
      series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series15.Color = System.Drawing.Color.DarkViolet;
      series15.LabelBorderWidth = 2;
      series15.Legend = "Legend1";
      series15.Name = "Series2";
      this.chart_obsNumDiff.Series.Add(series14);
      this.chart_obsNumDiff.Series.Add(series15);
      this.chart_obsNumDiff.Size = new System.Drawing.Size(1500, 854);
      this.chart_obsNumDiff.TabIndex = 3;
      this.chart_obsNumDiff.Text = "chart1";
      this.chart_obsNumDiff.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.chart_GetToolTipText);
      this.chart_obsNumDiff.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
      // 
      // tableLayoutPanel_main
      // 
      this.tableLayoutPanel_main.ColumnCount = 1;
      this.tableLayoutPanel_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel_main.Controls.Add(this.tabControl_main, 0, 0);
      this.tableLayoutPanel_main.Controls.Add(this.toolStrip_bottom, 0, 1);
      this.tableLayoutPanel_main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel_main.Location = new System.Drawing.Point(0, 60);
      this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
      this.tableLayoutPanel_main.RowCount = 2;
      this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 96.76376F));
      this.tableLayoutPanel_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.236246F));
      this.tableLayoutPanel_main.Size = new System.Drawing.Size(1514, 927);
      this.tableLayoutPanel_main.TabIndex = 11;
      // 
      // toolStrip_bottom
      // 
      this.toolStrip_bottom.BackColor = System.Drawing.SystemColors.Control;
      this.toolStrip_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolStrip_bottom.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.toolStrip_bottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel_Status,
            this.toolStripProgressBar,
            this.toolStripDropDownButton_Mode,
            this.toolStripLabel_Mode,
            this.toolStripLabel_Tip});
      this.toolStrip_bottom.Location = new System.Drawing.Point(0, 897);
      this.toolStrip_bottom.Name = "toolStrip_bottom";
      this.toolStrip_bottom.Size = new System.Drawing.Size(1514, 30);
      this.toolStrip_bottom.TabIndex = 0;
      this.toolStrip_bottom.Text = "toolStrip1";
      // 
      // toolStripLabel_Status
      // 
      this.toolStripLabel_Status.AutoSize = false;
      this.toolStripLabel_Status.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F);
      this.toolStripLabel_Status.Name = "toolStripLabel_Status";
      this.toolStripLabel_Status.Size = new System.Drawing.Size(120, 28);
      this.toolStripLabel_Status.Text = "Ready!";
      this.toolStripLabel_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.toolStripLabel_Status.ToolTipText = "Status Bar";
      // 
      // toolStripProgressBar
      // 
      this.toolStripProgressBar.AutoSize = false;
      this.toolStripProgressBar.Name = "toolStripProgressBar";
      this.toolStripProgressBar.Size = new System.Drawing.Size(130, 20);
      // 
      // toolStripDropDownButton_Mode
      // 
      this.toolStripDropDownButton_Mode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripDropDownButton_Mode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripDropDownButton_Mode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RANGEA,
            this.RANGEHA,
            this.BASERANGEA,
            this.OBSVMA,
            this.OBSVHA,
            this.OBSVBASEA,
            this.RANGECMPBASE});
      this.toolStripDropDownButton_Mode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_Mode.Image")));
      this.toolStripDropDownButton_Mode.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDropDownButton_Mode.Name = "toolStripDropDownButton_Mode";
      this.toolStripDropDownButton_Mode.Size = new System.Drawing.Size(39, 27);
      this.toolStripDropDownButton_Mode.Text = "toolStripDropDownButton1";
      this.toolStripDropDownButton_Mode.ToolTipText = "Select Analyze Mode";
      this.toolStripDropDownButton_Mode.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripDropDownButton_Mode_DropDownItemClicked);
      // 
      // RANGEA
      // 
      this.RANGEA.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
      this.RANGEA.Name = "RANGEA";
      this.RANGEA.Size = new System.Drawing.Size(275, 26);
      this.RANGEA.Text = "RANGEA";
      // 
      // RANGEHA
      // 
      this.RANGEHA.Name = "RANGEHA";
      this.RANGEHA.Size = new System.Drawing.Size(275, 26);
      this.RANGEHA.Text = "RANGEHA";
      // 
      // BASERANGEA
      // 
      this.BASERANGEA.Name = "BASERANGEA";
      this.BASERANGEA.Size = new System.Drawing.Size(275, 26);
      this.BASERANGEA.Text = "BASERANGEA";
      // 
      // OBSVMA
      // 
      this.OBSVMA.Name = "OBSVMA";
      this.OBSVMA.Size = new System.Drawing.Size(275, 26);
      this.OBSVMA.Text = "OBSVMA";
      // 
      // OBSVHA
      // 
      this.OBSVHA.Name = "OBSVHA";
      this.OBSVHA.Size = new System.Drawing.Size(275, 26);
      this.OBSVHA.Text = "OBSVHA";
      // 
      // OBSVBASEA
      // 
      this.OBSVBASEA.Name = "OBSVBASEA";
      this.OBSVBASEA.Size = new System.Drawing.Size(275, 26);
      this.OBSVBASEA.Text = "OBSVBASEA";
      // 
      // RANGECMPBASE
      // 
      this.RANGECMPBASE.Name = "RANGECMPBASE";
      this.RANGECMPBASE.Size = new System.Drawing.Size(275, 26);
      this.RANGECMPBASE.Text = "RANGE CMP BASERANGE";
      // 
      // toolStripLabel_Mode
      // 
      this.toolStripLabel_Mode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripLabel_Mode.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F);
      this.toolStripLabel_Mode.Name = "toolStripLabel_Mode";
      this.toolStripLabel_Mode.Size = new System.Drawing.Size(231, 27);
      this.toolStripLabel_Mode.Text = "AnalyzeMode: RANGEA ";
      this.toolStripLabel_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // toolStripLabel_Tip
      // 
      this.toolStripLabel_Tip.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripLabel_Tip.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
      this.toolStripLabel_Tip.Name = "toolStripLabel_Tip";
      this.toolStripLabel_Tip.Size = new System.Drawing.Size(34, 27);
      this.toolStripLabel_Tip.Text = "?  ";
      this.toolStripLabel_Tip.ToolTipText = "Chart Area Tips：\r\n  - Left mouse button selected area to zoom\r\n  - Click the right mo" +
    "use button to resume zoom\r\n  - The mouse hover shows the value";
      // 
      // Main
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1514, 987);
      this.Controls.Add(this.tableLayoutPanel_main);
      this.Controls.Add(this.groupBox_top);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Main";
      this.Text = "Lorvirix RangeAnalyze";
      this.Load += new System.EventHandler(this.Main_Load);
      this.groupBox_top.ResumeLayout(false);
      this.groupBox_top.PerformLayout();
      this.tabControl_main.ResumeLayout(false);
      this.tabPage_Data.ResumeLayout(false);
      this.splitContainer_Data.Panel1.ResumeLayout(false);
      this.splitContainer_Data.Panel2.ResumeLayout(false);
      this.splitContainer_Data.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data)).EndInit();
      this.splitContainer_Data.ResumeLayout(false);
      this.groupBox_PRN.ResumeLayout(false);
      this.groupBox_PRN.PerformLayout();
      this.groupBox_Options.ResumeLayout(false);
      this.groupBox_Options.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Data)).EndInit();
      this.tabPage_Lock.ResumeLayout(false);
      this.tabPage_Lock.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_locktime)).EndInit();
      this.tabPage_CN0.ResumeLayout(false);
      this.splitContainer_CN0.Panel1.ResumeLayout(false);
      this.splitContainer_CN0.Panel1.PerformLayout();
      this.splitContainer_CN0.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_CN0)).EndInit();
      this.splitContainer_CN0.ResumeLayout(false);
      this.tableLayoutPanel_CN0.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_GPS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_GAL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_BD)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CN0_GLO)).EndInit();
      this.tabPage_DataTable.ResumeLayout(false);
      this.splitContainer_Table.Panel1.ResumeLayout(false);
      this.splitContainer_Table.Panel1.PerformLayout();
      this.splitContainer_Table.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Table)).EndInit();
      this.splitContainer_Table.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView_dt)).EndInit();
      this.tabPage_CPUIdle.ResumeLayout(false);
      this.tabPage_CPUIdle.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_CPUIdle)).EndInit();
      this.tabPage_Continue.ResumeLayout(false);
      this.tabPage_Continue.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Continue)).EndInit();
      this.tabPage_obsNum.ResumeLayout(false);
      this.tabPage_obsNum.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_obsNum)).EndInit();
      this.tabPage_obsNumDiff.ResumeLayout(false);
      this.tabPage_obsNumDiff.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_obsNumDiff)).EndInit();
      this.tableLayoutPanel_main.ResumeLayout(false);
      this.tableLayoutPanel_main.PerformLayout();
      this.toolStrip_bottom.ResumeLayout(false);
      this.toolStrip_bottom.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
