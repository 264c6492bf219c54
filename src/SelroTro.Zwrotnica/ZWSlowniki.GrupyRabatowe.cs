using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using SelroTro.MotoDB;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne.Slowniki.Models;

namespace SelroTro.Zwrotnica
{
    /// <summary>Discount groups, discount profiles, their plain values and the positions of the price-shaping tree.</summary>
    public partial class ZWSlowniki
    {
        public DataTable ZwrocGrupyRabatowe()
        {
            return Baza.Tabela("SELECT nr_grupy_rabatowej, nazwa FROM grupy_rabatowe ORDER BY nazwa");
        }

        /// <summary>A group added here is new to the price-shaping tree until its users confirm it.</summary>
        public bool ZapiszGrupeRabatowa(string nazwa)
        {
            return Baza.Wykonaj("INSERT INTO grupy_rabatowe (nazwa, czy_nowa) VALUES (@p0, 'T')", nazwa) == 1;
        }

        public bool EdytujGrupeRabatowa(int nrGrupy, string nazwa)
        {
            return Baza.Wykonaj("UPDATE grupy_rabatowe SET nazwa = @p1 WHERE nr_grupy_rabatowej = @p0", nrGrupy, nazwa) == 1;
        }

        /// <summary>Each profile as "id|name|marker"; the marker is K for customer and D for retail profiles.</summary>
        public IEnumerable<string> ZwrocProfileRabatoweZeZnacznikiem()
        {
            return Baza.Tabela("SELECT nr_profilu, nazwa, znacznik FROM profile_rabatowe ORDER BY nr_profilu").Rows.Cast<DataRow>()
                .Select(r => r["nr_profilu"] + "|" + r["nazwa"] + "|" + r["znacznik"]).ToList();
        }

        public bool ZapiszProfilRabatowy(string nazwa, string znacznik)
        {
            return Baza.Wykonaj("INSERT INTO profile_rabatowe (nazwa, znacznik) VALUES (@p0, @p1)", nazwa, znacznik) == 1;
        }

        public bool EdytujProfilRabatowy(int nrProfilu, string nazwa, string znacznik)
        {
            return Baza.Wykonaj("UPDATE profile_rabatowe SET nazwa = @p1, znacznik = @p2 WHERE nr_profilu = @p0", nrProfilu, nazwa, znacznik) == 1;
        }

        /// <summary>Deletes the profile with its plain values and its values in the tree positions.</summary>
        public bool UsunProfilRabatowy(int nrProfilu)
        {
            return Baza.Wykonaj(@"DELETE FROM grupy_rabatowe_profile WHERE nr_profilu = @p0;
                DELETE FROM pozycje_rabatowe_wartosci WHERE nr_profilu = @p0;
                DELETE FROM profile_rabatowe WHERE nr_profilu = @p0", nrProfilu) > 0;
        }

        /// <summary>The plain value of each discount group in each profile.</summary>
        public DataTable ZwrocWartosciGrupRabatowych()
        {
            return Baza.Tabela("SELECT nr_grupy_rabatowej, nr_profilu, wartosc FROM grupy_rabatowe_profile");
        }

        public bool ZapiszWartoscGrupyRabatowej(int nrGrupy, int nrProfilu, decimal wartosc)
        {
            return Baza.Wykonaj("INSERT OR REPLACE INTO grupy_rabatowe_profile (nr_grupy_rabatowej, nr_profilu, wartosc) VALUES (@p0, @p1, @p2)",
                nrGrupy, nrProfilu, (double)wartosc) == 1;
        }

        /// <summary>Synchronised when every plain group–profile value has its value at the group's own position.</summary>
        public bool IsProfileDictionarySynchronized()
        {
            return (long)Baza.Wartosc(@"SELECT count(*) FROM grupy_rabatowe_profile gp WHERE NOT EXISTS (SELECT 1 FROM pozycje_rabatowe_wartosci w
                WHERE w.nr_grupy_rabatowej = gp.nr_grupy_rabatowej AND w.nr_podgrupy = 0 AND w.nr_rotacji = 0 AND w.nr_przedzialu = 0 AND w.nr_profilu = gp.nr_profilu)") == 0;
        }

        /// <summary>Copies the plain values that are missing there to the groups' own positions; values already there stay.</summary>
        public void SynchronizeProfileDictionary()
        {
            Baza.Wykonaj(@"INSERT OR IGNORE INTO pozycje_rabatowe (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu)
                SELECT DISTINCT nr_grupy_rabatowej, 0, 0, 0 FROM grupy_rabatowe_profile;
                INSERT OR IGNORE INTO pozycje_rabatowe_wartosci (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu, nr_profilu, wartosc)
                SELECT nr_grupy_rabatowej, 0, 0, 0, nr_profilu, COALESCE(wartosc, 0) FROM grupy_rabatowe_profile");
        }

        public List<DiscoutGroupsUnit> GetDiscoutGroupsUnit(IConnectionHandler conn)
        {
            return new DictionaryDiscoutGroupHandler(conn ?? new SimpleConnectionHandler()).GetAll().ToList();
        }

        /// <summary>
        /// Stores the position's values and gives its group or sub-group the row's name; rotations
        /// and price intervals are named by their own dictionaries.
        /// </summary>
        public bool EdytujWartoscRabatu(DiscoutGroupUnitName grupa)
        {
            DiscoutGroupsUnit.DiscoutGroupPosition p = grupa.DiscoutGroupsUnit.Position;
            int zmienione = p.SubGroupId == 0 ? Baza.Wykonaj("UPDATE grupy_rabatowe SET nazwa = @p1 WHERE nr_grupy_rabatowej = @p0", p.DiscoutGroupId, grupa.Name)
                : p.RotationId == 0 ? Baza.Wykonaj("UPDATE podgrupy_rabatowe SET nazwa = @p1 WHERE nr_podgrupy = @p0", p.SubGroupId, grupa.Name)
                : 1;
            if (zmienione != 1)
                return false;
            try
            {
                new DictionaryDiscoutGroupHandler(new SimpleConnectionHandler()).SaveNew(grupa.DiscoutGroupsUnit);
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        /// <summary>The users have seen the new groups: nothing is new any more.</summary>
        public void UpdateAllNewDiscountGroups()
        {
            Baza.Wykonaj("UPDATE grupy_rabatowe SET czy_nowa = 'N'; UPDATE podgrupy_rabatowe SET czy_nowa = 'N'; UPDATE pozycje_rabatowe SET czy_nowa = 'N'");
        }

        /// <summary>Stores the positions an import changed; a failure is thrown to the caller.</summary>
        public void ZapiszRabatyDoProfilu_ksztaltowanieCeny(List<DiscoutGroupsUnit> pozycje, IConnectionHandler conn)
        {
            DictionaryDiscoutGroupHandler handler = new DictionaryDiscoutGroupHandler(conn);
            pozycje.ForEach(handler.SaveNew);
        }
    }
}
