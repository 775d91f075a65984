using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Documents.RichText
{
    // The group, sibling, leaf and run lookups, the min/max width cache, caret and keyboard
    // navigation and the content-change entry points that the paragraph's own code and the layout
    // manager call; they were missing from this copy.
    internal partial class ParagraphLayoutNode
    {
        #region Groups

        internal int GetIndexOfGroup(RichTextContentGroupBase group)
        {
            return _groups.IndexOf(group);
        }

        internal RichTextContentGroupBase GetGroupAtIndex(int index)
        {
            return _groups.Array[index];
        }

        #endregion // Groups

        #region Siblings

        /// <summary>
        /// The paragraph before or after this one. Without crossParents only a paragraph directly
        /// beside this one in the same parent counts; with it the walk goes through containers and
        /// ancestors, preferring the paragraph nearest preferredXOffset in a table row.
        /// </summary>
        internal ParagraphLayoutNode GetSiblingParagraph(bool next, bool crossParents, double? preferredXOffset = null)
        {
            if (crossParents)
                return this.GetCrossParentSiblingHelper(next, true, preferredXOffset);

            return this.GetSiblingBlock(next, false) as ParagraphLayoutNode;
        }

        internal FloatingParagraphGroupInfo GetSiblingParagraphLayoutInfo(bool next)
        {
            ParagraphLayoutNode sibling = this.GetSiblingParagraph(next, false, null);
            return sibling != null ? sibling._layoutInfo : null;
        }

        #endregion // Siblings

        #region Leaves and runs

        internal LeafLayoutNode GetNextVisibleLeafNode(LeafLayoutNode leafNode = null)
        {
            return this.GetRelativeVisibleLeafNode(true, leafNode);
        }

        internal LeafLayoutNode GetPreviousVisibleLeafNode(LeafLayoutNode leafNode = null)
        {
            return this.GetRelativeVisibleLeafNode(false, leafNode);
        }

        /// <summary>
        /// The visible leaf beside leafNode in the paragraph, moving into the following (or
        /// preceding) children when leafNode's own child has no more; the first or last visible
        /// leaf when leafNode is null.
        /// </summary>
        private LeafLayoutNode GetRelativeVisibleLeafNode(bool next, LeafLayoutNode leafNode)
        {
            if (leafNode == null)
                return next ? this.FirstVisibleLeafNode : this.LastVisibleLeafNode;

            LayoutNodeCollection children = this.ChildNodes;
            if (children == null)
                return null;

            // the paragraph's child that holds the leaf
            LayoutNodeBase child = leafNode;
            while (child != null && child.ParentLayoutNode != this)
                child = child.ParentLayoutNode;

            if (child == null)
                return null;

            var paraChild = child as ParagraphChildLayoutNodeBase;
            if (paraChild != null)
            {
                LeafLayoutNode found = paraChild.GetRelativeVisibleLeafNode(next, leafNode);
                if (found != null)
                    return found;
            }

            int step = next ? 1 : -1;
            for (int i = children.IndexOf(child) + step; i >= 0 && i < children.Count; i += step)
            {
                var sibling = children[i] as ParagraphChildLayoutNodeBase;
                if (sibling == null || !sibling.IsVisible)
                    continue;

                LeafLayoutNode found = next ? sibling.FirstVisibleLeafNode : sibling.LastVisibleLeafNode;
                if (found != null)
                    return found;
            }

            return null;
        }

        /// <summary>The visible leaf whose document node covers the offset.</summary>
        internal LeafLayoutNode GetLeafNodeAtDocumentOffset(int documentOffset)
        {
            for (LeafLayoutNode leaf = this.FirstVisibleLeafNode; leaf != null; leaf = this.GetNextVisibleLeafNode(leaf))
            {
                NodeBase node = leaf.DocumentNode;
                if (node == null)
                    continue;

                int start = node.GetDocumentOffset();
                if (documentOffset >= start && documentOffset < start + node.AggregateOffsetCount)
                    return leaf;
            }

            return null;
        }

        /// <summary>
        /// The run beside runNode among all the runs of the paragraph in document order, those in
        /// hyperlinks included; the first or last run when runNode is null. Hidden runs are
        /// skipped unless includeHiddenRuns.
        /// </summary>
        internal RunLayoutNode GetRelativeRunNode(bool next, RunLayoutNode runNode = null, bool includeHiddenRuns = false)
        {
            var runs = new List<RunLayoutNode>();
            CollectRuns(this, runs);

            int index = runNode == null ? (next ? -1 : runs.Count) : runs.IndexOf(runNode);
            if (index < 0 && runNode != null)
                return null;

            int step = next ? 1 : -1;
            for (index += step; index >= 0 && index < runs.Count; index += step)
            {
                if (includeHiddenRuns || runs[index].IsVisible)
                    return runs[index];
            }

            return null;
        }

        private static void CollectRuns(LayoutNodeBase container, List<RunLayoutNode> runs)
        {
            LayoutNodeCollection children = container.ChildNodes;
            if (children == null)
                return;

            for (int i = 0, count = children.Count; i < count; i++)
            {
                var run = children[i] as RunLayoutNode;
                if (run != null)
                    runs.Add(run);
                else if (children[i] is IRunLayoutNodeContainer)
                    CollectRuns(children[i], runs);
            }
        }

        /// <summary>
        /// Leaves were added to or removed from the paragraph: its groups no longer match its
        /// content, so they are dropped and rebuilt by the next layout pass.
        /// </summary>
        internal void OnLeavesAddedAndRemoved(IEnumerable<LayoutNodeBase> addedLeaves, IEnumerable<LayoutNodeBase> removedLeaves)
        {
            this._groups.Clear();
            this.SetFlag(InternalFlags.AreGroupsValid, false);

            LayoutManagerBase lm = this.LayoutManager;
            if (lm != null)
                lm.InvalidateStructure();
        }

        /// <summary>Each line is arranged as soon as it is complete: arranging needs nothing of the lines after it.</summary>
        internal bool NeedsRearrange()
        {
            return false;
        }

        #endregion // Leaves and runs

        #region Min/max width

        internal MinMaxExtent GetMinMaxWidth()
        {
            if (!this.GetFlag(InternalFlags.IsMinMaxWidthValid))
            {
                this._minMaxWidth = new ParagraphLayoutHelper(this).CalculateMinMaxWidth();
                this.SetFlag(InternalFlags.IsMinMaxWidthValid, true);
            }

            return this._minMaxWidth;
        }

        /// <summary>
        /// Drops the cached width range; a table cell holding the paragraph is told as well, since
        /// its columns are sized from it.
        /// </summary>
        internal void InvalidateMinMaxWidth(Extent previousWidth, Extent previousHeight)
        {
            this.SetFlag(InternalFlags.IsMinMaxWidthValid, false);

            var cell = this.ParentLayoutNode as TableCellLayoutNode;
            if (cell != null)
                cell.InvalidateMinMaxWidth();
        }

        #endregion // Min/max width

        #region Caret and navigation

        internal void OnCaretEnter()
        {
            this.OnCaretEnterLeaveHelper(true);
        }

        internal void OnCaretLeave()
        {
            this.OnCaretEnterLeaveHelper(false);
        }

        /// <summary>The index of the line that holds the offset: the last line starting at or before it.</summary>
        private int GetLineIndexAtDocumentOffset(int documentOffset)
        {
            int lineIndex = 0;
            for (int i = 1; i < _lines.Count; i++)
            {
                if (this.GetDocOffsetToStartOfLine(i) > documentOffset)
                    break;

                lineIndex = i;
            }

            return lineIndex;
        }

        /// <summary>
        /// The caret at an offset inside one of the paragraph's children: the line and line
        /// content holding the offset (of the child's leaf, or of the leaf at the offset) and the
        /// offset left within that content.
        /// </summary>
        internal CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, LayoutNodeBase childNode,
            CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            LeafLayoutNode leaf = childNode as LeafLayoutNode ?? this.GetLeafNodeAtDocumentOffset(documentOffset);

            int lineIndex, lineContentIndex, documentOffsetRemaining;
            if (!this.GetLineInfoFromDocumentOffsetHelper(documentOffset, leaf, true, out lineIndex, out lineContentIndex, out documentOffsetRemaining))
                return null;

            return new CaretLayoutInfo(this, lineIndex, lineContentIndex, documentOffset, documentOffsetRemaining, settingsOverride, context);
        }

        internal int NavigateUpDownFromDocumentOffset(int documentOffset, bool up, RichDocumentUpDownNavigationType navigationType,
            double preferredXOffset, bool includeListNumbers = false, bool includeParagraphMarks = false, double startOffsetY = -1)
        {
            if (_lines.Count == 0)
                return documentOffset;

            if (navigationType == RichDocumentUpDownNavigationType.Paragraph)
            {
                int start = this.GetDocOffsetToStartOfLine(0);
                if (up && documentOffset > start)
                    return start;

                ParagraphLayoutNode sibling = this.GetSiblingParagraph(!up, true, null);
                return sibling != null && sibling.LineCount > 0 ? sibling.GetDocOffsetToStartOfLine(0) : documentOffset;
            }

            int lineIndex = this.GetLineIndexAtDocumentOffset(documentOffset);
            int targetLine = up ? lineIndex - 1 : lineIndex + 1;

            if (targetLine >= 0 && targetLine < _lines.Count)
                return this.NavigateToPreferredOffsetInLine(targetLine, up, preferredXOffset, includeParagraphMarks, false, false);

            bool startOfLine = documentOffset == this.GetDocOffsetToStartOfLine(lineIndex);
            bool endOfLine = documentOffset == this.GetDocOffsetToStartOfLine(lineIndex) + _lines[lineIndex].GetDocumentOffsetCount(false, false);
            return this.NavigateToSiblingParagraph(documentOffset, up, preferredXOffset, includeParagraphMarks, startOfLine, endOfLine);
        }

        /// <summary>
        /// The text the paragraph's lines show, one character a document offset: text as it is,
        /// trailing spaces as spaces, and any other content as an object character.
        /// </summary>
        private string GetNavigationText(out int contentStart)
        {
            contentStart = this.GetDocOffsetToStartOfLine(0);

            var sb = new StringBuilder();
            for (int i = 0; i < _lines.Count; i++)
            {
                RichTextLine line = _lines[i];
                for (int j = 0, count = line.Count; j < count; j++)
                {
                    RichTextLineContent content = line[j];
                    if (content.IsNewLineOrParagraphMark)
                        continue;

                    string text = content.TextForNavigation;
                    if (text != null && text.Length == content.ContentOffsetCount)
                        sb.Append(text);
                    else
                        sb.Append('\uFFFC', content.ContentOffsetCount);

                    sb.Append(' ', content.TrailingSpaces);
                }
            }

            return sb.ToString();
        }

        internal int NavigateLeftRightFromDocumentOffset(int documentOffset, bool right, RichDocumentRangeContentType navigationType,
            bool includeListNumbers = false, bool includeParagraphMarks = false)
        {
            int contentStart;
            string text = this.GetNavigationText(out contentStart);
            int index = documentOffset - contentStart;

            // past the paragraph's content the caret moves on to the sibling paragraph
            if (right ? index >= text.Length : index <= 0)
            {
                ParagraphLayoutNode sibling = this.GetSiblingParagraph(right, true, null);
                if (sibling == null || sibling.LineCount == 0)
                    return documentOffset;

                int siblingStart;
                string siblingText = sibling.GetNavigationText(out siblingStart);
                return right ? siblingStart : siblingStart + siblingText.Length;
            }

            if (navigationType == RichDocumentRangeContentType.Character)
                return documentOffset + (right ? 1 : -1);

            if (right)
            {
                if (Utilities.IsWordCharacter(text[index]))
                {
                    while (index < text.Length && Utilities.IsWordCharacter(text[index]))
                        index++;
                }
                else if (text[index] != ' ')
                    index++;

                while (index < text.Length && text[index] == ' ')
                    index++;
            }
            else
            {
                while (index > 0 && text[index - 1] == ' ')
                    index--;

                if (index > 0 && Utilities.IsWordCharacter(text[index - 1]))
                {
                    while (index > 0 && Utilities.IsWordCharacter(text[index - 1]))
                        index--;
                }
                else if (index > 0)
                    index--;
            }

            return contentStart + index;
        }

        /// <summary>
        /// The word (or single other character) at the offset, or the one before or after it.
        /// </summary>
        internal Range GetRangeOfContentAtDocumentOffset(int documentOffset, LayoutManagerBase.RelativeContentPosition relativeContentPosition)
        {
            int contentStart;
            string text = this.GetNavigationText(out contentStart);
            int index = documentOffset - contentStart;

            if (relativeContentPosition == LayoutManagerBase.RelativeContentPosition.Previous)
                index--;
            else if (relativeContentPosition == LayoutManagerBase.RelativeContentPosition.Next)
                index++;

            index = Math.Max(0, Math.Min(index, text.Length - 1));

            int start = index, end = index;
            if (text.Length > 0 && Utilities.IsWordCharacter(text[index]))
            {
                while (start > 0 && Utilities.IsWordCharacter(text[start - 1]))
                    start--;
                while (end < text.Length && Utilities.IsWordCharacter(text[end]))
                    end++;
            }
            else
                end = Math.Min(index + 1, text.Length);

            return new Range(this.Document, contentStart + start, contentStart + end);
        }

        #endregion // Caret and navigation

        #region TextChangeHelper class

        /// <summary>
        /// Brings the paragraph up to date after the text of one of its text nodes changed: the
        /// groups are built again from the leaves, then the lines are laid out.
        /// </summary>
        private class TextChangeHelper : ParagraphLayoutHelper
        {
            private readonly TextLayoutNode.TextChangeInfo _changeInfo;
            private bool _areGroupsBuilt;

            internal TextChangeHelper(ParagraphLayoutNode pnode, TextLayoutNode.TextChangeInfo changeInfo)
                : base(pnode)
            {
                _changeInfo = changeInfo;
            }

            internal bool Process(LayoutNodeBase.TimeKeeper timeKeeper)
            {
                if (!_areGroupsBuilt)
                {
                    this._pnode._groups.Clear();
                    this._pnode._lines.Clear();

                    this.ProcessGroups(LayoutNodeBase.TimeKeeper.Perpetual);
                    this._pnode._groups.TrimExcess();
                    this._pnode.SetFlag(InternalFlags.AreGroupsValid, true);
                    _areGroupsBuilt = true;
                }

                return this.LayoutLines(timeKeeper);
            }
        }

        #endregion // TextChangeHelper class
    }
}
