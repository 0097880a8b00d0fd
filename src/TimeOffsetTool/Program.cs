using System;
using System.Windows.Forms;

namespace TimeOffsetTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Under Mono a service call made on a thread with the Windows Forms context can wait for that thread
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Both must run before any control exists; SetCompatibleTextRenderingDefault throws
            // once a window has been created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the form closes.
            Application.Run(new TimeShiftApplicator());
        }
    }
}
