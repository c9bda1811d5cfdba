using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using UI;

namespace Tests
{
    /// <summary>
    /// FormMain shown as Program shows it, with its controls reached by name, their events raised
    /// as a user's mouse and keys raise them, and its message boxes answered.
    /// </summary>
    sealed class Ui : IDisposable
    {
        public readonly FormMain Form = new FormMain();

        public Ui()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public void ClickEntry(int i)
        {
            ListBox lst = Get<ListBox>("lstManual");
            lst.SelectedIndex = i;
            Raise(lst, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Does the action and answers each modal box it shows with the next answer, in order; gives
        /// the captions and texts of the boxes answered.
        /// </summary>
        public List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> seen = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal && seen.Count < answers.Length)
                        {
                            seen.Add(f.Text);
                            f.DialogResult = answers[seen.Count - 1];
                            break;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        public void Dispose()
        {
            Answer(Form.Close, DialogResult.No);
            Form.Dispose();
        }
    }
}
