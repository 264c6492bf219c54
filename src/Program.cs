/*
 * Starts the application by enabling visual styles and showing FmSlowniki, with a null argument,
 * as the main form.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]

        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes.
            Application.Run(new FmSlowniki(null));
        }
    }
}
