using System;
using System.Windows.Forms;

namespace MinoTia.Security.PolicyEditor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The window's synchronization context stays off: under Mono, a service call that the
            // window's thread waits for would finish through that context, and so never.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
