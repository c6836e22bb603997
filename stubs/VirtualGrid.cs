// Stand-in for the outside grid control VirtualGrid (named in CFrmSkinTable.cs, which imports
// WFTPlotComp as its only outside namespace), which cannot be had here.
// A plain stand-in written from its caller: an editable DataGridView of numbers with the two members
// CFrmSkinTable calls.
using System.Globalization;
using System.Windows.Forms;

namespace WFTPlotComp
{
    /// <summary>
    /// An editable grid of numbers. A cell takes a number or nothing (read as 0).
    /// </summary>
    public class VirtualGrid : DataGridView
    {
        public VirtualGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            // Columns as wide as their names and values, so no header is cut.
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }   //  VirtualGrid()

        /// <summary>
        /// The cells' values, column-major: one array per column, each holding that column's
        /// rows. An empty cell reads as 0.
        /// </summary>
        public double[][] GetUserChanges()
        {
            EndEdit();
            double[][] dData = new double[ColumnCount][];
            for (int iCol = 0; iCol < ColumnCount; ++iCol)
            {
                dData[iCol] = new double[RowCount];
                for (int iRow = 0; iRow < RowCount; ++iRow)
                {
                    double dValue;
                    if (bTryParse(this[iCol, iRow].Value, out dValue))
                        dData[iCol][iRow] = dValue;
                }
            }
            return dData;
        }   //  GetUserChanges()

        /// <summary>
        /// Makes the cell at (iRow, iColumn) the current one and starts editing it. Indices beyond the
        /// grid are brought back into it, down to cell (0, 0); an empty grid is left as it is.
        /// </summary>
        public void SetDefaultCell00(int iRow, int iColumn)
        {
            if (RowCount == 0 || ColumnCount == 0)
                return;
            iRow = System.Math.Max(0, System.Math.Min(iRow, RowCount - 1));
            iColumn = System.Math.Max(0, System.Math.Min(iColumn, ColumnCount - 1));
            CurrentCell = this[iColumn, iRow];
            BeginEdit(true);
        }   //  SetDefaultCell00()

        /// <summary>
        /// Refuses a typed cell text that is not a number (an empty one is taken).
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            double dValue;
            string szText = System.Convert.ToString(e.FormattedValue);
            e.Cancel = szText.Trim().Length > 0 && !bTryParse(szText, out dValue);
            Rows[e.RowIndex].ErrorText = e.Cancel ? "Not a number" : "";
            base.OnCellValidating(e);
        }   //  OnCellValidating()

        /// <summary>
        /// Reads a cell value (a number or its text) as a double.
        /// </summary>
        private static bool bTryParse(object objValue, out double dValue)
        {
            if (objValue is double)
            {
                dValue = (double)objValue;
                return true;
            }
            return double.TryParse(System.Convert.ToString(objValue, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out dValue);
        }   //  bTryParse()
    }   //  VirtualGrid
}   //  namespace WFTPlotComp
