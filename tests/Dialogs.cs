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
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null)
                    return;
                seen.Add(dialog);
                try
                {
                    if (left.Count == 0)
                        throw new InvalidOperationException("Unexpected dialog: " + dialog.Text + " " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                    left.Dequeue()(dialog);
                }
                catch (Exception e)
                {
                    failure = failure ?? e;
                    dialog.Close();
                }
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

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
