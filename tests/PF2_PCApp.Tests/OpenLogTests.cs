/*
 * Drives the main window through three ways of opening a log (the File menu, a drop onto the
 * window, and a direct call to its private openLogFile method) and checks what each leaves on the
 * chart, the summary boxes and the register panels. Each test shows a fresh window through
 * Ui.ShowForm1 and writes its own log with LogFile. Message boxes are caught by Ui.WhileModal,
 * which returns their texts, so an empty list means the open raised none. The refusal test reuses
 * one window, so each case also shows what state a refused or partly failed open leaves behind.
 */
using System.Linq;
using System.Windows.Forms;
using ScottPlot;
using Xunit;

namespace PF2_PCApp.Tests
{
    public class OpenLogTests
    {
        [Fact]
        public void Open_Log_File_charts_the_log_and_fills_summary_and_registers()
        {
            string path = LogFile.Write();
            using (Form1 form = Ui.ShowForm1())
            {
                ToolStripMenuItem open = Ui.Get<ToolStripMenuItem>(form, "openLogFileToolStripMenuItem");
                // The click opens a modal file dialog; ChooseFile types the path into it and
                // presses Open, and the empty result means no message box appeared during the
                // load.
                Assert.Empty(Ui.WhileModal(open.PerformClick, Ui.ChooseFile(path, "Open")));

                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                // The title joins the rig ID, the MAC written as colon-separated pairs, and the
                // log's start time.
                Assert.Equal("ID: Test rig  MAC: 0A:1B:2C:3D:4E:5F  01 Dec 2026 10:30:00", chart.GraphPane.Title.Text);
                // Only curves whose legend label is visible are compared, in the order the chart
                // holds them.
                Assert.Equal(new[] { "6 Cycle Avg", "30 Cycle Avg", "Alarm", "Flow, Pints per Hour", "Power Events", "Error Events" },
                    chart.GraphPane.CurveList.Where(c => c.Label.IsVisible).Select(c => c.Label.Text));
                Assert.Single(chart.GraphPane.GraphObjList);
                Assert.Equal(LogFile.Name, Ui.Get<Label>(form, "lb_filename").Text);
                Assert.Equal("0d 0h 40m 1s", Ui.Get<TextBox>(form, "main_totalRunTime").Text);
                Assert.Equal("0d 0h 50m 1s", Ui.Get<TextBox>(form, "main_daysLogged").Text);
                Assert.Equal("0.333", Ui.Get<TextBox>(form, "main_totalOilConsumed").Text);

                Assert.Equal("Warning", Ui.Get<TextBox>(form, "hr_pulsedWarningOutput").Text);
                Assert.Equal("6d 1h 38m 17s", Ui.Get<TextBox>(form, "ir_alarmDuration").Text);
                // Every text box in both register group boxes must have been filled by the load,
                // not just the two checked above.
                Assert.All(new[] { "gb_holdingRegisters", "gb_inputRegisters" }.SelectMany(g => Ui.Get<GroupBox>(form, g).Controls.OfType<TextBox>()),
                    box => Assert.NotEqual("", box.Text));
                Assert.StartsWith("The values below are a snapshot of the system state as of ", Ui.Get<Label>(form, "label_disclaimer1").Text);
                Assert.Equal("The values at any other date and time may be different.", Ui.Get<Label>(form, "label_disclaimer2").Text);
            }
        }

        [Fact]
        public void Dropping_a_log_on_the_window_opens_it()
        {
            string path = LogFile.Write();
            using (Form1 form = Ui.ShowForm1())
            {
                // A file drop carrying only the log's path, with every effect allowed.
                DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                // The handlers are called through reflection instead of a real drag, so the same
                // args object carries the effect set by OnDragEnter on into OnDragDrop.
                Ui.Call(form, "OnDragEnter", drag);
                Assert.Equal(DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move, drag.Effect);
                Ui.Call(form, "OnDragDrop", drag);

                Assert.Equal("PF2Log_0A1B2C3D4E5F_2026-12-01_103000_A", Ui.Get<Label>(form, "lb_filename").Text);
                Assert.Equal("ID: Test rig  MAC: 0A:1B:2C:3D:4E:5F  01 Dec 2026 10:30:00", Ui.Get<FormsPlot>(form, "CycleAvgChart").GraphPane.Title.Text);
                Assert.Equal("0d 0h 40m 1s", Ui.Get<TextBox>(form, "main_totalRunTime").Text);
                Assert.Equal("30", Ui.Get<TextBox>(form, "hr_alarmTime").Text);
            }
        }

        [Fact]
        public void Refusals_say_why_and_leave_the_window_working()
        {
            using (Form1 form = Ui.ShowForm1())
            {
                FormsPlot chart = Ui.Get<FormsPlot>(form, "CycleAvgChart");
                // Calls the private loader directly, with no file dialog and so no answer needed
                // for one.
                void Open(string path) => Ui.Call(form, "openLogFile", path);

                Assert.Equal(new[] { "Log file does not start with PF2Log. Error" },
                    Ui.WhileModal(() => Open(LogFile.Write(name: "Log_0A1B_2026-12-01_103000_A.txt"))));
                // A refused name leaves the register boxes blank, so nothing from that file was
                // loaded.
                Assert.Equal("", Ui.Get<TextBox>(form, "hr_alarmTime").Text);

                Assert.Equal(new[] { "Log file did not contain all required sections. Failed to load" },
                    Ui.WhileModal(() => Open(LogFile.Write(LogFile.Text().Replace("[ENDLOG]", "")))));
                Assert.Equal("", Ui.Get<TextBox>(form, "hr_alarmTime").Text);

                Open(LogFile.Write());
                Assert.NotEmpty(chart.GraphPane.CurveList);
                // A log with no records clears the chart's curves but keeps the registers from the
                // previous good open, which still read 30.
                Assert.Equal(new[] { "No Log entries found." }, Ui.WhileModal(() => Open(LogFile.Write(LogFile.Text(records: "")))));
                Assert.Empty(chart.GraphPane.CurveList);
                Assert.Equal("30", Ui.Get<TextBox>(form, "hr_alarmTime").Text);

                Assert.Equal(new[] { "Unable to extract the timestamp from the filename. Using the current date/time instead, so graph timestamps will be wrong" },
                    Ui.WhileModal(() => Open(LogFile.Write(name: "PF2Log_0A1B_2026-12-01_10h30_A.txt"))));
                Assert.EndsWith("Timestamp unavailable.", Ui.Get<Label>(form, "label_disclaimer1").Text);
                Assert.Contains(System.DateTime.Now.ToString("dd MMM yyyy"), chart.GraphPane.Title.Text);
            }
        }
    }
}
