/*
 * Checks that ControlWriter stops writing once a count shared by all writers passes the limit less
 * 100, until Clear resets it.
 */
using System.Windows.Forms;
using Xunit;

namespace PF2_PCApp.Tests
{
    public class ControlWriterTests
    {
        [Fact]
        public void Writes_reach_the_control_until_the_shared_count_passes_the_limit_less_100()
        {
            ControlWriter.Clear();
            using (TextBox first = new TextBox())
            using (TextBox second = new TextBox())
            {
                ControlWriter writer = new ControlWriter(first, 1000);
                writer.Write(new string('a', 899));
                writer.Write((string)null);
                writer.Write("bc");
                writer.Write("dropped");
                // 899 + 2 = 901 passes the 900 mark, so "dropped" is lost, yet the single char '!'
                // still reaches the control.
                writer.Write('!');
                Assert.Equal(new string('a', 899) + "bc!", first.Text);

                ControlWriter other = new ControlWriter(second, 1000);
                other.Write("dropped too");
                Assert.Equal("", second.Text);

                ControlWriter.Clear();
                other.Write("after Clear");
                Assert.Equal("after Clear", second.Text);
            }
        }
    }
}
