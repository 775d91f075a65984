/*
 * Computes, once at construction, where the text caret is drawn inside a block's laid-out lines:
 * the line and content item it falls in, its document offset, the font and highlight color in
 * effect, and its top-left point and height. The constructor first clamps the requested line
 * index. For start-of-line and end-of-line contexts it may step back to the previous line and
 * rewrite the offset. It then resolves character settings from the document, the content item or
 * the paragraph, merged with any override, and adds the block, line and content offsets plus
 * partial text and trailing-space widths into the caret point. The other members only expose these
 * stored results.
 */
using System;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Fields are written only by the constructor, so each instance is a fixed snapshot of the
    /// caret layout.
    /// </summary>
    internal struct CaretLayoutInfo
    {
        private BlockLayoutNode _pNode;
        private RichTextLine _line;
        private int _documentOffset;
        private int _lineIndex;
        private int _lineContentIndex;
        private Point _overallTopLeftCaretPoint;
        private double _caretHeight;
        private double _contentHeight;
        private FontSpecification _font;
        private HighlightColor? _highlightColor;

        /// <summary>
        /// documentOffsetRemaining counts offsets into the chosen content item; this code consumes
        /// it while measuring x and may reset it for line contexts.
        /// </summary>
        internal CaretLayoutInfo(BlockLayoutNode pNode, int lineIndex, int lineContentIndex, int documentOffset, int documentOffsetRemaining, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            this._pNode = pNode;
            this._documentOffset = documentOffset;

            bool atEndOfLine = false;
            // A negative line index or a node with no lines places the caret on the first line, or
            // on no line at all when the node has none.
            if (lineIndex < 0 || this._pNode.LineCount == 0)
            {
                this._lineIndex = 0;
                this._line = this._pNode.LineCount > 0 ? this._pNode.GetLineAtIndex(0) as RichTextLine : null;
                this._lineContentIndex = 0;
            }
            else if (lineIndex >= this._pNode.LineCount)
            {
                // Past the last line, the caret is clamped to the last content item of the last
                // line, and atEndOfLine is set so that item's width is added to x later.
                atEndOfLine = true;
                this._lineIndex = this._pNode.LineCount - 1;
                this._line = this._pNode.GetLineAtIndex(this._lineIndex) as RichTextLine;
                this._lineContentIndex = this._line._contentItems.Count - 1;
            }
            else
            {
                this._lineIndex = lineIndex;
                this._line = this._pNode.GetLineAtIndex(lineIndex) as RichTextLine;
                this._lineContentIndex = lineContentIndex;
            }

            RichTextLineContent? trailing = null;

            if (null != this._line)
            {
                if (context == LayoutManagerBase.CaretContext.EndOfLine || context == LayoutManagerBase.CaretContext.StartOfLine)
                {
                    // At the very start of a line (nothing remaining, at or before the first
                    // non-list-number item), the caret moves to the end of the previous line. The
                    // offset counts of the skipped leading items and of the previous line are
                    // subtracted from documentOffset.
                    if (this._lineIndex > 0 &&
                        documentOffsetRemaining == 0 &&
                        this._lineContentIndex <= this._line.FirstNonListNumberIndex)
                    {
                        if (this._lineContentIndex > 0)
                            documentOffset -= this._line.GetDocumentOffsetCount(true, false, this._lineContentIndex);
                        this._lineIndex--;
                        this._line = this._pNode.GetLineAtIndex(this._lineIndex) as RichTextLine;
                        this._lineContentIndex = this._line.FirstNonListNumberIndex;
                        documentOffset -= this._line.GetDocumentOffsetCount(true, false);
                    }

                    // Targets the line's last item, except at EndOfLine when that item is a
                    // newline or paragraph mark; then it steps back one so the caret stays before
                    // the mark.
                    int? indexOverride = this._line.Count - 1;
                    if (context == LayoutManagerBase.CaretContext.EndOfLine && null != this._line)
                    {
                        RichTextLineContent lastContent = this._line[indexOverride.Value];
                        if (lastContent.IsNewLineOrParagraphMark)
                        {
                            indexOverride = indexOverride.Value - 1;
                        }
                    }

                    if (indexOverride.Value >= 0 && null != this._line)
                    {
                        // Removes the remaining offset and the line's count up to the current item
                        // from documentOffset. EndOfLine then adds the whole line's count minus
                        // the target item's trailing spaces and makes that item current with its
                        // full offset count remaining; StartOfLine moves to the first
                        // non-list-number item with nothing remaining.
                        int unused = documentOffset - (documentOffsetRemaining + this._line.GetDocumentOffsetCount(false, false, this._lineContentIndex));
                        documentOffset = unused;
                        if (context == LayoutManagerBase.CaretContext.EndOfLine)
                        {
                            trailing = this._line[indexOverride.Value];
                            documentOffset += this._line.GetDocumentOffsetCount(false, false) - trailing.Value.TrailingSpaces;
                            this._lineContentIndex = indexOverride.Value;
                            documentOffsetRemaining = trailing.Value.ContentOffsetCount;
                        }
                        else
                        {
                            this._lineContentIndex = this._line.FirstNonListNumberIndex;
                            documentOffsetRemaining = 0;
                        }
                        this._documentOffset = documentOffset;
                    }
                }
            }

            CharacterSettings justDocumentProperties = null;
            RichTextDocument doc = this._pNode.Document;

            // When a selection ends inside a newline or paragraph mark, settings are read one
            // offset earlier; offset 0 is left unchanged.
            bool makeAdjustments = context == LayoutManagerBase.CaretContext.EndOfSelection && documentOffsetRemaining > 0 &&
                    null != this._line && this._line[this._lineContentIndex].IsNewLineOrParagraphMark;

            if (null != doc)
            {
                var offsetInDoc = this._documentOffset;
                if (makeAdjustments && offsetInDoc > 0)
                    offsetInDoc = offsetInDoc - 1;
                // A zero-length span asks the document for the common settings at that single
                // position.
                justDocumentProperties = doc.GetCommonCharacterSettings(new DocumentSpan(offsetInDoc, 0), false);
            }

            FontSpecification lineContentFont = null;
            RichTextLineContent? netProperties = null;
            // Character passed to the font lookup; it becomes the first navigation character of
            // the content item when that text is not empty, otherwise the default is kept.
            char override_first_char = 'a';
            if (null != this._line && this._lineContentIndex >= 0 && this._lineContentIndex < this._line._contentItems.Count)
            {
                netProperties = this._line[this._lineContentIndex];
                if (!string.IsNullOrEmpty(netProperties.Value.TextForNavigation))
                    override_first_char = netProperties.Value.TextForNavigation[0];

                // just assume the body font. it's for fallback logic
                lineContentFont = FontSpecificationCache.Instance.GetFont(this._pNode.Document, this._pNode.LayoutManager.MetricsProvider, netProperties.Value.CharacterSettings, override_first_char);
                if (null == justDocumentProperties)
                    justDocumentProperties = netProperties.Value.CharacterSettings;
            }

            // Final fallback when neither the document nor a content item supplied settings: the
            // paragraph's resolved run settings.
            if (null == justDocumentProperties)
            {
                var paragraph = this._pNode.DocumentNode as ParagraphNode;
                justDocumentProperties = paragraph.RunSettingsResolved;
            }

            if (null != settingsOverride)
            {
                // The override is merged first and the resolved settings second, both into a fresh
                // object that then replaces justDocumentProperties.
                CharacterSettings overridesCopy = new CharacterSettings();
                RichTextObjectBase.PropertyResolver<CharacterSettings> tempResolver = new RichTextObjectBase.PropertyResolver<CharacterSettings>(overridesCopy);
                tempResolver.MergeProperties(settingsOverride);
                tempResolver.MergeProperties(justDocumentProperties);
                justDocumentProperties = overridesCopy;
            }

            this._font = FontSpecificationCache.Instance.GetFont(this._pNode.Document, this._pNode.LayoutManager.MetricsProvider, justDocumentProperties, override_first_char);

            double overallX = this._pNode.ContentOverallOffsetX.LogicalPixels;
            double overallY = this._pNode.ContentOverallOffsetY.LogicalPixels;

            // Drop cap blocks use the font's drop cap height for the caret instead of its normal
            // height.
            this._caretHeight = (this._pNode.IsDropCap) ? this._font.DropCapHeight.LogicalPixels : this._font.Height.LogicalPixels;

            if (null != this._line)
            {
                overallY += this._line.RelativeOffsetY.LogicalPixels;
                
                // Content height comes from the current item, clamped to the line's last item, and
                // falls back to the caret height when there is no line or no item.
                if (this._lineContentIndex >= 0 && this._line.Count > 0)
                    this._contentHeight = this._line[Math.Min(this._lineContentIndex, this._line.Count - 1)].Height.LogicalPixels;
                else
                    this._contentHeight = this._caretHeight;
            }
            else
                this._contentHeight = this._caretHeight;

            if (netProperties.HasValue)
            {
                overallX += netProperties.Value.RelativeOffsetX.LogicalPixels;
                // When the resolved font differs from the content item's font and an earlier item
                // exists, vertical adjustments come from that earlier item. Positive Y offsets are
                // added, and for OtherContentGroup items y moves down by the item height minus the
                // font height.
                RichTextLineContent sameContext = (this._lineContentIndex > 0 && null != this._line && this._font != lineContentFont) ? this._line[this._lineContentIndex - 1] : netProperties.Value;
                if (sameContext.RelativeOffsetY.Emus > 0)
                    overallY += sameContext.RelativeOffsetY.LogicalPixels;
                if (sameContext.Group is OtherContentGroup)
                    overallY += sameContext.Height.LogicalPixels - this._font.Height.LogicalPixels;
            }

            if (netProperties.HasValue)
            {
                if (atEndOfLine)
                {
                    if (!netProperties.Value.IsNewLineOrParagraphMark)
                        overallX += netProperties.Value.OverallWidth.LogicalPixels;
                }
                else if (documentOffsetRemaining > 0)
                {
                    // Example: with text "hello" and 3 remaining, the length 5 exceeds 3, so x
                    // grows by the measured offset of character index 3 and nothing remains; with
                    // 5 or more remaining, the whole content width is added and 5 is subtracted.
                    string textForNav = netProperties.Value.TextForNavigation;
                    if (!string.IsNullOrEmpty(textForNav))
                    {
                        if (textForNav.Length <= documentOffsetRemaining)
                        {
                            documentOffsetRemaining -= textForNav.Length;
                            overallX += netProperties.Value.ContentWidth.LogicalPixels;
                        }
                        else
                        {
                            overallX +=
                                this._pNode.LayoutManager.MetricsProvider.GetOffsetFromCharacterIndex(
                                    textForNav, this._font, documentOffsetRemaining);
                            documentOffsetRemaining = 0;
                        }
                    }
                    else // shapes
                    {
                        overallX += netProperties.Value.ContentWidth.LogicalPixels;
                        documentOffsetRemaining -= netProperties.Value.ContentOffsetCount;
                    }
                }
                // Leftover offsets are measured as spaces. Past the line end, every one adds a
                // space width; otherwise at most the item's trailing-space count does. For
                // example, 4 remaining with 2 trailing spaces adds two space widths.
                if (documentOffsetRemaining > 0)
                {
                    if (atEndOfLine)
                    {
                        // spaces at end after text
                        overallX += this._font.WidthOfSpace.LogicalPixels * documentOffsetRemaining;
                    }
                    else if (netProperties.Value.TrailingSpaces > 0)
                    {
                        overallX += this._font.WidthOfSpace.LogicalPixels * Math.Min(netProperties.Value.TrailingSpaces, documentOffsetRemaining);
                    }
                }
                // For EndOfLine, the caret is pushed past the trailing space width, and the stored
                // offset moves past those spaces.
                if (trailing != null)
                {
                    overallX += trailing.Value.TrailingSpaceWidth.LogicalPixels;
                    this._documentOffset = documentOffset + trailing.Value.TrailingSpaces;
                }
            }

            // A negative y is clamped to zero so the caret never starts above the content origin.
            this._overallTopLeftCaretPoint = new Point(overallX, Math.Max(overallY, 0.0d));
            this._highlightColor = justDocumentProperties.HighlightColor;
        }

        public override string ToString()
        {
            return string.Format("Caret info, OverallTopLeft: {0}, DocOffset: {1}, Height: {2}", this._overallTopLeftCaretPoint, this._documentOffset, this._caretHeight);
        }

        internal double CaretHeight
        {
            get { return this._caretHeight; }
        }

        internal double ContentHeight
        {
            get { return this._contentHeight; }
        }

        internal HighlightColor? HighlightColor
        {
            get { return this._highlightColor; }
        }

        internal int DocumentOffset
        {
            get { return this._documentOffset; }
        }

        internal FontSpecification Font 
        {
            get { return this._font; }
        }

        internal IRichTextLine Line
        {
            get { return this._line; }
        }

        internal int LineIndex
        {
            get { return this._lineIndex; }
        }

        internal int LineContentIndex
        {
            get { return this._lineContentIndex; }
        }

        internal Point OverallTopLeftCaretPoint
        {
            get { return this._overallTopLeftCaretPoint; }
        }

        internal BlockLayoutNode LayoutNode
        {
            get { return this._pNode; }
        }
    }
}
