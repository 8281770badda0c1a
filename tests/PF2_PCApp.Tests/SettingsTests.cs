/*
 * Checks that graph choices made on the window are written to the stored settings when it closes
 * and are read back into the controls when a new window starts. The stored values are copied first
 * and written back in the finally block, so the test leaves the settings as it found them.
 */
using System.Windows.Forms;
using PF2_PCApp.Properties;
using Xunit;

namespace PF2_PCApp.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Graph_choices_are_saved_on_close_and_restored_at_the_next_start()
        {
            Settings saved = Settings.Default;
            (bool, bool, bool, bool, bool, bool, string) before = (saved.show_6cyc, saved.show_30cyc, saved.show_alarm,
                saved.show_power, saved.show_flow, saved.allow_y_zoom, saved.flow_choice);
            try
            {
                using (Form1 form = Ui.ShowForm1())
                {
                    Ui.Get<CheckBox>(form, "cb_6cycGraph").Checked = false;
                    Ui.Get<CheckBox>(form, "cb_PowerErrors").Checked = false;
                    Ui.Get<CheckBox>(form, "cb_30cycGraph").Checked = true;
                    Ui.Get<ComboBox>(form, "comboBox_flowGraph").SelectedItem = "Liters per Hour";
                    // Zoom permission lives in a static field on Form1, not in a control, so it is
                    // set directly.
                    Form1.y_zoom_allowed = true;
                    form.Close();
                }
                // Changing show_6cyc in memory just before Reload shows that the asserted values
                // come from what Close stored, not from the object's current state.
                saved.show_6cyc = true;
                saved.Reload();
                Assert.Equal((false, true, false, true, "Liters per Hour"),
                    (saved.show_6cyc, saved.show_30cyc, saved.show_power, saved.allow_y_zoom, saved.flow_choice));

                // Cleared by hand so the assertion in the second window proves the start restored
                // it.
                Form1.y_zoom_allowed = false;
                using (Form1 form = Ui.ShowForm1())
                {
                    Assert.False(Ui.Get<CheckBox>(form, "cb_6cycGraph").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "cb_PowerErrors").Checked);
                    Assert.Equal("Liters per Hour", Ui.Get<ComboBox>(form, "comboBox_flowGraph").Text);
                    Assert.True(Form1.y_zoom_allowed);
                }
            }
            finally
            {
                (saved.show_6cyc, saved.show_30cyc, saved.show_alarm, saved.show_power, saved.show_flow,
                    saved.allow_y_zoom, saved.flow_choice) = before;
                // Saving puts the stored copy back as well as the in-memory one.
                saved.Save();
                Form1.y_zoom_allowed = false;
            }
        }
    }
}
