using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Data access of the payment methods. The cash and the card method are one each, marked only by
    /// UstawPlatnoscGotowka and UstawPlatnoscPolcard: saving a method leaves those marks as they are,
    /// whatever the form passes as kartaPlatnicza (always false).
    /// </summary>
    public partial class ZWSlowniki
    {
        public bool ZapiszNowySposobPlatnosci(string nazwa, bool zadluzajacy, bool odblokowanyGotowka, int odroczenie, bool aktualizacjaKasy,
            bool kartaPlatnicza, bool faktura, bool paragon, string rozliczenia, bool korektaFA, bool korektaPG, bool natychmiastowy)
        {
            return Baza.Wykonaj("INSERT INTO sposoby_platnosci (nazwa, zadluzajacy, odblokowany_gotowka, odroczenie, aktualizacja_kasy, faktura, paragon, "
                + "rozliczenia, korekta_fa, korekta_pg, natychmiastowy) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                nazwa, Flaga(zadluzajacy), Flaga(odblokowanyGotowka), odroczenie, Flaga(aktualizacjaKasy), Flaga(faktura), Flaga(paragon),
                rozliczenia, Flaga(korektaFA), Flaga(korektaPG), Flaga(natychmiastowy)) == 1;
        }

        public bool EdytujSposobPlatnosci(int nrSposobuPlatnosci, string nazwa, bool zadluzajacy, bool odblokowanyGotowka, int odroczenie, bool aktualizacjaKasy,
            bool kartaPlatnicza, bool faktura, bool paragon, string rozliczenia, bool korektaFA, bool korektaPG, bool natychmiastowy)
        {
            return Baza.Wykonaj("UPDATE sposoby_platnosci SET nazwa = @p1, zadluzajacy = @p2, odblokowany_gotowka = @p3, odroczenie = @p4, aktualizacja_kasy = @p5, "
                + "faktura = @p6, paragon = @p7, rozliczenia = @p8, korekta_fa = @p9, korekta_pg = @p10, natychmiastowy = @p11 WHERE nr_sposobu_platnosci = @p0",
                nrSposobuPlatnosci, nazwa, Flaga(zadluzajacy), Flaga(odblokowanyGotowka), odroczenie, Flaga(aktualizacjaKasy), Flaga(faktura), Flaga(paragon),
                rozliczenia, Flaga(korektaFA), Flaga(korektaPG), Flaga(natychmiastowy)) == 1;
        }

        /// <summary>Makes the method the one used for cash payments.</summary>
        public bool UstawPlatnoscGotowka(int nrSposobuPlatnosci)
        {
            return Baza.Wykonaj("UPDATE sposoby_platnosci SET gotowka = CASE WHEN nr_sposobu_platnosci = @p0 THEN 'T' ELSE 'N' END", nrSposobuPlatnosci) > 0;
        }

        /// <summary>Makes the method the one used for card (Polcard) payments.</summary>
        public bool UstawPlatnoscPolcard(int nrSposobuPlatnosci)
        {
            return Baza.Wykonaj("UPDATE sposoby_platnosci SET karta_platnicza = CASE WHEN nr_sposobu_platnosci = @p0 THEN 'T' ELSE 'N' END", nrSposobuPlatnosci) > 0;
        }

        private static char Flaga(bool wartosc) => wartosc ? 'T' : 'N';
    }
}
