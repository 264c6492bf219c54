/*
 * InitColorMarkerControl fills one grid row per marker, keeps the marker in the row's Tag and
 * paints the colour cell. An edit in the description column writes the new text back into that
 * same marker object, records it as the last changed marker and raises OpisZmieniony. ColorID and
 * ColorDescription read that recorded marker, so handlers see the marker that was just edited.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.MotoCls.ColorMarkerModel;

namespace SelroTro.FormatkiOgolne.ColorMarkerUC
{
    /// <summary>
    /// Lists colour markers, one row each: the colour and an editable description. When a
    /// description changes, ColorID and ColorDescription give that marker and the handlers run.
    /// </summary>
    public class ucColorMarker : UserControl
    {
        private GroupBox gbZnaczniki;
        private DataGridView dgvZnaczniki;
        private DataGridViewTextBoxColumn colKolor;
        private DataGridViewTextBoxColumn colOpis;
        private ColorMarker zmieniony;

        public event EventHandler OpisZmieniony;

        public ucColorMarker()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return gbZnaczniki.Text; }
            set { gbZnaczniki.Text = value; }
        }

        /// <summary>The marker whose description changed last.</summary>
        public int ColorID => zmieniony.ColorID;

        public string ColorDescription => zmieniony.Description;

        public void InitColorMarkerControl(List<ColorMarker> znaczniki)
        {
            dgvZnaczniki.Rows.Clear();
            foreach (ColorMarker znacznik in znaczniki)
            {
                // Rows.Add returns the index of the new row. The colour cell holds no text and
                // shows the colour only.
                DataGridViewRow wiersz = dgvZnaczniki.Rows[dgvZnaczniki.Rows.Add("", znacznik.Description)];
                wiersz.Tag = znacznik;
                wiersz.Cells[0].Style.BackColor = znacznik.Color;
                // The selection colour is set to the marker's colour as well, so a selected row
                // still shows it.
                wiersz.Cells[0].Style.SelectionBackColor = znacznik.Color;
            }
        }

        public void AddEventHandler(EventHandler handler)
        {
            // This is the same as subscribing to OpisZmieniony directly.
            OpisZmieniony += handler;
        }

        private void dgvZnaczniki_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes in the header row (index -1), in the colour column, or in rows without a
            // marker are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != colOpis.Index || !(dgvZnaczniki.Rows[e.RowIndex].Tag is ColorMarker znacznik))
                return;
            // An empty cell gives an empty description.
            znacznik.Description = Convert.ToString(dgvZnaczniki.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ?? "";
            zmieniony = znacznik;
            OpisZmieniony?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.gbZnaczniki = new GroupBox();
            this.dgvZnaczniki = new DataGridView();
            this.colKolor = new DataGridViewTextBoxColumn();
            this.colOpis = new DataGridViewTextBoxColumn();
            this.gbZnaczniki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvZnaczniki).BeginInit();
            this.SuspendLayout();
            // 
            // gbZnaczniki
            // 
            this.gbZnaczniki.Controls.Add(this.dgvZnaczniki);
            this.gbZnaczniki.Dock = DockStyle.Fill;
            this.gbZnaczniki.Name = "gbZnaczniki";
            this.gbZnaczniki.TabIndex = 0;
            this.gbZnaczniki.TabStop = false;
            // 
            // dgvZnaczniki
            // 
            this.dgvZnaczniki.AllowUserToAddRows = false;
            this.dgvZnaczniki.AllowUserToDeleteRows = false;
            this.dgvZnaczniki.AllowUserToResizeRows = false;
            this.dgvZnaczniki.BackgroundColor = SystemColors.Window;
            this.dgvZnaczniki.Columns.AddRange(new DataGridViewColumn[] { this.colKolor, this.colOpis });
            this.dgvZnaczniki.Dock = DockStyle.Fill;
            this.dgvZnaczniki.Name = "dgvZnaczniki";
            this.dgvZnaczniki.RowHeadersVisible = false;
            this.dgvZnaczniki.TabIndex = 0;
            this.dgvZnaczniki.CellValueChanged += new DataGridViewCellEventHandler(this.dgvZnaczniki_CellValueChanged);
            // 
            // colKolor
            // 
            this.colKolor.HeaderText = "Kolor";
            this.colKolor.Name = "colKolor";
            this.colKolor.ReadOnly = true;
            this.colKolor.Width = 60;
            // 
            // colOpis
            // 
            this.colOpis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colOpis.HeaderText = "Opis";
            this.colOpis.Name = "colOpis";
            // 
            // ucColorMarker
            // 
            this.Controls.Add(this.gbZnaczniki);
            this.Name = "ucColorMarker";
            this.Size = new Size(548, 264);
            this.gbZnaczniki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvZnaczniki).EndInit();
            this.ResumeLayout(false);
        }
    }
}
