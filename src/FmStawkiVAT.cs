/*
 * Lists the VAT rates that ZWCeny loads as a DataTable and opens FmEdycjaStawkiVAT to add a rate
 * or edit the selected one. Each item keeps the rate number in its Id, and editing reads the other
 * values back from the sub-item texts. After a dialog returns OK, WypelnijListe rebuilds every row
 * and selects the first visible one. UstawPrzyciski then enables the edit action only when a row
 * is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelroTro.Ogolne;
using System.Drawing;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
	public partial class FmStawkiVAT : Form
	{
		private CLKomunikaty Teksty;
		/// <summary>
		/// Edit action tied to btEdytuj; UstawPrzyciski sets its Enabled flag, which is checked
		/// before double-click or Enter start an edit.
		/// </summary>
		private CLAkcja anEdytuj;

		/// <summary>
		/// Sub-item index per column, matching the order in ZbudujListe; PROCENT and FISK_INT sort
		/// as numbers and the rest as strings.
		/// </summary>
		private enum StawkiColumnOrder
		{
			OZNACZENIE = 0,
			PROCENT = 1,
			AKTYWNA = 2,
			DOMYSLNA = 3,
			FISK_CHAR = 4,
			FISK_INT = 5,
		}

		public FmStawkiVAT()
		{
			InitializeComponent();
			this.Teksty = new CLKomunikaty();
			this.btZamknij.Text = this.Teksty.ZwrocTekst(109);
			this.btDodaj.ToolTipText = ProfiResource.Dodaj;
			this.Text = this.Teksty.ZwrocTekst(948);

			this.anEdytuj = new CLAkcja("anEdytuj", null, null, this.btEdytuj, this.Teksty.ZwrocTekst(252), this.Teksty.ZwrocTekst(252), "ALL");

			// Columns must be added before WypelnijListe fills sub-items by index.
			ZbudujListe();
			WypelnijListe();
		}

		private void WypelnijListe()
		{
			DataTable dt = new ZWCeny().ZaladujTabeleStawkiVAT();

			this.tvStawki.BeginUpdate();
			this.tvStawki.Items.Clear();
			foreach (DataRow row in dt.Rows)
			{
				ContainerListViewItem item = this.tvStawki.Items.Add("");
				item.SubItems[(int)StawkiColumnOrder.OZNACZENIE].Text = row["oznaczenie"].ToString();
				item.SubItems[(int)StawkiColumnOrder.PROCENT].Text = row["procent_vat"].ToString();
				item.SubItems[(int)StawkiColumnOrder.AKTYWNA].Text = row["aktywna"].ToString();
				item.SubItems[(int)StawkiColumnOrder.DOMYSLNA].Text = row["domyslna"].ToString();
				item.SubItems[(int)StawkiColumnOrder.FISK_CHAR].Text = row["fisk_char"].ToString();
				item.SubItems[(int)StawkiColumnOrder.FISK_INT].Text = row["fisk_int"].ToString();
				// int.Parse throws if nr_stawki_vat is empty or not numeric; the Id is later
				// passed to the edit dialog.
				item.Id = int.Parse(row["nr_stawki_vat"].ToString());
			}

			this.tvStawki.EndUpdate();

			// Selecting the first row and then calling UstawPrzyciski leaves the edit action
			// enabled whenever the table has at least one row.
			tvStawki.SetItemSelected(tvStawki.FirstVisibleItem, true, true, true);
			UstawPrzyciski();
		}

		private void ZbudujListe()
		{
			this.tvStawki.Columns.Add(this.Teksty.ZwrocTekst(949), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvStawki.Columns.Add(this.Teksty.ZwrocTekst(950), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Double;
			this.tvStawki.Columns.Add(this.Teksty.ZwrocTekst(208), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvStawki.Columns.Add(this.Teksty.ZwrocTekst(209), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvStawki.Columns.Add(this.Teksty.ZwrocTekst(951), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;
			this.tvStawki.Columns.Add(this.Teksty.ZwrocTekst(952), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.Double;
		}

		private void btDodaj_Click(object sender, EventArgs e)
		{
			// Opens the dialog with Id 0 and false as the second argument, where editing passes
			// the row Id and true; the list is reloaded only when the dialog returns OK.
			using (FmEdycjaStawkiVAT fm = new FmEdycjaStawkiVAT(0, false, true, false, "", "0", "", ""))
			{
				if (fm.ShowDialog() != DialogResult.OK)
					return;
			}

			WypelnijListe();
		}

		private void btEdytuj_Click(object sender, EventArgs e)
		{
			// Reads SelectedItems[0] without a count check, so a row must be selected; the Enter
			// and double-click paths check anEdytuj.Enabled first.
			ContainerListViewItem listItem = this.tvStawki.SelectedItems[0];
			// Flags are rebuilt from the shown text: exactly "T" gives true and any other text,
			// such as "t", gives false; the other values pass as displayed.
			using (FmEdycjaStawkiVAT fm = new FmEdycjaStawkiVAT(listItem.Id, true, listItem.SubItems[(int)StawkiColumnOrder.AKTYWNA].Text == "T" ? true : false,
				listItem.SubItems[(int)StawkiColumnOrder.DOMYSLNA].Text == "T" ? true : false, listItem.SubItems[(int)StawkiColumnOrder.OZNACZENIE].Text,
				listItem.SubItems[(int)StawkiColumnOrder.PROCENT].Text, listItem.SubItems[(int)StawkiColumnOrder.FISK_CHAR].Text, listItem.SubItems[(int)StawkiColumnOrder.FISK_INT].Text))
			{
				if (fm.ShowDialog() != DialogResult.OK)
					return;
			}

			WypelnijListe();
		}

		private void btZamknij_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void UstawPrzyciski()
		{
			ContainerListViewItem item = null;
			if (this.tvStawki.SelectedItems.Count > 0)
				item = this.tvStawki.SelectedItems[0];

			this.anEdytuj.Enabled = false;

			if (item != null)
			{
				this.anEdytuj.Enabled = true;
			}
		}

		private void tvStawki_SelectedItemsChanged(object sender, EventArgs e)
		{
			UstawPrzyciski();
		}

		private void tvStawki_DoubleClick(object sender, EventArgs e)
		{
			if (this.anEdytuj.Enabled)
				btEdytuj_Click(null, null);
		}

		/// <summary>
		/// Enter edits the selected rate only while the edit action is enabled; Escape closes the
		/// form.
		/// </summary>
		private void tvStawki_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Return) && this.anEdytuj.Enabled)
				btEdytuj_Click(null, null);
			if (e.KeyCode == Keys.Escape)
				btZamknij_Click(null, null);
		}

	}
}
