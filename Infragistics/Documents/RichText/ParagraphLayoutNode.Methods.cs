/*
 * Implements the paragraph layout node's work for text-change processing, width refresh, sibling
 * border merging, caret movement by word and line, and list numbers on the first line. Line
 * content comes from walking the paragraph's content groups and their items forward or backward.
 * Document offsets are mapped to line and line-content indices by subtracting each item's offset
 * count from a running remainder. Border-merge, caret and collapse state share the _flags bitfield
 * through GetFlag and SetFlag, and flag changes that alter collapsed content invalidate height,
 * including the parent table cell's grid. Vertical caret moves pick a sibling paragraph, convert a
 * preferred x position into an offset relative to a line, then add the offset where that line
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;

namespace Infragistics.Documents.RichText
{
    internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
    {
        #region Methods

        #region Internal Methods

        /// <summary>
        /// This method can be resumed across calls. The first call stores a new TextChangeHelper in
        /// processStatusInfo, and later calls that pass the same object back continue that helper
        /// under the given time keeper.
        /// </summary>
        internal bool ProcessTextChange(ref object processStatusInfo, TextLayoutNode.TextChangeInfo textChangeInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
        {
            // Passing null, or an object of any other type, starts a fresh helper. Passing back
            // the stored helper resumes it.
            TextChangeHelper changeHelper = processStatusInfo as TextChangeHelper;

            if (changeHelper == null)
            {
                changeHelper = new TextChangeHelper(this, textChangeInfo); 
                processStatusInfo = changeHelper;
            }

            // Process receives the time keeper, so work can stop and pick up again on the next
            // call that uses the same processStatusInfo.
            bool result = changeHelper.Process(timeKeeper);

            
            if (result)
            {
                // Min/max width is invalidated only when Process reports true. The width and
                // height the helper recorded as previous are passed along.
                this.InvalidateMinMaxWidth( changeHelper._previousWidth, changeHelper._previousHeight );
            }

            return result;
        }

        /// <summary>
        /// The paragraph width is the widest line, each verified first, plus the left and right
        /// margin-and-border extents. Example: lines of 120 and 80 pixels with 10-pixel margins on
        /// each side give 140.
        /// </summary>
        internal void RefreshWidth()
        {
            Extent paragraphWidth = new Extent();

            for (int i = 0, count = _lines.Count; i < count; i++)
            {
                RichTextLine line = _lines[i];
                // VerifyLineWidth runs before _width is read, so the comparison uses the line's
                // refreshed width.
                line.VerifyLineWidth(); 
                Extent lineWidth = line._width;
                if (lineWidth > paragraphWidth)
                    paragraphWidth = lineWidth;
            }
           
            // Make sure that paragraph will have non zero width for better UI experience
            if (paragraphWidth.LogicalPixels == 0)
            {
                // A paragraph with no lines, or whose lines are all zero wide, gets 1 logical
                // pixel before margins are added.
                paragraphWidth = new Extent(1, ExtentUnitType.LogicalPixels);
            }

            // A null result means no margin or border extents apply, and the content width is used
            // as it is.
            RichTextMargin? marginAndBorders = this.CalculateMarginAndBorderExtents();
            if (marginAndBorders != null)
            {
                paragraphWidth += marginAndBorders.Value.Left;
                paragraphWidth += marginAndBorders.Value.Right;
            }

            this.SetWidth(paragraphWidth);
        }

        /// <summary>
        /// Sets IsLastEmptyParagraphTrailingTableInCell only when all of these hold: this paragraph
        /// is in a cell, its aggregate offset count is below 2, the previous block is a table and
        /// no block follows. Otherwise the flag is cleared.
        /// </summary>
        internal void VerifyIsLastEmptyParagraphTrailingTableInCell(bool refreshHeightIfNecessary)
        {
            // Captured before the flag changes, because the flag can alter IsContentCollapsed and
            // height is invalidated only when that value really changed and the caller asked for
            // it.
            bool wasContentCollapsed = this.IsContentCollapsed;
            
            bool value = false;

            // only set this flag if we are the last empty paragraph
            if (_paragraph.AggregateOffsetCount < 2 &&this.ParentCell != null && this.GetSiblingBlock(false, false) is TableLayoutNode &&
                null == this.GetSiblingBlock(true, false))
            {
                value = true;
            }

            // The flag is written on every call, so a paragraph that no longer qualifies has a
            // stale true value cleared.
            this.SetFlag(InternalFlags.IsLastEmptyParagraphTrailingTableInCell, value);

            if (refreshHeightIfNecessary && wasContentCollapsed != this.IsContentCollapsed)
                this.InvalidateAggregatedHeight();
        }

        /// <summary>
        /// Keeps exactly one content item in the paragraph-mark group. It holds "¤" when this
        /// paragraph is the last child of a table cell and "¶" otherwise. Does nothing when there
        /// is no mark group.
        /// </summary>
        internal void VerifyMarkContent()
        {
            if (_paragraphMarkGroup == null)
                return;

            // The mark uses its own content group and a content item in that group
            // so we can alter its color indpendent of other runs
            int count = _paragraphMarkGroup._contentItems.Count;

            // it should never have more than 1 so clear it if it does
            if (count > 1)
            {
                // With more than one item the list is emptied and a single item is rebuilt below.
                _paragraphMarkGroup._contentItems.Clear();
                count = 0;
            }

            string content;

            // use a aspecial pilcrow if we are in a cell 
            TableCellLayoutNode cell = this.ParentLayoutNode as TableCellLayoutNode;

            // Only the final child of the cell gets the cell mark. A paragraph whose parent is not
            // a cell always gets the pilcrow.
            if (cell != null && cell.ChildNodes.IndexOf(this) == cell.ChildNodes.Count - 1)
                content = "¤";
            else
                content = "¶";

            // An empty group gets a new item sized by the group font's paragraph-mark width.
            // Otherwise only the text of the existing first item is replaced, and its other values
            // are kept.
            if (count == 0)
            {
                _paragraphMarkGroup._contentItems.Add(new RichTextGroupContentItem(content, _paragraphMarkGroup._font.WidthOfParagraphMark, 0, 1));
            }
            else
                _paragraphMarkGroup._contentItems.Array[0]._content = content;
        }

        // Verify only the sibling flag corresponding to the parameter that was passed in.
        // If we don't know the paragraph, they the corresponding flag will be false.
        // calledFromDispose is true when the LayoutManagerBase is disposing
        internal void VerifySiblingFlags(int indexOfDocNode, bool nextSibling, bool calledFromDispose = false, bool calledFromAdd = false)
        {
            // Both results start false. Every early return inside the try still passes through
            // finally, which writes these values, so a missing or unmergeable sibling clears the
            // matching flags.
            bool merge = false;
            bool useBetweenBorder = false;
            // The sibling is looked up in the document-node collection by indexOfDocNode, not
            // through layout nodes. A non-paragraph sibling or a missing parent collection yields
            // null.
            ParagraphNode sibling = this._paragraph.ParentCollection != null ? this._paragraph.ParentCollection.GetSibling(indexOfDocNode, nextSibling) as ParagraphNode : null;
         
            try
            {
                if (sibling == null)
                    return;

                // Different styleids should be consider not mergable
                if (this._paragraph.StyleId != sibling.StyleId)
                    return;

                // Indentation must be present on both paragraphs or on neither, and equal when
                // present. The same rule then applies to the border settings.
                ParagraphSettings mySettings = this.SettingsResolved;
                ParagraphSettings siblingSettings = sibling.SettingsResolved;

                ParagraphIndentationSettings myIndent = mySettings.Indentation;
                ParagraphIndentationSettings siblingIndent = siblingSettings.Indentation;

                if (myIndent != null)
                {
                    if (siblingIndent == null)
                        return;

                    if (false == Utilities.AreRTOsEqual(myIndent, siblingIndent, false))
                        return;
                }
                else
                if (siblingIndent != null)
                    return;

                ParagraphBorderSettings myBorders = mySettings.Borders;
                ParagraphBorderSettings siblingBorders = siblingSettings.Borders;

                if (myBorders != null)
                {
                    if (siblingBorders == null)
                        return;

                    // useBetweenBorder is decided before the full border comparison, so it can be
                    // true even when the borders differ overall and merge stays false. When both
                    // Between values are null it stays false.
                    if (myBorders.Between != null || siblingBorders.Between != null)
                        useBetweenBorder = Utilities.AreRTOsEqual(myBorders.Between, siblingBorders.Between, false);

                    if (false == Utilities.AreRTOsEqual(myBorders, siblingBorders, false))
                        return;
                }
                else
                if (siblingBorders != null)
                    return;

                // Reached only when style id, indentation and borders all match.
                merge = true;
            }
            finally
            {
                // When calledFromDispose is true, the finally block writes no flags, on this node
                // or on the sibling.
                if (!calledFromDispose)
                {
                    // nextSibling selects which pair of flags on this node is written.
                    if (nextSibling)
                    {
                        this.SetFlag(InternalFlags.MergesBordersWithNextSibling, merge);

                        this.SetFlag(InternalFlags.UseBetweenBorderWithNextSibling, useBetweenBorder);
                    }
                    else
                    {
                        this.SetFlag(InternalFlags.MergesBordersWithPreviousSibling, merge);

                        this.SetFlag(InternalFlags.UseBetweenBorderWithPreviousSibling, useBetweenBorder);
                    }

                    if (sibling != null)
                    {
                        // The layout sibling is found separately and updated only if its document
                        // node is the same sibling compared above. Its opposite-side flags then
                        // mirror this node's: this node's next-side flags equal the sibling's
                        // previous-side flags.
                        ParagraphLayoutNode siblingNode = this.GetSiblingParagraph(nextSibling, false, null);

                        if (siblingNode != null && siblingNode.DocumentNode != null)
                        {
                            // Snapshot taken so that after the writes the sibling's settings are
                            // dirtied only if its flags actually changed, the call came from an
                            // add, its subtree is loaded and its groups are valid.
                            InternalFlags oldFlags = siblingNode._flags;

                            if (ReferenceEquals(siblingNode.DocumentNode, sibling))
                            {
                                if (nextSibling)
                                {
                                    siblingNode.SetFlag(InternalFlags.MergesBordersWithPreviousSibling, merge);

                                    siblingNode.SetFlag(InternalFlags.UseBetweenBorderWithPreviousSibling, useBetweenBorder);
                                }
                                else
                                {
                                    siblingNode.SetFlag(InternalFlags.MergesBordersWithNextSibling, merge);

                                    siblingNode.SetFlag(InternalFlags.UseBetweenBorderWithNextSibling, useBetweenBorder);
                                }


                                // If the opposite flags changed then dirty its settings
                                if (oldFlags != siblingNode._flags)
                                    if ((calledFromDispose || calledFromAdd) &&
                                        siblingNode.IsSubTreeLoaded)
                                        // make sure the sibling is valid
                                        if (siblingNode.GetFlag(InternalFlags.AreGroupsValid))
                                            siblingNode.DirtySettings();
                            }
                        }

                    }
                }
            }
        }
        #endregion // Internal Methods

        #region Private Methods

        /// <summary>
        /// Gives value a share proportional to setting out of setting plus otherSetting, rounded to
        /// whole device pixels. Example: value 30 with settings 10 and 20 gives 10. When the
        /// settings sum to zero or less, value is returned unrounded.
        /// </summary>
        private static Extent AllocateSpacingProportionally(Extent value, Extent setting, Extent otherSetting)
        {
            double totalSpacing = (setting + otherSetting).LogicalPixels;
            if (totalSpacing <= 0)
                return value;

            double percentSetting = setting.LogicalPixels / totalSpacing;

            return Extent.RoundToIntegralDevicePixelExtent(new Extent(value.LogicalPixels * percentSetting, ExtentUnitType.LogicalPixels), null);
        }

        /// <summary>
        /// Appends to leafNodes the children of each run node, and for each hyperlink node the
        /// children of its child runs, in input order. Other node types and nodes with null child
        /// lists add nothing.
        /// </summary>
        private static void GetAllDescendantLeafNodes(IEnumerable<LayoutNodeBase> leafAncestorNodes, List<LayoutNodeBase> leafNodes)
        {
            foreach (LayoutNodeBase node in leafAncestorNodes)
            {
                RunLayoutNode runNode = node as RunLayoutNode;

                if (runNode == null)
                {
                    HyperlinkLayoutNode spanNode = node as HyperlinkLayoutNode;

                    if (spanNode != null && spanNode.ChildNodes != null)
                    {
                        foreach (RunLayoutNode tmpRunNode in spanNode.ChildNodes)
                        {
                            if (tmpRunNode != null && tmpRunNode.ChildNodes != null)
                            {
                                foreach (LayoutNodeBase tmpNode in tmpRunNode.ChildNodes)
                                {
                                    leafNodes.Add(tmpNode);
                                }
                            }
                        }
                    }
                }
                else if (runNode.ChildNodes != null)
                {
                    foreach (LayoutNodeBase tmpNode in runNode.ChildNodes)
                    {
                        leafNodes.Add(tmpNode);
                    }
                }
            }
        }
        
        /// <summary>
        /// Walks forward from lineContentIndex to the end of the word and returns the offset count
        /// of the items after the start item, including their trailing spaces. Example: items "foo"
        /// and "bar" plus one space, starting at 0, returns 4 and leaves the index at 1.
        /// </summary>
        private int GetCountToEndOfThisWord(RichTextLine line, ref int lineContentIndex)
        {
            int count = 0;
            int startIndex = lineContentIndex;

            int lineCount = line.Count;
            while (lineContentIndex < lineCount)
            {
                RichTextLineContent lineContent = line[lineContentIndex];

                if (lineContent.IsNewLineOrParagraphMark)
                    break;

                string text = lineContent.TextForNavigation;

                // Content with no navigation text but with raw content ends the word, and the
                // index stays on that item.
                if (text == null && lineContent.RawContent != null)
                {
                    break;
                }
                else if (text != null && text.Length == 1)
                {
                    // A single-character item classed as comma, quote, period, punctuation, tab or
                    // other ends the word. When the walk has moved past the start, the index steps
                    // back onto the previous item.
                    Utilities.CharType charType = Utilities.GetChartype(text[0]);

                    switch (charType)
                    {
                        case Utilities.CharType.Comma:
                        case Utilities.CharType.DoubleQuote:
                        case Utilities.CharType.Other:
                        case Utilities.CharType.Period:
                        case Utilities.CharType.Punctuation:
                        case Utilities.CharType.Tab:
                            if (lineContentIndex > startIndex)
                                lineContentIndex--;

                            return count;
                    }
                }

                // The start item's own offset count is never included.
                if (lineContentIndex > startIndex)
                    count += lineContent.ContentOffsetCount + lineContent.TrailingSpaces;

                // A trailing space marks the word end. The item holding it has already been
                // counted, and the index stays on it.
                if (lineContent.TrailingSpaces > 0)
                    break;

                lineContentIndex++; 
            }

            return count;
        }

        /// <summary>
        /// Walks backward from lineContentIndex and sums the offset counts of earlier items in the
        /// same word, excluding the start item. Example: items "ab" and "cd" starting at 1 returns
        /// 2 and leaves the index at -1. A start index of 0 or below the first item returns 0.
        /// </summary>
        private int GetCountToStartOfThisWord(RichTextLine line, ref int lineContentIndex)
        {
            int count = 0;
            int startIndex = lineContentIndex;

            while (lineContentIndex >= 0)
            {
                RichTextLineContent lineContent = line[lineContentIndex];

                // Trailing spaces on the start item are ignored. On any earlier item they end the
                // word and leave the index on that item.
                if (lineContent.TrailingSpaces > 0)
                {
                    if (startIndex != lineContentIndex)
                        break;
                }
                else
                {
                    string text = lineContent.TextForNavigation;

                    if (text == null)
                    {
                        // An item without navigation text ends the walk, and the index is
                        // decremented once more before leaving.
                        lineContentIndex--;
                        break;
                    }

                    if (text.Length == 1)
                    {
                        Utilities.CharType charType = Utilities.GetChartype(text[0]);

                        switch (charType)
                        {
                            case Utilities.CharType.Comma:
                            case Utilities.CharType.DoubleQuote:
                            case Utilities.CharType.Other:
                            case Utilities.CharType.Period:
                            case Utilities.CharType.Punctuation:
                            case Utilities.CharType.Tab:
                                if (startIndex > lineContentIndex)
                                    lineContentIndex++;

                                return count;
                        }
                    }

                    if (lineContentIndex < startIndex)
                        count += lineContent.ContentOffsetCount;
                }

                lineContentIndex--;
            }

            return count;
        }
            
        // preferredXOffset is factored into the precalculation of prev and next therefore
        // avoiding callers to do the same. 
        private ParagraphLayoutNode GetCrossParentSiblingHelper(bool next, bool crossParents, double? preferredXOffset)
        {
            // Searching happens only in cross-parent mode. With crossParents false the result is
            // always null.
            if (crossParents)
            {
                // first attempt to get the sibling in parent collection
                BlockLayoutNode blockNode = this.GetSiblingBlock(next, false);
                // When this node has no sibling block of its own, ancestors are asked in turn,
                // nearest first, stopping before the document node, until one returns a sibling in
                // the requested direction.
                if (blockNode == null)
                {
                    // not found, so search ancestors until found
                    LayoutNodeBase parent = this.ParentLayoutNode;
                    while (parent != null && parent.NodeType != LayoutNodeType.Document && blockNode == null)
                    {
                        blockNode = parent.GetSiblingBlock(next, crossParents);

                        if (blockNode == null)
                            parent = parent.ParentLayoutNode;
                    }
                }
                
                // found some block node
                if (blockNode != null)
                {
                    // if its not paragraph then it is container, so it empty return this 
                    if (blockNode is ParagraphLayoutNode)
                        return blockNode as ParagraphLayoutNode;
                    else
                    {
                        // if next request the first; otherwise the last
                        ParagraphLayoutNode nonParagraphSibling = next ? blockNode.GetFirstParagraph() : blockNode.GetLastParagraph();

                        // If we are passed in the preferred offset walk over the paragraphs
                        // to find the one that matches the closest x offset
                        if (preferredXOffset != null)
                        {
                            // Preferred-x matching: the container's edge paragraph is returned if
                            // preferredXOffset lies within its horizontal span. Otherwise later
                            // paragraphs are walked to find the span closest to the offset, within
                            // a single table row other than this node's row.
                            TableRowLayoutNode parentRow = this.ParentRow;
                            TableRowLayoutNode siblingRow = nonParagraphSibling.ParentRow;

                            // A candidate in this node's own row is not treated as a target row,
                            // so the walk can adopt the next row it meets.
                            if (ReferenceEquals(siblingRow, parentRow))
                                siblingRow = null; 
                            double origOffset = preferredXOffset.Value;
                            Extent  overallPos = nonParagraphSibling.OverallOffsetX;
                            double min = overallPos.LogicalPixels;
                            double max = min + nonParagraphSibling.Width.LogicalPixels;
                            
                            if (origOffset >= min && origOffset <= max)
                                return nonParagraphSibling;

                            // Signed distance to the nearest edge: negative when the offset is
                            // left of the paragraph, positive when it is right. Example: a span of
                            // 100 to 200 with offset 250 gives 50, and offset 40 gives -60.
                            double currentOffset = origOffset < min ? origOffset - min : origOffset - max;
                            bool negative = currentOffset < 0;

                            ParagraphLayoutNode paragraph = nonParagraphSibling;

                            do
                            {
                                paragraph = paragraph.GetSiblingParagraph(next, crossParents, null);
                                
                                if (paragraph == null)
                                    break;

                                TableRowLayoutNode prow = paragraph.ParentRow;

                                // From inside a table row, paragraphs in that same row are
                                // skipped. The first paragraph outside any row is returned at
                                // once.
                                if (parentRow != null)
                                {
                                    if (ReferenceEquals(parentRow, prow))
                                        continue;

                                    if (prow == null)
                                        return paragraph;
                                }

                                bool newRow = false;

                                // if we have found a different row then 
                                // either acquire it or exit if we already have one
                                if (false == ReferenceEquals(prow, siblingRow))
                                {
                                    if (siblingRow != null)
                                        break;

                                    siblingRow = prow;

                                    newRow = true;
                                }

                                overallPos = paragraph.OverallOffsetX;
                                min = overallPos.LogicalPixels;
                                max = min + paragraph.Width.LogicalPixels;
                                
                                if (origOffset >= min && origOffset <= max)
                                    return paragraph;

                                double tmpCurrentOffset = origOffset < min ? origOffset - min : origOffset - max;
                                bool tmpNegative = tmpCurrentOffset < 0;

                                // if the direction of the two valuses are different and we aren't
                                // getting the next available row then break to avoid
                                // bouncing around if there is a miss
                                bool shouldBreak = tmpNegative != negative && newRow == false;

                                // A newly adopted row always replaces the candidate. Otherwise a
                                // paragraph replaces it only when it is strictly closer.
                                if (newRow ||
                                    Math.Abs(tmpCurrentOffset) < Math.Abs(currentOffset))
                                {
                                    currentOffset = tmpCurrentOffset;
                                    nonParagraphSibling = paragraph;
                                    negative = currentOffset < 0;
                                }

                                // The walk stops once the distance changes side within the same
                                // row. The offset then lies between two paragraphs, and the closer
                                // of the two is already kept.
                                if (shouldBreak)
                                    break;
                            }
                            while (paragraph != null);
                        }

                        // Returns the best candidate found, or the container's first or last
                        // paragraph when no x offset was given.
                        return nonParagraphSibling;
                    }
                }
            }

            return null;
        }

        private int GetDocOffsetToStartOfLine(int lineIndex)
        {
            int docOffset = this._paragraph.GetDocumentOffset() + this._paragraph.PrefixOffsetCount;

            // Go through earlier lines to find the original docoffset.
            for (int i = lineIndex; i > 0; i--)
            {
                RichTextLine line = _lines[i - 1];

                // Attach only prefix/postfix content offsets or optional break stops
                docOffset += line.GetDocumentOffsetCount(true, true);
            }

            return docOffset;
        }
        
        /// <summary>
        /// True only when every bit of flag is set.
        /// </summary>
        private bool GetFlag(InternalFlags flag)
        {
            return (_flags & flag) == flag;
        }

        /// <summary>
        /// Lazily yields a line-content view of each item in the paragraph's groups. It starts at
        /// startGroup and startIndexinGroup, or at the first or last item, and continues into
        /// following or preceding groups. Each view is built with default extents and this node's
        /// drop-cap state.
        /// </summary>
        private IEnumerable<RichTextLineContent> GetGroupLineContent(RichTextContentGroupBase startGroup = null, int? startIndexinGroup = null, bool reverse = false)
        {
            // A starting group index outside 0 to _groups.Count - 1 yields nothing.
            int groupIndex = startGroup != null ? this.GetIndexOfGroup(startGroup) : (reverse ? _groups.Count  - 1 : 0);
            
            if (groupIndex >= 0 && groupIndex < _groups.Count)
            {
                RichTextContentGroupBase group = startGroup != null ? startGroup : _groups.Array[groupIndex];
                int groupContentCount = group._contentItems.Count;

                int groupContentIndex = startIndexinGroup != null ? startIndexinGroup.Value : (reverse ? groupContentCount - 1 : 0);

                while (group != null)
                {
                    bool groupContenExhausted = reverse ? groupContentIndex < 0 : groupContentIndex >= groupContentCount;

                    if (groupContenExhausted)
                    {
                        if (reverse)
                        {
                            --groupIndex;
                            if (groupIndex < 0)
                                break;
                        }
                        else
                        {
                            ++groupIndex;
                            if (groupIndex >= _groups.Count)
                                break;
                        }
                        group = _groups.Array[groupIndex];

                        groupContentCount = group._contentItems.Count;
                        groupContentIndex = reverse ? groupContentCount - 1 : 0;

                        // An empty group re-enters the loop, is found exhausted again and is
                        // stepped over, so empty groups never yield.
                        if (groupContentCount == 0)
                            continue;
                    }

                    RichTextLineContent lineContent = new RichTextLineContent(group, group._contentItems.Array[groupContentIndex], 
                                                                                default(Extent), default(Extent), false, 1, false, this.IsDropCap);

                    if (reverse)
                        --groupContentIndex;
                    else
                        ++groupContentIndex;

                    yield return lineContent;
                }
            }
        }

        /// <summary>
        /// Same walk as GetGroupLineContent, but yields bare data records holding only the group
        /// and the item index, with no line content built.
        /// </summary>
        private IEnumerable<RichTextLineContentData> GetGroupLineContentData(RichTextContentGroupBase startGroup = null, int? startIndexinGroup = null, bool reverse = false)
        {
            int groupIndex = startGroup != null ? this.GetIndexOfGroup(startGroup) : (reverse ? _groups.Count  - 1 : 0);
            
            if (groupIndex >= 0 && groupIndex < _groups.Count)
            {
                RichTextContentGroupBase group = startGroup != null ? startGroup : _groups.Array[groupIndex];
                int groupContentCount = group._contentItems.Count;

                int groupContentIndex = startIndexinGroup != null ? startIndexinGroup.Value : (reverse ? groupContentCount - 1 : 0);

                while (group != null)
                {
                    bool groupContenExhausted = reverse ? groupContentIndex < 0 : groupContentIndex >= groupContentCount;

                    if (groupContenExhausted)
                    {
                        if (reverse)
                        {
                            --groupIndex;
                            if (groupIndex < 0)
                                break;
                        }
                        else
                        {
                            ++groupIndex;
                            if (groupIndex >= _groups.Count)
                                break;
                        }
                        group = _groups.Array[groupIndex];

                        groupContentCount = group._contentItems.Count;
                        groupContentIndex = reverse ? groupContentCount - 1 : 0;

                        if (groupContentCount == 0)
                            continue;
                    }

                    RichTextLineContentData lineContent = new RichTextLineContentData();

                    lineContent._group = group;
                    lineContent._contentItemIndexInGroup = groupContentIndex;
                   
                    if (reverse)
                        --groupContentIndex;
                    else
                        ++groupContentIndex;

                    yield return lineContent;
                }
            }
        }
        /// <summary>
        /// Counts the offsets of hidden runs between two offsets given in either order. Starting at
        /// the run at the smaller offset, it adds each invisible run's aggregate count. It stops at
        /// the first visible run whose end plus the hidden count so far reaches the larger offset.
        /// Returns 0 when the layout manager, the run or its mapped run layout node is missing.
        /// </summary>
        private int GetHiddenContentOffsetCount(int offset1, int offset2)
        {
            LayoutManagerBase layoutManager = this.LayoutManager;
            if (layoutManager == null)
                return 0;

            int minOffset = offset1 < offset2 ? offset1 : offset2;
            int maxOffset = offset1 < offset2 ? offset2 : offset1;

            RichTextDocument doc = layoutManager.Document;

            DocumentBodyNode body = doc.RootNode.Body;

            RunNode runNode = this.GetRunAtOffset(minOffset);

            if (runNode == null)
                return 0;

            LayoutNodeBase layoutNode = null;

            if (!layoutManager.NodeMap.TryGetValue(runNode, out layoutNode))
                return 0;

            RunLayoutNode runLayoutNode = layoutNode as RunLayoutNode;

            if (runLayoutNode == null)
                return 0;

            RunLayoutNode tmpRunLayoutNode = runLayoutNode;
            int count = 0;

            do
            {
                int tmpOffset = runNode.AggregateOffsetCount;

                if (tmpRunLayoutNode.IsVisible)
                {
                    if (runNode.GetDocumentOffset() + tmpOffset + count >= maxOffset)
                        break;
                }
                else
                    count += tmpOffset;

                // The walk moves to the relative run layout node and ends when none is returned or
                // its document node is not a RunNode.
                tmpRunLayoutNode = this.GetRelativeRunNode(true, tmpRunLayoutNode != null ? tmpRunLayoutNode : runLayoutNode, true);
                runNode = tmpRunLayoutNode != null ? tmpRunLayoutNode.DocumentNode as RunNode : null;

            } while (runNode != null);

            return count;
        }

        /// <summary>
        /// Returns the index of the first line holding any content items, or -1 when there are no
        /// lines or all are empty.
        /// </summary>
        private int GetIndexOfFirstNonSpacerLine()
        {
            for (int i = 0, count = _lines.Count; i < count; i++)
            {
                if (_lines[i]._contentItems.Count > 0)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Builds the line's rectangle in overall coordinates. Top is the line's relative y plus
        /// the content offset. Left is the content offset plus the first item's x. Width runs from
        /// the first item's x to the end of the last item. A line with no items gets zero width at
        /// the content's left edge.
        /// </summary>
        internal Rect GetLineBoundsHelper(IRichTextLine line, bool includeParagraphMarks)
        {
            double top = (line.RelativeOffsetY + this.ContentOverallOffsetY).LogicalPixels;
            double left = this.ContentOverallOffsetX.LogicalPixels;
            double height = line.OverallHeight.LogicalPixels;
            double width = 0;

            int itemCount = line.Count;

            if (itemCount > 0)
            {
                RichTextLineContent lineContent = line[0];
                double xOrigin = lineContent.RelativeOffsetX.LogicalPixels;
                left += xOrigin;

                lineContent = line[itemCount - 1];
                width = lineContent.RelativeOffsetX.LogicalPixels - xOrigin;
                // The last item's content and trailing-space width count only when marks are
                // included or it is not a newline or paragraph mark. Example: first x 10, last x
                // 90 and last width 20 give a width of 100, or 80 when the mark is excluded.
                if (includeParagraphMarks ||
                    false == lineContent.IsNewLineOrParagraphMark)
                    width += (lineContent.ContentWidth + lineContent.TrailingSpaceWidth).LogicalPixels;
                
            }

            return new Rect(left, top, width, height);
        }

        /// <summary>
        /// Maps documentOffset to a line index, a line-content index and the offset remaining
        /// inside that item. Without a leaf node, only the paragraph prefix and the trailing
        /// paragraph mark are resolved. With a leaf, the search starts on the line holding the
        /// leaf's first group. Returns false when there are no lines, the offset matches neither
        /// prefix nor mark, or the leaf has no group.
        /// </summary>
        private bool GetLineInfoFromDocumentOffsetHelper(int documentOffset, LeafLayoutNode leafnode, 
            bool includeParagraphMarks,
            out int lineIndex, out int lineContentIndex, out int documentOffsetRemaining)
        {
            lineIndex = 0;
            lineContentIndex = 0;
            documentOffsetRemaining = documentOffset;

            int lineCount = _lines.Count;

            if (lineCount < 1)
            {
                Utilities.LogDebuggerError("ParagraphLayoutNode does not have any lines in GetCaretLayoutFromDocumentOffset", 40, "Global");
                return false;
            }

            if (leafnode == null)
            {
                int paraDocOffset = this._paragraph.GetDocumentOffset();

                // Check prefix offsets
                int preOffsetCount = this._paragraph.PrefixOffsetCount;

                // Offsets inside the prefix, both ends included, map to the first item of the
                // first line. The remainder there can only be zero, since the subtraction reaches
                // zero or below and is clamped.
                if (documentOffset >= paraDocOffset && documentOffset <= paraDocOffset + preOffsetCount)
                {
                    documentOffsetRemaining -= paraDocOffset + preOffsetCount;

                    if (documentOffsetRemaining < 0)
                        documentOffsetRemaining = 0;

                    lineIndex = 0;
                    lineContentIndex = 0;

                    return true;
                }

                // attach para mark 
                RichTextLine lastLine = this.LastLine;

                // Use the last line's content to determine whether the last
                // item is the pilcrow
                if (lastLine != null && lastLine._contentItems.Count > 0)
                {
                    RichTextLineContent lc = lastLine[lastLine._contentItems.Count - 1];
                    
                    if (lc.IsParagraphMark)
                    {
                        int postOffsetcount = this._paragraph.PostfixOffsetCount;
                        int paraEndOffset = paraDocOffset + _paragraph.AggregateOffsetCount;

                        // Offsets from the start of the postfix through the paragraph end map to
                        // the last item of the last line, but only when that line ends in a
                        // paragraph mark.
                        if (documentOffset >= paraEndOffset - postOffsetcount && documentOffset <= paraEndOffset)
                        {
                            // The remainder subtracts the paragraph end, and also the postfix
                            // count when marks are excluded, then is clamped at zero.
                            documentOffsetRemaining = Math.Max(0, documentOffsetRemaining - paraEndOffset - (includeParagraphMarks ? 0 : postOffsetcount));

                            //draw caret end of line
                            lineIndex = this.LineCount - 1;

                            lineContentIndex = Math.Max(lastLine.Count - 1, 0);

                            return true;
                        }
                    }
                }

                return false;
            }

            // otherwise position to the leaf

            // after getting line index and offset remainign step inside the paragraph
            // to get the line content index

            documentOffsetRemaining = documentOffset - leafnode.DocumentNode.GetDocumentOffset();

            // From here the remainder is measured from the start of the leaf's document node.
            RichTextContentGroupBase firstGroup = leafnode._firstGroup;

            if (firstGroup == null)
                return false;

            int lineIndexStart = firstGroup._firstLine != null ? _lines.IndexOf(firstGroup._firstLine) : -1;

            lineIndexStart = Math.Max(lineIndexStart, 0);

            // are we caret ing to a visible leaf node
            lineIndex = lineIndexStart;

            // A break leaf is found by scanning for the line whose last item is the leaf's first
            // content item. If none matches, the scan stops on the last line.
            if (leafnode is BreakLayoutNode)
            {
                RichTextLine testLine = _lines[lineIndex];

                while (lineIndex < lineCount)
                {
                    RichTextLine line = _lines[lineIndex];

                    int count = line._contentItems.Count;

                    lineContentIndex = line._contentItems.Count - 1;

                    RichTextLineContentData lineContent1 = line._contentItems.Array[lineContentIndex];

                    // if no leafnode found then assume it is buried in the line and exit out
                    if ((lineContent1._group == leafnode._firstGroup && lineContent1._contentItemIndexInGroup == leafnode._firstContentIndexInGroup) ||
                        lineIndex >= lineCount - 1)
                    {
                        break;
                    }

                    lineIndex++;
                }
            }
            else
            {
                // The starting content index is the group's position in its first line plus the
                // leaf's index within the group. It may run past that line, and then whole line
                // counts are subtracted while moving down.
                int firstGroupContentIndex = leafnode._firstContentIndexInGroup;
                lineContentIndex = firstGroup._firstLineContentIndex + firstGroupContentIndex;

                bool exitEarly = false;
                
                // use this flag to avoid line wrap issues
                bool exitNormal = false;
                RichTextContentGroupBase group = firstGroup;

                while (lineIndex < lineCount)
                {
                    RichTextLine line = _lines[lineIndex];

                    int contentCount = line._contentItems.Count;

                    // Moving down a line also advances lineIndexStart, so the start-line test
                    // below follows the leaf onto the line where it really begins.
                    if (lineContentIndex >= contentCount)
                    {
                        ++lineIndex;
                        ++lineIndexStart;
                        lineContentIndex -= contentCount;
                        continue;
                    }

                    while (lineContentIndex < contentCount)
                    {
                        RichTextLineContentData lineContent = line._contentItems.Array[lineContentIndex];

                        // When the walk enters another group, its position is measured from that
                        // group's first item.
                        if (lineContent._group != group)
                        {
                            firstGroupContentIndex = 0;
                            group = lineContent._group;
                        }

                        int lineContentOffsetCount = lineContent._group._contentItems.Array[lineContent._contentItemIndexInGroup].OverallOffsetCount;

                        // Once at the leaf's start, each item's offset count is subtracted until
                        // the remainder is smaller than the next item, which is the target.
                        // Example: remainder 5 over items of 3 and 4 stops on the second item with
                        // remainder 2.
                        if (exitNormal)
                        {
                            if (lineContentOffsetCount > documentOffsetRemaining)
                            {
                                exitEarly = true;   
                                break;
                            }

                            documentOffsetRemaining = Math.Max(documentOffsetRemaining - lineContentOffsetCount, 0);

                            // With marks included, a remainder of exactly zero after a paragraph
                            // mark, cell mark or newline item stops on that item with the
                            // remainder set to 1.
                            if (includeParagraphMarks &&
                                0 == documentOffsetRemaining)
                            {
                                RichTextGroupContentItem gci = lineContent._group._contentItems.Array[lineContent._contentItemIndexInGroup];
                                object s = gci.UnderlyngContent;

                                if ("¶" == s as string ||
                                    "¤" == s as string ||
                                    RichTextGroupContentItem.NewLineContentMarker == s)
                                {
                                    exitEarly = true;
                                    documentOffsetRemaining = 1;
                                    break;
                                }
                            }
                        } 
                        else
                        {
                            // On the start line, exitNormal turns true as soon as the index is at
                            // or before the leaf's first item. That first item is then tested
                            // against the remainder in the same way.
                            exitNormal = lineIndex == lineIndexStart && 
                                (group._firstLineContentIndex + firstGroupContentIndex >= lineContentIndex);

                            if (exitNormal)
                            {
                                if (documentOffsetRemaining < lineContentOffsetCount) 
                                {
                                    exitEarly = true;
                                    break;
                                }
                            }

                            documentOffsetRemaining = Math.Max(documentOffsetRemaining - lineContentOffsetCount, 0);
                        }
                        // The inner loop advances within the line and leaves at its last item. The
                        // outer loop then moves to the next line at index 0, unless the target was
                        // found.
                        if(lineContentIndex < contentCount - 1)
                            ++lineContentIndex;
                        else
                            break;
                    }
                    if (exitEarly)
                        break;

                    ++lineIndex;

                    lineContentIndex = 0;
                }

            }
            return true;
        }
        /// <summary>
        /// Finds the run at documentOffset, or else the first run intersecting the span from that
        /// offset to the end of the paragraph's children. Returns null without a layout manager,
        /// when the children span is empty, or when the offset is at or past its end.
        /// </summary>
        private RunNode GetRunAtOffset(int documentOffset)
        {
            LayoutManagerBase layoutManager = this.LayoutManager;
            if (layoutManager == null)
                return null;

            DocumentSpan span = _paragraph.GetChildNodesDocumentSpan();

            if (span.Length < 1 || span.End <= documentOffset)
                return null;

            RichTextDocument doc = layoutManager.Document;

            RunNode runNode = NodeUtils.GetNodeAtDocumentOffset<RunNode>(doc, documentOffset);

            if (runNode != null)
                return runNode;

            return NodeUtils.GetNodesIntersectingSpan<RunNode>(doc, new DocumentSpan(documentOffset, span.End - documentOffset), false).FirstOrDefault();
        }

        /// <summary>
        /// Adds the list-number group's items as the first content of line, placed side by side
        /// from x 0. The line's content height is raised to the tallest item's alignment height.
        /// Returns false when there is no list-number group. The items are then shifted left
        /// according to number alignment.
        /// </summary>
        private bool InitializeFirstLine(RichTextLine line, LayoutHelperBase helper)
        {
            // for paragraph lines we need to add the listnumbers here if we are the first line
            ListNumberContentGroup listNumbers = this.ListNumberGroup;

            if (listNumbers == null)
                return false;

            // calculate the offsetX values for all items in the line 
            int itemCount = listNumbers._contentItems.Count;
            Extent offsetX = new Extent();
            Extent endOfLastListNumber = new Extent();

            for (int i = 0; i < itemCount; i++)
            {
                RichTextLineContentData lineContent = new RichTextLineContentData();
                lineContent._group = listNumbers;
                lineContent._contentItemIndexInGroup = i;
                lineContent._offsetX = offsetX;                
                line._contentItems.Add(lineContent);

                // The item just added is read back as line content to get its measured width for
                // the next item's x.
                RichTextLineContent lc = line[i];
                offsetX += lc.ContentWidth;

                // endOfLastListNumber tracks the right edge of the last item that has content and
                // is not a tab, so a trailing tab does not enlarge the nudge.
                if (lc.Content != null && 
                    false == lc.IsTab)
                    endOfLastListNumber = offsetX;

                // Heights are compared and stored in twips.
                line._contentHeight = new Extent(Math.Max(line._contentHeight.Twips, line[i].AlignmentHeight.Twips), ExtentUnitType.Twips);
            }
            
            // to nudge to the left we need to take the minimum of the left inset and the width of the list number
            // and we need to apply only that amont in changing the line offsets
            Extent nudgeLeftX;
            
            // Centered numbers move left by half their width, end-aligned numbers by their full
            // width, and others not at all. The shift is capped by the helper's left paragraph
            // offset and rounded to device pixels. Example: an end of 40 pixels with offset 30
            // gives 20 when centered and 30 when end-aligned.
            if (endOfLastListNumber.LogicalPixels > 0)
            {
                switch (listNumbers._numberAlignment)
                {
                    case NumberAlignment.Center:
                        nudgeLeftX = new Extent(endOfLastListNumber.LogicalPixels / 2, ExtentUnitType.LogicalPixels);
                        break;

                    case NumberAlignment.End:
                        nudgeLeftX = new Extent(endOfLastListNumber.LogicalPixels, ExtentUnitType.LogicalPixels);
                        break;

                    default:
                        nudgeLeftX = new Extent();
                        break;
                }

                nudgeLeftX = Extent.Min(helper._paragraphOffsetLeft, nudgeLeftX);

                nudgeLeftX = Extent.RoundToIntegralDevicePixelExtent(nudgeLeftX.LogicalPixels, null);

                if (nudgeLeftX.LogicalPixels > 0)
                {
                    for (int i = 0; i < line._contentItems.Count; i++)
                    {
                        line._contentItems.Array[i]._offsetX -= nudgeLeftX;
                    }
                }
            }

            // The line width is refreshed after the offsets change.
            line.VerifyLineWidth();

            return true;
        }

        internal void InitializeLayoutInfo(FloatingParagraphGroupInfo layouInfo)
        {
            this._layoutInfo = layouInfo;
        }

        /// <summary>
        /// Invalidates this paragraph's aggregated height and, when it lies in a table cell, that
        /// cell's layout grid.
        /// </summary>
        private void InvalidateHeightAndParentCell()
        {
            this.InvalidateAggregatedHeight();

            TableCellLayoutNode cellLayoutNode = this.ParentCell;

            if (cellLayoutNode != null)
            {
                cellLayoutNode.InvalidateLayoutGrid(false);
            }
        }

        /// <summary>
        /// Returns the document offset on line lineIndex that matches preferredXOffset. With marks
        /// included, moving down at the end of a line gives the line's full offset count, and
        /// moving up at its start gives 0. Otherwise the x, made relative to the content origin,
        /// selects an item and a character within it. The line's start offset is added last.
        /// </summary>
        private int NavigateToPreferredOffsetInLine(int lineIndex, bool up, double preferredXOffset, bool includeParagraphMarks, bool startOfLine, bool endOfLine)
        {
            RichTextLine line = this.GetLineAtIndex(lineIndex) as RichTextLine;

            int documentOffset;

            if (endOfLine && !up && includeParagraphMarks)
                documentOffset = line.GetDocumentOffsetCount(true, true);
            else
            if (startOfLine && up && includeParagraphMarks)
                documentOffset = 0;
            else
            {
                // Adjust given prefrered xOffset with respect to the line's offset in paragraph.
                preferredXOffset -= this.ContentOverallOffsetX.LogicalPixels;

                double xOffsetLeftInContent;

                RichTextLineContent? lineContent;

                documentOffset = line.CalculateContentOffsetFromXOffset(preferredXOffset, out xOffsetLeftInContent, out lineContent);

                // If clicked on before paragraph or after paragraph, we already have correct offset
                // Otherwise we have a line content to analyze further
                if (lineContent != null && xOffsetLeftInContent > 0)
                {
                    // Past the item's text width, the offset moves to the end of the text plus as
                    // many trailing spaces as the leftover x rounds to, capped at the item's
                    // trailing-space count. Example: 13 pixels past the text with 5-pixel spaces
                    // and 4 trailing spaces adds 3.
                    string text = lineContent.Value.TextForNavigation;

                    if (text != null)
                    {
                        double width = lineContent.Value.ContentWidth.LogicalPixels;

                        if (xOffsetLeftInContent >= width)
                        {
                            documentOffset += text.Length;

                            xOffsetLeftInContent -= width;

                            double spaceWidth = lineContent.Value.Font.WidthOfSpace.LogicalPixels;

                            if (xOffsetLeftInContent >= spaceWidth)
                                documentOffset += Math.Min(lineContent.Value.TrailingSpaces, (int)Math.Round(xOffsetLeftInContent / spaceWidth));
                        }
                        else
                        {
                            // Use GetCharacterIndexFromOffset on the metrics provider to avoid WPF rounding problems
                            IRichTextMetricsProvider metricsProvider = this.LayoutManager.MetricsProvider;

                            // Inside the text, the metrics provider gives the character index. A
                            // negative result leaves the offset at the item's start.
                            int offsetIndex = metricsProvider.GetCharacterIndexFromOffset(text, lineContent.Value.Font, xOffsetLeftInContent);

                            if (offsetIndex >= 0)
                                documentOffset += offsetIndex;
                        }
                    }
                }
            }

            // Converts the offset, so far relative to the line, into a document offset.
            documentOffset += this.GetDocOffsetToStartOfLine(lineIndex);

            return documentOffset;
        }

        /// <summary>
        /// Moves the caret up or down into a neighbouring paragraph and skips neighbours whose
        /// result equals the current offset. With no neighbour and marks included, it goes to the
        /// start of the first line when moving up, or to the end of the last line when moving down.
        /// When it is already at that end, it returns the paragraph end. Otherwise documentOffset
        /// is returned unchanged.
        /// </summary>
        private int NavigateToSiblingParagraph(int documentOffset, bool up, double preferredXOffset, bool includeParagraphMarks, bool startOfLine, bool endOfLine)
        {
            // !up requests the following paragraph when moving down and the preceding one when
            // moving up.
            ParagraphLayoutNode paraNode = this.GetSiblingParagraph(!up, true, preferredXOffset);

            if (paraNode != null)
            {
                while (paraNode != null)
                {
                    // A neighbour with no lines ends the search and keeps the current offset.
                    if (paraNode.LineCount == 0)
                        return documentOffset;

                    // Moving up lands on the neighbour's last line, and moving down on its first.
                    int lineIndex = up ? paraNode.LineCount - 1 : 0;
                    int newOffset = paraNode.NavigateToPreferredOffsetInLine(lineIndex, up, preferredXOffset, includeParagraphMarks, startOfLine, endOfLine);

                    if (newOffset == documentOffset)
                        paraNode = paraNode.GetSiblingParagraph(!up, true, preferredXOffset);
                    else
                        return newOffset;
                }
            }
            else
            if (includeParagraphMarks && _lines.Count > 0)
            {
                if (up)
                {
                    if (false == startOfLine)
                        return this.NavigateToPreferredOffsetInLine(0, up, preferredXOffset, includeParagraphMarks, true, false);
                }
                else
                {
                    if (false == endOfLine)
                        return this.NavigateToPreferredOffsetInLine(_lines.Count - 1, up, preferredXOffset, includeParagraphMarks, false, true);
                    else
                    {
                        // At the end of the last line while moving down, the offset becomes the
                        // paragraph's end, the paragraph start plus its aggregate count.
                        documentOffset = this._paragraph.GetDocumentOffset() + this._paragraph.AggregateOffsetCount;

                        if (false == includeParagraphMarks)
                            documentOffset -= this._paragraph.PostfixOffsetCount;
                    }
                }
            }

            return documentOffset;
        }

        // Call the helper so we punt the caret in the same layout pass
        private void OnCaretEnterLeaveHelper(bool enter)
        {
            // The caret flag can change IsContentCollapsed, so the value is compared before and
            // after the write. Height and the parent cell are invalidated only when it changed.
            bool wasContentCollapsed = this.IsContentCollapsed;
            this.SetFlag(InternalFlags.HasCaret, enter);
            
            if (wasContentCollapsed != this.IsContentCollapsed)
                this.InvalidateHeightAndParentCell();
        }
        /// <summary>
        /// Resolves the spacing before and after the paragraph from its resolved settings, using a
        /// font built from its resolved run settings and the character 'A'. Position in the parent
        /// and being in a table are passed through to the calculation. Both outputs stay zero when
        /// the document, settings, spacing or both spacing values are missing.
        /// </summary>
        private static void ResolveSpacingExtents(ParagraphNode paragraph, IRichTextMetricsProvider metricsProvider,
            out Extent beforeParagraph, out Extent afterParagraph, bool isFirstNodeInParent = false, bool isLastNodeInParent = false, bool isInTable = false)
        {
            beforeParagraph = new Extent();
            afterParagraph = new Extent();

            if (paragraph.Document == null)
                return;

            ParagraphSettings settings = paragraph.SettingsResolved;

            if (settings == null)
                return;

            ParagraphSpacingSettings spacing = settings.Spacing;

            if (spacing == null)
                return;

            ParagraphVerticalSpacing? spacingBeforeParagraph = spacing.BeforeParagraph;
            ParagraphVerticalSpacing? spacingAfterParagraph = spacing.AfterParagraph;


            if (spacingBeforeParagraph == null &&
                spacingAfterParagraph == null)
                return;

            // Use 'A' as the character to use for resolving spacing extents
            FontSpecification font = FontSpecificationCache.Instance.GetFont(paragraph.Document, metricsProvider, paragraph.RunSettingsResolved, 'A');

            // BeforeParagraph
            if (spacingBeforeParagraph != null)
                beforeParagraph = spacingBeforeParagraph.Value.CalculateExtext(font, true, isFirstNodeInParent, isLastNodeInParent, isInTable);

            // AfterParagraph
            if (spacingAfterParagraph != null)
                afterParagraph = spacingAfterParagraph.Value.CalculateExtext(font, false, isFirstNodeInParent, isLastNodeInParent, isInTable);
        }

        /// <summary>
        /// Sets or clears every bit of flag in _flags and leaves all other bits unchanged.
        /// </summary>
        private void SetFlag(InternalFlags flag, bool value)
        {
            _flags = value ? (_flags | flag) : (_flags & ~flag);
        }

        #endregion // Private Methods

        #endregion // Methods
    }
}
