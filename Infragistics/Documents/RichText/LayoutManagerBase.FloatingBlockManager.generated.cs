/*
 * Keeps the floating blocks of a layout and answers which of them, and which body blocks, fall
 * inside a viewport. Blocks are added and removed freely; each change only marks the cached data
 * stale. Every query first calls ValidateBlockInfo. That call refreshes each block's cached
 * offsets, recomputes the tallest height, the overall width and the lowest bottom, and sorts the
 * list by cached vertical, then horizontal, then document position. The viewport queries rely on
 * that sort twice. A binary search skips blocks that start too far above the viewport to reach it,
 * and the scan stops at the first block starting below the viewport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    partial class LayoutManagerBase
    {
        #region FloatingBlockManager

        /// <summary>
        /// Maintains the state of positioned blocks and provides methods for working with them.
        /// </summary>
        protected class FloatingBlockManager
        {
            #region Member Vars

            /// <summary>
            /// Appended in arrival order; only becomes sorted when ValidateBlockInfo next runs, so
            /// code reading it by index must validate first.
            /// </summary>
            private List<FloatingBlockInfoBase> _floatingBlocks;
            /// <summary>
            /// Cleared by every add, remove, clear and explicit invalidation; ValidateBlockInfo
            /// rebuilds the cached extents and sort only while this is false, then sets it.
            /// </summary>
            private bool _isBlockInfoValid = false;
            /// <summary>
            /// Tallest block height found at the last validation; bounds how far above the viewport
            /// a block may start and still reach into it.
            /// </summary>
            private Extent _largestHeight;
            private Extent _overallWidth;
            /// <summary>
            /// Largest OverallOffsetY plus height among validated blocks, e.g. a block at Y 100
            /// with height 50 gives 150.
            /// </summary>
            private Extent _bottomOfLowestFloatingContent;

            #endregion //Member Vars

            #region Constructor

            internal FloatingBlockManager()
            {
                _floatingBlocks = new List<FloatingBlockInfoBase>();
            }

            #endregion //Constructor

            #region Internal Properties

            internal Extent BottomOfLowestFloatingContent
            {
                get { return _bottomOfLowestFloatingContent; }
            }

            internal int FloatingBlockCount
            {
                get { return _floatingBlocks.Count; }
            }
            
            /// <summary>
            /// Validates first, so the width always reflects the blocks currently in the list.
            /// </summary>
            internal Extent OverallWidth
            {
                get
                {
                    this.ValidateBlockInfo();
                    return _overallWidth;
                }
            }

            #endregion //Internal Properties

            #region Internal Methods

            /// <summary>
            /// The new block is not placed in sorted order here; the invalidation makes the next
            /// query re-sort the whole list.
            /// </summary>
            internal void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
            {
                _floatingBlocks.Add(floatingInfo);

                this.InvalidateBlockInfo();
            }

            internal void Clear()
            {
                _floatingBlocks.Clear();
                this.InvalidateBlockInfo();
            }

            /// <summary>
            /// Yields background floating blocks and body blocks from the inline collection in the
            /// first pass, then foreground floating blocks in the second, so callers get them back
            /// to front; a plane argument narrows this to one plane.
            /// </summary>
            internal IEnumerable<ILayoutBlock> GetBlocksInViewPort(IHeightAggregatingCollection<LayoutNodeBase> inlineCollection, Rect viewport, LayoutPlane? plane = null)
            {
                Extent viewPortTop = new Extent(viewport.Top, ExtentUnitType.DevicePixels);
                Extent viewPortLeft = new Extent(viewport.Left, ExtentUnitType.DevicePixels);
                // An infinite right or bottom edge becomes null, which disables the right and
                // bottom cut-offs below.
                Extent? viewPortRight = double.IsPositiveInfinity(viewport.Right) ? null : (Extent?)new Extent(viewport.Right, ExtentUnitType.DevicePixels);
                Extent? viewPortBottom = double.IsPositiveInfinity(viewport.Bottom) ? null : (Extent?)new Extent(viewport.Bottom, ExtentUnitType.DevicePixels);
                // Must run before the search so the list is sorted by cached Y and _largestHeight
                // is current.
                this.ValidateBlockInfo();
                int floatingBlockStartIndex = 0;
                int floatingBlockCount = _floatingBlocks.Count;

                // optimize this for the areas we know will include the largest block as
                // we can skip over those our of the scope
                if (_floatingBlocks.Count > 6)
                {
                    // A block starting above this line cannot reach the viewport: with top 1000
                    // and tallest height 300, a block at Y 690 ends by 990, before the viewport
                    // starts.
                    var viewPortLargestBlockHeight = viewPortTop - _largestHeight;
                    // When the viewport top is within the tallest height of zero, nothing can be
                    // skipped and the scan starts at index 0.
                    if (viewPortLargestBlockHeight.Emus > 0)
                    {
                        // we can do a binary search in these cases since our impacted
                        // set would be smaller than the total set
                        floatingBlockStartIndex = (int)floatingBlockCount / 2;
                        var blocksRemainingToEval = (int)Math.Ceiling((double)floatingBlockCount / 2);

                        // Halves the step each round; e.g. with 8 blocks where blocks 0 to 2 lie
                        // above the line, index 4 steps back 2 to 2, then forward 1 to 3, and the
                        // last round drops to 2, one before the first qualifying block, which the
                        // later checks simply skip.
                        while (blocksRemainingToEval > 0)
                        {
                            var check = _floatingBlocks[floatingBlockStartIndex];
                            // Final round: steps back once if the current block is already past
                            // the line, clamping to 0 if that goes below the start.
                            if (blocksRemainingToEval == 1)
                            {
                                if (check.CachedOverallOffsetY >= viewPortLargestBlockHeight)
                                    floatingBlockStartIndex--;

                                if (floatingBlockStartIndex >= 0)
                                    break;
                                else
                                {
                                    floatingBlockStartIndex = 0;
                                    break;
                                }
                            }

                            blocksRemainingToEval = (int)Math.Ceiling((double)blocksRemainingToEval / 2);

                            if (check.CachedOverallOffsetY < viewPortLargestBlockHeight)
                            {
                                floatingBlockStartIndex += blocksRemainingToEval;
                                floatingBlockStartIndex = Math.Min(floatingBlockStartIndex, floatingBlockCount - 1);
                            }
                            else
                            {
                                floatingBlockStartIndex -= blocksRemainingToEval;
                                floatingBlockStartIndex = Math.Max(floatingBlockStartIndex, 0);
                            }
                        }
                    }
                }

                // Two passes give the back-to-front order: pass 0 takes background floating
                // blocks, pass 1 takes foreground ones.
                for(int pass = 0; pass < 2; pass++)
                {
                    // A request for the body plane skips floating blocks entirely and only walks
                    // the inline collection.
                    if (!plane.HasValue || plane.Value != LayoutPlane.Body)
                    {
                        // Validates again per pass, since the first pass may have yielded to a
                        // caller that changed the list.
                        this.ValidateBlockInfo();

					    for (int i = floatingBlockStartIndex; i < floatingBlockCount; i++)
                        {
                            var info = _floatingBlocks[i];

						    Extent offsetY = info.OverallOffsetY;
                            // Safe to stop here only because the list is sorted by vertical
                            // offset, so every later block starts lower still.
                            if (viewPortBottom != null && offsetY > viewPortBottom.Value)
                                break;

                            if (plane != null && plane.Value != info.Plane)
                                continue;

                            // 1st pass we render only shivs, 2nd pass we render all non-shiv blocks
                            if (pass == 0)
                            {
                                if (info.Plane != LayoutPlane.Background)
                                    continue;
                            }
                            else
                            {
                                if (info.Plane != LayoutPlane.Foreground)
                                    continue;
                            }

                            var height = info.Height;
                            // Skips blocks whose logical height is below
                            // Extent.LogicalToDevicePixelFactor and blocks ending above the
                            // viewport top.
                            if (height.LogicalPixels < Extent.LogicalToDevicePixelFactor
                                || offsetY + height < viewPortTop)
                                continue;

                            Extent offsetX = info.OverallOffsetX;
                            if (viewPortRight != null && offsetX > viewPortRight.Value)
                                continue;

                            var width = info.Width;
                            if (width.LogicalPixels < Extent.LogicalToDevicePixelFactor
                                || offsetX + width < viewPortLeft)
                                continue;

                            // Blocks whose anchor is still pending have no validated offsets and
                            // are never returned from here.
                            if (info.IsAnchorNodePending)
                                continue;

                            yield return info.Block;
                        }
                    }

                    // 1st pass we render only shivs, 2nd pass we render all non-shiv blocks
                    if (pass == 0 && inlineCollection != null)
                    {
                        // Body blocks are yielded only in pass 0, after the background floating
                        // blocks and before any foreground ones.
                        if (!plane.HasValue || plane.Value == LayoutPlane.Body)
                        {
                            var childCount = inlineCollection.Count;

                            if (childCount > 0)
                            {
                                IEnumerable<LayoutNodeBase> enumerable = null;
                                // For a viewport below the top, enumeration starts at the item
                                // containing the viewport top rather than at the first item; a
                                // null result falls back to the whole collection.
                                if (viewport.Top > 0)
                                {
                                    var candidate = inlineCollection.GetItemContainingOffsetY(new Extent(viewport.Top, ExtentUnitType.DevicePixels));
                                    enumerable = inlineCollection.GetItems(candidate);
                                }

                                if (enumerable == null)
                                    enumerable = inlineCollection;

                                foreach (var childNode in enumerable)
                                {
								    var childBlock = childNode as ILayoutBlock;
                                    if (childBlock == null)
                                        continue;

                                    if (childBlock.Plane != LayoutPlane.Body)
                                        continue;

                                    Extent offsetY = childBlock.OverallOffsetY;
                                    // The break treats the inline collection as ordered by
                                    // vertical offset, like the floating list.
                                    if (viewPortBottom != null && offsetY > viewPortBottom.Value)
                                        break;

                                    var height = childBlock.Height;
                                    if (height.LogicalPixels < Extent.LogicalToDevicePixelFactor
                                        || offsetY + height < viewPortTop)
                                        continue;

                                    Extent offsetX = childBlock.OverallOffsetX;
                                    if (viewPortRight != null && offsetX > viewPortRight.Value)
                                        continue;

                                    var width = childBlock.Width;
                                    if (width.LogicalPixels < Extent.LogicalToDevicePixelFactor
                                        || offsetX + width < viewPortLeft)
                                        continue;

                                    yield return childBlock;
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same search and bounds tests as GetBlocksInViewPort, but in a single pass over
            /// floating blocks of any plane, and blocks with pending anchors are not filtered out.
            /// </summary>
            internal IEnumerable<FloatingBlockInfoBase> GetFloatingBlockInfosInViewPort(Rect viewport, LayoutPlane? plane = null)
            {
                Extent viewPortTop = new Extent(viewport.Top, ExtentUnitType.DevicePixels);
                Extent viewPortLeft = new Extent(viewport.Left, ExtentUnitType.DevicePixels);
                Extent? viewPortRight = double.IsPositiveInfinity(viewport.Right) ? null : (Extent?)new Extent(viewport.Right, ExtentUnitType.DevicePixels);
                Extent? viewPortBottom = double.IsPositiveInfinity(viewport.Bottom) ? null : (Extent?)new Extent(viewport.Bottom, ExtentUnitType.DevicePixels);

                this.ValidateBlockInfo();

                int floatingBlockStartIndex = 0;
                int floatingBlockCount = _floatingBlocks.Count;

                // optimize this for the areas we know will include the largest block as
                // we can skip over those our of the scope
                if (_floatingBlocks.Count > 6)
                {
                    // Same skip threshold as above: viewport top minus the tallest block height.
                    var viewPortLargestBlockHeight = viewPortTop - _largestHeight;
                    if (viewPortLargestBlockHeight.Emus > 0)
                    {
                        // we can do a binary search in these cases since our impacted
                        // set would be smaller than the total set
                        floatingBlockStartIndex = (int)floatingBlockCount / 2;
                        var blocksRemainingToEval = (int)Math.Ceiling((double)floatingBlockCount / 2);

                        while (blocksRemainingToEval > 0)
                        {
                            var check = _floatingBlocks[floatingBlockStartIndex];
                            if (blocksRemainingToEval == 1)
                            {
                                if (check.CachedOverallOffsetY >= viewPortLargestBlockHeight)
                                    floatingBlockStartIndex--;

                                if (floatingBlockStartIndex >= 0)
                                    break;
                                else
                                {
                                    floatingBlockStartIndex = 0;
                                    break;
                                }
                            }

                            blocksRemainingToEval = (int)Math.Ceiling((double)blocksRemainingToEval / 2);

                            if (check.CachedOverallOffsetY < viewPortLargestBlockHeight)
                            {
                                floatingBlockStartIndex += blocksRemainingToEval;
                                floatingBlockStartIndex = Math.Min(floatingBlockStartIndex, floatingBlockCount - 1);
                            }
                            else
                            {
                                floatingBlockStartIndex -= blocksRemainingToEval;
                                floatingBlockStartIndex = Math.Max(floatingBlockStartIndex, 0);
                            }
                        }
                    }
                }

                // Plain forward scan from the search result; the break below ends it at the first
                // block starting past the viewport bottom.
                for (int i = floatingBlockStartIndex; i < floatingBlockCount; i++)
                {
                    var info = _floatingBlocks[i];

                    // The plane filter runs before the position checks, so blocks of other planes
                    // never end the scan early.
                    if (plane != null && plane.Value != info.Plane)
                        continue;

                    Extent offsetY = info.OverallOffsetY;
                    if (viewPortBottom != null && offsetY > viewPortBottom.Value)
                        break;

                    Extent height = info.Height;
                    if (height.LogicalPixels < Extent.LogicalToDevicePixelFactor
                        || offsetY + height < viewPortTop)
                        continue;

                    Extent offsetX = info.OverallOffsetX;
                    if (viewPortRight != null && offsetX > viewPortRight.Value)
                        continue;

                    Extent width = info.Width;
                    if (width.LogicalPixels < Extent.LogicalToDevicePixelFactor
                        || offsetX + width < viewPortLeft)
                        continue;

                    yield return info;
                }
            }

            internal void InvalidateBlockInfo()
            {
                _isBlockInfoValid = false;
            }

            /// <summary>
            /// Invalidates even when the block was not in the list, forcing a re-sort on the next
            /// query.
            /// </summary>
            internal void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
            {
                _floatingBlocks.Remove(floatingInfo);
                this.InvalidateBlockInfo();
            }

            #endregion //Internal Methods

            #region Private Methods

            #region ValidateBlockInfo

            /// <summary>
            /// Recomputes cached extents and re-sorts only when something invalidated them;
            /// repeated calls are cheap otherwise.
            /// </summary>
            private void ValidateBlockInfo()
            {
                if (_isBlockInfoValid)
                    return;

                // All three aggregates restart from a default Extent, so an empty list yields
                // default values.
                _overallWidth = new Extent();
                _largestHeight = new Extent();
                _bottomOfLowestFloatingContent = new Extent();
                for (int i = 0, count = _floatingBlocks.Count; i < count; i++)
                {
                    FloatingBlockInfoBase info = _floatingBlocks[i];
                    // Pending-anchor blocks keep their old cached offsets and do not contribute to
                    // any aggregate, though they stay in the list and are still sorted.
                    if (info.IsAnchorNodePending)
                        continue;

                    // Offsets are cached before the sort so LayoutBlockComparer compares fresh
                    // cached values.
                    info.CacheOverallOffsets();

                    Extent height = info.Block.Height;
                    if (height > _largestHeight)
                        _largestHeight = height;

                    var bottomY = height + info.OverallOffsetY;
                    if (bottomY > _bottomOfLowestFloatingContent)
                        _bottomOfLowestFloatingContent = bottomY;

                    // Right edge of the block; the widest right edge becomes the overall width,
                    // e.g. X 200 plus width 150 gives 350.
                    var overallX = info.OverallOffsetX + info.Width;
                    if (overallX > _overallWidth)
                        _overallWidth = overallX;
                }


				// since we need to do a pretty thorough sort, we'll only do it if we actually need to
                if (_floatingBlocks.Count > 1)
                    _floatingBlocks.Sort(LayoutBlockComparer.Instance);


                // Set only after the sort so the search and the early breaks see a consistent
                // order.
                _isBlockInfoValid = true;
            }
            #endregion //ValidateBlockInfo

            #endregion //Private Methods

            #region LayoutBlockComparer

            /// <summary>
            /// Orders floating blocks by cached Y, then cached X, then the document offset of the
            /// first block node; null entries, null blocks and null first nodes sort to the end.
            /// </summary>
            private class LayoutBlockComparer : IComparer<FloatingBlockInfoBase>
            {
                public static LayoutBlockComparer Instance = new LayoutBlockComparer();


                #region IComparer<FloatingBlockInfoBase> Members

                /// <summary>
                /// E.g. two blocks both at Y 100 compare by X; if X also matches, the one whose
                /// first node has the smaller document offset comes first.
                /// </summary>
                public int Compare(FloatingBlockInfoBase x, FloatingBlockInfoBase y)
                {
                    if (object.ReferenceEquals(x, y))
                        return 0;

                    ILayoutBlock xItem = x != null ? x.Block : null;
                    ILayoutBlock yItem = y != null ? y.Block : null;
                    // Two null blocks compare equal; one null block sorts after any non-null one.
                    if (xItem == null)
                        return yItem != null ? 1 : 0;

                    if (yItem == null)
                        return -1;

                    Extent xOffsetY = x.CachedOverallOffsetY;
                    Extent yOffsetY = y.CachedOverallOffsetY;
                    if (xOffsetY != yOffsetY)
                        return xOffsetY.CompareTo(yOffsetY);

                    Extent xOffsetX = x.CachedOverallOffsetX;
                    Extent yOffsetX = y.CachedOverallOffsetX;
                    if (xOffsetX != yOffsetX)
                        return xOffsetX.CompareTo(yOffsetX);

                    var xFirstNode = xItem.FirstBlockNode;
                    var yFirstNode = yItem.FirstBlockNode;
                    if (xFirstNode == null)
                        return yFirstNode != null ? 1 : 0;

                    if (yFirstNode == null)
                        return -1;

                    // Final tie-break by document position, so blocks sharing a location get a
                    // stable order.
                    var xDocOffset = xFirstNode.DocumentNode.GetDocumentOffset();
                    var yDocOffset = yFirstNode.DocumentNode.GetDocumentOffset();
                    return xDocOffset.CompareTo(yDocOffset);
                }

                #endregion
            }
            #endregion //LayoutBlockComparer
        }
        #endregion //FloatingBlockManager
    }
}
