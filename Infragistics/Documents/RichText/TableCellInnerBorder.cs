namespace Infragistics.Documents.RichText
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// Wraps a table cell layout node, or another inner border that wraps one, so borders, cell
    /// spacing and margins can be laid out around the cell content. Its size, offsets and content
    /// rect are all derived from the wrapped child plus these adjustments.
    /// </summary>
    internal class TableCellInnerBorder : ILayoutBlock
    {
        /// <summary>
        /// The block this border is laid out in. Height, Width and the overall offsets read from
        /// it, so it must be set before any of them are used.
        /// </summary>
        private ILayoutBlock _parent;
        /// <summary>
        /// Either a TableCellLayoutNode or another TableCellInnerBorder. It stays null until
        /// SetChild is called, and most members dereference it without a check.
        /// </summary>
        private ILayoutBlock _child;
        private Extent _relativeOffsetX;
        private Extent _relativeOffsetY;
        private Extent _constraintX; // cached value from last layout

        private BlockNodeBorders _borders;

        /// <summary>
        /// Negative values mean the border reaches outside the block's overall rect. BorderRect
        /// only uses these when they are below zero.
        /// </summary>
        internal Extent _borderOverlapX;
        internal Extent _borderOverlapY;
        /// <summary>
        /// Item1 is the top offset and Item2 the left offset. BorderRect grows the rect by each of
        /// them on both sides.
        /// </summary>
        internal Tuple<Extent, Extent> _cellSpacingBorderAdjustment;
        /// <summary>
        /// When false, Shading always returns null, so only borders created with this flag paint a
        /// background.
        /// </summary>
        private bool _bordersRequireBackground; // indicates whether the border outline itself must have a background calculated

        #region Constructor

        /// <summary>
        /// The child is not set here. SetChild must be called before layout, or the members that
        /// read the child will throw.
        /// </summary>
        internal TableCellInnerBorder(ILayoutBlock parent, bool bordersRequireBackground)
        {
            _parent = parent;
            _bordersRequireBackground = bordersRequireBackground;
        }
        #endregion //Constructor

        #region ToString

        /// <summary>
        /// Returns a string description of the TableCellInnerBorder
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("Inner border for {0}", this.Cell);

        }
        #endregion //ToString

        #region Internal Members

        #region Cell

        /// <summary>
        /// Gets the TableCellLayoutNode wrapped by the border
        /// </summary>
        internal TableCellLayoutNode Cell
        {
            get
            {
                // Only one level of nesting is looked through. A cell wrapped by three or more
                // borders gives null here, and Plane and Shading would then fail when they use the
                // result.
                if (_child is TableCellLayoutNode)
                    return (TableCellLayoutNode)_child;
                if (_child is TableCellInnerBorder)
                    return ((TableCellInnerBorder)_child).Child as TableCellLayoutNode;
                return null;
            }
        }
        #endregion //Cell

        #region CellParentBlock

        // The placement logic for background paragraphs has changed, so we now need to get the parent cell's parent from a 
        // layout node's ILayoutBlock because the layout node does not represent the entire cell, but just the table cell 
        // layout node is a child of this border.
        internal ILayoutBlock CellParentBlock
        {
            get
            {
                // If the child is the table cell layout node, then the table cell layout node is the only block that we have 
                // so it represents the entire cell.
                if (_child is TableCellLayoutNode)
                    return this;

                // Otherwise, the child block should be an inner border wrapping the cell and we need to ask it for the cell's
                // parent block in case there are multiple borders wrapping the cell.
                TableCellInnerBorder childBorder = _child as TableCellInnerBorder;
                // A child that is neither a cell nor an inner border, or a null child, gives no
                // parent block.
                if (childBorder == null)
                    return null;

                return childBorder.CellParentBlock;
            }
        } 
        #endregion //CellParentBlock

        #region Child

        /// <summary>
        /// Gets the wrapped child (which may also be another inner border wrapping a deeper cell, if more than one border is needed)
        /// </summary>
        internal ILayoutBlock Child
        {
            get { return _child; }
        }
        #endregion // Child

        #region ConstraintX

        /// <summary>
        /// Gets or sets the horizontal constraint from the last layout of this item.
        /// </summary>
        public Extent ConstraintX
        {
            get { return _constraintX; }
            set { _constraintX = value; }
        }
        #endregion //ConstraintX

        #region Height

        /// <summary>
        /// Gets the height of the item (including the borders, if any).
        /// </summary>
        /// <seealso cref="DocumentContentElement.Height"/>
        public Extent Height
        {
            get
            {
                // With no borders, the size comes from the parent instead of the child. For
                // example, a parent 100 px tall with 2 px top and 3 px bottom cell borders gives
                // 95 px.
                if (_borders == null)
                {
                    // When we're not actually using the borders, just pretend this block is the exact same size
                    // as the cell it wraps. This is intended to prevent any momories created by the borders from
                    // hanging around when the cell may be cached. This could happen when a row height changes.
                    Extent cellInnerHeight = _parent.Height;
                    BlockNodeBorders cellBorders = _parent.Borders;

                    // The parent's height will include any certical borders (but not cell spacing). So we need to 
                    // subtract any cell borders that might be included.
                    if (cellBorders != null)
                        cellInnerHeight -= cellBorders.TopBorderThickness + cellBorders.BottomBorderThickness;

                    return cellInnerHeight;
                }
                else
                {
                    // When we have borders, other members properly take the cell spacing and borders into account.
                    // So just return the height of this item, which accounts for all overlaps and spacing.
                    //
                    // Round the height to an even pixel (including spacing borders)
                    return new Extent((_child.Height + this.GetHeightAdjustment()).IntegralDevicePixels, ExtentUnitType.LogicalPixels);
                }
            }
        }
        #endregion //Height

        #region RelativeOffsetX

        /// <summary>
        /// Gets the relative horizontal offset from the parent's ContentRect. It accounts vertical alignment and any adjustments from margins, if any.
        /// </summary>
        internal Extent RelativeOffsetX
        {
            get { return _relativeOffsetX; }
        }
        #endregion //RelativeOffsetX

        #region RelativeOffsetY

        /// <summary>
        /// Gets the relative vertical offset from the parent's ContentRect. It accounts vertical alignment and any adjustments from margins, if any.
        /// </summary>
        internal Extent RelativeOffsetY
        {
            get { return _relativeOffsetY; }
        }
        #endregion //RelativeOffsetY

        #region GetBottomAdjustment

        /// <summary>
        /// Gets the amount of space used by borders and cell spacing on the bottom of the cell.
        /// </summary>
        /// <param name="includeCellMargins">True to include the adjustment based on cell margins and false to just return the border and cell spacing adjustment</param>
        /// <returns>Thickness of cell spacing and borders in logical pixels</returns>
        internal Extent GetBottomAdjustment(bool includeCellMargins = true)
        {
            // All six adjustment getters call the helper with includeBorders set to true. Only the
            // cell margins can be left out.
            return this.GetMarginsAndBorderAdjustmentHelper(false, false, false, true, true, includeCellMargins);
        }
        #endregion //GetBottomAdjustment

        #region GetHeightAdjustment

        /// <summary>
        /// Gets the amount of space used by borders and cell spacing on the top and bottom of the cell.
        /// </summary>
        /// <param name="includeCellMargins">True to include the adjustment based on cell margins and false to just return the border and cell spacing adjustment</param>
        /// <returns>Thickness of cell spacing and borders in logical pixels</returns>
        internal Extent GetHeightAdjustment(bool includeCellMargins = true)
        {
            // The top and bottom are summed. For example, 1 px borders on each side plus 4 px top
            // and bottom margins gives 10 px.
            return this.GetMarginsAndBorderAdjustmentHelper(false, true, false, true, true, includeCellMargins);
        }
        #endregion //GetHeightAdjustment

        #region GetLeftAdjustment

        /// <summary>
        /// Gets the amount of space used by borders and cell spacing on the left of the cell. 
        /// </summary>
        /// <param name="includeCellMargins">true to include the cell margins in the returned results.</param>
        /// <returns>Thickness of cell spacing and borders in logical pixels</returns>
        internal Extent GetLeftAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(true, false, false, false, true, includeCellMargins);
        }
        #endregion //GetLeftAdjustment

        #region GetRightnAdjustment

        /// <summary>
        /// Gets the amount of space used by borders and cell spacing on the right of the cell.
        /// </summary>
        /// <param name="includeCellMargins">True to include the adjustment based on cell margins and false to just return the border and cell spacing adjustment</param>
        /// <returns>Thickness of cell spacing and borders in logical pixels</returns>
        internal Extent GetRightAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(false, false, true, false, true, includeCellMargins);
        }
        #endregion //GetRightnAdjustment

        #region GetTopAdjustment

        /// <summary>
        /// Gets the amount of space used by borders and cell spacing on top of the cell.
        /// </summary>
        /// <param name="includeCellMargins">True to include the adjustment based on cell margins and false to just return the border and cell spacing adjustment</param>
        /// <returns>Thickness of cell spacing and borders in logical pixels</returns>
        internal Extent GetTopAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(false, true, false, false, true, includeCellMargins);
        }
        #endregion //GetTopAdjustment

        #region SetBorders

        /// <summary>
        /// Sets the borders for the Cell
        /// </summary>
        /// <param name="borders">Cell borders in logical pixels</param>
        /// <param name="borderOverlapLeft">Extent of the overlap with the left border</param>
        /// <param name="borderOverlapTop">Extent of the overlap with the top border</param>
        /// <param name="cellSpacingBorderAdjustment">The cell spacing border adjustment.</param>
        internal void SetBorders(BlockNodeBorders borders, Extent borderOverlapLeft, Extent borderOverlapTop, Tuple<Extent, Extent> cellSpacingBorderAdjustment)
        {
            _borders = borders;
            _borderOverlapX = borderOverlapLeft;
            _borderOverlapY = borderOverlapTop;
            _cellSpacingBorderAdjustment = cellSpacingBorderAdjustment;
        }
        #endregion //SetBorders

        #region SetChild

        /// <summary>
        /// Sets the wrapped layout block.
        /// </summary>
        /// <param name="child">Another nested border, or a TableCellLayotNode</param>
        internal void SetChild(ILayoutBlock child)
        {
            _child = child;
        }
        #endregion //SetChild

        #region SetRelativeOffsetX

        /// <summary>
        /// Sets the horizontal offset of the border relative to its parent (accounts for any vertical alignment and margins). 
        /// It is pixel aligned on the device for precise edge alignment with other elements such as the row and table.
        /// </summary>
        /// <param name="relativeOffsetX"></param>
        internal void SetRelativeOffsetX(Extent relativeOffsetX)
        {
            _relativeOffsetX = relativeOffsetX;
        }
        #endregion //SetRelativeOffsetX

        #region SetRelativeOffsetY

        /// <summary>
        /// Sets the vertical offset of the border relative to its parent (accounts for any vertical alignment and margins). 
        /// It is pixel aligned on the device for precise edge alignment with other elements such as the row and table.
        /// </summary>
        /// <param name="relativeOffsetY"></param>
        internal void SetRelativeOffsetY(Extent relativeOffsetY)
        {
            _relativeOffsetY = relativeOffsetY;
        }
        #endregion //SetRelativeOffsetY

        #endregion //Internal Members       

        #region Private Members

        #region GetWidthAdjustment

        /// <summary>
        /// Gets the amount of space used by borders and cell spacing on the left and right of the cell.
        /// </summary>
        /// <param name="includeMargins">True to include the adjustment based on cell margins and false to just return the border and cell spacing adjustment</param>
        /// <returns>Thickness of cell spacing and borders in logical pixels</returns>
        internal Extent GetWidthAdjustment(bool includeMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(true, false, true, false, true, includeMargins);
        }
        #endregion //GetWidthAdjustment

        #region GetMarginsAndBorderAdjustmentHelper

        /// <summary>
        /// Returns the sum of the borders and cell margins on particular edges.
        /// </summary>
        /// <param name="left">True to get the left margin.</param>
        /// <param name="top">True to get the margin.</param>
        /// <param name="right">True to get the right margin.</param>
        /// <param name="bottom">True to get the bottom margin.</param>
        /// <param name="includeBorders">true to include the borders</param>
        /// <param name="includeMargins">true to include the cell margins</param>
        /// <returns>The Extent (including border and cell spacing adjustments)</returns>
        private Extent GetMarginsAndBorderAdjustmentHelper(bool left, bool top, bool right, bool bottom, bool includeBorders = true, bool includeMargins = true)
        {
            // The default Extent is returned as zero whenever no borders have been set, even when
            // the cell has margins.
            Extent retVal = default(Extent);

            if (_borders == null)
                return retVal;

            if (includeBorders)
            {
                // Add in the borders
                if (_borders != null)
                {
                    if (left && _borders.Left != null)
                        retVal += _borders.Left.TotalThickness;

                    if (top && _borders.Top != null)
                        retVal += _borders.Top.TotalThickness;

                    if (right && _borders.Right != null)
                        retVal += _borders.Right.TotalThickness;

                    if (bottom && _borders.Bottom != null)
                        retVal += _borders.Bottom.TotalThickness;
                }
            }

            if (includeMargins)
            {
                // Retrieve the cell margins
                TableCellLayoutNode cell = _child as TableCellLayoutNode;
                if (cell != null)
                {
                    TableCellSettings cellSettings = cell.SettingsResolved;
                    TableCellMargins cellMargins = cellSettings != null ? cellSettings.Margins : null;

                    if (cellMargins != null)
                    {
                        // Start and End are used for left and right. Each margin is rounded on its
                        // own before it is added, so the total is a sum of whole device pixels.
                        if (left && cellMargins.Start != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Start.Value);

                        if (top && cellMargins.Top != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Top.Value);

                        if (right && cellMargins.End != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.End.Value);

                        if (bottom && cellMargins.Bottom != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Bottom.Value);
                    }
                }
            }

            return retVal;
        }
        #endregion //GetMarginsAndBorderAdjustmentHelper

        #endregion //Private Members

        #region ILayoutBlock Members

        #region Borders

        /// <summary>
        /// Gets the borders that this item may have. May return null if no border.
        /// </summary>
        public BlockNodeBorders Borders
        {
            get { return _borders; }
        }
        #endregion //Borders

        #region BorderRect

        /// <summary>
        /// Returns the rectangle formed by the outer coordinates of the borders or null if there are no borders.
        /// </summary>
        Rect? ILayoutBlock.BorderRect
        {
            get
            {
                Rect? retVal = ((ILayoutBlock)this).OverallRect;
                if (retVal != null && _borders != null)
                {
                    Rect rect = retVal.Value;
                    // The overlap is negative when the border reaches outside the block. Adding it
                    // moves the left edge out, and subtracting it from the width keeps the right
                    // edge where it was. For example, an overlap of -2 moves X by -2 and adds 2 to
                    // the width.
                    if (_borders.Left != null && _borderOverlapX.Emus < 0)
                    {
                        //inflate the left side of the plane by the negative left border overlap margin
                        rect.X += _borderOverlapX.IntegralDevicePixels;
                        rect.Width -= _borderOverlapX.IntegralDevicePixels;
                    }
                    if (_borders.Top != null && _borderOverlapY.Emus < 0)
                    {
                        //inflate the top side of the plane by the negative left border overlap margin
                        rect.Y += _borderOverlapY.IntegralDevicePixels;
                        rect.Height -= _borderOverlapY.IntegralDevicePixels;
                    }

                    // The rect grows on both opposite sides. For example, a left offset of 3 moves
                    // X back by 3 and adds 6 to the width.
                    if (_cellSpacingBorderAdjustment != null)
                    {
                        double offsetTop = _cellSpacingBorderAdjustment.Item1.IntegralDevicePixels;
                        double offsetLeft = _cellSpacingBorderAdjustment.Item2.IntegralDevicePixels;
                        rect.X -= offsetLeft;
                        rect.Width += offsetLeft + offsetLeft;
                        rect.Y -= offsetTop;
                        rect.Height += offsetTop + offsetTop;
                    }

                    return rect;
                }
                return retVal;
            }
        }
        #endregion //BorderRect

        #region ContentOverallOffsetX

        /// <summary>
        /// Gets the left of this paragraph's ContentRect in elemental coordinates.
        /// </summary>
        Extent ILayoutBlock.ContentOverallOffsetX
        {
            get { return this.OverallOffsetX + this.GetLeftAdjustment(true); }

        }
        #endregion //ContentOverallOffsetX

        #region ContentOverallOffsetY

        /// <summary>
        /// Gets the top of this paragraph's ContentRect in elemental coordinates.
        /// </summary>
        Extent ILayoutBlock.ContentOverallOffsetY
        {
            get { return this.OverallOffsetY + this.GetTopAdjustment(true); }
        }
        #endregion //ContentOverallOffsetY

        #region ContentRect

        /// <summary>
        /// Gets the ContentRect of the block, a rect translated to the origin canvas
        /// </summary>
        Rect? ILayoutBlock.ContentRect
        {
            get
            {
                // This is the same as GetLeftAdjustment(true) and GetTopAdjustment(true). The size
                // is the child's unadjusted size.
                Extent logicalLeft = this.OverallOffsetX + this.GetMarginsAndBorderAdjustmentHelper(true, false, false, false, true, true);
                Extent logicalTop = this.OverallOffsetY + this.GetMarginsAndBorderAdjustmentHelper(false, true, false, false, true, true);
                // Unlike Height and Width, this uses the child's size without any adjustment or
                // rounding.
                Extent logicalHeight = _child.Height;
                Extent logicalWidth = _child.Width;

                return new Rect(logicalLeft.LogicalPixels, logicalTop.LogicalPixels,
                    logicalWidth.LogicalPixels, logicalHeight.LogicalPixels);
            }
        }
        #endregion //ContentRect

        #region FirstBlockNode

        /// <summary>
        /// Gets the parent layout instance if it happens to have a layout. Otherwise, recursively searches down the parent chain for the next one. 
        /// </summary>
        BlockLayoutNode ILayoutBlock.FirstBlockNode
        {
            // There can only be a cell layout node wrapped by an inner border
            get { return this.Cell; }
        }
        #endregion //FirstBlockNode

        #region FloatingBlockInfo

        /// <summary>
        /// Returns the information about the floating block or null.
        /// </summary>
        FloatingBlockInfoBase ILayoutBlock.FloatingBlockInfo
        {
            // Inner borders are not floating in inner cells must be inline
            get { return null; }
        }
        #endregion //FloatingBlockInfo

        #region HasChildBlocks

        /// <summary>
        /// Returns true if the block has children blocks that can be enumerated with EnumerateChildBlocks method.
        /// </summary>
        bool ILayoutBlock.HasChildBlocks
        {
            // This is always true, and the only child block enumerated is _child.
            get { return true; }
        }
        #endregion //HasChildBlocks

        #region IsContentClipped

        /// <summary>
        /// Returns true if this paragraph's ContentRect isn't drawn completely.
        /// </summary>
        bool ILayoutBlock.IsContentClipped
        {
            get { return false; }
        }
        #endregion //IsContentClipped

        #region IsDropCap

        /// <summary>
        /// Returns true of this block is part of a drop cap group.
        /// </summary>
        bool ILayoutBlock.IsDropCap
        {
            get { return false; }
        }
        #endregion //IsDropCap

        #region LineCount

        /// <summary>
        /// Returns the number of lines in this block.
        /// </summary>
        int ILayoutBlock.LineCount
        {
            get { return 0; }
        }
        #endregion //LineCount

        #region OverallOffsetX

        /// <summary>
        /// Gets the horizontal offset for this block in elemental coordinates.
        /// </summary>
        public Extent OverallOffsetX
        {
            get { return _relativeOffsetX + _parent.OverallOffsetX; }
        }
        #endregion //OverallOffsetX

        #region OverallOffsetY

        /// <summary>
        /// Gets the vertical offset for this block in elemental coordinates.
        /// </summary>
        public Extent OverallOffsetY
        {
            get { return _relativeOffsetY + _parent.OverallOffsetY; }

        }
        #endregion //OverallOffsetY

        #region OverallRect

        /// <summary>
        /// Gets the OverallRect of the block, a rect translated to the origin canvas.
        /// </summary>
        Rect? ILayoutBlock.OverallRect
        {
            get
            {
                Extent offsetX = this.OverallOffsetX;

                return new Rect(offsetX.LogicalPixels, this.OverallOffsetY.LogicalPixels,
                    this.Width.LogicalPixels, this.Height.LogicalPixels);
            }
        }
        #endregion //OverallRect

        #region ParentBlock

        /// <summary>
        /// Gets the block that contains this block
        /// </summary>
        ILayoutBlock ILayoutBlock.ParentBlock
        {
            get { return _parent; }
        }
        #endregion //ParentBlock

        #region Plane

        /// <summary>
        /// Gets the paragraph (and LayoutPlane) that this element is positioned in. May be null.
        /// </summary>
        LayoutPlane ILayoutBlock.Plane
        {
            // This throws when Cell is null, that is when the child chain is deeper than Cell can
            // resolve.
            get { return this.Cell.Plane; }
        }
        #endregion //Plane

        #region RotateTransform

        /// <summary>
        /// Gets the RotateTransform used to render the this block.
        /// </summary>
        BlockRotateTransform ILayoutBlock.RotateTransform
        {
            get { return null; }
        }
        #endregion //RotateTransform

        #region ScaleTransform

        /// <summary>
        /// Gets the LayoutScaleTransform used to render this block.
        /// </summary>
        BlockScaleTransform ILayoutBlock.ScaleTransform
        {
            get { return null; }
        }
        #endregion //ScaleTransform

        #region Shading

        /// <summary>
        /// Returns the Shading that this block may have. May be null.
        /// </summary>
        Shading? ILayoutBlock.Shading
        {
            get
            {
                // Only the borders should have the cell's shading
                if (_bordersRequireBackground == false)
                    return null;

                // With no borders, the row's shading is used. With borders, the table's border
                // shading is used.
                if (_borders == null)
                {
                    TableRowLayoutNode row = this.Cell.ParentRow;
                    if (row == null)
                        return null;

                    return row.Shading;
                }
                else
                {
                    TableLayoutNode table = this.Cell.ParentTable;
                    if (table == null)
                        return null;

                    return table.BorderShading;
                }
            }
        }
        #endregion //Shading

        #region ShadingRect

        /// <summary>
        /// Gets the rect of the shading area.
        /// </summary>
        Rect? ILayoutBlock.ShadingRect
        {
            get { return ((ILayoutBlock)this).OverallRect; }
        }
        #endregion //ShadingRect

        #region Width

        /// <summary>
        /// Gets the width of the item (including the borders, if any).
        /// </summary>
        public Extent Width
        {
            get
            {
                if (_borders == null)
                {
                    // When we're not actually using the borders, just pretend this block is the exact same size
                    // as the cell it wraps, less any borders of the cell itself.
                    Extent cellInnerWidth = _parent.Width;
                    BlockNodeBorders cellBorders = _parent.Borders;

                    if (cellBorders != null)
                        cellInnerWidth -= cellBorders.LeftBorderThickness + cellBorders.RightBorderThickness;

                    return cellInnerWidth;
                }
                else
                {
                    // Round the width to an even pixel (including spacing borders)
                    return new Extent((_child.Width + this.GetWidthAdjustment()).IntegralDevicePixels, ExtentUnitType.LogicalPixels);
                }
            }
        }
        #endregion //Width

        #region GetChildBlocksInViewPort

        /// <summary>
        /// Returns the child blocks, which are within the specified rect.
        /// </summary>
        /// <param name="viewport">The rectangle in elemental coordinates</param>
        IEnumerable<ILayoutBlock> ILayoutBlock.GetChildBlocksInViewPort(Rect viewport)
        {
            Rect? childRect = _child.OverallRect;
            // Only the direct child is tested. Blocks deeper down are left to that child.
            if (childRect != null && CoreUtilities.IntersectsWith(childRect.Value, viewport))
                yield return _child;
        }
        #endregion //GetChildBlocksInViewPort

        #region GetIndexOfLine

        /// <summary>
        /// Returns the index of given line.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        int ILayoutBlock.GetIndexOfLine(IRichTextLine line)
        {
            return -1; // There are no lines in a inner border
        }
        #endregion //GetIndexOfLine

        #region GetLineAtIndex

        /// <summary>
        /// Return the line at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        IRichTextLine ILayoutBlock.GetLineAtIndex(int index)
        {
            // This block has no lines (LineCount is 0), so every index is out of range.
            throw new IndexOutOfRangeException();
        }
        #endregion //GetLineAtIndex

        #region GetLineAtDocumentOffset

        /// <summary>
        /// Returns the line at the specified document offset.
        /// </summary>
        /// <param name="documentOffset"></param>
        /// <returns></returns>
        IRichTextLine ILayoutBlock.GetLineAtDocumentOffset(int documentOffset)
        {
            return null;
        }
        #endregion //GetLineAtDocumentOffset

        #region GetLineBounds

        /// <summary>
        /// Returns the bounds of the specified line or null.
        /// </summary>
        /// <param name="line"></param>
        /// <param name="includeParagraphMarks"></param>
        /// <returns></returns>
        Rect? ILayoutBlock.GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
        {
            return null;
        }
        #endregion //GetLineBounds

        #region GetLines

        /// <summary>
        /// Enumerate the lines in this block that intersect the specified rect.
        /// </summary>
        /// <param name="overallRect"></param>
        /// <returns></returns>
        IEnumerable<IRichTextLine> ILayoutBlock.GetLines(Rect? overallRect)
        {
            yield break;
        }
        #endregion //GetLines

        #region HitTest

        /// <summary>
        /// There is nothing to hit test here
        /// </summary>
        /// <param name="layoutPoint"></param>
        /// <returns></returns>
        RichTextHitTestResult? ILayoutBlock.HitTest(Point layoutPoint)
        {
            return null;
        }
        #endregion //HitTest

        #endregion //ILayoutBlock Members

    }
}
