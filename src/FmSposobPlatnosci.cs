/*
 * Shows the payment-method dictionary in a ContainerListView, one row per CLSposobPlatnosci and
 * one column per flag. The user can add or edit an entry through FmEdycjaSposobPlatnosci, or set
 * one of two flags on the selected entry through ZWSlowniki after a yes/no question. Every change
 * path ends in WypelnijListe, which refreshes SposobPlatnosci and rebuilds all rows. It keeps the
 * current selection after edits and flag changes but moves to the first visible row after an add.
 * ZbudujListe creates the columns once, and PlatColumnOrder addresses them, so both must list the
 * columns in the same order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Ogolne;
using System.Drawing;
using SelroTro.ObiektyDanych;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
	public partial class FmSposobPlatnosci : Form
	{
		/// <summary>
		/// Supplies display texts by number and asks yes/no questions; it is created in the
		/// constructor before ZbudujListe, which reads column captions from it.
		/// </summary>
		private CLKomunikaty Teksty;

		/// <summary>
		/// Sub-item index of each column; each value must equal the position at which ZbudujListe
		/// adds that column, 13 columns in both.
		/// </summary>
		private enum PlatColumnOrder
		{
			NAZWA = 0,
			GOTOWKA = 1,
			POLCARD = 2,
			KASA = 3,
			FAKTURA = 4,
			PARAGON = 5,
			KOREKTA_FA = 6,
			KOREKTA_PG = 7,
			ODBLOK_GOT = 8,
			ZADLUZAJACY = 9,
			ODROCZENIE = 10,
			ROZLICZENIA = 11,
			NATYCHMIASTOWY = 12,
		}

		public FmSposobPlatnosci()
		{
			InitializeComponent();

			this.Teksty = new CLKomunikaty();

			this.btZamknij.Text = this.Teksty.ZwrocTekst(109);
			this.Text = this.Teksty.ZwrocTekst(1611);
			this.btGotowka.ToolTipText = this.Teksty.ZwrocTekst(1613);
			this.btPolcard.ToolTipText = this.Teksty.ZwrocTekst(1614);
			this.btDodaj.ToolTipText = this.Teksty.ZwrocTekst(1617);
			this.btEdytuj.ToolTipText = this.Teksty.ZwrocTekst(1618);

			// Columns must exist before WypelnijListe writes sub-items by index, so these two
			// calls must stay in this order; false selects the first visible row because nothing
			// is selected yet.
			ZbudujListe();
			WypelnijListe(false);
		}

		/// <summary>
		/// Reloads every row. When pamietaj_sel is true, the row whose NrSposobuPlatnosci equals
		/// that of the previously selected record is reselected; otherwise the first visible row
		/// is.
		/// </summary>
		private void WypelnijListe(bool pamietaj_sel)
		{
			ContainerListViewItem sel_item = null;

			// The selected record is read before Items.Clear below, because clearing drops the
			// selection.
			CLSposobPlatnosci sposob = null;
			if (this.tvPlatnosc.SelectedItems.Count > 0)
				sposob = (CLSposobPlatnosci)this.tvPlatnosc.SelectedItems[0].Tag;

			// Refreshes the shared dictionary first so values just saved by ZWSlowniki or the edit
			// dialog appear in the rebuilt rows.
			SposobPlatnosci.Odswiez();

			// BeginUpdate and EndUpdate bracket the whole rebuild so the control redraws once
			// instead of once per row.
			this.tvPlatnosc.BeginUpdate();
			this.tvPlatnosc.Items.Clear();
			Dictionary<int, CLSposobPlatnosci> dicPlatnosc = SposobPlatnosci.ZwrocSposobPlatnosci();
			// Rows follow the enumeration order of the dictionary keys; the view can re-sort by
			// column, and every column sorts as text.
			foreach (int id in dicPlatnosc.Keys)
			{
				CLSposobPlatnosci przedmiot = dicPlatnosc[id];

				ContainerListViewItem item = this.tvPlatnosc.Items.Add("");
				item.SubItems[(int)PlatColumnOrder.NAZWA].Text = przedmiot.Nazwa;
				item.SubItems[(int)PlatColumnOrder.GOTOWKA].Text = przedmiot.Gotowka.ToString();
				item.SubItems[(int)PlatColumnOrder.POLCARD].Text = przedmiot.KartaPlatnicza.ToString();
				item.SubItems[(int)PlatColumnOrder.KASA].Text = przedmiot.AktualizacjaKasy.ToString();
				item.SubItems[(int)PlatColumnOrder.FAKTURA].Text = przedmiot.Faktura.ToString();
				item.SubItems[(int)PlatColumnOrder.PARAGON].Text = przedmiot.Paragon.ToString();
				item.SubItems[(int)PlatColumnOrder.KOREKTA_FA].Text = przedmiot.KorektaFA.ToString();
				item.SubItems[(int)PlatColumnOrder.KOREKTA_PG].Text = przedmiot.KorektaPG.ToString();
				item.SubItems[(int)PlatColumnOrder.ODBLOK_GOT].Text = przedmiot.OdblokowanyGotowka.ToString();
				item.SubItems[(int)PlatColumnOrder.ZADLUZAJACY].Text = przedmiot.Zadluzajacy.ToString();
				item.SubItems[(int)PlatColumnOrder.ODROCZENIE].Text = przedmiot.Odroczenie.ToString();
				// Rozliczenia is shown as a label produced by ZwrocRozliczenie rather than as its
				// raw code.
				item.SubItems[(int)PlatColumnOrder.ROZLICZENIA].Text = ZwrocRozliczenie(przedmiot.Rozliczenia.ToString());
				item.SubItems[(int)PlatColumnOrder.NATYCHMIASTOWY].Text = przedmiot.Natychmiastowy.ToString();

				// The record object is kept on the row so the buttons and Edytuj can read it back
				// from SelectedItems[0].Tag.
				item.Tag = przedmiot;

				// Matching compares numbers rather than object references, so the record is found
				// among the reloaded objects; if it is no longer present, sel_item stays null.
				if ((sposob != null) && (przedmiot.NrSposobuPlatnosci == sposob.NrSposobuPlatnosci))
					sel_item = item;
			}

			this.tvPlatnosc.EndUpdate();

			if (pamietaj_sel && (sposob != null))
				tvPlatnosc.SetItemSelected(sel_item, true, true, true);
			else
				tvPlatnosc.SetItemSelected(tvPlatnosc.FirstVisibleItem, true, true, true);
		}

		/// <summary>
		/// Maps the code D, P or F to its display label; any other code, including an empty one,
		/// gives an empty string.
		/// </summary>
		private string ZwrocRozliczenie(string p)
		{
			string wynik = "";
			switch (p)
			{
				case "D":
					wynik = "Ogólne";
					break;
				case "P":
					wynik = "Polcard";
					break;
				case "F":
					wynik = "Płatnik pośredni";
					break;
				default:
					break;
			}
			return wynik;
		}

		/// <summary>
		/// Adds 13 columns in PlatColumnOrder order with fixed widths; all of them sort as strings,
		/// so flag columns sort by their text.
		/// </summary>
		private void ZbudujListe()
		{
			this.tvPlatnosc.Columns.Add(ProfiResource.Nazwa, 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(1606), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(1607), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(572), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(315), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(391), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(1767), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(1768), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(1648), 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(1608), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(1609), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add(this.Teksty.ZwrocTekst(530), 100, ContentAlignment.MiddleLeft).SortDataType = SortDataType.String;
			this.tvPlatnosc.Columns.Add("Natychmiastowy", 100, ContentAlignment.MiddleLeft).SortDataType = SortDataType.String;
		}

		private void btZamknij_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Does nothing without a selection or unless the answer is Yes; text 1615 gets the
		/// selected name inserted, the change is saved by NrSposobuPlatnosci, and the reload keeps
		/// that row selected.
		/// </summary>
		private void btGotowka_Click(object sender, EventArgs e)
		{
			if (this.tvPlatnosc.SelectedItems.Count == 0) return;
			CLSposobPlatnosci sposob = (CLSposobPlatnosci)this.tvPlatnosc.SelectedItems[0].Tag;
			if (this.Teksty.Pytanie(string.Format(this.Teksty.ZwrocTekst(1615), sposob.Nazwa)) != DialogResult.Yes) return;
			ZWSlowniki zw = new ZWSlowniki();
			zw.UstawPlatnoscGotowka(sposob.NrSposobuPlatnosci);
			WypelnijListe(true);
		}

		/// <summary>
		/// Same flow as btGotowka_Click, using text 1616 and the other ZWSlowniki setter.
		/// </summary>
		private void btPolcard_Click(object sender, EventArgs e)
		{
			if (this.tvPlatnosc.SelectedItems.Count == 0) return;
			CLSposobPlatnosci sposob = (CLSposobPlatnosci)this.tvPlatnosc.SelectedItems[0].Tag;
			if (this.Teksty.Pytanie(string.Format(this.Teksty.ZwrocTekst(1616), sposob.Nazwa)) != DialogResult.Yes) return;
			ZWSlowniki zw = new ZWSlowniki();
			zw.UstawPlatnoscPolcard(sposob.NrSposobuPlatnosci);
			WypelnijListe(true);
		}

		private void btEdytuj_Click(object sender, EventArgs e)
		{
			Edytuj();

		}

		/// <summary>
		/// Shared by the edit button and double-click. The selected row's record is handed to the
		/// dialog, and the list is reloaded whatever the dialog returns, keeping the selection.
		/// </summary>
		private void Edytuj()
		{
			if (this.tvPlatnosc.SelectedItems.Count == 0) return;

			using (FmEdycjaSposobPlatnosci fm = new FmEdycjaSposobPlatnosci((CLSposobPlatnosci)this.tvPlatnosc.SelectedItems[0].Tag))
			{
				fm.ShowDialog();
			}
			WypelnijListe(true);
		}

		private void btDodaj_Click(object sender, EventArgs e)
		{
			// Passing null instead of a record opens the dialog without an existing entry;
			// afterwards the list is reloaded without keeping the selection.
			using (FmEdycjaSposobPlatnosci fm = new FmEdycjaSposobPlatnosci(null))
			{
				fm.ShowDialog();
			}
			WypelnijListe(false);
		}

		private void tvPlatnosc_DoubleClick(object sender, EventArgs e)
		{
			Edytuj();
		}

	}
}
