/*
 * Enables visual styles and runs the launcher window's message loop until that window closes.
 */
namespace hamloglaunch
{
    using System;
    using System.Windows.Forms;

    // Entry point: opens the launcher window.
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
