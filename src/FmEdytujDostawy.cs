/*
 * Adds or edits a delivery in a modal dialog: name, hour, weekdays, description, kind and symbol.
 * Weekdays form a bit mask, each checkbox in gbDzien carrying a power of two in its Tag (Monday 1
 * up to Saturday 32), summed by DajDni on save and split back into boxes when editing. The kind
 * letter lives in rodzaj, taken from the checked radio button's Tag, and saving builds a new
 * CLDostawa into the public Dostawa field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    public partial class FmEdytujDostawy : Form
    {
        public CLDostawa Dostawa;

        CLKomunikaty Teksty;
        CLAkcja anZapisz;
        char rodzaj;

        public FmEdytujDostawy(CLDostawa _dostawa)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            anZapisz = new CLAkcja("anZapisz", null, btZapisz, 
                        ProfiResource.Zapisz, 
                        ProfiResource.Zapisz,
                        "SDE");
            PrzypiszTekstyDoKontrolek();
            rbWlasna.Checked = true;
            // rbWlasna is already checked before its handler is attached, so no CheckedChanged
            // fires and rodzaj must be set here, or a new delivery would keep '\0'.
            rodzaj = char.Parse(rbWlasna.Tag.ToString());
            Dictionary<string, string> combo = new Dictionary<string, string>();
            combo.Add("D", Teksty.ZwrocTekst(1064));//Dowozowy
            combo.Add("N", Teksty.ZwrocTekst(1065));//Na zgłoszenie
            combo.Add("S", Teksty.ZwrocTekst(1063));//Sobotni
            combo.Add("K", Teksty.ZwrocTekst(1055));//Kurier
            combo.Add("E", Teksty.ZwrocTekst(1067));//Extra

            // Keys are the symbol letters stored in a delivery, values the shown captions, bound
            // through the KeyValuePair Key and Value properties.
            cbSymbol.DataSource = new BindingSource(combo, null);
            cbSymbol.DisplayMember = "Value";
            cbSymbol.ValueMember = "Key";
            if (_dostawa != null)
            {
                Dostawa = _dostawa;
                WypelnijDaneDoEdycji(Dostawa);
                // Replaces the add caption set by PrzypiszTekstyDoKontrolek, so that call must
                // stay before this line.
                this.Text = Teksty.ZwrocTekst(252);//Edycja
            }
        }

        private int DajDni()
        {
            int dni = 0;
            // Every child of gbDzien is cast to CheckBox, so any other control in that group makes
            // this loop throw; e.g. Monday, Wednesday and Friday give 1 + 4 + 16 = 21.
            foreach (CheckBox item in gbDzien.Controls)
            {
                if (item.Checked) dni += int.Parse(item.Tag.ToString());
            }
            return dni;
        }

        private void WypelnijDaneDoEdycji(CLDostawa Dostawa)
        {
            edNazwa.Text = Dostawa.Nazwa;
            // The hour is stored as ToShortTimeString text, so parsing yields today's date with
            // that time and the HH:mm picker shows only the time.
            edGodzina.Value = DateTime.Parse(Dostawa.Godzina);
            cbSymbol.SelectedValue = Dostawa.Symbol;
            edOpis.Text = Dostawa.Opis;
            int[] dni = CLOgolne.DecimalToBase(Dostawa.Dzien, 2, 6);
            // After reversing, dni[i] is matched to the checkbox whose Tag equals 2^i; e.g. a
            // reversed array 1,0,1,0,1,0 ticks the boxes tagged 1, 4 and 16.
            Array.Reverse(dni);
            for (int i = 0; i < dni.Length; i++)
            {
                if (dni[i] == 1)
                {
                    foreach (CheckBox item in gbDzien.Controls)
                    {
                        if (Math.Pow(2, i) == int.Parse(item.Tag.ToString()))
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
            // Checking rbKurier raises rb_CheckedChanged, which sets rodzaj to 'K'; any letter
            // other than 'K' or 'W' leaves Własna selected.
            switch (Dostawa.Rodzaj)
            {
                case 'K': rbKurier.Checked = true;
                    break;
                case 'W': rbWlasna.Checked = true;
                    break;
                default:
                    break;
            }
            
        }

        private void PrzypiszTekstyDoKontrolek()
        {
            this.Text = ProfiResource.Dodaj;
            lbNazwa.Text = ProfiResource.Nazwa;// "nazwa:";
            lbGodzina.Text = Teksty.ZwrocTekst(499);//"godzina: ";
            gbDzien.Text = Teksty.ZwrocTekst(1051);   //"dzień"
            cbPoniedzialek.Text = Teksty.ZwrocTekst(1058);//"poniedziałek"
            cbWtorek.Text = Teksty.ZwrocTekst(1059);//"wtorek"
            cbSroda.Text = Teksty.ZwrocTekst(1060);//"środa"
            cbCzwartek.Text = Teksty.ZwrocTekst(1061);//"czwartek"
            cbPiatek.Text = Teksty.ZwrocTekst(1062);//"piątek"
            cbSobota.Text = Teksty.ZwrocTekst(1063);//"sobota"
            lbOpis.Text = Teksty.ZwrocTekst(176);//"opis"
            gbRodzaj.Text = Teksty.ZwrocTekst(1052);//"Rodzaj"
            rbWlasna.Text = Teksty.ZwrocTekst(1054);//"Własna"
            rbKurier.Text = Teksty.ZwrocTekst(1055);//"Kurier"
            lbSymbol.Text = Teksty.ZwrocTekst(207);//Symbol
            btAnuluj.Text = ProfiResource.Anuluj;
            btZapisz.Text = ProfiResource.Zapisz;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            int dni = DajDni();
            Dostawa = new CLDostawa(edNazwa.Text, edGodzina.Value.ToShortTimeString(), dni, edOpis.Text, rodzaj, cbSymbol.SelectedValue.ToString());
            // The button's own DialogResult is Cancel and WinForms applies it before raising
            // Click, so the OK set here is what the caller receives.
            this.DialogResult = DialogResult.OK;
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb.Checked)
            {
                rodzaj = char.Parse(rb.Tag.ToString());
            }
        }

        private void edOpis_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = null; // bez tego nie można wstawiać nowych linii enterem
        }

        private void edOpis_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = btZapisz;
        }

    }
}
