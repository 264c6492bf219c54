/*
 * A modal choice dialog whose caption and question come from the caller; each button sets a
 * DialogResult and closes the form, so the caller reads the choice from ShowDialog. For Odpinanie
 * the designer-hidden middle button is shown and the outer two are relabelled, giving three
 * outcomes: Yes, No or Cancel.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
    public partial class FMWyborZerowaniaArtykulow : Form
    {
        public FMWyborZerowaniaArtykulow(string question, string header, ActionType action)
        {
            InitializeComponent();
            this.Text = header;
            lblInfo.Text = question;

            // Any other action, including Zerowanie, keeps the designer's two-button layout, so No
            // is never returned.
            if (action == ActionType.Odpinanie)
            {
                this.btnNo.Text = "Anuluj";
                this.btnYes.Text = "Wszystkie";
                this.btnRemoveEmptyArticles.Visible = true;
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;            
            this.Close();
        }

        public enum ActionType
        {
            Odpinanie=0,
            Zerowanie=1
        }

        private void btnRemoveEmptyArticles_Click(object sender, EventArgs e)
        {
            // The middle button returns No; btnNo returns Cancel, so callers must not treat No as
            // the refusal.
            this.DialogResult = DialogResult.No;
            this.Close();
        }
    }
}
