/*
 * Looks up program texts by number and shows them in standard message boxes whose caption names
 * the kind: error, warning, information or a yes/no question. The text table is read once, on the
 * first lookup, into a static dictionary shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Texts of the program, looked up by number in the text table Komunikaty.txt (one
    /// "number TAB text" a line), and the message boxes that show them.
    /// </summary>
    public class CLKomunikaty
    {
        private static Dictionary<int, string> teksty;

        public string ZwrocTekst(int nr)
        {
            if (teksty == null)
            {
                Dictionary<int, string> wczytane = new Dictionary<int, string>();
                foreach (string linia in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Komunikaty.txt")))
                {
                    int tab = linia.IndexOf('\t');
                    // Lines with no tab, a tab at the start or a non-numeric number are skipped.
                    // The text is everything after the first tab, and a later line with the same
                    // number wins.
                    if (tab > 0 && int.TryParse(linia.Substring(0, tab), out int numer))
                        wczytane[numer] = linia.Substring(tab + 1);
                }
                // The cache is set only after the whole file is read, so if reading throws it
                // stays null and the next lookup tries again.
                teksty = wczytane;
            }
            // An unknown number gives "#" followed by the number, so 42 gives "#42".
            return teksty.TryGetValue(nr, out string tekst) ? tekst : "#" + nr;
        }

        public void Blad(string tekst) => MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

        public void Blad(int nr) => Blad(ZwrocTekst(nr));

        public void Uwaga(string tekst) => MessageBox.Show(tekst, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public void Uwaga(int nr) => Uwaga(ZwrocTekst(nr));

        public void Informacja(string tekst) => MessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public void Informacja(int nr) => Informacja(ZwrocTekst(nr));

        public DialogResult Pytanie(string tekst) => MessageBox.Show(tekst, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        public DialogResult Pytanie(int nr) => Pytanie(ZwrocTekst(nr));
    }
}
