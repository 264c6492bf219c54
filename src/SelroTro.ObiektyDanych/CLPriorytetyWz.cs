using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>The WZ priority levels in their order; moves change the order in memory until AktualizacjaKolejnosci stores it.</summary>
    public class CLPriorytetyWz : List<CLPriorytetWz>
    {
        public static CLPriorytetyWz ZaladujPriorytetyWz()
        {
            CLPriorytetyWz priorytety = new CLPriorytetyWz();
            foreach (DataRow dr in Baza.Tabela("SELECT * FROM priorytety_wz ORDER BY kolejnosc, priorytet_id").Rows)
                priorytety.Add(new CLPriorytetWz(dr));
            return priorytety;
        }

        public void PrzeniesPriorytetGora(CLPriorytetWz priorytet)
        {
            Przenies(priorytet, -1);
        }

        public void PrzeniesPriorytetDol(CLPriorytetWz priorytet)
        {
            Przenies(priorytet, 1);
        }

        /// <summary>Swaps the level with its neighbour and numbers every level by its place, from 0.</summary>
        private void Przenies(CLPriorytetWz priorytet, int krok)
        {
            int i = IndexOf(priorytet);
            if (i < 0 || i + krok < 0 || i + krok >= Count)
                return;
            this[i] = this[i + krok];
            this[i + krok] = priorytet;
            for (int k = 0; k < Count; k++)
                this[k].Kolejnosc = k;
        }

        public void AktualizacjaKolejnosci()
        {
            foreach (CLPriorytetWz priorytet in this)
                Baza.Wykonaj("UPDATE priorytety_wz SET kolejnosc = @p1 WHERE priorytet_id = @p0", priorytet.PriorytetId, priorytet.Kolejnosc);
        }
    }
}
