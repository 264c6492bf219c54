/*
 * Dialog that adds a route (null argument) or edits a CLTrasa, and exposes the result in the
 * public Trasa field. When an existing route's symbol changes, saving first reloads the deliveries
 * linked to that route and groups them per customer. It renames the route symbol in each group,
 * recomputes a route code and collects one "kontrId|code|komentarz" line per customer in
 * ListaUpdate for the caller to apply. A failure there ends the dialog with Abort; otherwise Trasa
 * is rebuilt from the fields and the result is OK.
 */
using SelroTro.Kontrahenci;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
    public partial class FmEdycjaTrasa : Form
    {
        public CLTrasa Trasa;
        CLKomunikaty Teksty;
        CLAkcja anZapisz;
        public List<string> ListaUpdate;
        public FmEdycjaTrasa(CLTrasa _trasa)
        {

            InitializeComponent();
            Teksty = new CLKomunikaty();
            anZapisz = new CLAkcja("anZapisz", null, btZapisz, ProfiResource.Zapisz, ProfiResource.Zapisz, "SDE");
            PrzypiszTekstyDoKontrolek();

            // This must follow PrzypiszTekstyDoKontrolek, which sets the add-mode title that edit
            // mode then overwrites.
            if (_trasa != null)
            {
                Trasa = _trasa;
                WypelnijDaneDoEdycji(Trasa);
                this.Text = Teksty.ZwrocTekst(252);

            }
        }
        private void WypelnijDaneDoEdycji(CLTrasa Trasa)
        {
            edSymbol.Text = Trasa.Symbol;
            edNazwa.Text = Trasa.Nazwa;
            edOpis.Text = Trasa.Opis;
            edPriorytet.Text = Trasa.Priorytet;
            edPrzewoznik.Text = Trasa.Przewoznik;
            // Only "T" checks the box; any other value leaves it clear, and saving writes back "T"
            // or "N".
            cbKosztTransportu.Checked = Trasa.KosztTransportu == "T" ? true : false;
        }
        private void PrzypiszTekstyDoKontrolek()
        {
            this.Text = ProfiResource.Dodaj;
            lbSymbol.Text = Teksty.ZwrocTekst(207);
            lbNazwa.Text = ProfiResource.Nazwa;
            lbOpis.Text = Teksty.ZwrocTekst(176);
            lbPriorytet.Text = Teksty.ZwrocTekst(290);
            btAnuluj.Text = ProfiResource.Anuluj;
            btZapisz.Text = ProfiResource.Zapisz;
            labPrzewoznik.Text = Teksty.ZwrocTekst(1758)+":";
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode and an unchanged trimmed symbol skip this block, so ListaUpdate stays
                // null.
                if ((Trasa != null) && (Trasa.Symbol != edSymbol.Text.Trim()))
                {
                    var dostawyKontrahentow = (new ZWTrasyDostawy()).ZwrocDostawyKontrahentowDlaTrasy(Trasa.IdTrasy).AsEnumerable()
                        .GroupBy(b => b.Field<int>("kontr_id"))
                        .Select(g => new {
                            KontrId = g.Key,
                            List = new List<FmDodajEdytujKontr.DostawaTrasa>(
                                g.Select(p => new FmDodajEdytujKontr.DostawaTrasa
                                {
                                    dost_id = p.Field<int>("dost_id"),
                                    tr_id = p.Field<int>("tr_id"),
                                    dzien = p.Field<short>("dzien"),
                                    symbol_dostawy = p.Field<string>("symbol_d"),
                                    symbol_trasy = p.Field<string>("symbol_tr"),
                                    nazwa = p.Field<string>("nazwa"),
                                    godzina = p.Field<string>("godzina"),
                                    komentarz = p.Field<string>("trasa_kod")// zachowaj oryginalny trasa_kod
                                }))
                        });

                    ListaUpdate = new List<string>(dostawyKontrahentow.Count());

                    var dialog = new FmDodajEdytujKontr();

                    foreach (var obj in dostawyKontrahentow)
                    {
                        // Rows of other routes in the same group keep their symbol. The query is
                        // deferred, so these objects exist only for this pass of the loop.
                        obj.List.Where(p => p.tr_id == Trasa.IdTrasy)
                            .ToList()
                            .ForEach(x => x.symbol_trasy = edSymbol.Text.Trim()); // zmień symbol TYLKO dla tej trasy

                        string trasaKod = dialog.ZwrocTrasaKod(obj.List);

                        string komentarz = string.Empty;
                        if (obj.List.Count > 0)
                        {
                            // komentarz carries the original trasa_kod of the first delivery in
                            // the group.
                            komentarz = obj.List[0].komentarz;
                        }

                        ListaUpdate.Add(string.Format("{0}|{1}|{2}", obj.KontrId, trasaKod, komentarz));
                    }
                }
            }
            catch
            {
                // Any exception closes the dialog with Abort, leaving Trasa as passed in;
                // ListaUpdate may hold only some of the customers.
                this.DialogResult = DialogResult.Abort;
                return;
            }

            // A new object replaces the reference instead of changing the passed one, and only the
            // symbol is trimmed.
            Trasa = new CLTrasa(edSymbol.Text.Trim(), edNazwa.Text, edOpis.Text, edPriorytet.Text,edPrzewoznik.Text, cbKosztTransportu.Checked?"T":"N");
            this.DialogResult = DialogResult.OK;

        }

        private void edOpis_Enter(object sender, EventArgs e)
        {
            // Lets Enter add new lines in the multiline description instead of pressing Zapisz;
            // edOpis_Leave restores it.
            AcceptButton = null;
        }

        private void edOpis_Leave(object sender, EventArgs e)
        {
            AcceptButton = btZapisz;
        }
    }
}
