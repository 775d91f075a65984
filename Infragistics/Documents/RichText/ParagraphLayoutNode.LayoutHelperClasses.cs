using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;


namespace Infragistics.Documents.RichText
{
	internal partial class ParagraphLayoutNode :
		BlockLayoutNode,
		ILayoutNodeWithLines,
		ILeafLayoutNodeAncestor,
		IRunLayoutNodeContainer
	{
		#region Nested Types


		#region LayoutHelperBase class

		private abstract partial class LayoutHelperBase
		{
			#region FloatingBlockCache class

			protected partial class FloatingBlockCache
			{
				#region Private Methods
				#region CacheAvailableAreasForLine

				/// <summary>
				/// Builds the horizontal areas a line may hold content in, given the floating
				/// blocks that overlap it. Leaves _lineAreas empty and sets _nextAvailableOffsetY
				/// when a None or NotBeside block overlaps, so the caller moves the line down
				/// instead of placing text.
				/// </summary>
				private void CacheAvailableAreasForLine(RichTextLine line, Extent lineHeight)
				{
					// Records the line and resets the area index so later lookups start from this
					// line's first area.
					this._previousLine = line;
					this._previousAreaIndex = -1;

					double lineOffsetY = this._lineListOffsetY;

					Extent relativeOffsetY = line.RelativeOffsetY;

					// The line's top in paragraph coordinates: the line list offset plus the
					// line's own offset. With a list offset of 20 and a relative offset of 15, the
					// line starts at 35.
					double lineOffsetYValue		= lineOffsetY + relativeOffsetY.LogicalPixels;
					double lineHeightValue		= lineHeight.LogicalPixels;

					// Must run before the loop below, since it may replace _floatingBlocks with
					// the blocks around this line.
					this.VerifyFloatingBlockCacheForLine(lineOffsetYValue, lineHeightValue);

					// Start with no available areas for this line.
					this._lineAreas.ClearNoRelease();

					// Now gather all the floating blocks that intersect the line.
					// First, though, we check if the line intersects any of the 'NotBeside' blocks. When that happens
					// no textual content is allowed and the line becomes available below the block.
					//
					bool intersectsEnforcedSkipperBlock = false;
					// Null means the line is not pushed down; only the None/NotBeside branch sets
					// it.
					this._nextAvailableOffsetY = null;

					int floatingBlocksCount = this._floatingBlocks.Count;
					// Tracks the lowest bottom of the blocks that push the line down, in overall
					// coordinates.
					double lineContentBottom = 0.0;

					// The line content may extend to the larger of the width constraint and the line's width.
					//
					this._lineIntersectingBlocks.Clear();
					double temp1 = this._widthConstraint;
					Extent temp2 = line.Width;
					// Uses the larger of the constraint and the line width, so content wider than
					// the constraint still gets a trailing area. With a constraint of 300 and a
					// line width of 320, areas reach to 320.
					double maxLineContentRightEdge = Math.Max( temp1, temp2.LogicalPixels );


					if (floatingBlocksCount > 0)
					{
						// The test rectangle is in overall coordinates, the same as the blocks'
						// OverallRect.
						Rect lineRect = new Rect(
							this._overallOffsetX,
							this._overallOffsetY + lineOffsetYValue,
							maxLineContentRightEdge,
							lineHeightValue);

						for ( int i = 0; i < floatingBlocksCount; ++i )
						{
							FloatingBlockInfoBase block = this._floatingBlocks[i];
							Rect? blockBounds = block.OverallRect;

							// Blocks with no bounds yet are skipped, along with blocks that don't
							// touch the line.
							if (blockBounds.HasValue == false ||
								CoreUtilities.IntersectsWith(blockBounds.Value, lineRect) == false)
							{
								continue;
							}

							// Drop caps of later paragraphs are ignored.
							FloatingParagraphGroupInfo dropCap = block as FloatingParagraphGroupInfo;
							if (dropCap != null &&
								dropCap.IsDropCap &&
								dropCap.Paragraphs.Count > 0)
							{
								NodeBase docNode = dropCap.Paragraphs[0].DocumentNode;
								// A drop cap only affects its own and earlier paragraphs. One
								// whose node is missing or lies after this paragraph's offset is
								// skipped.
								if (docNode == null || docNode.GetDocumentOffset() > this._ownerDocOffset)
								{
									continue;
								}
							}

							// Wrapping blocks give up horizontal room; None and NotBeside blocks
							// clear the whole line. Other wrap values are ignored.
							switch ( block.Wrap )
							{
								case TextFrameWrap.Around:
								case TextFrameWrap.Auto:
								case TextFrameWrap.Through:
								case TextFrameWrap.Tight:
									this._lineIntersectingBlocks.Add( block );
									break;
								case TextFrameWrap.None:
								case TextFrameWrap.NotBeside:
									intersectsEnforcedSkipperBlock = true;
									lineContentBottom = Math.Max(lineContentBottom, blockBounds.Value.Bottom);
									break;
							}
						}
					}

					// If this line intersects any of the 'NotBeside' blocks. When that happens
					// no textual content is allowed and the line becomes available somewhere below 
					// the block's  bottom right edge.
					if ( intersectsEnforcedSkipperBlock )
					{
						// Converts the block bottom back to paragraph coordinates. A bottom of 500
						// with an overall offset of 380 gives 120.
						this._nextAvailableOffsetY = new Extent( lineContentBottom - this._overallOffsetY, ExtentUnitType.Logical );
						// Clears anything gathered so far, so no area is offered beside the block.
						this._lineAreas.ClearNoRelease();
						this._lineIntersectingBlocks.Clear();
						return;
					}

					// If the line doesn't intersect any floating blocks return a full-width available area.
					if (this._lineIntersectingBlocks.Count == 0)
					{
						// No blocks: one area from 0 that is ten times the constraint wide, so it
						// is never the limiting width. With a constraint of 300 the area is 3000
						// wide.
						this._lineAreas.Add(new AvailableLineContentArea(default(Extent), new Extent(this._widthConstraint * 10.0, ExtentUnitType.Logical)));
						return;
					}

					// Sorting by left edge is needed because the gap scan below walks left to
					// right.
					if ( 1 < this._lineIntersectingBlocks.Count )
						// Use our own comparer.
						this._lineIntersectingBlocks.Sort( FloatingBlockComparer.Instance );

					// availableAreaXEnd is the right edge reached so far by covered space; areas
					// begin there.
					double availableAreaXBegin = 0, availableAreaXEnd = 0;
					
					// If the line intersects with at least one floating block provide
					// all the available areas that the line is presented with.
					for ( int i = 0
						, count = this._lineIntersectingBlocks.Count; i < count; ++i )
					{
						FloatingBlockInfoBase currentBlock = this._lineIntersectingBlocks[i];

						// Converts the block's left edge to paragraph coordinates.
						double float_X_Relative = currentBlock.OverallOffsetX.LogicalPixels - this._overallOffsetX;


						double float_X_End = float_X_Relative + currentBlock.Width.LogicalPixels;

						// There is enough space before the block to cater for a new available area...
						if ( availableAreaXEnd < float_X_Relative && float_X_Relative - availableAreaXEnd > 4.0 )
						{
							this._lineAreas.Add( new AvailableLineContentArea(
								new Extent( availableAreaXEnd, ExtentUnitType.Logical )
								, new Extent( float_X_Relative - availableAreaXEnd, ExtentUnitType.Logical ) ) );
						}

						// The current block's right edge indicates where the next available area
						// begins, if any.
						availableAreaXBegin = float_X_End;

						// Only moves the edge forward, so a narrower block nested inside an
						// earlier wider one doesn't reopen space.
						if ( availableAreaXBegin > availableAreaXEnd )
							availableAreaXEnd = availableAreaXBegin;
					}

					// Don't forget to append the remainder - if any - for the line.
					if ( maxLineContentRightEdge > availableAreaXEnd && maxLineContentRightEdge - availableAreaXEnd > 4.0 )
					{
						this._lineAreas.Add( new AvailableLineContentArea(
							new Extent( availableAreaXEnd, ExtentUnitType.Logical )
							, new Extent( maxLineContentRightEdge - availableAreaXEnd, ExtentUnitType.Logical ) ) );
					}
				} 
				#endregion CacheAvailableAreasForLine

				#region VerifyFloatingBlockCacheForLine

				/// <summary>
				/// Keeps a band of floating blocks around the current line and refetches only when
				/// the line leaves the band. Lines in the same band reuse the list without querying
				/// the layout manager.
				/// </summary>
				private void VerifyFloatingBlockCacheForLine( double lineOffsetY, double lineHeight )
				{
					// Is the cache invalid?
					// If so, flush the cache and start again
					if ( this._floatingBlocks == null || 
						 lineOffsetY < this._floatingBlockCacheOffsetY ||
						 lineOffsetY + lineHeight > this._floatingBlockCacheOffsetY + this._floatingBlockCacheHeight)
					{
						this._floatingBlockCacheOffsetY = lineOffsetY;
						// The band is at least DefaultFloatingBlockCacheHeight tall and at least
						// one line tall, so a tall line always fits.
						this._floatingBlockCacheHeight = Math.Max( DefaultFloatingBlockCacheHeight, lineHeight );

						Rect floatingBlockCacheRect = new Rect( 
							this._overallOffsetX, 
							this._overallOffsetY + this._floatingBlockCacheOffsetY, 
							this._widthConstraint, 
							this._floatingBlockCacheHeight );

						// The list is reused after the first fetch rather than reallocated.
						if ( this._floatingBlocks == null )
						{
							this._floatingBlocks = new List<FloatingBlockInfoBase>(
								this._owner._layoutManager.GetFloatingBlockInfosInViewPort( floatingBlockCacheRect, null ) );
						}
						else
						{
							this._floatingBlocks.Clear();
							this._floatingBlocks.AddRange(
								this._owner._layoutManager.GetFloatingBlockInfosInViewPort( floatingBlockCacheRect, null ) );
						}

						// Marks the paragraph as overlapping floating content when any block is
						// found. The flag is set here and not cleared here.
						if ( 0 < this._floatingBlocks.Count )
							this._owner._pnode.OverlapsFloatingContent = true;
					}
				} 

				#endregion // VerifyFloatingBlockCacheForLine
				
				#endregion
				#region Nested Types
				#region FloatingBlockComparer class

				/// <summary>
				/// Orders floating blocks for the gap scan: left edge, then wider first, then
				/// document order. Entries with a null Block sort after those with one.
				/// </summary>
				private class FloatingBlockComparer : IComparer<FloatingBlockInfoBase>
				{
					#region Properties

					public static FloatingBlockComparer Instance = new FloatingBlockComparer();
					#endregion //Properties

						#region Constructor

					public FloatingBlockComparer()
					{
					} 
					#endregion //Constructor

					#region IComparer<FloatingBlockInfoBase> Members 
					#region Compare
					public int Compare(FloatingBlockInfoBase x, FloatingBlockInfoBase y)
					{
						// Same instance, or both null, compare equal.
						if ( x == y )
							return 0;

						ILayoutBlock xBlock = x != null ? x.Block: null;
						ILayoutBlock yBlock = y != null ? y.Block: null;


						if ( xBlock == null )
							return yBlock != null ? +1 : 0;
						
						if ( yBlock == null )
							return -1;

						// Z-order doesn't make sense here since the overlapping check is filtered prior to 
						// call that happen in this method.
						// Instead we sort by 
						// (1) X position
						// (2) decreasing width
						// (3) document offset

						Extent xOffset = x.CachedOverallOffsetX;
						Extent yOffset = y.CachedOverallOffsetX;
						// Compares the cached offset here, while CacheAvailableAreasForLine reads
						// OverallOffsetX.
						if ( xOffset != yOffset )
							return xOffset.CompareTo( yOffset );

						Extent xWidth = x.Width;
						Extent yWidth = y.Width;
						// Arguments are reversed so wider blocks come first at the same left edge,
						// which lets the scan move past the widest block at once.
						if ( xWidth != yWidth )
							return yWidth.CompareTo( xWidth );

						var xBlockNode = xBlock.FirstBlockNode;
						var yBlockNode = yBlock.FirstBlockNode;

						if ( xBlockNode == null )
							return yBlockNode != null ? +1 : 0;
						
						if ( yBlockNode == null )
							return -1;

						// Last tie-breaker, so the order is stable across calls.
						int xDocOffset = xBlockNode.DocumentNode.GetDocumentOffset();
						int yDocOffset = yBlockNode.DocumentNode.GetDocumentOffset();

						return xDocOffset.CompareTo( yDocOffset );
					}
					#endregion //Compare
					#endregion //IComparer<FloatingBlockInfoBase> Members
				}
				#endregion //FloatingBlockComparer class
				#endregion Nested Types
			}

			#endregion //FloatingBlockCache class

			#region RelayoutLinesContext class

			/// <summary>
			/// Tracks where a content change starts and ends among the paragraph's groups and which
			/// existing line after it might be reused. Relayout can then stop once a new line
			/// matches an old one.
			/// </summary>
			private class RelayoutLinesContext
			{
				#region Member Variables

				private LayoutHelperBase				_owner;
				private bool							_isPastLineChangeDeltaAdjustments;

				internal int							_lineIndex;
				internal int							_lineContentIndex;

				internal RichTextContentGroupBase		_changeStartGroup;
				internal int							_changeStartGroupIndex;
				internal int							_changeStartGroupContentIndex;

				internal RichTextContentGroupBase		_changeEndGroup;
				internal int							_changeEndGroupIndex;
				internal int							_changeEndGroupContentIndex;

				internal int							_numberOfItemsAdded;
				internal int							_numberOfItemsRemoved;
				internal int							_firstChangeIndexOffset;
				internal int							_changedItemsCount;

				internal int							_lineReuseCandidateIndex;
				internal int							_lineReuseCandidatesSkipped;
				internal RichTextLine					_lineReuseCandidate;
				internal RichTextLine					_lineToReuse;

				#endregion Member Variables

				#region Constructor

				/// <summary>
				/// All indexes are content-item indexes within groups. The start index plus
				/// firstChangeIndexOffset may run past the start group and is carried into later
				/// groups.
				/// </summary>
				internal RelayoutLinesContext( LayoutHelperBase owner, int lineIndex, int lineContentIndex,
					RichTextContentGroupBase changeStartGroup, int changeStartGroupContentIndex,
					int numberOfItemsAdded, int numberOfItemsRemoved, int firstChangeIndexOffset, int changedItemsCount )
				{
					this._owner = owner;
					this._lineIndex = lineIndex;
					this._lineContentIndex = lineContentIndex;
					this._changeStartGroup = changeStartGroup;
					this._changeStartGroupContentIndex = changeStartGroupContentIndex;
					this._numberOfItemsAdded = numberOfItemsAdded;
					this._numberOfItemsRemoved = numberOfItemsRemoved;
					this._firstChangeIndexOffset = firstChangeIndexOffset;
					this._changedItemsCount = changedItemsCount;

					// Without a starting group the change starts at the first group, if there is one.
					if ( this._changeStartGroup == null )
					{
						if ( this._owner._pnode._groups.Count > 0 )
						{
							this._changeStartGroup = this._owner._pnode._groups.Array[ 0 ];
							this._changeStartGroupIndex = 0;
						}
						else
						{
							// No groups: both indexes are -1 and no reuse candidate is set.
							this._changeStartGroupIndex = -1;
							this._changeEndGroupIndex = -1;
							return;
						}
					}
					else
					{
						this._changeStartGroupIndex = this._owner._pnode.GetIndexOfGroup( this._changeStartGroup );
					}

					// Move the start of the change into the group which actually holds it.
					this._changeStartGroupContentIndex = this._firstChangeIndexOffset + changeStartGroupContentIndex;
					// Carries the overflow into following groups. 12 items into a group of 10
					// becomes index 2 of the next group. If no group follows, the index is clamped
					// to the last item of the current group and the loop ends.
					while ( this._changeStartGroupContentIndex >= this._changeStartGroup._contentItems.Count )
					{
						this._changeStartGroupIndex++;
						if ( this._changeStartGroupIndex < this._owner._pnode._groups.Count )
						{
							this._changeStartGroupContentIndex -= this._changeStartGroup._contentItems.Count;
							this._changeStartGroup = this._owner._pnode._groups.Array[ this._changeStartGroupIndex ];
						}
						else
						{
							this._changeStartGroupContentIndex = this._changeStartGroup._contentItems.Count - 1;
						}
					}

					// Find the group in which the change ends.
					int changeLength = this._changedItemsCount + this._numberOfItemsAdded + this._numberOfItemsRemoved;
					this._changeEndGroup = this._changeStartGroup;
					this._changeEndGroupIndex = this._changeStartGroupIndex;
					// The end lies past every changed, added and removed item, plus one, plus the
					// smaller of added and removed. Start 3, 2 changed, 1 added, 1 removed gives 3
					// + 4 + 1 + 1 = 9.
					this._changeEndGroupContentIndex = this._changeStartGroupContentIndex + changeLength + 1 + Math.Min( numberOfItemsAdded, numberOfItemsRemoved );

					while ( this._changeEndGroupContentIndex >= this._changeEndGroup._contentItems.Count )
					{
						// The change reaches past the last group, so there are no lines to reuse.
						if ( this._changeEndGroupIndex >= this._owner._pnode._groups.Count - 1 )
						{
							// A null end group means no line reuse for this change.
							this._changeEndGroup = null;
							return;
						}

						this._changeEndGroupContentIndex -= this._changeEndGroup._contentItems.Count;
						this._changeEndGroupIndex++;
						this._changeEndGroup = this._owner._pnode._groups.Array[ this._changeEndGroupIndex ];
					}

					// The first line starting in a group after the changed ones is the first candidate for reuse.
					int lineCount = this._owner._pnode.LineCount;
					// Starts from the end group's first line and looks for the first line whose
					// first item is in a later group. Lines inside the changed groups can't be
					// reused.
					int endGroupLineIndex = this._changeEndGroup._firstLine != null ? this._owner._pnode._lines.IndexOf( this._changeEndGroup._firstLine ) : -1;
					if ( endGroupLineIndex >= 0 && endGroupLineIndex < lineCount )
					{
						for ( int i = endGroupLineIndex; this._lineReuseCandidate == null && i < lineCount; i++ )
						{
							RichTextLine line = this._owner._pnode.GetLineAtIndex( i ) as RichTextLine;
							if ( line._contentItems.Count > 0 )
							{
								RichTextLineContentData firstItem = line._contentItems.Array[ 0 ];
								if ( firstItem._group != null )
								{
									int groupIndex = this._owner._pnode.GetIndexOfGroup( firstItem._group );
									if ( groupIndex > this._changeEndGroupIndex )
									{
										this.InitializeReuseCandidate( line, i );
										return;
									}
								}
							}
						}
					}
				}

				#endregion Constructor

				#region Methods

				#region IsNewLineIdenticalToOldLine

				/// <summary>
				/// Reports whether a freshly laid out line starts where the current reuse candidate
				/// starts and has the same item count. On a match it records the old line in
				/// _lineToReuse and points groups back at it.
				/// </summary>
				internal bool IsNewLineIdenticalToOldLine( RichTextLine newLine )
				{
					if ( this._lineReuseCandidate == null )
						return false;

					// An empty new line never matches.
					int contentCount = newLine._contentItems.Count;
					if ( contentCount == 0 )
						return false;

					RichTextLineContentData newFirstItem = newLine._contentItems.Array[ 0 ];
					RichTextLineContentData oldFirstItem = this._lineReuseCandidate._contentItems.Array[ 0 ];

					// Skip the candidates which start before the new line.
					bool isPastCandidate = false;
					// Moves the candidate forward while the new line starts past it, comparing
					// item index in the same group or group order otherwise. Running out of lines
					// drops the candidate for good.
					do
					{
						if ( newFirstItem._group == oldFirstItem._group )
							isPastCandidate = newFirstItem._contentItemIndexInGroup > oldFirstItem._contentItemIndexInGroup;
						else
							isPastCandidate = this._owner._pnode.GetIndexOfGroup( newFirstItem._group ) > this._owner._pnode.GetIndexOfGroup( oldFirstItem._group );

						if ( isPastCandidate )
						{
							this._lineReuseCandidateIndex++;
							this._lineReuseCandidatesSkipped++;

							if ( this._lineReuseCandidateIndex < this._owner._pnode.LineCount )
							{
								this.InitializeReuseCandidate( this._owner._pnode.GetLineAtIndex( this._lineReuseCandidateIndex ) as RichTextLine, this._lineReuseCandidateIndex );

								// If the next candidate is empty, oldFirstItem keeps the previous
								// line's first item.
								if ( this._lineReuseCandidate._contentItems.Count > 0 )
									oldFirstItem = this._lineReuseCandidate._contentItems.Array[ 0 ];
							}
							else
							{
								this._lineReuseCandidate = null;
								return false;
							}
						}
					} while ( isPastCandidate );

					// The start and item count must match; item widths are not compared.
					if ( this._lineReuseCandidate != null &&
						contentCount == this._lineReuseCandidate._contentItems.Count &&
						newFirstItem._group == oldFirstItem._group &&
						newFirstItem._contentItemIndexInGroup == oldFirstItem._contentItemIndexInGroup )
					{
						this._lineToReuse = this._lineReuseCandidate;

						// Point the groups starting on the reused line back to it.
						contentCount = this._lineReuseCandidate._contentItems.Count;
						TextContentGroup paragraphMarkGroup = this._owner._pnode.ParagraphMarkGroup;
						for ( int i = 0; i < contentCount; i++ )
						{
							RichTextLineContentData item = this._lineReuseCandidate._contentItems.Array[ i ];
							// Only groups that begin on this line get _firstLine reset; the
							// paragraph mark group is left alone.
							if ( item._contentItemIndexInGroup == 0 && item._group != paragraphMarkGroup && item._group != null )
							{
								item._group._firstLine = this._lineReuseCandidate;
								item._group._firstLineContentIndex = i;
							}
						}

						return true;
					}

					return false;
				}

				#endregion IsNewLineIdenticalToOldLine

				#region InitializeReuseCandidate

				/// <summary>
				/// Makes the line the reuse candidate and, while the change stays within one group,
				/// shifts the candidate's item indexes by the net added count.
				/// </summary>
				private void InitializeReuseCandidate( RichTextLine candidate, int candidateLineIndex )
				{
					this._lineReuseCandidate = candidate;
					this._lineReuseCandidateIndex = candidateLineIndex;

					// Stops once a candidate reaches past the changed group, or when the change
					// spans several groups.
					if ( this._isPastLineChangeDeltaAdjustments ||
						this._lineReuseCandidate == null ||
						this._changeStartGroup == null ||
						this._changeStartGroup != this._changeEndGroup )
					{
						return;
					}

					// Shift the content indexes of the candidate by the number of items added or removed in its group.
					int delta = this._numberOfItemsAdded - this._numberOfItemsRemoved;
					// Nothing to shift; no later candidate needs it either.
					if ( delta == 0 )
					{
						this._isPastLineChangeDeltaAdjustments = true;
						return;
					}

					// A candidate reaching into another group stops the shifting for this and all
					// later candidates. Items already adjusted in this line keep their shift.
					for ( int count = this._lineReuseCandidate._contentItems.Count, i = 0; i < count; i++ )
					{
						if ( this._lineReuseCandidate._contentItems.Array[ i ]._group != this._changeStartGroup )
						{
							this._isPastLineChangeDeltaAdjustments = true;
							return;
						}

						// 3 added and 1 removed shift each index by +2, so item 5 becomes 7.
						this._lineReuseCandidate._contentItems.Array[ i ]._contentItemIndexInGroup += delta;
					}
				}

				#endregion InitializeReuseCandidate

				#endregion Methods
			}

			#endregion //RelayoutLinesContext class
		}

		#endregion //LayoutHelperBase class


		#region ContentChangeHelperBase class

		/// <summary>
		/// Puts groups in a separate list instead of the paragraph and reuses text widths measured
		/// before the change.
		/// </summary>
		private class ContentChangeHelperBase : ParagraphLayoutNode.LayoutHelperBase
		{
			#region Member Variables

			protected List<RichTextContentGroupBase>	_tempGroups;
			protected int								_totalContentItemsAdded;

			protected Dictionary<FontTextKey, Extent> _oldItemMap;

			#endregion Member Variables

			#region Constructor

			internal ContentChangeHelperBase( ParagraphLayoutNode pnode ) : base( pnode )
			{
				this._tempGroups = new List<RichTextContentGroupBase>();
			}

			#endregion Constructor

			#region Overrides

			#region AddGroup

			protected override void AddGroup( RichTextContentGroupBase newGroup )
			{
				// Resets the content index so the next item starts the new group.
				this._tempGroups.Add( newGroup );
				this._currentGroup				  = newGroup;
				this._currentGroupContentIndex = 0;
			}
			#endregion AddGroup

			#region AddGroupContent

			protected override RichTextContentGroupBase AddGroupContent( RichTextGroupContentItem item
				, bool updateLeafInfo )
			{
				// Counts every added item; leaf info is never updated from here, whatever the
				// caller asks.
				this._totalContentItemsAdded ++;

				return base.AddGroupContent( 
					item
					, false );
			}
			#endregion AddGroupContent

			#region GetTextWidth

			protected override Extent GetTextWidth(string subText, FontSpecification font)
			{
				if (string.IsNullOrEmpty(subText))
					return default(Extent);

				Extent width;
				// A width stored for the same text and font is reused rather than measured again.
				if (_oldItemMap != null && _oldItemMap.TryGetValue(new FontTextKey(subText, font), out width))
					return width;

				return base.GetTextWidth(subText, font);
			} 

			#endregion // GetTextWidth

			#endregion //Overrides
		}
		#endregion ContentChangeHelperBase class


		#region ParagraphLayoutHelper class

		/// <summary>
		/// Builds the paragraph's groups and lines from scratch.
		/// </summary>
		private class ParagraphLayoutHelper : ParagraphLayoutNode.LayoutHelperBase
		{
			#region Constructor

			internal ParagraphLayoutHelper( ParagraphLayoutNode pnode )
				: base( pnode )
			{
			}
			#endregion

			#region Overrides

			#region CleanupGroups

			/// <summary>
			/// Runs after all runs are grouped.
			/// </summary>
			protected override void CleanupGroups()
			{
				// Trim down the memory.
				this._pnode._groups.TrimExcess();

				// This may add another run and interact with cleanup work done in RunLayoutNode.CleanupGroups.
				this._pnode.VerifyIsLastEmptyParagraphTrailingTableInCell( false );
			}
			#endregion

			#region LayoutLines

			internal override bool LayoutLines( LayoutNodeBase.TimeKeeper timeKeeper )
			{
				// The given timeKeeper is not passed on; layout here runs to the end in one pass.
				bool completed = this.LayoutLinesHelper( LayoutNodeBase.TimeKeeper.Perpetual, this._pnode._lines, null );

				if ( completed )
				{
					// Last line, width and completion are handled only when layout finished.
					this._pnode.VerifyLastLine( this, true );
					this._pnode.RefreshWidth();

					this.ProcessingComplete( false, false );
				}

				return completed;
			}

			#endregion

			#region InitializeGroups

			protected override void InitializeGroups()
			{
				// Groups and lines are both rebuilt, so both start empty.
				this._pnode._groups.Clear();
				this._pnode._lines.Clear();
			}

			#endregion

			#region ProcessVisibleRun

			/// <summary>
			/// Turns the run's children into content groups. Text and new-lines share text groups
			/// while the font and settings stay the same; every other content gets a group of its
			/// own. Always reports the run as done.
			/// </summary>
			protected override bool ProcessVisibleRun( LayoutNodeBase.TimeKeeper timeKeeper, RunLayoutNode runLayoutNode, CharacterSettings charSettings )
			{
				// The dirty flags need to be cleared to prevent the children of the run from being unnecessarily refreshed.
				runLayoutNode.ClearDirtySettingsFlags();

				// Find out the 'actual' font (and size) of the run.
				FontSpecification actualRunFont = this._fontCache.GetFont(this._document, this._metricsProvider, charSettings, 'A');

				// Remember where we left off in the run's children.
				LayoutNodeCollection runChildNodes = runLayoutNode.ChildNodes;
				// A run with no child collection adds nothing.
				int runChildCount = runChildNodes != null ? runChildNodes.Count : 0;

				// Add the run's children to the paragraph.
				while ( this._currentRunChildIndex < runChildCount )
				{
					LayoutNodeBase runChildNode = runChildNodes[ this._currentRunChildIndex ];

					// All ContentLayoutNodes have the same underlying text / content as their parent RunLayoutNode.
					ContentLayoutNode contentNode = runChildNode as ContentLayoutNode;
					BreakLayoutNode breakNode = contentNode == null ? runChildNode as BreakLayoutNode : null;
					this._currentLeafNode = runChildNode as LeafLayoutNode;

					// The content items of the leaf node are counted again as they are added.
					if ( this._currentLeafNode != null )
						this._currentLeafNode._totalContentItems = 0;

					if ( contentNode != null || breakNode != null )
					{
						// A break node is added as a new-line.
						Object content = ( contentNode != null ) ? contentNode.Content : RichTextGroupContentItem.NewLineContentMarker;
						String contentText = content as String;
						bool isNewLine = RichTextGroupContentItem.NewLineContentMarker == content;

						// We need a new group if the current group is of a different type (e.g. previous group was not a text group)
						// OR the current group exceeded the maximum number of content items per group capacity.
						// OR the font attributes of the current group differ from that of the run currently being processed.
						bool createNewGroup = ( contentText != null || isNewLine ) ? ( !( this._currentGroup is TextContentGroup ) ||
																				   this._currentGroupContentIndex > LayoutManagerBase.MaxContentItemsPerGroup ||
																				   this._currentGroup.Font != actualRunFont ||
																				   this._currentGroup.CharacterSettings != charSettings ) : true;

						if ( ( contentText != null || isNewLine ) )
						{
							// If we need to create a new text group, create it and add it to the group list...
							if ( createNewGroup )
							{
								TextContentGroup newTextGroup = new TextContentGroup();
								newTextGroup._font = actualRunFont;
								newTextGroup._characterSettings = charSettings;

								// ... and make it the current group.
								this.AddGroup( newTextGroup );
							}

							// After we process the ContentLayoutNode below, the group will contain the first character of the leaf node.
							// So set the first content index to _currentGroupContentIndex + 1.
							if ( contentText != null )
							{
								this._currentLeafNode._firstGroup = this._currentGroup;
								// One more than the current index, since AnalyzeText adds the
								// leaf's first item after it.
								this._currentLeafNode._firstContentIndexInGroup = this._currentGroupContentIndex + 1;

								this.AnalyzeText( contentText );
							}
							else
							{
								// If the Content was a new-line, add a NewLine node instead...
								RichTextGroupContentItem newLineItem = new RichTextGroupContentItem( content, default(Extent), 0, 1 );
								this.AddGroupContent( newLineItem, true );
								this._lastGroupContentWasNewLine = true;
								this._currentLeafNode._firstGroup = this._currentGroup;
								// The new-line item is already added, so the current index points
								// at it.
								this._currentLeafNode._firstContentIndexInGroup = this._currentGroupContentIndex;
							}
						}
						else if ( content != null )
						{
							// NOTE: If the content is not a string, it is an element code and we need to add a special element group.
							ImageLayoutNode imageContent = content as ImageLayoutNode;
							Extent width, height;
							if ( imageContent != null )
							{
								height = imageContent.Height;
								width = imageContent.Width;
							}
							else
							{
								// Content that isn't an image is sized by the metrics provider in
								// logical units.
								Size size = this._metricsProvider.GetOtherContentSize( content );
								height = new Extent( size.Height, ExtentUnitType.Logical );
								width = new Extent( size.Width, ExtentUnitType.Logical );
							}

							OtherContentGroup newElementGroup = new OtherContentGroup();
							newElementGroup._height = height;

							// Becomes current before AddGroup, which makes it current again and
							// resets the index to 0.
							this._currentGroup = newElementGroup;
							this._currentGroup._font = actualRunFont;
							this._currentGroup._characterSettings = charSettings;

							this.AddGroup( newElementGroup );

							// Assign the current leaf node to the the group being created. This will be used when DeleteNodes is called.
							this._currentLeafNode._firstGroup = this._currentGroup;
							this._currentLeafNode._firstContentIndexInGroup = 0;
							// Each group needs to have a reference to a leaf node.
							newElementGroup._firstLeafNode = this._currentLeafNode;

							// When adding the element's content, we need the index of the node to be zero.
							this._currentGroupContentIndex = 0;

							// Add an item to the group.
							RichTextGroupContentItem contentItem = new RichTextGroupContentItem( content, width, 0, 1 );
							this.AddGroupContent( contentItem, true );
						}
					}

					// Move on to the next run child.
					this._currentRunChildIndex++;
				}

				return true;
			}

			#endregion // ProcessVisibleRun

			#endregion // Overrides

			#region Methods

			#region CalculateMinMaxWidth

			/// <summary>
			/// Works out the paragraph's narrowest width, the widest word or object, and widest
			/// width, the longest line between explicit new-lines. Both include the list number and
			/// indents.
			/// </summary>
			internal MinMaxExtent CalculateMinMaxWidth()
			{
				MinMaxExtent minMaxWidth_Accumulator = new MinMaxExtent();

				// First, add all the elements belonging to the auto-generated list number.
				Extent lineContentWidth = this._firstLineOffsetX;

				ListNumberContentGroup listNumberGroup = this._pnode.ListNumberGroup;
				if ( listNumberGroup != null )
				{
					for ( int i = 0, count = listNumberGroup._contentItems.Count;
						i < count;
						++i )
					{
						RichTextGroupContentItem item = listNumberGroup._contentItems.Array[ i ];

						lineContentWidth += RichTextGroupContentItem.CalculateOverallWidth(
							listNumberGroup._font,
							1,
							item );
					}
				}

				// Then go over the content and try to calculate the max/min possible width of
				// the paragraph.
				Extent currentWordsWidth = default(Extent);
				for ( int i = 0, count = _pnode._groups.Count;
					i < count;
					++i )
				{
					RichTextContentGroupBase group = _pnode.GetGroupAtIndex( i );

					// Next go over the content in this group...
					for ( int j = 0, jCount = group._contentItems.Count;
						j < jCount;
						++j )
					{
						RichTextGroupContentItem item = group._contentItems.Array[ j ];

						// An explicit 'new-line' always mean a new 'line' and paragraph since
						// we are here calculating single-height content (no multiple lines or fixed line spacing
						// are taken into account by us).
						if ( item.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker )
						{
							// A new-line closes the current line for the widest width and starts
							// the next at the subsequent-line indent.
							minMaxWidth_Accumulator._maxValue = Extent.Max( lineContentWidth, minMaxWidth_Accumulator._maxValue );
							lineContentWidth = this._subsequentLineOffsetX;
							currentWordsWidth = default(Extent);
							continue;
						}

						// A image content is treated as one word.
						String text = item.UnderlyngText;
						if ( text == null )
						{
							// An object counts as one word: it closes the word before it and
							// becomes the current word.
							minMaxWidth_Accumulator._minValue = Extent.Max( currentWordsWidth, minMaxWidth_Accumulator._minValue );
							currentWordsWidth = item._width;
							lineContentWidth += item._width;
							continue;
						}

						// Other content is treated per the text string they contain.
						bool isTab = text == "\t";
						if ( !isTab )
						{
							// A tab adds no word width, though it still adds to the line width
							// below.
							currentWordsWidth += item._width;
						}

						// Trailing spaces end the word.
						// In addition, tabs are treated as words. Otherwise the paragraph's minimum width
						// could get too small and words preceding the tab character could get cut off from
						// the layout since they'll be assumed to be part of a tab word, which we can't do
						// anything about.
						if ( 0 < item._trailingSpaces || isTab )
						{
							// A word with 40 and 30 pixel pieces ending in a space adds 70 to the
							// narrowest width candidates.
							minMaxWidth_Accumulator._minValue = Extent.Max( currentWordsWidth, minMaxWidth_Accumulator._minValue );
							currentWordsWidth = default(Extent);
						}

						lineContentWidth += RichTextGroupContentItem.CalculateOverallWidth(
							group._font,
							1.0,
							item );
					}
				}

				// Last handle any single word remainder.
				minMaxWidth_Accumulator._minValue = Extent.Max( currentWordsWidth, minMaxWidth_Accumulator._minValue );
				minMaxWidth_Accumulator._maxValue = Extent.Max( lineContentWidth, minMaxWidth_Accumulator._maxValue );

				// Accommodate for the paragraph mark character.
				Extent paragraphSpacer = Extent.Max( _firstLineOffsetX, _subsequentLineOffsetX )
					+ new Extent( _defaultFont.WidthOfParagraphMark.Emus / 2.0, ExtentUnitType.MeasureUnitsPerEm );
				minMaxWidth_Accumulator._minValue += paragraphSpacer;
				minMaxWidth_Accumulator._maxValue += paragraphSpacer;
				return minMaxWidth_Accumulator;
			}

			#endregion // CalculateMinMaxWidth

			#endregion // Methods
		}

		#endregion // ParagraphLayoutHelper class


		#region SettingsRefreshHelper class

		private partial class SettingsRefreshHelper : ParagraphLayoutNode.LayoutHelperBase
		{
			// Run logic data
			private RunLayoutNode _currentSettingsRun;
			/// <summary>
			/// Font and settings of the run being processed.
			/// </summary>
			private FontSpecification _currentRunFont;
			private CharacterSettings _currentRunCharSettings;

			// Dirty flags that need to be restored when aborting
			private bool _werePNodeSettingsDirty;
			/// <summary>
			/// Saved so Abort can restore the dirty flags.
			/// </summary>
			private bool _wereCurrentRunSettingsDirty;

			// Refresh logic data
			private bool _wereAnyGroupsChanged;
			/// <summary>
			/// Set only by Abort; once set, no more processing is done and the groups are left as
			/// they were.
			/// </summary>
			private bool _wasAborted;
			private bool _isInPhaseOne;
			private bool _previousLeafRequiresStandaloneGroup;

			// The new list of groups for this paragraph.
			private List<RichTextContentGroupBase> _newGroups;

			// The set of leaf nodes for which we're building a new sequence of groups.
			private List<LeafNodeGroupIndexInfo> _leafNodesBeingProcessed;

			// Set of leaf nodes that will require a change of group in the new sequence compared to the old one.
			private List<LeafNodeGroupIndexInfo> _changedLeafNodes;

			// The old set of groups for this paragraph. We will need to remove them.
			//
			private RichTextContentGroupBase _currentOldGroup;
			private RichTextContentGroupBase _previousOldGroup;

			// Markup group building data. Initially the first group is filled with the data of
			// the first leaf node. Subsequently the data is saved at the end of each processed
			// run, before it's updated to be the data for the next run.
			//
			private LeafLayoutNode _firstLeafNodeInGroup;
			/// <summary>
			/// Font and settings of the group being built, compared against the next run to decide
			/// if it must be split.
			/// </summary>
			private FontSpecification _previousRunFont;
			private CharacterSettings _previousRunCharSettings;
			private int _previousContentItemsProcessed;
			private int _previousStartAtGroupIndex;
			private int _previousStartAtGroupContentIndex;

			// The index of the old group currently being processed.
			//
			private int _currentOldGroupIndex;

			// The number of content items in our old group that we've processed so far.
			private int _currentOldGroupContentCount;
			private int _currentOldGroupContentIndex;

			internal SettingsRefreshHelper( ParagraphLayoutNode pnode )
				: base( pnode )
			{
				this._werePNodeSettingsDirty = this._pnode.AreSettingsDirty;
				this._isInPhaseOne = true;
				this._pnode.ClearDirtySettingsFlags();
			}

			/// <summary>
			/// Closes the last group and, when any group changed, replaces the paragraph's groups
			/// with the new ones. Group indexes and leaf first-group links are then updated.
			/// </summary>
			protected override void CleanupGroups()
			{
				if ( this._wasAborted )
				{
					return;
				}

				// Close off the last group.
				this.ProcessGroupBreak( null, 0 );

				// The groups are only replaced when any of them changed.
				if ( this._wereAnyGroupsChanged )
				{
					// Replace old list of groups with the new ones.
					this._pnode._groups.ClearNoRelease();
					// The list is cleared and refilled in place, not replaced.
					this._pnode._groups.InsertRange( 0, this._newGroups );

					this._pnode._groups.TrimExcess();


					// Indexes are renumbered so each cached index matches its group's position.
					for (int count = this._pnode._groups.Count, i = 0; i < count; i++)
					{
						// Update indexes, because the old groups might be before already up-to-date groups (added from other leaf nodes).
						this._pnode._groups.Array[i]._cachedIndexInGroupsList = i;
					}

					// Reset the first group and contentindex for the leafnodes that were added/changed/removed for the new sequence of groups.
					int changedLeafNodesCount = this._changedLeafNodes.Count;
					if (changedLeafNodesCount > 0)
					{
						for (int i = 0; i < changedLeafNodesCount; i++)
						{
							LeafNodeGroupIndexInfo info = this._changedLeafNodes[i];
							info._node._firstGroup = info._firstGroup;
							info._node._firstContentIndexInGroup = info._firstContentIndexInGroup;
						}
					}
				}
			}

			/// <summary>
			/// -1 marks that the first leaf still has to pick up the first old group.
			/// </summary>
			protected override void InitializeGroups()
			{
				// No old group has been processed yet.
				this._currentOldGroupIndex = -1;


				this._newGroups = new List<RichTextContentGroupBase>( this._pnode._groups.Count );
				this._leafNodesBeingProcessed = new List<LeafNodeGroupIndexInfo>( 20 );

				// List of leafnodes whose groups are changed in the new sequence of groups.
				this._changedLeafNodes = new List<LeafNodeGroupIndexInfo>(Math.Max( (this._pnode.ChildNodes != null) ? this._pnode.ChildNodes.Count * 2 : 1, 50));
			}

			#region ProcessVisibleRun

			/// <summary>
			/// Rebuilds group boundaries after settings changes, splitting groups where the font or
			/// settings change or a group would go over the item limit. Always reports the run as
			/// done.
			/// </summary>
			protected override bool ProcessVisibleRun( LayoutNodeBase.TimeKeeper timeKeeper, RunLayoutNode runLayoutNode, CharacterSettings charSettings )
			{
				if ( this._wasAborted )
					return true;

				// If this is a new run, make sure to reset all local variables related to the run.
				bool requiresNewGroup = false;
				// The font and settings are read again only when a new run starts. A run picked up
				// again keeps its earlier values.
				if ( this._currentSettingsRun != runLayoutNode )
				{
					this._currentSettingsRun = runLayoutNode;
					this._currentRunFont = this._fontCache.GetFont( this._document, this._metricsProvider, charSettings, 'A' );
					this._currentRunCharSettings = charSettings;

					// If neither font nor settings are changed, we don't need to recalculate
					// since the item before and after the run is exactly the same.
					if (null != this._previousRunFont && this._previousRunFont != this._currentRunFont)
						requiresNewGroup = true;
					if (null != this._previousRunCharSettings && this._previousRunCharSettings != this._currentRunCharSettings)
						requiresNewGroup = true;

					this._wereCurrentRunSettingsDirty = this._currentSettingsRun.AreSettingsDirty;

					// The dirty flags need to be cleared to prevent the children of the run from being unnecessarily refreshed.
					this._currentSettingsRun.ClearDirtySettingsFlags();
				}


				// Cache the leaf nodes in the run, so we don't need to get them by index many times
				LayoutNodeCollection runChildNodes = this._currentSettingsRun.ChildNodes;
				int runChildCount = runChildNodes != null ? runChildNodes.Count : 0;

				// Run through each node in the run
				while ( this._currentRunChildIndex < runChildCount )
				{
					LeafLayoutNode leafNode = runChildNodes[ this._currentRunChildIndex ] as LeafLayoutNode;

					// If the child is not a leaf node (e.g. EndTextRunLayoutNode) it cannot need an update to its settings.
					// If we don't need to update, continue onto the next node.
					if ( leafNode == null )
					{
						this._currentRunChildIndex++;
						continue;
					}

					// When the leaf node requires a standalone group, we need to create a new group for it and all
					// following nodes since they can't reuse the group created for the standalone leaf node.
					bool requiresNewCurrentGroup = this._previousLeafRequiresStandaloneGroup || leafNode.RequiresStandaloneGroup;
					this._previousLeafRequiresStandaloneGroup = leafNode.RequiresStandaloneGroup;


					// If this is the first leaf node in the sequence, remember it.
					if ( this._firstLeafNodeInGroup == null )
					{
						this._firstLeafNodeInGroup = leafNode;
					}

					// On the first leaf the first old group is taken as the base. Any difference
					// in font or settings forces a new group.
					if ( this._currentOldGroupIndex < 0 )
					{
						// The group can be processed...
						this._currentOldGroupIndex = 0;

						// If we are out of groups, that is bad.
						if ( _currentOldGroupIndex >= this._pnode._groups.Count )
						{
							// No groups to refresh; Abort restores the dirty flags and leaves the
							// groups alone.
							Utilities.LogDebuggerError( "ran out of groups while refreshing a run, aborting", 40, "Global" );
							this.Abort();
							return true;
						}

						this._currentOldGroup = this._pnode._groups.Array[ this._currentOldGroupIndex ];
						this._currentOldGroupContentCount = this._currentOldGroup._contentItems.Count;
						this._currentOldGroupContentIndex = 0;

						// The first group will be rebuilt if font or settings differ - not otherwise.
						requiresNewCurrentGroup = this._currentRunFont != this._currentOldGroup._font ||
								this._currentRunCharSettings != this._currentOldGroup._characterSettings;

						this._previousContentItemsProcessed = 0;
						this._previousStartAtGroupIndex = 0;
						this._previousStartAtGroupContentIndex = 0;
					}
					else if ( requiresNewGroup )
					{
						// Close off the previous group
						this.ProcessGroupBreak(
							leafNode,
							leafNode._totalContentItems );

						this._previousRunFont = this._currentRunFont;
						this._previousRunCharSettings = this._currentRunCharSettings;
						requiresNewGroup = false;
					}


					// We'll assume that all the leaf node's content items are in the same group and see if that is
					// the case...
					bool multipleGroupsRequired = false;
					int remainingNodes = 0;
					int oldRemaining = leafNode._totalContentItems;

					// If the group would exceed the maximum capacity by adding the leaf node's content items then we need to create multiple groups for the leafnode.
					if ( this._previousContentItemsProcessed + oldRemaining >= LayoutManagerBase.MaxContentItemsPerGroup )
					{
						// The current group will not cover the whole node, split node into two pieces...
						// Cached the x1 variable here so the remaining nodes to process has the original value.
						int x1 = oldRemaining;
						oldRemaining = Math.Max( this._previousContentItemsProcessed + oldRemaining - LayoutManagerBase.MaxContentItemsPerGroup, 0 );
						remainingNodes = x1 - oldRemaining;

						// Save the LeafNode - FirstGroup mapping since we're about to split the leaf node into two pieces. If this information isn't saved it'll get a group change because RichTextContentGroupBase.this[] is not guaranteed to return accurate information after a sequence of group changes.
						// This happens when the run is split into more than two leafnodes.
						this._leafNodesBeingProcessed.Add( new LeafNodeGroupIndexInfo( leafNode, this._previousContentItemsProcessed ) );

						multipleGroupsRequired = true;
						this._previousContentItemsProcessed = LayoutManagerBase.MaxContentItemsPerGroup;
						requiresNewCurrentGroup = true;

						if ( this._previousOldGroup == null )
						{
							this._previousOldGroup = this._currentOldGroup;
							this._previousRunFont = this._currentRunFont;
							this._previousRunCharSettings = this._currentRunCharSettings;
						}
					}

					// Save cost!!! Create new group, and close off the last group at this time.
					if ( requiresNewCurrentGroup || requiresNewGroup )
						this.ProcessGroupBreak( leafNode, oldRemaining );

					// Save it for the SubsequentContent to find out the correct group and first content index of the leafnode containing a imagelayoutnode or tab. 
					if ( !multipleGroupsRequired )
						this._leafNodesBeingProcessed.Add( new LeafNodeGroupIndexInfo( leafNode, this._previousContentItemsProcessed ) );

					int remainingToProcess = remainingNodes;
					// Keeps breaking off full groups while the spilled-over items still fill one.
					// Otherwise the leftover items are added to the current group.
					do
					{
						this._previousRunFont = this._currentRunFont;
						this._previousRunCharSettings = this._currentRunCharSettings;
						this._previousOldGroup = this._currentOldGroup;

						if ( 0 < remainingNodes && LayoutManagerBase.MaxContentItemsPerGroup <= oldRemaining )
						{
							this._previousContentItemsProcessed = remainingToProcess;
							oldRemaining -= remainingToProcess;

							ProcessGroupBreak( leafNode, oldRemaining );

							this._previousOldGroup = this._currentOldGroup;

							int temp = Math.Min( this._currentOldGroupContentCount
								, Math.Min( leafNode._totalContentItems - remainingNodes
								, LayoutManagerBase.MaxContentItemsPerGroup ) );
							this._previousContentItemsProcessed = temp;
							remainingNodes += temp;
							remainingToProcess = temp;
						}
						else
						{
							// The remaining items are not changing, update what we have so far...
							this._previousContentItemsProcessed += oldRemaining;
							oldRemaining = 0;
						}
					} while ( 0 < remainingNodes && LayoutManagerBase.MaxContentItemsPerGroup <= oldRemaining  ) ;


					// Process the next leaf node in the sequence...
					this._currentRunChildIndex++;
				}

				// Cleared so the next call starts font and settings for a new run.
				this._currentSettingsRun = null;
				return true;
			} 

			#endregion // ProcessVisibleRun


			#region Abort
			/// <summary>
			/// Aborts the refresh without making any changes.
			/// </summary>
			internal void Abort()
			{
				// A second call does nothing, so the flags aren't restored twice.
				if (this._wasAborted)
				{
					return;
				}

				this._wasAborted = true;

				// We need to restore the dirty flags of the nodes we abandoned.
				if (this._werePNodeSettingsDirty)
				{
					this._pnode.DirtySettings();
				}

				if (null != this._currentSettingsRun && this._wereCurrentRunSettingsDirty)
				{
					this._currentSettingsRun.DirtySettings();
				} 

				// The new groups are dropped; the paragraph keeps its old groups since
				// CleanupGroups returns early.
				this._newGroups = null;
			}
			#endregion Abort
		}
		#endregion // SettingsRefreshHelper class

		#endregion // Nested Types
	}
}
