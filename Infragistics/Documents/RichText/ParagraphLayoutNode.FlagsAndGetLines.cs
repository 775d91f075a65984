using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.TextFormatting;

namespace Infragistics.Documents.RichText
{
    #region ParagraphLayoutNode Class

    internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
    {
        #region Nested Types

        #region InternalFlags enumeration

        /// <summary>
        /// Bit enumeration used for different compound flags in <see cref="ParagraphLayoutNode"/> class.
        /// </summary>
        private enum InternalFlags : ushort
        {
            MergesBordersWithPreviousSibling = 1 << 6,
            MergesBordersWithNextSibling = 1 << 5,

            UseBetweenBorderWithPreviousSibling = 1 << 9,
            UseBetweenBorderWithNextSibling = 1 << 8,

            IsLastEmptyParagraphTrailingTableInCell = 1 << 4,

            OverlapsFloatingContent = 1 << 7,

            AreGroupsValid = 1 << 0,
            AreMarginsValid = 1 << 1,
            IsMinMaxWidthValid = 1 << 3,

            HasCaret = 1 << 2,
        }

        #endregion // InternalFlags enumeration
        
        #endregion // Nested Types

        #region GetLines

        /// <summary>
        /// Gets an <see cref="IEnumerable&lt;IRichTextLine&gt;"/> with the visible <see cref="RichTextLine"/> objects.
        /// </summary>
        /// <param name="overallRect">If non-null, only lines intersecting this rectangle will be returned.</param>
        /// <param name="onlyThisBlock">If false, lines from all blocks in the composite block will be returned.</param>
        /// <returns>An <see cref="IEnumerable&lt;IRichTextLine&gt;"/>.</returns>
        public IEnumerable<IRichTextLine> GetLines(Rect? overallRect, bool onlyThisBlock = true)
        {
            // An empty line collection yields nothing, whether or not a rectangle was given.
            int linesCount = this._lines.Count;

            // Exit if there are no lines.
            if (linesCount <= 0)
                yield break;

            // A null rectangle means no culling: every line is yielded in stored order.
            if (overallRect.HasValue == false)
            {
                // The caller wants all of the lines not just those that are in a certain rectangle.

                // Iterate all of the lines.
                foreach (IRichTextLine line in this._lines)
                    yield return line;

                // Exit this method.
                yield break;
            }

            // Calculate the left and top sides of the overall rectangle in which the block lines are positioned.
            // Since the lines are positioned relative to the parent composite block content rectangle top-left point
            // the top-most and left-most relative values is the delta from the overall top-left point of the composite block.
            double top_LogicalPixels = this.ContentOverallOffsetY.LogicalPixels;
            // Only the bottom is read here; it is made relative to the block's content top further
            // down, after the early exits.
            double bottom_LogicalPixels = overallRect.Value.Bottom;

            // Exit if the block node is below the overall rectangle.
            if (top_LogicalPixels > bottom_LogicalPixels)
                yield break;

            // Line rectangles start at this content left minus the left margin, so the horizontal
            // tests below cover the margin area as well.
            double left_LogicalPixels = this.ContentOverallOffsetX.LogicalPixels;

            // we have to substrate the margins.Left from the overall left position as margins include padding too.
            RichTextMargin? margins = this.Margins;
            double blockNodeMarginsLeft_LogicalPixels = margins.HasValue ? margins.Value.Left.LogicalPixels : 0;
            // Example: content offset X 40 with a left margin of 10 gives a left edge of 30 for
            // every line rectangle.
            left_LogicalPixels -= blockNodeMarginsLeft_LogicalPixels;

            // Exit if the lines are too much to the right.
            if (left_LogicalPixels > overallRect.Value.Right)
                yield break;

            // The left-most and top-most points of the rich text lines are relative positions
            // to the parent composite block content rectangle top-left point (which we just calculated).
            // When the root node vertical content offset is added to the relative top the relative
            // value of the lines rectangle will become their overall top position.


            // Calculate the extents of the block node.
            double blockNodeHeight = this.Height.LogicalPixels;

            // Exit if the block node is above the overall rectangle.
            if (blockNodeHeight + top_LogicalPixels < overallRect.Value.Top)
                yield break;
            
            // The margin is added back to the width so the right edge stays at content left plus
            // width, even though the left edge moved left by the margin.
            double blockNodeWidth = this.Width.LogicalPixels + blockNodeMarginsLeft_LogicalPixels;


            // Exit if the block node is to the left the overall rectangle.
            if (blockNodeWidth + left_LogicalPixels < overallRect.Value.Left)
                yield break;

            // At this point, we know that the rich text lines may intersect with the indicated rectangle.
            // So lets enumerate the lines and find those that are inside the overall rectangle.

            // Calculate the relative bottom point of the overall rectangle as we already know the
            // relative top most point of the overall rectangle and the lines will be relative 
            // to that point.
            bottom_LogicalPixels -= top_LogicalPixels;

            // First we need to find the line that should be the first of the visible lines.
            double firstLineTop = Math.Max(overallRect.Value.Top - top_LogicalPixels, 0);

            // Get the first visible line.
            RichTextLine firstLine = this._lines.GetLineContainingOffsetY(new Extent(firstLineTop, ExtentUnitType.Pixels));

            // NOTE: Here the _lines will already be in a valid state and the aggregations can't be null.
            foreach (RichTextLine line in this._lines.GetLines(firstLine))
            {
                // Calculate the top of the line to check if it is visible.
                double lineTop = line.RelativeOffsetY.LogicalPixels;
                // Lines are walked in vertical order, so the first line starting below the
                // rectangle ends the scan; later lines can only be lower still.
                if (lineTop > bottom_LogicalPixels)
                    break;

                // Get a rectangle in relative coordinates (based on the block rectangle).
                Rect lineRect = new Rect(left_LogicalPixels,
                                         top_LogicalPixels + lineTop,
                                         line._width.LogicalPixels,
                                         line._contentHeight.LogicalPixels);

                // Intersect the line rectangle and the rectangle in relative coordinates.
                lineRect.Intersect(overallRect.Value);

                // Test if the intersection is not empty.
                if (!lineRect.IsEmpty)
                    yield return line;
            }
        }
        #endregion // GetLines
    }

    #endregion ParagraphLayoutNode Class
    
} // namespace Infragistics.Documents.RichText
