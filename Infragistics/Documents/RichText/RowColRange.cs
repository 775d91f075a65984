/*
 * Holds row and column bounds, and the constructor stores each value as given, without swapping it
 * the way NormalizedStartEnd does.
 */
namespace Infragistics.Documents.RichText
{
    internal struct RowColRange
    {
        internal int MinRow;
        internal int MaxRow;
        internal int MinCol;
        internal int MaxCol;

        internal RowColRange(int minRow, int maxRow, int minCol, int maxCol)
        {
            this.MinRow = minRow;
            this.MaxRow = maxRow;
            this.MinCol = minCol;
            this.MaxCol = maxCol;
        }
    }
}
