/*
 * Sends text written through a TextWriter into a control's Text by appending it, and counts the
 * characters appended; string writes stop once that count nears the configured maximum.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PF2_PCApp
{
    public class ControlWriter : TextWriter
    {
        private Control textbox;
        public ControlWriter(Control textbox, int textBoxMaxLength)
        {
            this.textbox = textbox;
            maxLength = textBoxMaxLength;
        }

        /// <summary>
        /// Both fields are shared by every instance, so each constructor call overwrites the limit
        /// and Clear resets the count for all writers.
        /// </summary>
        static int maxLength = 0;
        static int totalLength = 0;

        public static void Clear()
        {
            totalLength = 0;
        }

        public override void Write(char value)
        {
            textbox.Text += value;
            totalLength += 1;
        }

        public override void Write(string value)
        {
            // With maxLength 1000, strings are appended while 900 or fewer characters have been
            // counted.
            if (totalLength <= (maxLength - 100))
            {
                textbox.Text += value;
                totalLength += value?.Length ?? 0;
            }
        }

        public override Encoding Encoding
        {
            get { return Encoding.ASCII; }
        }
    }
}
