using System;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>A priority level of customers' WZ documents (table priorytety_wz); PriorytetId 0 until it is stored.</summary>
    public class CLPriorytetWz
    {
        public int PriorytetId { get; private set; }
        public string Nazwa { get; set; } = "";
        public string Opis { get; set; } = "";
        public int Kolejnosc { get; set; }

        public CLPriorytetWz()
        {
        }

        public CLPriorytetWz(DataRow dr)
        {
            PriorytetId = Convert.ToInt32(dr["priorytet_id"]);
            Nazwa = dr["nazwa"].ToString();
            Opis = dr["opis"].ToString();
            Kolejnosc = Convert.ToInt32(dr["kolejnosc"]);
        }

        /// <summary>Adds a new level with its order, or changes the name and description of a stored one.</summary>
        public bool Zapisz()
        {
            if (PriorytetId > 0)
                return Baza.Wykonaj("UPDATE priorytety_wz SET nazwa = @p1, opis = @p2 WHERE priorytet_id = @p0", PriorytetId, Nazwa, Opis) == 1;
            PriorytetId = Convert.ToInt32(Baza.Wartosc("INSERT INTO priorytety_wz (nazwa, opis, kolejnosc) VALUES (@p0, @p1, @p2); SELECT last_insert_rowid()",
                Nazwa, Opis, Kolejnosc));
            return true;
        }

        /// <summary>Whether a customer has this level.</summary>
        public bool SprawdzCzyPriorytetUzywany()
        {
            return Baza.Tabela("SELECT 1 FROM kontrahenci WHERE priorytet_wz_id = @p0", PriorytetId).Rows.Count > 0;
        }

        public bool UsunPriorytet()
        {
            return Baza.Wykonaj("DELETE FROM priorytety_wz WHERE priorytet_id = @p0", PriorytetId) == 1;
        }
    }
}
