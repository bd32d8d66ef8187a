using System;
using System.Windows.Forms;

namespace IPv4AddressConverter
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
            // Must run before any window exists, so it comes before the form is built.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormIPv4AddressConverter());
        }
    }
}
