/*
 * Runs the main MDI window only when this process is the first to create the named mutex; any
 * later launch just shows a message and exits.
 */
namespace Energe_Demand_CRT5000
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            bool createdNew;
            // Passing true makes the creating process own the mutex, and createdNew is false when
            // another running instance already created it.
            Mutex mutex = new Mutex(true, "File Sync Manager", out createdNew);
            if (createdNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MDI_main());
                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("Program is aready running!!!");
            }
        }
    }
}
