/*
 * Writes units of measure through Baza.Wykonaj and clears the default flag on the other units
 * whenever one is saved as default. Each method reports success only when its main statement
 * returns 1; adding or editing a unit flagged "T" then sets every other unit to "N".
 */
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the units of measure; one unit at a time is the default.</summary>
    public partial class ZWSlowniki
    {
        public bool DodajJm(string nazwa, string domyslna, string aktywna)
        {
            if (Baza.Wykonaj("INSERT INTO jednostki_miary (nazwa, domyslna, aktywna) VALUES (@p0, @p1, @p2)", nazwa, domyslna, aktywna) != 1)
                return false;
            // Runs only after a successful insert, so a failed insert never clears another unit's
            // default; the result of this second update is not checked.
            if (domyslna == "T")
                Baza.Wykonaj("UPDATE jednostki_miary SET domyslna = 'N' WHERE nazwa <> @p0", nazwa);
            return true;
        }

        public bool EdytujJm(int nrJm, string nazwa, string domyslna, string aktywna)
        {
            if (Baza.Wykonaj("UPDATE jednostki_miary SET nazwa = @p1, domyslna = @p2, aktywna = @p3 WHERE nr_jm = @p0", nrJm, nazwa, domyslna, aktywna) != 1)
                return false;
            if (domyslna == "T")
                Baza.Wykonaj("UPDATE jednostki_miary SET domyslna = 'N' WHERE nr_jm <> @p0", nrJm);
            return true;
        }

        public bool UsunJm(int nrJm)
        {
            return Baza.Wykonaj("DELETE FROM jednostki_miary WHERE nr_jm = @p0", nrJm) == 1;
        }
    }
}
