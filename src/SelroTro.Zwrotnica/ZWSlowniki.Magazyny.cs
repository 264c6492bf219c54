/*
 * Reads and writes four simple lookup tables (magazyny, rotacje, kasy, kody_gtu), running one
 * statement per method through Baza. Readers return a DataTable. Writers return true only when
 * Wykonaj returns 1, so an unknown number updates or deletes nothing and gives false.
 */
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the warehouses, rotations, cash registers and GTU codes.</summary>
    public partial class ZWSlowniki
    {
        /// <summary>
        /// Rows come back ordered by nr_magazynu, the same key the edit and delete methods take.
        /// </summary>
        public DataTable ZwrocMagazyny() => Baza.Tabela("SELECT nr_magazynu, nazwa FROM magazyny ORDER BY nr_magazynu");

        public bool DodajMagazyn(string nazwa) => Baza.Wykonaj("INSERT INTO magazyny (nazwa) VALUES (@p0)", nazwa) == 1;

        public bool EdytujMagazyn(int nrMagazynu, string nazwa) => Baza.Wykonaj("UPDATE magazyny SET nazwa = @p1 WHERE nr_magazynu = @p0", nrMagazynu, nazwa) == 1;

        public bool UsunMagazyn(int nrMagazynu) => Baza.Wykonaj("DELETE FROM magazyny WHERE nr_magazynu = @p0", nrMagazynu) == 1;

        public DataTable ZwrocRotacje() => Baza.Tabela("SELECT nr_rotacji, nazwa FROM rotacje ORDER BY nr_rotacji");

        public bool DodajRotacje(string nazwa) => Baza.Wykonaj("INSERT INTO rotacje (nazwa) VALUES (@p0)", nazwa) == 1;

        public bool EdytujRotacje(int nrRotacji, string nazwa) => Baza.Wykonaj("UPDATE rotacje SET nazwa = @p1 WHERE nr_rotacji = @p0", nrRotacji, nazwa) == 1;

        public bool UsunRotacje(int nrRotacji) => Baza.Wykonaj("DELETE FROM rotacje WHERE nr_rotacji = @p0", nrRotacji) == 1;

        /// <summary>
        /// Unlike the other tables here, each register also carries nr_filii, which the add and
        /// edit methods write alongside the name.
        /// </summary>
        public DataTable ZwrocKasy() => Baza.Tabela("SELECT nr_kasy, nazwa, nr_filii FROM kasy ORDER BY nr_kasy");

        public bool DodajKase(string nazwa, int nrFilii) => Baza.Wykonaj("INSERT INTO kasy (nazwa, nr_filii) VALUES (@p0, @p1)", nazwa, nrFilii) == 1;

        public bool EdytujKase(int nrKasy, string nazwa, int nrFilii) => Baza.Wykonaj("UPDATE kasy SET nazwa = @p1, nr_filii = @p2 WHERE nr_kasy = @p0", nrKasy, nazwa, nrFilii) == 1;

        public bool UsunKase(int nrKasy) => Baza.Wykonaj("DELETE FROM kasy WHERE nr_kasy = @p0", nrKasy) == 1;

        /// <summary>
        /// GTU codes are ordered by the code text rather than by nr_kodu.
        /// </summary>
        public DataTable ZwrocKodyGTU() => Baza.Tabela("SELECT nr_kodu, kod, opis FROM kody_gtu ORDER BY kod");

        public bool DodajKodGTU(string kod, string opis) => Baza.Wykonaj("INSERT INTO kody_gtu (kod, opis) VALUES (@p0, @p1)", kod, opis) == 1;

        public bool EdytujKodGTU(int nrKodu, string kod, string opis) => Baza.Wykonaj("UPDATE kody_gtu SET kod = @p1, opis = @p2 WHERE nr_kodu = @p0", nrKodu, kod, opis) == 1;

        public bool UsunKodGTU(int nrKodu) => Baza.Wykonaj("DELETE FROM kody_gtu WHERE nr_kodu = @p0", nrKodu) == 1;
    }
}
