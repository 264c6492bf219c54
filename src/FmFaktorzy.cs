/*
 * Shows pricing factors from ZWSlowniki, one list row per '|'-separated record, and sends add,
 * edit and delete through the FmEdycjaFaktorzy dialog and the backend. After a confirmed dialog,
 * WczytajDane rebuilds both the rows and listaFaktor, which the duplicate-name check on Add reads.
 * The three write helpers share one pattern: call the backend, show a numbered error and return on
 * failure, and set zedytowany on success. The toolbar buttons, key shortcuts and double-click all
 * lead into the same click handlers.
 */
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro
{
	namespace Slowniki
	{
		/// <summary>
		/// Lists pricing factors and lets the user add, edit, delete and filter them. If any
		/// backend write succeeded, the factor cache is refreshed once when the form closes.
		/// </summary>
		public class FmFaktorzy
			: Form
		{
			private CLKomunikaty Teksty = new CLKomunikaty();
			private CLAkcja anDodaj;
			private CLAkcja anUsun;
			private CLAkcja anEdytuj;
			private CLActionList ActionList = new CLActionList();
			/// <summary>
			/// Names of the last load, checked on Add to catch a duplicate name.
			/// </summary>
			private List<string> listaFaktor = new List<string>();
			/// <summary>
			/// Null after each load. On Add it holds the entry whose name was rejected, so the
			/// reopened dialog starts from it.
			/// </summary>
			private CLFaktor faktor;
			/// <summary>
			/// Set only after a successful backend write. Closing reads it to decide whether to
			/// refresh the cache.
			/// </summary>
			private bool zedytowany = false;

			private IContainer components;
			private ContainerListView tvFaktor;
			private FilterTextBox filterTextBox1;
			private Label lbUwagi;
			private TextBox edUwagi;
			private Button btZamknij;
			private ToolStrip toolStrip1;
			private ToolStripButton btDodaj;
			private ToolStripButton btEdytuj;
			private ToolStripButton btUsun;
			private SplitContainer splitContainer1;

			public FmFaktorzy()
				: base()
			{
				this.InitializeComponent();
				this.Text = Teksty.ZwrocTekst(305);
				// Each action is tied to its toolbar button, and the key and double-click handlers
				// check these actions' Enabled state before calling a handler.
				this.anDodaj = this.ActionList.Dodaj("anDodaj", null, null, this.btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj, "ALL");
				this.anEdytuj = this.ActionList.Dodaj("anEdytuj", null, null, this.btEdytuj, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252), "ALL");
				this.anUsun = this.ActionList.Dodaj("anUsun", null, null, this.btUsun, ProfiResource.Usun, ProfiResource.Usun, "ALL");
				// The column order must match the subitem indices set in WczytajDane: name first,
				// then Aktywny as subitem 1 and Zewnetrzny as subitem 2.
				this.tvFaktor.Columns.Add(Teksty.ZwrocTekst(271), 350, ContentAlignment.MiddleLeft);
				this.tvFaktor.Columns.Add(Teksty.ZwrocTekst(148), 90, ContentAlignment.MiddleCenter);
				this.tvFaktor.Columns.Add(Teksty.ZwrocTekst(272), 90, ContentAlignment.MiddleCenter);
				this.PrzypiszTekstyDoKontrolek();
				// Loading runs last, so the columns and texts exist before any row is added.
				this.WczytajDane();
			}

			private void WczytajDane()
			{
				ZWSlowniki backend = new ZWSlowniki();
				this.tvFaktor.BeginUpdate();
				// The rows and the name list are cleared together, so the duplicate check always
				// matches what is shown.
				this.tvFaktor.Items.Clear();
				this.listaFaktor.Clear();
				foreach (string dane in backend.ZwrocListeFaktor())
				{
					// Each record is a '|'-separated string, and CLFaktor takes the parts as they
					// come.
					string[] info = dane.Split('|');
					this.faktor = new CLFaktor(info);
					ContainerListViewItem item = new ContainerListViewItem();
					item.Tag = this.faktor;
					item.Id = this.faktor.NrFaktora;
					item.Text = this.faktor.Nazwa;
					ContainerListViewSubItem subitem = new ContainerListViewSubItem(1);
					subitem.Text = this.faktor.Aktywny.ToString();
					item.SubItems.Add(subitem);
					subitem = new ContainerListViewSubItem(2);
					subitem.Text = this.faktor.Zewnetrzny.ToString();
					item.SubItems.Add(subitem);
					// Aktywny is a char, and any value other than 'T' shows the row in gray.
					if (this.faktor.Aktywny != 'T')
					{
						item.ForeColor = Color.Gray;
					}
					this.tvFaktor.Items.Add(item);
					this.listaFaktor.Add(this.faktor.Nazwa);
				}
				// Cleared so that a later Add does not start from the last row loaded.
				this.faktor = null;
				this.tvFaktor.EndUpdate();
				// Selecting a row fills the notes box through SelectedItemsChanged.
				if (this.tvFaktor.FirstVisibleItem != null)
				{
					this.tvFaktor.FirstVisibleItem.Selected = true;
				}
			}

			private void PrzypiszTekstyDoKontrolek()
			{
				// Przypisanie Tekst to konrolki 
				this.lbUwagi.Text = ProfiResource.Uwagi;
				this.btDodaj.Text = ProfiResource.Dodaj;
				this.btEdytuj.Text = Teksty.ZwrocTekst(252);
				this.btUsun.Text = ProfiResource.Usun;
				this.btZamknij.Text = Teksty.ZwrocTekst(109);
			}

			private void tvFaktor_SelectedItemsChanged(object sender, EventArgs e)
			{
				// Notes come with bare \n line breaks, and the multiline TextBox needs \r\n to
				// break lines.
				this.edUwagi.Text = ((CLFaktor)this.tvFaktor.SelectedItems[0].Tag).Uwagi.Replace('\n'.ToString(), "\r\n");
			}

			private void btDodaj_Click(object sender, EventArgs e)
			{
				// faktor is null for a fresh add, or holds the entry with the rejected name when
				// this call comes from the retry path below.
				FmEdycjaFaktorzy edycja = new FmEdycjaFaktorzy(this.faktor);
				if (edycja.ShowDialog() == DialogResult.OK)
				{
					// If the name is a duplicate and the user answers Yes, the dialog reopens with
					// the entry through recursion. A No discards the entry. Every level reloads
					// the list.
					if (this.listaFaktor.Contains(edycja.nfaktor.Nazwa))
					{
						CLKomunikaty lang = new CLKomunikaty();
						// The {0} placeholder in message 273 is replaced with the entered name
						// before the question is shown.
						if (lang.Pytanie(lang.ZwrocTekst(273).Replace("{0}", edycja.nfaktor.Nazwa)) == DialogResult.Yes)
						{
							// Whether the reopened dialog is confirmed or cancelled, a WczytajDane
							// at some level runs afterwards and resets faktor to null.
							this.faktor = edycja.nfaktor;
							this.btDodaj_Click(this, EventArgs.Empty);
						}
					}
					else
					{
						this.ZapiszFaktora(edycja.nfaktor);
					}
					this.WczytajDane();
				}
			}

			private void btEdytuj_Click(object sender, EventArgs e)
			{
				FmEdycjaFaktorzy edycja = new FmEdycjaFaktorzy(((CLFaktor)this.tvFaktor.SelectedItems[0].Tag));
				if (edycja.ShowDialog() == DialogResult.OK)
				{
					this.EdytujFaktora(edycja.nfaktor);
					// The list reloads after OK even when the backend write failed, so the row
					// shows the stored values again, not the edited ones.
					this.WczytajDane();
				}
			}

			private void btUsun_Click(object sender, EventArgs e)
			{
				CLKomunikaty lang = new CLKomunikaty();
				// The question text takes the shown name of the first selected row, and the same
				// row's CLFaktor supplies the number to delete.
				if (lang.Pytanie(lang.ZwrocTekst(274).Replace("{0}", this.tvFaktor.SelectedItems[0].Text)) == DialogResult.Yes)
				{
					this.UsunFaktora(((CLFaktor)this.tvFaktor.SelectedItems[0].Tag));
					this.WczytajDane();
				}
			}

			/// <summary>
			/// On failure, messages 276, 275 and 277 are shown by the edit, save and delete
			/// helpers, and each returns before zedytowany is set.
			/// </summary>
			private void EdytujFaktora(CLFaktor Faktor)
			{
				ZWSlowniki backend = new ZWSlowniki();
				CLKomunikaty lang = new CLKomunikaty();

				// An edit targets an existing factor by NrFaktora. ZapiszFaktora passes no number
				// for a new factor.
				if (!backend.EdytujFaktora(Faktor.NrFaktora, Faktor.Nazwa, Faktor.Uwagi, Faktor.Aktywny,Faktor.Zewnetrzny))
				{
					lang.Blad(276);
					return;
				}
				this.zedytowany = true;
			}

			private void ZapiszFaktora(CLFaktor Faktor)
			{
				ZWSlowniki backend = new ZWSlowniki();
				CLKomunikaty lang = new CLKomunikaty();
				if (!backend.ZapiszFaktora(Faktor.Nazwa, Faktor.Uwagi, Faktor.Aktywny,Faktor.Zewnetrzny))
				{
					lang.Blad(275);
					return;
				}
				this.zedytowany = true;
			}

			private void UsunFaktora(CLFaktor Faktor)
			{
				ZWSlowniki backend = new ZWSlowniki();
				CLKomunikaty lang = new CLKomunikaty();
				// Deletion passes only NrFaktora, and no name or other field is sent.
				if (!backend.UsunFaktora(Faktor.NrFaktora))
				{
					lang.Blad(277);
					return;
				}
				this.zedytowany = true;
			}

			private void FmFaktorzy_FormClosed(object sender, FormClosedEventArgs e)
			{
				// If every attempt failed or nothing was changed, no refresh happens at all.
				if (this.zedytowany)
				{
					// The cache is refreshed once here rather than after each change.
					Faktor.OdswiezFaktorow();
				}
			}

			private void FmFaktorzy_KeyDown(object sender, KeyEventArgs e)
			{
				// KeyPreview is on, so these shortcuts reach the form before the list. Each
				// shortcut obeys its action's Enabled state.
				if (e.KeyCode == Keys.Return && this.anEdytuj.Enabled)
				{
					this.btEdytuj_Click(this, EventArgs.Empty);
				}
				// These are separate ifs, but KeyCode holds a single key, so at most one branch
				// runs per press.
				if (e.KeyCode == Keys.Delete && this.anUsun.Enabled)
				{
					this.btUsun_Click(this, EventArgs.Empty);
				}
				if (e.KeyCode == Keys.Insert && this.anDodaj.Enabled)
				{
					this.btDodaj_Click(this, EventArgs.Empty);
				}
				// Escape clears an active filter first. Only a second Escape with an empty filter
				// closes the form.
				if (e.KeyCode == Keys.Escape)
				{
					if (this.filterTextBox1.Text.Length > 0)
					{
						this.tvFaktor.ResetFilter(true);
						// Marking the key handled after the filter reset keeps this Escape from
						// also reaching the focused control.
						e.Handled = true;
					}
					else
					{
						this.Close();
					}
				}
			}

			private void tvFaktor_DoubleClick(object sender, EventArgs e)
			{
				// Double-click goes through the same Enabled gate as the Enter shortcut.
				if (this.anEdytuj.Enabled)
				{
					this.btEdytuj_Click(this, EventArgs.Empty);
				}
			}

			private void btZamknij_Click(object sender, EventArgs e)
			{
				Close();
			}

			protected override void Dispose(bool disposing)
			{
				// Components are released only on an explicit dispose, not from a finalizer pass.
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// The list and filter box share the upper split panel, and the notes box and Close
			/// button share the lower one. tvFaktor.FilterTextBox links the filter box to the list,
			/// and the Escape handler reads that box's text to decide between resetting the filter
			/// and closing.
			/// </summary>
			private void InitializeComponent()
			{
				ComponentResourceManager resources = new ComponentResourceManager(typeof(FmFaktorzy));
				this.lbUwagi = new Label();
				this.edUwagi = new TextBox();
				this.filterTextBox1 = new FilterTextBox();
				this.tvFaktor = new ContainerListView();
				this.btZamknij = new Button();
				this.toolStrip1 = new ToolStrip();
				this.btDodaj = new ToolStripButton();
				this.btEdytuj = new ToolStripButton();
				this.btUsun = new ToolStripButton();
				this.splitContainer1 = new SplitContainer();
				this.toolStrip1.SuspendLayout();
				this.splitContainer1.Panel1.SuspendLayout();
				this.splitContainer1.Panel2.SuspendLayout();
				this.splitContainer1.SuspendLayout();
				this.SuspendLayout();
				// 
				// lbUwagi
				// 
				this.lbUwagi.AutoSize = true;
				this.lbUwagi.Location = new Point(12, 6);
				this.lbUwagi.Name = "lbUwagi";
				this.lbUwagi.Size = new Size(40, 13);
				this.lbUwagi.TabIndex = 11;
				this.lbUwagi.Text = "Uwagi:";
				// 
				// edUwagi
				// 
				this.edUwagi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				this.edUwagi.BackColor = Color.Beige;
				this.edUwagi.Location = new Point(12, 24);
				this.edUwagi.Multiline = true;
				this.edUwagi.Name = "edUwagi";
				this.edUwagi.ReadOnly = true;
				this.edUwagi.ScrollBars = ScrollBars.Vertical;
				this.edUwagi.Size = new Size(697, 74);
				this.edUwagi.TabIndex = 1;
				this.edUwagi.TabStop = false;
				// 
				// filterTextBox1
				// 
				this.filterTextBox1.Location = new Point(12, 12);
				this.filterTextBox1.Name = "filterTextBox1";
				this.filterTextBox1.SelectionStart = 0;
				this.filterTextBox1.Size = new Size(188, 20);
				this.filterTextBox1.TabIndex = 1;
				this.filterTextBox1.TabStop = false;
				this.filterTextBox1.ToolTipEraseText = null;
				// 
				// tvFaktor
				// 
				this.tvFaktor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				this.tvFaktor.BackColorAlternating = Color.AliceBlue;
				this.tvFaktor.DefaultItemHeight = 20;
				this.tvFaktor.FilterTextBox = this.filterTextBox1;
				this.tvFaktor.GridLineColor = Color.Gainsboro;
				this.tvFaktor.GridLines = GridLines.Both;
				this.tvFaktor.InactiveColors = false;
				this.tvFaktor.Location = new Point(12, 38);
				this.tvFaktor.Name = "tvFaktor";
				this.tvFaktor.RozmiarStrony = 50;
				this.tvFaktor.Size = new Size(697, 195);
				this.tvFaktor.TabIndex = 0;
				this.tvFaktor.VScrollBarValue = 0;
				this.tvFaktor.SelectedItemsChanged += new EventHandler(this.tvFaktor_SelectedItemsChanged);
				this.tvFaktor.DoubleClick += new EventHandler(this.tvFaktor_DoubleClick);
				// 
				// btZamknij
				// 
				this.btZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
				this.btZamknij.Location = new Point(634, 104);
				this.btZamknij.Name = "btZamknij";
				this.btZamknij.Size = new Size(75, 23);
				this.btZamknij.TabIndex = 12;
				this.btZamknij.Text = "zamk";
				this.btZamknij.UseVisualStyleBackColor = true;
				this.btZamknij.Click += new EventHandler(this.btZamknij_Click);
				// 
				// toolStrip1
				// 
				this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btDodaj, this.btEdytuj, this.btUsun });
				this.toolStrip1.Location = new Point(0, 0);
				this.toolStrip1.Name = "toolStrip1";
				this.toolStrip1.Size = new Size(721, 27);
				this.toolStrip1.TabIndex = 13;
				this.toolStrip1.Text = "toolStrip1";
				// 
				// btDodaj
				// 
				this.btDodaj.DisplayStyle = ToolStripItemDisplayStyle.Image;
				this.btDodaj.Image = (Image)resources.GetObject("btDodaj.Image");
				this.btDodaj.ImageScaling = ToolStripItemImageScaling.None;
				this.btDodaj.ImageTransparentColor = Color.Magenta;
				this.btDodaj.Name = "btDodaj";
				this.btDodaj.Size = new Size(23, 24);
				this.btDodaj.Text = "toolStripButton1";
				this.btDodaj.Click += new EventHandler(this.btDodaj_Click);
				// 
				// btEdytuj
				// 
				this.btEdytuj.DisplayStyle = ToolStripItemDisplayStyle.Image;
				this.btEdytuj.Image = (Image)resources.GetObject("btEdytuj.Image");
				this.btEdytuj.ImageScaling = ToolStripItemImageScaling.None;
				this.btEdytuj.ImageTransparentColor = Color.Magenta;
				this.btEdytuj.Name = "btEdytuj";
				this.btEdytuj.Size = new Size(23, 24);
				this.btEdytuj.Text = "toolStripButton2";
				this.btEdytuj.Click += new EventHandler(this.btEdytuj_Click);
				// 
				// btUsun
				// 
				this.btUsun.DisplayStyle = ToolStripItemDisplayStyle.Image;
				this.btUsun.Image = (Image)resources.GetObject("btUsun.Image");
				this.btUsun.ImageScaling = ToolStripItemImageScaling.None;
				this.btUsun.ImageTransparentColor = Color.Magenta;
				this.btUsun.Name = "btUsun";
				this.btUsun.Size = new Size(25, 24);
				this.btUsun.Text = "toolStripButton3";
				this.btUsun.Click += new EventHandler(this.btUsun_Click);
				// 
				// splitContainer1
				// 
				this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
				this.splitContainer1.Location = new Point(0, 28);
				this.splitContainer1.Name = "splitContainer1";
				this.splitContainer1.Orientation = Orientation.Horizontal;
				this.splitContainer1.Panel1.Controls.Add(this.tvFaktor);
				this.splitContainer1.Panel1.Controls.Add(this.filterTextBox1);
				this.splitContainer1.Panel2.Controls.Add(this.lbUwagi);
				this.splitContainer1.Panel2.Controls.Add(this.btZamknij);
				this.splitContainer1.Panel2.Controls.Add(this.edUwagi);
				this.splitContainer1.Size = new Size(721, 383);
				this.splitContainer1.SplitterDistance = 246;
				this.splitContainer1.TabIndex = 14;
				// 
				// FmFaktorzy
				// 
				this.AutoScaleDimensions = new SizeF(6F, 13F);
				this.AutoScaleMode = AutoScaleMode.Font;
				this.ClientSize = new Size(721, 411);
				this.Controls.Add(this.toolStrip1);
				this.Controls.Add(this.splitContainer1);
				this.FormBorderStyle = FormBorderStyle.FixedSingle;
				this.KeyPreview = true;
				this.Name = "FmFaktorzy";
				this.ShowIcon = false;
				this.StartPosition = FormStartPosition.CenterParent;
				this.Text = "FmFaktorzy";
				this.FormClosed += new FormClosedEventHandler(this.FmFaktorzy_FormClosed);
				this.KeyDown += new KeyEventHandler(this.FmFaktorzy_KeyDown);
				this.toolStrip1.ResumeLayout(false);
				this.toolStrip1.PerformLayout();
				this.splitContainer1.Panel1.ResumeLayout(false);
				this.splitContainer1.Panel2.ResumeLayout(false);
				this.splitContainer1.Panel2.PerformLayout();
				this.splitContainer1.ResumeLayout(false);
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}
}
