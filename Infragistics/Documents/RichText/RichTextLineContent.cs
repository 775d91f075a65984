/*
 * A value snapshot of one entry on a laid-out line, pairing the content group and group item with
 * its position and the owning line's last-line, justification and drop-cap state. Its properties
 * mostly forward to the item (text, widths, offset counts, kind flags) or the group (font,
 * heights, character settings), and combine them where a width depends on both. The line's indexer
 * creates one per access, so nothing written here is kept.
 */
using System;
namespace Infragistics.Documents.RichText
{
    internal struct RichTextLineContent
    {
        private RichTextContentGroupBase _group;
        private RichTextGroupContentItem _item;
        private Extent _offsetX;
        private Extent _offsetY;
        private double _spaceWidthfactor;
        private bool _isLastLine;
        private bool _isJustified;
        private bool _isInDropCap;

        internal RichTextLineContent(RichTextContentGroupBase group, RichTextGroupContentItem item, Extent offsetX, Extent offsetY, bool isLastLine, double spaceWidthfactor, bool isJustified, bool isinDropCap)
        {
            _group = group;
            _item = item;
            _offsetX = offsetX;
            _offsetY = offsetY;
            _isLastLine = isLastLine;
            _spaceWidthfactor = spaceWidthfactor;
            _isJustified = isJustified;
            _isInDropCap = isinDropCap;
        }

        public override string ToString()
        {
            if (_item._content is ImageLayoutNode)
                return string.Format("<image>, {0} trailing spaces, offsetX: {1} pixels", TrailingSpaces, _offsetX.LogicalPixels);
            else if (IsTab)
                return string.Format("Tab, Display Text {0}, offsetX: {1}"
                    , Text
                    , _offsetX);
            else
                return string.Format("Text: '{0}', {1} trailing spaces, offsetX: {2} pixels", Text, TrailingSpaces, _offsetX.LogicalPixels);
        }
        /// <summary>
        /// Differs from Height only in the second argument passed to the group's GetHeight.
        /// </summary>
        public Extent AlignmentHeight { get { return _group.GetHeight(_isInDropCap, true); } }
        public CharacterSettings CharacterSettings { get { return _group.CharacterSettings; } }
        public object Content
        {
            get
            {
                // The new-line marker object is replaced by the item's text, so callers never get
                // the marker itself.
                var underlyingContent = _item.UnderlyngContent;
                if (underlyingContent != RichTextGroupContentItem.NewLineContentMarker)
                    return underlyingContent;
                else
                    return Text;
            }
        }
        public RichTextLineContentType ContentType
        {
            get
            {
                // Order matters: null content is a spacer, then tabs, strings (paragraph mark or
                // text), images and new lines are tested, and anything else is reported as an
                // object.
                if (_item._content == null)
                    return RichTextLineContentType.Spacer;
                if (_item._content is TabContent)
                    return ((TabContent)_item._content).Leader != TabStopLeader.None ? RichTextLineContentType.TabWithLeader : RichTextLineContentType.Tab;
                if (_item._content is string)
                    return IsParagraphMark ? RichTextLineContentType.ParagraphMark : RichTextLineContentType.Text;
                if (_item._content is ImageLayoutNode)
                    return RichTextLineContentType.Image;
                if (IsNewLine)
                    return RichTextLineContentType.NewLine;
                return RichTextLineContentType.Object;
            }
        }
        public Extent ContentWidth { get { return _item._width; } }
        /// <summary>
        /// Ends at the item's own width; trailing spaces and kerning adjustment are not included.
        /// </summary>
        public Extent EndX { get { return _offsetX + _item._width; } }
        public Extent EndY { get { return _offsetY + _group.GetHeight(_isInDropCap, false); } }
        public FontSpecification Font { get { return _group.Font; } }
        public Extent Height { get { return _group.GetHeight(_isInDropCap, false); } }
        public bool IsInListNumberGroup { get { return _item._isInListNumberGroup; } }
        public bool IsJustified { get { return _isJustified; } }
        public bool IsNewLine { get { return _item.IsNewLine; } }
        public bool IsNewLineOrParagraphMark { get { return _item.IsNewLineOrParagraphMark; } }
        public bool IsParagraphMark { get { return _item.IsParagraphMark; } }
        public bool IsTab { get { return _item.IsTab; } }
        internal Extent KerningAdjustment { get { return _item.KerningAdjustment; } }
        public Extent OverallWidth
        {
            get
            {
                // Width plus kerning plus trailing spaces. With a factor other than 1, the spaces
                // are scaled: 2 spaces of 4 px at factor 1.5 on a 30 px item with no kerning give
                // 2*4*1.5 + 30 = 42 px. Without a font, trailing spaces add no width.
                if (_item._trailingSpaces == 0)
                    return _item._width + _item.KerningAdjustment;

                if (_spaceWidthfactor == 1)
                    return _item._width + TrailingSpaceWidth + _item.KerningAdjustment;

                FontSpecification font = _group.Font;
                if (font == null)
                    return _item._width + _item.KerningAdjustment;

                return new Extent(_item._trailingSpaces * font.WidthOfSpace.LogicalPixels * _spaceWidthfactor
                    + _item._width.LogicalPixels + _item.KerningAdjustment.LogicalPixels);
            }
        }
        public Extent RelativeOffsetX { get { return _offsetX; } }
        public Extent RelativeOffsetY { get { return _offsetY; } }
        public string Text { get { return _item.Text; } }
        internal string TextForNavigation { get { return _item.TextForNavigation; } }
        public byte TrailingSpaces { get { return _item._trailingSpaces; } }
        public Extent TrailingSpaceWidth
        {
            get
            {
                // Unscaled width of the trailing spaces; zero when there are none or the group has
                // no font.
                if (_item._trailingSpaces == 0)
                    return new Extent();
                FontSpecification font = _group.Font;
                if (font == null)
                    return new Extent();
                return new Extent(_item._trailingSpaces * font.WidthOfSpace.LogicalPixels);
            }
        }

        internal object UnderlyingContent { get { return _item.UnderlyngContent; } }
        internal string UnderlyingText { get { return _item.UnderlyngText; } }
        internal int ContentOffsetCount { get { return _item.ContentOffsetCount; } }
        internal RichTextContentGroupBase Group { get { return _group; } }
        internal int OverallOffsetCount { get { return _item.OverallOffsetCount; } }
        internal object RawContent
        {
            get
            {
                return _item._content;
            }
        }

        internal bool IsContentEqual(RichTextLineContent other)
        {
            // Strings compare by value, and any other content compares by reference.
            if (this.TrailingSpaces != other.TrailingSpaces)
                return false;
            var content = this.RawContent;
            if (content is string)
                return ((string)content).Equals(other.RawContent);
            return content == other.RawContent;
         }
    }
}
