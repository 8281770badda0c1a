using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PF2_PCApp.Tests
{
    /// <summary>
    /// Reaches the program's private controls and handlers, answers the modal windows it opens,
    /// and writes the small logs the tests open.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        public static Form1 ShowForm1()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Pumps messages until the condition holds, for at most five seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action while a timer answers each modal window it opens, and returns the text
        /// of every message box that was closed on the way.
        /// </summary>
        public static List<string> WhileModal(Action action, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                    {
                        FieldInfo text = modal.GetType().GetField("msgbox_text", Any);
                        if (text != null)
                        {
                            messages.Add((string)text.GetValue(modal));
                            modal.Close();
                        }
                        else
                        {
                            answer(modal);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        /// <summary>
        /// Fills in a file dialog's name box with the path and presses its button.
        /// </summary>
        public static Action<Form> ChooseFile(string path, string button)
        {
            return dialog =>
            {
                List<Control> controls = Descendants(dialog).ToList();
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
