/*
 * Starts the Windows Forms application behind a single-instance guard. A named mutex in the Global
 * namespace is tried without waiting; if another process holds it, a message is shown and Main
 * returns. Otherwise the Parent form runs, and the using block keeps the mutex for its lifetime.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Support_900
{
    static class Program
    {
        private static string appGuid = "c0a76b5a-12ab-45c5-b9d9-d693faa6e7b9";
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            using (Mutex mutex = new Mutex(false, "Global\\" + appGuid))
            {
                if (!mutex.WaitOne(0, false))
                {
                    System.Windows.Forms.MessageBox.Show("Support-900™ is already running!\n\n If you are unable to see another version running then\n it is possible the application did not close properly \n In this case use task manager to close the Support-900 process");
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new Parent());
            }
        }
    }
}
