/*
 * Drives Form1 through whole user actions on the log that LogFile writes, reaching private
 * controls and fields by name through Ui. Chart x values are OLE Automation dates in days, so At
 * turns seconds relative to the download time into x values. Mouse input is sent at the pixels
 * GeneralTransform finds for those values. Figures for the visible window appear some time after
 * the change that causes them, so tests wait for them with Ui.WaitFor before comparing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ScottPlot;
using Xunit;

namespace PF2_PCApp.Tests
{
    public class ChartTests
    {
        private static double At(int seconds) => LogFile.At(seconds);

        /// <summary>
        /// Every test opens the same default log, so all figures checked below come from
        /// LogFile.Records.
        /// </summary>
        private static Form1 Opened()
        {
            Form1 form = Ui.ShowForm1();
            Ui.Call(form, "openLogFile", LogFile.Write());
            return form;
        }

        /// <summary>
        /// Only labelled curves count, which leaves out the highlight marker, since AddPoint
        /// creates its curve without a label.
        /// </summary>
        private static string[] Series(FormsPlot chart)
        {
            return chart.GraphPane.CurveList.Where(c => c.Label.IsVisible).Select(c => c.Label.Text).ToArray();
        }

        [Fact]
        public void Graph_check_boxes_add_and_remove_their_series()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                string[] all = Series(chart);
                foreach ((string box, string[] series) in new[] {
                    ("cb_6cycGraph", new[] { "6 Cycle Avg" }), ("cb_30cycGraph", new[] { "30 Cycle Avg" }),
                    ("cb_AlarmGraph", new[] { "Alarm" }), ("cb_showFlowGraph", new[] { "Flow, Pints per Hour" }),
                    ("cb_PowerErrors", new[] { "Power Events", "Error Events" }) })
                {
                    CheckBox check = Ui.Get<CheckBox>(form, box);
                    check.Checked = false;
                    // Assert.Equal compares element by element, so rechecking must bring the
                    // series back in their original place among the others.
                    Assert.Equal(all.Except(series), Series(chart));
                    check.Checked = true;
                    Assert.Equal(all, Series(chart));
                }
            }
        }

        [Fact]
        public void Flow_units_replot_flow_and_switch_the_oil_figures_between_pints_and_liters()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                TextBox windowOil = Ui.Get<TextBox>(form, "main_oilConsumed");
                // The log's 2401 running seconds at 500 × 2 × 1247 / 2500000 = 0.4988 pints per
                // hour give 2401 / 3600 × 0.4988 ≈ 0.3327, shown as "0.333".
                Ui.WaitFor(() => windowOil.Text == "0.333");

                // Setting SelectedItem runs the combo box's change handler at once, so the chart
                // and total are checked without waiting.
                Ui.Get<ComboBox>(form, "comboBox_flowGraph").SelectedItem = "Liters per Day";
                Assert.Equal("Flow, Liters per Day", chart.GraphPane.Y2Axis.Title.Text);
                var flow = chart.GraphPane.CurveList.Single(c => c.Label.Text == "Flow, Liters per Day");
                Assert.True(flow.IsY2Axis);
                Assert.Equal(Log_Parsing.Log_Get_Flow_Liters_Per_Day_Cycle_Plot_Data()[0], flow.Points[0].Y);
                // 0.3327 pints × 0.473176473 liters per pint ≈ 0.1574, shown as "0.157".
                Assert.Equal("0.157", Ui.Get<TextBox>(form, "main_totalOilConsumed").Text);
                Assert.Equal("Total Oil Consumed (liters)", Ui.Get<Label>(form, "label_totalOilConsumed").Text);
                Ui.WaitFor(() => windowOil.Text == "0.157");
                Assert.Equal("0.157", windowOil.Text);
                Assert.Equal("Oil Consumed (liters)", Ui.Get<Label>(form, "label_oilConsumed").Text);

                // Any pints choice, per hour or per day, brings the oil figures back to pints.
                Ui.Get<ComboBox>(form, "comboBox_flowGraph").SelectedItem = "Pints per Day";
                Assert.Equal("0.333", Ui.Get<TextBox>(form, "main_totalOilConsumed").Text);
                Assert.Equal("Total Oil Consumed (pints)", Ui.Get<Label>(form, "label_totalOilConsumed").Text);
            }
        }

        [Fact]
        public void Hovering_marks_the_nearest_points_and_shows_their_values_date_and_power_state()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                void Hover(int seconds)
                {
                    PointF at = chart.GraphPane.GeneralTransform(At(seconds), 100, ZedGraph.CoordType.AxisXYScale);
                    // OnMouseMove is protected, so Ui.Call reaches it by name; the chart keeps the
                    // pixel for later coordinate lookups.
                    Ui.Call(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)at.X, (int)at.Y, 0));
                }

                // Samples lie at -3600, -3000, -1800, -1200, -900 and -600 s; -3000 is only 100 s
                // from -2900, so the power record at 09:40 is chosen.
                Hover(-2900);
                Assert.Equal("Highlighted Point: 01 Dec 2026 09:40:00", Ui.Get<GroupBox>(form, "gb_HighlightedPoints").Text);
                // The power record logs no cycle time of its own and shows the 250 carried forward
                // from the cycle at -3600.
                Assert.Equal("6cyc Avg:   250s", Ui.Get<Label>(form, "highlighted_point_info_label_6cyc").Text);
                Assert.Equal("30cyc Avg:   250s", Ui.Get<Label>(form, "highlighted_point_info_label_30cyc").Text);
                Assert.Equal("Flow:   0.499 PPH", Ui.Get<Label>(form, "highlighted_point_info_label_flow").Text);
                Assert.Equal("Power State: 24V", Ui.Get<Label>(form, "lb_PowerState").Text);
                var marker = Ui.Get<ScottPlot.Plottable.MarkerPlot>(form, "sixCycleChartHighlightedPoint");
                Assert.True(marker.IsVisible);
                // The marker sits on the chosen sample's time and 6-cycle value, not at the
                // pointer.
                Assert.Equal((At(-3000), 250.0), (marker.X, marker.Y));

                // -3500 is nearest the first sample at -3600 (09:30), and no power event lies at
                // or before it, so the state is Unknown.
                Hover(-3500);
                Assert.Equal("Highlighted Point: 01 Dec 2026 09:30:00", Ui.Get<GroupBox>(form, "gb_HighlightedPoints").Text);
                Assert.Equal("Power State: Unknown", Ui.Get<Label>(form, "lb_PowerState").Text);
            }
        }

        [Fact]
        public void Zooming_with_the_mouse_fills_the_window_figures_and_keeps_the_y_axes()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                TextBox runTime = Ui.Get<TextBox>(form, "main_timeSpan");
                // 3001 seconds from -3600 to -600, less the 600 alarm seconds from -1800 to -1201,
                // leave 2401, or 40 m 1 s.
                Ui.WaitFor(() => runTime.Text == "0d 0h 40m 1s");
                AxisLimits before = chart.Plot.GetAxisLimits();
                PointF middle = chart.GraphPane.GeneralTransform(At(-2400), 100, ZedGraph.CoordType.AxisXYScale);

                // Three wheel notches of 120, at the pixel for -2400 s, zoom in around that time.
                for (int notch = 0; notch < 3; notch++)
                {
                    Ui.Call(chart, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, (int)middle.X, (int)middle.Y, 120));
                }
                AxisLimits after = chart.Plot.GetAxisLimits();
                Assert.True(after.XMax - after.XMin < (before.XMax - before.XMin) * 0.9);
                // Y zoom is off by default, so the y limits must stay exactly as they were.
                Assert.Equal((before.YMin, before.YMax), (after.YMin, after.YMax));
                Assert.True(Form1.zoom_custom);

                Ui.WaitFor(() => runTime.Text != "0d 0h 40m 1s");
                (double avg, int seconds) = Log_Parsing.GetAverageCycleTime(after.XMin, after.XMax);
                TimeSpan span = TimeSpan.FromSeconds(seconds);
                // The hour field stays 0 because the whole log runs under an hour, so any part of
                // it does too.
                Assert.Equal($"0d 0h {span.Minutes}m {span.Seconds}s", runTime.Text);
                Assert.Equal(avg.ToString("0.00"), Ui.Get<TextBox>(form, "main_avgCycleTime").Text);
            }
        }

        [Fact]
        public void Spans_over_two_years_or_under_a_minute_are_clamped_and_kept_as_the_custom_zoom()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                AxisLimits shown = chart.Plot.GetAxisLimits();

                // Limits are in days, so 800 on each side makes a span of over 1600 days, well
                // past two years.
                chart.Plot.SetAxisLimits(new AxisLimits(At(-3600) - 800, At(0) + 800, shown.YMin, shown.YMax));
                // Render raises AxesChanged for the new limits, and GetAxisLimits then reads
                // whatever the form's response left in place.
                chart.Render();
                AxisLimits limits = chart.Plot.GetAxisLimits();
                // The span is cut to 730 days, 365 either side of -1200 s; precision 7 compares to
                // 1e-7 of a day, about 9 ms.
                Assert.Equal(At(-1200) - 365, limits.XMin, 7);
                Assert.Equal(At(-1200) + 365, limits.XMax, 7);

                // A 10 s span from -1000 to -990 is widened to one minute about its midpoint -995,
                // giving -1025 to -965.
                chart.Plot.SetAxisLimits(new AxisLimits(At(-1000), At(-990), shown.YMin, shown.YMax));
                chart.Render();
                limits = chart.Plot.GetAxisLimits();
                Assert.Equal(At(-1025), limits.XMin, 7);
                Assert.Equal(At(-965), limits.XMax, 7);
                // The clamped span is kept as the custom zoom, and its start is remembered as a
                // DateTime equal to the new XMin.
                Assert.True(Form1.zoom_custom && !Form1.zoom_full);
                Assert.Equal(At(-1025), Form1.customZoomStartDate.ToOADate(), 7);
            }
        }

        [Fact]
        public void Window_figures_cover_the_visible_part_of_the_log_only()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                AxisLimits shown = chart.Plot.GetAxisLimits();
                TextBox runTime = Ui.Get<TextBox>(form, "main_timeSpan");
                Ui.WaitFor(() => runTime.Text == "0d 0h 40m 1s");

                // From before the first sample to 1500 s before download: 2101 seconds, 301 of them in alarm.
                chart.Plot.SetAxisLimits(new AxisLimits(At(-3600) - 0.5, At(-1500), shown.YMin, shown.YMax));
                chart.Render();
                Ui.WaitFor(() => runTime.Text != "0d 0h 40m 1s");
                // 2101 - 301 = 1800 running seconds, exactly 30 minutes.
                Assert.Equal("0d 0h 30m 0s", runTime.Text);
                Assert.Equal("250.00", Ui.Get<TextBox>(form, "main_avgCycleTime").Text);
                // Oil is running hours times the pints-per-hour flow: 0.5 × 0.4988 ≈ 0.2494, shown
                // as "0.249".
                Assert.Equal((1800 / 3600.0 * 500 * 2 * 1247 / 2500000.0).ToString("0.000"), Ui.Get<TextBox>(form, "main_oilConsumed").Text);
            }
        }

        [Fact]
        public void Zoom_window_sets_the_span_unlocks_y_and_closes_when_it_loses_focus()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                Button zoom = Ui.Get<Button>(form, "btn_zoom");
                zoom.PerformClick();
                ZoomControl popup = Ui.Get<ZoomControl>(form, "zoompopup");
                Assert.True(popup.Visible && Ui.Get<RadioButton>(popup, "rb_extents").Checked);
                zoom.PerformClick();
                // A second click while the window is open reuses it rather than opening another.
                Assert.Same(popup, Ui.Get<ZoomControl>(form, "zoompopup"));

                Ui.Get<RadioButton>(popup, "rb_custom").Checked = true;
                Ui.Get<DateTimePicker>(popup, "dateTimePickerStart").Value = new DateTime(2026, 12, 1, 9, 0, 0);
                // 09:00 to 10:00 is -5400 to -1800 s from the 10:30 download; the limits match
                // exactly, with no margin.
                Ui.Get<DateTimePicker>(popup, "dateTimePickerEnd").Value = new DateTime(2026, 12, 1, 10, 0, 0);
                AxisLimits limits = chart.Plot.GetAxisLimits();
                Assert.Equal((At(-5400), At(-1800)), (limits.XMin, limits.XMax));
                // With y zoom not allowed, the chart keeps the mouse from zooming or panning
                // either y axis.
                Assert.False(chart.IsEnableVZoom);

                Ui.Get<CheckBox>(popup, "allowYAxisZoom").Checked = true;
                Assert.True(Form1.y_zoom_allowed && chart.IsEnableVZoom);

                // Losing focus disposes the window and clears the form's reference, so the next
                // click must build a new one.
                Ui.Call(popup, "OnDeactivate", EventArgs.Empty);
                Assert.True(popup.IsDisposed);
                Assert.Null(Ui.Get<ZoomControl>(form, "zoompopup"));
                // Opening the window again keeps the y zoom made with the wheel.
                PointF middle = chart.GraphPane.GeneralTransform(At(-3600), 100, ZedGraph.CoordType.AxisXYScale);
                // This notch zooms y as well, since y zoom is now allowed.
                Ui.Call(chart, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, (int)middle.X, (int)middle.Y, 120));
                AxisLimits zoomed = chart.Plot.GetAxisLimits();
                zoom.PerformClick();
                ZoomControl next = Ui.Get<ZoomControl>(form, "zoompopup");
                Assert.NotSame(popup, next);
                limits = chart.Plot.GetAxisLimits();
                Assert.Equal((zoomed.YMin, zoomed.YMax), (limits.YMin, limits.YMax));
                // The wheel zoom made the span custom, so the new window opens with the custom
                // choice selected.
                Assert.True(Ui.Get<RadioButton>(next, "rb_custom").Checked);
                next.Close();
            }
        }

        [Fact]
        public void Zoom_presets_reach_back_from_the_last_sample_with_a_margin_of_one_percent()
        {
            using (Form1 form = Opened())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                Ui.Get<Button>(form, "btn_zoom").PerformClick();
                ZoomControl popup = Ui.Get<ZoomControl>(form, "zoompopup");
                double last = At(-600);
                foreach ((string button, double days) in new[] { ("rb_day", 1.0), ("rb_week", 7.0), ("rb_month", 31.0) })
                {
                    Ui.Get<RadioButton>(popup, button).Checked = true;
                    AxisLimits limits = chart.Plot.GetAxisLimits();
                    Assert.Equal(last - days, limits.XMin, 7);
                    // The newest sample is at -600 s; for a day, XMin is one day before it and
                    // XMax adds 1% of a day, 864 s, reaching 264 s after download.
                    Assert.Equal(last + days / 100, limits.XMax, 7);
                }
                Ui.Get<RadioButton>(popup, "rb_extents").Checked = true;
                AxisLimits full = chart.Plot.GetAxisLimits();
                Assert.True(full.XMin < At(-3600));
                // Full extents start before the first sample and use the same 1% margin, taken
                // from the span between XMin and the newest sample.
                Assert.Equal(last + (last - full.XMin) / 100, full.XMax, 7);
                popup.Close();
            }
        }
    }
}
