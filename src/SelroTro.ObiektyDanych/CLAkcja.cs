using System.Data;
using System.Windows.Forms;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// An action of a form bound to its button and menu item: their text and hint, and whether they
    /// are enabled. The action stays disabled when the user lacks its right code. The Designers wire
    /// the Click handlers.
    /// </summary>
    public class CLAkcja
    {
        private readonly ToolStripMenuItem menu;
        private readonly ToolStripItem przycisk;
        private readonly Button button;
        private readonly bool prawo;
        private bool enabled = true;

        public string Nazwa { get; }

        public CLAkcja(string nazwa, object akcja, ToolStripMenuItem menu, ToolStripItem przycisk, string tekst, string podpowiedz)
            : this(nazwa, akcja, menu, przycisk, tekst, podpowiedz, "ALL")
        {
        }

        public CLAkcja(string nazwa, object akcja, ToolStripMenuItem menu, ToolStripItem przycisk, string tekst, string podpowiedz, string kodPrawa)
        {
            Nazwa = nazwa;
            this.menu = menu;
            this.przycisk = przycisk;
            prawo = SprawdzPrawo(kodPrawa);
            foreach (ToolStripItem item in new ToolStripItem[] { menu, przycisk })
                if (item != null)
                {
                    item.Text = tekst;
                    item.ToolTipText = podpowiedz;
                }
            Enabled = true;
        }

        public CLAkcja(string nazwa, object akcja, Button button, string tekst, string podpowiedz, string kodPrawa)
        {
            Nazwa = nazwa;
            this.button = button;
            prawo = SprawdzPrawo(kodPrawa);
            if (button != null)
                button.Text = tekst;
            Enabled = true;
        }

        public bool Enabled
        {
            get { return enabled && prawo; }
            set
            {
                enabled = value;
                if (menu != null) menu.Enabled = Enabled;
                if (przycisk != null) przycisk.Enabled = Enabled;
                if (button != null) button.Enabled = Enabled;
            }
        }

        /// <summary>Whether the current user holds the right code; "ALL" and no code are everyone's.</summary>
        public static bool SprawdzPrawo(string kodPrawa)
        {
            if (string.IsNullOrEmpty(kodPrawa) || kodPrawa == "ALL")
                return true;
            return Baza.Tabela("SELECT 1 FROM uzytkownicy_prawa WHERE nr_uzytkownika = @p0 AND kod_prawa = @p1",
                CLUzytkownik.Uzytkownik.NrUzytkownika, kodPrawa).Rows.Count > 0;
        }
    }
}
