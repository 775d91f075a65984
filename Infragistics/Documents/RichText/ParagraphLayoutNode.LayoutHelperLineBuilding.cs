/*
 * Builds and arranges the lines of a paragraph layout. ProcessWordBreak turns scanned text into
 * group content items: space runs, words, single tabs and hard breaks. CalculateNextWordWidth then
 * measures words from those items against the current line pass. CreateNewLineHelper starts each
 * line and resets the shared per-line fields (_linePassLine, _linePassLineIndex, current offset
 * and height, last tab, decimal-separator flag), which word measuring reads, so a line must be
 * created before its words are measured. ArrangeContentHelper positions a finished line's items
 * horizontally and vertically and may widen the node. RelayoutLinesHelper re-runs layout from a
 * changed line and splices the new lines into the node's line list.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
	{
		#region Nested Types

		#region LayoutHelperBase

		private abstract partial class LayoutHelperBase
		{
			#region Nested Types

			#region AvailableLineContentArea

			/// <summary>
			/// One horizontal slot of a line that content may occupy, given as a start offset and a
			/// width.
			/// </summary>
			protected struct AvailableLineContentArea
			{
				internal Extent _offsetX;
				internal Extent _width;

				internal AvailableLineContentArea(Extent offsetX, Extent width)
				{
					this._offsetX = offsetX;
					this._width = width;
				} 
			} 

			#endregion // AvailableLineContentArea 

			#region FloatingBlockCache

			protected partial class FloatingBlockCache
			{
				private const double DefaultFloatingBlockCacheHeight = 200;
				private const double MinimumAvailableAreaWidth = 4;
				private System.Collections.Generic.List<FloatingBlockInfoBase> _lineIntersectingBlocks = new System.Collections.Generic.List<FloatingBlockInfoBase>();
				private LayoutHelperBase _owner;
				private System.Collections.Generic.List<FloatingBlockInfoBase> _floatingBlocks;
				private double _floatingBlockCacheOffsetY;
				private double _floatingBlockCacheHeight;
				private double _overallOffsetX;
				private double _overallOffsetY;
				private double _widthConstraint;
				private double _lineListOffsetY;
				private RichTextLine _previousLine;
				/// <summary>
				/// Offset handed out through NextAvailableOffsetY; it is null until something
				/// assigns it.
				/// </summary>
				private Extent? _nextAvailableOffsetY;
				/// <summary>
				/// Index in _lineAreas of the area most recently returned by
				/// GetNextAvailableContentArea; the next call returns the entry after it.
				/// </summary>
				private int _previousAreaIndex;
				private int _ownerDocOffset;
				/// <summary>
				/// Areas cached for _previousLine; they are rebuilt when a different line is asked
				/// about.
				/// </summary>
				private ElasticArray<AvailableLineContentArea> _lineAreas;


				#region Constructor

				/// <summary>
				/// The node's offsets, the width constraint and the document offset are copied into
				/// plain doubles and an int here, so later changes to the node are not seen by this
				/// cache.
				/// </summary>
				internal FloatingBlockCache(LayoutHelperBase owner)
				{
					this._owner = owner;
					this._overallOffsetX = this._owner._pnode.OverallOffsetX.LogicalPixels;
					this._overallOffsetY = this._owner._pnode.OverallOffsetY.LogicalPixels;
					this._widthConstraint = this._owner._constraintX.LogicalPixels;
					this._ownerDocOffset = this._owner._pnode.DocumentNode.GetDocumentOffset();
				} 

				#endregion // Constructor

				#region HasAdditionalAreas Property

				/// <summary>
				/// True while an area remains after the current index. For example, with 3 cached
				/// areas, index 1 gives true and index 2 gives false.
				/// </summary>
				internal bool HasAdditionalAreas
				{
					get
					{
						return this._previousAreaIndex < this._lineAreas.Count - 1;
					}
				} 

				#endregion // HasAdditionalAreas Property

				#region LineListOffsetY Property

				internal double LineListOffsetY
				{
					get { return this._lineListOffsetY; }
					set { this._lineListOffsetY = value; }
				} 

				#endregion // LineListOffsetY Property

				#region NextAvailableOffsetY Property

				internal Extent? NextAvailableOffsetY
				{
					get { return this._nextAvailableOffsetY; }
				} 

				#endregion // NextAvailableOffsetY Property

				#region Methods

				#region GetNextAvailableContentArea

				/// <summary>
				/// Rebuilds the area list when asked about a different line, then advances the
				/// index and returns that area. For example, with 2 areas and index 0 it returns
				/// Array[1], and the following call returns null because no area is left.
				/// </summary>
				internal AvailableLineContentArea? GetNextAvailableContentArea(RichTextLine line, Extent lineHeight)
				{
					if (line != this._previousLine)
					{
						this.CacheAvailableAreasForLine(line, lineHeight);
					}						

					if (this._previousAreaIndex >= this._lineAreas.Count - 1)
					{
						return null;
					}

					this._previousAreaIndex++;

					return this._lineAreas.Array[this._previousAreaIndex];
				} 

				#endregion // GetNextAvailableContentArea

				#region ResetNextAvailable
				/// <summary>
				/// Forgetting the previous line forces the next GetNextAvailableContentArea call to
				/// rebuild the areas, even for the same line.
				/// </summary>
				internal void ResetNextAvailable()
				{
					this._previousLine = null;
					this._lineAreas.ClearNoRelease();
				} 
				#endregion // ResetNextAvailable

				#endregion // Methods
			} 

			#endregion // FloatingBlockCache 

			#endregion // Nested Types 

			#region Fields

			internal static readonly Extent MAX_LINE_WIDTH = new Extent(21, ExtentUnitType.Inches);
			internal static readonly Extent MAX_TEXT_ITEM_WIDTH = new Extent(3.5, ExtentUnitType.Inches);
			#endregion // Fields

			#region Methods

			#region ArrangeContentHelper

			/// <summary>
			/// Finalises one laid-out line. It stores the height, decides justify or left packing,
			/// and fixes list-number and tab offsets when rearranging. It then walks the items
			/// twice: once for horizontal extent and the tallest alignment height, once for
			/// vertical offsets. Finally it spreads any leftover width by justification, centering
			/// or end alignment, and grows the node width if the line is wider.
			/// </summary>
			private void ArrangeContentHelper(RichTextLine line, Infragistics.Documents.RichText.Extent lineHeight, ParagraphLineCollection lines, bool rearrange)
			{
				line._contentHeight	= lineHeight;
				line.IsInDropCap	= this._isDropCap;

				// A line flagged as the paragraph's last line loses that flag unless its final
				// item is the paragraph mark, so later steps justify it like any inner line.
				if (line.IsLastLineInParagraph && line.Count > 0)
				{
					if (!line[line.Count - 1].IsParagraphMark)
					{
						line.IsLastLineInParagraph	= false;
					}
				}

				bool justify				= false;
				bool left					= false;

				// Only Justify and Distibute set a flag. Every line except the last is justified,
				// and the last is packed left. Other alignments leave both flags false, so the
				// first pass keeps the items' existing X offsets.
				switch (this._paragraphAlignment)
				{
					case ParagraphAlignment.Justify:
					case ParagraphAlignment.Distibute:
						justify		= !line.IsLastLineInParagraph;
						left		= !justify;

						if (line.Count > 0)
						{
							// If the last content is a paragraph mark, don't justify.
							if (line[line.Count - 1].IsParagraphMark)
								justify = false;
						}
						break;
				}

				// Starting index -1 and factor 1 mean no space stretching; the justify branch
				// below overwrites them only when it really stretches.
				line._firstContentIndexToJustify		= -1;
				line._justifiedSpaceWidthFactor			= 1;

				int					contentItemsCount	= line._contentItems.Count;
				TabContent			tab;

				if (rearrange)
				{
					// After the loop, i is the index of the last list-number item in the leading
					// run, or -1. For example, items [number, number, text] give i = 1, and the
					// loop stops at the first other item.
					int i			= -1;

					for (int j = 0; j < contentItemsCount; j++)
					{
						if (line._contentItems.Array[j]._group is ListNumberContentGroup)
							i		= j;
						else
							break;
					}

					// If there are list number content items, adjust the first non-list number content item offset to account for 
					// the list number contributed width.
					//
					if (i >= 0 && i == contentItemsCount - 2)
					{
						if (this._pnode.LineCount == 1 && i < 0)
						{
							line._contentItems.Array[i+1]._offsetX		= this._firstLineOffsetX;
						}
						else
						{
							// Check if the first text/non-text item after the list number is a tab.
							RichTextLineContent c	= line[0];
							Extent						nextContentItemOffset		= c.RelativeOffsetX + c.OverallWidth;
							bool						adjustTabPosition			= true;

							// With i == 1 the second item directly follows the first, so it is
							// placed at the first item's end. When it is a tab, its width is
							// recomputed as the distance to the next tab position minus half a
							// pixel, clamped at zero. For example, a first item ending at 30 px
							// with the hanging indent at 48 px gives a width of 17.5 px.
							if (i == 1)
							{
								line._contentItems.Array[1]._offsetX	= nextContentItemOffset;

								if (line[1].IsTab)
								{
									RichTextContentGroupBase g	= line._contentItems.Array[1]._group;
									int itemIndex				= line._contentItems.Array[1]._contentItemIndexInGroup;
									TabStopLeader tabLeader		= TabStopLeader.None;
									TabStop? matchingTabStop	= null;

									Extent newTabPosition;
									
									// At or before the hanging indent the tab snaps to the indent
									// itself. Past it, the next tab stop from GetNextTabPosition
									// is used.
									if (nextContentItemOffset <= this._subsequentLineOffsetX)
									{
										newTabPosition	= this._subsequentLineOffsetX;
									}
									else
									{
										newTabPosition	= this.GetNextTabPosition(nextContentItemOffset, c.Font, out tabLeader, out matchingTabStop);
									}
									
									tab				= g._contentItems.Array[itemIndex]._content	as TabContent;

									if (tab != null)
										tab.InitializeLeader(tabLeader);

									Extent tabWidth				= (newTabPosition - (nextContentItemOffset + new Extent(0.5, ExtentUnitType.Pixels)));
									Extent tabWidthAdjusted		= Extent.Max(tabWidth, new Extent());

									g._contentItems.Array[itemIndex]._width			= tabWidthAdjusted;
									nextContentItemOffset					+= tabWidthAdjusted;
								}
								else
								{
									nextContentItemOffset						+= line[1].OverallWidth;
								}
							}
							else
							{
								// With a longer list-number run, the item after it moves only when
								// the list number's suffix is a tab.
								adjustTabPosition		= this._listNumberGroup != null && this._listNumberGroup._numberSuffix == NumberSuffix.Tab;
							}

							if (adjustTabPosition)
							{
								// The content after the number never starts left of the hanging
								// indent, even when the number is narrower.
								line._contentItems.Array[i + 1]._offsetX		= Extent.Max(nextContentItemOffset, this._subsequentLineOffsetX);
							}
						}
					}
				}

				Extent currentOffsetX				= new Extent();
				Extent lineAlignmentBaseline		= new Extent();
				Extent lineWidthJustifyExtra		= new Extent();
				Extent? wordSpace					= null;
				int firstJustifyIndex				= -1;
				int lastJustifyIndex				= -1;
				int trailingSpaces					= 0;

				// First pass: accumulates the running X end of the line. For justified lines, it
				// also collects the first and last stretchable items, their space width and their
				// trailing space count. It also tracks the tallest alignment height, which acts as
				// a shared baseline.
				for (int i = 0; i < contentItemsCount; i++)
				{
					RichTextLineContentData	lineContentItem	= line._contentItems.Array[i];
					RichTextGroupContentItem groupContentItem = lineContentItem._group._contentItems.Array[lineContentItem._contentItemIndexInGroup];

					lineContentItem._group.GetHeight(this._isDropCap, true);

					CharacterSettings characterSettings = lineContentItem._group.CharacterSettings;
					
					FontSpecification fontSpec		= lineContentItem._group._font;
					Extent groupContentItemOverallWidth = RichTextGroupContentItem.CalculateOverallWidth(
															lineContentItem._group.Font, 1, groupContentItem);

					// The first item's offset anchors the line. For a left-packed last line, each
					// later item is placed directly after the previous item's overall width.
					if (i == 0)
						currentOffsetX		= line._contentItems.Array[i]._offsetX;
					else if (left)
						line._contentItems.Array[i]._offsetX	= currentOffsetX;

					string text = groupContentItem.UnderlyngText;
					// Paragraph marks are detected by their glyph text rather than by a flag on
					// the item.
					bool isParagraphMark = "¶" == text || "¤" == text;
					
					if (justify)
					{
						bool isTab				= "\t" == groupContentItem.UnderlyngText ;
						bool isNewLine			= RichTextGroupContentItem.NewLineContentMarker == groupContentItem.UnderlyngContent;

						// A tab or paragraph mark restarts the justification run, so only items
						// after the last tab on the line are stretched.
						if (isTab || isParagraphMark)
						{
							wordSpace			= null;
							firstJustifyIndex	= -1;
							lastJustifyIndex	= -1;
							trailingSpaces		= 0;
						}

						if (!isTab && !isNewLine && !isParagraphMark)
						{
							if (firstJustifyIndex < 0)
							{
								firstJustifyIndex		= i;
							}

							lastJustifyIndex		= i;
							// The overall width minus the bare width is the item's space width;
							// the sum of these over the run is what justification scales.
							wordSpace				= groupContentItemOverallWidth - groupContentItem._width;
							lineWidthJustifyExtra	+= wordSpace.Value;
							trailingSpaces			+= groupContentItem._trailingSpaces;
						}
					}

					// for 0 or non-paragraph mark contents calculate the bounds.
					if (i == 0 || !isParagraphMark)
					{
						if (this._lineSpacing != null)
						{
							line._lineSpacingHeight	= this._lineSpacing.Value.CalculateLineHeight(fontSpec);
						}

						if (this._textAlignment != ParagraphTextAlignment.Top)
						{
							// Other content uses its own height. Bottom and Center use the full
							// font height, and the remaining modes use the font baseline. The
							// maximum becomes lineAlignmentBaseline.
							Extent	height						= (lineContentItem._group is OtherContentGroup)
															? ((OtherContentGroup)lineContentItem._group)._height
												: this._textAlignment == ParagraphTextAlignment.Bottom ||
													this._textAlignment == ParagraphTextAlignment.Center ? fontSpec.Height : fontSpec.Baseline;

							if (height > lineAlignmentBaseline)
								lineAlignmentBaseline		= height;
						}
					}

					currentOffsetX	+= groupContentItemOverallWidth;
				}

				// Second pass: computes each item's Y offset from the shared alignment height,
				// then applies the character vertical offset, subscript and drop-cap shifts.
				for (int i = 0; i < contentItemsCount; i++)
				{
					RichTextLineContentData	lineContentItem	= line._contentItems.Array[i];
					FontSpecification fontSpec		= lineContentItem._group._font;

					bool isContentOtherContentGroup	= lineContentItem._group is OtherContentGroup;
					RichTextLineContent lineContent		= line[i];

					TabContent tabContent		= lineContent.RawContent as TabContent;
					Extent leaderAdjust				= new Extent();

					// A middle-dot leader is lifted by a quarter of the baseline; a 12 px baseline
					// gives 3 px.
					if (tabContent != null && tabContent.Leader == TabStopLeader.MiddleDot)
					{
						// write a few dots at the baseline.
						leaderAdjust				= new Extent(fontSpec.Baseline.LogicalPixels / 4, ExtentUnitType.Pixels);
					}

					switch (this._textAlignment)
					{
						case ParagraphTextAlignment.Top:
							line._contentItems.Array[i]._offsetY	= leaderAdjust;
							break;
						case ParagraphTextAlignment.Baseline:
						case ParagraphTextAlignment.Auto:
						default:
							Extent fontHeightAboveBaseline = isContentOtherContentGroup
								? ((OtherContentGroup)lineContentItem._group)._height
								: lineContentItem._group._font.AlignmentBaseline;

							// Aligns baselines by moving each item down by the gap between the
							// line's tallest ascent and its own. For example, a maximum of 16 px
							// and an item of 12 px give an offset of 4 px.
							line._contentItems.Array[i]._offsetY	= lineAlignmentBaseline - (fontHeightAboveBaseline + leaderAdjust);
							break;
						case ParagraphTextAlignment.Center:
							Extent fontHeight	= isContentOtherContentGroup
												? ((OtherContentGroup)lineContentItem._group)._height
												: lineContentItem._group._font.AlignmentHeight;

							// Centres the item in half the leftover height. For example, a line
							// height of 20 px and an item of 12 px give 4 px, less any leader
							// lift.
							line._contentItems.Array[i]._offsetY	= new Extent(
																			(lineAlignmentBaseline - fontHeight).LogicalPixels / 2 - leaderAdjust.LogicalPixels,
																			ExtentUnitType.Pixels);
							break;
						case ParagraphTextAlignment.Bottom:
							Extent fontHeight2	= isContentOtherContentGroup
												? ((OtherContentGroup)lineContentItem._group)._height
												: lineContentItem._group._font.AlignmentHeight;

							line._contentItems.Array[i]._offsetY	= lineAlignmentBaseline - (fontHeight2 + leaderAdjust);
							break;
					}

					CharacterSettings s					= lineContentItem._group.CharacterSettings;
					Extent? characterSettings_VerticalOffset	= s.VerticalOffset;
					Extent verticalOffset						= Utilities.GetResolvedValue(characterSettings_VerticalOffset, new Extent());

					// A positive character vertical offset raises the item; a missing value counts
					// as zero.
					line._contentItems.Array[i]._offsetY	-= verticalOffset;
					RunVerticalAlignment resolvedVerticalAlignment		= Utilities.GetResolvedValue(s.VerticalAlignment, RunVerticalAlignment.Baseline);

					if (resolvedVerticalAlignment == RunVerticalAlignment.Subscript)
					{
						// Subscript lowers the item by 55% of its font height, so a 20 px font
						// moves 11 px.
						line._contentItems.Array[i]._offsetY	+= new Extent(fontSpec.Height.LogicalPixels * 0.55, ExtentUnitType.Pixels);
					}
           
					if(this._isDropCap)
					{
						line._contentItems.Array[i]._offsetY	-= fontSpec.DropCapVerticalOffset;

						string textContent		= line[i].Text;

						if (!string.IsNullOrEmpty(textContent))
						{
							bool isUpper		= false;

							//If there is any uppercase char in the string - use Cap letter vertical offset.
							for(int j = 0; j < textContent.Length; j++)
							{
								// The extra shift is skipped as soon as any character is not a
								// lowercase letter, including digits or punctuation. Only
								// all-lowercase text gets a further 75% of the drop-cap offset
								// subtracted.
								if (!Char.IsLower(textContent[j]))
								{
									isUpper		= true;
									break;
								}
							}

							// if the text shows starts with an lower case letter( like g) drop it a little more.
							if (!isUpper)
							{
								line._contentItems.Array[i]._offsetY	-= new Extent(fontSpec.DropCapVerticalOffset.LogicalPixels * 0.75, ExtentUnitType.Pixels);
							}
						}
					}
				}

				// The running end becomes the free width left in the constraint. For example, a
				// 400 px constraint with content ending at 350 px leaves 50 px.
				currentOffsetX		= this._constraintX - currentOffsetX;

				if (currentOffsetX.Twips > 0)
				{
					if (justify)
					{
						// Stretching needs at least two stretchable items and at least one
						// trailing space in the run.
						if (firstJustifyIndex >= 0 && lastJustifyIndex > firstJustifyIndex)
						{
							int tWords			= trailingSpaces;

							if (tWords > 0)
							{
								Extent lWidth	= lineWidthJustifyExtra;
								// The factor scales space width so that it absorbs the free width.
								// For example, 50 px free and 25 px of spaces give (50 + 25) / 25
								// = 3. The items from the first stretched one onward are then
								// re-laid consecutively by overall width.
								line._justifiedSpaceWidthFactor		= (double)(currentOffsetX + lWidth).Twips / lWidth.Twips;
								line._firstContentIndexToJustify	= firstJustifyIndex;
								currentOffsetX						= line._contentItems.Array[firstJustifyIndex]._offsetX;

								for (int i = firstJustifyIndex; i < contentItemsCount; i++)
								{
									line._contentItems.Array[i]._offsetX = currentOffsetX;
									currentOffsetX += line[i].OverallWidth;
								}
							}                    
						}
					}
					else
					{
						switch (this._paragraphAlignment)
						{
							case ParagraphAlignment.Center:
							{
								// The line spans from the first item's start to the last item's
								// start, plus that item's width unless it is a break or mark. Half
								// of the unused constraint becomes the starting offset. For
								// example, 400 px with a 300 px line starts at 50 px.
								Extent lineStartX;
								Extent lineEndX;

								if (contentItemsCount > 0)
								{
									lineStartX					= line[0].RelativeOffsetX;
									RichTextLineContent lineContent			= line[contentItemsCount - 1];
									lineEndX					= lineContent.RelativeOffsetX;

									// Do not include the line content width unless not paragraph mark.
									if (!lineContent.IsNewLineOrParagraphMark)
									{
										lineEndX				+= lineContent.OverallWidth;
									}
								}
								else
								{
									lineStartX					= new Extent();
									lineEndX					= new Extent();
								}

								Extent lineWidth					= lineEndX - lineStartX;

								Extent totalMargin				= this._constraintX - lineWidth;
								Extent rightMargin				= new Extent(totalMargin.Twips / 2, ExtentUnitType.Twips);

								currentOffsetX					= rightMargin;

								for (int i = 0; i < contentItemsCount; i++)
								{
									line._contentItems.Array[i]._offsetX		= currentOffsetX;
									currentOffsetX						+= line[i].OverallWidth;
								}

								currentOffsetX						= lineWidth + rightMargin;
								break;
							}
							case ParagraphAlignment.End:
							{
								currentOffsetX						= this._constraintX;
                                
								// Walks right to left from the constraint edge. The last item is
								// placed by its content width instead of its overall width, so its
								// right edge lands exactly on the constraint.
								for (int i = contentItemsCount - 1; i >= 0; i--)
								{
									Extent l			= (i == contentItemsCount - 1) ?
																line[i].ContentWidth : line[i].OverallWidth;

									line._contentItems.Array[i]._offsetX	= currentOffsetX - l;
									currentOffsetX					-= l;
								}

								// restore.
								currentOffsetX						= this._constraintX;
								break;
							}
						}
					}
				}

				// Aggregate line info is invalidated only when a collection is passed; the
				// relayout callback passes null.
				if (lines != null)
				{
					lines.InvalidateAggregateInfoOnLine(line);
				}

				line.VerifyLineWidth();

				// The node width only grows here, and the comparison includes the paragraph's left
				// and right offsets.
				if (line._width + this._paragraphOffsetLeft + this._paragraphOffsetRight > this._pnode.Width)
				{
					this._pnode.SetWidth(line._width + this._paragraphOffsetLeft + this._paragraphOffsetRight);
				}
			} 
			#endregion // ArrangeContentHelper

			#region CalculateNextWordWidth

			/// <summary>
			/// Measures the next word starting at the given group and item and appends every
			/// consumed item to tempContentItems. Scanning continues into later groups and stops at
			/// a hard break, other content, a tab, trailing spaces after content, or an item that
			/// would push past _linePassMaxLineWidth. Returns the word width and reports its
			/// height, its width up to a decimal separator, and the width of the last trailing
			/// spaces.
			/// </summary>
			private Extent CalculateNextWordWidth(RichTextContentGroupBase group, int groupContentIndex,
									List<RichTextLineContentData> tempContentItems, out Extent wordHeight,
									out Extent widthBeforeDecimalSeparator, out Extent trailingSpacesWidth)
			{
				widthBeforeDecimalSeparator			= new Extent();

				if (group is OtherContentGroup)
				{
					RichTextLineContentData		otherContentData		= new RichTextLineContentData();
					otherContentData._group					= group;
					otherContentData._contentItemIndexInGroup	= 0;
					tempContentItems.Add(otherContentData);
					wordHeight									= group.GetHeight(false, false);
					// Other content is always a one-item word; its trailing space width is the
					// space count times the font's space width in EMUs.
					trailingSpacesWidth							= new Extent(group._contentItems.Array[0]._trailingSpaces * group._font.WidthOfSpace.Emus, ExtentUnitType.Emu);

					return group._contentItems.Array[0]._width;
				}

				Extent width				= new Extent();
				wordHeight					= new Extent();
				trailingSpacesWidth			= new Extent();

				int index					= this._pnode.GetIndexOfGroup(group);
				bool foundContent			= false;
				bool foundBreak				= false;

				// After the first group is exhausted, groupContentIndex is reset to 0, so later
				// groups are scanned from their first item.
				for (int c = this._pnode._groups.Count; index < c; index++)
				{
					group = this._pnode.GetGroupAtIndex(index);

					for (int d = group._contentItems.Count; groupContentIndex < d; groupContentIndex++)
					{
						RichTextLineContentData thisItem = new RichTextLineContentData();
						RichTextGroupContentItem groupContentItem = group._contentItems.Array[groupContentIndex];

						thisItem._group				= group;
						thisItem._contentItemIndexInGroup	= groupContentIndex;

						string text = groupContentItem.UnderlyngText;
						bool isNewLine = RichTextGroupContentItem.NewLineContentMarker == groupContentItem.UnderlyngContent;

						// Break items are not added to tempContentItems; the caller deals with
						// them separately.
						if (isNewLine || group is OtherContentGroup ||
							groupContentItem.IsTab)
						{
							foundBreak				= true;
							break;
						}

						// The width limit is applied only after some content has been taken, so
						// one over-long item still forms a word. For example, with a 200 px limit,
						// 150 px so far and an 80 px item, the scan stops.
						if (foundContent && groupContentItem.UnderlyngContent != null && width + groupContentItem._width > this._linePassMaxLineWidth)
						{
							foundBreak				= true;
							break;
						}

						// Add this collected item to the list.
						tempContentItems.Add(thisItem );

						// Space-only items have null content, so they add no bare width here.
						if (groupContentItem.UnderlyngContent != null)
						{
							width					+= groupContentItem._width;
							foundContent			= true;
						}

						Extent linePassCurrentGroupHeight = group.GetHeight(this._isDropCap, true);

						if (linePassCurrentGroupHeight > wordHeight)
						{
							wordHeight				= linePassCurrentGroupHeight;
						}

						// While a decimal tab is pending, the width so far is recorded after each
						// item until the separator text is seen. The flag lives on the line pass,
						// so it stays set across words until CreateNewLineHelper clears it.
						if (!this._linePassWasDecimalSeparatorFound && this._linePassLastTab != null)
						{
							if (this._linePassLastTab.Value.Alignment == TabStopAlignment.Decimal)
							{
								widthBeforeDecimalSeparator				= width;
								this._linePassWasDecimalSeparatorFound	= this._decimalSeparator == text;
							}
						}

						// Trailing spaces after content end the word, and their width is reported
						// but not added. Leading space-only items before any content add their
						// width and scanning continues. Items without trailing spaces reset the
						// reported width to zero.
						if (groupContentItem._trailingSpaces > 0)
						{
							FontSpecification groupFont					= group.Font;

							if (groupFont != null)
							{
								trailingSpacesWidth						= new Extent(groupContentItem._trailingSpaces * groupFont.WidthOfSpace.LogicalPixels, ExtentUnitType.Pixels);
							}

							if (foundContent)
							{
								foundBreak				= true;
								break;
							}

							if (groupFont != null)
							{
								width					+= trailingSpacesWidth;
							}
						}
						else
						{
							trailingSpacesWidth			= new Extent();
						}
					}

					if (foundBreak)
					{
						break;
					}

					groupContentIndex							= 0;
				}

				return width;
			}

			#endregion // CalculateNextWordWidth

			#region CreateNewLineHelper

			/// <summary>
			/// Appends a fresh line to lines and resets the line-pass state. The index increment
			/// means callers preset _linePassLineIndex: -1 makes the new line the first line, and 0
			/// makes it a subsequent line. Returns true when the node prefilled the first line, in
			/// which case the pass continues after the prefilled content.
			/// </summary>
			private bool CreateNewLineHelper(RichTextContentGroupBase group, ParagraphLineCollection lines)
			{
				this._linePassLine							= new RichTextLine();
				this._linePassLine._contentHeight = group.GetHeight(this._isDropCap, true);
				lines.Add(this._linePassLine);

				this._linePassLineIndex++;
				this._linePassLineContentIndex				= 0;
				this._linePassCurrentLineOffsetX			= new Extent();
				this._linePassCurrentLineHeight				= this._linePassLine._contentHeight;
				this._linePassLastTab						= null;
				this._linePassLastTabLineIndex				= -1;
				this._linePassWasDecimalSeparatorFound		= false;

				bool skipInitialized						= false;

				if (this._linePassLineIndex == 0)
				{
					this._linePassCurrentLineOffsetX		+= this._firstLineOffsetX;

					// call in case the parent has something special to do for the first line.
					skipInitialized							= this._pnode.InitializeFirstLine(this._linePassLine, this);	

					if (skipInitialized)
					{
						// AlignTab is called only when the prefilled line holds more than one
						// item.
						if (this._linePassLine.Count > 1)
						{
							this.AlignTab(this._linePassLine);
						}

						// The offset, height and content index continue from what
						// InitializeFirstLine placed, so new words are appended after it.
						this._linePassCurrentLineOffsetX	= this._linePassLine._width;
						this._linePassCurrentLineHeight		= this._linePassLine._contentHeight;
						this._linePassLineContentIndex		= this._linePassLine._contentItems.Count;
					}
				}
				else
				{
					this._linePassCurrentLineOffsetX		+= this._subsequentLineOffsetX;
				}

				return skipInitialized;
			}

			#endregion // CreateNewLineHelper

			#region GetNextTabPosition

			/// <summary>
			/// Shifts the offset into tab-stop coordinates by adding the left margin and border. It
			/// then takes the first stop in list order lying beyond that offset, skipping Bar and
			/// Clear stops. The result is shifted back into line coordinates and the stop's leader
			/// is reported.
			/// </summary>
			private Extent GetNextTabPosition(Extent offsetX, FontSpecification font, out TabStopLeader leader, out TabStop? tabStop)
			{
				Extent currentTabOffset		= (this._marginAndBorderThickness == null)
												? new Extent() : this._marginAndBorderThickness.Value.Left;

				offsetX						+= currentTabOffset;

				if (this._tabs != null)
				{
					int tabCount			= this._tabs.Count;

					for (int j = 0; j < tabCount; j++)
					{
						TabStop tTabStop		= this._tabs[j];

						if (tTabStop.Position > offsetX)
						{
							switch (tTabStop.Alignment)
							{
								case TabStopAlignment.Bar:
								case TabStopAlignment.Clear:
									continue;
							}

							leader = tTabStop.Leader;
							tabStop = tTabStop;
							return new Extent(tTabStop.Position.Twips - currentTabOffset.Twips, ExtentUnitType.Twips);
						}
					}
				}

				// PDF cannot have a tab that has 0.0000001 so, just make all tabs at least a space's worth
				Extent relativeOffsetX		= offsetX + font.WidthOfSpace;
				// Falls back to the default tab grid. One space width is added before rounding up,
				// so an offset exactly on a grid line moves to the next one. For example, 700
				// twips plus a 60-twip space on a 720-twip grid gives ceil(760 / 720) = 2, so 1440
				// twips.
				double multiples			= Math.Ceiling((double)relativeOffsetX.Twips / (double)this._defTabExtent.Twips);

				leader						= TabStopLeader.None;
				tabStop						= null;

				return new Extent(multiples * this._defTabExtent.Twips - currentTabOffset.Twips, ExtentUnitType.Twips);
			}

			#endregion // GetNextTabPosition

			#region InitializeNodeGroupInfo

			/// <summary>
			/// Chooses the content group a leaf node writes into and returns the item index it
			/// starts at. When a visible neighbour has a group, the node shares it: a mergeable
			/// neighbour is preferred, and if both are mergeable the one with fewer items wins,
			/// with ties going to the previous. If neither is mergeable, any existing neighbour is
			/// shared.
			/// </summary>
			private int InitializeNodeGroupInfo(LeafLayoutNode leafNode, RichTextContentGroupBase newGroup)
			{
				// if this is not the first content added, or has more than one group.
				bool addNewGroup						= this._pnode._groups.Count != 0 &&
															(this._pnode._groups.Count != 1 ||
															this._pnode._groups.Array[0]._contentItems.Count != 0);

				LeafLayoutNode prevSibling				= this._pnode.GetPreviousVisibleLeafNode(leafNode);
				LeafLayoutNode nextSibling				= this._pnode.GetNextVisibleLeafNode(leafNode);
				RichTextContentGroupBase prevLastGroup	= prevSibling != null ? prevSibling._firstGroup : null;
				RichTextContentGroupBase nextFirstGroup	= nextSibling != null ? nextSibling._firstGroup : null;

				if (prevLastGroup == null && nextFirstGroup == null)
				{
					addNewGroup							= false;
				}
				else
				{
					bool linkWithPreviousGroup			= prevLastGroup != null ? prevLastGroup.AreContentsMergeable(newGroup) : false;
					bool linkWithNextGroup				= nextFirstGroup != null ? nextFirstGroup.AreContentsMergeable(newGroup) : false;
					bool shareWithPreviousSibling		= false;
					bool shareWithNextSibling			= false;

					if (linkWithPreviousGroup)
					{
						if (linkWithNextGroup)
						{
							// if both the previous and next groups share settings, link with the group
							// that has fewer contents.
							//
							if (prevLastGroup._contentItems.Count > nextFirstGroup._contentItems.Count)
								shareWithNextSibling	= true;
							else
								shareWithPreviousSibling= true;
						}
						else
						{
							// link with previous group.
							shareWithPreviousSibling	= true;
						}
					}
					else if (linkWithNextGroup)
					{
						// link with next group.
						shareWithNextSibling		= true;
					}
					else if (prevSibling != null)
					{
						// start a new group and link the two groups.
						shareWithPreviousSibling	= true;
					}
					else if (nextSibling != null)
					{
						// start a new group and link the two groups.
						shareWithNextSibling		= true;
					}

					if (shareWithPreviousSibling)
					{
						leafNode._totalContentItems			= 0;
						leafNode._firstGroup				= prevLastGroup;
						// The node starts right after the previous sibling's items. If that index
						// runs past the group's item count, it is carried into the following
						// groups. For example, index 8 in a 6-item group becomes index 2 of the
						// next group. An index equal to the count stays put, meaning append at the
						// end.
						leafNode._firstContentIndexInGroup	= prevSibling._firstContentIndexInGroup + prevSibling._totalContentItems;

						while (leafNode._firstContentIndexInGroup > leafNode._firstGroup._contentItems.Count)
						{
							int indexOfGroup				= 1 + this._pnode.GetIndexOfGroup(leafNode._firstGroup);

							if (indexOfGroup >= this._pnode.GroupCount)
							{
								break;
							}

							leafNode._firstContentIndexInGroup -= leafNode._firstGroup._contentItems.Count;
							leafNode._firstGroup				= this._pnode.GetGroupAtIndex(indexOfGroup);
						}

						return leafNode._firstContentIndexInGroup;
					}
					else if (shareWithNextSibling)
					{
						leafNode._firstGroup				= nextFirstGroup;
						leafNode._firstContentIndexInGroup	= nextSibling._firstContentIndexInGroup;
						leafNode._totalContentItems			= 0;

						return leafNode._firstContentIndexInGroup;
					}
				}

				// first layout node.
				if (!addNewGroup)
				{
					RichTextContentGroupBase clone			= newGroup.CloneSettings();

					if (this._pnode._groups.Count == 0)
					{
						this._pnode._groups.Add(clone);
					}
					else
					{
						// replace the old cloned group.
						this._pnode._groups.Array[0]		= clone;
					}

					leafNode._firstGroup				= clone;
					leafNode._firstContentIndexInGroup	= 0;
					clone._firstLeafNode				= leafNode;
				}

				return 0;
			}

			#endregion // InitializeNodeGroupInfo

			#region InsertSpacerLine

			/// <summary>
			/// Inserts a spacer line of the given height before the last line and passes it to the
			/// completion callback. Returns false when the callback rejects it, after lines have
			/// been trimmed from the end.
			/// </summary>
			private static bool InsertSpacerLine(ParagraphLineCollection lines, Func<RichTextLine, bool> lineCompletedCallback, Extent spacerHeight)
			{
				RichTextLine spacerLine				=  new RichTextLine();
				spacerLine._contentHeight			= spacerHeight;
				lines.Insert(lines.Count - 1, spacerLine);

				if (!ProcessLineCompletedCallback(spacerLine, lines, lineCompletedCallback))
				{
					if (lines.Count > 0)
						lines.RemoveAt(lines.Count - 1);

					return false;
				}

				return true;
			}

			#endregion // InsertSpacerLine

			#region ProcessLineCompletedCallback

			/// <summary>
			/// A null callback accepts every line. On rejection, the last line in the collection is
			/// removed and false is returned.
			/// </summary>
			private static bool ProcessLineCompletedCallback(RichTextLine line, ParagraphLineCollection lines, Func<RichTextLine, bool> lineCompletedCallback)
			{
				// if the callback returns false it wants us to abort if we can, so 
				// remove the line if we can.
				if (lineCompletedCallback != null)
				{
					if (!lineCompletedCallback(line))
					{
						if (lines.Count > 0)
							lines.RemoveAt(lines.Count - 1);

						return false;
					}
				}

				return true;
			}

			#endregion // ProcessLineCompletedCallback 

			#region ProcessWordBreak

			/// <summary>
			/// Flushes text scanned up to a break point as group content. Pending leading spaces go
			/// first, then the non-space run from firstNonSpaceIndex to currentIndex, then any hard
			/// break. Afterwards the space count and firstNonSpaceIndex are reset for the next run.
			/// </summary>
			private void ProcessWordBreak(string text, ref bool isFirstBreakInText, bool isNewLine,
											bool isWordBreak, char currentChar, ref int currentIndex,
											ref int firstNonSpaceIndex)
			{
				// if new line and the start of space count is set, add the leading space group.
				if (this._leadingSpaceCount > 0)
				{
					// Spaces are merged into the trailing count of the current text item only when
					// it is the group's last item, this is not the text's first break, and no hard
					// break came just before. Otherwise they become a separate space-only item.
					if (!isFirstBreakInText && !this._lastGroupContentWasNewLine &&
						this._currentGroup is TextContentGroup &&
						this._currentGroupContentIndex >= 0 &&
						this._currentGroupContentIndex == this._currentGroup._contentItems.Count - 1)
					{
						// bf 20474
						int currentTrailingSpaces			= this._currentGroup._contentItems.Array[this._currentGroupContentIndex]._trailingSpaces;

						// The merged count must stay below 256. For example, 250 existing spaces
						// plus 10 new ones would give 260, so a separate space-only item carries
						// the 10.
						if (currentTrailingSpaces + this._leadingSpaceCount < 256)
						{
							this._currentGroup._contentItems.Array[this._currentGroupContentIndex]._trailingSpaces
								+= this._leadingSpaceCount;
						}
						else
						{
							// Keeping the max index at 255 as Content items are stored in a byte array with possible
							// values of 0 - 255. So +1 makes it 256, which would be interpreted as 0 if the value were
							// to go over 255.
							// Bug 9400
							this.AddGroupContent(new RichTextGroupContentItem(null, new Extent(), this._leadingSpaceCount,1), true);
							this._lastGroupContentWasNewLine	= false;
						}
					}
					else
					{
						this.AddGroupContent(new RichTextGroupContentItem(null, new Extent(), this._leadingSpaceCount,1), true);
						this._lastGroupContentWasNewLine	= false;
					}
				}

				// if there were preceding non-space characters, add the group content.
				if (firstNonSpaceIndex >= 0)
				{
					// The word runs from the first non-space character up to, but not including,
					// currentIndex. It is passed through the string table before being measured in
					// the group's font.
					string str				= text.Substring(firstNonSpaceIndex, currentIndex - firstNonSpaceIndex);
					str						= this._stringTable.GetString(str, this._currentGroup.Font);
					Extent extent			= GetTextWidth(str, this._currentGroup.Font);

					////BF 17057
					CharacterSettings chars		= this._currentGroup.CharacterSettings;

					if (chars != null)
					{
						short? expandPercent	= chars.ExpandPercent;

						if (expandPercent != null && expandPercent.Value != 100)
							extent				= new Extent(extent.LogicalPixels * expandPercent.Value / 100.0, ExtentUnitType.Pixels);
					}

					// A lone tab character becomes a TabContent item, so later steps can size it
					// against tab stops.
					if (str != null && str.Length == 1 && str[0] == '\t')
					{
						this.AddGroupContent(new RichTextGroupContentItem(new TabContent(), extent, 0,1), true);
					} 
					else
					{
						this.AddGroupContent(new RichTextGroupContentItem(str, extent, 0,1), true);
					}

					this._lastGroupContentWasNewLine		= false;
				}

				// hard return, add a new line.
				if (isNewLine)
				{
					byte breakSize		= 1;

					// CR followed by LF is recorded as one break of size 2. currentIndex is
					// advanced through the ref so the caller skips the LF.
					if (text.Length > currentIndex + 1 &&
						text[currentIndex] == '\r' && text[currentIndex + 1] == '\n')
					{
						currentIndex++;
						breakSize		= 2;
					}

					this.AddGroupContent(new RichTextGroupContentItem(RichTextGroupContentItem.NewLineContentMarker,
						this._defaultFont.WidthOfParagraphMark, 0, breakSize), true);
					this._lastGroupContentWasNewLine = true;
				}

				isFirstBreakInText			= false;
				this._leadingSpaceCount		= 0;
				firstNonSpaceIndex			= -1;
			}

			#endregion // ProcessWordBreak

			#region RelayoutLinesHelper

			/// <summary>
			/// Relayouts from context._lineIndex into a scratch collection, arranging each new line
			/// as it completes. It stops once the line chosen for reuse ends with a new line, then
			/// writes the new lines back over, before or after the node's existing lines.
			/// </summary>
			private void RelayoutLinesHelper(RelayoutLinesContext context)
			{
				// get the first line.
				int								lastLineIndex = context._lineIndex;
				RichTextLine					lastLine = this._pnode.GetLineAtIndex(lastLineIndex) as RichTextLine;
				int								lineCount = this._pnode._lines.Count;

				int								relayedContentCount	= context._lineContentIndex >= 0 ? context._lineContentIndex : 0;

				relayedContentCount			+= context._firstChangeIndexOffset + context._changedItemsCount;

				ParagraphLineCollection			paragraphLines		= new ParagraphLineCollection();

				this._linePassLine = null;

				#region Calculate Initial Line Conditions

				int								lineIndex = context._lineIndex;

				// The relayout restarts at the first item of the starting line. It falls back to a
				// full relayout when that item belongs to the paragraph mark group or its group is
				// no longer found.
				if (lastLine._contentItems.Count > 0)
				{
					RichTextLineContentData mostRecentContentItem = lastLine._contentItems.Array[0];

					// we should never relayout a line with a paragraph mark as the first content item, because such a line
					// will always be the last line in its own paragraph.
					//
					if (mostRecentContentItem._group == this._pnode.ParagraphMarkGroup)
					{
						this.RelayoutAllLines();
						return;
					}

					this._linePassGroupIndex = this._pnode.GetIndexOfGroup(mostRecentContentItem._group);
					this._linePassGroupContentIndex = mostRecentContentItem._contentItemIndexInGroup;

					if (this._linePassGroupIndex < 0)
					{
						this._linePassGroupIndex = 0;
						this._linePassGroupContentIndex = 0;
						this.RelayoutAllLines();
						return;
					}
				}
				else
				{
					// empty line.
					this._linePassGroupIndex = context._changeStartGroupIndex;
					this._linePassGroupContentIndex = context._changeStartGroupContentIndex;
				}

				if (lineIndex > 0 && this._floatingBlockCache != null)
				{
					// The floating-block cache is given the starting line's Y offset for this
					// pass; it is reset to 0 at the end.
					this._floatingBlockCache.LineListOffsetY = this._pnode.GetLineAtIndex(lineIndex).RelativeOffsetY.LogicalPixels;
				}

				// CreateNewLineHelper increments this field. -1 makes the first rebuilt line index
				// 0, with first-line indent and initialisation, and 0 makes it a subsequent line.
				this._linePassLineIndex = lineIndex == 0 ? -1 : 0;

				
				this.CreateNewLineHelper(context._changeStartGroup, paragraphLines);

				#endregion // Calculate Initial Line Conditions

				#region LayoutLinesHelper

				LayoutLinesHelper(TimeKeeper.Perpetual, paragraphLines, delegate(RichTextLine line)
					{
						// Returning false when the reused line ends with the new line asks the
						// layout to stop.
						bool lastLineComplete				= context._lineToReuse != null && context._lineToReuse.EndsWith(line);

						if (lastLineComplete)
						{
							// break out.
							return false;
						}

						// Lines are arranged immediately unless the node needs a rearrange. A null
						// collection is passed, so aggregate info is not invalidated here.
						if (!this._pnode.NeedsRearrange())
						{
							this.ArrangeContentHelper(line, line._contentHeight, null, false);
						}

						return true;
					});

				int							newLineCount		= paragraphLines.Count;

				#endregion // LayoutLinesHelper

				#region Adjust Lines

				int							additionalLineCount;
				int							reusedLineStartIndex;
				int							lineToReuseIndex = -1;
				int							insertNewLines	= 0;
				int							appendNewLines	= 0;
				int							replacedLines	= 0;

				if (context._lineToReuse != null)
				{
					lineToReuseIndex		= context._lineReuseCandidateIndex;
					additionalLineCount		= Math.Max(lineCount - lineToReuseIndex, 0);
					reusedLineStartIndex	= lineIndex + newLineCount;
				}
				else
				{
					additionalLineCount		= 0;
					reusedLineStartIndex	= -1;
				}

				for (int i = 0; i < newLineCount; i++)
				{
					// When the new lines reach the reused line's position, they are inserted
					// before it and its index shifts. Otherwise they overwrite existing lines or
					// are appended past the end.
					if (additionalLineCount > 0 && lineIndex == lineToReuseIndex)
					{
						this._pnode._lines.Insert(lineIndex, paragraphLines[i]);
						lineToReuseIndex++;
						insertNewLines++;
					}
					else if (lineIndex < lineCount)
					{
						this._pnode._lines[lineIndex]	= paragraphLines[i];
						replacedLines++;
					}
					else
					{
						this._pnode._lines.Add(paragraphLines[i]);
						appendNewLines++;
					}

					lineIndex++;
				}

				// When nothing was appended, leftover old lines are removed: only the gap up to
				// the reused line, or everything after the new lines when there is none. For
				// example, with 2 new lines at index 2 and the reused line at 6, indexes 4 and 5
				// are removed and the reused line moves to index 4.
				if (appendNewLines == 0)
				{
					// remove extra lines that we didn't reuse.

					if (lineToReuseIndex >= 0)
					{
						// remove intervening lines if any.
						for (int i = Math.Max(lineToReuseIndex - lineIndex, 0); i > 0; i--)
						{
							this._pnode._lines.RemoveAt(lineIndex);
							// don't increment line count.
						}
					}
					else
					{
						// remove any existing lines.
						while (lineIndex < this._pnode.LineCount)
						{
							this._pnode._lines.RemoveAt(this._pnode.LineCount - 1);
						}
					}
				}

				#endregion // Adjust Lines

				if (this._floatingBlockCache != null)
				{
					this._floatingBlockCache.LineListOffsetY = 0;
				}
			} 

			#endregion // RelayoutLinesHelper

			#endregion // Methods
		} 

		#endregion // LayoutHelperBase 

		#endregion // Nested Types 
	}
}
