using System;
using System.Windows.Forms;

namespace Seminar
{
    public enum genotypeSelect
    {
        random,
        all
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These must run before the first window is created, so they come before Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
