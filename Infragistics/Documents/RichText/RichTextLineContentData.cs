/*
 * One stored entry on a line: the group, the item's index in it and its offsets. Equality and
 * hashing use only the group reference and the index, so the same item at different offsets is
 * equal, which is what line comparisons such as EndsWith rely on.
 */
using System;
namespace Infragistics.Documents.RichText
{
    internal struct RichTextLineContentData : IEquatable<RichTextLineContentData>
    {
        internal RichTextContentGroupBase _group;
        internal int _contentItemIndexInGroup;
        internal Extent _offsetX;
        internal Extent _offsetY;

        public override int GetHashCode()
        {
            return _group.GetHashCode() ^ _contentItemIndexInGroup.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return obj is RichTextLineContentData && this == (RichTextLineContentData)obj;
        }
        public bool Equals(RichTextLineContentData other)
        {
            return this == other;
        }
        public static bool operator ==(RichTextLineContentData item1, RichTextLineContentData item2)
        {
            return item1._group == item2._group && item1._contentItemIndexInGroup == item2._contentItemIndexInGroup;
        }
        public static bool operator !=(RichTextLineContentData item1, RichTextLineContentData item2)
        {
            return !(item1 == item2);
        }
    }
}
