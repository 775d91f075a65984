/*
 * Makes a copy of a line whose last entry shows only part of its text, for example when a run must
 * be cut at a given width. Create copies the source line's flags, heights, justification settings,
 * tree node and entries. The virtual GetGroupItem and GetOffsetCountofItem then return the
 * substring item for the last index, so the base line's indexer, offset counting and navigation
 * all see the shorter text.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Documents.RichText
{
    internal class SplitTextLine : RichTextLine
    {
        RichTextGroupContentItem _splitContent;
        private SplitTextLine() { }
        internal static RichTextLine Create(RichTextLine sourceLine, string subString, Extent widthOfSubstring, byte trailingSpaces)
        {
            // A line that is already split is returned as is and is never wrapped again.
            if (sourceLine.IsSplitTextLine)
                return sourceLine;
            int count = sourceLine.Count;

            SplitTextLine splitLine = new SplitTextLine();
            splitLine.CopySettings(sourceLine);
            splitLine._contentItems.AddRange(sourceLine._contentItems.Array);
            splitLine._splitContent = new RichTextGroupContentItem(subString, widthOfSubstring, trailingSpaces, 1);
            // Width shrinks by what the substring drops from the last item. Example: a 200 px line
            // whose last item is 60 px, with a 25 px substring, becomes 200 - (60 - 25) = 165 px.
            splitLine._width = sourceLine._width - (sourceLine[count - 1].ContentWidth - widthOfSubstring);

            return splitLine;
        }
        internal override bool IsSplitTextLine { get { return true; } }
        internal override RichTextGroupContentItem GetGroupItem(int index)
        {
            if (index == _contentItems.Count - 1)
                return _splitContent;
            return base.GetGroupItem(index);
        }
        internal override int GetOffsetCountofItem(int index)
        {
            if (index == _contentItems.Count - 1)
            {
                // The last entry's offsets are the substring's length, or 0 if the substituted
                // content is not a string.
                string s = _splitContent._content as string;
                if (s == null)
                    return 0;
                else
                    return s.Length;
            }
            return base.GetOffsetCountofItem(index);
        }
        private void CopySettings(RichTextLine sourceLine)
        {
            CopyFlags(sourceLine);
            _contentHeight = sourceLine._contentHeight;
            _firstContentIndexToJustify = sourceLine._firstContentIndexToJustify;
            _justifiedSpaceWidthFactor = sourceLine._justifiedSpaceWidthFactor;
            _lineSpacingHeight = sourceLine._lineSpacingHeight;
            _treeNode = sourceLine._treeNode;
        }
    }
}
