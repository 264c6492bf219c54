/*
 * Maps one row of S_ADNOTACJA, joined to the customer's short name, to a note that is immutable
 * apart from its customer fields, and writes notes back. ZwrocAdnotacje reads every row through
 * the shared query. ZapiszAdnotacje and EdytujAdnotacje first refuse a name used by another note,
 * then send the values of Wartosci, whose order fixes the @p numbers of both statements. Flags
 * travel as "T"/"N" text: T reads them and TN writes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A note that documents may carry (table S_ADNOTACJA): its text, the documents it goes on by
    /// default, and the one currency or customer it is limited to (0 for none). Saving answers with a
    /// result code: 'o' saved, 's' the name belongs to another note, 'b' the database refused.
    /// </summary>
    public class CLAdnotacja
    {
        public enum Tryb
        {
            Dodawanie,
            Edycja
        }

        /// <summary>
        /// The LEFT JOIN keeps notes whose kontr_id matches no customer, and ifnull gives them an
        /// empty short name instead of null.
        /// </summary>
        private const string Zapytanie = "SELECT a.*, ifnull(k.skrot, '') AS kontr_skrot FROM S_ADNOTACJA a LEFT JOIN kontrahenci k ON k.kontr_id = a.kontr_id";

        public int Adn_id { get; }
        public bool Aktywna { get; }
        public string Nazwa { get; }
        public string Tekst { get; }
        public bool NaFV { get; }
        public bool NaWZ { get; }
        public bool NaFVex { get; }
        public bool NaFP { get; }
        public int NrWaluty { get; }
        public string Systemowa { get; }
        /// <summary>
        /// KontrId and KontrSkrot are the only settable properties, so the customer can be changed
        /// on an existing object before it is saved.
        /// </summary>
        public int KontrId { get; set; }
        public string KontrSkrot { get; set; }
        public bool PrzedprocesoweWezwanieDoZaplaty { get; }
        public bool PrzypomnienieOZadluzeniu { get; }
        public bool NaTaxFree { get; }
        public decimal SplitPaymentValue { get; }
        public bool SplitPaymentCurrency { get; }
        public bool SplitPaymentPLN { get; }

        public CLAdnotacja(int adn_id, bool aktywna, string nazwa, string tekst, bool naFV, bool naWZ, bool naFVex, bool naFP, int nrWaluty,
            string systemowa, int kontrId, bool przedprocesoweWezwanie, bool przypomnienieOZadluzeniu, bool naTaxFree,
            decimal splitPaymentValue, bool splitPaymentCurrency, bool splitPaymentPLN)
        {
            Adn_id = adn_id;
            Aktywna = aktywna;
            Nazwa = nazwa;
            Tekst = tekst;
            NaFV = naFV;
            NaWZ = naWZ;
            NaFVex = naFVex;
            NaFP = naFP;
            NrWaluty = nrWaluty;
            Systemowa = systemowa;
            KontrId = kontrId;
            PrzedprocesoweWezwanieDoZaplaty = przedprocesoweWezwanie;
            PrzypomnienieOZadluzeniu = przypomnienieOZadluzeniu;
            NaTaxFree = naTaxFree;
            SplitPaymentValue = splitPaymentValue;
            SplitPaymentCurrency = splitPaymentCurrency;
            SplitPaymentPLN = splitPaymentPLN;
        }

        /// <summary>
        /// Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so adn_id, nr_waluty, kontr_id
        /// and split_payment_wartosc must hold values. Null text columns become empty strings.
        /// </summary>
        private CLAdnotacja(DataRow dr)
            : this(Convert.ToInt32(dr["adn_id"]), T(dr["aktywna"]), dr["nazwa"].ToString(), dr["tekst"].ToString(), T(dr["domyslnie_do_faktury"]),
                  T(dr["domyslnie_do_WZ"]), T(dr["domyslnie_do_Eksportowej"]), T(dr["domyslnie_do_proformy"]), Convert.ToInt32(dr["nr_waluty"]),
                  dr["systemowa"].ToString(), Convert.ToInt32(dr["kontr_id"]), T(dr["przedprocesowe_wezwanie"]), T(dr["przypomnienie_o_zadluzeniu"]),
                  T(dr["domyslnie_do_taxfree"]), Convert.ToDecimal(dr["split_payment_wartosc"]), T(dr["split_payment_waluta"]), T(dr["split_payment_pln"]))
        {
            KontrSkrot = dr["kontr_skrot"].ToString();
        }

        /// <summary>
        /// Only the exact text "T" counts as true; "N", "t", an empty string and a null column,
        /// whose text is empty, all give false.
        /// </summary>
        private static bool T(object flaga) => flaga.ToString() == "T";

        private static string TN(bool flaga) => flaga ? "T" : "N";

        /// <summary>Every note, by name.</summary>
        public static List<CLAdnotacja> ZwrocAdnotacje()
        {
            List<CLAdnotacja> lista = new List<CLAdnotacja>();
            foreach (DataRow dr in Baza.Tabela(Zapytanie + " ORDER BY a.nazwa").Rows)
                lista.Add(new CLAdnotacja(dr));
            return lista;
        }

        /// <summary>Stores this note as a new one.</summary>
        public char ZapiszAdnotacje()
        {
            // Passing 0 excludes no stored note, so any note already using this name blocks the
            // insert.
            if (NazwaZajeta(0))
                return 's';
            // 'o' only when Baza.Wykonaj answers 1; any other answer is reported as 'b'.
            return Baza.Wykonaj("INSERT INTO S_ADNOTACJA (aktywna, nazwa, tekst, domyslnie_do_faktury, domyslnie_do_WZ, domyslnie_do_Eksportowej, "
                + "domyslnie_do_proformy, nr_waluty, systemowa, kontr_id, przedprocesowe_wezwanie, przypomnienie_o_zadluzeniu, domyslnie_do_taxfree, "
                + "split_payment_wartosc, split_payment_waluta, split_payment_pln) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, "
                + "@p12, @p13, @p14, @p15)", Wartosci()) == 1 ? 'o' : 'b';
        }

        /// <summary>
        /// Writes this note's values over the stored note staraAdnotacja; its system flag (@p8) stays as
        /// it was stored.
        /// </summary>
        public char EdytujAdnotacje(CLAdnotacja staraAdnotacja)
        {
            // The stored note's own id is excluded, so keeping its current name is allowed while
            // taking another note's name is not.
            if (NazwaZajeta(staraAdnotacja.Adn_id))
                return 's';
            // The old id is appended as the 17th value and so becomes @p16 in the WHERE clause;
            // the id of this object is never used. Systemowa still sits at @p8, but the statement
            // never reads it.
            List<object> wartosci = new List<object>(Wartosci()) { staraAdnotacja.Adn_id };
            return Baza.Wykonaj("UPDATE S_ADNOTACJA SET aktywna = @p0, nazwa = @p1, tekst = @p2, domyslnie_do_faktury = @p3, domyslnie_do_WZ = @p4, "
                + "domyslnie_do_Eksportowej = @p5, domyslnie_do_proformy = @p6, nr_waluty = @p7, kontr_id = @p9, "
                + "przedprocesowe_wezwanie = @p10, przypomnienie_o_zadluzeniu = @p11, domyslnie_do_taxfree = @p12, split_payment_wartosc = @p13, "
                + "split_payment_waluta = @p14, split_payment_pln = @p15 WHERE adn_id = @p16", wartosci.ToArray()) == 1 ? 'o' : 'b';
        }

        private bool NazwaZajeta(int adn_id)
        {
            // Any row with this name and a different id means the name is taken.
            return Baza.Tabela("SELECT 1 FROM S_ADNOTACJA WHERE nazwa = @p0 AND adn_id <> @p1", Nazwa, adn_id).Rows.Count > 0;
        }

        private object[] Wartosci()
        {
            // The order must match both statements, from @p0 aktywna to @p15 split_payment_pln.
            // For example, an active note for customer 12 sends "T" as @p0 and 12 as @p9.
            return new object[] { TN(Aktywna), Nazwa, Tekst, TN(NaFV), TN(NaWZ), TN(NaFVex), TN(NaFP), NrWaluty, Systemowa, KontrId,
                TN(PrzedprocesoweWezwanieDoZaplaty), TN(PrzypomnienieOZadluzeniu), TN(NaTaxFree), SplitPaymentValue, TN(SplitPaymentCurrency), TN(SplitPaymentPLN) };
        }
    }
}
