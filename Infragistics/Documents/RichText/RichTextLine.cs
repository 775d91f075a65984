/*
 * Holds one laid-out line of a paragraph as a list of entries, each pointing to an item inside a
 * content group with its x/y offset, plus the line's measured heights, width, justification
 * settings and packed boolean flags. The indexer turns each stored entry into a
 * RichTextLineContent snapshot, and almost every query (hit-testing, offset counting, word
 * navigation, range filtering, width checks) walks those snapshots in order. Two hooks are
 * virtual: GetGroupItem, which resolves an entry to its group item, and GetOffsetCountofItem. A
 * split line overrides them to swap in shortened text for the last entry. Document offsets come
 * from each item's offset count, while x positions come from offsets and overall widths.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace Infragistics.Documents.RichText
{
    internal class RichTextLine : IRichTextLine
    {
        /// <summary>
        /// Height of the tallest content; OverallHeight reports the larger of this and
        /// _lineSpacingHeight.
        /// </summary>
        internal Extent _contentHeight;
        /// <summary>
        /// Set from the last entry by VerifyLineWidth, and reduced by SplitTextLine.Create for a
        /// shortened last item.
        /// </summary>
        internal Extent _width;
        internal Extent _lineSpacingHeight;
        /// <summary>
        /// Multiplier applied to trailing-space widths of entries at or after
        /// _firstContentIndexToJustify; 1 leaves spaces at their natural width.
        /// </summary>
        internal double _justifiedSpaceWidthFactor;
        /// <summary>
        /// With the default of -1, every index passes the "&gt;= first" test in the indexer, so the
        /// factor applies to all entries (harmless while it is 1).
        /// </summary>
        internal int _firstContentIndexToJustify;
        /// <summary>
        /// Used by GetLineContentHashCode and copied to split lines.
        /// </summary>
        internal ParagraphLineTreeList.NodeEx _treeNode;
        /// <summary>
        /// Loops use Count as the bound, not the backing Array's length.
        /// </summary>
        internal ElasticArray<RichTextLineContentData> _contentItems;
        /// <summary>
        /// Bit set behind HasBlockContent, IsInDropCap, IsLastLineInParagraph and IsRightToLeft;
        /// compared as a whole by IsLineContentEquivalent.
        /// </summary>
        private RichTextLineInternalFlags _flags;
        internal RichTextLine()
        {
            _justifiedSpaceWidthFactor = 1;
            _firstContentIndexToJustify = -1;
        }
        public override string ToString()
        {
            // Builds a debug string: text of each entry, "<image>" for image content with no text,
            // then its trailing spaces, stopping after the first new-line entry.
            StringBuilder sb = new StringBuilder();
            for (int i = 0, count = _contentItems.Count; i < count; i++)
            {
                RichTextLineContent content = this[i];
                string str = content.Text;
                if (!string.IsNullOrEmpty(str))
                    sb.Append(str);
                else if (content.Content is ImageLayoutNode)
                    sb.Append("<image>");
                if (content.TrailingSpaces > 0)
                    sb.Append(new string(' ', content.TrailingSpaces));
                if (content.IsNewLine)
                    break;
            }
            return sb.ToString();
        }
        public int Count { get { return _contentItems.Count; } }
        /// <summary>
        /// Whether both lines end at the same item of the same content group.
        /// </summary>
        internal bool EndsWith(RichTextLine line)
        {
            // Entries compare by group reference and index in group only, so the two lines may
            // give the last item different offsets and still match.
            int count = _contentItems.Count, otherCount = line._contentItems.Count;
            return count > 0 && otherCount > 0 && _contentItems.Array[count - 1] == line._contentItems.Array[otherCount - 1];
        }
        public Extent ContentHeight { get { return _contentHeight; } }
        public int FirstNonListNumberIndex
        {
            get
            {
                // Returns -1 when the line is empty or every entry belongs to a list number group.
                for (int i = 0, count = _contentItems.Count; i < count; i++)
                    if (!(_contentItems.Array[i]._group is ListNumberContentGroup))
                        return i;
                return -1;
            }
        }
        /// <summary>
        /// Only the first entry is checked, because a list number can only lead the line.
        /// </summary>
        public bool HasListNumber { get { return _contentItems.Count > 0 && _contentItems.Array[0]._group is ListNumberContentGroup; } }
        public bool HasBlockContent
        {
            get { return GetFlag(RichTextLineInternalFlags.HasBlockContent); }
            set { SetFlag(RichTextLineInternalFlags.HasBlockContent, value); }
        }
        public bool HasContent
        {
            get
            {
                // More than three entries is taken as having content without inspecting them.
                // Otherwise the first entry outside the list number decides: [list number,
                // paragraph mark] gives false, while [list number, "a", paragraph mark] gives
                // true.
                int count = Count;
                if (count > 3)
                    return true;
                for (int i = 0; i < count; i++)
                {
                    RichTextLineContent item = this[i];
                    if (!item.IsInListNumberGroup)
                        return !item.IsNewLineOrParagraphMark;
                }
                return false;
            }
        }
        public RichTextLineContent this[int index]
        {
            get
            {
                // Each call builds a new snapshot struct that carries this line's last-line,
                // justification and drop-cap state. An entry counts as justified only when it lies
                // strictly after _firstContentIndexToJustify and the factor is above 1.
                RichTextLineContentData item = _contentItems.Array[index];
                return new RichTextLineContent(item._group
                    , GetGroupItem(index)
                    , item._offsetX
                    , item._offsetY
                    , IsLastLineInParagraph
                    , index >= _firstContentIndexToJustify ? _justifiedSpaceWidthFactor : 1
                    , index > _firstContentIndexToJustify && _justifiedSpaceWidthFactor > 1
                    , IsInDropCap);
            }
        }
        public bool IsInDropCap
        {
            get { return GetFlag(RichTextLineInternalFlags.IsInDropCap); }
            set { SetFlag(RichTextLineInternalFlags.IsInDropCap, value); }
        }
        public bool IsLastLineInParagraph
        {
            get { return GetFlag(RichTextLineInternalFlags.IsLastLine); }
            set { SetFlag(RichTextLineInternalFlags.IsLastLine, value); }
        }
        public bool IsRightToLeft
        {
            get { return GetFlag(RichTextLineInternalFlags.IsRightToLeft); }
            set { SetFlag(RichTextLineInternalFlags.IsRightToLeft, value); }
        }
        internal virtual bool IsSplitTextLine { get { return false; } }
        /// <summary>
        /// Line spacing can make the line taller than its content but never shorter.
        /// </summary>
        public Extent OverallHeight { get { return _lineSpacingHeight > _contentHeight ? _lineSpacingHeight : _contentHeight; } }
        /// <summary>
        /// The vertical position comes from the line's place in the paragraph's line tree, not from
        /// a stored field.
        /// </summary>
        public Extent RelativeOffsetY { get { return ParagraphLineTreeList.GetOffsetY(this); } }
        public Extent Width { get { return _width; } }
        public Extent WidthIncludingParagraphMark
        {
            get
            {
                // Only the last line of a paragraph that ends in a paragraph mark gets the mark's
                // font width added. Every other line reports _width unchanged.
                if (_contentItems.Count > 0)
                {
                    if (IsLastLineInParagraph)
                    {
                        RichTextLineContent last = this[Count - 1];
                        if (last.IsParagraphMark)
                            return _width + last.Font.WidthOfParagraphMark;
                    }
                }
                return _width;
            }
        }
        /// <summary>
        /// Converts a pixel x position into the number of document offsets before the item under
        /// it. It also returns the pixels left over inside that item and the item itself. A
        /// position at or left of zero gives 0, and an empty line gives -1.
        /// </summary>
        internal int CalculateContentOffsetFromXOffset(double preferredXOffset, out double remainingXOffset, out RichTextLineContent? contentItem)
        {
            remainingXOffset = 0;
            contentItem = null;
            Extent xOffset = new Extent(preferredXOffset);
            if (xOffset.Twips <= 0)
                return 0;
            int count = this.Count;
            if (count == 0)
                return -1;
            int offsetCount = 0;
            // Past the line's width: every offset on the line except list numbers and the closing
            // new line, with the overflow as the remainder.
            if (xOffset >= Width)
            {
                offsetCount = GetDocumentOffsetCount(false, false);
                remainingXOffset = preferredXOffset - Width.LogicalPixels;
            }
            else
            {
                remainingXOffset = preferredXOffset;
                int i;
                // Walks left to right and stops at a new-line or paragraph mark. The first item
                // whose right edge, trailing spaces included, reaches x is the hit. Example: items
                // spanning 0-30 px with 3 offsets and 30-60 px, at x=45, return 3 with a remainder
                // of 15 and the second item.
                for (i = 0; i < count; i++)
                {
                    RichTextLineContent item = this[i];
                    if (item.IsNewLineOrParagraphMark)
                        break;
                    Extent offsetX = item.RelativeOffsetX + item.OverallWidth;
                    if (offsetX >= xOffset)
                    {
                        if (item.IsNewLineOrParagraphMark)
                            remainingXOffset = 0;
                        else
                        {
                            remainingXOffset = Math.Max(preferredXOffset - item.RelativeOffsetX.LogicalPixels, 0);
                            contentItem = item;
                        }
                        return offsetCount;
                    }
                    // List number items take up width but add no document offsets.
                    if (!(item.Group is ListNumberContentGroup))
                        offsetCount += item.ContentOffsetCount + item.TrailingSpaces;
                    remainingXOffset = preferredXOffset - offsetX.LogicalPixels;
                }
            }
            // A leftover smaller than one average character of the last real item (the one before
            // a closing mark) snaps onto that item with no remainder.
            if (remainingXOffset > 0)
            {
                int lastIndex = count - 1;
                RichTextLineContent last = this[lastIndex];
                if (last.IsNewLineOrParagraphMark && count > 1)
                    last = this[lastIndex - 1];
                if (!last.IsNewLineOrParagraphMark && last.Font != null)
                {
                    if (remainingXOffset < last.Font.WidthOfAverageCharacter.LogicalPixels)
                    {
                        remainingXOffset = 0;
                        contentItem = last;
                    }
                }
            }
            return offsetCount;
        }
        /// <summary>
        /// Used by SplitTextLine to copy all boolean settings at once.
        /// </summary>
        protected void CopyFlags(RichTextLine sourceLine)
        {
            _flags = sourceLine._flags;
        }
        public int GetDocumentOffsetCount(bool includeListNumber, bool includeNewLine)
        {
            return GetDocumentOffsetCount(includeListNumber, includeNewLine, null);
        }
        /// <summary>
        /// Sums offset counts of entries before stopAtContentIndex (exclusive), or of the whole
        /// line when it is null.
        /// </summary>
        public int GetDocumentOffsetCount(bool includeListNumber, bool includeNewLine, int? stopAtContentIndex = null)
        {
            int count = 0;
            int contentCount = _contentItems.Count;
            int last = contentCount;
            if (stopAtContentIndex.HasValue)
                last = Math.Min(last, stopAtContentIndex.Value);
            for (int i = 0; i < last; i++)
            {
                // a list number at the start of the line is only counted when requested
                if (i < 2 && _contentItems.Array[i]._group is ListNumberContentGroup)
                {
                    // A list number group at index 0 counts only when includeListNumber is set. A
                    // second list number entry at index 1 is never counted.
                    if (i == 1 || !includeListNumber)
                        continue;
                }
                // A trailing new-line or paragraph mark ends the count early unless includeNewLine
                // is set. With stopAtContentIndex below the last index this check is never
                // reached.
                if (i == contentCount - 1 && !includeNewLine)
                    if (this[i].IsNewLineOrParagraphMark)
                        return count;
                count += GetOffsetCountofItem(i);
            }
            return count;
        }
        internal virtual RichTextGroupContentItem GetGroupItem(int index)
        {
            RichTextLineContentData item = _contentItems.Array[index];
            // Goes through the group's own item array. SplitTextLine overrides this to return its
            // substituted last item.
            return item._group._contentItems.Array[item._contentItemIndexInGroup];
        }
        private bool GetFlag(RichTextLineInternalFlags flag) { return (_flags & flag) == flag; }
        internal int GetIndexOfFirstLeafNodeContent(LeafLayoutNode leaf)
        {
            // Finds where a leaf's first group item sits on this line by matching both group
            // reference and index in group, or gives -1.
            for (int i = 0; i < _contentItems.Count; i++)
            {
                var content = _contentItems.Array[i];
                if (content._group == leaf._firstGroup && content._contentItemIndexInGroup == leaf._firstContentIndexInGroup)
                    return i;
            }
            return -1;
        }
        internal int GetLineContentHashCode()
        {
            // Combines tree node, flags, entry count and the first entry's group/index identity.
            // Offsets and later entries do not affect it.
            int hashCode = _treeNode != null ? _treeNode.GetHashCode() : 0;
            hashCode ^= _flags.GetHashCode() ^ _contentItems.Count.GetHashCode();
            if (_contentItems.Count > 0)
                hashCode ^= _contentItems.Array[0].GetHashCode();
            return hashCode;
        }
        public IEnumerable<RichTextLineContent> GetLineContent(double offset, double width)
        {
            // Yields entries that overlap the pixel window [offset, offset + width]. Nothing is
            // yielded for a zero or negative width or a window ending at or before 0.
            if (width > 0 && offset + width > 0)
            {
                Extent start = new Extent(Math.Max(offset, 0));
                Extent end = new Extent(width + offset);
                Extent lineEnd = Width;
                int count = Count;
                if (count > 0)
                {
                    var last = this[count - 1];
                    // Extends the usable end past Width by a closing mark's width so that the mark
                    // can fall inside the window.
                    if (last.IsNewLineOrParagraphMark)
                        lineEnd += last.ContentWidth;
                }
                if (start < lineEnd)
                {
                    // Each bound is only tested when it cuts into the line. Example: offset 50,
                    // width 100 on a wider line skips an item at 20-40 (EndX 40 < 50), keeps one
                    // at 140-180 and skips one starting at 160.
                    bool checkStart = offset > 0;
                    bool checkEnd = end < lineEnd;
                    for (int i = 0; i < count; i++)
                    {
                        RichTextLineContent data = this[i];
                        if (checkStart)
                            if (data.EndX < start)
                                continue;
                        if (checkEnd)
                            if (data.RelativeOffsetX > end)
                                continue;
                        yield return data;
                    }
                }
            }
        }
        /// <summary>
        /// Maps a pixel x to a line entry index and rewrites offsetX to the pixels into that entry.
        /// contentItem is left null for marks and for hits before the first item. An empty line
        /// gives -1.
        /// </summary>
        internal int GetLineContentIndexAtOffset(ref double offsetX, bool excludeListNumber, out bool isAtEnd, out RichTextLineContentData? contentItem)
        {
            contentItem = null;
            isAtEnd = false;
            int count = this.Count;
            if (count == 0)
                return -1;
            Extent xOffset = new Extent(offsetX);
            if (xOffset.Twips <= 0)
            {
                // At or left of zero, the first entry is returned. With excludeListNumber it is
                // the first entry outside the list number, or 0 if all entries are list numbers.
                if (excludeListNumber)
                {
                    for (int i = 0; i < count; i++)
                    {
                        RichTextLineContent item = this[i];
                        if (!item.IsInListNumberGroup)
                            return i;
                    }
                }
                return 0;
            }
            if (xOffset >= Width)
            {
                // limit the offset to the end of the line
                if (!this[count - 1].IsNewLineOrParagraphMark)
                    contentItem = _contentItems.Array[count - 1];
                // isAtEnd tells the caller the position was clamped to the last entry.
                offsetX = 0;
                isAtEnd = true;
                return count - 1;
            }
            // determine which run/cell is at the indicated offset
            for (int i = 0; i < count; i++)
            {
                RichTextLineContent item = this[i];
                if (excludeListNumber)
                    if (item.IsInListNumberGroup)
                        continue;
                Extent offsetX2 = item.RelativeOffsetX + item.OverallWidth;
                // Same right-edge rule as CalculateContentOffsetFromXOffset, trailing spaces
                // included. A mark reached here resets offsetX to 0.
                if (offsetX2 >= xOffset)
                {
                    if (item.IsNewLineOrParagraphMark)
                        offsetX = 0;
                    else
                    {
                        contentItem = _contentItems.Array[i];
                        // determine how far into the cell the offset is
                        offsetX = Math.Max(offsetX - item.RelativeOffsetX.LogicalPixels, 0);
                    }
                    return i;
                }
            }
            // Returned when no entry's right edge reaches the position.
            return count;
        }
        internal virtual int GetOffsetCountofItem(int index) 
        {
            // Reads the group item directly rather than through GetGroupItem, and SplitTextLine
            // overrides this for its last entry.
            return _contentItems.Array[index]._group._contentItems.Array[_contentItems.Array[index]._contentItemIndexInGroup].OverallOffsetCount;
        }
        /// <summary>
        /// Returns the signed number of document offsets from the current position to the next word
        /// boundary: positive when moving right, negative when moving left. Text lengths, trailing
        /// spaces and marks are summed item by item until a breaking item is met.
        /// </summary>
        internal int GetWordBoundaryOffset(bool calledFromPreviousNode, int contentIndex, int offsetIntoContent, bool right, bool includeListNumbers, bool includeParagraphMarks)
        {
            int index = contentIndex;
            int increment;
            int limit;
            int count = _contentItems.Count;
            int offset = offsetIntoContent;

            if (right)
            {
                if (index >= count)
                    return 0;
                increment = 1;
                limit = count;
            }
            else
            {
                // Moving left from the start of an entry means starting on the previous entry. The
                // exception is the closing paragraph mark when marks are included.
                if (offsetIntoContent == 0)
                    if (!includeParagraphMarks || index != count - 1 || !this[index].IsParagraphMark)
                        index--;
                if (index < 0)
                    return offset;
                increment = -1;
                limit = -1;
            }
            int wordBoundaryOffset = 0;
            bool bListHasBeenVisited = false;
            bool bContentHasBeenVisited = false;

            for (int i = index; i != limit; i += increment)
            {
                RichTextLineContent content = this[i];
                // Moving right, a mark ends the scan. It adds one step only when marks are
                // included, no text has been passed yet, and the scan is on its first entry,
                // inside content, or continuing from a previous node. Moving left, marks add -1
                // when excluded or when starting inside content, and the scan continues past them.
                if (content.IsNewLineOrParagraphMark)
                {
                    if (right)
                    {
                        if (!includeParagraphMarks || bContentHasBeenVisited)
                            break;
                        if (i == index || offsetIntoContent > 0 || calledFromPreviousNode)
                        {
                            wordBoundaryOffset++;
                            break;
                        }
                        break;
                    }
                    if (!includeParagraphMarks || offsetIntoContent > 0)
                        wordBoundaryOffset--;
                    continue;
                }
                bool breakHere = false;
                string displayText = null;
                if (content.IsInListNumberGroup)
                {
                    // The list number is treated as one character-wide block and is visited at
                    // most once per scan.
                    if (bListHasBeenVisited || !includeListNumbers)
                        continue;
                    bListHasBeenVisited = true;
                    displayText = " ";
                    breakHere = true;	// the list number is its own block.
                }
                else
                {
                    displayText = content.Text;
                    if (displayText != null)
                    {
                        if (displayText.Length > 0)
                            bContentHasBeenVisited = true;
                        // A lone punctuation, quote, tab or other non-letter character forms its
                        // own word block.
                        if (displayText.Length == 1)
                        {
                            Utilities.CharType cType = Utilities.GetChartype(displayText[0]);
                            switch (cType)
                            {
                                case Utilities.CharType.Comma:
                                case Utilities.CharType.DoubleQuote:
                                case Utilities.CharType.Other:
                                case Utilities.CharType.Period:
                                case Utilities.CharType.Punctuation:
                                case Utilities.CharType.SingleQuote:
                                case Utilities.CharType.Tab:
                                    breakHere = true;
                                    break;
                            }
                        }
                    }
                    else if (content.ContentOffsetCount > 0)
                    {
                        displayText = " ";
                        breakHere = true;
                        bContentHasBeenVisited = true;
                    }
                }

                // Moving left, trailing spaces after an earlier entry mark the start of the word
                // once something has been counted.
                if (content.TrailingSpaces > 0 && !right && wordBoundaryOffset != 0)
                {
                    breakHere = true;
                }

                // Checked before counting so that a break item reached after movement is not
                // consumed. The check after counting lets the very first item, if it breaks, be
                // consumed on its own.
                if (breakHere && wordBoundaryOffset != 0)
                    break;

                if (right)
                {
                    if (displayText != null)
                        wordBoundaryOffset += displayText.Length;
                    if (content.TrailingSpaces > 0)
                    {
                        // The last entry's trailing spaces are not added; otherwise the spaces are
                        // included and the scan stops, so moving right lands after the spaces.
                        if (i == limit - 1)
                            break;
                        wordBoundaryOffset += content.TrailingSpaces;
                        break;
                    }
                }
                else
                {
                    // Moving left from inside an entry counts back only the offset already passed.
                    // Example: at offset 3 in "world" after "hello " this gives -3, and "hello"'s
                    // trailing space then stops the scan at the start of "world".
                    if (offset > 0)
                    {
                        wordBoundaryOffset -= offset;
                        offset = 0;
                    }
                    else if (displayText != null)
                        wordBoundaryOffset -= displayText.Length;

                    // The starting entry's trailing spaces lie after the caret, so they are not
                    // counted.
                    if (i != contentIndex && content.TrailingSpaces > 0)
                        wordBoundaryOffset -= content.TrailingSpaces;
                }

                if (breakHere && wordBoundaryOffset != 0)
                    break;
            }

            if (right)
                wordBoundaryOffset -= offset;

            return wordBoundaryOffset;
        }

        /// <summary>
        /// Equivalent means same flags, same entry count and pairwise equal content and trailing
        /// spaces. Positions, widths and groups are not compared.
        /// </summary>
        internal bool IsLineContentEquivalent(RichTextLine other)
        {
            if (_flags == other._flags)
            {
                if (_contentItems.Count == other._contentItems.Count)
                {
                    for (int i = _contentItems.Count,
                         j = 0; j < i; j++)
                    {
                        RichTextLineContent item1 = this[j];
                        RichTextLineContent item2 = other[j];
                        if (!item1.IsContentEqual(item2))
                            return false;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// GetFlag requires every bit of the given flag to be set.
        /// </summary>
        private void SetFlag(RichTextLineInternalFlags flag, bool value)
        {
            if (value)
                _flags = _flags | flag;
            else
                _flags = _flags & ~flag;
        }
        /// <summary>
        /// Width is rebuilt from the last entry: its x offset plus its overall width, except a
        /// closing mark, which adds nothing. An empty line keeps its previous width.
        /// </summary>
        internal void VerifyLineWidth()
        {
            int count = _contentItems.Count;
            if (count > 0)
            {
                RichTextLineContent last = this[count - 1];
                _width = last.RelativeOffsetX;
                if (!last.IsNewLineOrParagraphMark)
                    _width += last.OverallWidth;
            }
        }
    }
}
