using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>A small window that tells the user to wait while a long operation runs.</summary>
    public class FmProgressMaly : Form
    {
        private readonly Label lbKomunikat = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Proszę czekać..." };

        public FmProgressMaly()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(260, 60);
            Controls.Add(lbKomunikat);
        }

        public FmProgressMaly(int rodzaj) : this()
        {
        }

        public FmProgressMaly(string komunikat, bool pokaz, FormBorderStyle ramka) : this()
        {
            lbKomunikat.Text = komunikat;
            FormBorderStyle = ramka;
            if (pokaz)
                Pokaz();
        }

        public void Pokaz()
        {
            Show();
            Refresh();
        }

        /// <summary>
        /// Closes, then disposes: Close hands the activation back to the owner window, and Dispose removes
        /// the window where Mono ignores Close because another window's modal dialog is active.
        /// </summary>
        public void Zamknij()
        {
            Close();
            Dispose();
        }
    }
}
