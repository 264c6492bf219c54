using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// One column of a ContainerListView. Text, Width, Visible and ContentAlign change the shown
    /// column at once; the sort settings take effect in ContainerListView.Sort.
    /// </summary>
    public class ContainerListViewColumnHeader : Component
    {
        private string text = string.Empty;
        private int width = 60;
        private bool visible = true;
        private ContentAlignment contentAlign = ContentAlignment.MiddleLeft;

        internal ContainerListViewColumnHeaderCollection Owner { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                Changed();
            }
        }

        /// <summary>
        /// A hidden column keeps its sub-items, and can still be sorted and filtered on, but is
        /// not shown.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Changed();
            }
        }

        public ContentAlignment ContentAlign
        {
            get { return contentAlign; }
            set
            {
                contentAlign = value;
                Changed();
            }
        }

        /// <summary>
        /// The position of the column in ContainerListView.Columns, or -1 when it belongs to none.
        /// </summary>
        public int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }

        public int DisplayIndex { get; set; }

        public object Tag { get; set; }

        public string ToolTip { get; set; }

        public SortDataType SortDataType { get; set; }

        /// <summary>
        /// The order the list is sorted in by this column; ContainerListView.Sort keeps it up to
        /// date (None for every other column).
        /// </summary>
        public SortOrder InternalSortOrder { get; set; }

        public object CustomSortTag { get; set; }

        public bool OmitDefaultSortColumnClick { get; set; }

        public bool OmitFixedSortColumn { get; set; }

        /// <summary>
        /// Takes a width the user dragged in the list, without rebuilding it.
        /// </summary>
        internal void SetWidthFromView(int value)
        {
            width = value;
        }

        private void Changed()
        {
            if (Owner != null)
            {
                Owner.ListView.ColumnsChanged();
            }
        }
    }

    /// <summary>
    /// The columns of a ContainerListView. Sub-item i of every item belongs to column i.
    /// </summary>
    public class ContainerListViewColumnHeaderCollection : IEnumerable<ContainerListViewColumnHeader>
    {
        private readonly List<ContainerListViewColumnHeader> list = new List<ContainerListViewColumnHeader>();

        internal ContainerListViewColumnHeaderCollection(ContainerListView listView)
        {
            ListView = listView;
        }

        internal ContainerListView ListView { get; }

        public int Count
        {
            get { return list.Count; }
        }

        public ContainerListViewColumnHeader this[int index]
        {
            get { return list[index]; }
        }

        public ContainerListViewColumnHeader Add(string text, int width)
        {
            return Add(text, width, ContentAlignment.MiddleLeft);
        }

        public ContainerListViewColumnHeader Add(string text, int width, ContentAlignment align)
        {
            ContainerListViewColumnHeader header = new ContainerListViewColumnHeader();
            header.Text = text;
            header.Width = width;
            header.ContentAlign = align;
            Attach(header);
            ListView.ColumnsChanged();
            return header;
        }

        public ContainerListViewColumnHeader Add(string text, int width, SortDataType sortDataType)
        {
            ContainerListViewColumnHeader header = Add(text, width);
            header.SortDataType = sortDataType;
            return header;
        }

        public void AddRange(ContainerListViewColumnHeader[] headers)
        {
            foreach (ContainerListViewColumnHeader header in headers)
            {
                Attach(header);
            }
            ListView.ColumnsChanged();
        }

        public void Clear()
        {
            foreach (ContainerListViewColumnHeader header in list)
            {
                header.Owner = null;
            }
            list.Clear();
            ListView.ColumnsChanged();
        }

        internal int IndexOf(ContainerListViewColumnHeader header)
        {
            return list.IndexOf(header);
        }

        public IEnumerator<ContainerListViewColumnHeader> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Attach(ContainerListViewColumnHeader header)
        {
            if (header.Owner != null)
            {
                throw new ArgumentException("The column already belongs to a list.", nameof(header));
            }
            header.Owner = this;
            list.Add(header);
        }
    }
}
