// Small document-level types the rich-text classes of this folder use: colours, hit-test results,
// node attributes, plain-text options, offset changes. Written from their callers here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
    /// <summary>A colour: an explicit colour, optionally tied to a theme colour, or automatic.</summary>
    public class ColorInfo : IEquatable<ColorInfo>
    {
        /// <summary>
        /// The single automatic instance returned by Automatic. It is built by the private
        /// constructor, so it has no colour, theme colour or tint, and only _isAutomatic is set.
        /// </summary>
        private static readonly ColorInfo g_automatic = new ColorInfo();

        private readonly Color? _color;
        private readonly ThemeColorType? _themeColorType;
        /// <summary>
        /// A signed fraction used by GetResolvedColor. A positive value tints toward white, a
        /// negative one shades toward black, and null or 0 leaves the colour as it is.
        /// </summary>
        private readonly double? _tintShade;
        /// <summary>
        /// This is true only for the instance made by the private constructor, because every public
        /// constructor leaves it false. So Equals never matches Automatic with an explicit colour.
        /// </summary>
        private readonly bool _isAutomatic;

        private ColorInfo()
        {
            _isAutomatic = true;
        }

        public ColorInfo(Color color)
            : this(color, null, null, false)
        {
        }

        /// <summary>A colour lightened (tintShade above 0, toward white) or darkened (below 0) by that fraction.</summary>
        public ColorInfo(Color color, double tintShade)
            : this(color, null, tintShade, false)
        {
        }

        /// <summary>
        /// Any of the three values may be null. A null colour resolves like an automatic one in
        /// GetResolvedColor.
        /// </summary>
        public ColorInfo(Color? color, ThemeColorType? themeColorType, double? tintShade, bool unused)
        {
            _color = color;
            _themeColorType = themeColorType;
            _tintShade = tintShade;
        }

        public static ColorInfo Automatic
        {
            get { return g_automatic; }
        }

        public Color? Color
        {
            get { return _color; }
        }

        public ThemeColorType? ThemeColorType
        {
            get { return _themeColorType; }
        }

        public bool IsAutomatic
        {
            get { return _isAutomatic; }
        }

        /// <summary>A colour darkened to shade/255 of itself, as Word writes shades.</summary>
        internal static ColorInfo FromWordShade(Color color, ThemeColorType themeColorType, int shade, bool unused)
        {
            // Worked example: shade 191 gives -(1 - 0.749) = -0.251, so each channel later
            // resolves to c * 0.749. Shade 255 gives 0, which leaves the colour unchanged, and
            // shade 0 gives -1, which is black.
            return new ColorInfo(color, themeColorType, -(1 - shade / 255d), unused);
        }

        /// <summary>A colour lightened toward white, as Word writes tints.</summary>
        internal static ColorInfo FromWordTint(Color color, ThemeColorType themeColorType, int tint, bool unused)
        {
            // Worked example: tint 191 gives 1 - 0.749 = 0.251, so a channel of 100 later resolves
            // to 100 + 155 * 0.251 ≈ 139. Tint 255 gives 0, which means no change, and tint 0
            // gives 1, which is white.
            return new ColorInfo(color, themeColorType, 1 - tint / 255d, unused);
        }

        internal Color GetResolvedColor(RichTextDocument document, AutomaticColorUsageType usage)
        {
            // Resolves through the document's root node using the overload below.
            return this.GetResolvedColor(document.RootNode, usage);
        }

        internal Color GetResolvedColor(DocumentRootNode root, AutomaticColorUsageType usage)
        {
            // Automatic and colourless values fall back by usage: white for a background and black
            // for every other usage.
            if (_isAutomatic || _color == null)
                return usage == AutomaticColorUsageType.Background ? Colors.White : Colors.Black;

            if (_tintShade == null || _tintShade == 0)
                return _color.Value;

            // A tint moves each channel toward 255 by the fraction, a shade toward 0.
            double f = _tintShade.Value;
            // With f = -0.5 a channel of 200 becomes 200 * 0.5 = 100. With f = 0.5 it becomes 200
            // + 55 * 0.5 = 227.5, which Math.Round takes to the even 228.
            Func<byte, byte> apply = c => (byte)Math.Round(f > 0 ? c + (255 - c) * f : c * (1 + f));
            Color color = _color.Value;
            // Alpha is kept as it is; only R, G and B are tinted or shaded. The stored colour is
            // used, not the theme colour.
            return System.Windows.Media.Color.FromArgb(color.A, apply(color.R), apply(color.G), apply(color.B));
        }

        /// <summary>
        /// Lets a plain Color be passed wherever a ColorInfo is expected, with no theme colour and
        /// no tint.
        /// </summary>
        public static implicit operator ColorInfo(Color color)
        {
            return new ColorInfo(color);
        }

        public bool Equals(ColorInfo other)
        {
            // All five parts must match. Two nulls compare equal in the nullable comparisons, so
            // any two automatic instances are equal.
            return other != null && other._isAutomatic == _isAutomatic && other._color == _color
                && other._themeColorType == _themeColorType && other._tintShade == _tintShade;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as ColorInfo);
        }

        public override int GetHashCode()
        {
            // Only the colour and the automatic flag feed the hash. Values that differ only in
            // theme colour or tint share a hash, and Equals still tells them apart.
            return (_color.HasValue ? _color.Value.GetHashCode() : 0) ^ (_isAutomatic ? 1 : 0);
        }
    }

    internal static class ColorUtilities
    {
        /// <summary>The brightness (Y of YIQ) of a colour, 0 to 1.</summary>
        internal static double CalculateYiqYValue(Color color)
        {
            // The weights 299, 587 and 114 add up to 1000. So white gives 255 * 1000 / 255000 = 1,
            // black gives 0, and pure green (0, 255, 0) gives 0.587.
            return (color.R * 299 + color.G * 587 + color.B * 114) / 255000d;
        }

        /// <summary>The current system colour of that kind.</summary>
        internal static Color ColorFromSystemColorType(this SystemColorType systemColorType)
        {
            // Only Window maps to the window background; every other value maps to the window text
            // colour. The value is read from System.Drawing.SystemColors on each call, so it
            // follows the current system settings.
            System.Drawing.Color c = systemColorType == SystemColorType.Window
                ? System.Drawing.SystemColors.Window
                : System.Drawing.SystemColors.WindowText;
            // Copies the four channels from the System.Drawing colour into a WPF colour.
            return Color.FromArgb(c.A, c.R, c.G, c.B);
        }

        /// <summary>Whether a colour is in the light half of the brightness scale.</summary>
        internal static bool IsColorLight(Color color)
        {
            // The bound is inclusive. Mid-grey (128, 128, 128) gives 128000 / 255000 ≈ 0.502 and
            // counts as light, while (127, 127, 127) gives about 0.498 and counts as dark.
            return CalculateYiqYValue(color) >= 0.5;
        }
    }

    /// <summary>What a hit test found: the area, the block and the layout node.</summary>
    internal struct RichTextHitTestResult
    {
        /// <summary>
        /// The fields are readonly, so a result is fixed once made; copies of the struct share the
        /// same block and node references.
        /// </summary>
        internal readonly RichTextHitTestResultArea Area;
        internal readonly ILayoutBlock Block;
        internal readonly LayoutNodeBase LayoutNode;
        internal readonly LayoutNodeBase LeafLayoutNode;

        internal RichTextHitTestResult(RichTextHitTestResultArea area, ILayoutBlock block, LayoutNodeBase layoutNode, LayoutNodeBase leafLayoutNode)
        {
            Area = area;
            Block = block;
            LayoutNode = layoutNode;
            LeafLayoutNode = leafLayoutNode;
        }
    }

    /// <summary>A name/value pair attached to a node.</summary>
    public class NodeAttribute
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>How a document is written as plain text.</summary>
    public class PlainTextFormatOptions : INotifyPropertyChanged
    {
        /// <summary>
        /// By default, line breaks, paragraphs and table rows are written as Environment.NewLine,
        /// list items and table cells are separated by a tab, and images produce no text.
        /// </summary>
        private string _newLineText = Environment.NewLine;
        private string _paragraphSeparationText = Environment.NewLine;
        private string _listItemSeparationText = "\t";
        private string _tableCellSeparationText = "\t";
        private string _tableRowSeparationText = Environment.NewLine;
        private string _imagePlaceholderText = string.Empty;

        /// <summary>
        /// Default and ClipboardDefault are single shared instances with the same initial values.
        /// Their properties can be set, so a change made through either one is seen by every later
        /// reader of that instance.
        /// </summary>
        public static readonly PlainTextFormatOptions Default = new PlainTextFormatOptions();

        public static readonly PlainTextFormatOptions ClipboardDefault = new PlainTextFormatOptions();

        public event PropertyChangedEventHandler PropertyChanged;

        public string NewLineText { get { return _newLineText; } set { this.Set(ref _newLineText, value, "NewLineText"); } }

        public string ParagraphSeparationText { get { return _paragraphSeparationText; } set { this.Set(ref _paragraphSeparationText, value, "ParagraphSeparationText"); } }

        public string ListItemSeparationText { get { return _listItemSeparationText; } set { this.Set(ref _listItemSeparationText, value, "ListItemSeparationText"); } }

        public string TableCellSeparationText { get { return _tableCellSeparationText; } set { this.Set(ref _tableCellSeparationText, value, "TableCellSeparationText"); } }

        public string TableRowSeparationText { get { return _tableRowSeparationText; } set { this.Set(ref _tableRowSeparationText, value, "TableRowSeparationText"); } }

        public string ImagePlaceholderText { get { return _imagePlaceholderText; } set { this.Set(ref _imagePlaceholderText, value, "ImagePlaceholderText"); } }

        private void Set(ref string field, string value, string name)
        {
            // Strings are compared by value, so setting an equal string raises no PropertyChanged.
            // Null is accepted like any other value.
            if (field == value)
                return;

            field = value;
            // The handler is read once into a local, so the null check and the call see the same
            // delegate even if subscribers change in between.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>One change of document length at an offset; changes form a chain, oldest first.</summary>
    internal class DocumentOffsetChange
    {
        internal readonly DocumentSpan OldSpan;
        internal readonly DocumentSpan NewSpan;
        /// <summary>
        /// Link to the following change in the chain, set through InitializeNextChange. Null ends
        /// the chain.
        /// </summary>
        internal DocumentOffsetChange NextChange;

        /// <summary>
        /// Both spans start at the same offset and differ only in length. OldDocumentLength stays 0
        /// with this constructor.
        /// </summary>
        internal DocumentOffsetChange(int start, int oldLength, int newLength)
        {
            OldSpan = new DocumentSpan(start, oldLength);
            NewSpan = new DocumentSpan(start, newLength);
        }

        /// <summary>The span oldSpan of a document of oldDocumentLength offsets became newSpan.</summary>
        internal DocumentOffsetChange(int oldDocumentLength, DocumentSpan oldSpan, DocumentSpan newSpan)
        {
            OldDocumentLength = oldDocumentLength;
            OldSpan = oldSpan;
            NewSpan = newSpan;
        }

        internal readonly int OldDocumentLength;

        internal int OldLength { get { return OldSpan.Length; } }

        internal int NewLength { get { return NewSpan.Length; } }

        /// <summary>
        /// Positive when content grew. Replacing 3 offsets with 5 gives 2, and deleting 4 offsets
        /// gives -4.
        /// </summary>
        internal int LengthDelta { get { return NewSpan.Length - OldSpan.Length; } }

        internal static DocumentOffsetChange CreateHelper(RichTextDocument doc, int start, int oldLength, int newLength)
        {
            return new DocumentOffsetChange(start, oldLength, newLength);
        }

        internal void InitializeNextChange(DocumentOffsetChange next)
        {
            NextChange = next;
        }
    }

    internal struct InsertContentOptions
    {
        internal bool _breakParagraphBeforeContent;
        internal bool _breakParagraphAfterContent;
    }

    /// <summary>Crop amounts of an image on each side.</summary>
    public struct RectOffsets : IEquatable<RectOffsets>
    {
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }

        public bool Equals(RectOffsets other)
        {
            // The four doubles are compared exactly, so a side holding NaN never equals anything,
            // not even an identical value.
            return Left == other.Left && Top == other.Top && Right == other.Right && Bottom == other.Bottom;
        }
    }

    /// <summary>Marks a field that is compared and copied together with its owner.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class WeakOwnerFieldAttribute : Attribute
    {
        internal WeakOwnerFieldAttribute(bool value)
        {
        }
    }

    /// <summary>A key of a text measured in a font.</summary>
    internal struct FontTextKey : IEquatable<FontTextKey>
    {
        private readonly string _text;
        private readonly FontSpecification _font;

        internal FontTextKey(string text, FontSpecification font)
        {
            _text = text;
            _font = font;
        }

        public bool Equals(FontTextKey other)
        {
            // Text is compared ordinally by value. Fonts go through the static object.Equals,
            // which accepts null on either side and otherwise defers to FontSpecification's own
            // Equals.
            return _text == other._text && Equals(_font, other._font);
        }

        public override bool Equals(object obj)
        {
            return obj is FontTextKey && this.Equals((FontTextKey)obj);
        }

        public override int GetHashCode()
        {
            // A null text or font contributes 0. Because the two hashes are combined with XOR,
            // equal hashes cancel to 0; Equals still decides the actual matches.
            return (_text == null ? 0 : _text.GetHashCode()) ^ (_font == null ? 0 : _font.GetHashCode());
        }
    }
}
