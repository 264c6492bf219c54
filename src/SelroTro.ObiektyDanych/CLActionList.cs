/*
 * Collects the actions of one form. Each public Dodaj overload builds a CLAkcja from a menu item
 * and toolbar item, or from a button, with or without a right code. It appends the action and
 * hands the same object back so the caller can keep using it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.ObiektyDanych
{
    /// <summary>The actions of one form.</summary>
    public class CLActionList : List<CLAkcja>
    {
        public CLAkcja Dodaj(string nazwa, object akcja, ToolStripMenuItem menu, ToolStripItem przycisk, string tekst, string podpowiedz)
            => Dodaj(new CLAkcja(nazwa, akcja, menu, przycisk, tekst, podpowiedz));

        public CLAkcja Dodaj(string nazwa, object akcja, ToolStripMenuItem menu, ToolStripItem przycisk, string tekst, string podpowiedz, string kodPrawa)
            => Dodaj(new CLAkcja(nazwa, akcja, menu, przycisk, tekst, podpowiedz, kodPrawa));

        public CLAkcja Dodaj(string nazwa, object akcja, Button przycisk, string tekst, string podpowiedz, string kodPrawa)
            => Dodaj(new CLAkcja(nazwa, akcja, przycisk, tekst, podpowiedz, kodPrawa));

        /// <summary>
        /// All overloads end here, so the list keeps the actions in the order they were added.
        /// </summary>
        private CLAkcja Dodaj(CLAkcja akcja)
        {
            Add(akcja);
            return akcja;
        }
    }
}
