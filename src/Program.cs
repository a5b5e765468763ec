using System;
using System.Windows.Forms;

namespace melvevia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The application keeps running until this form closes.
            Application.Run(new frmba_emailservicereminders());
        }
    }
}
