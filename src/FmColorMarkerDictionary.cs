/*
 * Sets up the colour-marker dictionary for articles and contractors, one tab each. Both lists are
 * loaded once from ZWSlowniki and handed to their tab's ucColorMarker control. Each control then
 * gets a handler that writes its current ColorID and ColorDescription back through the same
 * service instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Zwrotnica;
using SelroTro.MotoCls.ColorMarkerModel;
using SelroTro.FormatkiOgolne.ColorMarkerUC;

namespace SelroTro.Slowniki
{
    public class FmColorMarkerDictionary : Form
    {
        public FmColorMarkerDictionary()
        {
            InitializeComponent();
            InitColorMarker();
        }
        private void InitColorMarker()
        {
            var zw = new ZWSlowniki();
            // ToList loads each query into memory once before the control receives it.
            var articleColorMarker = zw.GetArticleColorMarker().ToList();
            var contractorColorMarker = zw.GetContractorColorMarker().ToList();
            this.cmArticle.InitColorMarkerControl(articleColorMarker);
            this.cmContractor.InitColorMarkerControl(contractorColorMarker);
            // The lambda reads ColorID and ColorDescription when the event fires, not when it is
            // registered, so it saves whatever the control holds at that moment. Both handlers
            // share the single zw instance created above.
            this.cmArticle.AddEventHandler(
                (object sender, EventArgs e) => zw.UpdateArticleColorDescription(this.cmArticle.ColorID, this.cmArticle.ColorDescription)
                );
            this.cmContractor.AddEventHandler(
                (object sender, EventArgs e) => zw.UpdateContractorColorDescription(this.cmContractor.ColorID, this.cmContractor.ColorDescription)
                );
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.tcColorDict = new TabControl();
            this.tpArticle = new TabPage();
            this.tpContractor = new TabPage();
            this.btnClose = new Button();
            this.cmArticle = new ucColorMarker();
            this.cmContractor = new ucColorMarker();
            this.tcColorDict.SuspendLayout();
            this.tpArticle.SuspendLayout();
            this.tpContractor.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcColorDict
            // 
            this.tcColorDict.Controls.Add(this.tpArticle);
            this.tcColorDict.Controls.Add(this.tpContractor);
            this.tcColorDict.Location = new Point(12, 12);
            this.tcColorDict.Name = "tcColorDict";
            this.tcColorDict.SelectedIndex = 0;
            this.tcColorDict.Size = new Size(564, 271);
            this.tcColorDict.TabIndex = 0;
            // 
            // tpArticle
            // 
            this.tpArticle.Controls.Add(this.cmArticle);
            this.tpArticle.Location = new Point(4, 22);
            this.tpArticle.Name = "tpArticle";
            this.tpArticle.Padding = new Padding(3);
            this.tpArticle.Size = new Size(556, 245);
            this.tpArticle.TabIndex = 0;
            this.tpArticle.Text = "Artykuł";
            this.tpArticle.UseVisualStyleBackColor = true;
            // 
            // tpContractor
            // 
            this.tpContractor.Controls.Add(this.cmContractor);
            this.tpContractor.Location = new Point(4, 22);
            this.tpContractor.Name = "tpContractor";
            this.tpContractor.Padding = new Padding(3);
            this.tpContractor.Size = new Size(556, 237);
            this.tpContractor.TabIndex = 1;
            this.tpContractor.Text = "Kontrahent";
            this.tpContractor.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(462, 285);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(110, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Zamknij";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cmArticle
            // 
            this.cmArticle.Location = new Point(6, 6);
            this.cmArticle.Name = "cmArticle";
            this.cmArticle.Size = new Size(548, 264);
            this.cmArticle.TabIndex = 0;
            this.cmArticle.Title = "Artykuły";
            // 
            // cmContractor
            // 
            this.cmContractor.Location = new Point(6, 6);
            this.cmContractor.Name = "cmContractor";
            this.cmContractor.Size = new Size(550, 232);
            this.cmContractor.TabIndex = 0;
            this.cmContractor.Title = "Kontrahenci";
            // 
            // FmColorMarkerDictionary
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(579, 318);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tcColorDict);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmColorMarkerDictionary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Słownik kolorów";
            this.tcColorDict.ResumeLayout(false);
            this.tpArticle.ResumeLayout(false);
            this.tpContractor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private TabControl tcColorDict;
        private TabPage tpArticle;
        private TabPage tpContractor;
        private Button btnClose;
        private ucColorMarker cmArticle;
        private ucColorMarker cmContractor;
    }
}
