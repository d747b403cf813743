using System;
using System.Windows.Forms;

namespace SelroTro.Zamowienia
{
    /// <summary>
    /// Entry point that opens the order list window.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be set before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FmListaZamowien());
        }
    }
}
