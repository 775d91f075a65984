/*
 * Carries a row index, a column index and a cell value in public fields that the constructor
 * fills.
 */
using System;

namespace PassiveView.Results
{
    public class CellChangedEventArgs : EventArgs
    {
        public int row;
        public int column;
        public object value;

        public CellChangedEventArgs(int row, int column, object value)
        {
            this.row = row;
            this.column = column;
            this.value = value;
        }
    }
}
