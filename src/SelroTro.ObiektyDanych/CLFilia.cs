using System;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>A branch of the company, with the cash register and the numbering register it uses.</summary>
    public class CLFilia
    {
        /// <summary>0 for a branch not saved yet.</summary>
        public int Nr_filii { get; }
        public string Skrot { get; set; }
        public string Nazwa { get; set; }
        public string UlicaNr { get; set; }
        public string Kod { get; set; }
        public string Miasto { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
        public string WWW { get; set; }
        /// <summary>"T" for the head office.</summary>
        public string Centrala { get; set; } = "N";
        public int Kasa_id { get; set; }
        public int Rejnum_id { get; set; }
        /// <summary>'T' when the branch issues WZ documents automatically.</summary>
        public char AutomatWz { get; set; } = 'N';

        /// <summary>A branch to save under the number, or as a new one with 0.</summary>
        public CLFilia(int nrFilii)
        {
            Nr_filii = nrFilii;
        }

        public CLFilia(DataRow dr)
        {
            Nr_filii = Convert.ToInt32(dr["nr_filii"]);
            Skrot = dr["skrot"].ToString();
            Nazwa = dr["nazwa"].ToString();
            UlicaNr = dr["ulica_nr"].ToString();
            Kod = dr["kod"].ToString();
            Miasto = dr["miasto"].ToString();
            Telefon = dr["telefon"].ToString();
            Email = dr["email"].ToString();
            WWW = dr["www"].ToString();
            Centrala = dr["centrala"].ToString();
            Kasa_id = Convert.ToInt32(dr["kasa_id"]);
            Rejnum_id = Convert.ToInt32(dr["rejnum_id"]);
            AutomatWz = dr["automat_wz"].ToString()[0];
        }

        /// <summary>Adds the branch when it is new, otherwise updates it; false when the database refuses.</summary>
        public bool Zapisz()
        {
            string sql = Nr_filii == 0
                ? "INSERT INTO filie (skrot, nazwa, ulica_nr, kod, miasto, telefon, email, www, centrala, kasa_id, rejnum_id, automat_wz) " +
                  "VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)"
                : "UPDATE filie SET skrot = @p1, nazwa = @p2, ulica_nr = @p3, kod = @p4, miasto = @p5, telefon = @p6, email = @p7, www = @p8, " +
                  "centrala = @p9, kasa_id = @p10, rejnum_id = @p11, automat_wz = @p12 WHERE nr_filii = @p0";
            return Baza.Wykonaj(sql, Nr_filii, Skrot, Nazwa, UlicaNr, Kod, Miasto, Telefon, Email, WWW, Centrala, Kasa_id, Rejnum_id, AutomatWz) == 1;
        }

        public bool UsunFilie()
        {
            return Baza.Wykonaj("DELETE FROM filie WHERE nr_filii = @p0", Nr_filii) == 1;
        }
    }
}
