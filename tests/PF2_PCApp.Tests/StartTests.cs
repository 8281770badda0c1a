/*
 * Checks the window's starting layout, and that the graph checkboxes and the flow combo box take
 * their first values from the settings.
 */
using System.Windows.Forms;
using PF2_PCApp.Properties;
using Xunit;

namespace PF2_PCApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_opens_the_two_tabs_and_restores_the_graph_settings()
        {
            bool show30 = Settings.Default.show_30cyc;
            string flow = Settings.Default.flow_choice;
            // These values change only in memory, without Save, and the window still reads them as
            // it starts; the finally block restores them the same way.
            Settings.Default.show_30cyc = false;
            Settings.Default.flow_choice = "Liters per Day";
            try
            {
                using (Form1 form = Ui.ShowForm1())
                {
                    TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
                    Assert.Equal(new[] { "Cycle Plot and Data Log", "Configuration and Statistics" },
                        new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text });
                    Assert.Equal("File", Ui.Get<ToolStripDropDownButton>(form, "toolStripDropDownButton1").Text);
                    Assert.False(Ui.Get<CheckBox>(form, "cb_30cycGraph").Checked);
                    Assert.True(Ui.Get<CheckBox>(form, "cb_6cycGraph").Checked);
                    Assert.Equal("Liters per Day", Ui.Get<ComboBox>(form, "comboBox_flowGraph").Text);
                }
            }
            finally
            {
                Settings.Default.show_30cyc = show30;
                Settings.Default.flow_choice = flow;
            }
        }
    }
}
