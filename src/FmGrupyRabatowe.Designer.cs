namespace SelroTro.Slowniki
{
    partial class FmGrupyRabatowe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodajGrupe = new System.Windows.Forms.ToolStripButton();
            this.btZmienGrupe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btDodajProfil = new System.Windows.Forms.ToolStripButton();
            this.btZmienProfil = new System.Windows.Forms.ToolStripButton();
            this.dgvGrupy = new System.Windows.Forms.DataGridView();
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupy)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodajGrupe,
            this.btZmienGrupe,
            this.toolStripSeparator1,
            this.btDodajProfil,
            this.btZmienProfil});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(684, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodajGrupe
            // 
            this.btDodajGrupe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDodajGrupe.Name = "btDodajGrupe";
            this.btDodajGrupe.Size = new System.Drawing.Size(80, 22);
            this.btDodajGrupe.Text = "Dodaj grupę";
            this.btDodajGrupe.Click += new System.EventHandler(this.btDodajGrupe_Click);
            // 
            // btZmienGrupe
            // 
            this.btZmienGrupe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btZmienGrupe.Name = "btZmienGrupe";
            this.btZmienGrupe.Size = new System.Drawing.Size(80, 22);
            this.btZmienGrupe.Text = "Zmień grupę";
            this.btZmienGrupe.Click += new System.EventHandler(this.btZmienGrupe_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btDodajProfil
            // 
            this.btDodajProfil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDodajProfil.Name = "btDodajProfil";
            this.btDodajProfil.Size = new System.Drawing.Size(80, 22);
            this.btDodajProfil.Text = "Dodaj profil";
            this.btDodajProfil.Click += new System.EventHandler(this.btDodajProfil_Click);
            // 
            // btZmienProfil
            // 
            this.btZmienProfil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btZmienProfil.Name = "btZmienProfil";
            this.btZmienProfil.Size = new System.Drawing.Size(80, 22);
            this.btZmienProfil.Text = "Zmień profil";
            this.btZmienProfil.Click += new System.EventHandler(this.btZmienProfil_Click);
            // 
            // dgvGrupy
            // 
            this.dgvGrupy.AllowUserToAddRows = false;
            this.dgvGrupy.AllowUserToDeleteRows = false;
            this.dgvGrupy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGrupy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrupy.Location = new System.Drawing.Point(12, 28);
            this.dgvGrupy.Name = "dgvGrupy";
            this.dgvGrupy.RowHeadersVisible = false;
            this.dgvGrupy.Size = new System.Drawing.Size(660, 362);
            this.dgvGrupy.TabIndex = 1;
            this.dgvGrupy.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrupy_CellEndEdit);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(597, 396);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 2;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // FmGrupyRabatowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 431);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.dgvGrupy);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FmGrupyRabatowe";
            this.ShowIcon = false;
            this.Text = "FmGrupyRabatowe";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrupy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodajGrupe;
        private System.Windows.Forms.ToolStripButton btZmienGrupe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btDodajProfil;
        private System.Windows.Forms.ToolStripButton btZmienProfil;
        private System.Windows.Forms.DataGridView dgvGrupy;
        private System.Windows.Forms.Button btZamknij;
    }
}
