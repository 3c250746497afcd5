using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// CloseWhile closes every modal window in the process, so tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Seminar.Tests
{
    static class Dialogs
    {
        /// <summary>
        /// Runs action and closes every modal window (a message box) that it opens; returns how many were closed.
        /// </summary>
        public static int CloseWhile(Action action)
        {
            int closed = 0;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        form.Close();
                        closed++;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }
    }
}
