/*
 * Lists the attribute dictionary and lets the user add, rename and delete entries through the
 * ZWSlowniki service. Every change goes to the service first, and then FillAttributesListBox
 * reloads the whole list from the service. Reloading clears the selection. The selection handler
 * keeps the Attribute property in step with the selected list item and turns the Edit and Delete
 * buttons on or off. Both buttons act on that property.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Dto.Slowniki;
using SelroTro.Zwrotnica;


namespace SelroTro.Slowniki
{
    public class FmAttributes : Form
    {
        #region properties
        public AttributeDto Attribute { get; set; }
        public IList<AttributeDto> AttributesList { get; set; }
        #endregion

        public FmAttributes()
        {
            // The controls must exist before FillAttributesListBox fills the list box.
            this.InitializeComponent();
            // FillAttributesListBox replaces this empty list with the service's data straight
            // away.
            AttributesList = new List<AttributeDto>();
            this.FillAttributesListBox();
        }
        private void btAdd_Click(object sender, EventArgs e)
        {
            using (FmAddAttribute addAtrributeDialog = new FmAddAttribute(null))
            {
                if (addAtrributeDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                ZWSlowniki zwSlowniki = new ZWSlowniki();
                // Checks for a duplicate against the list from the last reload. The check uses
                // ordinal, case-sensitive string equality, so "Kolor" and "kolor" count as
                // different names.
                if (AttributesList.All(x => x.AttributeName != addAtrributeDialog.AttributeName))
                {
                    zwSlowniki.SaveAttribute(addAtrributeDialog.AttributeName);
                }
                else
                {
                    CLKomunikaty komunikat = new CLKomunikaty();
                    komunikat.Blad("Podany atrybut już istnieje!");
                }
                // The list is reloaded on both branches, so the dialog's outcome is always
                // followed by fresh data.
                FillAttributesListBox();
            }
        }
        private void btDelete_Click(object sender, EventArgs e)
        {
            ZWSlowniki zwSlowniki = new ZWSlowniki();
            // Attribute is set here because the Delete button is only enabled while an item is
            // selected.
            zwSlowniki.DeleteAttribute(Attribute.AttributeId);
            FillAttributesListBox();
        }
        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FillAttributesListBox()
        {
            // Clearing the items also drops the current selection, so the reload below starts with
            // nothing selected.
            attributesListBox.Items.Clear();
            var zwSlowniki = new ZWSlowniki();
            AttributesList = zwSlowniki.GetAllAttributes();
            foreach (var item in AttributesList)
            {
                attributesListBox.Items.Add(item);
            }
            // A null sender makes Attribute null, so Edit and Delete stay disabled until the user
            // picks an item again.
            attributesListBox_SelectedValueChanged(null, null);
        }
        private void attributesListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // When the sender is not a ListBox, or nothing is selected, Attribute becomes null.
            Attribute = (sender as ListBox)?.SelectedItem as AttributeDto;
            if (Attribute != null)
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
            }
            else
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
            }
        }
        private void btEdit_Click(object sender, EventArgs e)
        {
            using (FmAddAttribute editAttributeDialog = new FmAddAttribute(Attribute.AttributeName))
            {
                if (editAttributeDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                ZWSlowniki zw = new ZWSlowniki();
                // Builds a new DTO that keeps the selected item's id and takes the edited name, so
                // the service can match the record by id.
                AttributeDto attr = new AttributeDto()
                {
                    AttributeId = Attribute.AttributeId,
                    AttributeName = editAttributeDialog.AttributeName
                };
                zw.EditAttribute(attr);
                FillAttributesListBox();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FmAttributes));
            this.toolStrip1 = new ToolStrip();
            this.btAdd = new ToolStripButton();
            this.btEdit = new ToolStripButton();
            this.btDelete = new ToolStripButton();
            this.attributesListBox = new ListBox();
            this.btClose = new Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(20, 20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btAdd,
            this.btEdit,
            this.btDelete});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(425, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btAdd
            // 
            this.btAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btAdd.Image = (Image)resources.GetObject("btAdd.Image");
            this.btAdd.ImageTransparentColor = Color.Magenta;
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new Size(24, 24);
            this.btAdd.Text = "Dodaj";
            this.btAdd.Click += new EventHandler(this.btAdd_Click);
            // 
            // btEdit
            // 
            this.btEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btEdit.Enabled = false;
            this.btEdit.Image = (Image)resources.GetObject("btEdit.Image");
            this.btEdit.ImageTransparentColor = Color.Magenta;
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new Size(24, 24);
            this.btEdit.Text = "Edytuj";
            this.btEdit.Click += new EventHandler(this.btEdit_Click);
            // 
            // btDelete
            // 
            this.btDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btDelete.Enabled = false;
            this.btDelete.Image = (Image)resources.GetObject("btDelete.Image");
            this.btDelete.ImageTransparentColor = Color.Magenta;
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new Size(24, 24);
            this.btDelete.Text = "Usuń";
            this.btDelete.Click += new EventHandler(this.btDelete_Click);
            // 
            // attributesListBox
            // 
            this.attributesListBox.FormattingEnabled = true;
            this.attributesListBox.ItemHeight = 16;
            this.attributesListBox.Location = new Point(13, 31);
            this.attributesListBox.Name = "attributesListBox";
            this.attributesListBox.Size = new Size(397, 420);
            this.attributesListBox.TabIndex = 1;
            this.attributesListBox.SelectedValueChanged += new EventHandler(this.attributesListBox_SelectedValueChanged);
            // 
            // btClose
            // 
            this.btClose.Location = new Point(335, 465);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(75, 23);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "Zamknij";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            // 
            // FmAttributes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(425, 500);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.attributesListBox);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FmAttributes";
            this.Text = "Atrybuty";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the designer-created components that Dispose releases.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btAdd;
        private ToolStripButton btDelete;
        private ListBox attributesListBox;
        private Button btClose;
        private ToolStripButton btEdit;
    }
}
