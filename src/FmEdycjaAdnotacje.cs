/*
 * Dialog that adds a new annotation when given null, or edits the given one, and saves it through
 * CLAdnotacja. The constructor fills the controls from the annotation first and only then attaches
 * the currency and customer handlers. Those handlers keep the two scopes exclusive: an annotation
 * is bound to either a currency or a customer, never both. On save, the control state is packed
 * into a new CLAdnotacja, and its one-character result decides the DialogResult. The customer id
 * lives in wybrany_kontr_id and, in edit mode, is mirrored into adnotacja.
 */
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
  public partial class FmEdycjaAdnotacje : Form
  {
    /// <summary>
    /// Null in add mode; in edit mode it holds the annotation passed in, and the customer handler
    /// writes the chosen customer into it.
    /// </summary>
    private CLAdnotacja adnotacja;
    private CLAdnotacja.Tryb tryb;
    private CLKomunikaty Teksty;
    /// <summary>
    /// Customer id chosen in the picker, or 0 when the note is not tied to a customer; add mode
    /// saves this value.
    /// </summary>
    private int wybrany_kontr_id;
    private decimal splitPaymentValue;
    private decimal splitPaymentCurrencyValue;

    public FmEdycjaAdnotacje(CLAdnotacja _adn)
    {
      InitializeComponent();

      Teksty = new CLKomunikaty();

      btZapisz.Text = ProfiResource.Zapisz;
      btAnuluj.Text = ProfiResource.Anuluj;

      // The currency list is bound as key/value pairs, so SelectedValue is the numeric currency
      // key and the visible text is the name.
      cbWaluta.DataSource = new BindingSource(Waluty.ZwrocNazwyWalut(), null);
      cbWaluta.DisplayMember = "Value";
      cbWaluta.ValueMember = "Key";

      chbWZ.Text = Teksty.ZwrocTekst(1045);

      if (_adn == null)
      {
        // tryb dodawania
        tryb = CLAdnotacja.Tryb.Dodawanie;
      }
      else
      {
        // tryb edycji
        tryb = CLAdnotacja.Tryb.Edycja;
        adnotacja = _adn;
        WypelnijPoladoEdycji();
      }

      // Attached only after the fields are filled, so loading a customer-bound note does not open
      // the customer picker.
      cbDlaWaluty.CheckedChanged += cbDlaWaluty_CheckedChanged;
      cbKontrahent.CheckedChanged += cbKontrahent_CheckedChanged;

      // Runs after the handlers are attached, so setting cbSplitPaymentPLN here raises
      // cbSplitPayment_CheckedChanged whenever its value changes.
      SetSplitPaymentActivityAndValue(_adn);
      SetReadOnlyIfprotectedAnnotation(_adn);
    }


    /// <summary>
    /// Ustawia widoczność i wartość splitpayment na sterownikach formularza oraz wyłącza chbFV,chbFVp,chbFVex przy SPLIT_PAYMENT
    /// </summary>
    /// <param name="adn"></param>
    private void SetSplitPaymentActivityAndValue(CLAdnotacja adn)
    {
      panelSplitPayment.Enabled = false; //domyślnie gdy adnotacja to nie SPLIT_PAYMENT panel jest nieaktywny

      if (adn != null)
      {
        // Setting this to false after it was true clears tbSplitPayment via
        // cbSplitPayment_CheckedChanged; the value is written below, after the flags.
        cbSplitPaymentPLN.Checked = adn.SplitPaymentPLN;
        cbSplitPaymentCurrency.Checked = adn.SplitPaymentCurrency;

        if (adn.SplitPaymentPLN || adn.SplitPaymentCurrency)
        {
          panelSplitPayment.Enabled = true;
          // Example: SplitPaymentValue 15000 shows as "15000"; when neither flag is set the box
          // keeps its default text and the panel stays disabled.
          tbSplitPayment.Text = adn.SplitPaymentValue.ToString();
          chbFV.Enabled = false;
          chbFVp.Enabled = false;
          chbFVex.Enabled = false;
        }
      }
    }


    private void WypelnijPoladoEdycji()
    {
      edNazwa.Text = adnotacja.Nazwa;
      edTekst.Text = adnotacja.Tekst;
      chbAktywna.Checked = adnotacja.Aktywna;
      chbFV.Checked = adnotacja.NaFV;
      chbWZ.Checked = adnotacja.NaWZ;
      chbFVex.Checked = adnotacja.NaFVex;
      chbFVp.Checked = adnotacja.NaFP;
      chbTaxFree.Checked = adnotacja.NaTaxFree;

      //sprawdzam czy waluta > 0
      //jeżeli tak to znaczy ze dodaje adnotacje dla tej waluty
      //wyłączam checkboxa kontrahent i właczam checkboxa dla waluty

      bool dlawaluty = adnotacja.NrWaluty > 0;

      // Currency takes precedence: if NrWaluty is above 0, any KontrId on the record is ignored
      // and the customer checkbox is disabled.
      if (dlawaluty)
      {
        cbWaluta.SelectedValue = adnotacja.NrWaluty;
      }

      cbDlaWaluty.Checked = dlawaluty;
      cbWaluta.Enabled = dlawaluty;

      chbPrzedprocesoweWezwanie.Checked = adnotacja.PrzedprocesoweWezwanieDoZaplaty;
      chbPrzypomnienieOZadluzeniu.Checked = adnotacja.PrzypomnienieOZadluzeniu;

      cbKontrahent.Enabled = !dlawaluty;

      if (!dlawaluty)
      {
        // A KontrId of 0 or below means the note is not tied to a customer.
        if (adnotacja.KontrId > 0)
        {
          cbKontrahent.Checked = true;
          edKontrahent.Text = adnotacja.KontrSkrot;
          wybrany_kontr_id = adnotacja.KontrId;
          cbDlaWaluty.Enabled = false;
        }
        else
        {
          edKontrahent.Text = "";
        }
      }
    }

    private void btZapisz_Click(object sender, EventArgs e)
    {
      char zapisano = ' ';

      if (tryb == CLAdnotacja.Tryb.Dodawanie)
      {
        // dodaje nowa adnotacje
        zapisano = ZapiszAdnotacje();
      }
      else       // edytuje adnotacje
      {
        zapisano = EdytujAdnotacje();
      }

      // 's' and 'b' both end with Abort after a message; 'o' ends with OK; any other code closes
      // without changing DialogResult.
      if (zapisano == 's')
      {
        this.Teksty.Informacja(924);
        DialogResult = System.Windows.Forms.DialogResult.Abort;
      }

      if (zapisano == 'b')
      {
        this.Teksty.Blad(923);
        DialogResult = System.Windows.Forms.DialogResult.Abort;
      }

      if (zapisano == 'o')
      {
        DialogResult = System.Windows.Forms.DialogResult.OK;
      }

      Close();
    }

    private char EdytujAdnotacje()
    {
      int nrWaluty = 0;
      if (cbDlaWaluty.Checked)
      {
        // The cast needs a selected currency, because SelectedValue is the bound key.
        nrWaluty = (int)cbWaluta.SelectedValue;
      }
      decimal splitPaymentParsed;
      // If the text does not parse, splitPaymentParsed is 0; for example, an empty box after
      // unchecking PLN is saved as 0.
      decimal.TryParse(tbSplitPayment.Text, out splitPaymentParsed);

      // Edit mode takes the customer from adnotacja.KontrId, which cbKontrahent_CheckedChanged
      // keeps in sync, not from wybrany_kontr_id.
      CLAdnotacja nowaAdnotacja = new CLAdnotacja(adnotacja.Adn_id, chbAktywna.Checked, edNazwa.Text, edTekst.Text, chbFV.Checked, chbWZ.Checked, chbFVex.Checked, chbFVp.Checked, nrWaluty, "N", adnotacja.KontrId, chbPrzedprocesoweWezwanie.Checked, chbPrzypomnienieOZadluzeniu.Checked, chbTaxFree.Checked, splitPaymentParsed, cbSplitPaymentCurrency.Checked, cbSplitPaymentPLN.Checked);
      return nowaAdnotacja.EdytujAdnotacje(adnotacja);
    }

    private char ZapiszAdnotacje()
    {
      int nrWaluty = 0;
      if (cbDlaWaluty.Checked)
      {
        nrWaluty = (int)cbWaluta.SelectedValue;
      }

      decimal splitPaymentParsed;
      decimal.TryParse(tbSplitPayment.Text, out splitPaymentParsed);

      // Passes -1 as the id for a record that does not exist yet, and wybrany_kontr_id as the
      // customer.
      CLAdnotacja nowaAdnotacja = new CLAdnotacja(-1, chbAktywna.Checked, edNazwa.Text, edTekst.Text, chbFV.Checked, chbWZ.Checked, chbFVex.Checked, chbFVp.Checked, nrWaluty, "N", wybrany_kontr_id, chbPrzedprocesoweWezwanie.Checked, chbPrzypomnienieOZadluzeniu.Checked, chbTaxFree.Checked, splitPaymentParsed, cbSplitPaymentCurrency.Checked, cbSplitPaymentPLN.Checked);
      return nowaAdnotacja.ZapiszAdnotacje();
    }

    private void btAnuluj_Click(object sender, EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

    private void cbDlaWaluty_CheckedChanged(object sender, EventArgs e)
    {
      cbWaluta.Enabled = cbDlaWaluty.Checked;
      cbKontrahent.Enabled = !cbDlaWaluty.Checked;
      if (cbDlaWaluty.Checked)
      {
        // Unchecking the customer box runs cbKontrahent_CheckedChanged, which clears the chosen
        // customer id and its short name.
        cbKontrahent.Checked = false;
      }
    }

    private void cbKontrahent_CheckedChanged(object sender, EventArgs e)
    {
      cbDlaWaluty.Enabled = !cbKontrahent.Checked;
      if (cbKontrahent.Checked)
      {
        // Done before the picker opens, so the currency scope is already off even if the user
        // cancels the picker.
        cbDlaWaluty.Checked = false;
        Kontrahenci.FmWyborKontr formularzWyboruKotrahenta = new Kontrahenci.FmWyborKontr(0);
        // If the picker is cancelled, the box stays checked but the earlier customer id and text
        // are kept, which may be none.
        if (formularzWyboruKotrahenta.ShowDialog() == DialogResult.OK)
        {
          //obsługuje przypadek wybrania kontrahenta i zatwierdzenia formularza wyboru kontrahenta
          wybrany_kontr_id = formularzWyboruKotrahenta.ZwrocWybranegoKontrahenta().Kontr_id;
          edKontrahent.Text = formularzWyboruKotrahenta.ZwrocWybranegoKontrahenta().Skrot;
          if (adnotacja != null)
          {
            //edytuje adnotacje
            adnotacja.KontrId = formularzWyboruKotrahenta.ZwrocWybranegoKontrahenta().Kontr_id;
            adnotacja.KontrSkrot = formularzWyboruKotrahenta.ZwrocWybranegoKontrahenta().Skrot;
          }
        }
      }
      else //to oznacza ze uzytkownik odchaczyl checkbox gdzie chcial okreslic adnotacje dla kontrahenta
      {
        edKontrahent.Text = "";
        wybrany_kontr_id = 0;
        if (adnotacja != null)
        {
          adnotacja.KontrSkrot = "";
          adnotacja.KontrId = 0;
        }
      }
    }

   

    private void edTekst_Enter(object sender, EventArgs e)
    {
      // Clearing AcceptButton lets Enter insert a line break in the multiline text instead of
      // pressing Save; Leave restores it.
      AcceptButton = null;
    }

    private void edTekst_Leave(object sender, EventArgs e)
    {
      AcceptButton = btZapisz;
    }

    public Dictionary<string, string> ZwrocSlownikPoleWartosc()
    {
      // Boolean flags are stored as "T"/"N", and bare line feeds become CRLF; for example, "a\nb"
      // becomes "a\r\nb".
      var slownik = new Dictionary<string, string> {
                          { "aktywna", chbAktywna.Checked? "T": "N"},
                          { "nazwa", edNazwa.Text},
                          { "tekst", edTekst.Text.Replace("\n", "\r\n")},
                          { "domyslnie_do_faktury", chbFV.Checked? "T": "N"},
                          { "domyslnie_do_WZ", chbWZ.Checked? "T": "N"},
                          { "domyslnie_do_Eksportowej", chbFVex.Checked? "T": "N"},
                          { "domyslnie_do_proformy", chbFVp.Checked? "T": "N"} };

      int nrWaluty = 0;
      if (cbDlaWaluty.Checked)
      {
        nrWaluty = (int)cbWaluta.SelectedValue;
      }

      slownik["nr_waluty"] = nrWaluty.ToString();
      // Comes from wybrany_kontr_id, so in edit mode it stays 0 unless the customer was picked
      // again in this session.
      slownik["kontr_id"]  = wybrany_kontr_id.ToString();
      return slownik;
    }

    private void btHistoria_Click(object sender, EventArgs e)
    {
      // Reads adnotacja.Adn_id, so it needs the edit mode, where adnotacja is set.
      var _hf = new FormatkiOgolne.FmHistoria("S_ADNOTACJA", adnotacja.Adn_id, ZwrocSlownikPoleWartosc());
      _hf.ShowDialog();
    }

    private void SetReadOnlyIfprotectedAnnotation(CLAdnotacja adn)
    {
      if (adn != null)
      {
        // Annotations with these two exact names keep their name, currency scope and active flag
        // fixed; their text and document flags stay editable.
        if ((adn.Nazwa == "Mechanizm podzielonej płatności") || (adn.Nazwa == "Mechanizm podzielonej płatności eksport"))
        {
          this.edNazwa.ReadOnly = true;
          this.cbDlaWaluty.Enabled = false;
          this.cbWaluta.Enabled = false;
          this.chbAktywna.Enabled = false;
        }
      }
    }

    private void cbSplitPayment_CheckedChanged(object sender, EventArgs e)
    {
      // Only the PLN flag makes the value editable; cbSplitPaymentCurrency is disabled in the
      // designer and has no handler.
      tbSplitPayment.Enabled = cbSplitPaymentPLN.Checked;

      if (!cbSplitPaymentPLN.Checked)
        tbSplitPayment.Text = string.Empty;
    }
  }
}
