using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HRcalendar.Tests
{
    /// <summary>
    /// Runs code that opens modal dialogs or message boxes, and answers each one from a timer on
    /// the same thread, in turn. A dialog with no answer left is closed and fails the test, so
    /// nothing waits for ever.
    /// </summary>
    static class Dialogs
    {
        public static DialogResult Answer(Func<DialogResult> show, params Action<Form>[] answers)
        {
            Queue<Action<Form>> left = new Queue<Action<Form>>(answers);
            List<Form> seen = new List<Form>();
            Exception failure = null;
            int waited = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray();
                Form dialog = open.LastOrDefault(f => !seen.Contains(f));
                if (dialog == null)
                {
                    // An answer that leaves its dialog open fails after a while, and closes it.
                    if (open.Length > 0 && ++waited > 100)
                    {
                        failure = failure ?? new InvalidOperationException("Dialog left open: " + open.Last().Text);
                        open.Last().Close();
                    }
                    return;
                }
                waited = 0;
                seen.Add(dialog);
                Action<Form> answer = left.Count > 0 ? left.Dequeue() : null;
                // Answered from the dialog's own message loop, so that the timer goes on ticking
                // while the answer opens another dialog.
                dialog.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        if (answer == null)
                            throw new InvalidOperationException("Unexpected dialog: " + dialog.Text + " " + string.Join(" ", AllControls(dialog).Select(c => c.Text)));
                        answer(dialog);
                    }
                    catch (Exception e)
                    {
                        failure = failure ?? e;
                        dialog.Close();
                    }
                });
            };
            timer.Start();
            DialogResult result;
            try { result = show(); }
            finally { timer.Dispose(); }
            if (failure != null)
                throw failure;
            Assert.Empty(left);
            return result;
        }

        public static void Answer(Action run, params Action<Form>[] answers)
        {
            Answer(() => { run(); return DialogResult.None; }, answers);
        }

        /// <summary>
        /// An answer that presses the button with this text, as on a message box.
        /// </summary>
        public static Action<Form> Press(string text)
        {
            return box => AllControls(box).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        /// <summary>
        /// Sends a key press to a control, as typing it would.
        /// </summary>
        public static void Key(Control control, char key)
        {
            Raise(control, "OnKeyPress", new KeyPressEventArgs(key));
        }

        /// <summary>
        /// Clicks a control, as the mouse would.
        /// </summary>
        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Raises an event of a control through its protected On method, declared on T.
        /// </summary>
        public static void Raise<T>(T control, string method, EventArgs e) where T : Control
        {
            typeof(T).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Sets each named control to the value after its name: a check box to the bool, a radio
        /// button on, a combo box to the index, a number box or date picker to the value, any
        /// other control to the text.
        /// </summary>
        public static void Set(Form form, params object[] choices)
        {
            for (int i = 0; i < choices.Length; i += 2)
            {
                Control c = Find<Control>(form, (string)choices[i]);
                object value = choices[i + 1];
                if (c is CheckBox)
                    ((CheckBox)c).Checked = (bool)value;
                else if (c is RadioButton)
                    ((RadioButton)c).Checked = true;
                else if (c is ComboBox)
                    ((ComboBox)c).SelectedIndex = (int)value;
                else if (c is NumericUpDown)
                    ((NumericUpDown)c).Value = (int)value;
                else if (c is DateTimePicker)
                    ((DateTimePicker)c).Value = (DateTime)value;
                else
                    c.Text = (string)value;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs code in a day-first culture, as on a British machine.
        /// </summary>
        public static void DayFirst(Action run)
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try { run(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
