using System;
using System.Windows.Forms;

namespace CYNENIA.Analytics
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. Main closes itself while it is being made
        /// when no trial days are left; such a window is not run.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Main main = new Main();
            if (!main.IsDisposed)
            {
                Application.Run(main);
            }
        }
    }
}
