/*
 * Loads a log file chosen from the File menu or dropped on the form and passes it to Log_Parsing.
 * From the parsed data it draws cycle-time, alarm, flow and power/error series on one ScottPlot
 * chart, and it fills the configuration, statistics and summary boxes. PlotCycleChart always
 * rebuilds the chart from nothing. The mouse-move handler reuses the plottable and marker fields
 * that the last rebuild left behind. The static zoom flags and custom dates decide which X window
 * each rebuild shows. Every axis change restarts a 400 ms timer, and when it fires the oil
 * consumed and average cycle time are recomputed for the visible window.
 */
using PF2_PCApp.Properties;
using ScottPlot;
using System.IO;
using System.Windows.Forms;

namespace PF2_PCApp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Callback passed to ZoomControl. The constructor adds ZoomChanged to it, so the popup can
        /// report that it closed (true) or ask for a redraw (false).
        /// </summary>
        public DataTransfer transferDelegate;
        /// <summary>
        /// Stays true while PlotCycleChart runs. Any AxesChanged raised in that time is then not
        /// taken as a user zoom, and the zoom flags are left as they are.
        /// </summary>
        private static bool updatingChart = false;
        /// <summary>
        /// The one open zoom popup, or null. Only ZoomChanged(true) sets it back to null. While it
        /// is not null, axis changes do not rewrite the zoom flags.
        /// </summary>
        private static ZoomControl zoompopup = null;
        /// <summary>
        /// Read from and saved to settings. When false, PlotCycleChart locks both Y axes so panning
        /// and zooming move only the X axis.
        /// </summary>
        public static bool y_zoom_allowed = false;
        public Form1()
        {
            InitializeComponent();
            // Every axis change goes through CycleAvgChart_OnAxesChanged, whether it comes from
            // the user or from a redraw. That handler clamps the span and restarts the calculation
            // timer.
            CycleAvgChart.AxesChanged += new EventHandler(CycleAvgChart_OnAxesChanged);
            transferDelegate += new DataTransfer(ZoomChanged);
        }
        /// <summary>
        /// Index of the last sample highlighted on each series, with -1 for none. The mouse-move
        /// handler re-renders only when the nearest index differs from this, so moving within one
        /// sample does not redraw the chart.
        /// </summary>
        int sixCycleChartPlotLastHighlightedIndex = -1;
        int thirtyCycleChartPlotLastHighlightedIndex = -1;
        int flowChartPlotLastHighlightedIndex = -1;
        /// <summary>
        /// Restores saved display choices. Assigning a Checked value that differs from the designer
        /// default (true) raises CheckedChanged, and each such event redraws the chart. The flow
        /// unit is restored by its display text, so it has to equal one of the four item strings
        /// that the plotting and readout code compares against.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cb_6cycGraph.Checked = Settings.Default.show_6cyc;
            cb_30cycGraph.Checked = Settings.Default.show_30cyc;
            cb_AlarmGraph.Checked = Settings.Default.show_alarm;
            cb_PowerErrors.Checked = Settings.Default.show_power;
            cb_showFlowGraph.Checked = Settings.Default.show_flow;
            y_zoom_allowed = Settings.Default.allow_y_zoom;
            comboBox_flowGraph.Text = Settings.Default.flow_choice;
        }
        /// <summary>
        /// Writes back the same values that Form1_Load reads, then persists them with Save.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.show_6cyc = cb_6cycGraph.Checked;
            Settings.Default.show_30cyc = cb_30cycGraph.Checked;
            Settings.Default.show_alarm = cb_AlarmGraph.Checked;
            Settings.Default.show_power = cb_PowerErrors.Checked;
            Settings.Default.show_flow = cb_showFlowGraph.Checked;
            Settings.Default.allow_y_zoom = y_zoom_allowed;
            Settings.Default.flow_choice = comboBox_flowGraph.Text;

            Settings.Default.Save();
        }

        /// <summary>
        /// Shown above the chart once something has been plotted. The dialog path stores the name
        /// with its extension, while drag-and-drop stores it without the extension.
        /// </summary>
        private string fileName;
        private void OpenFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "txt files (*.txt)|*.txt";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = openFileDialog.FileName;
                    fileName = openFileDialog.SafeFileName;
                    if (filePath != null)
                    {
                        openLogFile(filePath);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the plottable and marker references and the highlight indices before parsing. The
        /// mouse-move handler can then not act on the previous file's series. Zoom goes back to
        /// full so a new file opens at its whole extent. If Parse_Log reports failure, the chart
        /// and boxes keep their previous contents.
        /// </summary>
        private void openLogFile(string filePath)
        {
            ControlWriter.Clear();
            cycleChart6cycPlot = null;
            cycleChartAlarmPlot = null;
            cycleChart30cycPlot = null;
            cycleChartFlowPintsPlot = null;
            cycleChartFlowLitersPlot = null;
            sixCycleChartHighlightedPoint = null;
            thirtyCycleChartHighlightedPoint = null;
            flowChartHighlightedPoint = null;
            sixCycleChartPlotLastHighlightedIndex = -1;
            thirtyCycleChartPlotLastHighlightedIndex = -1;
            flowChartPlotLastHighlightedIndex = -1;

            // Exactly one zoom flag is meant to be true. Full view is the starting state for every
            // newly opened file.
            zoom_day = false;
            zoom_week = false;
            zoom_month = false;
            zoom_full = true;
            zoom_custom = false;


            (bool success, bool plottable) = Log_Parsing.Parse_Log(filePath);
            // A file can parse without being plottable. In that case the chart is emptied, but the
            // disclaimers and register boxes are still filled.
            if (success)
            {
                label_disclaimer1.Text = Log_Parsing.disclaimerString1;
                label_disclaimer2.Text = Log_Parsing.disclaimerString2;
                if (plottable)
                {
                    PlotCycleChart();
                } else {CycleAvgChart.Reset(); CycleAvgChart.Render(); }
                
                // Also updates the log summary boxes and the total oil consumed.
                PopulateModbusRegisters();
            }
        }
        /// <summary>
        /// Plottables from the most recent PlotCycleChart. The two pints units share one flow field
        /// and the two liters units share the other. Which one is live depends on the combo box
        /// text.
        /// </summary>
        private ScottPlot.Plottable.SignalPlotXY cycleChart6cycPlot;
        private ScottPlot.Plottable.ScatterPlot cycleChartAlarmPlot;
        private ScottPlot.Plottable.SignalPlotXY cycleChart30cycPlot;
        private ScottPlot.Plottable.SignalPlotXY cycleChartFlowPintsPlot;
        private ScottPlot.Plottable.SignalPlotXY cycleChartFlowLitersPlot;
        private ScottPlot.Plottable.ScatterPlot cycleChartPowerEventsPlot;
        private ScottPlot.Plottable.ScatterPlot cycleChartErrorEventsPlot;
        /// <summary>
        /// Open-circle markers that follow the cursor along each series. They are created hidden at
        /// (0,0) and only when their series was drawn.
        /// </summary>
        private ScottPlot.Plottable.MarkerPlot sixCycleChartHighlightedPoint;
        private ScottPlot.Plottable.MarkerPlot thirtyCycleChartHighlightedPoint;
        private ScottPlot.Plottable.MarkerPlot flowChartHighlightedPoint;
        /// <summary>
        /// Rebuilds the whole chart. A series is added only when its checkbox is checked and
        /// Log_Parsing reports data. It is kept only if both its Xs and Ys are non-null, and
        /// otherwise removed again. When at least one series stays, the method sets titles, picks
        /// the X window from the zoom flags, aligns the right axis and optionally locks Y.
        /// </summary>
        private void PlotCycleChart()
        {
            updatingChart = true;

            highlighted_point_info_label_30cyc.Text = "30cyc Avg"; //reset label, no point selected
            highlighted_point_info_label_flow.Text = "Flow"; //reset label, no point selected
            highlighted_point_info_label_6cyc.Text = "6cyc Avg";
            bool plottedSomething6cyc = false;
            bool plottedSomething30cyc = false;
            bool plottedSomethingAlarm = false;
            bool plottedSomethingFlow = false;
            bool plottedSomethingPower = false;
            bool plottedSomethingError = false;
            // Reset drops every plottable, including the old markers, which is why the markers are
            // recreated below. The fields are not cleared when a series is skipped, so the
            // mouse-move handler also checks each checkbox. A dashed vertical line at the download
            // timestamp is added next, whatever the checkboxes are.
            CycleAvgChart.Reset();
            CycleAvgChart.Render();
            //plot time change line
            CycleAvgChart.Plot.AddVerticalLine(Log_Parsing.Log_Get_Download_Timestamp(), Color.Black, 1, LineStyle.Dash);

            // All series share the X array from Log_Get_Timestamp_Plot_Data, which holds OLE
            // Automation dates in days.
            if (cb_6cycGraph.Checked && !Log_Parsing.Log_Get_Null())
            {
                cycleChart6cycPlot = CycleAvgChart.Plot.AddSignalXY(Log_Parsing.Log_Get_Timestamp_Plot_Data(), Log_Parsing.Log_Get_6_Cycle_Plot_Data(), label: "6 Cycle Avg");

                if (cycleChart6cycPlot != null && cycleChart6cycPlot.Xs != null && cycleChart6cycPlot.Ys != null)
                {
                    plottedSomething6cyc = true;
                    cycleChart6cycPlot.Color = Color.Blue;
                    cycleChart6cycPlot.MarkerShape = MarkerShape.none;

                    // The marker is tied to a successfully added series. That lets the mouse-move
                    // handler treat a null marker as "series not drawn".
                    sixCycleChartHighlightedPoint = CycleAvgChart.Plot.AddPoint(0, 0);
                    sixCycleChartHighlightedPoint.Color = Color.Red;
                    sixCycleChartHighlightedPoint.MarkerSize = 10;
                    sixCycleChartHighlightedPoint.MarkerShape = MarkerShape.openCircle;
                    sixCycleChartHighlightedPoint.IsVisible = false;
                }
                else
                {
                    CycleAvgChart.Plot.Remove(cycleChart6cycPlot);
                }
            }
            if (cb_30cycGraph.Checked && !Log_Parsing.Log_Get_Null())
            {

                cycleChart30cycPlot = CycleAvgChart.Plot.AddSignalXY(Log_Parsing.Log_Get_Timestamp_Plot_Data(), Log_Parsing.Log_Get_30_Cycle_Plot_Data(), label: "30 Cycle Avg");

                if (cycleChart30cycPlot != null && cycleChart30cycPlot.Xs != null && cycleChart30cycPlot.Ys != null)
                {
                    plottedSomething30cyc = true;
                    cycleChart30cycPlot.Color = Color.Lime;
                    cycleChart30cycPlot.MarkerShape = MarkerShape.none;

                    thirtyCycleChartHighlightedPoint = CycleAvgChart.Plot.AddPoint(0, 0);
                    thirtyCycleChartHighlightedPoint.Color = Color.Goldenrod;
                    thirtyCycleChartHighlightedPoint.MarkerSize = 10;
                    thirtyCycleChartHighlightedPoint.MarkerShape = MarkerShape.openCircle;
                    thirtyCycleChartHighlightedPoint.IsVisible = false;
                }
                else
                {
                    CycleAvgChart.Plot.Remove(cycleChart30cycPlot);
                }
            }
            if (cb_AlarmGraph.Checked && !Log_Parsing.Log_Get_Null())
            {
                // A scatter is used so the line width, marker size and NaN handling can be set.
                // Gap makes NaN samples break the line instead of joining the points on either
                // side.
                cycleChartAlarmPlot = CycleAvgChart.Plot.AddScatter(Log_Parsing.Log_Get_Timestamp_Plot_Data(), Log_Parsing.Log_Get_Alarm_State_Plot_Data(), lineStyle:LineStyle.Solid, lineWidth: 2, markerSize: 5, markerShape: MarkerShape.filledCircle, label: "Alarm");

                if (cycleChartAlarmPlot != null && cycleChartAlarmPlot.Xs != null && cycleChartAlarmPlot.Ys != null)
                {
                    plottedSomethingAlarm = true;
                    cycleChartAlarmPlot.OnNaN = ScottPlot.Plottable.ScatterPlot.NanBehavior.Gap;
                    cycleChartAlarmPlot.Color = Color.Red;
                }
                else
                {
                    CycleAvgChart.Plot.Remove(cycleChartAlarmPlot);
                }
            }
            // The unit is chosen by exact combo text. If the text matches none of the four, no
            // flow series is drawn and plottedSomethingFlow stays false.
            if (cb_showFlowGraph.Checked && !Log_Parsing.Log_Get_Null())
            {
                if (comboBox_flowGraph.Text == "Pints per Hour")
                {
                    cycleChartFlowPintsPlot = CycleAvgChart.Plot.AddSignalXY(Log_Parsing.Log_Get_Timestamp_Plot_Data(), Log_Parsing.Log_Get_Flow_Pints_Per_Hour_Cycle_Plot_Data(), label: "Flow, Pints per Hour");
                    if (cycleChartFlowPintsPlot != null && cycleChartFlowPintsPlot.Xs != null && cycleChartFlowPintsPlot.Ys != null)
                    {
                        plottedSomethingFlow = true;
                        CycleAvgChart.Plot.RightAxis.Label("Flow, Pints per Hour");
                        // Axis index 1 is the right axis, so flow gets its own scale apart from
                        // the cycle time in seconds.
                        cycleChartFlowPintsPlot.YAxisIndex = 1;
                        cycleChartFlowPintsPlot.Color = Color.Purple;
                        cycleChartFlowPintsPlot.MarkerShape = MarkerShape.none;
                    }
                    else
                    {
                        CycleAvgChart.Plot.Remove(cycleChartFlowPintsPlot);
                    }
                }
                else if (comboBox_flowGraph.Text == "Liters per Hour")
                {
                    cycleChartFlowLitersPlot = CycleAvgChart.Plot.AddSignalXY(Log_Parsing.Log_Get_Timestamp_Plot_Data(), Log_Parsing.Log_Get_Flow_Liters_Per_Hour_Cycle_Plot_Data(), label: "Flow, Liters per Hour");
                    if (cycleChartFlowLitersPlot != null && cycleChartFlowLitersPlot.Xs != null && cycleChartFlowLitersPlot.Ys != null)
                    {
                        plottedSomethingFlow = true;
                        CycleAvgChart.Plot.RightAxis.Label("Flow, Liters per Hour");
                        cycleChartFlowLitersPlot.YAxisIndex = 1;
                        cycleChartFlowLitersPlot.Color = Color.Purple;
                        cycleChartFlowLitersPlot.MarkerShape = MarkerShape.none;
                    }
                    else
                    {
                        CycleAvgChart.Plot.Remove(cycleChartFlowLitersPlot);
                    }
                }
                else if (comboBox_flowGraph.Text == "Pints per Day")
                {
                    cycleChartFlowPintsPlot = CycleAvgChart.Plot.AddSignalXY(Log_Parsing.Log_Get_Timestamp_Plot_Data(), Log_Parsing.Log_Get_Flow_Pints_Per_Day_Cycle_Plot_Data(), label: "Flow, Pints per Day");
                    if (cycleChartFlowPintsPlot != null && cycleChartFlowPintsPlot.Xs != null && cycleChartFlowPintsPlot.Ys != null)
                    {
                        plottedSomethingFlow = true;
                        CycleAvgChart.Plot.RightAxis.Label("Flow, Pints per Day");
                        cycleChartFlowPintsPlot.YAxisIndex = 1;
                        cycleChartFlowPintsPlot.Color = Color.Purple;
                        cycleChartFlowPintsPlot.MarkerShape = MarkerShape.none;
                    }
                    else
                    {
                        CycleAvgChart.Plot.Remove(cycleChartFlowPintsPlot);
                    }
                }
                else if (comboBox_flowGraph.Text == "Liters per Day")
                {
                    cycleChartFlowLitersPlot = CycleAvgChart.Plot.AddSignalXY(Log_Parsing.Log_Get_Timestamp_Plot_Data(), Log_Parsing.Log_Get_Flow_Liters_Per_Day_Cycle_Plot_Data(), label: "Flow, Liters per Day");
                    if (cycleChartFlowLitersPlot != null && cycleChartFlowLitersPlot.Xs != null && cycleChartFlowLitersPlot.Ys != null)
                    {
                        plottedSomethingFlow = true;
                        CycleAvgChart.Plot.RightAxis.Label("Flow, Liters per Day");
                        cycleChartFlowLitersPlot.YAxisIndex = 1;
                        cycleChartFlowLitersPlot.Color = Color.Purple;
                        cycleChartFlowLitersPlot.MarkerShape = MarkerShape.none;
                    }
                    else
                    {
                        CycleAvgChart.Plot.Remove(cycleChartFlowLitersPlot);
                    }
                }
                if (plottedSomethingFlow)
                {
                    // The marker goes on the right axis too, so its Y value is read on the same
                    // scale as the flow samples.
                    flowChartHighlightedPoint = CycleAvgChart.Plot.AddPoint(0, 0);
                    flowChartHighlightedPoint.Color = Color.HotPink;
                    flowChartHighlightedPoint.MarkerSize = 10;
                    flowChartHighlightedPoint.MarkerShape = MarkerShape.openCircle;
                    flowChartHighlightedPoint.YAxisIndex = 1;
                    flowChartHighlightedPoint.IsVisible = false;
                    // Right-axis ticks are turned on only when a flow series exists.
                    CycleAvgChart.Plot.RightAxis.Ticks(true);
                }
            }
            // The power and error series are gated by a check on the power log, separate from the
            // main log. Both are added together.
            if (cb_PowerErrors.Checked && !Log_Parsing.Power_Log_Get_Null())
            {
                // A line width of 0 leaves only the markers, one dot per event.
                cycleChartPowerEventsPlot = CycleAvgChart.Plot.AddScatter(Log_Parsing.Log_Power_Events_Plot_Data(), Log_Parsing.Log_Get_Power_Events_Plot_Data(), lineStyle : LineStyle.Solid, lineWidth: 0, markerSize: 5, markerShape: MarkerShape.filledCircle, label: "Power Events");
                if(cycleChartPowerEventsPlot != null && cycleChartPowerEventsPlot.Xs != null &&  cycleChartPowerEventsPlot.Ys != null)
                {
                    plottedSomethingPower = true;
                    cycleChartPowerEventsPlot.Color = Color.Orange;
                    cycleChartPowerEventsPlot.OnNaN = ScottPlot.Plottable.ScatterPlot.NanBehavior.Gap;
                }
                else
                {
                    CycleAvgChart.Plot.Remove(cycleChartPowerEventsPlot);
                }
                cycleChartErrorEventsPlot = CycleAvgChart.Plot.AddScatter(Log_Parsing.Log_Error_Events_Plot_Data(), Log_Parsing.Log_Get_Error_Events_Plot_Data(), lineStyle: LineStyle.Solid, lineWidth: 0, markerSize: 5, markerShape: MarkerShape.filledCircle, label: "Error Events");
                if(cycleChartErrorEventsPlot != null && cycleChartErrorEventsPlot.Xs != null && cycleChartErrorEventsPlot.Ys != null)
                {
                    plottedSomethingError = true;
                    cycleChartErrorEventsPlot.Color = Color.Black;
                    cycleChartErrorEventsPlot.OnNaN = ScottPlot.Plottable.ScatterPlot.NanBehavior.Gap;
                }
                else
                {
                    CycleAvgChart.Plot.Remove(cycleChartErrorEventsPlot);
                }
            }
            // If nothing was plotted, the code below is skipped. The title, filename label, axis
            // limits and legend are then not set, and no Refresh is done here.
            if(plottedSomething6cyc || plottedSomething30cyc || plottedSomethingAlarm || plottedSomethingFlow || plottedSomethingPower || plottedSomethingError)
            {
            // The X values are OLE Automation dates, so the ticks are shown as calendar dates. The
            // rest of this method converts with FromOADate and ToOADate for the same reason.
            CycleAvgChart.Plot.XAxis.TickLabelFormat("ddMMM yyyy\r\nHH:mm:ss", dateTimeFormat: true);
            lb_filename.Text = fileName;
            (string mfDev, string mfMAC, string mfDT) = Log_Parsing.Log_Get_Info();
            CycleAvgChart.Plot.Title("ID: " + mfDev + "  MAC: " + mfMAC + "  " + mfDT, true);
            CycleAvgChart.Plot.XLabel("Date and Time");
            CycleAvgChart.Plot.YLabel("Average Cycle Time (s)");
            // The autoscaled limits are the starting point. Their Y range is kept unchanged in
            // every zoom mode below.
            CycleAvgChart.Plot.AxisAuto();

            AxisLimits al = CycleAvgChart.Plot.GetAxisLimits();
            double xMin = al.XMin;
            double xMax = al.XMax;
            double yMin = al.YMin;
            double yMax = al.YMax;

            double[] xs = Log_Parsing.Log_Get_Timestamp_Plot_Data();
            // dateTimeFrom is the left edge and dateTimeTot the right edge. Every preset below
            // measures from dateTimeTot.
            DateTime dateTimeFrom = DateTime.FromOADate(xMin);
            DateTime dateTimeTot = DateTime.FromOADate(xMax);
            // With more than one sample, the right edge is the last timestamp instead of the
            // autoscaled limit.
            if (xs != null)
            {
                if (xs.Length > 1)
                {
                    dateTimeTot = DateTime.FromOADate(xs[xs.Length - 1]);
                }
            }
            

            // For example, if the last sample is at 12:00, the window runs from 12:00 the day
            // before to 12:14:24. The right margin is 1% of a day, which is 864 s.
            if(zoom_day)
            {
                dateTimeFrom = dateTimeTot.AddSeconds(-1.0*24.0*3600.0);
                dateTimeTot = dateTimeTot.AddSeconds(0.01*24.0*3600.0);
                xMax = dateTimeTot.ToOADate();
                xMin = dateTimeFrom.ToOADate();
            } else if (zoom_week)
            {
                // The week window goes back 604800 s from the last sample, and its right margin is
                // 6048 s, which is 1h 40m 48s.
                dateTimeFrom = dateTimeTot.AddSeconds(-7.0 * 24.0 * 3600.0);
                dateTimeTot = dateTimeTot.AddSeconds(0.01 * 7.0 * 24.0 * 3600.0);
                xMax = dateTimeTot.ToOADate();
                xMin = dateTimeFrom.ToOADate();
            } else if (zoom_month)
            {
                // The month window goes back 31 days, and its right margin is 26784 s, which is 7h
                // 26m 24s.
                dateTimeFrom = dateTimeTot.AddSeconds(-31.0 * 24.0 * 3600.0);
                dateTimeTot = dateTimeTot.AddSeconds(0.01 * 31.0 * 24.0 * 3600.0);
                xMax = dateTimeTot.ToOADate();
                xMin = dateTimeFrom.ToOADate();
            } else if (zoom_full)
            {
                // The autoscaled left edge stays. The right edge moves to the last sample plus 1%
                // of the span, so a 10-day span gets a 2h 24m margin.
                TimeSpan timeSpan = dateTimeTot - dateTimeFrom;
                double offset = timeSpan.TotalSeconds * 0.01;
                dateTimeTot = dateTimeTot.AddSeconds(offset);
                xMax = dateTimeTot.ToOADate();
            } else if (zoom_custom)
            {
                // Uses the dates that OnAxesChanged last recorded. A checkbox-triggered redraw
                // therefore keeps the window the user had.
                xMin = customZoomStartDate.ToOADate();
                xMax = customZoomEndDate.ToOADate();
            }

            AxisLimits limits = new AxisLimits(xMin, xMax, yMin, yMax);

            // Any AxesChanged this raises runs while updatingChart is still true.
            CycleAvgChart.Plot.SetAxisLimits(limits);

            if (plottedSomethingFlow)
            {
                if (plottedSomething30cyc || plottedSomething6cyc)
                {
                    // Scales the right axis so that zero sits at the same height on both axes. For
                    // example, with a left axis of -2..18 (span 20) and a right span of 5, the
                    // right axis becomes -0.5..4.5. Zero is then 10% up on both. This runs only
                    // when a cycle series shares the chart.
                    CycleAvgChart.Plot.YAxis2.Dims.SetAxis(
                        CycleAvgChart.Plot.YAxis.Dims.Min / CycleAvgChart.Plot.YAxis.Dims.Span * CycleAvgChart.Plot.YAxis2.Dims.Span,
                        CycleAvgChart.Plot.YAxis.Dims.Max / CycleAvgChart.Plot.YAxis.Dims.Span * CycleAvgChart.Plot.YAxis2.Dims.Span);
                }
            }
            // Locks only when Y zoom is disallowed. Nothing here unlocks the axes, but Reset at
            // the start of each rebuild gives a fresh plot.
            if (!y_zoom_allowed)
            {
                CycleAvgChart.Plot.YAxis.LockLimits(true);
                CycleAvgChart.Plot.YAxis2.LockLimits(true);
            }

            var legend = CycleAvgChart.Plot.Legend();
            legend.Location = Alignment.UpperLeft;



            CycleAvgChart.Refresh();
            }
            // Cleared whether or not anything was plotted.
            updatingChart = false;
        }
        /// <summary>
        /// Keeps the visible X span between one minute and two years, and records user zooms as a
        /// custom window. It also restarts the debounce timer for the window calculations. An
        /// exception anywhere in the block skips every later step, including the timer restart.
        /// </summary>
        private void CycleAvgChart_OnAxesChanged(object sender, EventArgs e)
        {
            try
            {
                AxisLimits al = CycleAvgChart.Plot.GetAxisLimits();
                double xMin = al.XMin;
                double xMax = al.XMax;
                DateTime dateTimeFrom = DateTime.FromOADate(xMin);
                DateTime dateTimeTot = DateTime.FromOADate(xMax);
                TimeSpan timeSpan = dateTimeTot - dateTimeFrom;
                // For spans over 730 days, the view is recentred to 365 days on each side of a
                // sample. The Y limits are kept.
                if (timeSpan.TotalDays > 365.0 * 2.0)
                {
                    double[] xc = Log_Parsing.Log_Get_Timestamp_Plot_Data();
                    if(xc != null)
                    {
                        // This is the middle index, not the time midpoint. With 5 samples it is
                        // xc[2], wherever that falls in time.
                        DateTime center = DateTime.FromOADate(xc[xc.Length / 2]);
                        DateTime midMinus = center.AddDays(-365.0);
                        DateTime midPlus = center.AddDays(365.0);
                        xMin = midMinus.ToOADate();
                        xMax = midPlus.ToOADate();

                        AxisLimits limits = new AxisLimits(xMin, xMax, al.YMin, al.YMax);

                        CycleAvgChart.Plot.SetAxisLimits(limits);
                    }
                }
                else if (timeSpan.TotalMinutes < 1.0)
                {
                    // Spans under a minute are widened to 60 s around their centre. For example,
                    // 10:00:00 to 10:00:20 becomes 09:59:40 to 10:00:40.
                    DateTime center = dateTimeFrom.AddSeconds(timeSpan.TotalSeconds / 2.0);
                    DateTime midMinus = center.AddSeconds(-30.0);
                    DateTime midPlus = center.AddSeconds(30.0);
                    xMin = midMinus.ToOADate();
                    xMax = midPlus.ToOADate();

                    AxisLimits limits = new AxisLimits(xMin, xMax, al.YMin, al.YMax);

                    CycleAvgChart.Plot.SetAxisLimits(limits);
                }
                // Only a change made while no popup is open and no redraw is running counts as a
                // user zoom. The clamped limits become the custom window, so later redraws keep
                // it.
                if(zoompopup == null)
                {
                    if(updatingChart == false) 
                    { 
                        zoom_day = false;
                        zoom_week = false;
                        zoom_month = false;
                        zoom_full = false;
                        zoom_custom = true;
                        customZoomStartDate = DateTime.FromOADate(xMin);
                        customZoomEndDate = DateTime.FromOADate(xMax);
                    }
                }

                // Stopping and starting resets the 400 ms interval. The calculation therefore runs
                // once, 400 ms after the last axis change, and the Tick handler stops the timer
                // itself.
                oilFlowCalculationTimer.Enabled = true;
                oilFlowCalculationTimer.Stop();
                oilFlowCalculationTimer.Start();
            }
            catch { }
        }
        /// <summary>
        /// Shared zoom state read by PlotCycleChart. openLogFile sets it to full, and OnAxesChanged
        /// sets it to custom. It is public static.
        /// </summary>
        public static DateTime customZoomStartDate;
        public static DateTime customZoomEndDate;
        public static bool zoom_day = false;
        public static bool zoom_week = false;
        public static bool zoom_month = false;
        public static bool zoom_full = true;
        public static bool zoom_custom = false;


        /// <summary>
        /// Called through transferDelegate. A value of true forgets the popup, so the next Zoom
        /// click creates a new one and axis changes count as user zooms again. A value of false
        /// redraws the chart using the current zoom flags.
        /// </summary>
        public void ZoomChanged(bool closed)
        {
            if (closed)
            {
                zoompopup = null;
            }
            else
            {
                PlotCycleChart();
            }
        }
        /// <summary>
        /// Opens a popup seeded with the current X limits only if none exists. Otherwise it only
        /// brings the existing one to the front.
        /// </summary>
        private void btn_zoom_Click(object sender, EventArgs e)
        {
            if (zoompopup == null)
            {
                AxisLimits al = CycleAvgChart.Plot.GetAxisLimits();
                double xMin = al.XMin;
                double xMax = al.XMax;

                zoompopup = new ZoomControl(transferDelegate, xMin, xMax);
                zoompopup.Show();

                int xOffset = 30;
                int yOffset = 50;
                // Set after Show. It is placed 30 px right of and 50 px below the form's client
                // origin, in screen coordinates.
                zoompopup.Location = new Point(PointToScreen(Point.Empty).X + xOffset, PointToScreen(Point.Empty).Y + yOffset);
            }
            zoompopup.Activate();
        }
        /// <summary>
        /// For each visible series, finds the sample nearest the cursor's X, moves that series'
        /// marker there and updates its readout label. Any return ends the whole handler, so series
        /// later in the order are not updated on that move.
        /// </summary>
        private void CycleChart_MouseMove(object sender, MouseEventArgs e)
        {
            if (cb_6cycGraph.Checked && (cycleChart6cycPlot != null) && (cycleChart6cycPlot.Xs != null) && (cycleChart6cycPlot.Ys != null))
            {
                var m = CycleAvgChart.GetMouseCoordinates();

                double x = m.x;
                var closestPoint = cycleChart6cycPlot.GetPointNearestX(x);
                double x2 = closestPoint.x;
                double y2 = closestPoint.y;
                int i2 = closestPoint.index;

                if (double.IsNaN(x2) || double.IsNaN(y2) || (sixCycleChartHighlightedPoint == null))
                {
                    return;
                }
                else
                {
                    // Every series calls this. The header date and power state therefore show the
                    // X of the last series processed, which is flow when it is shown.
                    UpdateHighlightedPointDateandPowerEvent(x2);
                    sixCycleChartHighlightedPoint.X = x2;
                    sixCycleChartHighlightedPoint.Y = y2;
                    sixCycleChartHighlightedPoint.IsVisible = true;
                    // Renders only when the nearest sample changes. The label text below is still
                    // set on every move.
                    if (sixCycleChartPlotLastHighlightedIndex != i2)
                    {
                        sixCycleChartPlotLastHighlightedIndex = i2;
                        CycleAvgChart.Render();
                    }

                    // N0 rounds to whole seconds with group separators. In en-US, 1234.6 becomes
                    // "1,235s".
                    string txt = string.Format("6cyc Avg:   {0:N0}s", y2);
                    highlighted_point_info_label_6cyc.Text = txt;
                }
            }
            if (cb_30cycGraph.Checked && (cycleChart30cycPlot != null) && (cycleChart30cycPlot.Xs != null) && (cycleChart30cycPlot.Ys != null))
            {
                var m = CycleAvgChart.GetMouseCoordinates();
                double x = m.x;
                var closestPoint = cycleChart30cycPlot.GetPointNearestX(x);
                double x2 = closestPoint.x;
                double y2 = closestPoint.y;
                int i2 = closestPoint.index;

                if (double.IsNaN(x2) || double.IsNaN(y2) || (thirtyCycleChartHighlightedPoint == null))
                {
                    return;
                }
                else
                {
                    UpdateHighlightedPointDateandPowerEvent(x2);
                    thirtyCycleChartHighlightedPoint.X = x2;
                    thirtyCycleChartHighlightedPoint.Y = y2;
                    thirtyCycleChartHighlightedPoint.IsVisible = true;
                    if (thirtyCycleChartPlotLastHighlightedIndex != i2)
                    {
                        thirtyCycleChartPlotLastHighlightedIndex = i2;
                        CycleAvgChart.Render();
                    }

                    string txt = string.Format("30cyc Avg:   {0:N0}s", y2);
                    highlighted_point_info_label_30cyc.Text = txt;
                }
            }
            // The combo text picks which flow field to read. The two pints units share one field
            // and the two liters units share the other.
            if (cb_showFlowGraph.Checked)
            {
                if ((comboBox_flowGraph.Text == "Pints per Hour") || (comboBox_flowGraph.Text == "Pints per Day"))
                {
                    if ((cycleChartFlowPintsPlot == null) || (cycleChartFlowPintsPlot.Xs == null) || (cycleChartFlowPintsPlot.Ys == null))
                    {
                        return;
                    }
                }
                else if ((comboBox_flowGraph.Text == "Liters per Hour") || (comboBox_flowGraph.Text == "Liters per Day"))
                {
                    if ((cycleChartFlowLitersPlot == null) || (cycleChartFlowLitersPlot.Xs == null) || (cycleChartFlowLitersPlot.Ys == null))
                    {
                        return;
                    }
                }
                // Axis indices 0 and 1 read the cursor's Y on the right axis, which matches the
                // flow series' YAxisIndex.
                var m = CycleAvgChart.GetMouseCoordinates(0, 1);
                double x = m.x;
                double x2 = 0;
                double y2 = 0;
                int i2 = 0;
                if ((comboBox_flowGraph.Text == "Pints per Hour") || (comboBox_flowGraph.Text == "Pints per Day"))
                {
                    var closestPoint = cycleChartFlowPintsPlot.GetPointNearestX(x);
                    x2 = closestPoint.x;
                    y2 = closestPoint.y;
                    i2 = closestPoint.index;
                }
                else if ((comboBox_flowGraph.Text == "Liters per Hour") || (comboBox_flowGraph.Text == "Liters per Day"))
                {
                    var closestPoint = cycleChartFlowLitersPlot.GetPointNearestX(x);
                    x2 = closestPoint.x;
                    y2 = closestPoint.y;
                    i2 = closestPoint.index;
                }


                if (double.IsNaN(x2) || double.IsNaN(y2) || (flowChartHighlightedPoint == null))
                {
                    return;
                }
                else
                {
                    UpdateHighlightedPointDateandPowerEvent(x2);
                    flowChartHighlightedPoint.X = x2;
                    flowChartHighlightedPoint.Y = y2;
                    flowChartHighlightedPoint.IsVisible = true;
                    if (flowChartPlotLastHighlightedIndex != i2)
                    {
                        flowChartPlotLastHighlightedIndex = i2;
                        CycleAvgChart.Render();
                    }
                    if (cb_showFlowGraph.Checked)
                    {
                        if (comboBox_flowGraph.Text == "Pints per Hour")
                        {
                            // N3 shows three decimals, for example 0.125 becomes "0.125 PPH".
                            string txt = string.Format("Flow:   {0:N3} PPH", y2);
                            highlighted_point_info_label_flow.Text = txt;
                        }
                        else if (comboBox_flowGraph.Text == "Pints per Day")
                        {
                            string txt = string.Format("Flow:   {0:N3} PPD", y2);
                            highlighted_point_info_label_flow.Text = txt;
                        }
                        else if (comboBox_flowGraph.Text == "Liters per Hour")
                        {
                            string txt = string.Format("Flow:   {0:N3} LPH", y2);
                            highlighted_point_info_label_flow.Text = txt;
                        }
                        else if (comboBox_flowGraph.Text == "Liters per Day")
                        {
                            string txt = string.Format("Flow:   {0:N3} LPD", y2);
                            highlighted_point_info_label_flow.Text = txt;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Converts the OLE date for the group box title. The power state comes from Log_Parsing: 1
        /// is shown as 24V, 0 as Battery, and any other value as Unknown.
        /// </summary>
        private void UpdateHighlightedPointDateandPowerEvent(double pointX)
        {
            DateTime dt = DateTime.FromOADate(pointX);
            gb_HighlightedPoints.Text = string.Format("Highlighted Point: {0:dd MMM yyyy HH:mm:ss}", dt);

            int powerValue = Log_Parsing.Log_Get_Most_Recent_Power_Event(pointX);
            if (powerValue == 1)
            {
                lb_PowerState.Text = "Power State: 24V";
            }
            else if (powerValue == 0)
            {
                lb_PowerState.Text = "Power State: Battery";
            }
            else
            {
                lb_PowerState.Text = "Power State: Unknown";
            }
        }
        /// <summary>
        /// The checkbox handlers redraw everything. The zoom flags are kept, so the visible window
        /// does not change.
        /// </summary>
        private void Cb_6cycGraph_CheckedChanged(object sender, EventArgs e)
        {
            PlotCycleChart();
        }
        private void Cb_30cycGraph_CheckedChanged(object sender, EventArgs e)
        {
            PlotCycleChart();
        }
        private void Cb_AlarmGraph_CheckedChanged(object sender, EventArgs e)
        {
            PlotCycleChart();
        }
        private void cb_PowerErrors_CheckedChanged(object sender, EventArgs e)
        {
            PlotCycleChart();
        }
        private void Cb_showFlowGraph_CheckedChanged(object sender, EventArgs e)
        {
            PlotCycleChart();
        }
        /// <summary>
        /// Shows a notice only, and does not redraw or reload anything.
        /// </summary>
        private void Cb_FlowGraphUnits_CheckedChanged(object sender, EventArgs e)
        {
            MessageBox.Show("You must reload the data file for this change to take effect");
        }
        /// <summary>
        /// Saves a PNG screenshot of the form's area on screen. A failure in either the capture or
        /// the save shows the same message.
        /// </summary>
        private void SaveCurrentGraphImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "png files (*.png)|*.png";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The closed save dialog leaves the screen on the message loop's next
                        // pass, and the window repaints what it uncovered on the pass after the
                        // pause. CopyFromScreen grabs whatever is visible inside the form's
                        // bounds, including its border and any overlapping windows.
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(500);
                        Application.DoEvents();
                        // For a top-level form, Bounds is in screen coordinates, which is what
                        // CopyFromScreen expects.
                        Rectangle bounds = this.Bounds;
                        using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
                        {
                            using (Graphics g = Graphics.FromImage(bitmap))
                            {
                                g.CopyFromScreen(new Point(bounds.Left, bounds.Top), Point.Empty, bounds.Size);
                            }
                            bitmap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        }
                    }
                    catch { MessageBox.Show("Failed to save the graph image"); }
                }
            }
        }
        /// <summary>
        /// Redraws only. Y locking follows y_zoom_allowed, which this handler does not change.
        /// </summary>
        private void allowYAxisZoom_CheckedChanged(object sender, EventArgs e)
        {
            PlotCycleChart();
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            //This event occures when the mouse enters the Form when we are dragging somthing
            //Scroll, Copy and Move effects are all allowed
            try
            {
                e.Effect = (DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move);
            }
            catch { }
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            //This event occures when the mouse is released.
            //The first dropped file is opened as a log file.
            try
            {
                // If the drop holds no files, GetData returns null and the Length check throws
                // into the catch, which shows the load error.
                string[] MyFiles = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                if (MyFiles.Length != 0)
                {
                    fileName = Path.GetFileNameWithoutExtension(MyFiles[0]);
                    openLogFile(MyFiles[0]);
                }
            }
            catch { MessageBox.Show("Log file error. Failed to load"); }
        }

        /// <summary>
        /// Redraws with the new unit. The summary total is then recomputed in that unit.
        /// </summary>
        private void comboBox_flowGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlotCycleChart();
            UpdateTotalOilConsumed();
        }

        /// <summary>
        /// One-shot timer: it stops itself, then clamps the visible window to the first and last
        /// timestamps so that space outside the data counts for nothing. For example, a view ending
        /// 2 h after the last sample is cut at that sample. The pints units show pints, and any
        /// other text shows liters.
        /// </summary>
        private void oilFlowCalculationTimer_Tick(object sender, EventArgs e)
        {
            oilFlowCalculationTimer.Stop();
            oilFlowCalculationTimer.Enabled = false;
            AxisLimits al = CycleAvgChart.Plot.GetAxisLimits();
            double xMin = al.XMin;
            double xMax = al.XMax;
            double[] xs = Log_Parsing.Log_Get_Timestamp_Plot_Data();

            // With no timestamps, the boxes are left untouched.
            if (xs == null) return;

            if (xMin < xs[0]) xMin = xs[0];
            if (xMax < xs[0]) xMax = xs[0];
            if (xMax > xs[xs.Length - 1]) xMax = xs[xs.Length - 1];
            if (xMin > xs[xs.Length - 1]) xMin = xs[xs.Length - 1];

            (double oilConsumedPints, double oilConsumedLiters) = Log_Parsing.GetOilConsumed(xMin, xMax);
            if((comboBox_flowGraph.Text == "Pints per Hour") || (comboBox_flowGraph.Text == "Pints per Day"))
            {
                main_oilConsumed.Text = oilConsumedPints.ToString("0.000");
                label_oilConsumed.Text = "Oil Consumed (pints)";
            }
            else
            {
                main_oilConsumed.Text = oilConsumedLiters.ToString("0.000");
                label_oilConsumed.Text = "Oil Consumed (liters)";
            }
            (double avg, int time) = Log_Parsing.GetAverageCycleTime(xMin, xMax);
            main_avgCycleTime.Text = avg.ToString("0.00");
            TimeSpan timeSpan = TimeSpan.FromSeconds(time);
            main_timeSpan.Text = string.Format("{0}d {1}h {2}m {3}s", timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);

            

        }

        /// <summary>
        /// Same unit rule as the timer, applied to the whole log from the first to the last
        /// timestamp.
        /// </summary>
        private void UpdateTotalOilConsumed()
        {
            double[] xs = Log_Parsing.Log_Get_Timestamp_Plot_Data();
            if (xs != null)
            {
                (double oilConsumedPints, double oilConsumedLiters) = Log_Parsing.GetOilConsumed(xs[0], xs[xs.Length - 1]);
                if ((comboBox_flowGraph.Text == "Pints per Hour") || (comboBox_flowGraph.Text == "Pints per Day"))
                {
                    main_totalOilConsumed.Text = oilConsumedPints.ToString("0.000");
                    label_totalOilConsumed.Text = "Total Oil Consumed (pints)";
                }
                else
                {
                    main_totalOilConsumed.Text = oilConsumedLiters.ToString("0.000");
                    label_totalOilConsumed.Text = "Total Oil Consumed (liters)";
                }
            }
        }

        /// <summary>
        /// Reads holding registers 0 to 10 and input registers 0 to 25, so the arrays must hold at
        /// least 11 and 26 values. A code with no matching branch leaves that box's previous
        /// text unchanged.
        /// </summary>
        private void PopulateModbusRegisters()
        {
            uint[] holdingRegisters = Log_Parsing.Log_Get_Holding_Registers();
            uint[] inputRegisters = Log_Parsing.Log_Get_Input_Registers();

            hr_alarmTime.Text = holdingRegisters[0].ToString();
            // Only 0 means Normally Open. Any other value shows Normally Closed.
            if (holdingRegisters[1] == 0)
            {
                hr_alarmOutput.Text = "Normally Open";
            }
            else
            {
                hr_alarmOutput.Text = "Normally Closed";
            }
            
            if(holdingRegisters[2] == 0)
            {
                hr_pulsedWarningOutput.Text = "Off";
            }
            else if (holdingRegisters[2] == 1)
            {
                hr_pulsedWarningOutput.Text = "Pulsed";
            }
            else if (holdingRegisters[2] == 2)
            {
                hr_pulsedWarningOutput.Text = "Warning";
            }
            
            hr_alarmWarningTime.Text = holdingRegisters[3].ToString();
            if (holdingRegisters[4] == 0)
            {
                hr_pulsedIn.Text = "Off";
            }
            else
            {
                hr_pulsedIn.Text = "On";
            }
            if (holdingRegisters[5] == 0)
            {
                hr_serialMode.Text = "Off";
            }
            else if (holdingRegisters[5] == 1)
            {
                hr_serialMode.Text = "Modbus";
            }
            else if (holdingRegisters[5] == 2)
            {
                hr_serialMode.Text = "Console";
            }
            // Code 0 to 3 maps to the baud rate in increasing order.
            if (holdingRegisters[6] == 0)
            {
                hr_serialBaud.Text = "9600bps";
            }
            else if (holdingRegisters[6] == 1)
            {
                hr_serialBaud.Text = "19200bps";
            }
            else if (holdingRegisters[6] == 2)
            {
                hr_serialBaud.Text = "38400bps";
            }
            else if (holdingRegisters[6] == 3)
            {
                hr_serialBaud.Text = "115200bps";
            }
            hr_modbusID.Text = holdingRegisters[7].ToString();
            if (holdingRegisters[8] == 0)
            {
                hr_dividerBlockUnits.Text = "cu-in";
            }
            else
            {
                hr_dividerBlockUnits.Text = "cu-cm";
            }
            hr_dividerBlockVolume.Text = holdingRegisters[9].ToString();
            hr_logSampleRate.Text = holdingRegisters[10].ToString();

            ir_cycleTimeCurrent.Text = inputRegisters[0].ToString();
            // These registers hold tenths of a second, so 123 is shown as "12.3".
            ir_cycleTimeLast.Text = string.Format("{0:0.0}",inputRegisters[1] / 10.0);
            ir_cycleTime6Cyc.Text = string.Format("{0:0.0}",inputRegisters[2] / 10.0);
            ir_cycleTime30Cyc.Text = string.Format("{0:0.0}",inputRegisters[3] / 10.0);
            ir_pulseEvent.Text = inputRegisters[4].ToString();
            ir_warningState.Text = inputRegisters[5].ToString();
            ir_alarmState.Text = inputRegisters[6].ToString();
            // Two 16-bit words form one 32-bit seconds count. For example, hi 1 and lo 20000 give
            // 85536 s, which is shown as "0d 23h 45m 36s".
            uint hiWord = inputRegisters[7];
            uint lowWord = inputRegisters[8];
            TimeSpan al_time = TimeSpan.FromSeconds((hiWord << 16) | lowWord);
            ir_alarmDuration.Text = string.Format("{0}d {1}h {2}m {3}s", al_time.Days, al_time.Hours, al_time.Minutes, al_time.Seconds);
            // The flow registers hold hundredths, so 250 is shown as "2.50".
            ir_flowPPH.Text = string.Format("{0:0.00}",inputRegisters[9]/100.0);
            ir_flowPPD.Text = string.Format("{0:0.00}",inputRegisters[10]/100.0);
            ir_flowLPH.Text = string.Format("{0:0.00}",inputRegisters[11]/100.0);
            ir_flowLPD.Text = string.Format("{0:0.00}",inputRegisters[12]/100.0);
            ir_logsNumberEntries.Text = inputRegisters[13].ToString();
            ir_logsPercentUsed.Text = inputRegisters[14].ToString();
            hiWord = inputRegisters[15];
            lowWord = inputRegisters[16];
            TimeSpan l_time = TimeSpan.FromSeconds((hiWord << 16) | lowWord);
            ir_logsDuration.Text = string.Format("{0}d {1}h {2}m {3}s", l_time.Days, l_time.Hours, l_time.Minutes, l_time.Seconds);
            ir_hardwareRevision.Text = inputRegisters[17].ToString();
            ir_firmwareRevisionY.Text = inputRegisters[18].ToString();
            ir_firmwareRevisionMD.Text = inputRegisters[19].ToString();
            ir_powerStatus.Text = inputRegisters[20].ToString();
            ir_runTimeCycleCount.Text = inputRegisters[21].ToString();
            // These run-time counters fit in a single register of seconds each.
            TimeSpan bhvr_time = TimeSpan.FromSeconds(inputRegisters[22]);
            ir_runTimeCycleS.Text = string.Format("{0}d {1}h {2}m {3}s", bhvr_time.Days, bhvr_time.Hours, bhvr_time.Minutes, bhvr_time.Seconds);
            TimeSpan bat_time = TimeSpan.FromSeconds(inputRegisters[23]);
            ir_runTimeBat.Text = string.Format("{0}d {1}h {2}m {3}s", bat_time.Days, bat_time.Hours, bat_time.Minutes, bat_time.Seconds);
            TimeSpan v24_time = TimeSpan.FromSeconds(inputRegisters[24]);
            ir_runTime24V.Text = string.Format("{0}d {1}h {2}m {3}s", v24_time.Days, v24_time.Hours, v24_time.Minutes, v24_time.Seconds);
            TimeSpan batCyc_time = TimeSpan.FromSeconds(inputRegisters[25]);
            ir_runTimeBatCycS.Text = string.Format("{0}d {1}h {2}m {3}s", batCyc_time.Days, batCyc_time.Hours, batCyc_time.Minutes, batCyc_time.Seconds);

            // logDuration and logRunTime are seconds taken from the parsed log, not from the
            // registers above.
            TimeSpan ldt = TimeSpan.FromSeconds(Log_Parsing.logDuration);
            main_daysLogged.Text = string.Format("{0}d {1}h {2}m {3}s", ldt.Days, ldt.Hours, ldt.Minutes, ldt.Seconds);

            TimeSpan lrt = TimeSpan.FromSeconds(Log_Parsing.logRunTime);
            main_totalRunTime.Text = string.Format("{0}d {1}h {2}m {3}s", lrt.Days, lrt.Hours, lrt.Minutes, lrt.Seconds);

            // Runs last so the total follows the unit the combo box currently shows.
            UpdateTotalOilConsumed();
        }
    }
}
