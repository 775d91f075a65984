namespace Infragistics.Documents.RichText
{
    using System.Windows;
    using System.ComponentModel.Design;
    using System.Windows.Threading;

    /// <summary>
    /// Holds the change status of a child of a table cell.
    /// </summary>
    internal class TableCellSettingsChangeStatusInfo
    {
        // The index of the child in either the flow elements
        internal int _childIndex;
        /// <summary>
        /// These are plain data holders, filled and read by the code that tracks changes to cell
        /// settings.
        /// </summary>
        internal BlockLayoutNode _child;
        internal object _childStatusInfo;
    }

    /// <summary>
    /// Holds the change status of a cell in a table.
    /// </summary>
    internal class TableSettingsChangeStatusInfo
    {
        // The index of the row and cell
        internal int _rowIndex;
        internal int _cellindex;
        /// <summary>
        /// Holds the index of the row and cell together with the layout node and its status object.
        /// </summary>
        internal TableCellLayoutNode _cell;
        internal object _cellStatusInfo;
    }
}
