using System;
using System.Data;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A postal code (PNA) with its town, gmina, powiat and voivodeship. RN is its row number in the
    /// sorted and filtered list it was read from (from 1); Import "T" marks a code of the official list.
    /// </summary>
    public class CLPna
    {
        public int PnaId { get; }
        public int RN { get; }
        public string Pna { get; }
        public string Miejscowosc { get; }
        public string Gmina { get; }
        public string Powiat { get; }
        public string Wojewodztwo { get; }
        public string Import { get; }

        public CLPna(int pnaId, int rn, string pna, string miejscowosc, string gmina, string powiat, string wojewodztwo, string import)
        {
            PnaId = pnaId;
            RN = rn;
            Pna = pna;
            Miejscowosc = miejscowosc;
            Gmina = gmina;
            Powiat = powiat;
            Wojewodztwo = wojewodztwo;
            Import = import;
        }

        public CLPna(DataRow dr)
            : this(Convert.ToInt32(dr["pna_id"]), Convert.ToInt32(dr["rn"]), dr["pna"].ToString(), dr["miejscowosc"].ToString(), dr["gmina"].ToString(),
                  dr["powiat"].ToString(), dr["wojewodztwo"].ToString(), dr["import"].ToString())
        {
        }
    }
}
