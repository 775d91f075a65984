/*
 * Lays out one document paragraph as a node in the layout tree. It keeps the paragraph's measured
 * lines, its content groups, a lazily built list-number group and a paragraph-mark group, and
 * answers geometry queries from them: border and shading rectangles, height, hit testing, caret
 * placement and line lookup. ProcessLayout and ProcessSettingsChanged keep a ParagraphLayoutHelper
 * in the caller's processStatusInfo, so a time-limited layout can stop and later resume: groups
 * are rebuilt only while AreGroupsValid is false, and lines are laid out after them. Property
 * changes on the paragraph clear cached groups, mark margins invalid or invalidate the whole
 * layout. Adding or removing children builds run and hyperlink subtrees and passes the affected
 * leaf nodes on.
 */
namespace Infragistics.Documents.RichText
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;
	using System.Windows;
	using Infragistics.Collections;

	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
	{
		#region Member Variables

		/// <summary>
		/// Document paragraph this node lays out; the node listens to it for property changes only
		/// when it was not sealed at construction, and stops listening in OnDisposed.
		/// </summary>
		private ParagraphNode _paragraph;

		/// <summary>
		/// Lines from the latest layout pass; cleared when a fresh pass starts, and read by Height,
		/// LineCount, hit testing and caret placement.
		/// </summary>
		private ParagraphLineCollection _lines = new ParagraphLineCollection();
		/// <summary>
		/// Floating-block info; when non-null, Plane reports Foreground and OnDisposed notifies it.
		/// </summary>
		private FloatingParagraphGroupInfo _layoutInfo;
		/// <summary>
		/// Created lazily by ParagraphMarkGroup; its content items are cleared whenever the
		/// resolved font or settings object changes.
		/// </summary>
		private TextContentGroup _paragraphMarkGroup;
		/// <summary>
		/// Cache filled by ListNumberGroup; set back to null on indicator or list-item changes so
		/// that the next access rebuilds it.
		/// </summary>
		private ListNumberContentGroup _listNumberGroup;
		/// <summary>
		/// Content groups built by ParagraphLayoutHelper.ProcessGroups; whether they are current is
		/// tracked by the AreGroupsValid flag.
		/// </summary>
		private ElasticArray<RichTextContentGroupBase> _groups;
		private InternalFlags _flags;
		private MinMaxExtent _minMaxWidth;
		/// <summary>
		/// Horizontal constraint recorded at the start of a fresh ProcessLayout pass; BorderRect
		/// uses it as the minimum border width.
		/// </summary>
		private Extent _constraintX;
		/// <summary>
		/// Vertical constraint recorded with _constraintX; null means no limit, otherwise Height is
		/// clamped to it.
		/// </summary>
		private Extent? _constraintY;

		#endregion  // Member Variables

		#region Constructor

		/// <summary>
		/// A sealed paragraph is stored directly with no listener registered, so this node gets no
		/// change notifications from it; OnDisposed mirrors this check when unregistering.
		/// </summary>
		internal ParagraphLayoutNode(LayoutNodeBase parent, ParagraphNode paragraph)
			: base(parent)
		{
			if (!paragraph.IsSealed)
			{
				PropertyChangeListenerList.ManageListenerHelper(ref this._paragraph, paragraph, this, false);
			}
			else
			{
				this._paragraph = paragraph;
			}
		} 

		#endregion  // Constructor

		#region Base class overrides

		#region AggregatesChildNodeHeight

		/// <summary>
		/// Paragraph height comes from its own lines plus margins (see Height), not from summing
		/// child node heights.
		/// </summary>
		internal override bool AggregatesChildNodeHeight
		{
			get { return false; }
		}

		#endregion AggregatesChildNodeHeight

		#region BorderRect

		/// <summary>
		/// Returns the background rect for the paragraph in offset-coordinates.
		/// </summary>
		public override System.Windows.Rect? BorderRect
		{
			// Builds the rectangle from the node's overall offset, its height and the larger of
			// its width and ConstraintX, then narrows it to the margins. Merge flags stretch it
			// toward neighbouring paragraphs whose borders are merged.
			get
			{
				LayoutManagerBase lm = this.LayoutManager;
				if (lm != null)
				{
					CharacterSettings settings = this.RunSettingsResolved;
					// The font for 'A' in the run settings is used only to get the paragraph-mark
					// width; without a layout manager the result is null.
					FontSpecification fs = FontSpecificationCache.Instance.GetFont(lm.Document, lm.MetricsProvider, settings, 'A');

					double x1 = this.OverallOffsetX.LogicalPixels;
					double y1 = this.OverallOffsetY.LogicalPixels;
					double h = this.Height.LogicalPixels;

					// The border is at least as big as the width, which is the minimum it must be for table cells.
					double w = Math.Max(Extent.Max(this.Width, this.ConstraintX).LogicalPixels, 0);


					// Subtract off 1/2 of the paragraph mark width.
					//
					double markWidth = fs != null ? fs.WidthOfParagraphMark.LogicalPixels : 0;
					// Example: w = 200 and a mark width of 10 give 195, rounded to a whole device
					// pixel and never below 0.
					w = Math.Max(0, Extent.RoundToIntegralDevicePixel(w - (markWidth / 2)));

					System.Windows.Rect? r = this.CalculateRectInsideMargins(x1, y1, h, w);

					if (r != null)
					{
						System.Windows.Rect r2 = r.Value;

						if (this.GetFlag(InternalFlags.MergesBordersWithNextSibling))
						{
							// dh is the gap between the inner rectangle's bottom and the node's
							// bottom; adding it plus half a device-pixel factor makes the border
							// run slightly past this paragraph so it touches a merged next
							// sibling.
							double dh = y1 + h - r2.Bottom;
							r2.Height += dh + Extent.HalfLogicalToDevicePixelFactor;
						}
						if (this.GetFlag(InternalFlags.MergesBordersWithPreviousSibling))
						{
							double dt = r2.Top - y1;
							// Y moves up to half a device-pixel factor above the node top. The
							// height grows by the top gap plus a full factor, so the bottom edge
							// also ends half a factor lower than before.
							r2.Y = y1 - Extent.HalfLogicalToDevicePixelFactor;
							r2.Height += dt + Extent.LogicalToDevicePixelFactor;
						}

						return r2;
					}
				}

				return null;
			}
		}

		#endregion  // BorderRect

		#region ConstraintX

		public override Extent ConstraintX
		{
			get { return _constraintX; }
		}

		#endregion  // ConstraintX

		#region ConstraintY

		internal override Extent? ConstraintY
		{
			get { return _constraintY; }
		} 

		#endregion  // ConstraintY

		#region DocumentNode

		internal override NodeBase DocumentNode
		{
			get { return this._paragraph; }
		} 

		#endregion  // DocumentNode

		#region FloatingBlockInfo

		public override FloatingBlockInfoBase FloatingBlockInfo
		{
			get { return this._layoutInfo; }
		} 

		#endregion  // FloatingBlockInfo

		#region HasChildBlocks

		public override bool HasChildBlocks
		{
			get { return false; }
		}

		#endregion  // HasChildBlocks

		#region Height

		internal override Extent Height
		{
			get
			{
				if (this.IsContentCollapsed)
					return new Extent();

				var extentsHolder = this.CalculateMarginAndBorderExtents();

				Extent marginTB = extentsHolder != null
					? extentsHolder.Value.Top + extentsHolder.Value.Bottom
					: new Extent(0, ExtentUnitType.Logical);

				Extent desiredHeight = _lines.Height + marginTB;

				if (_constraintY != null && _constraintY < desiredHeight)
				{
					return Extent.RoundToIntegralDevicePixelExtent(_constraintY.Value);
				}

				return Extent.RoundToIntegralDevicePixelExtent(desiredHeight);
			}
		} 

		#endregion    // Height

		#region HeightToAggregate

		/// <summary>
		/// Inside a table cell the paragraph contributes its own Height, including zero when
		/// collapsed; elsewhere the base rule applies.
		/// </summary>
		internal override Extent HeightToAggregate
		{
			get
			{
				if (this.IsContentCollapsed)
					return new Extent();

				if (this.ParentCell != null)
					return this.Height;

				return base.HeightToAggregate;
			}
		} 

		#endregion  // HeightToAggregate

		#region IsContentCollapsed

		/// <summary>
		/// Only the trailing empty paragraph after a table in a cell collapses, and only while the
		/// caret is not in it.
		/// </summary>
		public override bool IsContentCollapsed
		{
			get
			{
				return
					this.GetFlag(InternalFlags.IsLastEmptyParagraphTrailingTableInCell) &&
					!this.GetFlag(InternalFlags.HasCaret);
			}
		}

		#endregion  // IsContentCollapsed

		#region IsDropCap

		/// <summary>
		/// A drop cap needs frame settings and a resolved DropCap other than None; an unresolved
		/// value counts as None, and paragraphs in table cells never report a drop cap.
		/// </summary>
		public override bool IsDropCap
		{
			get
			{
				if (this.FrameSettings != null)
				{
					if (this.ParentCell != null)
						return false;

					TextFrameDropCap dc = Utilities.GetResolvedValue<TextFrameDropCap>(this.FrameSettings.DropCap, TextFrameDropCap.None);
					return (dc != TextFrameDropCap.None);
				}

				return false;
			}
		}

		#endregion  // IsDropCap

		#region LineCount

		public override int LineCount
		{
			get { return this._lines.Count; }
		} 

		#endregion  // LineCount

		#region NodeType

		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.Paragraph; }
		}

		#endregion  // NodeType

		#region Plane

		/// <summary>
		/// Floating paragraphs draw text in the foreground, paragraphs in a cell take the cell's
		/// plane, and all others use the middle plane.
		/// </summary>
		public override LayoutPlane Plane
		{
			get
			{
				if (this._layoutInfo != null)
				{
					// The background shapes should be added to the Back plane, so the text content should be in the Foreground
					return LayoutPlane.Foreground;
				}

				TableCellLayoutNode tableCell = this.ParentCell;
				if (tableCell != null)
					return tableCell.Plane;

				return LayoutPlane.Middle;
			}
		} 

		#endregion  // Plane

		#region ProcessesLayout

		internal override bool ProcessesLayout
		{
			get { return true; }
		} 

		#endregion  // ProcessesLayout

		#region Shading

		public override System.Nullable<Shading> Shading
		{
			get
			{
				ParagraphSettings ps = this.SettingsResolved;
				if (ps == null)
					return null;

				return ps.Shading;
			}
		}

		#endregion  // Shading

		#region ShadingRect

		/// <summary>
		/// Insets the border rectangle by each side's border thickness, and a missing side counts
		/// as 0. Example: a 100-wide border rect with left 2 and right 3 gives a width of 95,
		/// starting 2 further right.
		/// </summary>
		public override System.Windows.Rect? ShadingRect
		{
			get
			{
				System.Windows.Rect? borderRect = this.BorderRect;
				if (borderRect == null)
					return null;

				BlockNodeBorders borders = this.Borders;

				double borderSizeL = 0d;
				double borderSizeT = 0d;
				double borderSizeR = 0d;
				double borderSizeB = 0d;

				if (borders != null)
				{
					if (borders.Left != null)
						borderSizeL = borders.Left.BorderThickness.LogicalPixels;

					if (borders.Top != null)
						borderSizeT = borders.Top.BorderThickness.LogicalPixels;

					if (borders.Right != null)
						borderSizeR = borders.Right.BorderThickness.LogicalPixels;

					if (borders.Bottom != null)
						borderSizeB = borders.Bottom.BorderThickness.LogicalPixels;
				}


				return new System.Windows.Rect(
					 borderRect.Value.Left + borderSizeL,
					 borderRect.Value.Top + borderSizeT,
					 borderRect.Value.Width - (borderSizeL + borderSizeR),
					 borderRect.Value.Height - (borderSizeT + borderSizeB));
			}
		}

		#endregion  // ShadingRect 

		#region VisitAccept Method

		#region Accept( LayoutNodeVisitor )

		/// <summary>
		/// Accepts the specified <see cref="LayoutNodeVisitor"/>.
		/// </summary>
		/// <param name="visitor">The visitor instance that is visiting the tree.</param>
		internal override void Accept(LayoutNodeVisitor visitor)
		{
			visitor.VisitParagraphLayoutNode(this);
		}

		#endregion  // Accept( LayoutNodeVisitor )
		
		#region Accept<TReturn>

		/// <summary>
		/// Accepts the specified <see cref="LayoutNodeVisitor"/>, typed with return values.
		/// </summary>
		/// <typeparam name="TReturn">The type of the value returned by the visitor.</typeparam>
		/// <param name="visitor">The visitor instance that is visiting the tree.</param>
		/// <returns>A value indicating the result of visiting the node.</returns>
		internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
		{
			return visitor.VisitParagraphLayoutNode(this);
		}

		#endregion  // Accept<TReturn>

		#region Accept<TArg, TReturn>

		/// <summary>
		/// Accepts the specified <see cref="LayoutNodeVisitor"/>, typed with input arguments and return values.
		/// </summary>
		/// <typeparam name="TArg">The type of the input argument to pass when visiting.</typeparam>
		/// <typeparam name="TReturn">The type of the value returned by the visitor.</typeparam>
		/// <param name="visitor">The visitor instance that is visiting the tree.</param>
		/// <param name="argument">The input argument that the visitor uses when visiting.</param>
		/// <returns>A value indicating the result of visiting the node.</returns>
		internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitParagraphLayoutNode(this, argument);
		}

		#endregion  // Accept<TArg, TReturn>

		#endregion  // VisitAccept Method

		#region GetCaretLayoutFromDocumentOffset

		/// <summary>
		/// Converts the absolute offset into one relative to this paragraph, then picks a line and
		/// leaf index for three cases: inside the prefix, a paragraph with no main content at its
		/// start, or everything else, which is rebased onto the postfix.
		/// </summary>
		internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
		{
			int aggregateDocumentOffset = documentOffset - _paragraph.GetDocumentOffset();
			int prefixDocumentOffset = _paragraph.PrefixOffsetCount;
			int postfixDocumentOffset = _paragraph.PostfixOffsetCount;
			int mainContentDocumentOffset = _paragraph.AggregateOffsetCount - (prefixDocumentOffset + postfixDocumentOffset);

			int lineIndex;
			int leafNodeIndex;

			// Prefix case: the caret goes on the first non-spacer line, with index -1 when there
			// is none.
			if (prefixDocumentOffset > 0 && aggregateDocumentOffset <= prefixDocumentOffset)
			{
				lineIndex = GetIndexOfFirstNonSpacerLine();
				leafNodeIndex = lineIndex >= 0 ? 0 : -1;

				if (aggregateDocumentOffset > 0 && this._lines.Count > 0)
				{
					// One offset is taken up by the prefix itself. The leaf index then starts at 1
					// and skips every following ListNumberContentGroup item, so the caret lands
					// after the list number.
					aggregateDocumentOffset--;
					leafNodeIndex++;

					// Skip past the list number content at the start of the line.
					RichTextLine line = this._lines[lineIndex];
					for (int count = line.Count; leafNodeIndex < count; leafNodeIndex++)
					{
						if (!(line._contentItems.Array[leafNodeIndex]._group is ListNumberContentGroup))
							break;
					}
				}
			}
			else if (mainContentDocumentOffset == 0 && aggregateDocumentOffset == 0)
			{
				// No main content and offset 0: the caret sits on the last content item of the
				// last line, or -1 when there are no lines.
				lineIndex = this._lines.Count - 1;
				leafNodeIndex = lineIndex >= 0
									? this._lines[lineIndex]._contentItems.Count - 1
									: -1;
			}
			else
			{
				// Rebases onto the start of the postfix. Example: AggregateOffsetCount 5 with
				// postfix 1 subtracts 4, so relative offset 5 becomes 1.
				aggregateDocumentOffset -= _paragraph.AggregateOffsetCount - postfixDocumentOffset;

				if (this._lines.Count > 0)
				{
					lineIndex = this._lines.Count - 1;
					leafNodeIndex = this._lines[lineIndex].Count - 1;
				}
				else
				{
					lineIndex = -1;
					leafNodeIndex = -1;
				}
			}

			return new CaretLayoutInfo(this, lineIndex, leafNodeIndex, documentOffset, aggregateDocumentOffset, settingsOverride, context);
		}

		#endregion  // GetCaretLayoutFromDocumentOffset

		#region GetFirstParagraph

		/// <summary>
		/// Returns the first paragraph layout node or null if none can be identified. If this node 
		/// represents a paragraph, it returns this instance.
		/// </summary>
		/// <returns>The first paragraph layout node or null if none can be identified.</returns>
		internal override ParagraphLayoutNode GetFirstParagraph()
		{
			return this;
		}

		#endregion  // GetFirstParagraph

		#region GetIndexOfLine

		/// <summary>
		/// A line that is not a RichTextLine is looked up as null, and the result is -1 when it is
		/// not among this paragraph's lines.
		/// </summary>
		public override int GetIndexOfLine(IRichTextLine line)
		{
			return this._lines.IndexOf(line as RichTextLine);
		} 

		#endregion  // GetIndexOfLine

		#region GetLastParagraph

		/// <summary>
		/// Returns the last paragraph layout node or null if none can be identified. If this node 
		/// represents a paragraph, it returns this instance.
		/// </summary>
		/// <returns>The last paragraph layout node or null if none can be identified.</returns>
		internal override ParagraphLayoutNode GetLastParagraph()
		{
			return this;
		} 

		#endregion  // GetLastParagraph

		#region GetLineAtIndex

		public override IRichTextLine GetLineAtIndex(int index)
		{
			return this._lines[index];
		} 

		#endregion  // GetLineAtIndex

		#region GetLineAtDocumentOffset

		/// <summary>
		/// Offset 0 with no leaf node there maps to the first line. If the helper cannot resolve
		/// the offset, the result is null.
		/// </summary>
		public override IRichTextLine GetLineAtDocumentOffset(int documentOffset)
		{
			LeafLayoutNode node = this.GetLeafNodeAtDocumentOffset(documentOffset);
			if (node == null && documentOffset == 0 && _lines.Count > 0)
				return _lines[0];

			int lineIndex, lineRelativeOffset, contentItemIndex;
			if (!this.GetLineInfoFromDocumentOffsetHelper(documentOffset, node, false, out lineIndex, out lineRelativeOffset, out contentItemIndex))
				return null;

			// When this is called for a caret location, we can get back an index which equals the line count - so just
			//		make sure that we don't index off the end of the lines collection.
			return this.GetLineAtIndex(Math.Min(lineIndex, this._lines.Count - 1));
		}

		#endregion  // GetLineAtDocumentOffset

		#region GetLineBounds

		/// <summary>
		/// Lines that do not belong to this paragraph give null before any measuring is done.
		/// </summary>
		public override System.Windows.Rect? GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
		{
			int index = this.GetIndexOfLine(line);
			if (index < 0)
				return null;

			return this.GetLineBoundsHelper(line, includeParagraphMarks);
		}

		/// <summary>
		/// Index overload: any index outside 0 to count-1 gives null instead of throwing.
		/// </summary>
		internal System.Windows.Rect?GetLineBounds(int lineIndex, bool includeParagraphMarks)
		{
			int lineCount = _lines.Count;
			if (lineIndex < 0 || lineIndex >= lineCount)
				return null;

			IRichTextLine line = GetLineAtIndex(lineIndex);
			return this.GetLineBoundsHelper(line, includeParagraphMarks);
		}

		#endregion  // GetLineBounds

		#region HitTest

		/// <summary>
		/// Tests three things in order: the vertical range of the paragraph, the list-number
		/// indicator on the first line, and then content via the document offset under the point.
		/// Anything not matched there falls back to a result for the whole paragraph.
		/// </summary>
		public override RichTextHitTestResult? HitTest(System.Windows.Point layoutPoint)
		{
			#region Setup

			double overallTop = this.OverallOffsetY.LogicalPixels;
			double overallLeft = this.OverallOffsetX.LogicalPixels;
			double height = this.Height.LogicalPixels;


			System.Windows.Point localPoint = new System.Windows.Point(layoutPoint.X - overallLeft, layoutPoint.Y - overallTop);

			// Only the vertical extent is checked here; points above or below the paragraph return
			// null, while a horizontal miss still reaches the fallback.
			if (localPoint.Y < 0 || localPoint.Y > height)
				return null;

			#endregion  // Setup

			#region Test List Number

			if (this.ListNumberGroup != null && _lines.Count > 0)
			{
				RichTextLine line = _lines[0];
				if (line.Count > 0)
				{
					RichTextLineContent content = line[0];
					if (content.Group is ListNumberContentGroup)
					{
						// The indicator rectangle is the overall offset plus the item's relative
						// offset plus the left/top margin and border, sized ContentWidth by
						// Height, and it is tested against the unshifted layout point.
						RichTextMargin? marginBorders = this.CalculateMarginAndBorderExtents();

						Extent targetOffsetX = this.OverallOffsetX + content.RelativeOffsetX;
						Extent targetOffsetY = this.OverallOffsetY + content.RelativeOffsetY;

						if (marginBorders != null)
						{
							targetOffsetX += marginBorders.Value.Left;
							targetOffsetY += marginBorders.Value.Top;
						}

						System.Windows.Rect contentRect = new System.Windows.Rect(
							targetOffsetX.LogicalPixels,
							targetOffsetY.LogicalPixels,
							content.ContentWidth.LogicalPixels,
							content.Height.LogicalPixels);

						if (contentRect.Contains(layoutPoint))
							return new RichTextHitTestResult(RichTextHitTestResultArea.ParagraphListIndicator, this, this, this);
					}
				}
			}

			#endregion  // Test List Number

			#region Content

			// Converts to coordinates relative to the content area, which the line lookup and
			// offset lookup expect.
			System.Windows.Point point = new System.Windows.Point(
				layoutPoint.X - this.ContentOverallOffsetX.LogicalPixels,
				layoutPoint.Y - this.ContentOverallOffsetY.LogicalPixels);

			RichTextLine targetLine = this._lines.GetLineContainingOffsetY(new Extent(point.Y, ExtentUnitType.Actual));
			if (targetLine != null && targetLine.Count > 0)
			{
				// Holds the bottom edge of the line's content; points below it skip content
				// testing.
				Extent lineRight = targetLine.RelativeOffsetY + targetLine.ContentHeight;
				if (lineRight.LogicalPixels >= point.Y)
				{
					RichTextLineContent firstElement = targetLine[0];

					// The point must lie right of the first item's left edge and left of the line
					// width; otherwise it is reported as the paragraph.
					Extent left = firstElement.RelativeOffsetX;
					if (left.LogicalPixels < point.X)
					{
						if (targetLine.Width.LogicalPixels > point.X)
						{
							// The offset leads to a document node and then, through the layout
							// manager's NodeMap, to the layout node that is reported as the hit.
							int? offset = this.GetDocumentOffsetFromLayoutPoint(point, false, true);
							if (offset != null)
							{
								RichTextDocument document = this.Document;
								if (document != null)
								{
									Infragistics.Documents.RichText.NodeBase documentNode = document.GetNodeAtDocumentOffset(offset.Value);
									LayoutNodeBase layoutNode;
									if (documentNode != null && this.LayoutManager.NodeMap.TryGetValue(documentNode, out layoutNode))
									{
										// Inside a hyperlink the result names the hyperlink's
										// layout node; if that node is not in NodeMap, the
										// fallback paragraph result is returned instead.
										var hyperlinkNode = documentNode.GetAncestorNode<HyperlinkNode>();
										if (hyperlinkNode != null)
										{
											LayoutNodeBase hyperlinkLayoutNode;
											if (this.LayoutManager.NodeMap.TryGetValue(hyperlinkNode, out hyperlinkLayoutNode))
											{
												return new RichTextHitTestResult(RichTextHitTestResultArea.Hyperlink, this, hyperlinkLayoutNode, layoutNode);
											}
										}
										else
										{
											return new RichTextHitTestResult(RichTextHitTestResultArea.Paragraph, this, this, layoutNode);
										}
									}
								}
							}
						}
					}
				}
			}

			#endregion  // Content

			#region Fallback <- Return the paragraph

			return new RichTextHitTestResult(RichTextHitTestResultArea.Paragraph, this, this, this);

			#endregion  // Fallback <- Return the paragraph
		}

		#endregion  // HitTest

		#region OnAddedToTree

		/// <summary>
		/// After the base registration, the floating group info and contextual layout info are
		/// updated for the new position in the tree.
		/// </summary>
		protected internal override void OnAddedToTree()
		{
			base.OnAddedToTree();

			FloatingParagraphGroupInfo.OnParagraphNodeAdded(this);

			this.VerifyContextualLayoutInfo();
		}

		#endregion  // OnAddedToTree

		#region OnChildrenCleared

		/// <summary>
		/// Width and Height are read before the lines are cleared, because Height depends on
		/// _lines; InvalidateMinMaxWidth then gets the size from before the change.
		/// </summary>
		protected override void OnChildrenCleared()
		{
			Extent width = this.Width;
			Extent height = this.Height;

			this._groups.Clear();
			this._lines.Clear();
			this.VerifyLastLine( null, true );
			this.VerifyIsLastEmptyParagraphTrailingTableInCell(true);

			this.InvalidateMinMaxWidth(width, height);
		} 

		#endregion  // OnChildrenCleared

		#region OnChildrenAddedAndRemoved

		/// <summary>
		/// Does nothing without a layout manager. Removed leaves are collected before the added
		/// subtrees are built, the leaf handler runs only if either list has entries, and the added
		/// children are marked loaded last.
		/// </summary>
		protected override void OnChildrenAddedAndRemoved(
			IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
		{
			LayoutManagerBase lm = this.LayoutManager;
			if (lm == null)
				return;

			List<LayoutNodeBase> addedLeafNodes = null;
			List<LayoutNodeBase> removedLeafNodes = null;

			if (removedNodes != null)
			{
				removedLeafNodes = new List<LayoutNodeBase>();
				GetAllDescendantLeafNodes(removedNodes, removedLeafNodes);
			}

			if (addedNodes != null)
			{
				addedLeafNodes = new List<LayoutNodeBase>();
				CreateAddedSubTree(addedNodes, lm, addedLeafNodes);
			}

			if ((addedLeafNodes != null && addedLeafNodes.Count > 0) ||
				(removedLeafNodes != null && removedLeafNodes.Count > 0))
			{
				this.OnLeavesAddedAndRemoved(addedLeafNodes, removedLeafNodes);
			}

			this.MarkAddedChildrenLoaded(addedNodes);
		} 

		#endregion  // OnChildrenAddedAndRemoved

		#region OnDisposed

		/// <summary>
		/// The paragraph's index in its parent collection, or -1 when it has none, is used to fix
		/// sibling flags on both sides. Then the listener is removed if one was registered, and the
		/// floating info is told the block is gone.
		/// </summary>
		protected override void OnDisposed()
		{
			if (this._paragraph != null)
			{
				NodeCollection ownerCollection = this._paragraph.ParentCollection;
				int index = ownerCollection != null ? ownerCollection.IndexOf(this._paragraph) : -1;


				this.VerifySiblingFlags(index, false, true, false);
				this.VerifySiblingFlags(index, true, true, false);

				if (!this._paragraph.IsSealed)
				{
					PropertyChangeListenerList.ManageListenerHelper<ParagraphNode>(ref this._paragraph, null, this, false);
				}
			}

			if (this._layoutInfo != null)
				this._layoutInfo.OnBlockDisposed(this);
		}

		#endregion  // OnDisposed

		#region OnPreDisposed

		/// <summary>
		/// The layout manager, if any, hears about the disposal first; the floating group info is
		/// notified in every case.
		/// </summary>
		protected override void OnPreDisposed()
		{
			LayoutManagerBase layoutManager = this.LayoutManager;

			if (layoutManager != null)
				layoutManager.OnParagraphDisposing(this);

			FloatingParagraphGroupInfo.OnParagraphNodeDisposed(this);
		}

		#endregion  // OnPreDisposed

		#region OnPropertyChanged

		/// <summary>
		/// Each change clears only what it affects: a mark-settings change invalidates the layout,
		/// a settings change clears the margins, indicator or list-info changes drop the cached
		/// list group, and a style change recomputes contextual info.
		/// </summary>
		protected override void OnPropertyChanged(object sender, string property, object extraInfo)
		{
			base.OnPropertyChanged(sender, property, extraInfo);

			switch (property)
			{
				#region ParagraphMarkSettingsResolved

				// Invalidation happens only when the mark group has already been built and a
				// layout manager exists; otherwise nothing is done.
				case "ParagraphMarkSettingsResolved":
					{
						if (this._paragraphMarkGroup != null)
						{
							LayoutManagerBase lm = this.LayoutManager;

							if (lm != null)
							{
								lm.InvalidateLayout();
								return;
							}
						}
					}
					break;

				#endregion    // ParagraphMarkSettingsResolved

				#region SettingsResolved

				case "SettingsResolved":
					{
						this.VerifyLayoutInfo();
						this.SetFlag(InternalFlags.AreMarginsValid, false);
						this.DirtySettings();
					}
					break;

				#endregion    // SettingsResolved

				#region IndicatorSettingsResolved or ListItemInfoResolved

				case "IndicatorSettingsResolved":
				case "ListItemInfoResolved":
					{
						// A cached list group, or a paragraph that is now a list item, needs
						// rebuilding; other paragraphs ignore the change.
						if (this._listNumberGroup != null || this._paragraph.IsListItemResolved)
						{
							this._listNumberGroup = null;
							this.SetFlag(InternalFlags.AreMarginsValid, false);
							this.DirtySettings();
						}
					}
					break;

				#endregion    // IndicatorSettingsResolved or ListItemInfoResolved

				#region StyleId

				case "StyleId":
					this.VerifyContextualLayoutInfo();
					break;

				#endregion    // StyleId
			}
		}

		#endregion  // OnPropertyChanged

		#region ProcessLayout
		
		/// <summary>
		/// Resumable layout. A null processStatusInfo starts a fresh pass, which resets the width,
		/// records the constraints, clears the lines and stores a new helper for the caller to pass
		/// back on the next call.
		/// </summary>
		internal override bool ProcessLayout(ref object processStatusInfo, TimeKeeper timeKeeper,
			Extent constraintX, Extent? constraintY)
		{
			ParagraphLayoutHelper paragraphLayoutHelper = processStatusInfo as ParagraphLayoutHelper;
			bool valuesInitialized = paragraphLayoutHelper != null;

			if (!valuesInitialized)
			{
				this.SetWidth(new Extent());

				this._constraintX = constraintX;
				this._constraintY = constraintY;

				paragraphLayoutHelper = new ParagraphLayoutHelper(this);

				processStatusInfo = paragraphLayoutHelper;

				this._lines.Clear();

				// Groups are rebuilt only when descendant settings are dirty; otherwise the
				// existing groups are reused.
				if (this.AreDescendantSettingsDirty)
				{
					_groups.Clear();
					this.SetFlag(InternalFlags.AreGroupsValid, false);
				}

				this.ClearDirtySettingsFlags();
			}

			if (!this.GetFlag(InternalFlags.AreGroupsValid))
			{
				// If the time budget runs out, AreGroupsValid stays false, so the next call
				// continues ProcessGroups with the same stored helper.
				if (!paragraphLayoutHelper.ProcessGroups(timeKeeper))
					return false;

				this._groups.TrimExcess();

				this.SetFlag(InternalFlags.AreGroupsValid, true);
			}

			return paragraphLayoutHelper.LayoutLines(timeKeeper);
		}

		#endregion  // ProcessLayout

		#region ProcessSettingsChanged
		
		/// <summary>
		/// Returns true at once when neither this node's settings nor its descendants' settings are
		/// dirty. Otherwise it rebuilds the groups and lines without a time limit, using the helper
		/// stored in processStatusInfo.
		/// </summary>
		internal override bool ProcessSettingsChanged(ref object processStatusInfo, TimeKeeper timeKeeper,
			Extent constraintX, Extent? constraintY)
		{
			ParagraphLayoutHelper paragraphLayoutHelper = processStatusInfo as ParagraphLayoutHelper;

			bool startingLayout = paragraphLayoutHelper == null;

			if (startingLayout)
			{
				if (!this.AreSettingsDirty && !this.AreDescendantSettingsDirty)
					return true;

				paragraphLayoutHelper = new ParagraphLayoutHelper(this);

				_groups.Clear();
				_lines.Clear();

				processStatusInfo = paragraphLayoutHelper;

				paragraphLayoutHelper.ProcessGroups(TimeKeeper.Perpetual);
				_groups.TrimExcess();
			}

			// Force the layout to complete.
			bool laidOut = paragraphLayoutHelper.LayoutLines(TimeKeeper.Perpetual);

			// Always invalidate the min max here since the size could have changed even if the groups didn't need to be recreated.
			if (laidOut)
			{
				// The helper's recorded previous width and height are passed so min/max
				// invalidation can compare old and new sizes.
				this.InvalidateMinMaxWidth(paragraphLayoutHelper._previousWidth, paragraphLayoutHelper._previousHeight);
			}

			return laidOut;
		}

		#endregion  // ProcessSettingsChanged

		#region ProcessSettingsChangedAborted

		/// <summary>
		/// Nothing is undone when settings processing is aborted.
		/// </summary>
		internal override void ProcessSettingsChangedAborted(object processStatusInfo)
		{
		} 

		#endregion  // ProcessSettingsChangedAborted

		#region ToString

		/// <summary>
		/// Creates a string that describes this instance.
		/// </summary>
		/// <returns>A string instance.</returns>
		public override string ToString()
		{
			// Debug text: "Paragraph", followed by the parent node of the first visible leaf when
			// one exists.
			StringBuilder sb = new StringBuilder();
			sb.Append("Paragraph");
			LeafLayoutNode first = this.FirstVisibleLeafNode;
			if (first != null)
			{
				sb.AppendFormat(": first run='{0}'", first.ParentLayoutNode);
			}

			return sb.ToString();
		}

		#endregion  // ToString

		#endregion  // Base class overrides

		#region Properties

		#region FirstVisibleLeafNode

		/// <summary>
		/// Scans children in order, skipping ones that are not ParagraphChildLayoutNodeBase, and
		/// returns the first leaf a child reports. Unlike LastVisibleLeafNode, it does not check
		/// child.IsVisible.
		/// </summary>
		public LeafLayoutNode FirstVisibleLeafNode
		{
			get
			{
				LayoutNodeCollection childNodes = this.ChildNodes;
				if (childNodes == null)
					return null;

				for (int i = 0, count = childNodes.Count; i < count; i++)
				{
					ParagraphChildLayoutNodeBase child = childNodes[i] as ParagraphChildLayoutNodeBase;
					if (child != null)
					{
						LeafLayoutNode leaf = child.FirstVisibleLeafNode;
						if (leaf != null)
							return leaf;
					}
				}

				return null;
			}
		}

		#endregion  // FirstVisibleLeafNode

		#region FrameSettings

		internal TextFrameSettings FrameSettings
		{
			get
			{
				ParagraphSettings ps = this.SettingsResolved;
				if (ps == null)
					return null;

				return ps.Frame;
			}
		}

		#endregion  // FrameSettings

		#region GroupCount

		internal int GroupCount
		{
			get { return this._groups.Count; }
		}

		#endregion  // GroupCount

		#region Indentation

		/// <summary>
		/// The paragraph's own resolved indentation wins; otherwise the list level's indentation is
		/// used, and reading ListNumberGroup may build that group.
		/// </summary>
		internal ParagraphIndentationSettings Indentation
		{
			get
			{
				ParagraphSettings ps = this.SettingsResolved;
				if (ps != null && ps.Indentation != null)
					return ps.Indentation;

				if (this.ListNumberGroup != null && this._listNumberGroup._indentation != null)
					return this._listNumberGroup._indentation;

				return null;
			}
		}

		#endregion  // Indentation

		#region IsContextual

		internal bool IsContextual
		{
			get
			{
				if (this._paragraph == null)
					return false;

				return this._paragraph.IsContextual;
			}
		}

		#endregion  // IsContextual

		#region LastLine

		internal RichTextLine LastLine
		{
			get
			{
				if (this._lines.Count <= 0)
					return null;

				return this._lines[this._lines.Count - 1];
			}
		}

		#endregion  // LastLine

		#region LastVisibleLeafNode

		/// <summary>
		/// Scans children from last to first and skips children that are not visible.
		/// </summary>
		public LeafLayoutNode LastVisibleLeafNode
		{
			get
			{
				LayoutNodeCollection childNodes = this.ChildNodes;
				if (childNodes == null)
					return null;

				int count = childNodes.Count;
				for (int i = count - 1; i >= 0; i--)
				{
					ParagraphChildLayoutNodeBase child = childNodes[i] as ParagraphChildLayoutNodeBase;
					if (child != null && child.IsVisible)
					{
						LeafLayoutNode leaf = child.LastVisibleLeafNode;
						if (leaf != null)
							return leaf;
					}
				}

				return null;
			}
		}

		#endregion  // LastVisibleLeafNode

		#region ListNumberGroup

		/// <summary>
		/// Built on first use and cached. It needs resolved list-item info, a layout manager and a
		/// non-empty string indicator; otherwise it returns null and caches nothing.
		/// </summary>
		internal ListNumberContentGroup ListNumberGroup
		{
			get
			{
				if (this._listNumberGroup != null)
					return this._listNumberGroup;

				RichTextListItemInfo listItemInfo = this._paragraph != null ? this._paragraph.ListItemInfoResolved : null;
				if (listItemInfo == null)
					return null;

				LayoutManagerBase lm = this.LayoutManager;
				if (lm == null)
					return null;

				string indicator = listItemInfo._indicator as string;
				if (string.IsNullOrEmpty(indicator))
					return null;

				this._listNumberGroup = new ListNumberContentGroup();

				// Indicator settings fall back to the paragraph's run settings, and the font is
				// chosen for the indicator's first character.
				CharacterSettings settings = listItemInfo.IndicatorSettingsResolved;
				if (settings == null)
					settings = this.RunSettingsResolved;

				FontSpecification font = FontSpecificationCache.Instance.GetFont(this.Document, lm.MetricsProvider, settings, indicator[0]);

				this._listNumberGroup._font = font;
				this._listNumberGroup._characterSettings = settings;
				this._listNumberGroup._height = font.Height;
				// Defaults are a Tab suffix and Start alignment when the level definition leaves
				// them unset.
				this._listNumberGroup._numberSuffix = listItemInfo._levelDefinition.NumberSuffix ?? NumberSuffix.Tab;
				this._listNumberGroup._numberAlignment = listItemInfo._levelDefinition.NumberAlignment ?? NumberAlignment.Start;
				this._listNumberGroup._indentation = listItemInfo._levelDefinition.ParagraphSettings != null
					? listItemInfo._levelDefinition.ParagraphSettings.Indentation
					: null;

				// The indicator item's width is measured with the metrics provider; the third
				// argument is 1 only for a Space suffix.
				this._listNumberGroup._contentItems.Add(new RichTextGroupContentItem(
					indicator,
					new Extent(lm.MetricsProvider.GetTextWidth(indicator, font), ExtentUnitType.Actual),
					this._listNumberGroup._numberSuffix == NumberSuffix.Space ? (byte)1 : (byte)0,
					1));

				// A Tab suffix adds a tab item with an initial width of one space.
				if (this._listNumberGroup._numberSuffix == NumberSuffix.Tab)
					this._listNumberGroup._contentItems.Add(new RichTextGroupContentItem(new TabContent(), font.WidthOfSpace, 0, 1));

				// Every item is flagged as list-number content, and the caret and hit-test code
				// recognises this group by its type.
				for (int i = 0; i < this._listNumberGroup._contentItems.Count; i++)
					this._listNumberGroup._contentItems.Array[i]._isInListNumberGroup = true;

				return this._listNumberGroup;
			}
		}

		#endregion  // ListNumberGroup

		#region OverlapsFloatingContent

		internal bool OverlapsFloatingContent
		{
			get { return this.GetFlag(InternalFlags.OverlapsFloatingContent); }
			set { this.SetFlag(InternalFlags.OverlapsFloatingContent, value); }
		}

		#endregion  // OverlapsFloatingContent

		#region ParagraphMarkGroup

		/// <summary>
		/// Returns null without a layout manager, even though the group object is created first.
		/// Fonts and settings are compared by reference, so an equal but different object still
		/// clears the items, and VerifyMarkContent runs on every access.
		/// </summary>
		internal TextContentGroup ParagraphMarkGroup
		{
			get
			{
				if (this._paragraphMarkGroup == null)
					this._paragraphMarkGroup = new TextContentGroup();

				LayoutManagerBase lm = this.LayoutManager;
				if (lm == null)
					return null;

				CharacterSettings settings = this._paragraph.ParagraphMarkSettingsResolved;
				FontSpecification font = FontSpecificationCache.Instance.GetFont(this.Document, lm.MetricsProvider, settings, '¶');

				if ((object)this._paragraphMarkGroup._font != (object)font ||
					(object)this._paragraphMarkGroup._characterSettings != (object)settings)
				{
					this._paragraphMarkGroup._font = font;
					this._paragraphMarkGroup._characterSettings = settings;
					this._paragraphMarkGroup._contentItems.Clear();
				}

				this.VerifyMarkContent();

				return this._paragraphMarkGroup;
			}
		}

		#endregion  // ParagraphMarkGroup

		#region ParentCell

		/// <summary>
		/// Direct parent only: a paragraph nested deeper than a cell gets null here, and so null
		/// for ParentRow and ParentTable too.
		/// </summary>
		internal TableCellLayoutNode ParentCell
		{
			get { return this.ParentLayoutNode as TableCellLayoutNode; }
		}

		#endregion  // ParentCell

		#region ParentRow

		internal TableRowLayoutNode ParentRow
		{
			get
			{
				TableCellLayoutNode cell = this.ParentCell;
				if (cell == null)
					return null;

				return cell.ParentRow;
			}
		}

		#endregion  // ParentRow

		#region ParentTable

		internal TableLayoutNode ParentTable
		{
			get
			{
				TableRowLayoutNode row = this.ParentRow;
				if (row == null)
					return null;

				return row.ParentTable;
			}
		}

		#endregion  // ParentTable

		#region RunSettingsResolved

		internal CharacterSettings RunSettingsResolved
		{
			get { return this._paragraph.RunSettingsResolved; }
		}

		#endregion  // RunSettingsResolved

		#region SettingsResolved

		internal ParagraphSettings SettingsResolved
		{
			get { return this._paragraph.SettingsResolved; }
		}

		#endregion  // SettingsResolved

		#region Spacing

		internal ParagraphSpacingSettings Spacing
		{
			get
			{
				ParagraphSettings ps = this.SettingsResolved;
				if (ps == null)
					return null;

				return ps.Spacing;
			}
		}

		#endregion  // Spacing

		#endregion  // Properties

		#region Internal Methods

		#region CreateAddedSubTree

		/// <summary>
		/// Creates all the run nodes, which include anything that can create content in a paragraph
		/// </summary>
		/// <remarks>
		/// Cannot be named CreateRunSubTree because that would conflict with the method on the
		/// TopLevelLayoutNode, and we want to leave them as two separate methods.
		/// </remarks>
		/// <param name="addedNodes">The new run-level layout nodes</param>
		internal static void CreateAddedSubTree(
			IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm, List<LayoutNodeBase> addedLeafNodes)
		{
			// Only runs and hyperlinks are handled; other added node types are skipped. A
			// hyperlink gets a new child collection holding only the children that produce
			// RunLayoutNode, and each of those is built at once.
			foreach (LayoutNodeBase layoutNode in addedNodes)
			{
				RunLayoutNode addedRun = layoutNode as RunLayoutNode;
				if (addedRun != null)
				{
					CreateAddedSubTreeForRun(lm, addedLeafNodes, addedRun);
				}
				else
				{
					HyperlinkLayoutNode hyperlink = layoutNode as HyperlinkLayoutNode;
					if (hyperlink != null)
					{
						NonAggregatingLayoutNodeCollection layoutNodes = new NonAggregatingLayoutNodeCollection();
						hyperlink.ChildNodes = layoutNodes;

						NodeBase hyperlinkNode = hyperlink.DocumentNode;

						// A hyperlink with no document children is marked loaded right away only
						// when no leaf list is collected.
						if (hyperlinkNode.ChildNodes == null)
						{
							if (addedLeafNodes == null)
							{
								hyperlink.IsSubTreeLoaded = true;
							}
						}
						else
						{
							foreach (NodeBase childNode in hyperlinkNode.ChildNodes)
							{
								RunLayoutNode run = LayoutNodeBase.Create(childNode, lm, hyperlink) as RunLayoutNode;
								if (run != null)
								{
									layoutNodes.Add(run);
									CreateAddedSubTreeForRun(lm, addedLeafNodes, run);
									// Runs under a hyperlink are marked loaded right away in every
									// case, unlike runs added directly, whose loaded flag waits
									// when leaves are being collected.
									run.ClearDirtySettingsFlags();
									run.IsSubTreeLoaded = true;
								}
							}
						}
					}
				}
			}
		}

		#endregion  // CreateAddedSubTree

		#region CreateAddedSubTreeForRun

		/// <summary>
		/// Creates the node's child nodes.
		/// </summary>
		internal static void CreateAddedSubTreeForRun(LayoutManagerBase lm, List<LayoutNodeBase> addedLeafNodes, RunLayoutNode run)
		{
			// Replaces the run's child collection with a new one and creates a layout node for
			// each document child; children for which Create returns null are skipped.
			NonAggregatingLayoutNodeCollection layoutNodes = new NonAggregatingLayoutNodeCollection();
			run.ChildNodes = layoutNodes;

			NodeBase runNode = run.DocumentNode;

			if (runNode.ChildNodes == null)
			{
				// A null leaf list means the whole tree is being built at once; otherwise
				// MarkAddedChildrenLoaded sets the flag later.
				if (addedLeafNodes == null)
				{
					// If we're creating the whole tree at once, set the node as created immediately.
					// Otherwise, it needs to be set after all of the nodes have finished setting up
					// their relationships.
					run.IsSubTreeLoaded = true;
				}

				return;
			}

			foreach (NodeBase childNode in runNode.ChildNodes)
			{
				LayoutNodeBase childLayoutNode = LayoutNodeBase.Create(childNode, lm, run);
				if (childLayoutNode != null)
				{
					layoutNodes.Add(childLayoutNode);

					// Make sure the new node is added to the list of created leaf nodes.
					//
					if (addedLeafNodes != null)
						addedLeafNodes.Add(childLayoutNode);
				}
			}

			if (addedLeafNodes == null)
			{
				// If we're creating the whole tree at once, set the node as created immediately.
				// Otherwise, it needs to be set after all of the nodes have finished setting up
				// their relationships.
				run.IsSubTreeLoaded = true;
			}

			// The children were just built from the current settings, so the run's dirty-settings
			// flags are cleared.
			run.ClearDirtySettingsFlags();
		}

		#endregion  // CreateAddedSubTreeForRun

		#region GetDocumentOffsetCountOfLine

		/// <summary>
		/// Gives the line's offset count plus any hidden content between the line's start and end.
		/// Example: a line starting at 120 with count 10 adds hidden offsets in 120 to 130. If the
		/// line's offset is null, it returns the paragraph's document offset instead, or 0 with no
		/// paragraph.
		/// </summary>
		public int GetDocumentOffsetCountOfLine(IRichTextLine line, bool includeListNumber, bool includeNewLine)
		{
			RichTextLine richTextLine = line as RichTextLine;

			int? lineOffset = GetDocumentOffsetOfLine(line, includeListNumber);

			if (lineOffset == null)
			{
				return (_paragraph == null ? 0 : _paragraph.GetDocumentOffset());
			}

			int lineCount = richTextLine.GetDocumentOffsetCount(includeListNumber, includeNewLine);

			int maxOffsetInLine = lineOffset.Value + lineCount;

			return lineCount + GetHiddenContentOffsetCount(lineOffset.Value, maxOffsetInLine);
		} 

		#endregion // GetDocumentOffsetCountOfLine

		#endregion  // Internal Methods
	}
}
