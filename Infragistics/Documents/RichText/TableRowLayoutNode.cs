/*
 * Lays out one row of a rich-text table: it wraps the row's document node, holds the row's height
 * and cell spacing, and owns the cell layout nodes whose border blocks do the actual placement.
 * Width and height constraints, shading and margins come from the parent TableLayoutNode. Setting
 * changes, child additions and removals, and disposal all invalidate the table's layout grid
 * instead of reflowing the row directly. The row reports a single line, a lazily built row-mark
 * line holding a "¤" glyph just right of the row, so caret, line lookup and offset queries resolve
 * to that mark. PerformFinalAlignments positions the row from the table alignment, indent and
 * margins, then aligns each cell's border block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Implements ILayoutNodeWithLines so caret and selection code can treat the row mark like a
    /// one-line text block, while the cells are reached as child blocks.
    /// </summary>
    internal class TableRowLayoutNode : BlockLayoutNode, ILayoutNodeWithLines
    {
        #region Instance Variables

        /// <summary>
        /// Document node for this row. A sealed node is referenced directly. Otherwise it is
        /// assigned through the listener helper, which OnDisposed reverses by passing null.
        /// </summary>
        private TableRowNode _tableRow;

        /// <summary>
        /// Cached by RowMarkLine and null until it is first built. ClearRowMarkLine resets it so
        /// the next read rebuilds it from the current width and settings.
        /// </summary>
        private RichTextLine _rowMarkLine;

        /// <summary>
        /// Written only by InitializeIndent. PerformFinalAlignments reads it to shift the row
        /// horizontally.
        /// </summary>
        private Extent _indent;

        /// <summary>
        /// Laid-out content height. Height returns it only when _explicitHeight is null, and
        /// ContentHeight and GetMinHeight read it directly.
        /// </summary>
        internal Extent _height;

        /// <summary>
        /// When non-null, this replaces _height in Height; it does not affect ContentHeight.
        /// </summary>
        internal Extent? _explicitHeight;

        /// <summary>
        /// Recomputed by InitializeBordersAndMargins, rounded to whole device pixels, and zero when
        /// the row settings give no spacing.
        /// </summary>
        internal Extent _cellSpacing;

        // extra offset represents the CellSpacing between rows
        internal Extent _extraOffsetY;

        /// <summary>
        /// Spanned cells whose span ends on this row but which are not children of it. HitTest
        /// always checks them; GetCellAtColumn checks them only when asked.
        /// </summary>
        internal List<TableCellLayoutNode> _terminatingSpannedCells;

        #endregion Instance Variables

        #region Constructors

        /// <summary>
        /// The parent is passed to the base class. The row node is stored either as a plain
        /// reference or through the listener helper, depending on whether it is sealed.
        /// </summary>
        internal TableRowLayoutNode(LayoutNodeBase parent, TableRowNode tableRow)
            : base(parent)
        {
            // See if we can simply store a reference to this settings object or if we need to clone it.
            if (tableRow.IsSealed)
                this._tableRow = tableRow;
            else
                PropertyChangeListenerList.ManageListenerHelper(ref this._tableRow, tableRow, this, false);
        }

        #endregion Constructors

        /// <summary>
        /// Runs when the node joins the tree and when resolved settings change. Cell spacing is the
        /// only value it sets.
        /// </summary>
        private void InitializeBordersAndMargins()
        {
            TableRowSettings tableRowSettings = _tableRow.SettingsResolved;
            TableSettings tableSettings = _tableRow.TableSettingsResolved;

            if (tableRowSettings.CellSpacing == null)
                _cellSpacing = Extent.Zero;
            else
                _cellSpacing = Extent.RoundToIntegralDevicePixelExtent(tableRowSettings.CellSpacing.Value);
        }

        #region Base Class Overrides

        /// <summary>
        /// Cells sit side by side, so the row's height is not the sum of its children. It comes
        /// from _explicitHeight or _height instead.
        /// </summary>
        internal override bool AggregatesChildNodeHeight { get { return false; } }

        /// <summary>
        /// Defers to the parent table, and returns the default extent when the row is detached from
        /// a table.
        /// </summary>
        public override Extent ConstraintX
        {
            get
            {
                TableLayoutNode ptn = this.ParentTable;
                return ptn != null ? ptn.ConstraintX : default(Extent);
            }
        }

        /// <summary>
        /// Same as ConstraintX: taken from the table, or null when there is no parent table.
        /// </summary>
        internal override Extent? ConstraintY
        {
            get
            {
                TableLayoutNode ptn = this.ParentTable;
                return ptn != null ? ptn.ConstraintY : default(Extent?);
            }
        }

        internal override NodeBase DocumentNode => this._tableRow;

        public override bool HasChildBlocks => true;

        /// <summary>
        /// An explicit height wins over the laid-out one. For example, _explicitHeight 30 with
        /// _height 45 returns 30.
        /// </summary>
        internal override Extent Height => _explicitHeight ?? _height;

        internal override Extent HeightToAggregate => Height;

        internal override bool HasMark => true;

        public override int LineCount => 1;

        internal override string Mark => "¤";

        /// <summary>
        /// Returns null when the node has no layout manager. The font comes from the shared cache
        /// using MarkSettings, which is null here.
        /// </summary>
        internal override FontSpecification MarkFont
        {
            get
            {
                LayoutManagerBase lm = base.LayoutManager;
                if (lm == null)
                {
                    return null;
                }
                return FontSpecificationCache.Instance.GetFont(lm.Document, lm.MetricsProvider, MarkSettings, '¶');
            }
        }

        internal override CharacterSettings MarkSettings => null;

        internal override LayoutNodeType NodeType => LayoutNodeType.TableRow;

        /// <summary>
        /// _extraOffsetY holds the cell spacing between rows. It is added on top of the base offset
        /// so each row is pushed down by that gap.
        /// </summary>
        internal override Extent RelativeOffsetY => base.RelativeOffsetY + this._extraOffsetY;

        /// <summary>
        /// Puts the row mark at the row's right edge.
        /// </summary>
        internal override Extent RelativeMarkOffsetX => Width;

        /// <summary>
        /// Shading is taken from the table's resolved settings, not from the row's own settings.
        /// </summary>
        public override Shading? Shading 
        { 
            get 
            {
                TableSettings tableSettings = this.TableSettingsResolved;
                return tableSettings != null ? tableSettings.Shading : null;
            }
        }
        
        /// <summary>
        /// Keeps the base rectangle's Y and height, but spans horizontally from the leftmost to the
        /// rightmost edge of the first and last cells' border blocks. Min and Max cover rows where
        /// the last cell sits left of the first. For example, first cell at 10 with width 50 and
        /// last at 100 with width 40 gives X 10 and width 130.
        /// </summary>
        public override Rect? ShadingRect
        {
            get
            {
                Rect? rect = base.ShadingRect;
                if (!rect.HasValue)
                {
                    return null;
                }

                TableCellLayoutNode firstCell = this.GetFirstCell();
                TableCellLayoutNode lastCell = this.GetLastCell();
                Extent left = firstCell.BorderBlock.OverallOffsetX;
                Extent right = lastCell.BorderBlock.OverallOffsetX;
                Extent leftRight = left + firstCell.BorderBlock.Width;
                Extent rightRight = right + lastCell.BorderBlock.Width;
                Extent leftMost = Extent.Min(left, right);
                Extent rightMost = Extent.Max(leftRight, rightRight);
                Rect result = new Rect(
                    leftMost.LogicalPixels,
                    rect.Value.Y,
                    (rightMost - leftMost).LogicalPixels,
                    rect.Value.Height);
                return result;
            }
        }

        /// <summary>
        /// Visitor dispatch. The three overloads differ only in return value and extra argument.
        /// </summary>
        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitTableRowLayoutNode(this);
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitTableRowLayoutNode(this);
        }
        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitTableRowLayoutNode(this, argument);
        }

        /// <summary>
        /// The caret always lands on the row mark line at line and item index 0. offsetInChild is
        /// measured from the row's postfix start (row start + aggregate count − postfix count). For
        /// example, start 100, aggregate 20 and postfix 1 give base 119, so offset 119 maps to 0.
        /// </summary>
        internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            int childOffset = this._tableRow.GetDocumentOffset();
            int aggregateOffsetCount = this._tableRow.AggregateOffsetCount;
            int postfixOffsetCount = this._tableRow.PostfixOffsetCount;
            int offsetInChild = documentOffset - (childOffset + aggregateOffsetCount - postfixOffsetCount);
            return new CaretLayoutInfo(this, 0, 0, documentOffset, offsetInChild,
                this.RowMarkLine[0].CharacterSettings, context);
        }

        /// <summary>
        /// Yields the border blocks of cells that overlap the viewport, skipping cells flagged
        /// IgnoreCell. Cells are assumed to be in document order, so the scan stops at the first
        /// cell lying past the viewport's right or bottom edge.
        /// </summary>
        public override IEnumerable<ILayoutBlock> GetChildBlocksInViewPort(Rect viewport)
        {
            if (this.HasChildBlocks)
            {
                LayoutNodeCollection children = this.ChildNodes;
                int nodeCount = (children != null) ? children.Count : 0;
                if (nodeCount > 0)
                {
                    // these should be in document order. first calc the bounds
                    double tableX = this.OverallOffsetX.LogicalPixels;
                    // Despite the name, this is the row's own overall Y. It converts the viewport
                    // top into row-relative space.
                    double tableY = this.OverallOffsetY.LogicalPixels;

                    IEnumerable<LayoutNodeBase> lns = null;

                    AggregatingLayoutNodeCollection alnc = children as AggregatingLayoutNodeCollection;
                    if (alnc != null)
                    {
                        // With an aggregating collection and a viewport top above zero, the scan
                        // starts at the child containing the row-relative top (clamped at 0)
                        // instead of at the first cell.
                        if (viewport.Top > 0)
                        {
                            LayoutNodeBase lnb = alnc.GetLayoutNodeContainingOffsetY(new Extent(Math.Max(viewport.Top - tableY, 0), ExtentUnitType.LogicalPixels));
                            lns = alnc.GetLayoutNodes(lnb);
                        }
                    }

                    // Falls back to every child when no aggregating collection was found or the
                    // viewport starts at or above zero.
                    if (lns == null)
                    {
                        lns = children;
                    }

                    foreach (LayoutNodeBase lnb in lns)
                    {
                        TableCellLayoutNode tcln = lnb as TableCellLayoutNode;
                        if (tcln != null && !tcln.IgnoreCell)
                        {
                            TableCellLayoutBorderBlock block = tcln.BorderBlock;
                            if (block != null)
                            {
                                double x = block.OverallOffsetX.LogicalPixels;
                                // The left and top tests come first and can end the scan. The
                                // right and bottom overlap tests only decide whether this block is
                                // yielded.
                                if (x <= viewport.Right)
                                {
                                    double y = block.OverallOffsetY.LogicalPixels;
                                    if (y <= viewport.Bottom)
                                    {
                                        double ny = block.Height.LogicalPixels;
                                        double nx = block.Width.LogicalPixels;
                                        if (x + nx >= viewport.Left)
                                        {
                                            if (y + ny >= viewport.Top)
                                            {
                                                yield return block;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // should be ok to bail out when we find one that's outside the viewport (just like for x).
                                        break;
                                    }
                                }
                                else
                                {
                                    // A cell starting past the viewport's right edge ends the
                                    // scan, on the assumption that later cells lie further right.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to the first cell. Returns null when the row has no children or its first
        /// child is not a cell.
        /// </summary>
        internal override ParagraphLayoutNode GetFirstParagraph()
        {
            var firstCell = this.GetFirstCell();
            return firstCell?.GetFirstParagraph();
        }

        /// <summary>
        /// Mirror of GetFirstParagraph, using the last cell.
        /// </summary>
        internal override ParagraphLayoutNode GetLastParagraph()
        {
            var lastCell = this.GetLastCell();
            return lastCell?.GetLastParagraph();
        }

        /// <summary>
        /// The row mark line is the only line this node owns, at index 0.
        /// </summary>
        public override int GetIndexOfLine(IRichTextLine line)
        {
            if (line != this.RowMarkLine) return -1;
            return 0;
        }

        /// <summary>
        /// Any offset in the row's whole aggregate range, cell contents included, maps to the mark
        /// line. For example, start 100 with aggregate 20 covers offsets 100 to 119.
        /// </summary>
        public override IRichTextLine GetLineAtDocumentOffset(int documentOffset)
        {
            var firstOffset = _tableRow.GetDocumentOffset();
            var offset2 = _tableRow.AggregateOffsetCount;
            if (documentOffset >= firstOffset && documentOffset < firstOffset + offset2)
            {
                return RowMarkLine;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Index 0 is the row mark; every other index is passed to the base implementation.
        /// </summary>
        public override IRichTextLine GetLineAtIndex(int index)
        {
            if (index == 0)
            {
                return this.RowMarkLine;
            }
            else
            {
                return base.GetLineAtIndex(index);
            }
        }

        /// <summary>
        /// Uses the row's overall rectangle. When paragraph marks are included, the width is
        /// replaced by the mark line's WidthIncludingParagraphMark.
        /// </summary>
        public override Rect? GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
        {
            if (line != RowMarkLine)
            {
                return null;
            }
            var myBounds = OverallRect;
            if (myBounds != null && includeParagraphMarks)
            {
                var o = myBounds.Value;
                myBounds = new Rect(o.Left, myBounds.Value.Top, RowMarkLine.WidthIncludingParagraphMark.LogicalPixels, myBounds.Value.Height);
            }
            return myBounds;
        }

        /// <summary>
        /// With no rectangle the mark line is always yielded. With one, it is yielded only if the
        /// mark's bounds (paragraph mark included) intersect it.
        /// </summary>
        public override IEnumerable<IRichTextLine> GetLines(Rect? overallRect = null)
        {
            if (overallRect.HasValue)
            {
                Rect? bounds = GetLineBounds(RowMarkLine, true);
                if (!bounds.HasValue || !CoreUtilities.IntersectsWith(bounds.Value, overallRect.Value))
                {
                    yield break;
                }
            }
            yield return RowMarkLine;
        }

        /// <summary>
        /// The point is passed by ref, so callers see it converted into the space of whichever node
        /// is returned. It is first made row-content relative, clamped at 0, and then the table's
        /// left and top margins are added before it is compared with cell block offsets.
        /// </summary>
        internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref Point point)
        {
            Point original = point;

            point.X = Math.Max(point.X - (this.RelativeOffsetX + this.ContentRelativeOffsetX).LogicalPixels, 0);
            point.Y = Math.Max(point.Y - (this.RelativeOffsetY + this.ContentRelativeOffsetY).LogicalPixels, 0);

            TableLayoutNode ptn = this.ParentTable;
            if (ptn != null)
            {
                RichTextMargin? m = ptn.Margins;
                if (m != null)
                {
                    point.X += m.Value.Left.LogicalPixels;
                    point.Y += m.Value.Top.LogicalPixels;
                }
            }


            // A cell is skipped only when it starts at or before the point and its right edge is
            // still left of it. The first cell reaching or starting past the point is taken.
            LayoutNodeCollection children = this.ChildNodes;
            int nodeCount = (children != null) ? children.Count : 0;
            for (int i = 0; i < nodeCount; i++)
            {
                TableCellLayoutNode tcln = children[i] as TableCellLayoutNode;
                if (tcln != null)
                {
                    TableCellLayoutBorderBlock block = tcln.BorderBlock;
                    Extent offsetXExtent = block.RelativeOffsetX;
                    double offsetX = offsetXExtent.LogicalPixels;
                    if (offsetX <= point.X)
                    {
                        if (offsetX + block.Width.LogicalPixels < point.X)
                        {
                            continue;
                        }
                    }

                    // A cell flagged IgnoreCell belongs to a vertical span that is laid out in an
                    // earlier row, so hit testing is redirected there instead of into this
                    // placeholder.
                    if (tcln.IgnoreCell)
                    {
                        // reset the adjustment caused by the cell block's offset: the point is back in
                        // the table's space, which every row's GetNodeWithLinesAtPoint expects
                        point = original;

                        // since the spanned cell begins in a previous row, find the nearest row
                        // before this one where the cell begins
                        var nextRow = this;
                        // GetCellAtColumn skips IgnoreCell placeholders, so this walk stops at the
                        // nearest earlier row where a real cell covers the column. Returns null if
                        // there is no such row.
                        while (nextRow != null)
                        {
                            nextRow = nextRow.GetSiblingBlock(false) as TableRowLayoutNode;
                            if (nextRow == null)
                            {
                                return null;
                            }
                            TableCellLayoutNode nextCell = nextRow.GetCellAtColumn(tcln.Column);
                            if (nextCell != null)
                            {
                                return nextRow.GetNodeWithLinesAtPoint(ref point);
                            }
                        }

                        return null;
                    }

                    // Moves the point into the cell block's space, clamped at 0, before delegating
                    // to the cell.
                    point.X = Math.Max(point.X - block.RelativeOffsetX.LogicalPixels, 0);
                    point.Y = Math.Max(point.Y - block.RelativeOffsetY.LogicalPixels, 0);
                    ILayoutNodeWithLines result = tcln.GetNodeWithLinesAtPoint(ref point);
                    if (result != null)
                    {
                        return result;
                    }

                    // Once the matching cell declines the point, no other cell is tried, and the
                    // row itself is returned.
                    break;
                }
            }
            return this;
        }

        /// <summary>
        /// Tests in this order: the row mark glyph, then visible cells, then spanned cells ending
        /// on this row, then the row itself. Points outside the slightly enlarged row area return
        /// null.
        /// </summary>
        public override RichTextHitTestResult? HitTest(Point layoutPoint)
        {
            var overallRect = OverallRect;
            if (overallRect == null)
            {
                return null;
            }
            var markLine = RowMarkLine;
            if (markLine != null && markLine.Count > 0)
            {
                // The mark rectangle is computed relative to the row's overall rectangle, using
                // the line offset plus its first item's offset, height and width.
                var x = layoutPoint.X - overallRect.Value.Left;
                var y = layoutPoint.Y - overallRect.Value.Top;
                var cellContentArea = markLine.RelativeOffsetY.LogicalPixels + markLine[0].RelativeOffsetY.LogicalPixels;
                var cellContentLeft = markLine[0].RelativeOffsetX.LogicalPixels;
                if (y >= cellContentArea &&
                    y <= cellContentArea + markLine[0].Height.LogicalPixels &&
                    x >= cellContentLeft &&
                    x <= cellContentLeft + markLine[0].OverallWidth.LogicalPixels)
                {
                    return new RichTextHitTestResult(RichTextHitTestResultArea.TableRowMark, this, this, this);
                }
            }
            var interactiveArea = overallRect.Value;

            // Widens the area 5 pixels to the left and 2.5 to the right, and adds 2.5 at the
            // bottom. For example, X 100 and width 200 become X 95 and width 207.5, so the right
            // edge moves from 300 to 302.5.
            const double Horizontal_Offset_Mark = 5;
            const double Width_Mark_Offset      = Horizontal_Offset_Mark + 2.5;

            interactiveArea.X -= Horizontal_Offset_Mark;
            interactiveArea.Width += Width_Mark_Offset;
            interactiveArea.Height += 2.5;

            if (interactiveArea.Contains(layoutPoint))
            {
                if (this.HasChildBlocks)
                {
                    // Passing the row's own rectangle as the viewport limits the test to cells
                    // overlapping the row.
                    foreach (ILayoutBlock block in this.GetChildBlocksInViewPort(overallRect.Value))
                    {
                        var result = block.HitTest(layoutPoint);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                }
                if (this._terminatingSpannedCells != null)
                {
                    // hit test cells that terminate on this row as part of hit testing the row -- otherwise we don't have a good way to test them.
                    foreach (TableCellLayoutNode cell in this._terminatingSpannedCells)
                    {
                        ILayoutBlock border = cell.BorderBlock;
                        if (border != null)
                        {
                            var result = border.HitTest(layoutPoint);
                            if (result != null)
                            {
                                return result;
                            }
                        }
                    }
                }
                // The point falls in the enlarged row area but on no cell, so the whole row is the
                // result.
                return new RichTextHitTestResult(RichTextHitTestResultArea.TableRow, this, this, this);
            }

            return null;
        }

        /// <summary>
        /// Cell spacing is computed here because the resolved settings are read through this node,
        /// which is now in the tree.
        /// </summary>
        protected internal override void OnAddedToTree()
        {
            base.OnAddedToTree();
            this.InitializeBordersAndMargins();
        }

        /// <summary>
        /// Any change to the set of cells changes the table's grid, so the table is invalidated
        /// asynchronously.
        /// </summary>
        protected override void OnChildrenCleared()
        {
            this.InvalidatelayoutGrid(true);
        }

        /// <summary>
        /// Added cells get their content subtrees built before the grid is invalidated.
        /// </summary>
        protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
        {
            if (addedNodes != null)
            {
                CreateAddedSubTree(addedNodes, this.LayoutManager);
            }
            this.InvalidatelayoutGrid(true);
        }

        /// <summary>
        /// Releases the listener-managed reference taken in the constructor for non-sealed nodes.
        /// Sealed nodes were never registered.
        /// </summary>
        protected override void OnDisposed()
        {
            if (this._tableRow != null && !this._tableRow.IsSealed)
            {
                PropertyChangeListenerList.ManageListenerHelper<TableRowNode>(ref this._tableRow, null, this, false);
            }
        }

        /// <summary>
        /// The table is invalidated before base pre-disposal, while ParentTable can still be
        /// reached.
        /// </summary>
        protected override void OnPreDisposed()
        {
            TableLayoutNode ptln = this.ParentTable;
            if (ptln != null)
                ptln.InvalidateLayoutGrid(true);

            base.OnPreDisposed();
        }

        /// <summary>
        /// Changes to resolved settings are ignored while the parent table is updating document
        /// settings. Otherwise spacing is recomputed before the grid is invalidated, so the
        /// relayout sees the new spacing.
        /// </summary>
        protected override void OnPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnPropertyChanged(sender, property, extraInfo);
            switch (property)
            {
                case "SettingsResolved":
                case "TableSettingsResolved":
                    {
                        TableLayoutNode ptln = this.ParentTable;
                        if (ptln != null && ptln.IsUpdatingDocumentSettings)
                        {
                            return;
                        }

                        this.InitializeBordersAndMargins();

                        this.InvalidatelayoutGrid(true);
                    }
                    break;
            }
        }

        public override string ToString()
        {
            // Row is -1 when the node is not under a table.
            return string.Format("Table row: {0}", this.Row);
        }

        #endregion Base Class Overrides

        #region Properties

        internal TableAlignment Alignment
        {
            get
            {
                // Falls back to Start when the row settings give no alignment.
                // PerformFinalAlignments reads the table's alignment instead.
                return this.SettingsResolved.Alignment ?? TableAlignment.Start;
            }
        }

        internal TableBorderSettings BorderSettingsResolved
        {
            get
            {
                TableSettings ts = this.TableSettingsResolved;
                return ts != null ? ts.Borders : null;
            }
        }

        internal Extent CellSpacing => this._cellSpacing;

        internal Extent ContentHeight => this._height;

        /// <summary>
        /// Indicates the distance by which the table is indented from the starting edge.
        /// </summary>
        internal Extent Indent => this._indent;

        internal bool IsFirstRowInTable
        {
            get
            {
                // The position is taken from the parent's child collection, so this is true only
                // at index 0.
                LayoutNodeCollection siblings = this.ParentLayoutNode.ChildNodes;
                int index = siblings.IndexOf(this);
                return (index == 0);
            }
        }

        internal bool IsLastRowInTable
        {
            get
            {
                // True only when this node is the parent's final child.
                LayoutNodeCollection siblings = this.ParentLayoutNode.ChildNodes;
                int index = siblings.IndexOf(this);
                return (index == siblings.Count - 1);
            }
        }

        internal TableRowLayoutNode NextSiblingRow
        {
            get
            {
                TableLayoutNode table = this.ParentTable;
                if (table == null)
                    return null;

                LayoutNodeCollection siblings = table.ChildNodes;
                int index = siblings.IndexOf(this);
                // Null when detached, when this node is not found, when it is the last child, or
                // when the next child is not a row.
                return (index < 0 || index >= siblings.Count - 1) ? null : siblings[index + 1] as TableRowLayoutNode;
            }
        }

        internal TableLayoutNode ParentTable => this.ParentLayoutNode as TableLayoutNode;

        internal TableRowLayoutNode PreviousSiblingRow
        {
            get
            {
                TableLayoutNode table = this.ParentTable;
                if (table == null)
                    return null;

                LayoutNodeCollection siblings = table.ChildNodes;
                int index = siblings.IndexOf(this);
                // Null when detached, when this node is first or not found, or when the previous
                // child is not a row.
                return (index <= 0) ? null : siblings[index - 1] as TableRowLayoutNode;
            }
        }

        internal int Row
        {
            get
            {
                TableLayoutNode table = this.ParentTable;
                return (table == null) ? -1 : table.ChildNodes.IndexOf(this);
            }
        }

        internal RichTextLine RowMarkLine
        {
            get
            {
                // Built only once a layout manager, document, root node and child collection all
                // exist. Until then it returns null without caching, so callers must allow for
                // null.
                if (this._rowMarkLine == null)
                {
                    LayoutManagerBase lm = this.LayoutManager;
                    if (lm == null)
                    {
                        return null;
                    }
                    RichTextDocument document = lm.Document;
                    if (document == null)
                    {
                        return null;
                    }
                    DocumentRootNode drn = document.RootNode;
                    if (drn == null)
                    {
                        return null;
                    }
                    if (this.ChildNodes == null)
                    {
                        return null;
                    }

                    this._rowMarkLine = new RichTextLine();
                    CharacterSettings cs = this._tableRow.RowMarkSettingsResolved;

                    TextContentGroup group = new TextContentGroup();
                    group._characterSettings = cs;

                    group._font = FontSpecificationCache.Instance.GetFont(
                        document,
                        lm.MetricsProvider,
                        cs,
                        '¤');

                    // The single content item is the "¤" glyph, sized by the resolved font's
                    // paragraph-mark width.
                    group._contentItems.Add(new RichTextGroupContentItem("¤",
                        group._font.WidthOfParagraphMark, 0, 1));

                    group._firstLine = this._rowMarkLine;
                    group._firstLineContentIndex = 0;

                    RichTextLineContentData content;
                    content = default(RichTextLineContentData);
                    content._group = group;
                    content._contentItemIndexInGroup = 0;

                    this._rowMarkLine._contentItems.Add(content);

                    this._rowMarkLine.IsLastLineInParagraph = true;

                    // The mark's vertical offset within the row. With a first cell, it comes from
                    // that cell's border block. Without one, it is the cell spacing (doubled on
                    // the first row) plus the table's top cell margin. For example, spacing 2 on
                    // the first row with top margin 5 gives 9.
                    Extent topAdjustment;
                    TableCellLayoutNode firstCell = null;
                    if (this.ChildNodes.Count > 0)
                    {
                        firstCell = this.ChildNodes[0] as TableCellLayoutNode;
                    }

                    if (firstCell != null)
                    {
                        topAdjustment = firstCell.BorderBlock.GetTopAdjustment(true);
                    }
                    else
                    {
                        Extent extraOffsetForCellSpacing = this.CellSpacing;
                        TableSettings tableSettings = this.TableSettingsResolved;
                        TableCellMargins cellMargins = tableSettings.CellMargins;

                        topAdjustment = extraOffsetForCellSpacing;
                        if (this.IsFirstRowInTable)
                        {
                            topAdjustment += extraOffsetForCellSpacing;
                        }

                        // the top margins of cells are relative to the top edge of the first row's first cell so they
                        // need to be included in the row mark offset
                        if (cellMargins != null && cellMargins.Top != null)
                        {
                            topAdjustment += cellMargins.Top.Value;
                        }
                    }

                    // The line takes the row's width at build time, and the glyph sits 2 logical
                    // pixels past it. Both stay fixed until ClearRowMarkLine forces a rebuild.
                    this._rowMarkLine._width = this.Width;
                    this._rowMarkLine._contentItems.Array[0]._offsetX = this._rowMarkLine._width + new Extent(2, ExtentUnitType.LogicalPixels);
                    this._rowMarkLine._contentItems.Array[0]._offsetY = topAdjustment;
                }
                return this._rowMarkLine;
            }
        }

        internal TableRowSettings SettingsResolved => this._tableRow.SettingsResolved;

        internal TableSettings TableSettingsResolved => this._tableRow.TableSettingsResolved;

        #endregion Properties

        #region Methods

        internal void ClearRowMarkLine()
        {
            // The next RowMarkLine read rebuilds the line with the current width, font and top
            // adjustment.
            this._rowMarkLine = null;
        }

        /// <summary>
        /// For each added cell, installs a new aggregating child collection and creates layout
        /// nodes for the cell's document children. It then builds their subtrees through
        /// TableCellLayoutNode.CreateAddedSubTree. Non-cell nodes are ignored, and cells with no
        /// document children are marked loaded straight away.
        /// </summary>
        internal static void CreateAddedSubTree(IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm)
        {
            List<LayoutNodeBase> nodes = new List<LayoutNodeBase>();
            foreach (LayoutNodeBase lnb in addedNodes)
            {
                TableCellLayoutNode tcln = lnb as TableCellLayoutNode;
                if (tcln != null)
                {
                    AggregatingLayoutNodeCollection alnc = new AggregatingLayoutNodeCollection();
                    tcln.ChildNodes = alnc;
                    NodeBase node = tcln.DocumentNode;
                    NodeCollection ncb = node.ChildNodes;
                    if (ncb == null || ncb.Count == 0)
                    {
                        tcln.IsSubTreeLoaded = true;
                    }
                    else
                    {
                        foreach (NodeBase child in node.ChildNodes)
                        {
                            LayoutNodeBase layoutNode = LayoutNodeBase.Create(child, lm, tcln);
                            if (layoutNode != null)
                            {
                                alnc.Add(layoutNode);
                                nodes.Add(layoutNode);
                            }
                        }
                        TableCellLayoutNode.CreateAddedSubTree(nodes, lm);
                        // The list is reused for each cell, so it is cleared once that cell's
                        // children have been built.
                        nodes.Clear();
                        tcln.IsSubTreeLoaded = true;
                    }
                }
            }
        }

        /// <summary>
        /// Children are assumed to be ordered by column. A cell covers columns Column through
        /// Column + ColumnSpan − 1, so column 2 with span 2 matches 2 and 3. A cell starting past
        /// the requested column returns null at once. Placeholders flagged IgnoreCell are skipped.
        /// </summary>
        internal TableCellLayoutNode GetCellAtColumn(int columnIndex, bool includeCellsThatTerminateOnThisRow = false)
        {
            LayoutNodeCollection children = this.ChildNodes;
            int nodeCount = (children != null) ? children.Count : 0;
            for (int i = 0; i < nodeCount; i++)
            {
                if (children[i] is TableCellLayoutNode tcln && !tcln.IgnoreCell)
                {
                    int column = tcln.Column;
                    if (columnIndex >= column && columnIndex < column + tcln.ColumnSpan)
                        return tcln;

                    if (columnIndex < column)
                        return null;
                }
            }

            // The terminating spanned cells are checked only when asked and when the scan of
            // children ended without returning.
            if (includeCellsThatTerminateOnThisRow && _terminatingSpannedCells != null)
            {
                nodeCount = _terminatingSpannedCells.Count;
                for (int i = 0; i < nodeCount; i++)
                {
                    TableCellLayoutNode tcln = _terminatingSpannedCells[i];
                    if (tcln != null)
                    {
                        int column = tcln.Column;
                        if (columnIndex >= column && columnIndex < column + tcln.ColumnSpan)
                            return tcln;
                    }
                }
            }

            return null;
        }

        public int? GetDocumentOffsetOfLine(IRichTextLine line, bool includeListNumber)
        {
            if (this._tableRow == null)
            {
                return null;
            }

            // The line argument is not used. The result is the offset where the row's postfix
            // begins, the same base used by caret placement.
            return this._tableRow.GetDocumentOffset() + this._tableRow.AggregateOffsetCount - this._tableRow.PostfixOffsetCount;
        }

        public Extent GetExtraSpacingAtBottom(IRichTextLine line)
        {
            // Row marks add no spacing above or below their line.
            return default(Extent);
        }

        public Extent GetExtraSpacingAtTop(IRichTextLine line)
        {
            return default(Extent);
        }

        internal TableCellLayoutNode GetFirstCell()
        {
            LayoutNodeCollection children = this.ChildNodes;
            // Null when there are no children or the first child is not a cell.
            return (children != null && children.Count > 0) ? children[0] as TableCellLayoutNode : null;
        }

        internal TableCellLayoutNode GetLastCell()
        {
            LayoutNodeCollection children = this.ChildNodes;
            int count = (children != null) ? children.Count : 0;
            // Null when there are no children or the last child is not a cell.
            return (count > 0) ? children[count - 1] as TableCellLayoutNode : null;
        }

        internal Extent GetMinHeight(bool includeExactHeightSetting = false)
        {
            // Starts from the laid-out content height. In page layout, an Exact height rule caps
            // it, so content 50 with exact 40 gives 40.
            Extent result = this.ContentHeight;
            if (this.LayoutManager?.IsPageLayout == true)
            {
                // support the expectation that table rows that have exact height settings do not 
                // split across page boundaries
                var temp = this.SettingsResolved;
                if (temp?.Height != null && temp.Height.Value.Rule == ExtentRule.Exact)
                {
                    return Extent.Min(temp.Height.Value.Extent, result);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes the value of the <see cref="Indent"/> property.
        /// </summary>
        internal void InitializeIndent()
        {
            // The indent is zero when the table gives none. It must be set before
            // PerformFinalAlignments for the row to be shifted by it.
            this._indent = this.TableSettingsResolved.TableIndent ?? default(Extent);
        }

        internal void InvalidatelayoutGrid(bool processLayoutAsynchronously = false)
        {
            // Does nothing when the row is not under a table.
            TableLayoutNode table = this.ParentLayoutNode as TableLayoutNode;
            if (table != null)
            {
                table.InvalidateLayoutGrid(processLayoutAsynchronously);
            }
        }

        internal void OnInvalidateMinMaxWidth(TableCellLayoutNode cell)
        {
            // Forwards a cell's min/max width invalidation to the table, and does nothing when
            // detached.
            TableLayoutNode table = this.ParentLayoutNode as TableLayoutNode;
            if (table != null)
            {
                table.OnInvalidateMinMaxWidth(cell);
            }
        }

        /// <summary>
        /// Free space is the constraint minus the indent and the mark line's full width. Center
        /// shifts the row by half of it (integer EMU division); End shifts by all of it; Start or
        /// no alignment adds nothing. For example, constraint 600, indent 20 and mark width 400
        /// leave 180, so Center gives 90. The row's X is then that shift plus the indent plus the
        /// table's left margin.
        /// </summary>
        internal void PerformFinalAlignments(Extent widthConstraint)
        {
            TableSettings tableSettings = this.TableSettingsResolved;
            RichTextLine markLine = this.RowMarkLine;
            Extent contentWidth = widthConstraint;
            Extent indent = this._indent;
            Extent contentWidthParaMark = markLine?.WidthIncludingParagraphMark ?? default(Extent);
            Extent freeSpace = contentWidth - (indent + contentWidthParaMark);
            Extent extraOffset = default(Extent);
            if (freeSpace.Emus > 0)
            {
                TableAlignment? tableAlignment = tableSettings.Alignment;
                if (tableAlignment != null && freeSpace.LogicalPixels > 0)
                {
                    switch (tableSettings.Alignment.Value)
                    {
                        case TableAlignment.Center:
                            extraOffset = new Extent(freeSpace.Emus / 2, ExtentUnitType.Emus);
                            break;
                        case TableAlignment.End:
                            extraOffset = freeSpace;
                            break;
                    }
                }
            }

            // This reads ParentTable without a null check, so the row must be under a table when
            // this runs.
            RichTextMargin? m = this.ParentTable.Margins;
            this.SetRelativeOffsetX(extraOffset + this._indent + (m?.Left ?? default(Extent)));

            // Once the row is positioned, each cell's border block is aligned in turn.
            LayoutNodeCollection children = this.ChildNodes;
            int nodeCount = (children != null) ? children.Count : 0;
            for (int i = 0; i < nodeCount; i++)
            {
                TableCellLayoutNode tcln = children[i] as TableCellLayoutNode;
                if (tcln != null)
                {
                    tcln.BorderBlock.PerformFinalAlignments();
                }
            }
        }

        /// <summary>
        /// Returns an offset only when the row has postfix offsets and the point is at or right of
        /// the row's width, which is where the mark sits. The offset returned is the mark's own.
        /// </summary>
        int? ILayoutNodeWithLines.GetDocumentOffsetFromLayoutPoint(Point relativePoint, bool includeListNumbers, bool includeParagraphMarks)
        {
            int postfixOffsetCount = this._tableRow.PostfixOffsetCount;
            if (postfixOffsetCount == 0 || relativePoint.X < this.Width.LogicalPixels)
            {
                return null;
            }
            return this._tableRow.GetDocumentOffset() + this._tableRow.AggregateOffsetCount - this._tableRow.PostfixOffsetCount;
        }

        /// <summary>
        /// The row's single line always counts as one document offset.
        /// </summary>
        int ILayoutNodeWithLines.GetDocumentOffsetCountOfLine(IRichTextLine line, bool includeListNumber, bool includeNewLine)
        {
            return 1;
        }

        #endregion Methods
    }
}
