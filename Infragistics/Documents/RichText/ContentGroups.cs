// The content groups of a paragraph layout: runs of content items that share one font and
// character settings (text), list numbers, or other content (images). Written from the
// paragraph and line layout code in this folder.
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    /// <summary>One content item of a group: a text, a special text (tab, kerned text), a mark or an image.</summary>
    internal struct RichTextGroupContentItem
    {
        /// <summary>The content of a forced line break.</summary>
        internal static readonly string NewLineContentMarker = "\v";

        internal object _content;
        internal Extent _width;
        internal byte _trailingSpaces;
        internal bool _isInListNumberGroup;
        private readonly int _contentOffsetCount;

        internal RichTextGroupContentItem(object content, Extent width, byte trailingSpaces, int contentOffsetCount)
        {
            _content = content;
            _width = width;
            _trailingSpaces = trailingSpaces;
            _isInListNumberGroup = false;
            _contentOffsetCount = contentOffsetCount;
        }

        internal bool IsInListNumberGroup { get { return _isInListNumberGroup; } }

        /// <summary>The offsets of the content without its trailing spaces.</summary>
        internal int ContentOffsetCount { get { return _isInListNumberGroup ? 0 : _contentOffsetCount; } }

        /// <summary>The offsets of the content and its trailing spaces.</summary>
        internal int OverallOffsetCount { get { return this.ContentOffsetCount + (_isInListNumberGroup ? 0 : _trailingSpaces); } }

        internal Extent KerningAdjustment
        {
            get
            {
                var special = _content as SpecialTextContentBase;
                return special != null && !(special is TabContent) ? special.AdjustmentX : default(Extent);
            }
        }

        internal string Text
        {
            get
            {
                var special = _content as SpecialTextContentBase;
                return special != null ? special.Text : _content as string;
            }
        }

        internal string TextForNavigation
        {
            get { return this.UnderlyngText; }
        }

        internal object UnderlyngContent
        {
            get
            {
                var special = _content as SpecialTextContentBase;
                return special != null ? special.UnderlyngText : _content;
            }
        }

        internal string UnderlyngText
        {
            get
            {
                var special = _content as SpecialTextContentBase;
                return special != null ? special.UnderlyngText : _content as string;
            }
        }

        internal bool IsTab { get { return _content is TabContent; } }

        internal bool IsNewLine { get { return this.UnderlyngContent == (object)NewLineContentMarker; } }

        internal bool IsParagraphMark
        {
            get
            {
                string s = _content as string;
                return s == "¶" || s == "¤";
            }
        }

        internal bool IsNewLineOrParagraphMark { get { return this.IsNewLine || this.IsParagraphMark; } }

        /// <summary>The width of the item with its trailing spaces and kerning.</summary>
        internal static Extent CalculateOverallWidth(FontSpecification font, double spaceWidthFactor, RichTextGroupContentItem item)
        {
            double width = item._width.LogicalPixels + item.KerningAdjustment.LogicalPixels;
            if (item._trailingSpaces > 0 && font != null)
                width += item._trailingSpaces * font.WidthOfSpace.LogicalPixels * spaceWidthFactor;

            return new Extent(width, ExtentUnitType.LogicalPixels);
        }

        public override int GetHashCode()
        {
            return (_content == null ? 0 : _content.GetHashCode()) ^ _width.GetHashCode() ^ _trailingSpaces;
        }
    }

    /// <summary>Items of a paragraph that share one font and character settings.</summary>
    internal abstract class RichTextContentGroupBase
    {
        internal ElasticArray<RichTextGroupContentItem> _contentItems;
        internal CharacterSettings _characterSettings;
        internal FontSpecification _font;
        internal LeafLayoutNode _firstLeafNode;
        internal RichTextLine _firstLine;
        internal int _firstLineContentIndex;
        internal int _cachedIndexInGroupsList = -1;
        internal char? _sampleCharacter;

        internal CharacterSettings CharacterSettings
        {
            get { return _characterSettings; }
        }

        internal FontSpecification Font
        {
            get { return _font; }
        }

        /// <summary>The height the group's items take in a line.</summary>
        internal virtual Extent GetHeight(bool isDropCap, bool forAlignment)
        {
            if (_font == null)
                return default(Extent);

            if (isDropCap)
                return forAlignment ? _font.AlignmentDropCapHeight : _font.DropCapHeight;

            return forAlignment ? _font.AlignmentHeight : _font.Height;
        }

        /// <summary>A new empty group of the same kind with the same settings and font.</summary>
        internal virtual RichTextContentGroupBase CloneSettings()
        {
            var clone = (RichTextContentGroupBase)this.MemberwiseClone();
            clone._contentItems = new ElasticArray<RichTextGroupContentItem>();
            clone._firstLine = null;
            clone._firstLineContentIndex = 0;
            clone._cachedIndexInGroupsList = -1;
            return clone;
        }

        /// <summary>Whether the other group's items may join this group.</summary>
        internal virtual bool AreContentsMergeable(RichTextContentGroupBase other)
        {
            return other != null && other.GetType() == this.GetType()
                && ReferenceEquals(other._characterSettings, _characterSettings) && ReferenceEquals(other._font, _font);
        }
    }

    internal class TextContentGroup : RichTextContentGroupBase
    {
    }

    internal class ListNumberContentGroup : RichTextContentGroupBase
    {
        internal Extent _height;
        internal ParagraphIndentationSettings _indentation;
        internal NumberAlignment _numberAlignment;
        internal NumberSuffix _numberSuffix;

        internal override bool AreContentsMergeable(RichTextContentGroupBase other)
        {
            return false;
        }
    }

    /// <summary>A group of one piece of other content, such as an image, with its own height.</summary>
    internal class OtherContentGroup : RichTextContentGroupBase
    {
        internal Extent _height;

        internal override Extent GetHeight(bool isDropCap, bool forAlignment)
        {
            return _height;
        }

        internal override bool AreContentsMergeable(RichTextContentGroupBase other)
        {
            return false;
        }
    }

    /// <summary>A leaf node and where its content starts in the groups.</summary>
    internal struct LeafNodeGroupIndexInfo
    {
        internal readonly LeafLayoutNode _node;
        internal readonly RichTextContentGroupBase _firstGroup;
        internal readonly int _firstContentIndexInGroup;

        internal LeafNodeGroupIndexInfo(LeafLayoutNode node, int firstContentIndexInGroup)
        {
            _node = node;
            _firstGroup = node._firstGroup;
            _firstContentIndexInGroup = firstContentIndexInGroup;
        }

        internal LeafNodeGroupIndexInfo(LeafLayoutNode node, RichTextContentGroupBase firstGroup, int firstContentIndexInGroup)
        {
            _node = node;
            _firstGroup = firstGroup;
            _firstContentIndexInGroup = firstContentIndexInGroup;
        }
    }
}
