/*
 * Shows a dialog that creates or edits a payment method. The constructor sets the captions from
 * CLKomunikaty and ProfiResource texts and binds the settlement combo to three one-letter codes.
 * When it is given an existing object, it copies that object's values into the controls. Saving
 * reads the controls back and calls ZWSlowniki: it inserts a new record when no object was passed,
 * or updates the passed one by its number, and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    public partial class FmEdycjaSposobPlatnosci : Form
    {
        /// <summary>
        /// Supplies the captions, looked up by numeric text id.
        /// </summary>
        private CLKomunikaty Teksty;
        /// <summary>
        /// Null means a new payment method is being created; otherwise it holds the record being
        /// edited, which the constructor reads and btZapisz_Click uses for its number.
        /// </summary>
        private CLSposobPlatnosci obj;
        //
        public FmEdycjaSposobPlatnosci(CLSposobPlatnosci _obj)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            //
            obj = _obj;
            this.Text = Teksty.ZwrocTekst(1618);
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
            lbNazwa.Text = ProfiResource.Nazwa;
            lbOdroczenie.Text = Teksty.ZwrocTekst(1609);
            lbDni.Text = ProfiResource.Dni;
            lbRozliczenia.Text = Teksty.ZwrocTekst(465);
            cbFaktura.Text = Teksty.ZwrocTekst(1555);
            cbParagon.Text = Teksty.ZwrocTekst(391);
            cbKasa.Text = Teksty.ZwrocTekst(572);
            cbZadluzajacy.Text = Teksty.ZwrocTekst(1608);
            cbOdblokGot.Text = Teksty.ZwrocTekst(1648);
            cbKorektaFA.Text = Teksty.ZwrocTekst(1767);
            cbKorektaPG.Text = Teksty.ZwrocTekst(1768);
            Dictionary<string, string> StosowaneRozliczenia = new Dictionary<string, string>();
            StosowaneRozliczenia["D"] = "Ogólne";
            StosowaneRozliczenia["P"] = "Polcard";
            StosowaneRozliczenia["F"] = "Płatnik pośredni";
            // BindingSource over the dictionary lists its KeyValuePair entries; with Value
            // displayed and Key as ValueMember, SelectedValue is the one-letter code string that
            // btZapisz_Click casts back to string.
            cbRozliczenie.DataSource = new BindingSource(StosowaneRozliczenia, null);
            cbRozliczenie.DisplayMember = "Value";
            cbRozliczenie.ValueMember = "Key";
            // --- populate from obj in edit mode, otherwise default to "ogólne"
            if (obj != null)
            {
                edNazwa.Text = obj.Nazwa;
                // Each flag is a single char where only 'T' counts as set; any other char, for
                // example 'N', leaves the box unchecked.
                cbFaktura.Checked = obj.Faktura == 'T';
                cbParagon.Checked = obj.Paragon == 'T';
                cbKasa.Checked = obj.AktualizacjaKasy == 'T';
                cbZadluzajacy.Checked = obj.Zadluzajacy == 'T';
                cbOdblokGot.Checked = obj.OdblokowanyGotowka == 'T';
                cbKorektaFA.Checked = obj.KorektaFA == 'T';
                cbKorektaPG.Checked = obj.KorektaPG == 'T';
                cbNatychmiast.Checked = obj.Natychmiastowy == 'T';
                // The designer sets no range, so the control keeps the NumericUpDown default of 0
                // to 100; a stored deferral outside that range makes this assignment throw
                // ArgumentOutOfRangeException.
                edOdroczenie.Value = obj.Odroczenie;
                // The stored code is turned into a string so it can match one of the dictionary
                // keys, such as "P".
                cbRozliczenie.SelectedValue = obj.Rozliczenia.ToString();
            }
            else
            {
                // A new record starts on the "D" entry, shown as "Ogólne".
                cbRozliczenie.SelectedValue = "D";
            }
        }

        /// <summary>
        /// The designer turns KeyPreview on, so Escape reaches this handler even when a child
        /// control has focus.
        /// </summary>
        private void FmEdycjaSposobPlatnosci_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btAnuluj_Click(null, null);
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            ZWSlowniki ZwSlowniki = new ZWSlowniki();
            if (obj == null)
            {
                // The sixth argument is a fixed false in both branches; no control on the form
                // feeds it.
                ZwSlowniki.ZapiszNowySposobPlatnosci(edNazwa.Text,
                    cbZadluzajacy.Checked,
                    cbOdblokGot.Checked,
                    (int)edOdroczenie.Value,
                    cbKasa.Checked,
                    false,
                    cbFaktura.Checked,
                    cbParagon.Checked,
                    (string)cbRozliczenie.SelectedValue,
                    cbKorektaFA.Checked,
                    cbKorektaPG.Checked,
                    cbNatychmiast.Checked);
            }
            else
            {
                // The record is found by obj.NrSposobuPlatnosci, and every other field is
                // overwritten from the current control values.
                ZwSlowniki.EdytujSposobPlatnosci(obj.NrSposobuPlatnosci,
                    edNazwa.Text,
                    cbZadluzajacy.Checked,
                    cbOdblokGot.Checked,
                    (int)edOdroczenie.Value,
                    cbKasa.Checked,
                    false,
                    cbFaktura.Checked,
                    cbParagon.Checked,
                    (string)cbRozliczenie.SelectedValue,
                    cbKorektaFA.Checked,
                    cbKorektaPG.Checked,
                    cbNatychmiast.Checked);
            }
            // The form closes right after either call; no result is read back from it.
            Close();
        }
    }
}
