/*
 * Nested inside LayoutManagerBase, an enum naming caret positions relative to a line or selection.
 */
namespace Infragistics.Documents.RichText
{
    partial class LayoutManagerBase
    {
        internal enum CaretContext
        {
            NoSelection,
            StartOfLine,
            StartOfSelection,
            EndOfSelection,
            EndOfLine
        }
    }
}
