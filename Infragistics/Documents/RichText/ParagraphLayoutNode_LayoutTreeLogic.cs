using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Documents.RichText
{
    internal partial class ParagraphLayoutNode
	{
		#region Methods

		private void SetTopAndBottomMargins(bool checkValidFlag)
		{
			// Drop cap paragraphs never carry margins, so any previous value is cleared rather
			// than recomputed.
			if (this.IsDropCap)
			{
				this.Margins = null;
				return;
			}

			// Existing left and right margins are kept only when the caller does not check
			// validity or the AreMarginsValid flag is set; otherwise they start from zero and only
			// top and bottom are filled in here.
			RichTextMargin currentMargins = this.Margins == null ? new RichTextMargin() : (checkValidFlag == false || this.GetFlag(InternalFlags.AreMarginsValid)) ? this.Margins.Value : new RichTextMargin();

			// Without a metrics provider, spacing cannot be resolved and the current margins are
			// left unchanged.
			if (null == this.LayoutManager || null == this.LayoutManager.MetricsProvider)
				return;

			IRichTextMetricsProvider metrics = this.LayoutManager.MetricsProvider;

			bool isFirstSibling = false;
			bool isLastSibling = false;
			bool isInCell = false;

			ParagraphNode previousSibling = null;
			ParagraphNode nextSibling = null;

			{
				NodeCollection nodes = this._paragraph.ParentCollection;

				if (null != nodes)
				{
					int index = nodes.IndexOf(this._paragraph);

					isFirstSibling = index == 0;
					isLastSibling = index == nodes.Count - 1;

					isInCell = this._paragraph.Parent is TableCellNode;

					// Siblings are found through the layout tree rather than the node collection,
					// so the paragraph used for contextual spacing and the overlap may differ from
					// the one at index plus or minus one.
					ParagraphLayoutNode previousNode = this.GetSiblingParagraph(false, true, null);
					ParagraphLayoutNode nextNode = this.GetSiblingParagraph(true, true, null);

					previousSibling = null != previousNode ? previousNode.DocumentNode as ParagraphNode : null;
					nextSibling = null != nextNode ? nextNode.DocumentNode as ParagraphNode : null;
				}
			}

			Extent topSpacing;
			Extent bottomSpacing;
			ResolveSpacingExtents(this._paragraph, metrics, out topSpacing, out bottomSpacing, isFirstSibling, isLastSibling, isInCell);

			Extent bottom;
			// Contextual spacing drops the space between neighbouring paragraphs that share a
			// style, but only on the side facing that sibling.
			if (null != nextSibling && this.IsContextual && this._paragraph.StyleId == nextSibling.StyleId)
				bottom = Extent.Zero;
			else
				bottom = Extent.RoundToIntegralDevicePixelExtent(bottomSpacing, 0);

			Extent top;
            if (null != previousSibling && this.IsContextual && this._paragraph.StyleId == previousSibling.StyleId)
				top = Extent.Zero;
			else
			{
				if (null != previousSibling)
				{
					Extent previousTop;
					Extent previousBottom;
					ResolveSpacingExtents(previousSibling, metrics, out previousTop, out previousBottom, false, false,  false);
					// The previous paragraph's bottom spacing is subtracted from this top spacing
					// so the gap between them is the larger of the two rather than their sum. For
					// example, 12pt before this paragraph and 10pt after the previous one leaves a
					// 2pt top margin; if the previous bottom is larger, the top margin is zero and
					// the margin below takes up the whole gap.
					topSpacing = Extent.Max(topSpacing - previousBottom, Extent.Zero);
				}

				top = Extent.RoundToIntegralDevicePixelExtent(topSpacing, 0);
			}

			// Returning early when nothing changed keeps the same Margins value, so
			// VerifyTopAndBottomMargins sees no change and does not invalidate the height.
			if (null != this.Margins && this.Margins.Value.Bottom == bottom && this.Margins.Value.Top == top && this.Margins.Value.Left == currentMargins.Left && this.Margins.Value.Right == currentMargins.Right)
				return;

			currentMargins.Bottom = bottom;
			currentMargins.Top = top;

			this.Margins = currentMargins;
		}

		/// <summary>
		/// The neighbours' spacing depends on this paragraph through contextual spacing and the
		/// overlap subtraction, so their margins are verified again here.
		/// </summary>
		private void VerifyContextualLayoutInfo()
		{
			// Sibling lookups need the parent's children loaded; until then nothing is verified.
			if (false == this.ParentLayoutNode.IsSubTreeLoaded)
				return;

			NodeCollection nodes = this._paragraph.ParentCollection;
			int index = null != nodes ? nodes.IndexOf(this._paragraph) : -1;

            this.VerifySiblingFlags(index, false, false, true);
            this.VerifySiblingFlags(index, true, false, true);

			ParagraphLayoutNode previousNode = this.GetSiblingParagraph(false, false, null);

			if (previousNode != null)
			{
				// GetFlag relies on the node having a child if it is doc invalidated, so don't call it if it does not have children.
				if (previousNode.IsSubTreeLoaded &&
					previousNode.GetFlag(InternalFlags.AreGroupsValid))
					previousNode.VerifyTopAndBottomMargins();
			}

			ParagraphLayoutNode nextNode = this.GetSiblingParagraph(true, false, null);

			if (nextNode != null)
			{
				// GetFlag relies on the node having a child if it is doc invalidated, so don't call it if it does not have children.
				if (nextNode.IsSubTreeLoaded &&
					nextNode.GetFlag(InternalFlags.AreGroupsValid))
					nextNode.VerifyTopAndBottomMargins();
			}
		}

		/// <summary>
		/// Makes sure the paragraph ends with a line that is flagged as last and holds the
		/// paragraph mark group, arranging that line again when its last-line status changes.
		/// </summary>
		private void VerifyLastLine(LayoutHelperBase helper, bool forceHeightInvalidation)
		{
			bool invalidateHeight = forceHeightInvalidation;
			int oldGroupsCount = this._groups.Count;
			int oldLinesCount = this._lines.Count;

			// Get the last line. We verify that the last line ends with a new line marker because we may have a line numbers first group
			// that contained only a line number which would count as a line and would be the last line, even though it didn't
			// start with a new line marker.
			RichTextLine lastLine = this.LastLine;
			if (lastLine == null || lastLine.Count <= 0 || false == lastLine[lastLine.Count - 1].IsNewLine)
			{
				// If there is no last line or the last line represents more than just a new line (which we remove), than create a 
				// new line on the paragraph to represent the one we removed or which we will use to represent the paragraph mark.
				lastLine = new RichTextLine();
				this._lines.Add(lastLine);
			}

			// Initialize the first line (if this is the first line in the paragraph and it has line numbers).
			if (oldLinesCount == 0 && null != this.ListNumberGroup)
			{
				if (null == helper)
					helper = new ParagraphLayoutHelper(this);

				this.InitializeFirstLine(lastLine, helper);
			}

			bool reArrangeTheLastLine = false;

			if (!lastLine.IsLastLineInParagraph)
			{
				lastLine.IsLastLineInParagraph = true;
				reArrangeTheLastLine = true;
			}

			int lastLineCount = lastLine.Count;
			Extent lastLineHeight = lastLine._contentHeight;

			// The paragraph mark is appended once. On an empty line it starts at the first line
			// indent; otherwise it follows the existing content.
			if (lastLineCount == 0 || (false == lastLine[lastLineCount - 1].IsParagraphMark))
			{
				TextContentGroup group = this.ParagraphMarkGroup;

				Extent offsetX;
				if (lastLineCount == 0)
				{
					if (null == helper)
						helper = new ParagraphLayoutHelper(this);

					offsetX = helper._firstLineOffsetX;
				}
				else
					offsetX = lastLine.Width;

				lastLine._contentItems.Add(new RichTextLineContentData { _group = group, _contentItemIndexInGroup = 0, _offsetX = offsetX });

				Extent newLineHeight = lastLine._contentHeight;
				Extent groupHeight = group.GetHeight(this.IsDropCap, true);

				// An empty line has no content height yet, so the height of the mark's own group
				// is used.
				lastLineHeight = newLineHeight.Emus > 0 ? newLineHeight : groupHeight;
			}

			// When the helper class is constructed, the ParagraphMarkGroup is added to the groups collection. 
			// If a paragraph mark was added above, then the last line will have a new line on it and we do not
			// need to accomodate for the paragraph not being added to the line by the layout helper.
			if (reArrangeTheLastLine)
			{
				if (null == helper)
					helper = new ParagraphLayoutHelper(this);

				helper.ArrangeContentWithinLine(lastLine, lastLineHeight, null, true);
                this._lines.InvalidateAggregateInfoOnLine(lastLine);
                this._lines.InvalidateAggregateInfoOnAllNodes();
				invalidateHeight = true;
			}

			// A single group with no content keeps no references into lines or leaf nodes, so they
			// are cleared.
			if (oldGroupsCount == 1 && this._groups.Array[0]._contentItems.Count == 0)
			{
				this._groups.Array[0]._firstLeafNode = null;
				this._groups.Array[0]._firstLine = null;
				this._groups.Array[0]._firstLineContentIndex = 0;
			}

			if (invalidateHeight)
				this.InvalidateAggregatedHeight();

            // If there is only one line, and it has the paragraph mark on it, the width should just be the width of the paragraph mark
            if (this._lines.Count == 1 && lastLine.Count == 1 && lastLine._contentItems.Array[0]._group == this._paragraphMarkGroup)
            {
                this.SetWidth(lastLine.WidthIncludingParagraphMark);
            }
		}

		/// <summary>
		/// Only paragraphs outside table cells that have frame settings are floated; any other
		/// paragraph that still has floating layout info is unfloated.
		/// </summary>
		private void VerifyLayoutInfo()
		{
			TextFrameSettings settings = this.FrameSettings;
			if (null != settings && null == this.ParentCell)
			{
				if (null == this._layoutInfo)
					FloatingParagraphGroupInfo.FloatParagraphNode(this, settings);
				else
					FloatingParagraphGroupInfo.VerifyParagraphNodeFloatingGroup(this, settings);
			}
			else
			{
				if (null != this._layoutInfo)
					FloatingParagraphGroupInfo.UnfloatParagraphNode(this);
			}
		}

		/// <summary>
		/// Recomputes top and bottom margins without resetting left and right, and invalidates the
		/// height only when the margins actually change.
		/// </summary>
		private void VerifyTopAndBottomMargins()
		{
            if (false == this.IsSubTreeLoaded)
                return;

            RichTextMargin? previousMargins = this.Margins;

            this.SetTopAndBottomMargins(false);

            if (previousMargins != this.Margins)
                this.InvalidateAggregatedHeight();
        }

        #endregion

        #region LayoutHelperBase

        private abstract partial class LayoutHelperBase
		{
			#region Member Variables

			internal Extent _previousWidth;
			internal Extent _previousHeight;
			protected ParagraphLayoutNode _pnode;
			protected ParagraphNode _pDocNode;
			protected ParagraphSettings _pnodeSettings;
			protected IRichTextMetricsProvider _metricsProvider;
			protected LayoutManagerBase _layoutManager;
			protected RichTextDocument _document;
			protected FontSpecificationCache _fontCache;
			protected FontSpecification _defaultFont;
			protected CharacterSettings _defaultCharacterSettings;
			protected ParagraphAlignment _paragraphAlignment;
			protected ParagraphTextAlignment _textAlignment;
			protected ListNumberContentGroup _listNumberGroup;
			protected LineSpacing? _lineSpacing;
			protected FloatingBlockCache _floatingBlockCache;
			protected RunLayoutNode _currentRun;
			protected int _currentRunChildIndex;
			protected int _currentGroupIndex;
			protected int _currentGroupContentIndex;
			protected RichTextContentGroupBase _currentGroup;
			protected bool _isDropCap;
			protected bool _lastGroupContentWasNewLine;
			protected byte _leadingSpaceCount;
			protected Extent _defTabExtent;
			protected TabStopCollection _tabs;
			protected LeafLayoutNode _currentLeafNode;
			protected RichTextMargin? _marginAndBorderThickness;
			protected Extent _constraintX;
			protected Extent? _constraintY;
			internal readonly Extent _firstLineOffsetX;
			internal readonly Extent _subsequentLineOffsetX;
			internal readonly Extent _paragraphOffsetLeft;
			internal readonly Extent _paragraphOffsetTop;
			internal readonly Extent _paragraphOffsetRight;
			internal readonly Extent _paragraphOffsetBottom;
			internal readonly RichTextStringTable _stringTable;
			protected RichTextLine _linePassLine;
			protected Extent _linePassCurrentLineOffsetX;
			protected Extent _linePassCurrentLineHeight;
			protected bool _linePasslastContentWasNewLine;
			protected int _linePassLineIndex;
			protected int _linePassLineContentIndex;
			protected int _linePassGroupIndex;
			protected int _linePassGroupContentIndex;
			protected string _decimalSeparator;
			private TabStop? _linePassLastTab;
			private int _linePassLastTabLineIndex;
			private RichTextContentGroupBase _linePassLastTabGroup;
			private int _linePassLastTabGroupContentIndex;
			private bool _linePassWasDecimalSeparatorFound;
			private Extent _linePassMaxLineWidth;

			#endregion // Member Variables

			#region Constructor

            protected LayoutHelperBase(ParagraphLayoutNode pnode)
            {
                this._pnode = pnode;
                this._pDocNode = this._pnode.DocumentNode as ParagraphNode;
                this._pnodeSettings = this._pDocNode.SettingsResolved;
                this._layoutManager = this._pnode.LayoutManager;
                this._metricsProvider = this._layoutManager.MetricsProvider;
                this._document = this._layoutManager.Document;
                this._fontCache = FontSpecificationCache.Instance;
                this._isDropCap = this._pnode.IsDropCap;
                this._paragraphAlignment = null != this._pnodeSettings ? Utilities.GetResolvedValue<ParagraphAlignment>(this._pnodeSettings.ParagraphAlignment, ParagraphAlignment.Start) : ParagraphAlignment.Start;
                this._textAlignment = this._isDropCap
                    ? ParagraphTextAlignment.Top
                    : null != this._pnodeSettings ? Utilities.GetResolvedValue<ParagraphTextAlignment>(this._pnodeSettings.TextAlignment, ParagraphTextAlignment.Auto) : ParagraphTextAlignment.Auto;
                this._defaultCharacterSettings = this._pnode._paragraph.RunSettingsResolved;
                this._defaultFont = this._fontCache.GetFont(this._document, this._metricsProvider, this._defaultCharacterSettings, 'A');
                this._listNumberGroup = this._pnode.ListNumberGroup;
                this._previousWidth = this._pnode.Width;
                this._previousHeight = this._pnode.Height;
                this._decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                this._stringTable = this._layoutManager.StringTable;

                #region Set Margins and Borders

                ParagraphSpacingSettings spacing = this._pnode.Spacing;
                ParagraphIndentationSettings indentation = this._pnode.Indentation;

                if (this.InitializesMarginsAndBorders)
                {
                    #region Margins

                    #region Calculated Board Spacing

                    NodeCollection nodes = this._pnode._paragraph.ParentCollection;
                    int index = null != nodes ? nodes.IndexOf(this._pnode._paragraph) : -1;

                    // Sibling flags must be up to date before margins and borders are computed,
                    // because merged and between borders depend on them.
                    this._pnode.VerifySiblingFlags(index, false, false, false);
                    this._pnode.VerifySiblingFlags(index, true, false, false);

                    // Top and bottom come first, then left and right are written on top of the
                    // result; the reverse order would lose the indentation.
                    this._pnode.SetTopAndBottomMargins(true);

                    #endregion // Calculated Board Spacing

                    RichTextMargin margins = this._pnode.Margins ?? new RichTextMargin();

                    if (null != indentation)
                    {
                        Indentation? start = indentation.Start;
                        Indentation? end = indentation.End;
                        FirstLineIndentation? firstLine = indentation.FirstLine;
                        
                        if (start.HasValue || end.HasValue || firstLine.HasValue)
                        {
                            // We need to adjust the left if there are start OR first line settings set.
                            if (start.HasValue)
                            {
                                margins.Left = start.Value.CalculateExtent(this._defaultFont);

                                // If there is a first line indentation and it is hanging, we need to subtract the extra off of the start
                                if (firstLine.HasValue && firstLine.Value.IsHanging)
                                    margins.Left = margins.Left - firstLine.Value.Indentation.CalculateExtent(this._defaultFont);

                                if (margins.Left.Twips < 0)
                                    margins.Left = Extent.Zero;
                            }

                            if (end.HasValue)
                                margins.Right = end.Value.CalculateExtent(this._defaultFont);

                            this._pnode.Margins = margins;
                        }
                    }

                    #endregion // Margins

                    #region Borders

                    ParagraphBorderSettings borderSettings = this._pnodeSettings.Borders;

                    if (null == borderSettings)
                        this._pnode.Borders = null;
                    else
                    {
                        // Get the borders from our current node. This will solve the problem of inherited
                        // borders having persisted flags when we are supposed to recalculate borders.
                        BlockNodeBorders borders = this._pnode.Borders;
                        RichTextBorder leftBorder = borderSettings.Left;
                        RichTextBorder topBorder = borderSettings.Top;
                        RichTextBorder rightBorder = borderSettings.Right;
                        RichTextBorder bottomBorder = borderSettings.Bottom;
                        RichTextBorder betweenBorder = borderSettings.Between;

                        // A border that is merged with, or shared as a between border with, a
                        // neighbour is drawn only once, so this paragraph omits its own top
                        // border; a between border with the next sibling replaces the bottom
                        // border.
                        if (this._pnode.GetFlag(InternalFlags.MergesBordersWithPreviousSibling))
                            topBorder = null;

                        if (this._pnode.GetFlag(InternalFlags.MergesBordersWithNextSibling))
                            bottomBorder = null;

                        if (this._pnode.GetFlag(InternalFlags.UseBetweenBorderWithPreviousSibling))
                            topBorder = null;

                        if (this._pnode.GetFlag(InternalFlags.UseBetweenBorderWithNextSibling))
                            bottomBorder = betweenBorder;

                        if (null == leftBorder && null == topBorder && null == rightBorder && null == bottomBorder)
                            this._pnode.Borders = null;
                        else
                        {
                            // The existing borders object is updated in place so that state
                            // inherited from earlier layout is overwritten rather than kept.
                            if (null == borders)
                                this._pnode.Borders = new BlockNodeBorders(bottomBorder, leftBorder, rightBorder, topBorder);
                            else
                            {
                                borders.Bottom = bottomBorder;
                                borders.Left = leftBorder;
                                borders.Right = rightBorder;
                                borders.Top = topBorder;
                            }
                        }
                    }

                    #endregion // Borders

                    this._pnode.SetFlag(InternalFlags.AreMarginsValid, true);
                }
                this._marginAndBorderThickness = pnode.CalculateMarginAndBorderExtents();

                this._constraintX = pnode._constraintX;
                this._constraintY = pnode._constraintY;

                // If there are floating blocks, initialize a floating block cache. We only want to do
                // this for top level paragraphs.
                if (this._layoutManager.HasFloatingBlocks && this._pnode.Plane == LayoutPlane.Inline)
                    this._floatingBlockCache = new FloatingBlockCache(this);

                if (this._marginAndBorderThickness.HasValue)
                {
                    this._paragraphOffsetLeft = this._marginAndBorderThickness.Value.Left;
                    this._paragraphOffsetTop = this._marginAndBorderThickness.Value.Top;
                    this._paragraphOffsetRight = this._marginAndBorderThickness.Value.Right;
                    this._paragraphOffsetBottom = this._marginAndBorderThickness.Value.Bottom;
                    this._linePassCurrentLineOffsetX = Extent.Zero;

                    // Line content is measured inside the margins and borders, so both sides come
                    // off the horizontal constraint; only the top comes off the vertical one.
                    this._constraintX -= this._paragraphOffsetLeft + this._paragraphOffsetRight;
                    if (this._constraintY.HasValue)
                        this._constraintY = this._constraintY.Value - this._paragraphOffsetTop;
                }

                // Now that we have a value reserved for the paragraph mark, remove it from the constraint.
                Extent paragraphMarkWidth = this._defaultFont.WidthOfParagraphMark;
                // Space for the paragraph mark is reserved only outside table cells, and only when
                // the constraint is wider than two marks, so a narrow column keeps all its width.
                if (this._pnode.ParentCell == null && this._constraintX > paragraphMarkWidth + paragraphMarkWidth)
                    this._constraintX -= paragraphMarkWidth;
                #endregion // Set Margins and Borders

                #region Spacing

                if (null != spacing)
                {
                    this._lineSpacing = spacing.LineSpacing;
                }

                #endregion // Spacing

                #region Indentation

                if (null != indentation)
                {
                    FirstLineIndentation? firstLine = indentation.FirstLine;
                    if (firstLine.HasValue)
                    {
                        if (firstLine.Value.IsHanging)
                            this._subsequentLineOffsetX = Extent.Max(firstLine.Value.Indentation.CalculateExtent(this._defaultFont), Extent.Zero);
                        else
                            this._firstLineOffsetX = Extent.Max(firstLine.Value.Indentation.CalculateExtent(this._defaultFont), Extent.Zero);
                    }
                }

                #endregion // Indentation

                // The largest indent is taken off the maximum line width so that neither the first
                // line nor the later lines can go past it.
                this._linePassMaxLineWidth = MAX_LINE_WIDTH - Extent.Max(this._firstLineOffsetX, this._subsequentLineOffsetX);

                // A value of -1 marks that no group content has been processed yet.
                this._currentGroupContentIndex = -1;

                this._tabs = null != this._pnodeSettings ? this._pnodeSettings.TabStops : null;
                DocumentSettings settings = this._pnode.Document.RootNode.Settings;
                this._defTabExtent = null != settings ? settings.DefaultTabStop : RichTextDocument.DefaultTabStopExtent;
            }

			#endregion // Constructor

			#region InitializesMarginsAndBorders

			protected virtual bool InitializesMarginsAndBorders
			{
				get { return true; }
			}

			#endregion // InitializesMarginsAndBorders

            #region ArrangeContentWithinLine

            /// <summary>
            /// Arranges a finished line and then starts the next one unless this was the last line.
            /// Returns false when the callback asks layout to stop.
            /// </summary>
            internal bool ArrangeContentWithinLine(RichTextLine line, Extent lineHeight, ParagraphLineCollection lines, bool rearrange = false, Func<RichTextLine, bool> lineCompletedCallback = null)
			{
				if (null == lines)
					lines = this._pnode._lines;

				bool isLastLineInParagraph = line.IsLastLineInParagraph;
				this.ArrangeContentHelper(line, lineHeight, lines, rearrange);

                if (ProcessLineCompletedCallback(line, lines, lineCompletedCallback) == false)
                    return false;

                line.VerifyLineWidth();

                // Initialize the leader text of the tabs so it has the correct width before the size of the layout element is calculated.
                for (int i = 0, count = line.Count; i < count; i++)
                {
                    RichTextLineContent content = line[i];
                    TabContent tab = content.RawContent as TabContent;

                    if (null != tab)
                        tab.InitialzeLeaderText(content.OverallWidth, content.Group._font, this._metricsProvider);
                }

                // When a group has been floated away, the group index can equal the group count,
                // so the next line is started only when the index is in range.
                if (false == isLastLineInParagraph && this._linePassGroupIndex < this._pnode._groups.Count)
                {
                    // It may be the case that a group was floated and therefore removed from its original
                    // location and added to the new floating paragraph. In that case, we are going to
                    // start on the next line with group index that equals the count of the collection so
                    // we need to avoid indexing out of bounds.
                    this.CreateNewLineHelper(this._pnode._groups.Array[this._linePassGroupIndex], lines);
                }

                return true;
			}

			#endregion // ArrangeContentWithinLine

			#region LayoutLines

			internal virtual bool LayoutLines(LayoutNodeBase.TimeKeeper timeKeeper)
			{
				LayoutNodeCollection nodes = this._pnode.ChildNodes;
				if (null == nodes)
					return true;

				bool result = this.LayoutLinesHelper(timeKeeper, this._pnode._lines, null);

				if (result)
					this._pnode.VerifyLastLine(this, true);

				return result;
			}

			/// <summary>
			/// Breaks groups into lines, resuming from the _linePass position. It returns false
			/// only when the time keeper times out, so the caller can continue later; a callback
			/// that stops layout also returns true.
			/// </summary>
			internal bool LayoutLinesHelper(LayoutNodeBase.TimeKeeper timeKeeper, ParagraphLineCollection lines, Func<RichTextLine, bool> lineCompletedCallback)
			{
                this._linePassCurrentLineHeight = Extent.Zero;

				List<RichTextLineContentData> unusedFormattingContent = new List<RichTextLineContentData>();
				bool firstPass = true;
				// When we have page breaks we will be verifying our subtrees and the subtree may be invalidated meaning we need to start the layout lines
				// again so our groups count may be 0.
				while (this._linePassGroupIndex < this._pnode._groups.Count)
				{
					int minContentIndexForNewLine = 0;
					RichTextContentGroupBase group = this._pnode._groups.Array[this._linePassGroupIndex];
					FontSpecification groupFont = group.Font;

					if (null == this._linePassLine)
					{
						this._linePassLineIndex = -1;
						if (this.CreateNewLineHelper(group, lines))
							minContentIndexForNewLine = this._linePassLine._contentItems.Count;
						else
							minContentIndexForNewLine = 0;
					}

					if (this._linePassGroupContentIndex >= 0)
					{
						while (this._linePassGroupContentIndex < group._contentItems.Count)
						{
							RichTextGroupContentItem content = group._contentItems.Array[this._linePassGroupContentIndex];
							RichTextLineContentData contentData = new RichTextLineContentData { _group = group, _contentItemIndexInGroup = this._linePassGroupContentIndex };
							AvailableLineContentArea? availableAreaForContent = null;
							unusedFormattingContent.Clear();

							Extent contentGroupHeight = group.GetHeight(this._isDropCap, true);
							if (this._isDropCap)
								contentGroupHeight += new Extent(group.Font.DropCapVerticalOffset.LogicalPixels * 0.5, ExtentUnitType.TwoHundredthsOfAPointTwips);

							Extent totalContentWidthWithoutTrailingSpaces = RichTextGroupContentItem.CalculateOverallWidth(groupFont, 1d, content);
							// The first item on a line always fits, even when it is wider than the
							// constraint, so an overlong word cannot loop forever. Leading
							// whitespace alone counts as empty.
							bool firstContentOnLine = this._linePassLine == null || this._linePassLineContentIndex == 0 ||
								(this._linePassLineContentIndex == 1 && (this._linePassLine[0].TrailingSpaces == 0 || this._linePassLine[0].Content == null));
							bool newLineMarkerEncountered = content.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker;

							// Despite its name, newLineRequired being true means the content stays
							// on the current line; false means a line break.
							bool newLineRequired = firstContentOnLine || newLineMarkerEncountered || this._linePassLineContentIndex <= minContentIndexForNewLine ||
								content._width + this._linePassCurrentLineOffsetX <= this._constraintX;

							if (newLineRequired && !newLineMarkerEncountered && !this._linePasslastContentWasNewLine)
							{
								#region Move Decimal Or Ending Tabs

								Extent nextWordHeight;
								Extent widthBeforeDecimalSeparator;
								Extent pairContentWidth;

								Extent nextCalcWidth = CalculateNextWordWidth(group, this._linePassGroupContentIndex, unusedFormattingContent, out nextWordHeight, out widthBeforeDecimalSeparator, out pairContentWidth);
								// Text that follows an end, decimal, or center tab is pulled back
								// by shrinking the tab itself. Start and bar tabs need no
								// adjustment.
								if (this._linePassLastTab != null && this._linePassLastTabLineIndex >= 0 && this._linePassLastTab.Value.Alignment != TabStopAlignment.Start && this._linePassLastTab.Value.Alignment != TabStopAlignment.Bar && this._linePassLine.Count > 0)
								{
									RichTextLineContent lineContent = this._linePassLine[this._linePassLastTabLineIndex];
            
									if (lineContent.IsTab &&
										this._linePassLastTabGroup != null && this._linePassLastTabGroupContentIndex >= 0 && this._linePassLastTabGroupContentIndex < this._linePassLastTabGroup._contentItems.Count)
									{
										int lastLineContentIndex = this._linePassLine.Count - 1;

										// shift the positions of items as necessary to accomodate for the fancy tab entries
										#region Fancy Tab Adjustments

										// get the width of the item that contains the tab
										Extent currentContentWidth = this._linePassLastTabGroup._contentItems.Array[this._linePassLastTabGroupContentIndex]._width;

										Extent? desiredWidth = null;
										switch (_linePassLastTab.Value.Alignment)
										{
											case TabStopAlignment.End:
												// if end aligned then it should end with the tab position
                                                desiredWidth = Extent.Max(currentContentWidth - (nextCalcWidth + pairContentWidth), Extent.Zero);
												break;
											case TabStopAlignment.Decimal:
												// if not decimal, right align like in word
												if (this._linePassWasDecimalSeparatorFound)
													desiredWidth = Extent.Max(currentContentWidth - widthBeforeDecimalSeparator, Extent.Zero);
												else
													desiredWidth = Extent.Max(currentContentWidth - (nextCalcWidth + pairContentWidth), Extent.Zero);
												break;
											case TabStopAlignment.Center:
												// For a center tab, half the following text width is
												// taken off the tab. For example, a 1000 emu tab
												// followed by 400 emus of text becomes 800.
												desiredWidth = Extent.Max(new Extent(currentContentWidth.Emus - (nextCalcWidth + pairContentWidth).Emus / 2d, ExtentUnitType.Emus), Extent.Zero);
												break;
										}

										if (desiredWidth != null)
										{
											// Every item after the tab on this line moves by the
											// same change in width, and so does the running line
											// offset.
											Extent additionalWidth = desiredWidth.Value - currentContentWidth;

											// attempt to update the width of the first pass content
											this._linePassLastTabGroup._contentItems.Array[this._linePassLastTabGroupContentIndex]._width += additionalWidth;

											TabContent tabContent = this._linePassLastTabGroup._contentItems.Array[this._linePassLastTabGroupContentIndex]._content as TabContent;
											if (tabContent != null)
												tabContent.InitialzeLeaderText(this._linePassLastTabGroup._contentItems.Array[this._linePassLastTabGroupContentIndex]._width, this._linePassLastTabGroup._font, this._metricsProvider);

											// shift all of the first pass items until the line
											for (int shiftIndex = lastLineContentIndex; shiftIndex > this._linePassLastTabLineIndex; shiftIndex--)
											{
												this._linePassLine._contentItems.Array[shiftIndex]._offsetX += additionalWidth;
											}

											// adjust the line width too
											this._linePassCurrentLineOffsetX += additionalWidth;
										}
										#endregion Fancy Tab Adjustments
									}
								}
								#endregion Move Decimal Or Ending Tabs

								bool arrangeContentWithinLine = true;
								while (true)
								{
									// Get the line content area
									if (null == this._floatingBlockCache)
									{
										availableAreaForContent = new AvailableLineContentArea(Extent.Zero, this._constraintX);
									}
									else
									{
										// Check the floating block cache to reset it as necessary. We only want
										// to check the first time through. For example, if we arrange content within a line, and that line moves
										// down because content took up more space, we still only want to check floating blocks once.
										if (firstPass)
										{
											this._floatingBlockCache.ResetNextAvailable();
											firstPass = false;
										}

										// get a new line content area
										if (false == availableAreaForContent.HasValue)
											availableAreaForContent = this._floatingBlockCache.GetNextAvailableContentArea(this._linePassLine, nextWordHeight);

										if (false == availableAreaForContent.HasValue)
										{
											// if there isn't an area at this position then move the position at which we are
											// to check to move the next available line. since we have our
											// cached next available area - use that as the next position. if
											// that is null then just use the height of the line on the current
											// paragraph.
											Extent? nextOffsetY = this._floatingBlockCache.NextAvailableOffsetY;
											// With no free area at this height, a spacer line
											// moves down to the next offset the cache reports, or
											// by one line height when it reports none.
											Extent offset = nextOffsetY.HasValue
												? this._floatingBlockCache.NextAvailableOffsetY.Value - this._linePassLine.RelativeOffsetY
												: this._linePassCurrentLineHeight;

											if (!InsertSpacerLine(lines, lineCompletedCallback, offset))
												return true;

											// no need to process any content until we organized the lines so we have a content area
											firstPass = true;
											continue;
										}

										// Once we do start processing again, we need to go back to allowing further checks 
										// in case we cross floater boundaries during the layout of a line.
										firstPass = true;
									}

									firstContentOnLine = this._linePassLineContentIndex == 0 ||
										(this._linePassLineContentIndex == 1 && (this._linePassLine[0].TrailingSpaces == 0 || this._linePassLine[0].Content == null));

									// When floating blocks leave further areas on this row, the
									// first item is not forced to fit, so it can move to the next
									// area instead.
									if (firstContentOnLine && this._floatingBlockCache != null && this._floatingBlockCache.HasAdditionalAreas)
										firstContentOnLine = false;

									if (firstContentOnLine ||
										availableAreaForContent.Value._offsetX + availableAreaForContent.Value._width >= this._linePassCurrentLineOffsetX + nextCalcWidth)
									{
										// Only adjust the current line if the offset is greater.
										Extent currentStartX = Extent.Max(this._linePassCurrentLineOffsetX, availableAreaForContent.Value._offsetX);

										newLineRequired = firstContentOnLine || currentStartX + nextCalcWidth <= this._constraintX;
										if (false == newLineRequired)
											break;

										this._linePassCurrentLineOffsetX = currentStartX;
										availableAreaForContent = null;

										// Formatting items skipped while measuring the next word
										// are now added. The last one only sets the resume
										// position, because the loop picks it up from there.
										if (unusedFormattingContent.Count > 0)
										{
											for (int i = 0; i < unusedFormattingContent.Count; i++)
											{
												contentData = unusedFormattingContent[i];
												content = contentData._group._contentItems.Array[contentData._contentItemIndexInGroup];
												totalContentWidthWithoutTrailingSpaces = RichTextGroupContentItem.CalculateOverallWidth(group._font, 1d, content);
												newLineMarkerEncountered = content.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker;

												// Get the height of this content group. If it is more than the height of the current pass line,
												// then use this height as the new line height. Don't increment the line height as we already know nothing
												// that was skipped is going to be higher than the height of this line.
												RichTextContentGroupBase previousGroup = group;

												group = contentData._group;

												if (group != previousGroup)
												{
													Extent newLineHeight = group.GetHeight(this._isDropCap, false);
													if (newLineHeight > this._linePassCurrentLineHeight)
														this._linePassCurrentLineHeight = newLineHeight;
												}

												if (i < unusedFormattingContent.Count - 1)
												{
													totalContentWidthWithoutTrailingSpaces = RichTextGroupContentItem.CalculateOverallWidth(contentData._group._font, 1d, contentData._group._contentItems.Array[contentData._contentItemIndexInGroup]);
													this.AppendContentToLine(contentData, totalContentWidthWithoutTrailingSpaces);
												}
												else
												{
													// we've already updated the width of the original group and index so
													// just set the starting index and start lay outing content
													this._linePassGroupIndex = this._pnode.GetIndexOfGroup(contentData._group);
													this._linePassGroupContentIndex = contentData._contentItemIndexInGroup;
												}
											}
										}

										break;
									}

									availableAreaForContent = null;

									if (this._floatingBlockCache != null && this._floatingBlockCache.HasAdditionalAreas)
										firstPass = false;
									else
									{
										if (false == this.ArrangeContentWithinLine(this._linePassLine, this._linePassCurrentLineHeight, lines, lineCompletedCallback: lineCompletedCallback))
											return true;

										minContentIndexForNewLine = 0;

										// we've arranged the content at the next row and start position where 
										// there wasn't an intersection but it is possible we crossed some
										// more floating blocks along the way, so lay out the line once more
										// to take those new conditions into account.
										if (this._floatingBlockCache == null || arrangeContentWithinLine == false)
											break;

										arrangeContentWithinLine = false;
									}
								}
							}

							availableAreaForContent = null;

							// Content after a new line marker always starts a fresh line, unless
							// it is the first item on that line.
							if (this._linePasslastContentWasNewLine && this._linePassLineContentIndex > 0)
								newLineRequired = false;

							this._linePasslastContentWasNewLine = newLineMarkerEncountered;

							if (newLineRequired)
							{
								// Verify that this height is greater than the current line height.
								if (contentGroupHeight > this._linePassCurrentLineHeight)
									this._linePassCurrentLineHeight = contentGroupHeight;
							}
							else
							{
                                if (false == this.ArrangeContentWithinLine(this._linePassLine, this._linePassCurrentLineHeight, lines, lineCompletedCallback: lineCompletedCallback))
									return true;

								minContentIndexForNewLine = 0;

								firstPass = true;
								
								if (this._floatingBlockCache != null)
								{
									// Reset the floating block cache for since we start at a new position.
									this._floatingBlockCache.ResetNextAvailable();
									AvailableLineContentArea? areaForContent = this._floatingBlockCache.GetNextAvailableContentArea(this._linePassLine, contentGroupHeight);
									if (areaForContent.HasValue)
										this._linePassCurrentLineOffsetX = areaForContent.Value._offsetX;
								}
							}

							this.AppendContentToLine(contentData, totalContentWidthWithoutTrailingSpaces);

							// The time check comes after the append and after the index moves on,
							// so a resumed pass starts at the next item.
							this._linePassGroupContentIndex++;

							if (timeKeeper.IsTimedOut)
								return false;

							minContentIndexForNewLine = 0;
						}
                    }

					this._linePassGroupIndex++;
					this._linePassGroupContentIndex = 0;
				}

				// Whatever remains is the last line of the paragraph and is arranged with that
				// flag set.
				if (this._linePassLine != null)
				{
					this._linePassLine.IsLastLineInParagraph = true;

                    if (false == this.ArrangeContentWithinLine(this._linePassLine, this._linePassCurrentLineHeight, lines, lineCompletedCallback: lineCompletedCallback))
						return true;
				}

				return true;
			}

			/// <summary>
			/// Helps process the pass content which results in creating content groups but does not layout the lines
			/// </summary>
			/// <param name="timeKeeper"></param>
			/// <returns>True if completed, false otherwise</returns>
			internal bool ProcessGroups(LayoutNodeBase.TimeKeeper timeKeeper)
			{
				LayoutNodeCollection nodes = this._pnode.ChildNodes;
				if (null == nodes)
				{
					this._pnode._lines.Clear();
					return true;
				}

				// If the current run node has not been initialized, start at the beginning.
				if (null == this._currentRun)
				{
					this.InitializeGroups();
					this._currentRun = this._pnode.GetRelativeRunNode(true, null, false);
					this._currentRunChildIndex = 0;
				}

				while (null != this._currentRun)
				{
					CharacterSettings characterSettings = this._currentRun.SettingsResolved;

					// We want to show any runs that are visible in Word (spell or not, field or not, etc.)
					if (this._currentRun.IsVisible)
					{
						if (false == this.ProcessVisibleRun(timeKeeper, this._currentRun, characterSettings))
							return false;
					}

					this._currentRun = this._pnode.GetRelativeRunNode(true, this._currentRun, false);
					this._currentRunChildIndex = 0;
				}

				this.CleanupGroups();
                this.ApplyKerningAdjustments();

				return true;
            }

            #endregion // LayoutLines
        }

        #endregion // LayoutHelperBase
    }
}
