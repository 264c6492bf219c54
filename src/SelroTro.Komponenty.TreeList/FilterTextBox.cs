using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// The text box that filters a ContainerListView: assigned to ContainerListView.FilterTextBox,
    /// its text limits the list to the rows that contain it.
    /// </summary>
    public class FilterTextBox : TextBox
    {
        /// <summary>
        /// The hint for clearing the box.
        /// </summary>
        public string ToolTipEraseText { get; set; }
    }
}
