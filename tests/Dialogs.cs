using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HRcalendar.Tests
{
    /// <summary>
    /// Runs a modal dialog and acts on it from a timer on the same thread, so that the test itself
    /// closes what it opens.
    /// </summary>
    static class Dialogs
    {
        public static DialogResult Answer(Func<DialogResult> show, Action<Form> act)
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                try { act(dialog); }
                catch (Exception e) { failure = e; dialog.Close(); }
            };
            timer.Start();
            DialogResult result = show();
            timer.Dispose();
            if (failure != null)
                throw failure;
            return result;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
