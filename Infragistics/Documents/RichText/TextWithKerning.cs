/*
 * Text carrying a horizontal adjustment that can be changed after creation. The derived type shows
 * one string while reporting another as its underlying text, and starts with no adjustment.
 */
namespace Infragistics.Documents.RichText
{
    internal class TextWithKerning : SpecialTextContentBase
    {
        string _text;
        Extent _adjustmentX;

        internal TextWithKerning(string text, Extent adjustmentX)
        {
            _text = text;
            _adjustmentX = adjustmentX;
        }
        internal override Extent AdjustmentX { get { return _adjustmentX; } }
        internal override string Text { get { return _text; } }
        internal override string UnderlyngText { get { return _text; } }
        internal void SetAdjustmentX(Extent adjustmentX) { _adjustmentX = adjustmentX; }
    }
    internal class ModifiedTextWithKerning : TextWithKerning
    {
        string _underlyingText;
        internal ModifiedTextWithKerning(string displaytext, string underlyingText) : base(displaytext, new Extent()) { _underlyingText = underlyingText; }
        internal override string UnderlyngText { get { return _underlyingText; } }
    }
}
