using System;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public delegate void ContainerListViewEventHandler(object sender, ContainerListViewEventArgs e);

    /// <summary>
    /// Data of ContainerListView.ColumnClick: the header that was clicked.
    /// </summary>
    public class ContainerListViewEventArgs : EventArgs
    {
        public ContainerListViewEventArgs(ContainerListViewColumnHeader columnHeader)
        {
            ColumnHeader = columnHeader;
        }

        public ContainerListViewColumnHeader ColumnHeader { get; }
    }

    public delegate void StronaEventHandler(object sender, StronaEventArgs e);

    /// <summary>
    /// Data of ContainerListView.ZmianaStrony: the key that asked for the next or previous page
    /// (Down or Next for the next page, Up or Prior for the previous one).
    /// </summary>
    public class StronaEventArgs : EventArgs
    {
        public StronaEventArgs(Keys klawisz)
        {
            Klawisz = klawisz;
        }

        public Keys Klawisz { get; }
    }
}
