/*
 * A dialog that edits one row of a discount-group list. It copies the list item's columns and
 * sub-item texts into a one-row grid. Each valid cell edit is recorded under the int form of its
 * column header's Tag. On save, those values are written into the model held in the item's Tag and
 * sent to the backend. Invalid input is reset to "0.00" and not recorded, and closing writes the
 * name captured at construction back to the item.
 */
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Slowniki.DiscoutGroups;
using SelroTro.Zwrotnica;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro
{
	namespace Slowniki
	{
		public class FmEdytujGrupeRabatowa
			: Form
		{
			KeyValuePair<string, bool> CurrentName
			{
				get; set;
			}

			SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit.DiscoutGroupPosition CurrentPosition
			{
				get; set;
			}

			private readonly ContainerListViewItem _item;

			private readonly ContainerListViewColumnHeaderCollection _headers;

			/// <summary>
			/// Maps an int taken from a column header's Tag to the last valid decimal entered in
			/// that column; a repeated edit overwrites it, and key -1 is saved to MinMargin instead
			/// of PositionValues.
			/// </summary>
			private Dictionary<int, decimal> Changes = new Dictionary<int, decimal>();

			private IContainer components;
			private Panel panel1;
			private Button btnSave;
			private Button btnCancel;
			private Panel panel2;
			private ModifiedDataGridView dvRowToEdit;


			public FmEdytujGrupeRabatowa(ContainerListViewColumnHeaderCollection headers, ContainerListViewItem item)
			{
				InitializeComponent();
				_item = item;
				_headers = headers;
				// The flag starts false, so FormClosing restores this text; nothing here sets it
				// true.
				CurrentName = new KeyValuePair<string, bool>(item.Text, false);
				CurrentPosition = (item.Tag as SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit).Position;
				LoadRow();
			}

			private void LoadRow()
			{
				foreach (ContainerListViewColumnHeader header in _headers)
				{
					// Only the first header and headers carrying a Tag get a grid column;
					// CellEndEdit looks headers up by the grid's column index.
					if (header.Index == 0 || header.Tag != null)
					{
						int column = dvRowToEdit.Columns.Add(header.Text, header.Text);
						dvRowToEdit.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
					}
				}
				dvRowToEdit.Rows.Add(_item);
				// Copies every sub-item except the last, and keeps each sub-item in its cell's
				// Tag.
				for (int i = 0; i < _item.SubItems.Count - 1; i++)
				{
					dvRowToEdit.Rows[0].Cells[i].Value = _item.SubItems[i].Text;
					dvRowToEdit.Rows[0].Cells[i].Tag = _item.SubItems[i];
				}
				// Column 0 shows the item's name and cannot be edited.
				dvRowToEdit.Rows[0].Cells[0].ReadOnly = true;
				// Adds a second, empty row and a filler column that takes the remaining width.
				dvRowToEdit.Rows.Add();
				dvRowToEdit.Columns.Add("Empty", "");
				dvRowToEdit.Columns["Empty"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}

			private void btnSave_Click(object sender, EventArgs e)
			{
				ZWSlowniki backend = new ZWSlowniki();

				var item = _item.Tag as SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit;
				foreach (var change in Changes)
				{
					// Example: a change {5, 12.5} sets the Value of profile 5 to 12.5f, or adds a
					// new entry for profile 5 if none exists.
					if (change.Key == -1)
						item.MinMargin = change.Value;
					else if (item.PositionValues.FirstOrDefault(x => x.ProfileId == change.Key) == null)
						item.PositionValues.Add(new SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit.DiscoutGroupValues() { ProfileId = change.Key, Value = (float)change.Value });
					else
						item.PositionValues.First(x => x.ProfileId == change.Key).Value = (float)change.Value;

				}

				// The backend is called only if at least one cell changed; on failure, message 291
				// is shown but the dialog still closes with OK.
				if(Changes.Any())
				{
					SelroTro.Ogolne.Slowniki.Models.DiscoutGroupUnitName nowyElement = new SelroTro.Ogolne.Slowniki.Models.DiscoutGroupUnitName()
					{
						DiscoutGroupsUnit = (SelroTro.Ogolne.Slowniki.Models.DiscoutGroupsUnit)_item.Tag,
						Name = CurrentName.Key
					};
					if (!backend.EdytujWartoscRabatu(nowyElement))
					{
						CLKomunikaty lang = new CLKomunikaty();
						lang.Blad(291);
					}
				}
				DialogResult = DialogResult.OK;
				Close();
			}

			private void btnCancel_Click(object sender, EventArgs e)
			{
				Close();
			}

			private void dvRowToEdit_CellEndEdit(object sender, DataGridViewCellEventArgs e)
			{
				var profileId = _headers[e.ColumnIndex].Tag.ToInt();
				// A value that fails to parse is replaced by "0.00" and leaves Changes untouched.
				if (!ValidateInput(Convert.ToString(dvRowToEdit.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)))
				{
					dvRowToEdit.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.00";
					return;
				}

				var change = GetNewValue(e.RowIndex, e.ColumnIndex);
				if (!Changes.ContainsKey(profileId))
				{
					Changes.Add(profileId,change);
				}
				else
				{
					Changes[profileId] = change;
				}
			}

			private bool ValidateInput(string enteredData)
			{
				bool okValue = true;
				decimal result;
				// Turns '.' into ',' before parsing with the current culture, so "12.5" is parsed
				// as "12,5".
				if (!decimal.TryParse(enteredData.Replace('.',','), out result))
				{
					okValue = false;
				}

				return okValue;
			}

			private decimal GetNewValue(int rowIndex, int columnIndex)
			{
				decimal result;
				// Runs only after ValidateInput accepted the text; if parsing failed anyway, the
				// result would be 0.
				decimal.TryParse(((dvRowToEdit.Rows[rowIndex].Cells[columnIndex].Value).ToString()).Replace('.', ','), out result);
				return result;
			}

			private void FmEdytujGrupeRabatowa_FormClosing(object sender, FormClosingEventArgs e)
			{
				if (!CurrentName.Value)
				{
					_item.Text = CurrentName.Key;
				}
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			private void InitializeComponent()
			{
				dvRowToEdit = new ModifiedDataGridView();
				panel1 = new Panel();
				btnSave = new Button();
				btnCancel = new Button();
				panel2 = new Panel();
				((ISupportInitialize)dvRowToEdit).BeginInit();
				panel1.SuspendLayout();
				panel2.SuspendLayout();
				SuspendLayout();
				// 
				// dvRowToEdit
				// 
				dvRowToEdit.AllowUserToAddRows = false;
				dvRowToEdit.AllowUserToDeleteRows = false;
				dvRowToEdit.AllowUserToResizeRows = false;
				dvRowToEdit.ColumnHeadersHeight = 30;
				dvRowToEdit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				dvRowToEdit.Dock = DockStyle.Fill;
				dvRowToEdit.Location = new Point(0, 0);
				dvRowToEdit.Name = "dvRowToEdit";
				dvRowToEdit.RowHeadersVisible = false;
				dvRowToEdit.RowTemplate.Height = 33;
				dvRowToEdit.RowTemplate.Resizable = DataGridViewTriState.False;
				dvRowToEdit.ScrollBars = ScrollBars.Horizontal;
				dvRowToEdit.Size = new Size(784, 89);
				dvRowToEdit.StandardTab = true;
				dvRowToEdit.TabIndex = 0;
				dvRowToEdit.CellEndEdit += new DataGridViewCellEventHandler(dvRowToEdit_CellEndEdit);
				// 
				// panel1
				// 
				panel1.Controls.Add(btnSave);
				panel1.Controls.Add(btnCancel);
				panel1.Dock = DockStyle.Bottom;
				panel1.Location = new Point(0, 89);
				panel1.Name = "panel1";
				panel1.Size = new Size(784, 32);
				panel1.TabIndex = 1;
				// 
				// btnSave
				// 
				btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
				btnSave.Location = new Point(607, 6);
				btnSave.Name = "btnSave";
				btnSave.Size = new Size(75, 23);
				btnSave.TabIndex = 0;
				btnSave.Text = "Zapisz";
				btnSave.UseVisualStyleBackColor = true;
				btnSave.Click += new EventHandler(btnSave_Click);
				// 
				// btnCancel
				// 
				btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
				btnCancel.Location = new Point(688, 6);
				btnCancel.Name = "btnCancel";
				btnCancel.Size = new Size(75, 23);
				btnCancel.TabIndex = 0;
				btnCancel.Text = "Anuluj";
				btnCancel.UseVisualStyleBackColor = true;
				btnCancel.Click += new EventHandler(btnCancel_Click);
				// 
				// panel2
				// 
				panel2.Controls.Add(dvRowToEdit);
				panel2.Dock = DockStyle.Fill;
				panel2.Location = new Point(0, 0);
				panel2.Name = "panel2";
				panel2.Size = new Size(784, 89);
				panel2.TabIndex = 2;
				// 
				// FmEdytujGrupeRabatowa
				// 
				AutoScaleDimensions = new SizeF(6F, 13F);
				AutoScaleMode = AutoScaleMode.Font;
				ClientSize = new Size(784, 121);
				Controls.Add(panel2);
				Controls.Add(panel1);
				MaximizeBox = false;
				MaximumSize = new Size(1400, 160);
				MinimizeBox = false;
				MinimumSize = new Size(400, 150);
				Name = "FmEdytujGrupeRabatowa";
				ShowIcon = false;
				StartPosition = FormStartPosition.CenterParent;
				Text = "Edycja grupy rabatowej";
				FormClosing += new FormClosingEventHandler(FmEdytujGrupeRabatowa_FormClosing);
				((ISupportInitialize)dvRowToEdit).EndInit();
				panel1.ResumeLayout(false);
				panel2.ResumeLayout(false);
				ResumeLayout(false);
			}
		}
	}
}
