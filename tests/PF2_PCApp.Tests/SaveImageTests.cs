/*
 * Checks that the save-image menu command writes a PNG capture of the whole main window to the
 * path typed into its save dialog.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PF2_PCApp.Tests
{
    public class SaveImageTests
    {
        [Fact]
        public void Save_Current_Graph_Image_writes_a_png_of_the_window()
        {
            string path = Path.Combine(Path.GetTempPath(), "pf2tests", "graph.png");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Removing any earlier output keeps a leftover image from passing the test.
            File.Delete(path);
            using (Form1 form = Ui.ShowForm1())
            {
                // Mono cascades each new window; CopyFromScreen needs all of this one on the screen.
                form.Location = Point.Empty;
                Ui.Call(form, "openLogFile", LogFile.Write());
                ToolStripMenuItem save = Ui.Get<ToolStripMenuItem>(form, "saveCurrentGraphImageToolStripMenuItem");
                Assert.Empty(Ui.WhileModal(save.PerformClick, Ui.ChooseFile(path, "Save")));

                using (Image image = Image.FromFile(path))
                {
                    Assert.Equal(ImageFormat.Png, image.RawFormat);
                    // The saved image is the same size as the window's outer bounds, so the
                    // capture covers the whole window.
                    Assert.Equal(form.Bounds.Size, image.Size);
                }
            }
        }
    }
}
