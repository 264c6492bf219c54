using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// One row of a ContainerListView, with one sub-item per column (Text is the text of
    /// sub-item 0) and its own child items, shown indented under it while it is expanded.
    /// </summary>
    public class ContainerListViewItem
    {
        private Color foreColor = Color.Empty;
        private CheckState checkBoxState = CheckState.Unchecked;

        public ContainerListViewItem()
        {
            SubItems = new ContainerListViewSubItemCollection(this);
            SubItems.Add(new ContainerListViewSubItem(0));
            Items = new ContainerListViewItemCollection(null, this);
        }

        public int Id { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return SubItems[0].Text; }
            set { SubItems[0].Text = value; }
        }

        public ContainerListViewSubItemCollection SubItems { get; }

        /// <summary>
        /// The child items.
        /// </summary>
        public ContainerListViewItemCollection Items { get; }

        public Color ForeColor
        {
            get { return foreColor; }
            set
            {
                foreColor = value;
                Changed();
            }
        }

        /// <summary>
        /// The state of the row's check box, shown when ContainerListView.CheckedListView is on.
        /// </summary>
        public CheckState CheckBoxState
        {
            get { return checkBoxState; }
            set
            {
                checkBoxState = value;
                Changed();
            }
        }

        /// <summary>
        /// Whether this is the selected row of its list. Setting it selects or deselects the row
        /// and raises ContainerListView.SelectedItemsChanged when that changes the selection; an
        /// item that belongs to no list cannot be selected.
        /// </summary>
        public bool Selected
        {
            get { return ListView != null && ListView.SelectedItem == this; }
            set
            {
                if (ListView != null)
                {
                    ListView.SelectItem(this, value, false);
                }
            }
        }

        internal ContainerListViewItemCollection Owner { get; set; }

        internal bool Expanded { get; set; }

        internal ContainerListViewItem Parent
        {
            get { return Owner == null ? null : Owner.OwnerItem; }
        }

        internal ContainerListView ListView
        {
            get { return Owner == null ? null : Owner.ListView; }
        }

        internal int Depth
        {
            get { return Parent == null ? 0 : Parent.Depth + 1; }
        }

        internal bool IsDescendantOf(ContainerListViewItem item)
        {
            return Parent != null && (Parent == item || Parent.IsDescendantOf(item));
        }

        /// <summary>
        /// The text the list shows in a column: a sub-item's own text, or the state of the
        /// control it holds.
        /// </summary>
        internal string CellText(int column)
        {
            return column < SubItems.Count ? SubItems[column].ShownText : string.Empty;
        }

        /// <summary>
        /// Takes a check the user made in the list, without redrawing the row.
        /// </summary>
        internal void SetCheckBoxStateFromView(CheckState value)
        {
            checkBoxState = value;
        }

        internal void Changed()
        {
            if (ListView != null)
            {
                ListView.ItemChanged(this);
            }
        }
    }

    /// <summary>
    /// One cell of an item: the text of one column, or a control whose state the cell shows.
    /// </summary>
    public class ContainerListViewSubItem
    {
        private string text = string.Empty;
        private Control itemControl;

        public ContainerListViewSubItem(int columnIndex)
        {
            ColumnIndex = columnIndex;
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                Changed();
            }
        }

        /// <summary>
        /// A control shown in the cell instead of Text: a CheckBox shows "X" when checked and
        /// nothing when not (the mark the lists use for a set flag); any other control shows its
        /// Text.
        /// </summary>
        public Control ItemControl
        {
            get { return itemControl; }
            set
            {
                if (itemControl is CheckBox)
                {
                    ((CheckBox)itemControl).CheckedChanged -= ItemControl_Changed;
                }
                else if (itemControl != null)
                {
                    itemControl.TextChanged -= ItemControl_Changed;
                }
                itemControl = value;
                if (itemControl is CheckBox)
                {
                    ((CheckBox)itemControl).CheckedChanged += ItemControl_Changed;
                }
                else if (itemControl != null)
                {
                    itemControl.TextChanged += ItemControl_Changed;
                }
                Changed();
            }
        }

        internal int ColumnIndex { get; }

        internal ContainerListViewItem Owner { get; set; }

        internal string ShownText
        {
            get
            {
                CheckBox checkBox = itemControl as CheckBox;
                if (checkBox != null)
                {
                    return checkBox.Checked ? "X" : string.Empty;
                }
                return itemControl != null ? itemControl.Text : text;
            }
        }

        private void ItemControl_Changed(object sender, EventArgs e)
        {
            Changed();
        }

        private void Changed()
        {
            if (Owner != null)
            {
                Owner.Changed();
            }
        }
    }

    /// <summary>
    /// The sub-items of an item, indexed by column.
    /// </summary>
    public class ContainerListViewSubItemCollection
    {
        private readonly List<ContainerListViewSubItem> list = new List<ContainerListViewSubItem>();
        private readonly ContainerListViewItem owner;

        internal ContainerListViewSubItemCollection(ContainerListViewItem owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public ContainerListViewSubItem this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// Puts the sub-item in the place of its column: it replaces the sub-item already there,
        /// and any columns missing before it get empty sub-items.
        /// </summary>
        public void Add(ContainerListViewSubItem subItem)
        {
            int column = Math.Max(subItem.ColumnIndex, 0);
            EnsureCount(column);
            subItem.Owner = owner;
            if (column < list.Count)
            {
                list[column].Owner = null;
                list[column] = subItem;
            }
            else
            {
                list.Add(subItem);
            }
            owner.Changed();
        }

        /// <summary>
        /// Adds empty sub-items until there are count of them.
        /// </summary>
        internal void EnsureCount(int count)
        {
            while (list.Count < count)
            {
                ContainerListViewSubItem subItem = new ContainerListViewSubItem(list.Count);
                subItem.Owner = owner;
                list.Add(subItem);
            }
        }
    }

    /// <summary>
    /// The items of a ContainerListView, or the child items of an item.
    /// </summary>
    public class ContainerListViewItemCollection : IEnumerable<ContainerListViewItem>
    {
        private readonly List<ContainerListViewItem> list = new List<ContainerListViewItem>();
        private readonly ContainerListView listView;

        internal ContainerListViewItemCollection(ContainerListView listView, ContainerListViewItem ownerItem)
        {
            this.listView = listView;
            OwnerItem = ownerItem;
        }

        internal ContainerListViewItem OwnerItem { get; }

        internal ContainerListView ListView
        {
            get { return listView ?? (OwnerItem == null ? null : OwnerItem.ListView); }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public ContainerListViewItem this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// Adds an item with this text in column 0 and an empty sub-item for every other column.
        /// </summary>
        public ContainerListViewItem Add(string text)
        {
            ContainerListViewItem item = new ContainerListViewItem();
            item.Text = text;
            Add(item);
            return item;
        }

        public void Add(ContainerListViewItem item)
        {
            Attach(item);
            list.Add(item);
            if (ListView != null)
            {
                ListView.ItemAdded(item);
            }
        }

        public void Insert(int index, ContainerListViewItem item)
        {
            Attach(item);
            list.Insert(index, item);
            StructureChanged();
        }

        public void Remove(ContainerListViewItem item)
        {
            if (list.Remove(item))
            {
                item.Owner = null;
                StructureChanged();
            }
        }

        public void Clear()
        {
            foreach (ContainerListViewItem item in list)
            {
                item.Owner = null;
            }
            list.Clear();
            StructureChanged();
        }

        public IEnumerator<ContainerListViewItem> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Puts the items in the order of the comparison; equal items keep their order.
        /// </summary>
        internal void Sort(Comparison<ContainerListViewItem> comparison, bool recursive)
        {
            List<ContainerListViewItem> sorted = list.OrderBy(item => item, Comparer<ContainerListViewItem>.Create(comparison)).ToList();
            list.Clear();
            list.AddRange(sorted);
            if (recursive)
            {
                foreach (ContainerListViewItem item in list)
                {
                    item.Items.Sort(comparison, true);
                }
            }
        }

        private void Attach(ContainerListViewItem item)
        {
            if (item.Owner != null)
            {
                item.Owner.Remove(item);
            }
            item.Owner = this;
            if (ListView != null)
            {
                item.SubItems.EnsureCount(ListView.Columns.Count);
            }
        }

        private void StructureChanged()
        {
            if (ListView != null)
            {
                ListView.StructureChanged();
            }
        }
    }

    /// <summary>
    /// The selected items of a ContainerListView: the selected row, or none.
    /// </summary>
    public class ContainerListViewSelectedItemCollection : IEnumerable<ContainerListViewItem>
    {
        private readonly ContainerListView listView;

        internal ContainerListViewSelectedItemCollection(ContainerListView listView)
        {
            this.listView = listView;
        }

        public int Count
        {
            get { return listView.SelectedItem == null ? 0 : 1; }
        }

        public ContainerListViewItem this[int index]
        {
            get
            {
                if (index != 0 || listView.SelectedItem == null)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }
                return listView.SelectedItem;
            }
        }

        public IEnumerator<ContainerListViewItem> GetEnumerator()
        {
            if (listView.SelectedItem != null)
            {
                yield return listView.SelectedItem;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
