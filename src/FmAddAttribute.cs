using System;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    /// <summary>Types a new name or changes a given one; after OK the caller reads AttributeName.</summary>
    public partial class FmAddAttribute : Form
    {
        public string AttributeName { get; private set; }

        /// <summary>With null the name starts empty.</summary>
        public FmAddAttribute(string name)
        {
            InitializeComponent();
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
            edNazwa.Text = name;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            AttributeName = edNazwa.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
