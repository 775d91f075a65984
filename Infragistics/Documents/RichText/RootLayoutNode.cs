using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    #region RootLayoutNode Class

    /// <summary>
    /// A class used to represent the root node of the layout data tree.
    /// </summary>
    internal class RootLayoutNode :
        LayoutNodeBase
    {
        #region Member Variables

        /// <summary>
        /// The layout manager supplies the node map, floating block queries and the place where
        /// width and height changes are reported.
        /// </summary>
        private LayoutManagerBase _layoutManager;
        private DocumentBodyNode _bodyNode;

        /// <summary>
        /// Height and width change only through InvalidateHeight and SetWidth, and each reports a
        /// new value to the layout manager.
        /// </summary>
        private Extent _height;
        private Extent _width;
        private Extent _widthConstraint;

        private LayoutNodeCollection _children;

        private AggregatingLayoutNodeTreeList.NodeEx _parentTreeNode;

        #endregion Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RootLayoutNode"/> class.
        /// </summary>
        /// <param name="layout">The <see cref="LayoutManagerBase"/> instance representing the layout.</param>
        /// <param name="bodyNode">The <see cref="DocumentBodyNode"/> this <see cref="RootLayoutNode"/> is based upon.</param>
        internal RootLayoutNode(LayoutManagerBase layout, DocumentBodyNode bodyNode)
            : base(null)
        {
            _layoutManager = layout;

            // A sealed body node is stored without registering a listener; OnDisposed checks
            // IsSealed in the same way before unregistering, so both sides stay matched.
            if (!bodyNode.IsSealed)
                PropertyChangeListenerList.ManageListenerHelper(ref _bodyNode, bodyNode, this, false);
            else
                _bodyNode = bodyNode;
        }

        #endregion Constructor

        #region Base class overrides

        internal override LayoutNodeCollection ChildNodes
        {
            get { return _children; }
            set { _children = value; }
        }

        internal override NodeBase DocumentNode
        {
            get { return _bodyNode; }
        }

        internal override Extent Height
        {
            get { return _height; }
        }

        internal override LayoutManagerBase LayoutManager
        {
            get { return _layoutManager; }
        }

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Root; }
        }

        internal override AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
        {
            get { return _parentTreeNode; }
            set { _parentTreeNode = value; }
        }

        internal override Extent Width
        {
            get { return _width; }
        }

        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitRootNode(this);
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitRootNode(this);
        }

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitRootNode(this, argument);
        }

        internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            // An offset past the end of the body is logged and clamped to the length instead of
            // failing.
            int length = _bodyNode.AggregateOffsetCount;

            if (documentOffset > length)
            {
                Utilities.LogDebuggerError(String.Format("GetCaretLayoutFromDocumentOffset, document offset: {0} > length: {1}", documentOffset, length), 40);
                documentOffset = length;
            }

            // At the end of a selection the caret belongs after the preceding character, so the
            // node is looked up one position earlier. Offset 0 is excluded because stepping back
            // would make it -1.
            bool followingTerminatingParagraph = documentOffset > 0 && context == LayoutManagerBase.CaretContext.EndOfSelection;
            int documentOffset_IncludingTrivia = documentOffset;

            if (followingTerminatingParagraph)
            {
                documentOffset_IncludingTrivia--;
            }

            // Only the lookup copy is passed by ref and may be changed; the layout node still
            // receives the clamped, unadjusted offset.
            NodeBase node = _bodyNode.GetNodeAtOffset(ref documentOffset_IncludingTrivia, true);

            if (node != null)
            {
                LayoutNodeBase layoutNode = null;
                bool retryNodeRetrieval = true;

                while (layoutNode == null)
                {
                    // If the layout node is not mapped yet, layout is completed once and the
                    // lookup is retried. The second miss falls through to the error log and
                    // returns null.
                    if (_layoutManager.NodeMap.TryGetValue(node, out layoutNode))
                        return layoutNode.GetCaretLayoutFromDocumentOffset(documentOffset, settingsOverride, context);

                    if (!retryNodeRetrieval)
                        break;

                    retryNodeRetrieval = false;

                    this._layoutManager.EnsureStatusIsComplete();
                }
            }

            Utilities.LogDebuggerError(String.Format("GetCaretLayoutFromDocumentOffset, document offset: {0} not found", documentOffset), 40);

            return null;
        }


        /// <summary>
        /// The point is passed by ref: the caller gets it back with the padding removed and
        /// clamped, ready for the line lookup.
        /// </summary>
        internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref System.Windows.Point point)
        {
            // Remove the padding from the original point to be able to use it back in the caller of this method
            // for calculating the row.
            point.X -= Extent.LayoutPaddingX.LogicalPixels;
            point.Y -= Extent.LayoutPaddingY.LogicalPixels;

            Debug.Assert(point.X >= 0 && point.X < this.Width.LogicalPixels);
            Debug.Assert(point.Y >= 0 && point.Y < this.Height.LogicalPixels);

            // Normalize the point coordinates if necessary after the removal of the padding.
            point.Y = Math.Min(Math.Max(point.Y, 0.0), this.Height.LogicalPixels - 1.0);

            AggregatingLayoutNodeCollection children = this.ChildNodes as AggregatingLayoutNodeCollection;
            if (children == null)
                return null;

            BlockLayoutNode block = children.GetLayoutNodeContainingOffsetY(new Extent(point.Y, ExtentUnitType.Pixels)) as BlockLayoutNode;
            return block != null ? block.GetNodeWithLinesAtPoint(ref point) : null;
        }

        protected override void OnChildrenCleared()
        {
            // While the subtree is not loaded there are no child layouts to dispose, so nothing is
            // done.
            if (this.IsSubTreeLoaded)
            {
                // We'll never replace all of the data in the root.
                AggregatingLayoutNodeCollection layout = this.ChildNodes as AggregatingLayoutNodeCollection;
                if (layout != null)
                {
                    foreach (LayoutNodeBase child in layout)
                        child.DisposeNodeAndDescendants();

                    layout.Clear();
                    // Aggregate info such as cumulative heights must be invalidated before
                    // InvalidateHeight reads children.Height.
                    layout.InvalidateAggregateInfoOnAllNodes();
                }
                this.InvalidateHeight();
            }
        }

        protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
        {
            if (this.IsSubTreeLoaded)
            {
                if (addedNodes != null)
                {
                    int addedCount = 0;

                    foreach (LayoutNodeBase child in addedNodes)
                    {
                        child.IsNewlyAdded = true;
                        // Each added child is flagged as new and loaded before a single layout
                        // pass runs over the whole root.
                        child.LoadSubTree(null, false, true);
                        ++addedCount;
                    }

                    if (addedCount > 0)
                    {
                        // A layout pass runs only when at least one node was actually added.
                        LayoutController controller = new LayoutController(this.Root, true, false);
                        controller.Process();
                    }
                }

                if (removedNodes != null)
                {
                    foreach (LayoutNodeBase child in removedNodes)
                        child.DisposeNodeAndDescendants();
                }
            }
        }

        internal override void OnDescendantsRemoved()
        {
            AggregatingLayoutNodeCollection layout = this.ChildNodes as AggregatingLayoutNodeCollection;

            if (layout != null)
                layout.InvalidateAggregateInfoOnAllNodes();

            this.InvalidateHeight();
        }

        protected override void OnDisposed()
        {
            if (_bodyNode != null && !_bodyNode.IsSealed)
            {
                PropertyChangeListenerList.ManageListenerHelper<DocumentBodyNode>(ref _bodyNode, null, this, false);
            }
        }

        #endregion Base class overrides

        #region Properties

        #region BodyNode

        internal DocumentBodyNode BodyNode
        {
            get { return _bodyNode; }
        }

        #endregion BodyNode

        #region WidthConstraint
        
        /// <summary>
        /// Setting an equal value does nothing. A different value starts an asynchronous layout
        /// pass.
        /// </summary>
        internal Extent WidthConstraint
        {
            get { return _widthConstraint; }

            set
            {
                if (value != _widthConstraint)
                {
                    _widthConstraint = value;
                    this.PerformLayoutAsync();
                }
            }
        }

        #endregion WidthConstraint

        #endregion Properties

        #region Methods

        #region GetDocumentOffsetFromLayoutPoint

        /// <summary>
        /// Gets the document offset from a layout point.
        /// </summary>
        /// <param name="layoutPoint">The layout point.</param>
        /// <param name="includeListNumbers">Whether to consider the offset of an item's list number.</param>
        /// <param name="includeParagraphMarks">Whether to consider the offset of a paragraph mark.</param>
        /// <returns>The document offset.</returns>
        internal int? GetDocumentOffsetFromLayoutPoint(System.Windows.Point layoutPoint, bool includeListNumbers, bool includeParagraphMarks)
        {
            // An empty or unset child collection returns null, which also keeps ChildNodes[0]
            // below from being read.
            int oldVersionChildCount = this.ChildNodes != null ? this.ChildNodes.Count : 0;

            if (oldVersionChildCount == 0)
                return null;

            // Order matters: foreground floats are tested first, then normal flow, then background
            // floats, so content drawn on top wins a hit.
            if (_layoutManager.HasFloatingBlocks)
            {
                // First check the foreground floating elements
                int? offset = this.GetDocumentOffsetFromFloatingLayoutPoint(layoutPoint, includeListNumbers, includeParagraphMarks, LayoutPlane.Foreground);
                if (offset.HasValue)
                    return offset;
            }

            // Ok, here we have quite a lot of cases - Before the first, after the last, or inside the document.
            // We'll try the inside the document case, and if it's in the paddings area, we'll handle it after this block.

            // need to correct the painting position of the content of the document.
            System.Windows.Point point = layoutPoint;

            ILayoutNodeWithLines lineParent = this.GetNodeWithLinesAtPoint(ref point);
            if (lineParent != null)
            {
                return lineParent.GetDocumentOffsetFromLayoutPoint(point, includeListNumbers, includeParagraphMarks);
            }


            // Ok, here we have a point that is outside of the region of the document (in the padding area). Let's figure out whether it is before the first point of the 
            // document or after the last one.
            if (_layoutManager.HasFloatingBlocks)
            {
                // First check the background floating elements
                int? offset = this.GetDocumentOffsetFromFloatingLayoutPoint(layoutPoint, includeListNumbers, includeParagraphMarks, LayoutPlane.Background);
                if (offset.HasValue)
                    return offset;
            }

            BlockLayoutNode firstBlock = this.ChildNodes[0] as BlockLayoutNode;

            // A point above the first block's content maps to the start of the document.
            if (layoutPoint.Y <= firstBlock.ContentOverallOffsetY.LogicalPixels)
                return 0;

            BlockLayoutNode lastBlock = this.ChildNodes[oldVersionChildCount - 1] as BlockLayoutNode;

            System.Windows.Rect? lastBlockContentRect = lastBlock.ContentRect;
            if (lastBlockContentRect.HasValue == false || layoutPoint.Y >= lastBlockContentRect.Value.Bottom)
            {
                // A point below the last block maps to the end of the body. The final position is
                // dropped unless paragraph marks are included.
                int offset = lastBlock.DocumentNode.GetDocumentOffset() + lastBlock.DocumentNode.AggregateOffsetCount;

                if (includeParagraphMarks == false)
                    --offset;

                Debug.Assert(offset == this.DocumentNode.AggregateOffsetCount);

                return offset;
            }

            // A point between blocks that no block claims returns null.
            return null;
        }

        #endregion GetDocumentOffsetFromLayoutPoint

        #region GetParagraphNodeAtDocumentOffset

        /// <summary>
        /// Returns the paragraph node at the specified location in the document.
        /// </summary>
        /// <param name="documentOffset">The offset in the document.</param>
        /// <returns>The paragraph node.</returns>
        internal ParagraphLayoutNode GetParagraphNodeAtDocumentOffset(int documentOffset)
        {
            int length = _bodyNode.AggregateOffsetCount;
            if (documentOffset > length)
            {
                Utilities.LogDebuggerError(String.Format("GetCaretLayoutFromDocumentOffset, document offset: {0} > length: {1}", documentOffset, length), 40);
                documentOffset = length;
            }

            int documentOffset_IncludingTrivia = documentOffset;

            NodeBase node = _bodyNode.GetNodeAtOffset(ref documentOffset_IncludingTrivia, true);

            // The lookup may land on a node below the paragraph, so the code walks up the parents
            // until it finds a ParagraphNode or reaches the root.
            ParagraphNode paragraphNode = node as ParagraphNode;

            while (paragraphNode == null && node != null)
            {
                node = node.Parent;
                paragraphNode = node as ParagraphNode;
            }

            if (paragraphNode != null)
            {
                LayoutNodeBase layoutNode = null;

                if (_layoutManager.NodeMap.TryGetValue(paragraphNode, out layoutNode))
                    return layoutNode as ParagraphLayoutNode;
            }

            return null;
        }

        #endregion
        #region HitTest

        /// <summary>
        /// Performs a hittest.
        /// </summary>
        /// <param name="layoutPoint">The layout point to test.</param>
        /// <param name="includeAllOverlappingHits">Whether to look for all of the overlaps.</param>
        /// <returns>An array of <see cref="RichTextHitTestResult"/>.</returns>
        internal RichTextHitTestResult[] HitTest(Point layoutPoint, bool includeAllOverlappingHits)
        {
            int oldVersionChildCount = this.ChildNodes != null ? this.ChildNodes.Count : 0;

            if (oldVersionChildCount == 0)
                return null;

            // List which will contain all of the hit-test results.
            List<RichTextHitTestResult> hitsList = new List<RichTextHitTestResult>();

            // This will be used to check whether the user clicked in a special area (paddings).
            RichTextHitTestResultArea? specialAreaCheckResult = null;

            // Check Left padding.
            if (layoutPoint.X < Extent.LayoutPaddingX.LogicalPixels)
                specialAreaCheckResult = RichTextHitTestResultArea.DocumentPaddingAreaLeft;
            // Check Top padding.
            else if (layoutPoint.Y < Extent.LayoutPaddingY.LogicalPixels)
            {
                // The top padding ends the test at once, even before floating content is checked.
                return new RichTextHitTestResult[] {
                    new RichTextHitTestResult(RichTextHitTestResultArea.DocumentPaddingAreaTop, null, null, null) 
                };
            }
            // HasRightPadding returns false. At this point we don't know the width of the document. Check the hittest logic.

            #region Floating - foreground

            if (_layoutManager.HasFloatingBlocks)
            {
                // First check the foreground floating elements
                this.HitTestFloating(layoutPoint, LayoutPlane.Foreground, hitsList, includeAllOverlappingHits);
                // Without includeAllOverlappingHits the first hit ends the search. With it, hits
                // from every plane are collected in z-order.
                if (hitsList.Count > 0 && !includeAllOverlappingHits)
                    return hitsList.ToArray();
            }

            #endregion // Floating - foreground

            AggregatingLayoutNodeCollection children = this.ChildNodes as AggregatingLayoutNodeCollection;

            if (children != null)
            {
                // Ok, what is in there? We'll need the paragraph, the exact block, the line...
                BlockLayoutNode block = children.GetLayoutNodeContainingOffsetY(new Extent(layoutPoint.Y, ExtentUnitType.Pixels) - Extent.LayoutPaddingY) as BlockLayoutNode;

                // Test for the right padding area here (since we don't know the document width).
                if (specialAreaCheckResult != null && block is TableLayoutNode == false)
                {
                    return new RichTextHitTestResult[] {
                        new RichTextHitTestResult(specialAreaCheckResult.Value, null, null, null) 
                    };
                }

                if (block != null)
                {
                    // If the block reports no hit and the point is in the left padding, the
                    // padding area result is returned instead.
                    RichTextHitTestResult? hitResult = block.HitTest(layoutPoint);


                    if (hitResult != null)
                    {
                        hitsList.Add(hitResult.Value);

                        if (!includeAllOverlappingHits)
                            return hitsList.ToArray();
                    }
                    else
                    {
                        if (specialAreaCheckResult != null)
                        {
                            return new RichTextHitTestResult[] {
                                new RichTextHitTestResult(specialAreaCheckResult.Value, null, null, null) 
                            };
                        }
                    }
                }
            }

            #region Floating - background

            if (_layoutManager.HasFloatingBlocks)
            {
                // Then check the background floating elements
                this.HitTestFloating(layoutPoint, LayoutPlane.Background, hitsList, includeAllOverlappingHits);
            }

            #endregion // Floating - background

            // Null rather than an empty array means nothing was hit.
            return hitsList.Count > 0 ? hitsList.ToArray() : null;
        }

        #endregion HitTest

        #region InvalidateHeight

        internal void InvalidateHeight()
        {
            LayoutNodeCollection children = this.ChildNodes;

            #region Calculate height
            Extent height = children != null ? children.Height : new Extent(0, ExtentUnitType.Default);

            int count = children != null ? children.Count : 0;

            // The children are scanned from the end: only the last foreground block adds its
            // bottom margin to the height. Floating blocks in other planes are skipped.
            for (int i = count - 1; i >= 0; i--)
            {
                BlockLayoutNode layout = children[i] as BlockLayoutNode;

                if (layout == null || layout.Plane != LayoutPlane.Foreground)
                    continue;

                RichTextMargin? margins = layout.Margins;

                if (margins.HasValue == false)
                {
                    Debug.Fail("Margins must be calculated in layout node collection");
                    break;
                }

                height += layout.Margins.Value.Bottom;
                break;
            }

            // Make sure the height is taking into consideration any floating content
            Extent heightOfFloatingContent = _layoutManager.BottomOfLowestFloatingContent;
            // The document is at least tall enough to hold the lowest floating content.
            if (height < heightOfFloatingContent)
                height = heightOfFloatingContent;
            #endregion // Calculate height

            if (_height != height)
            {
                _height = height;
                // The layout manager is told only when the height actually changes.
                _layoutManager.SetLayoutValidatedThroughHeight(_height.LogicalPixels);
            }
        }

        #endregion InvalidateHeight

        #region SetWidth

        internal void SetWidth(Extent newWidth)
        {
            if (_width != newWidth)
            {
                _width = newWidth;
                // The layout manager is told only when the width actually changes.
                _layoutManager.SetLayoutWidth(_width.LogicalPixels);
            }
        }

        #endregion SetWidth

        #region Helpers

        /// <summary>
        /// Returns the document offset from a floating layout point.
        /// </summary>
        /// <param name="layoutPoint">The layout point.</param>
        /// <param name="includeListNumbers">Whether to consider the offset of an item's list number.</param>
        /// <param name="includeParagraphMarks">Whether to consider the offset of a paragraph mark.</param>
        /// <param name="plane">The <see cref="LayoutPlane"/> to consider.</param>
        /// <returns>The document offset.</returns>
        private int? GetDocumentOffsetFromFloatingLayoutPoint(Point layoutPoint, bool includeListNumbers, bool includeParagraphMarks, LayoutPlane plane)
        {
            // Create a rectangle representing the layoutPoint. This is used to get the floating blocks.
            Rect viewport = new Rect(layoutPoint.X, layoutPoint.Y, 1, 1);
            IEnumerable<FloatingBlockInfoBase> floats = _layoutManager.GetFloatingBlockInfosInViewPort(viewport, plane);
            foreach (FloatingBlockInfoBase floatingBlockInfo in floats)
            {
                int? offset = this.GetDocumentOffsetFromFloatingBlockHelper(floatingBlockInfo.Block, viewport, layoutPoint, includeListNumbers, includeParagraphMarks);
                if (offset.HasValue)
                    return offset;
            }

            return null;
        }

        /// <summary>
        /// Recursive method which calculates the document offset for floating blocks.
        /// </summary>
        /// <param name="block">The <see cref="ILayoutBlock"/> to search within.</param>
        /// <param name="viewport">The view port rectangle, which is used to limit how many blocks are scanned.</param>
        /// <param name="layoutPoint">The layout point to use for calculate the offset.</param>
        /// <param name="includeListNumbers">Whether to consider the offset of an item's list number.</param>
        /// <param name="includeParagraphMarks">Whether to consider the offset of a paragraph mark.</param>
        /// <returns>The document offset.</returns>
        private int? GetDocumentOffsetFromFloatingBlockHelper(ILayoutBlock block, Rect viewport, Point layoutPoint, bool includeListNumbers, bool includeParagraphMarks)
        {
            ParagraphLayoutNode paragraphLayoutNode = block as ParagraphLayoutNode;
            if (paragraphLayoutNode != null)
            {
                // Paragraph hit testing works in the paragraph's own coordinates, so its overall
                // offset is subtracted from the point. A paragraph is returned directly, without
                // testing its rectangle.
                layoutPoint.X -= paragraphLayoutNode.OverallOffsetX.LogicalPixels;
                layoutPoint.Y -= paragraphLayoutNode.OverallOffsetY.LogicalPixels;
                return paragraphLayoutNode.GetDocumentOffsetFromLayoutPoint(layoutPoint, includeListNumbers, includeParagraphMarks);
            }

            // Determine if the layout point exists on the block.
            Rect? overallRect = block.OverallRect;
            if (overallRect.HasValue == false)
                return null;

            // The right-most point in the rectangle is not part of the visual block,
            // so remove the width by small amount.
            Rect adjustedOverallRect = new Rect(overallRect.Value.Left, overallRect.Value.Top, overallRect.Value.Width - 1.0, overallRect.Value.Height);

            // Is the layout point in the rectangle?
            if (adjustedOverallRect.Contains(layoutPoint) == false)
                return null;

            // Check the children of the current block first
            foreach (ILayoutBlock childBlock in block.GetChildBlocksInViewPort(viewport))
            {
                int? offset = this.GetDocumentOffsetFromFloatingBlockHelper(childBlock, viewport, layoutPoint, includeListNumbers, includeParagraphMarks);
                if (offset.HasValue)
                    return offset;
            }

            // At this point, we don't have an actual leaf node for this, which was hit (a node with text in it), we have a TableCellLayoutNode instance.
            TableCellLayoutNode cellLayoutNode = block as TableCellLayoutNode;
            // A hit on a cell with no child that resolves maps to the first position after the
            // prefix of the cell's first paragraph.
            if (cellLayoutNode != null && 0 < cellLayoutNode.ChildNodes.Count)
            {
                paragraphLayoutNode = cellLayoutNode.ChildNodes[0] as ParagraphLayoutNode;
                if (paragraphLayoutNode != null)
                    return paragraphLayoutNode.DocumentNode.GetDocumentOffset() + paragraphLayoutNode.DocumentNode.PrefixOffsetCount;
            }

            return null;
        }

        /// <summary>
        /// Does a hit test on the floating blocks.
        /// </summary>
        /// <param name="layoutPoint">The layout point to use for the hit testing.</param>
        /// <param name="plane">The <see cref="LayoutPlane"/> to consider.</param>
        /// <param name="hitsList">A <see cref="List&lt;RichTextHitTestResult&gt;"/> to return the hit test results.</param>
        /// <param name="includeAllOverlappingHits">Whether to look for all of the overlaps.</param>
        private void HitTestFloating(Point layoutPoint, LayoutPlane plane, List<RichTextHitTestResult> hitsList, bool includeAllOverlappingHits)
        {
            Rect viewport = new Rect(layoutPoint.X, layoutPoint.Y, 1, 1);
            var floats = _layoutManager.GetFloatingBlockInfosInViewPort(viewport, plane);
            foreach (FloatingBlockInfoBase floatingBlockInfo in floats)
            {
                RichTextHitTestResult? hit = floatingBlockInfo.Block.HitTest(layoutPoint);
                if (hit.HasValue)
                {
                    hitsList.Add(hit.Value);

                    // Without includeAllOverlappingHits the first hit is kept and the rest of the
                    // floats are skipped.
                    if (!includeAllOverlappingHits)
                        return;
                }
            }
        }

        #endregion Helpers

        #endregion Methods
    }

    #endregion RootLayoutNode Class
}
