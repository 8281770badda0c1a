namespace PF2_PCApp
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gb_inputRegisters;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage Page_cyclePlotDataLog;
        private System.Windows.Forms.TabPage Page_modbusRegisters;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem openLogFileToolStripMenuItem;
        private ScottPlot.FormsPlot CycleAvgChart;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox main_totalOilConsumed;
        private System.Windows.Forms.Label label_totalOilConsumed;
        private System.Windows.Forms.TextBox main_daysLogged;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox main_totalRunTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label highlighted_point_info_label_6cyc;
        private System.Windows.Forms.Label highlighted_point_info_label_30cyc;
        private System.Windows.Forms.GroupBox gb_holdingRegisters;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox hr_logSampleRate;
        private System.Windows.Forms.TextBox hr_dividerBlockVolume;
        private System.Windows.Forms.TextBox hr_dividerBlockUnits;
        private System.Windows.Forms.TextBox hr_modbusID;
        private System.Windows.Forms.TextBox hr_serialBaud;
        private System.Windows.Forms.TextBox hr_serialMode;
        private System.Windows.Forms.TextBox hr_pulsedIn;
        private System.Windows.Forms.TextBox hr_alarmWarningTime;
        private System.Windows.Forms.TextBox hr_pulsedWarningOutput;
        private System.Windows.Forms.TextBox hr_alarmOutput;
        private System.Windows.Forms.TextBox hr_alarmTime;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox ir_runTime24V;
        private System.Windows.Forms.TextBox ir_runTimeBatCycS;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox ir_logsDuration;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox ir_logsNumberEntries;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox ir_logsPercentUsed;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox ir_hardwareRevision;
        private System.Windows.Forms.TextBox ir_firmwareRevisionY;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox ir_firmwareRevisionMD;
        private System.Windows.Forms.TextBox ir_powerStatus;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox ir_runTimeCycleCount;
        private System.Windows.Forms.TextBox ir_runTimeCycleS;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox ir_runTimeBat;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox ir_flowLPH;
        private System.Windows.Forms.TextBox ir_flowLPD;
        private System.Windows.Forms.TextBox ir_cycleTime6Cyc;
        private System.Windows.Forms.TextBox ir_cycleTimeCurrent;
        private System.Windows.Forms.TextBox ir_cycleTimeLast;
        private System.Windows.Forms.TextBox ir_cycleTime30Cyc;
        private System.Windows.Forms.TextBox ir_pulseEvent;
        private System.Windows.Forms.TextBox ir_warningState;
        private System.Windows.Forms.TextBox ir_alarmState;
        private System.Windows.Forms.TextBox ir_alarmDuration;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox ir_alarmDurationLow;
        private System.Windows.Forms.TextBox ir_flowPPH;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox ir_flowPPD;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_AlarmGraph;
        private System.Windows.Forms.CheckBox cb_30cycGraph;
        private System.Windows.Forms.CheckBox cb_6cycGraph;
        private System.Windows.Forms.Label highlighted_point_info_label_flow;
        private System.Windows.Forms.ToolStripMenuItem saveCurrentGraphImageToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cb_showFlowGraph;
        private System.Windows.Forms.CheckBox cb_PowerErrors;
        private System.Windows.Forms.Label label_disclaimer2;
        private System.Windows.Forms.Label label_disclaimer1;
        private System.Windows.Forms.Button btn_zoom;
        private System.Windows.Forms.GroupBox gb_HighlightedPoints;
        private System.Windows.Forms.ToolTip oilConsumptionToolTip;
        private System.Windows.Forms.ComboBox comboBox_flowGraph;
        private System.Windows.Forms.TextBox main_oilConsumed;
        private System.Windows.Forms.Label label_oilConsumed;
        private System.Windows.Forms.Timer oilFlowCalculationTimer;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox main_avgCycleTime;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox main_timeSpan;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lb_PowerState;
        private System.Windows.Forms.Label lb_filename;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            tabControl1 = new System.Windows.Forms.TabControl();
            Page_cyclePlotDataLog = new System.Windows.Forms.TabPage();
            groupBox4 = new System.Windows.Forms.GroupBox();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            main_avgCycleTime = new System.Windows.Forms.TextBox();
            main_timeSpan = new System.Windows.Forms.TextBox();
            label_oilConsumed = new System.Windows.Forms.Label();
            main_oilConsumed = new System.Windows.Forms.TextBox();
            gb_HighlightedPoints = new System.Windows.Forms.GroupBox();
            lb_PowerState = new System.Windows.Forms.Label();
            highlighted_point_info_label_30cyc = new System.Windows.Forms.Label();
            highlighted_point_info_label_flow = new System.Windows.Forms.Label();
            highlighted_point_info_label_6cyc = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btn_zoom = new System.Windows.Forms.Button();
            cb_PowerErrors = new System.Windows.Forms.CheckBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            comboBox_flowGraph = new System.Windows.Forms.ComboBox();
            cb_showFlowGraph = new System.Windows.Forms.CheckBox();
            cb_AlarmGraph = new System.Windows.Forms.CheckBox();
            cb_30cycGraph = new System.Windows.Forms.CheckBox();
            cb_6cycGraph = new System.Windows.Forms.CheckBox();
            groupBox6 = new System.Windows.Forms.GroupBox();
            main_totalOilConsumed = new System.Windows.Forms.TextBox();
            label_totalOilConsumed = new System.Windows.Forms.Label();
            main_daysLogged = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            main_totalRunTime = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            CycleAvgChart = new ScottPlot.FormsPlot();
            Page_modbusRegisters = new System.Windows.Forms.TabPage();
            label_disclaimer2 = new System.Windows.Forms.Label();
            label_disclaimer1 = new System.Windows.Forms.Label();
            gb_inputRegisters = new System.Windows.Forms.GroupBox();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            ir_runTime24V = new System.Windows.Forms.TextBox();
            ir_runTimeBatCycS = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            ir_logsDuration = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            ir_logsNumberEntries = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            ir_logsPercentUsed = new System.Windows.Forms.TextBox();
            label39 = new System.Windows.Forms.Label();
            ir_hardwareRevision = new System.Windows.Forms.TextBox();
            ir_firmwareRevisionY = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            ir_firmwareRevisionMD = new System.Windows.Forms.TextBox();
            ir_powerStatus = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            ir_runTimeCycleCount = new System.Windows.Forms.TextBox();
            ir_runTimeCycleS = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            ir_runTimeBat = new System.Windows.Forms.TextBox();
            label43 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            ir_flowLPH = new System.Windows.Forms.TextBox();
            ir_flowLPD = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            ir_cycleTime6Cyc = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            ir_cycleTimeCurrent = new System.Windows.Forms.TextBox();
            ir_cycleTimeLast = new System.Windows.Forms.TextBox();
            ir_cycleTime30Cyc = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            ir_pulseEvent = new System.Windows.Forms.TextBox();
            ir_warningState = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            ir_alarmState = new System.Windows.Forms.TextBox();
            ir_alarmDuration = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            ir_flowPPH = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            ir_flowPPD = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            gb_holdingRegisters = new System.Windows.Forms.GroupBox();
            label3 = new System.Windows.Forms.Label();
            hr_pulsedWarningOutput = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            hr_alarmTime = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            hr_alarmOutput = new System.Windows.Forms.TextBox();
            hr_alarmWarningTime = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            hr_pulsedIn = new System.Windows.Forms.TextBox();
            hr_serialMode = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            hr_serialBaud = new System.Windows.Forms.TextBox();
            hr_modbusID = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            hr_dividerBlockUnits = new System.Windows.Forms.TextBox();
            hr_dividerBlockVolume = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            hr_logSampleRate = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            openLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveCurrentGraphImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            oilConsumptionToolTip = new System.Windows.Forms.ToolTip(components);
            oilFlowCalculationTimer = new System.Windows.Forms.Timer(components);
            lb_filename = new System.Windows.Forms.Label();
            tabControl1.SuspendLayout();
            Page_cyclePlotDataLog.SuspendLayout();
            groupBox4.SuspendLayout();
            gb_HighlightedPoints.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox6.SuspendLayout();
            Page_modbusRegisters.SuspendLayout();
            gb_inputRegisters.SuspendLayout();
            gb_holdingRegisters.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(Page_cyclePlotDataLog);
            tabControl1.Controls.Add(Page_modbusRegisters);
            tabControl1.Location = new System.Drawing.Point(12, 28);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1248, 559);
            tabControl1.TabIndex = 14;
            // 
            // Page_cyclePlotDataLog
            // 
            Page_cyclePlotDataLog.BackColor = System.Drawing.Color.Transparent;
            Page_cyclePlotDataLog.Controls.Add(groupBox4);
            Page_cyclePlotDataLog.Controls.Add(gb_HighlightedPoints);
            Page_cyclePlotDataLog.Controls.Add(groupBox1);
            Page_cyclePlotDataLog.Controls.Add(groupBox6);
            Page_cyclePlotDataLog.Controls.Add(CycleAvgChart);
            Page_cyclePlotDataLog.Location = new System.Drawing.Point(4, 24);
            Page_cyclePlotDataLog.Name = "Page_cyclePlotDataLog";
            Page_cyclePlotDataLog.Padding = new System.Windows.Forms.Padding(3);
            Page_cyclePlotDataLog.Size = new System.Drawing.Size(1240, 531);
            Page_cyclePlotDataLog.TabIndex = 2;
            Page_cyclePlotDataLog.Text = "Cycle Plot and Data Log";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label12);
            groupBox4.Controls.Add(label13);
            groupBox4.Controls.Add(main_avgCycleTime);
            groupBox4.Controls.Add(main_timeSpan);
            groupBox4.Controls.Add(label_oilConsumed);
            groupBox4.Controls.Add(main_oilConsumed);
            groupBox4.Location = new System.Drawing.Point(19, 134);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(344, 116);
            groupBox4.TabIndex = 30;
            groupBox4.TabStop = false;
            groupBox4.Text = "Displayed Window Information";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(162, 55);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(111, 15);
            label12.TabIndex = 33;
            label12.Text = "Average Cycle Time";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(162, 26);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(57, 15);
            label13.TabIndex = 35;
            label13.Text = "Run Time";
            // 
            // main_avgCycleTime
            // 
            main_avgCycleTime.BackColor = System.Drawing.SystemColors.Control;
            main_avgCycleTime.Location = new System.Drawing.Point(24, 51);
            main_avgCycleTime.Name = "main_avgCycleTime";
            main_avgCycleTime.Size = new System.Drawing.Size(132, 23);
            main_avgCycleTime.TabIndex = 32;
            main_avgCycleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // main_timeSpan
            // 
            main_timeSpan.BackColor = System.Drawing.SystemColors.Control;
            main_timeSpan.Location = new System.Drawing.Point(24, 22);
            main_timeSpan.Name = "main_timeSpan";
            main_timeSpan.Size = new System.Drawing.Size(132, 23);
            main_timeSpan.TabIndex = 34;
            main_timeSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_oilConsumed
            // 
            label_oilConsumed.AutoSize = true;
            label_oilConsumed.Location = new System.Drawing.Point(162, 84);
            label_oilConsumed.Name = "label_oilConsumed";
            label_oilConsumed.Size = new System.Drawing.Size(120, 15);
            label_oilConsumed.TabIndex = 31;
            label_oilConsumed.Text = "Oil Consumed (pints)";
            oilConsumptionToolTip.SetToolTip(label_oilConsumed, resources.GetString("label_oilConsumed.ToolTip"));
            // 
            // main_oilConsumed
            // 
            main_oilConsumed.BackColor = System.Drawing.SystemColors.Control;
            main_oilConsumed.Location = new System.Drawing.Point(24, 80);
            main_oilConsumed.Name = "main_oilConsumed";
            main_oilConsumed.Size = new System.Drawing.Size(132, 23);
            main_oilConsumed.TabIndex = 30;
            main_oilConsumed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            oilConsumptionToolTip.SetToolTip(main_oilConsumed, resources.GetString("main_oilConsumed.ToolTip"));
            // 
            // gb_HighlightedPoints
            // 
            gb_HighlightedPoints.Controls.Add(lb_PowerState);
            gb_HighlightedPoints.Controls.Add(highlighted_point_info_label_30cyc);
            gb_HighlightedPoints.Controls.Add(highlighted_point_info_label_flow);
            gb_HighlightedPoints.Controls.Add(highlighted_point_info_label_6cyc);
            gb_HighlightedPoints.Location = new System.Drawing.Point(19, 416);
            gb_HighlightedPoints.Name = "gb_HighlightedPoints";
            gb_HighlightedPoints.Size = new System.Drawing.Size(344, 106);
            gb_HighlightedPoints.TabIndex = 29;
            gb_HighlightedPoints.TabStop = false;
            gb_HighlightedPoints.Text = "Highlighted Points";
            // 
            // lb_PowerState
            // 
            lb_PowerState.AutoSize = true;
            lb_PowerState.Location = new System.Drawing.Point(187, 29);
            lb_PowerState.Name = "lb_PowerState";
            lb_PowerState.Size = new System.Drawing.Size(69, 15);
            lb_PowerState.TabIndex = 36;
            lb_PowerState.Text = "Power State";
            oilConsumptionToolTip.SetToolTip(lb_PowerState, resources.GetString("lb_PowerState.ToolTip"));
            // 
            // highlighted_point_info_label_30cyc
            // 
            highlighted_point_info_label_30cyc.AutoSize = true;
            highlighted_point_info_label_30cyc.Location = new System.Drawing.Point(6, 54);
            highlighted_point_info_label_30cyc.Name = "highlighted_point_info_label_30cyc";
            highlighted_point_info_label_30cyc.Size = new System.Drawing.Size(61, 15);
            highlighted_point_info_label_30cyc.TabIndex = 26;
            highlighted_point_info_label_30cyc.Text = "30cyc Avg";
            // 
            // highlighted_point_info_label_flow
            // 
            highlighted_point_info_label_flow.AutoSize = true;
            highlighted_point_info_label_flow.Location = new System.Drawing.Point(35, 78);
            highlighted_point_info_label_flow.Name = "highlighted_point_info_label_flow";
            highlighted_point_info_label_flow.Size = new System.Drawing.Size(32, 15);
            highlighted_point_info_label_flow.TabIndex = 28;
            highlighted_point_info_label_flow.Text = "Flow";
            // 
            // highlighted_point_info_label_6cyc
            // 
            highlighted_point_info_label_6cyc.AutoSize = true;
            highlighted_point_info_label_6cyc.Location = new System.Drawing.Point(12, 29);
            highlighted_point_info_label_6cyc.Name = "highlighted_point_info_label_6cyc";
            highlighted_point_info_label_6cyc.Size = new System.Drawing.Size(55, 15);
            highlighted_point_info_label_6cyc.TabIndex = 25;
            highlighted_point_info_label_6cyc.Text = "6cyc Avg";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btn_zoom);
            groupBox1.Controls.Add(cb_PowerErrors);
            groupBox1.Controls.Add(groupBox3);
            groupBox1.Controls.Add(cb_AlarmGraph);
            groupBox1.Controls.Add(cb_30cycGraph);
            groupBox1.Controls.Add(cb_6cycGraph);
            groupBox1.Location = new System.Drawing.Point(19, 256);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(344, 154);
            groupBox1.TabIndex = 27;
            groupBox1.TabStop = false;
            groupBox1.Text = "Graph Settings";
            // 
            // btn_zoom
            // 
            btn_zoom.Location = new System.Drawing.Point(187, 119);
            btn_zoom.Name = "btn_zoom";
            btn_zoom.Size = new System.Drawing.Size(125, 23);
            btn_zoom.TabIndex = 7;
            btn_zoom.Text = "Zoom";
            btn_zoom.UseVisualStyleBackColor = true;
            btn_zoom.Click += btn_zoom_Click;
            // 
            // cb_PowerErrors
            // 
            cb_PowerErrors.AutoSize = true;
            cb_PowerErrors.Checked = true;
            cb_PowerErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            cb_PowerErrors.Location = new System.Drawing.Point(12, 123);
            cb_PowerErrors.Name = "cb_PowerErrors";
            cb_PowerErrors.Size = new System.Drawing.Size(158, 19);
            cb_PowerErrors.TabIndex = 5;
            cb_PowerErrors.Text = "Show Power/Error Events";
            cb_PowerErrors.UseVisualStyleBackColor = true;
            cb_PowerErrors.CheckedChanged += cb_PowerErrors_CheckedChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(comboBox_flowGraph);
            groupBox3.Controls.Add(cb_showFlowGraph);
            groupBox3.Location = new System.Drawing.Point(181, 18);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(145, 82);
            groupBox3.TabIndex = 4;
            groupBox3.TabStop = false;
            groupBox3.Text = "Flow Graph Options";
            // 
            // comboBox_flowGraph
            // 
            comboBox_flowGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_flowGraph.FormattingEnabled = true;
            comboBox_flowGraph.Items.AddRange(new object[] { "Pints per Hour", "Liters per Hour", "Pints per Day", "Liters per Day" });
            comboBox_flowGraph.Location = new System.Drawing.Point(6, 47);
            comboBox_flowGraph.Name = "comboBox_flowGraph";
            comboBox_flowGraph.Size = new System.Drawing.Size(121, 23);
            comboBox_flowGraph.TabIndex = 4;
            comboBox_flowGraph.SelectedIndexChanged += comboBox_flowGraph_SelectedIndexChanged;
            // 
            // cb_showFlowGraph
            // 
            cb_showFlowGraph.AutoSize = true;
            cb_showFlowGraph.Checked = true;
            cb_showFlowGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            cb_showFlowGraph.Location = new System.Drawing.Point(6, 22);
            cb_showFlowGraph.Name = "cb_showFlowGraph";
            cb_showFlowGraph.Size = new System.Drawing.Size(118, 19);
            cb_showFlowGraph.TabIndex = 3;
            cb_showFlowGraph.Text = "Show Flow Graph";
            cb_showFlowGraph.UseVisualStyleBackColor = true;
            cb_showFlowGraph.CheckedChanged += Cb_showFlowGraph_CheckedChanged;
            // 
            // cb_AlarmGraph
            // 
            cb_AlarmGraph.AutoSize = true;
            cb_AlarmGraph.Checked = true;
            cb_AlarmGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            cb_AlarmGraph.Location = new System.Drawing.Point(12, 92);
            cb_AlarmGraph.Name = "cb_AlarmGraph";
            cb_AlarmGraph.Size = new System.Drawing.Size(125, 19);
            cb_AlarmGraph.TabIndex = 2;
            cb_AlarmGraph.Text = "Show Alarm Graph";
            cb_AlarmGraph.UseVisualStyleBackColor = true;
            cb_AlarmGraph.CheckedChanged += Cb_AlarmGraph_CheckedChanged;
            // 
            // cb_30cycGraph
            // 
            cb_30cycGraph.AutoSize = true;
            cb_30cycGraph.Checked = true;
            cb_30cycGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            cb_30cycGraph.Location = new System.Drawing.Point(12, 61);
            cb_30cycGraph.Name = "cb_30cycGraph";
            cb_30cycGraph.Size = new System.Drawing.Size(123, 19);
            cb_30cycGraph.TabIndex = 1;
            cb_30cycGraph.Text = "Show 30cyc Graph";
            cb_30cycGraph.UseVisualStyleBackColor = true;
            cb_30cycGraph.CheckedChanged += Cb_30cycGraph_CheckedChanged;
            // 
            // cb_6cycGraph
            // 
            cb_6cycGraph.AutoSize = true;
            cb_6cycGraph.Checked = true;
            cb_6cycGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            cb_6cycGraph.Location = new System.Drawing.Point(12, 30);
            cb_6cycGraph.Name = "cb_6cycGraph";
            cb_6cycGraph.Size = new System.Drawing.Size(117, 19);
            cb_6cycGraph.TabIndex = 0;
            cb_6cycGraph.Text = "Show 6cyc Graph";
            cb_6cycGraph.UseVisualStyleBackColor = true;
            cb_6cycGraph.CheckedChanged += Cb_6cycGraph_CheckedChanged;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(main_totalOilConsumed);
            groupBox6.Controls.Add(label_totalOilConsumed);
            groupBox6.Controls.Add(main_daysLogged);
            groupBox6.Controls.Add(label14);
            groupBox6.Controls.Add(main_totalRunTime);
            groupBox6.Controls.Add(label11);
            groupBox6.Location = new System.Drawing.Point(19, 15);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(344, 113);
            groupBox6.TabIndex = 9;
            groupBox6.TabStop = false;
            groupBox6.Text = "Summary";
            // 
            // main_totalOilConsumed
            // 
            main_totalOilConsumed.Location = new System.Drawing.Point(24, 80);
            main_totalOilConsumed.Name = "main_totalOilConsumed";
            main_totalOilConsumed.ReadOnly = true;
            main_totalOilConsumed.Size = new System.Drawing.Size(132, 23);
            main_totalOilConsumed.TabIndex = 23;
            main_totalOilConsumed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            oilConsumptionToolTip.SetToolTip(main_totalOilConsumed, resources.GetString("main_totalOilConsumed.ToolTip"));
            // 
            // label_totalOilConsumed
            // 
            label_totalOilConsumed.AutoSize = true;
            label_totalOilConsumed.Location = new System.Drawing.Point(162, 83);
            label_totalOilConsumed.Name = "label_totalOilConsumed";
            label_totalOilConsumed.Size = new System.Drawing.Size(148, 15);
            label_totalOilConsumed.TabIndex = 24;
            label_totalOilConsumed.Text = "Total Oil Consumed (pints)";
            oilConsumptionToolTip.SetToolTip(label_totalOilConsumed, resources.GetString("label_totalOilConsumed.ToolTip"));
            // 
            // main_daysLogged
            // 
            main_daysLogged.Location = new System.Drawing.Point(24, 51);
            main_daysLogged.Name = "main_daysLogged";
            main_daysLogged.ReadOnly = true;
            main_daysLogged.Size = new System.Drawing.Size(132, 23);
            main_daysLogged.TabIndex = 19;
            main_daysLogged.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(162, 54);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(76, 15);
            label14.TabIndex = 20;
            label14.Text = "Log Duration";
            // 
            // main_totalRunTime
            // 
            main_totalRunTime.Location = new System.Drawing.Point(24, 22);
            main_totalRunTime.Name = "main_totalRunTime";
            main_totalRunTime.ReadOnly = true;
            main_totalRunTime.Size = new System.Drawing.Size(132, 23);
            main_totalRunTime.TabIndex = 13;
            main_totalRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(162, 25);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(85, 15);
            label11.TabIndex = 14;
            label11.Text = "Total Run Time";
            // 
            // CycleAvgChart
            // 
            CycleAvgChart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CycleAvgChart.AutoSize = true;
            CycleAvgChart.Location = new System.Drawing.Point(391, 3);
            CycleAvgChart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            CycleAvgChart.Name = "CycleAvgChart";
            CycleAvgChart.Size = new System.Drawing.Size(842, 528);
            CycleAvgChart.TabIndex = 5;
            CycleAvgChart.MouseMove += CycleChart_MouseMove;
            // 
            // Page_modbusRegisters
            // 
            Page_modbusRegisters.Controls.Add(label_disclaimer2);
            Page_modbusRegisters.Controls.Add(label_disclaimer1);
            Page_modbusRegisters.Controls.Add(gb_inputRegisters);
            Page_modbusRegisters.Controls.Add(gb_holdingRegisters);
            Page_modbusRegisters.Location = new System.Drawing.Point(4, 24);
            Page_modbusRegisters.Name = "Page_modbusRegisters";
            Page_modbusRegisters.Padding = new System.Windows.Forms.Padding(3);
            Page_modbusRegisters.Size = new System.Drawing.Size(1240, 531);
            Page_modbusRegisters.TabIndex = 1;
            Page_modbusRegisters.Text = "Configuration and Statistics";
            Page_modbusRegisters.UseVisualStyleBackColor = true;
            // 
            // label_disclaimer2
            // 
            label_disclaimer2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label_disclaimer2.AutoSize = true;
            label_disclaimer2.Location = new System.Drawing.Point(389, 38);
            label_disclaimer2.Name = "label_disclaimer2";
            label_disclaimer2.Size = new System.Drawing.Size(97, 15);
            label_disclaimer2.TabIndex = 51;
            label_disclaimer2.Text = "                              ";
            // 
            // label_disclaimer1
            // 
            label_disclaimer1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label_disclaimer1.AutoSize = true;
            label_disclaimer1.Location = new System.Drawing.Point(387, 23);
            label_disclaimer1.Name = "label_disclaimer1";
            label_disclaimer1.Size = new System.Drawing.Size(97, 15);
            label_disclaimer1.TabIndex = 50;
            label_disclaimer1.Text = "                              ";
            // 
            // gb_inputRegisters
            // 
            gb_inputRegisters.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gb_inputRegisters.AutoSize = true;
            gb_inputRegisters.Controls.Add(label34);
            gb_inputRegisters.Controls.Add(label35);
            gb_inputRegisters.Controls.Add(ir_runTime24V);
            gb_inputRegisters.Controls.Add(ir_runTimeBatCycS);
            gb_inputRegisters.Controls.Add(label36);
            gb_inputRegisters.Controls.Add(ir_logsDuration);
            gb_inputRegisters.Controls.Add(label37);
            gb_inputRegisters.Controls.Add(ir_logsNumberEntries);
            gb_inputRegisters.Controls.Add(label38);
            gb_inputRegisters.Controls.Add(ir_logsPercentUsed);
            gb_inputRegisters.Controls.Add(label39);
            gb_inputRegisters.Controls.Add(ir_hardwareRevision);
            gb_inputRegisters.Controls.Add(ir_firmwareRevisionY);
            gb_inputRegisters.Controls.Add(label40);
            gb_inputRegisters.Controls.Add(ir_firmwareRevisionMD);
            gb_inputRegisters.Controls.Add(ir_powerStatus);
            gb_inputRegisters.Controls.Add(label41);
            gb_inputRegisters.Controls.Add(ir_runTimeCycleCount);
            gb_inputRegisters.Controls.Add(ir_runTimeCycleS);
            gb_inputRegisters.Controls.Add(label42);
            gb_inputRegisters.Controls.Add(ir_runTimeBat);
            gb_inputRegisters.Controls.Add(label43);
            gb_inputRegisters.Controls.Add(label45);
            gb_inputRegisters.Controls.Add(label46);
            gb_inputRegisters.Controls.Add(label32);
            gb_inputRegisters.Controls.Add(label33);
            gb_inputRegisters.Controls.Add(ir_flowLPH);
            gb_inputRegisters.Controls.Add(ir_flowLPD);
            gb_inputRegisters.Controls.Add(label4);
            gb_inputRegisters.Controls.Add(ir_cycleTime6Cyc);
            gb_inputRegisters.Controls.Add(label5);
            gb_inputRegisters.Controls.Add(ir_cycleTimeCurrent);
            gb_inputRegisters.Controls.Add(ir_cycleTimeLast);
            gb_inputRegisters.Controls.Add(ir_cycleTime30Cyc);
            gb_inputRegisters.Controls.Add(label7);
            gb_inputRegisters.Controls.Add(ir_pulseEvent);
            gb_inputRegisters.Controls.Add(ir_warningState);
            gb_inputRegisters.Controls.Add(label9);
            gb_inputRegisters.Controls.Add(ir_alarmState);
            gb_inputRegisters.Controls.Add(ir_alarmDuration);
            gb_inputRegisters.Controls.Add(label26);
            gb_inputRegisters.Controls.Add(ir_flowPPH);
            gb_inputRegisters.Controls.Add(label27);
            gb_inputRegisters.Controls.Add(ir_flowPPD);
            gb_inputRegisters.Controls.Add(label28);
            gb_inputRegisters.Controls.Add(label29);
            gb_inputRegisters.Controls.Add(label30);
            gb_inputRegisters.Controls.Add(label31);
            gb_inputRegisters.Location = new System.Drawing.Point(479, 74);
            gb_inputRegisters.Name = "gb_inputRegisters";
            gb_inputRegisters.Size = new System.Drawing.Size(571, 422);
            gb_inputRegisters.TabIndex = 49;
            gb_inputRegisters.TabStop = false;
            gb_inputRegisters.Text = "Input Register Information";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(384, 359);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(100, 15);
            label34.TabIndex = 102;
            label34.Text = "Run Time Bat Cyc";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(384, 330);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(79, 15);
            label35.TabIndex = 101;
            label35.Text = "Run Time 24V";
            // 
            // ir_runTime24V
            // 
            ir_runTime24V.Location = new System.Drawing.Point(268, 327);
            ir_runTime24V.Name = "ir_runTime24V";
            ir_runTime24V.ReadOnly = true;
            ir_runTime24V.Size = new System.Drawing.Size(109, 23);
            ir_runTime24V.TabIndex = 99;
            ir_runTime24V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_runTimeBatCycS
            // 
            ir_runTimeBatCycS.Location = new System.Drawing.Point(268, 356);
            ir_runTimeBatCycS.Name = "ir_runTimeBatCycS";
            ir_runTimeBatCycS.ReadOnly = true;
            ir_runTimeBatCycS.Size = new System.Drawing.Size(109, 23);
            ir_runTimeBatCycS.TabIndex = 100;
            ir_runTimeBatCycS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(384, 301);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(77, 15);
            label36.TabIndex = 98;
            label36.Text = "Run Time Bat";
            // 
            // ir_logsDuration
            // 
            ir_logsDuration.Location = new System.Drawing.Point(268, 95);
            ir_logsDuration.Name = "ir_logsDuration";
            ir_logsDuration.ReadOnly = true;
            ir_logsDuration.Size = new System.Drawing.Size(109, 23);
            ir_logsDuration.TabIndex = 82;
            ir_logsDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(384, 272);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(80, 15);
            label37.TabIndex = 97;
            label37.Text = "Run Time Cyc";
            // 
            // ir_logsNumberEntries
            // 
            ir_logsNumberEntries.Location = new System.Drawing.Point(268, 37);
            ir_logsNumberEntries.Name = "ir_logsNumberEntries";
            ir_logsNumberEntries.ReadOnly = true;
            ir_logsNumberEntries.Size = new System.Drawing.Size(109, 23);
            ir_logsNumberEntries.TabIndex = 79;
            ir_logsNumberEntries.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(384, 243);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(125, 15);
            label38.TabIndex = 96;
            label38.Text = "Run Time Cycle Count";
            // 
            // ir_logsPercentUsed
            // 
            ir_logsPercentUsed.Location = new System.Drawing.Point(268, 66);
            ir_logsPercentUsed.Name = "ir_logsPercentUsed";
            ir_logsPercentUsed.ReadOnly = true;
            ir_logsPercentUsed.Size = new System.Drawing.Size(109, 23);
            ir_logsPercentUsed.TabIndex = 81;
            ir_logsPercentUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(383, 214);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(75, 15);
            label39.TabIndex = 95;
            label39.Text = "Power Status";
            // 
            // ir_hardwareRevision
            // 
            ir_hardwareRevision.Location = new System.Drawing.Point(268, 124);
            ir_hardwareRevision.Name = "ir_hardwareRevision";
            ir_hardwareRevision.ReadOnly = true;
            ir_hardwareRevision.Size = new System.Drawing.Size(109, 23);
            ir_hardwareRevision.TabIndex = 85;
            ir_hardwareRevision.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_firmwareRevisionY
            // 
            ir_firmwareRevisionY.Location = new System.Drawing.Point(268, 153);
            ir_firmwareRevisionY.Name = "ir_firmwareRevisionY";
            ir_firmwareRevisionY.ReadOnly = true;
            ir_firmwareRevisionY.Size = new System.Drawing.Size(109, 23);
            ir_firmwareRevisionY.TabIndex = 87;
            ir_firmwareRevisionY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(384, 185);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(169, 15);
            label40.TabIndex = 92;
            label40.Text = "Firmware Revision Date mmdd";
            // 
            // ir_firmwareRevisionMD
            // 
            ir_firmwareRevisionMD.Location = new System.Drawing.Point(268, 182);
            ir_firmwareRevisionMD.Name = "ir_firmwareRevisionMD";
            ir_firmwareRevisionMD.ReadOnly = true;
            ir_firmwareRevisionMD.Size = new System.Drawing.Size(109, 23);
            ir_firmwareRevisionMD.TabIndex = 88;
            ir_firmwareRevisionMD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_powerStatus
            // 
            ir_powerStatus.Location = new System.Drawing.Point(268, 211);
            ir_powerStatus.Name = "ir_powerStatus";
            ir_powerStatus.ReadOnly = true;
            ir_powerStatus.Size = new System.Drawing.Size(109, 23);
            ir_powerStatus.TabIndex = 89;
            ir_powerStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(384, 156);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(157, 15);
            label41.TabIndex = 90;
            label41.Text = "Firmware Revision Date yyyy";
            // 
            // ir_runTimeCycleCount
            // 
            ir_runTimeCycleCount.Location = new System.Drawing.Point(268, 240);
            ir_runTimeCycleCount.Name = "ir_runTimeCycleCount";
            ir_runTimeCycleCount.ReadOnly = true;
            ir_runTimeCycleCount.Size = new System.Drawing.Size(109, 23);
            ir_runTimeCycleCount.TabIndex = 91;
            ir_runTimeCycleCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_runTimeCycleS
            // 
            ir_runTimeCycleS.Location = new System.Drawing.Point(268, 269);
            ir_runTimeCycleS.Name = "ir_runTimeCycleS";
            ir_runTimeCycleS.ReadOnly = true;
            ir_runTimeCycleS.Size = new System.Drawing.Size(109, 23);
            ir_runTimeCycleS.TabIndex = 93;
            ir_runTimeCycleS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(384, 127);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(105, 15);
            label42.TabIndex = 86;
            label42.Text = "Hardware Revision";
            // 
            // ir_runTimeBat
            // 
            ir_runTimeBat.Location = new System.Drawing.Point(268, 298);
            ir_runTimeBat.Name = "ir_runTimeBat";
            ir_runTimeBat.ReadOnly = true;
            ir_runTimeBat.Size = new System.Drawing.Size(109, 23);
            ir_runTimeBat.TabIndex = 94;
            ir_runTimeBat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(383, 40);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(131, 15);
            label43.TabIndex = 77;
            label43.Text = "Logs Number of Entries";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(383, 69);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(104, 15);
            label45.TabIndex = 78;
            label45.Text = "Logs Percent Used";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(383, 98);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(76, 15);
            label46.TabIndex = 80;
            label46.Text = "Log Duration";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(124, 364);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(114, 15);
            label32.TabIndex = 76;
            label32.Text = "Flow (Liters per Day)";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(124, 335);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(121, 15);
            label33.TabIndex = 75;
            label33.Text = "Flow (Liters per Hour)";
            // 
            // ir_flowLPH
            // 
            ir_flowLPH.Location = new System.Drawing.Point(9, 332);
            ir_flowLPH.Name = "ir_flowLPH";
            ir_flowLPH.ReadOnly = true;
            ir_flowLPH.Size = new System.Drawing.Size(109, 23);
            ir_flowLPH.TabIndex = 73;
            ir_flowLPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_flowLPD
            // 
            ir_flowLPD.Location = new System.Drawing.Point(9, 361);
            ir_flowLPD.Name = "ir_flowLPD";
            ir_flowLPD.ReadOnly = true;
            ir_flowLPD.Size = new System.Drawing.Size(109, 23);
            ir_flowLPD.TabIndex = 74;
            ir_flowLPD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(124, 306);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(112, 15);
            label4.TabIndex = 72;
            label4.Text = "Flow (Pints per Day)";
            // 
            // ir_cycleTime6Cyc
            // 
            ir_cycleTime6Cyc.Location = new System.Drawing.Point(9, 100);
            ir_cycleTime6Cyc.Name = "ir_cycleTime6Cyc";
            ir_cycleTime6Cyc.ReadOnly = true;
            ir_cycleTime6Cyc.Size = new System.Drawing.Size(109, 23);
            ir_cycleTime6Cyc.TabIndex = 56;
            ir_cycleTime6Cyc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(124, 277);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(105, 15);
            label5.TabIndex = 71;
            label5.Text = "Flow (Pints per Hr)";
            // 
            // ir_cycleTimeCurrent
            // 
            ir_cycleTimeCurrent.Location = new System.Drawing.Point(9, 42);
            ir_cycleTimeCurrent.Name = "ir_cycleTimeCurrent";
            ir_cycleTimeCurrent.ReadOnly = true;
            ir_cycleTimeCurrent.Size = new System.Drawing.Size(109, 23);
            ir_cycleTimeCurrent.TabIndex = 53;
            ir_cycleTimeCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_cycleTimeLast
            // 
            ir_cycleTimeLast.Location = new System.Drawing.Point(9, 71);
            ir_cycleTimeLast.Name = "ir_cycleTimeLast";
            ir_cycleTimeLast.ReadOnly = true;
            ir_cycleTimeLast.Size = new System.Drawing.Size(109, 23);
            ir_cycleTimeLast.TabIndex = 55;
            ir_cycleTimeLast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_cycleTime30Cyc
            // 
            ir_cycleTime30Cyc.Location = new System.Drawing.Point(9, 129);
            ir_cycleTime30Cyc.Name = "ir_cycleTime30Cyc";
            ir_cycleTime30Cyc.ReadOnly = true;
            ir_cycleTime30Cyc.Size = new System.Drawing.Size(109, 23);
            ir_cycleTime30Cyc.TabIndex = 58;
            ir_cycleTime30Cyc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(124, 248);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(88, 15);
            label7.TabIndex = 69;
            label7.Text = "Alarm Duration";
            // 
            // ir_pulseEvent
            // 
            ir_pulseEvent.Location = new System.Drawing.Point(9, 158);
            ir_pulseEvent.Name = "ir_pulseEvent";
            ir_pulseEvent.ReadOnly = true;
            ir_pulseEvent.Size = new System.Drawing.Size(109, 23);
            ir_pulseEvent.TabIndex = 59;
            ir_pulseEvent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_warningState
            // 
            ir_warningState.Location = new System.Drawing.Point(9, 187);
            ir_warningState.Name = "ir_warningState";
            ir_warningState.ReadOnly = true;
            ir_warningState.Size = new System.Drawing.Size(109, 23);
            ir_warningState.TabIndex = 61;
            ir_warningState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(124, 219);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(68, 15);
            label9.TabIndex = 66;
            label9.Text = "Alarm State";
            // 
            // ir_alarmState
            // 
            ir_alarmState.Location = new System.Drawing.Point(9, 216);
            ir_alarmState.Name = "ir_alarmState";
            ir_alarmState.ReadOnly = true;
            ir_alarmState.Size = new System.Drawing.Size(109, 23);
            ir_alarmState.TabIndex = 62;
            ir_alarmState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ir_alarmDuration
            // 
            ir_alarmDuration.Location = new System.Drawing.Point(9, 245);
            ir_alarmDuration.Name = "ir_alarmDuration";
            ir_alarmDuration.ReadOnly = true;
            ir_alarmDuration.Size = new System.Drawing.Size(109, 23);
            ir_alarmDuration.TabIndex = 63;
            ir_alarmDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(124, 190);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(81, 15);
            label26.TabIndex = 64;
            label26.Text = "Warning State";
            // 
            // ir_flowPPH
            // 
            ir_flowPPH.Location = new System.Drawing.Point(9, 274);
            ir_flowPPH.Name = "ir_flowPPH";
            ir_flowPPH.ReadOnly = true;
            ir_flowPPH.Size = new System.Drawing.Size(109, 23);
            ir_flowPPH.TabIndex = 67;
            ir_flowPPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(124, 161);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(67, 15);
            label27.TabIndex = 60;
            label27.Text = "Pulse Event";
            // 
            // ir_flowPPD
            // 
            ir_flowPPD.Location = new System.Drawing.Point(9, 303);
            ir_flowPPD.Name = "ir_flowPPD";
            ir_flowPPD.ReadOnly = true;
            ir_flowPPD.Size = new System.Drawing.Size(109, 23);
            ir_flowPPD.TabIndex = 68;
            ir_flowPPD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(124, 45);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(124, 15);
            label28.TabIndex = 51;
            label28.Text = "Cycle Time Current (s)";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(124, 132);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(114, 15);
            label29.TabIndex = 57;
            label29.Text = "Cycle Time 30cyc (s)";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(124, 74);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(105, 15);
            label30.TabIndex = 52;
            label30.Text = "Cycle Time Last (s)";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(124, 103);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(108, 15);
            label31.TabIndex = 54;
            label31.Text = "Cycle Time 6cyc (s)";
            // 
            // gb_holdingRegisters
            // 
            gb_holdingRegisters.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gb_holdingRegisters.AutoSize = true;
            gb_holdingRegisters.Controls.Add(label3);
            gb_holdingRegisters.Controls.Add(hr_pulsedWarningOutput);
            gb_holdingRegisters.Controls.Add(label2);
            gb_holdingRegisters.Controls.Add(hr_alarmTime);
            gb_holdingRegisters.Controls.Add(label17);
            gb_holdingRegisters.Controls.Add(hr_alarmOutput);
            gb_holdingRegisters.Controls.Add(hr_alarmWarningTime);
            gb_holdingRegisters.Controls.Add(label18);
            gb_holdingRegisters.Controls.Add(hr_pulsedIn);
            gb_holdingRegisters.Controls.Add(hr_serialMode);
            gb_holdingRegisters.Controls.Add(label19);
            gb_holdingRegisters.Controls.Add(hr_serialBaud);
            gb_holdingRegisters.Controls.Add(hr_modbusID);
            gb_holdingRegisters.Controls.Add(label20);
            gb_holdingRegisters.Controls.Add(hr_dividerBlockUnits);
            gb_holdingRegisters.Controls.Add(hr_dividerBlockVolume);
            gb_holdingRegisters.Controls.Add(label21);
            gb_holdingRegisters.Controls.Add(hr_logSampleRate);
            gb_holdingRegisters.Controls.Add(label25);
            gb_holdingRegisters.Controls.Add(label22);
            gb_holdingRegisters.Controls.Add(label24);
            gb_holdingRegisters.Controls.Add(label23);
            gb_holdingRegisters.Location = new System.Drawing.Point(142, 74);
            gb_holdingRegisters.Name = "gb_holdingRegisters";
            gb_holdingRegisters.Size = new System.Drawing.Size(280, 412);
            gb_holdingRegisters.TabIndex = 10;
            gb_holdingRegisters.TabStop = false;
            gb_holdingRegisters.Text = "Holding Register Information";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(126, 351);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(111, 15);
            label3.TabIndex = 50;
            label3.Text = "Log Sample Rate (s)";
            // 
            // hr_pulsedWarningOutput
            // 
            hr_pulsedWarningOutput.Location = new System.Drawing.Point(19, 116);
            hr_pulsedWarningOutput.Name = "hr_pulsedWarningOutput";
            hr_pulsedWarningOutput.ReadOnly = true;
            hr_pulsedWarningOutput.Size = new System.Drawing.Size(100, 23);
            hr_pulsedWarningOutput.TabIndex = 13;
            hr_pulsedWarningOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(126, 322);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(104, 15);
            label2.TabIndex = 49;
            label2.Text = "Divider Block Total";
            // 
            // hr_alarmTime
            // 
            hr_alarmTime.Location = new System.Drawing.Point(19, 58);
            hr_alarmTime.Name = "hr_alarmTime";
            hr_alarmTime.ReadOnly = true;
            hr_alarmTime.Size = new System.Drawing.Size(100, 23);
            hr_alarmTime.TabIndex = 11;
            hr_alarmTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(126, 293);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(106, 15);
            label17.TabIndex = 24;
            label17.Text = "Divider Block Units";
            // 
            // hr_alarmOutput
            // 
            hr_alarmOutput.Location = new System.Drawing.Point(19, 87);
            hr_alarmOutput.Name = "hr_alarmOutput";
            hr_alarmOutput.ReadOnly = true;
            hr_alarmOutput.Size = new System.Drawing.Size(100, 23);
            hr_alarmOutput.TabIndex = 12;
            hr_alarmOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hr_alarmWarningTime
            // 
            hr_alarmWarningTime.Location = new System.Drawing.Point(19, 145);
            hr_alarmWarningTime.Name = "hr_alarmWarningTime";
            hr_alarmWarningTime.ReadOnly = true;
            hr_alarmWarningTime.Size = new System.Drawing.Size(100, 23);
            hr_alarmWarningTime.TabIndex = 14;
            hr_alarmWarningTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(125, 264);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(65, 15);
            label18.TabIndex = 22;
            label18.Text = "Modbus ID";
            // 
            // hr_pulsedIn
            // 
            hr_pulsedIn.Location = new System.Drawing.Point(19, 174);
            hr_pulsedIn.Name = "hr_pulsedIn";
            hr_pulsedIn.ReadOnly = true;
            hr_pulsedIn.Size = new System.Drawing.Size(100, 23);
            hr_pulsedIn.TabIndex = 15;
            hr_pulsedIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hr_serialMode
            // 
            hr_serialMode.Location = new System.Drawing.Point(19, 203);
            hr_serialMode.Name = "hr_serialMode";
            hr_serialMode.ReadOnly = true;
            hr_serialMode.Size = new System.Drawing.Size(100, 23);
            hr_serialMode.TabIndex = 16;
            hr_serialMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(126, 235);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(65, 15);
            label19.TabIndex = 20;
            label19.Text = "Serial Baud";
            // 
            // hr_serialBaud
            // 
            hr_serialBaud.Location = new System.Drawing.Point(19, 232);
            hr_serialBaud.Name = "hr_serialBaud";
            hr_serialBaud.ReadOnly = true;
            hr_serialBaud.Size = new System.Drawing.Size(100, 23);
            hr_serialBaud.TabIndex = 17;
            hr_serialBaud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hr_modbusID
            // 
            hr_modbusID.Location = new System.Drawing.Point(19, 261);
            hr_modbusID.Name = "hr_modbusID";
            hr_modbusID.ReadOnly = true;
            hr_modbusID.Size = new System.Drawing.Size(100, 23);
            hr_modbusID.TabIndex = 18;
            hr_modbusID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(126, 206);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(69, 15);
            label20.TabIndex = 18;
            label20.Text = "Serial Mode";
            // 
            // hr_dividerBlockUnits
            // 
            hr_dividerBlockUnits.Location = new System.Drawing.Point(19, 290);
            hr_dividerBlockUnits.Name = "hr_dividerBlockUnits";
            hr_dividerBlockUnits.ReadOnly = true;
            hr_dividerBlockUnits.Size = new System.Drawing.Size(100, 23);
            hr_dividerBlockUnits.TabIndex = 19;
            hr_dividerBlockUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hr_dividerBlockVolume
            // 
            hr_dividerBlockVolume.Location = new System.Drawing.Point(19, 319);
            hr_dividerBlockVolume.Name = "hr_dividerBlockVolume";
            hr_dividerBlockVolume.ReadOnly = true;
            hr_dividerBlockVolume.Size = new System.Drawing.Size(100, 23);
            hr_dividerBlockVolume.TabIndex = 20;
            hr_dividerBlockVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(126, 177);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(55, 15);
            label21.TabIndex = 16;
            label21.Text = "Pulsed In";
            // 
            // hr_logSampleRate
            // 
            hr_logSampleRate.Location = new System.Drawing.Point(19, 348);
            hr_logSampleRate.Name = "hr_logSampleRate";
            hr_logSampleRate.ReadOnly = true;
            hr_logSampleRate.Size = new System.Drawing.Size(100, 23);
            hr_logSampleRate.TabIndex = 21;
            hr_logSampleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(125, 61);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(74, 15);
            label25.TabIndex = 8;
            label25.Text = "Alarm Set (s)";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(125, 145);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(87, 15);
            label22.TabIndex = 14;
            label22.Text = "Warning Set (s)";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(125, 90);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(95, 15);
            label24.TabIndex = 10;
            label24.Text = "Relay 1 & 2 State";
            label24.UseMnemonic = false;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(125, 119);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(85, 15);
            label23.TabIndex = 12;
            label23.Text = "Relay 2 Output";
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripDropDownButton1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1272, 25);
            toolStrip1.TabIndex = 15;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.AutoToolTip = false;
            toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { openLogFileToolStripMenuItem, saveCurrentGraphImageToolStripMenuItem });
            toolStripDropDownButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripDropDownButton1.Image");
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(38, 22);
            toolStripDropDownButton1.Text = "File";
            // 
            // openLogFileToolStripMenuItem
            // 
            openLogFileToolStripMenuItem.Name = "openLogFileToolStripMenuItem";
            openLogFileToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            openLogFileToolStripMenuItem.Text = "Open Log File";
            openLogFileToolStripMenuItem.Click += OpenFileToolStripMenuItem_Click;
            // 
            // saveCurrentGraphImageToolStripMenuItem
            // 
            saveCurrentGraphImageToolStripMenuItem.Name = "saveCurrentGraphImageToolStripMenuItem";
            saveCurrentGraphImageToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            saveCurrentGraphImageToolStripMenuItem.Text = "Save Current Graph Image";
            saveCurrentGraphImageToolStripMenuItem.Click += SaveCurrentGraphImageToolStripMenuItem_Click;
            // 
            // oilConsumptionToolTip
            // 
            oilConsumptionToolTip.AutoPopDelay = 10000;
            oilConsumptionToolTip.InitialDelay = 500;
            oilConsumptionToolTip.ReshowDelay = 100;
            // 
            // oilFlowCalculationTimer
            // 
            oilFlowCalculationTimer.Interval = 400;
            oilFlowCalculationTimer.Tick += oilFlowCalculationTimer_Tick;
            // 
            // lb_filename
            // 
            lb_filename.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lb_filename.Location = new System.Drawing.Point(461, 33);
            lb_filename.Name = "lb_filename";
            lb_filename.Size = new System.Drawing.Size(767, 15);
            lb_filename.TabIndex = 31;
            lb_filename.Text = "                           ";
            lb_filename.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            AllowDrop = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1272, 597);
            Controls.Add(lb_filename);
            Controls.Add(toolStrip1);
            Controls.Add(tabControl1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "Bradenix pf2 Analyzer v1.0.0";
            FormClosed += Form1_FormClosed;
            Load += Form1_Load;
            DragDrop += Form1_DragDrop;
            DragEnter += Form1_DragEnter;
            tabControl1.ResumeLayout(false);
            Page_cyclePlotDataLog.ResumeLayout(false);
            Page_cyclePlotDataLog.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            gb_HighlightedPoints.ResumeLayout(false);
            gb_HighlightedPoints.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            Page_modbusRegisters.ResumeLayout(false);
            Page_modbusRegisters.PerformLayout();
            gb_inputRegisters.ResumeLayout(false);
            gb_inputRegisters.PerformLayout();
            gb_holdingRegisters.ResumeLayout(false);
            gb_holdingRegisters.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
