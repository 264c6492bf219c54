/*
 * Keeps the attributes, the categories and the links between them in kategorie_atrybuty. Lists
 * come sorted by name, and each write returns true only when Baza.Wykonaj answers 1. Deleting
 * either side first removes its links. UstawAtrybutKategorii adds or removes a single link
 * depending on its flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;
using SelroTro.Ogolne.Dto.Slowniki;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the article attributes and of the categories that group them.</summary>
    public partial class ZWSlowniki
    {
        public IList<AttributeDto> GetAllAttributes()
        {
            List<AttributeDto> lista = new List<AttributeDto>();
            foreach (DataRow dr in Baza.Tabela("SELECT nr_atrybutu, nazwa FROM atrybuty ORDER BY nazwa").Rows)
                lista.Add(new AttributeDto { AttributeId = Convert.ToInt32(dr["nr_atrybutu"]), AttributeName = dr["nazwa"].ToString() });
            return lista;
        }

        public bool SaveAttribute(string name)
        {
            return Baza.Wykonaj("INSERT INTO atrybuty (nazwa) VALUES (@p0)", name) == 1;
        }

        public bool EditAttribute(AttributeDto attribute)
        {
            // The id goes first as @p0 and the name second as @p1, matching the statement.
            return Baza.Wykonaj("UPDATE atrybuty SET nazwa = @p1 WHERE nr_atrybutu = @p0", attribute.AttributeId, attribute.AttributeName) == 1;
        }

        /// <summary>Deletes the attribute and its links to categories.</summary>
        public bool DeleteAttribute(int attributeId)
        {
            // The links are removed first, in a separate statement, and its answer is ignored;
            // only the delete of the attribute decides the result.
            Baza.Wykonaj("DELETE FROM kategorie_atrybuty WHERE nr_atrybutu = @p0", attributeId);
            return Baza.Wykonaj("DELETE FROM atrybuty WHERE nr_atrybutu = @p0", attributeId) == 1;
        }

        public DataTable ZwrocKategorie()
        {
            return Baza.Tabela("SELECT nr_kategorii, nazwa FROM kategorie ORDER BY nazwa");
        }

        public bool DodajKategorie(string nazwa)
        {
            return Baza.Wykonaj("INSERT INTO kategorie (nazwa) VALUES (@p0)", nazwa) == 1;
        }

        public bool ZmienNazweKategorii(int nrKategorii, string nazwa)
        {
            return Baza.Wykonaj("UPDATE kategorie SET nazwa = @p1 WHERE nr_kategorii = @p0", nrKategorii, nazwa) == 1;
        }

        /// <summary>Deletes the category and its links to attributes.</summary>
        public bool UsunKategorie(int nrKategorii)
        {
            // As with attributes, the links go first and only the second statement decides the
            // result.
            Baza.Wykonaj("DELETE FROM kategorie_atrybuty WHERE nr_kategorii = @p0", nrKategorii);
            return Baza.Wykonaj("DELETE FROM kategorie WHERE nr_kategorii = @p0", nrKategorii) == 1;
        }

        /// <summary>Numbers of the attributes that belong to the category.</summary>
        public HashSet<int> ZwrocAtrybutyKategorii(int nrKategorii)
        {
            // A set lets callers test directly whether an attribute belongs to the category.
            HashSet<int> atrybuty = new HashSet<int>();
            foreach (DataRow dr in Baza.Tabela("SELECT nr_atrybutu FROM kategorie_atrybuty WHERE nr_kategorii = @p0", nrKategorii).Rows)
                atrybuty.Add(Convert.ToInt32(dr["nr_atrybutu"]));
            return atrybuty;
        }

        /// <summary>Adds the attribute to the category, or takes it out.</summary>
        public void UstawAtrybutKategorii(int nrKategorii, int nrAtrybutu, bool nalezy)
        {
            // INSERT OR IGNORE makes SQLite skip, rather than fail on, a row that breaks a table
            // constraint. Removing a link that is not there deletes nothing. Neither case is
            // reported.
            string sql = nalezy
                ? "INSERT OR IGNORE INTO kategorie_atrybuty (nr_kategorii, nr_atrybutu) VALUES (@p0, @p1)"
                : "DELETE FROM kategorie_atrybuty WHERE nr_kategorii = @p0 AND nr_atrybutu = @p1";
            Baza.Wykonaj(sql, nrKategorii, nrAtrybutu);
        }
    }
}
