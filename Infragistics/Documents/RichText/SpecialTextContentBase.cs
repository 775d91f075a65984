/*
 * Text-like content that reports a horizontal adjustment, display text and underlying text.
 */
namespace Infragistics.Documents.RichText
{
    internal abstract class SpecialTextContentBase
    {
        internal abstract Extent AdjustmentX { get; }
        internal abstract string Text { get; }
        internal abstract string UnderlyngText { get; }
    }
}
