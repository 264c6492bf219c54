using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// A list of items in columns, optionally a tree (items with child items), with a filter
    /// box, sorting by column type and paging events. The items are kept here; a WinForms
    /// ListView (Details view, full-row selection of one row) shows them. Its rows are rebuilt
    /// from the items at EndUpdate and after a change outside BeginUpdate/EndUpdate; an added
    /// item or a changed cell only adds or redraws its own row. Until the ListView has a window
    /// handle the rows are built once, when it gets one.
    /// </summary>
    public class ContainerListView : UserControl
    {
        private const string MarkerExpanded = "[-] ";
        private const string MarkerCollapsed = "[+] ";
        private const string Indent = "    ";
        private const int WmKeyDown = 0x100;
        private const int WmSysKeyDown = 0x104;

        private readonly ListView view;
        private readonly List<ContainerListViewColumnHeader> shownColumns = new List<ContainerListViewColumnHeader>();
        private readonly List<ContainerListViewItem> shownItems = new List<ContainerListViewItem>();
        private readonly Dictionary<ContainerListViewItem, ListViewItem> rows = new Dictionary<ContainerListViewItem, ListViewItem>();

        private int updateCount;
        private bool viewStale;
        private bool columnsStale;
        private bool rebuilding;
        private bool treeShown;
        private bool markerClicked;
        private bool restorePending;
        private bool layoutSuspended;
        private bool ensureVisiblePending;
        private ContainerListViewItem keyItem;
        private bool keyItemSet;

        private FilterTextBox filterTextBox;
        private int columnFilter = -1;
        private string columnFilterText;
        private bool columnFilterIgnoreCase;

        private int sortColumn = -1;
        private SortOrder sortOrder = SortOrder.None;

        private Color backColorAlternating = Color.Empty;
        private GridLines gridLines = GridLines.None;
        private int defaultItemHeight;
        private bool checkedListView;
        private bool showPlusMinus = true;
        private bool showRootTreeLines = true;

        public ContainerListView()
        {
            Columns = new ContainerListViewColumnHeaderCollection(this);
            Items = new ContainerListViewItemCollection(this, null);
            SelectedItems = new ContainerListViewSelectedItemCollection(this);

            view = new ListView();
            view.View = View.Details;
            view.FullRowSelect = true;
            view.HideSelection = false;
            view.MultiSelect = false;
            view.Dock = DockStyle.Fill;
            view.SelectedIndexChanged += View_SelectedIndexChanged;
            view.ItemChecked += View_ItemChecked;
            view.ColumnClick += View_ColumnClick;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.PreviewKeyDown += View_PreviewKeyDown;
            view.KeyPress += View_KeyPress;
            view.MouseDown += View_MouseDown;
            view.DoubleClick += View_DoubleClick;
            view.MouseDoubleClick += View_MouseDoubleClick;
            view.HandleCreated += View_HandleCreated;
            Controls.Add(view);
        }

        public event ContainerListViewEventHandler ColumnClick;

        /// <summary>
        /// Raised when the selected row changes, by the user or by code (Selected,
        /// SetItemSelected). A selection lost because its row was removed or filtered out is
        /// dropped without it.
        /// </summary>
        public event EventHandler SelectedItemsChanged;

        /// <summary>
        /// Raised, while Stronicowanie is on, when the user presses Down or PageDown on the last
        /// row, or Up or PageUp on the first row, so that the form can load the next or previous
        /// page.
        /// </summary>
        public event StronaEventHandler ZmianaStrony;

        public ContainerListViewColumnHeaderCollection Columns { get; }

        public ContainerListViewItemCollection Items { get; }

        public ContainerListViewSelectedItemCollection SelectedItems { get; }

        /// <summary>
        /// The items whose check box is checked, children included.
        /// </summary>
        public IEnumerable<ContainerListViewItem> CheckedItems
        {
            get { return AllItems(Items).Where(item => item.CheckBoxState == CheckState.Checked).ToList(); }
        }

        /// <summary>
        /// The first row shown (after the filter and the collapsed items), or null.
        /// </summary>
        public ContainerListViewItem FirstVisibleItem
        {
            get { return ShownItems(Items).FirstOrDefault(); }
        }

        /// <summary>
        /// The first row shown, or null.
        /// </summary>
        public ContainerListViewItem TopItem
        {
            get { return FirstVisibleItem; }
        }

        /// <summary>
        /// The box whose text filters the list: only rows with a shown cell containing the text
        /// (case-insensitive) are shown. Characters typed while the list has the focus go into
        /// the box.
        /// </summary>
        public FilterTextBox FilterTextBox
        {
            get { return filterTextBox; }
            set
            {
                if (filterTextBox == value)
                {
                    return;
                }
                if (filterTextBox != null)
                {
                    filterTextBox.TextChanged -= FilterTextBox_TextChanged;
                }
                filterTextBox = value;
                if (filterTextBox != null)
                {
                    filterTextBox.TextChanged += FilterTextBox_TextChanged;
                }
                FilterChanged();
            }
        }

        /// <summary>
        /// The back colour of every second row (Color.Empty: none).
        /// </summary>
        public Color BackColorAlternating
        {
            get { return backColorAlternating; }
            set
            {
                backColorAlternating = value;
                StructureChanged();
            }
        }

        public GridLines GridLines
        {
            get { return gridLines; }
            set
            {
                gridLines = value;
                view.GridLines = value != GridLines.None;
            }
        }

        /// <summary>
        /// The height of a row in pixels (0: the height of the font).
        /// </summary>
        public int DefaultItemHeight
        {
            get { return defaultItemHeight; }
            set
            {
                defaultItemHeight = value;
                // A ListView makes its rows as high as its small images; an image list of
                // 1-pixel-wide images sets the row height without showing anything.
                ImageList old = view.SmallImageList;
                if (value > 0)
                {
                    ImageList images = new ImageList();
                    images.ImageSize = new Size(1, Math.Min(value, 256));
                    view.SmallImageList = images;
                }
                else
                {
                    view.SmallImageList = null;
                }
                if (old != null)
                {
                    old.Dispose();
                }
            }
        }

        /// <summary>
        /// Whether every row has a check box (ContainerListViewItem.CheckBoxState).
        /// </summary>
        public bool CheckedListView
        {
            get { return checkedListView; }
            set
            {
                checkedListView = value;
                view.CheckBoxes = value;
                StructureChanged();
            }
        }

        public bool AllowColumnReorder
        {
            get { return view.AllowColumnReorder; }
            set { view.AllowColumnReorder = value; }
        }

        /// <summary>
        /// The context menu of the rows.
        /// </summary>
        public ContextMenuStrip ItemContextMenu
        {
            get { return view.ContextMenuStrip; }
            set { view.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Whether items with child items show the [+]/[-] marker that expands and collapses them.
        /// </summary>
        public bool ShowPlusMinus
        {
            get { return showPlusMinus; }
            set
            {
                showPlusMinus = value;
                StructureChanged();
            }
        }

        /// <summary>
        /// Whether the top-level items show the marker too.
        /// </summary>
        public bool ShowRootTreeLines
        {
            get { return showRootTreeLines; }
            set
            {
                showRootTreeLines = value;
                StructureChanged();
            }
        }

        public bool ShowTreeLines { get; set; }

        /// <summary>
        /// Paging: ZmianaStrony is raised at the first and the last row.
        /// </summary>
        public bool Stronicowanie { get; set; }

        public int RozmiarStrony { get; set; }

        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }

        public Color GridLineColor { get; set; }

        public bool InactiveColors { get; set; }

        public Color ItemTrackingColor { get; set; }

        public bool ColumnTracking { get; set; }

        public bool ToolTipNaCalejKolumnie { get; set; }

        public int VScrollBarValue { get; set; }

        public bool KonfigurujKolumny { get; set; }

        public bool ScrollPoziomyKlawisz { get; set; }

        internal ContainerListViewItem SelectedItem { get; private set; }

        private bool FilterActive
        {
            get
            {
                return (filterTextBox != null && filterTextBox.Text.Length > 0)
                    || (columnFilter >= 0 && !string.IsNullOrEmpty(columnFilterText));
            }
        }

        /// <summary>
        /// Stops redrawing the list until EndUpdate, which shows all the changes at once.
        /// </summary>
        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0)
            {
                updateCount--;
            }
            if (updateCount == 0 && viewStale)
            {
                Rebuild();
            }
        }

        /// <summary>
        /// Sorts the items by a column, in the way its SortDataType says, and keeps that as the
        /// current sort. recursive sorts the child items too.
        /// </summary>
        public void Sort(int column, SortOrder order, bool recursive)
        {
            ContainerListViewColumnHeader header = Columns[column];
            foreach (ContainerListViewColumnHeader other in Columns)
            {
                other.InternalSortOrder = SortOrder.None;
            }
            header.InternalSortOrder = order;
            sortColumn = column;
            sortOrder = order;
            if (order != SortOrder.None)
            {
                int sign = order == SortOrder.Descending ? -1 : 1;
                SortDataType type = header.SortDataType;
                Items.Sort((a, b) => sign * CompareTexts(a.CellText(column), b.CellText(column), type), recursive);
            }
            StructureChanged();
        }

        /// <summary>
        /// Sorts by a column ascending; with autoSortOrder, a column that is already sorted
        /// ascending is sorted descending instead.
        /// </summary>
        public void Sort(int column, bool autoSortOrder, bool recursive)
        {
            SortOrder order = SortOrder.Ascending;
            if (autoSortOrder && column == sortColumn && sortOrder == SortOrder.Ascending)
            {
                order = SortOrder.Descending;
            }
            Sort(column, order, recursive);
        }

        /// <summary>
        /// Sorts again by the current sort column and order; does nothing if there is none.
        /// </summary>
        public void Sort(bool recursive)
        {
            if (sortColumn >= 0 && sortColumn < Columns.Count)
            {
                Sort(sortColumn, sortOrder, recursive);
            }
        }

        /// <summary>
        /// Selects or deselects an item (null is ignored), scrolling it into view and giving the
        /// list the focus when asked.
        /// </summary>
        public void SetItemSelected(ContainerListViewItem item, bool selected, bool ensureVisible, bool focus)
        {
            if (item == null || item.ListView != this)
            {
                return;
            }
            if (selected && ensureVisible)
            {
                ExpandParents(item);
            }
            SelectItem(item, selected, ensureVisible);
            if (focus && view.CanFocus)
            {
                view.Focus();
            }
        }

        /// <summary>
        /// Removes both filters: empties the filter box and drops the column filter of SetFilter.
        /// refresh shows all rows at once; otherwise they show at the next change of the list.
        /// </summary>
        public void ResetFilter(bool refresh)
        {
            columnFilter = -1;
            columnFilterText = null;
            if (filterTextBox != null)
            {
                filterTextBox.TextChanged -= FilterTextBox_TextChanged;
                filterTextBox.Text = string.Empty;
                filterTextBox.TextChanged += FilterTextBox_TextChanged;
            }
            if (refresh)
            {
                FilterChanged();
            }
            else
            {
                viewStale = true;
            }
        }

        /// <summary>
        /// Shows only the rows whose cell in the column contains the text (all rows when it is
        /// empty); this adds to the filter of the filter box.
        /// </summary>
        public void SetFilter(int column, string text, bool ignoreCase)
        {
            columnFilter = column;
            columnFilterText = text;
            columnFilterIgnoreCase = ignoreCase;
            FilterChanged();
        }

        /// <summary>
        /// Handles the keys of the list: paging (ZmianaStrony) and, in a tree, Right and Left to
        /// expand and collapse the selected item; then raises KeyDown.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            ContainerListViewItem current = keyItemSet ? keyItem : SelectedItem;
            keyItemSet = false;
            if (Stronicowanie && current != null && shownItems.Count > 0)
            {
                bool down = e.KeyCode == Keys.Down || e.KeyCode == Keys.Next;
                bool up = e.KeyCode == Keys.Up || e.KeyCode == Keys.Prior;
                if ((down && current == shownItems[shownItems.Count - 1]) || (up && current == shownItems[0]))
                {
                    OnZmianaStrony(new StronaEventArgs(e.KeyCode));
                }
            }
            if (treeShown && current != null && current.Items.Count > 0
                && ((e.KeyCode == Keys.Right && !current.Expanded) || (e.KeyCode == Keys.Left && current.Expanded)))
            {
                Toggle(current);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected virtual void OnZmianaStrony(StronaEventArgs e)
        {
            ZmianaStrony?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (filterTextBox != null)
                {
                    filterTextBox.TextChanged -= FilterTextBox_TextChanged;
                }
                if (view.SmallImageList != null)
                {
                    view.SmallImageList.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        internal void SelectItem(ContainerListViewItem item, bool selected, bool ensureVisible)
        {
            if (selected == (SelectedItem == item))
            {
                if (selected && ensureVisible)
                {
                    ShowSelection(true);
                }
                return;
            }
            SelectedItem = selected ? item : null;
            ShowSelection(ensureVisible);
            SelectedItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void ColumnsChanged()
        {
            columnsStale = true;
            StructureChanged();
        }

        internal void StructureChanged()
        {
            if (SelectedItem != null && SelectedItem.ListView != this)
            {
                // The selected item was removed.
                SelectedItem = null;
            }
            if (updateCount > 0 || !view.IsHandleCreated)
            {
                viewStale = true;
            }
            else
            {
                Rebuild();
            }
        }

        /// <summary>
        /// An item was added at the end of a collection: a plain new row at the end of the list
        /// is appended without rebuilding the others; otherwise the rows are rebuilt (once, when
        /// the changes made together are done).
        /// </summary>
        internal void ItemAdded(ContainerListViewItem item)
        {
            if (updateCount > 0 || !view.IsHandleCreated)
            {
                viewStale = true;
                return;
            }
            if (viewStale || columnsStale || item.Parent != null || item.Items.Count > 0 || FilterActive)
            {
                viewStale = true;
                SuspendViewLayout();
                return;
            }
            ListViewItem row = CreateRow(item, shownItems.Count);
            shownItems.Add(item);
            rows[item] = row;
            SuspendViewLayout();
            rebuilding = true;
            try
            {
                view.Items.Add(row);
            }
            finally
            {
                rebuilding = false;
            }
        }

        /// <summary>
        /// The text, colour or check of an item changed: its row is redrawn. Under a filter the
        /// change can show or hide rows, so the rows are rebuilt (once, when the changes made
        /// together are done).
        /// </summary>
        internal void ItemChanged(ContainerListViewItem item)
        {
            if (updateCount > 0 || !view.IsHandleCreated)
            {
                viewStale = true;
                return;
            }
            if (viewStale || FilterActive)
            {
                viewStale = true;
                SuspendViewLayout();
                return;
            }
            ListViewItem row;
            if (rows.TryGetValue(item, out row))
            {
                SuspendViewLayout();
                rebuilding = true;
                try
                {
                    FillRow(row, item);
                }
                finally
                {
                    rebuilding = false;
                }
            }
        }

        private void Rebuild()
        {
            viewStale = false;
            rebuilding = true;
            try
            {
                if (!layoutSuspended)
                {
                    view.BeginUpdate();
                }
                if (columnsStale)
                {
                    columnsStale = false;
                    view.Items.Clear();
                    view.Columns.Clear();
                    shownColumns.Clear();
                    foreach (ContainerListViewColumnHeader header in Columns.Where(c => c.Visible))
                    {
                        ColumnHeader column = new ColumnHeader();
                        column.Text = header.Text;
                        column.Width = header.Width;
                        column.TextAlign = ToHorizontalAlignment(header.ContentAlign);
                        view.Columns.Add(column);
                        shownColumns.Add(header);
                    }
                }

                shownItems.Clear();
                rows.Clear();
                treeShown = Items.Any(item => item.Items.Count > 0);
                shownItems.AddRange(ShownItems(Items));
                ListViewItem[] newRows = new ListViewItem[shownItems.Count];
                for (int i = 0; i < newRows.Length; i++)
                {
                    newRows[i] = CreateRow(shownItems[i], i);
                    rows[shownItems[i]] = newRows[i];
                }
                view.Items.Clear();
                view.Items.AddRange(newRows);
                if (SelectedItem != null && !rows.ContainsKey(SelectedItem))
                {
                    SelectedItem = null;
                }
                if (SelectedItem != null)
                {
                    ListViewItem row = rows[SelectedItem];
                    row.Selected = true;
                    view.FocusedItem = row;
                }
                if (layoutSuspended)
                {
                    ensureVisiblePending = SelectedItem != null;
                }
                else
                {
                    view.EndUpdate();
                    if (SelectedItem != null)
                    {
                        EnsureRowVisible(rows[SelectedItem]);
                    }
                }
            }
            finally
            {
                rebuilding = false;
            }
        }

        /// <summary>
        /// The ListView lays out all its rows again after each row added or changed; changes made
        /// one by one outside BeginUpdate are therefore put in the ListView at once but laid out
        /// together, when the message loop runs next.
        /// </summary>
        private void SuspendViewLayout()
        {
            if (layoutSuspended)
            {
                return;
            }
            layoutSuspended = true;
            view.BeginUpdate();
            view.BeginInvoke(new Action(ResumeViewLayout));
        }

        private void ResumeViewLayout()
        {
            layoutSuspended = false;
            if (viewStale && updateCount == 0)
            {
                Rebuild();
                return;
            }
            view.EndUpdate();
            ListViewItem row;
            if (ensureVisiblePending && SelectedItem != null && rows.TryGetValue(SelectedItem, out row))
            {
                EnsureRowVisible(row);
            }
            ensureVisiblePending = false;
        }

        private void View_HandleCreated(object sender, EventArgs e)
        {
            view.BeginInvoke(new Action(() =>
            {
                if (viewStale && updateCount == 0)
                {
                    Rebuild();
                }
            }));
        }

        private void EnsureRowVisible(ListViewItem row)
        {
            try
            {
                row.EnsureVisible();
            }
            catch (ArgumentOutOfRangeException)
            {
                // Mono's ListView fails to scroll while it is smaller than a row; nothing to
                // scroll then.
            }
        }

        private ListViewItem CreateRow(ContainerListViewItem item, int index)
        {
            ListViewItem row = new ListViewItem(Enumerable.Repeat(string.Empty, Math.Max(shownColumns.Count, 1)).ToArray());
            row.Tag = item;
            if (!backColorAlternating.IsEmpty && index % 2 == 1)
            {
                row.BackColor = backColorAlternating;
            }
            FillRow(row, item);
            return row;
        }

        private void FillRow(ListViewItem row, ContainerListViewItem item)
        {
            for (int i = 0; i < shownColumns.Count; i++)
            {
                string text = item.CellText(shownColumns[i].Index);
                row.SubItems[i].Text = i == 0 && treeShown ? TreePrefix(item) + text : text;
            }
            row.ForeColor = item.ForeColor.IsEmpty ? view.ForeColor : item.ForeColor;
            if (checkedListView)
            {
                row.Checked = item.CheckBoxState == CheckState.Checked;
            }
        }

        /// <summary>
        /// The indent of an item's level, then its [+]/[-] marker if it has child items.
        /// </summary>
        private string TreePrefix(ContainerListViewItem item)
        {
            int depth = item.Depth;
            string prefix = string.Concat(Enumerable.Repeat(Indent, depth));
            if (HasMarker(item))
            {
                return prefix + (item.Expanded || FilterActive ? MarkerExpanded : MarkerCollapsed);
            }
            return prefix + Indent;
        }

        private bool HasMarker(ContainerListViewItem item)
        {
            return item.Items.Count > 0 && showPlusMinus && (item.Parent != null || showRootTreeLines);
        }

        /// <summary>
        /// The rows to show, in order: the items that pass the filter (or have a child item that
        /// does), each followed by its children when it is expanded or a filter is on.
        /// </summary>
        private IEnumerable<ContainerListViewItem> ShownItems(ContainerListViewItemCollection items)
        {
            bool filter = FilterActive;
            foreach (ContainerListViewItem item in items)
            {
                if (filter && !MatchesWithChildren(item))
                {
                    continue;
                }
                yield return item;
                if (item.Items.Count > 0 && (item.Expanded || filter))
                {
                    foreach (ContainerListViewItem child in ShownItems(item.Items))
                    {
                        yield return child;
                    }
                }
            }
        }

        private static IEnumerable<ContainerListViewItem> AllItems(ContainerListViewItemCollection items)
        {
            foreach (ContainerListViewItem item in items)
            {
                yield return item;
                foreach (ContainerListViewItem child in AllItems(item.Items))
                {
                    yield return child;
                }
            }
        }

        private bool MatchesWithChildren(ContainerListViewItem item)
        {
            return Matches(item) || item.Items.Any(MatchesWithChildren);
        }

        private bool Matches(ContainerListViewItem item)
        {
            CompareInfo compare = CultureInfo.CurrentCulture.CompareInfo;
            if (columnFilter >= 0 && !string.IsNullOrEmpty(columnFilterText))
            {
                CompareOptions options = columnFilterIgnoreCase ? CompareOptions.IgnoreCase : CompareOptions.None;
                if (compare.IndexOf(item.CellText(columnFilter), columnFilterText, options) < 0)
                {
                    return false;
                }
            }
            if (filterTextBox != null && filterTextBox.Text.Length > 0)
            {
                string text = filterTextBox.Text;
                return Columns.Where(c => c.Visible)
                    .Any(c => compare.IndexOf(item.CellText(c.Index), text, CompareOptions.IgnoreCase) >= 0);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the rows for a changed filter. If the filter hid the selected row, the first
        /// row shown is selected instead.
        /// </summary>
        private void FilterChanged()
        {
            if (updateCount > 0)
            {
                viewStale = true;
                return;
            }
            ContainerListViewItem selected = SelectedItem;
            Rebuild();
            if (selected != null && SelectedItem == null && shownItems.Count > 0)
            {
                SelectItem(shownItems[0], true, true);
            }
        }

        private void Toggle(ContainerListViewItem item)
        {
            item.Expanded = !item.Expanded;
            if (!item.Expanded && SelectedItem != null && SelectedItem.IsDescendantOf(item))
            {
                SelectItem(item, true, false);
            }
            StructureChanged();
        }

        private void ExpandParents(ContainerListViewItem item)
        {
            bool changed = false;
            for (ContainerListViewItem parent = item.Parent; parent != null; parent = parent.Parent)
            {
                if (!parent.Expanded)
                {
                    parent.Expanded = true;
                    changed = true;
                }
            }
            if (changed)
            {
                StructureChanged();
            }
        }

        /// <summary>
        /// Puts the selected item into the ListView (after a change made in code).
        /// </summary>
        private void ShowSelection(bool ensureVisible)
        {
            if (updateCount > 0 || viewStale)
            {
                return;
            }
            rebuilding = true;
            try
            {
                ListViewItem row;
                if (SelectedItem != null && rows.TryGetValue(SelectedItem, out row))
                {
                    row.Selected = true;
                    view.FocusedItem = row;
                    if (ensureVisible && layoutSuspended)
                    {
                        ensureVisiblePending = true;
                    }
                    else if (ensureVisible)
                    {
                        EnsureRowVisible(row);
                    }
                }
                else
                {
                    foreach (ListViewItem selected in view.SelectedItems.Cast<ListViewItem>().ToList())
                    {
                        selected.Selected = false;
                    }
                }
            }
            finally
            {
                rebuilding = false;
            }
        }

        private void View_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rebuilding)
            {
                return;
            }
            if (view.SelectedItems.Count > 0)
            {
                ContainerListViewItem item = (ContainerListViewItem)view.SelectedItems[0].Tag;
                if (item != SelectedItem)
                {
                    SelectedItem = item;
                    SelectedItemsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (SelectedItem != null && IsHandleCreated && !restorePending)
            {
                // A click on another row may first clear the selection; only if it stays empty
                // (a click beside the rows) is the selected row put back, so that one row stays
                // selected.
                restorePending = true;
                BeginInvoke(new Action(RestoreSelection));
            }
        }

        private void RestoreSelection()
        {
            restorePending = false;
            if (view.SelectedItems.Count == 0)
            {
                ShowSelection(false);
            }
        }

        private void View_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!rebuilding && e.Item.Tag is ContainerListViewItem)
            {
                ((ContainerListViewItem)e.Item.Tag).SetCheckBoxStateFromView(e.Item.Checked ? CheckState.Checked : CheckState.Unchecked);
            }
        }

        private void View_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column >= 0 && e.Column < shownColumns.Count)
            {
                ColumnClick?.Invoke(this, new ContainerListViewEventArgs(shownColumns[e.Column]));
            }
        }

        private void View_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (!rebuilding && e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count)
            {
                shownColumns[e.ColumnIndex].SetWidthFromView(view.Columns[e.ColumnIndex].Width);
            }
        }

        /// <summary>
        /// Keeps the row a key is pressed on: Mono's ListView moves the selection before KeyDown.
        /// </summary>
        private void View_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            keyItem = SelectedItem;
            keyItemSet = true;
        }

        /// <summary>
        /// Raises KeyDown for a key pressed in the list before the windows around it preview the
        /// key (a form with KeyPreview, such as the module window, sees it next); a key that a
        /// KeyDown handler marks handled goes no further.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            if (m.Msg == WmKeyDown || m.Msg == WmSysKeyDown)
            {
                KeyEventArgs e = new KeyEventArgs((Keys)(int)(long)m.WParam | ModifierKeys);
                OnKeyDown(e);
                if (e.Handled)
                {
                    return true;
                }
            }
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Characters typed in the list go into the filter box; Backspace takes the last one off.
        /// </summary>
        private void View_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (filterTextBox == null)
            {
                return;
            }
            if (e.KeyChar == '\b')
            {
                if (filterTextBox.Text.Length > 0)
                {
                    filterTextBox.Text = filterTextBox.Text.Substring(0, filterTextBox.Text.Length - 1);
                }
                e.Handled = true;
            }
            else if (!char.IsControl(e.KeyChar))
            {
                filterTextBox.Text += e.KeyChar;
                filterTextBox.SelectionStart = filterTextBox.Text.Length;
                e.Handled = true;
            }
        }

        /// <summary>
        /// A click on the [+]/[-] marker of a row expands or collapses it (after the ListView has
        /// handled the click).
        /// </summary>
        private void View_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks > 1)
            {
                return;
            }
            markerClicked = false;
            if (e.Button != MouseButtons.Left || !treeShown)
            {
                return;
            }
            ListViewItem row = view.GetItemAt(e.X, e.Y);
            ContainerListViewItem item = row == null ? null : row.Tag as ContainerListViewItem;
            if (item == null || !HasMarker(item))
            {
                return;
            }
            string prefix = TreePrefix(item);
            int markerEnd = row.Bounds.Left + TextRenderer.MeasureText(prefix, view.Font).Width + 6;
            if (e.X <= markerEnd)
            {
                markerClicked = true;
                BeginInvoke(new Action(() => Toggle(item)));
            }
        }

        private void View_DoubleClick(object sender, EventArgs e)
        {
            if (!markerClicked)
            {
                OnDoubleClick(e);
            }
        }

        private void View_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!markerClicked)
            {
                Point point = PointToClient(view.PointToScreen(e.Location));
                OnMouseDoubleClick(new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta));
            }
        }

        private void FilterTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterChanged();
        }

        private static HorizontalAlignment ToHorizontalAlignment(ContentAlignment align)
        {
            switch (align)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    return HorizontalAlignment.Center;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// Compares two cell texts as the column type says. Numbers and dates are read in the
        /// current culture (then the invariant one); a text that does not read as one comes
        /// before those that do, and two such texts compare as text.
        /// </summary>
        private static int CompareTexts(string a, string b, SortDataType type)
        {
            switch (type)
            {
                case SortDataType.Int:
                case SortDataType.Integer:
                case SortDataType.Double:
                case SortDataType.Decimal:
                    decimal x, y;
                    bool isNumberA = TryParseNumber(a, out x);
                    bool isNumberB = TryParseNumber(b, out y);
                    if (isNumberA && isNumberB)
                    {
                        return x.CompareTo(y);
                    }
                    if (isNumberA != isNumberB)
                    {
                        return isNumberA ? 1 : -1;
                    }
                    break;
                case SortDataType.Date:
                    DateTime d1, d2;
                    bool isDateA = TryParseDate(a, out d1);
                    bool isDateB = TryParseDate(b, out d2);
                    if (isDateA && isDateB)
                    {
                        return d1.CompareTo(d2);
                    }
                    if (isDateA != isDateB)
                    {
                        return isDateA ? 1 : -1;
                    }
                    break;
                case SortDataType.StringCi:
                    return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                case SortDataType.AlphanumericDigitsFirst:
                    return CompareAlphanumeric(a, b);
            }
            return string.Compare(a, b, StringComparison.CurrentCulture);
        }

        private static bool TryParseNumber(string text, out decimal value)
        {
            string plain = new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());
            return decimal.TryParse(plain, NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.CurrentCulture, out value)
                || decimal.TryParse(plain, NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out value);
        }

        private static bool TryParseDate(string text, out DateTime value)
        {
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        /// <summary>
        /// Compares texts piece by piece: runs of digits by their value and before any other
        /// character, the rest as case-insensitive text.
        /// </summary>
        private static int CompareAlphanumeric(string a, string b)
        {
            int i = 0;
            int j = 0;
            while (i < a.Length && j < b.Length)
            {
                bool digitA = char.IsDigit(a[i]);
                bool digitB = char.IsDigit(b[j]);
                if (digitA != digitB)
                {
                    return digitA ? -1 : 1;
                }
                int endA = i;
                int endB = j;
                while (endA < a.Length && char.IsDigit(a[endA]) == digitA)
                {
                    endA++;
                }
                while (endB < b.Length && char.IsDigit(b[endB]) == digitB)
                {
                    endB++;
                }
                string partA = a.Substring(i, endA - i);
                string partB = b.Substring(j, endB - j);
                int result;
                if (digitA)
                {
                    string numberA = partA.TrimStart('0');
                    string numberB = partB.TrimStart('0');
                    result = numberA.Length != numberB.Length
                        ? numberA.Length.CompareTo(numberB.Length)
                        : string.CompareOrdinal(numberA, numberB);
                }
                else
                {
                    result = string.Compare(partA, partB, StringComparison.CurrentCultureIgnoreCase);
                }
                if (result != 0)
                {
                    return result;
                }
                i = endA;
                j = endB;
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }
}
