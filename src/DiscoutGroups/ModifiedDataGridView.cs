using System.Windows.Forms;

namespace SelroTro.Slowniki.DiscoutGroups;
internal class ModifiedDataGridView : DataGridView
{
    /// <summary>
    /// After Enter the selection jumps to the first cell of the current row.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            int rLast = this.CurrentRow?.Index ?? -1;
            if (rLast >= 0)
            {
                this.CurrentCell = this.Rows[rLast].Cells[0];
            }
        }
        base.OnKeyUp(e);
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        var keyCode = keyData;
        // Enter re-selects the current cell and is consumed, so the grid does not move down a row.
        if (keyCode == Keys.Return && this.CurrentCell != null)
        {
            int columnIndex = this.CurrentCell.ColumnIndex;
            int rowIndex = this.CurrentCell.RowIndex;
            this.CurrentCell = this[columnIndex, rowIndex];
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}
