using System.Windows.Forms;

namespace GMIS_Client.Classes
{
    public class DataGridViewGMIS : DataGridView
    {
        private DataGridViewEnterKeyTo m_EnterKeyTo;

        public DataGridViewGMIS()
        {
            m_EnterKeyTo = DataGridViewEnterKeyTo.NextColumn;
        }

        public DataGridViewEnterKeyTo EnterKeyTo
        {
            get { return m_EnterKeyTo; }
            set { m_EnterKeyTo = value; }
        }

        public event KeyEventHandler CellKeyDown;

        public event KeyEventHandler CellKeyUp;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // CellKeyDown fires for every command key before any handling, so listeners see the
            // key even when Enter is consumed below.
            if (CellKeyDown!=null) CellKeyDown(this, new KeyEventArgs(keyData));
            bool re;
            // Without a current cell there is nothing to move from, so the base grid handles it.
            if (msg.WParam.ToInt32() == (int)Keys.Enter && CurrentCell != null)
            {
                int rowIndex = CurrentCell.RowIndex;
                int colIndex = CurrentCell.ColumnIndex;
                if (EnterKeyTo == DataGridViewEnterKeyTo.NextRow)
                {
                    // On the last row Enter does nothing but is still swallowed.
                    if (rowIndex < RowCount - 1) CurrentCell = this[colIndex, rowIndex + 1];
                }
                else if (EnterKeyTo == DataGridViewEnterKeyTo.NextColumn)
                {
                    // Hidden columns are skipped, wrapping to the first visible column; on the last
                    // cell of the last row focus stays put.
                    int nextCol = FirstVisibleColumn(colIndex + 1);
                    if (nextCol < ColumnCount) CurrentCell = this[nextCol, rowIndex];
                    else if (rowIndex < RowCount - 1 && (nextCol = FirstVisibleColumn(0)) < ColumnCount)
                        CurrentCell = this[nextCol, rowIndex + 1];
                }
                // Returning true stops the base grid from also moving down a row.
                re = true;
            }
            else
                re = base.ProcessCmdKey(ref msg, keyData);
            // CellKeyUp fires after handling on both paths, not on an actual key release.
            if (CellKeyUp != null) CellKeyUp(this, new KeyEventArgs(keyData));
            return re;
        }

        /// <summary>The index of the first visible column from iFrom on, or ColumnCount if there is none.</summary>
        private int FirstVisibleColumn(int iFrom)
        {
            while (iFrom < ColumnCount && !Columns[iFrom].Visible) iFrom++;
            return iFrom;
        }
    }
}
