/*
 * Changes how Enter behaves in the grid. ProcessDialogKey consumes Enter, so the current cell is
 * reassigned to itself instead of moving to the next row. On key-up, Enter moves the current cell
 * to the first cell of the current row.
 */
using System.Windows.Forms;

namespace SelroTro.Slowniki.DiscoutGroups;
internal class ModifiedDataGridView : DataGridView
{
    protected override void OnKeyUp(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            // With no current row the index is -1 and the selection stays unchanged.
            int rowIndex = this.CurrentRow?.Index ?? -1;
            if (rowIndex >= 0)
            {
                this.CurrentCell = this.Rows[rowIndex].Cells[0];
            }
        }
        base.OnKeyUp(e);
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (keyData == Keys.Return && this.CurrentCell != null)
        {
            int columnIndex = this.CurrentCell.ColumnIndex;
            int rowIndex = this.CurrentCell.RowIndex;
            this.CurrentCell = this[columnIndex, rowIndex];
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}
