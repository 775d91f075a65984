// The layout manager that RichTextDocument.VerifyLayoutMetrics creates when none is open: one continuous
// page of the given width (in logical pixels), with no page breaks; floating blocks are kept by the
// FloatingBlockManager of LayoutManagerBase. Written from its caller and LayoutManagerBase's abstract members.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    internal class WebLayoutManager : LayoutManagerBase
    {
        private readonly FloatingBlockManager _floatingBlocks = new FloatingBlockManager();
        private Extent _widthConstraint;

        internal WebLayoutManager(IRichTextMetricsProvider metricsProvider, RichTextDocument document, double widthConstraint, IRichTextEditor editor)
            : base(metricsProvider, document, editor)
        {
            _widthConstraint = new Extent(widthConstraint, ExtentUnitType.LogicalPixels);
            if (this.Root != null)
                this.Root.WidthConstraint = _widthConstraint;
        }

        internal override Extent BottomOfLowestFloatingContent
        {
            get { return _floatingBlocks.BottomOfLowestFloatingContent; }
        }

        internal override bool HasFloatingBlocks
        {
            get { return _floatingBlocks.FloatingBlockCount > 0; }
        }

        internal override bool IsPageLayout
        {
            get { return false; }
        }

        internal override Extent OverallWidthOfFloatingContent
        {
            get { return _floatingBlocks.OverallWidth; }
        }

        internal override void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
        {
            _floatingBlocks.AddFloatingLayoutInfo(floatingInfo);
        }

        internal override IEnumerable<ILayoutBlock> GetBlocksInViewPort(Rect viewport, LayoutPlane? plane = null)
        {
            IHeightAggregatingCollection<LayoutNodeBase> children = this.Root == null ? null : this.Root.ChildNodes as IHeightAggregatingCollection<LayoutNodeBase>;
            if (children == null)
                return new ILayoutBlock[0];

            return _floatingBlocks.GetBlocksInViewPort(children, viewport, plane);
        }

        internal override IEnumerable<FloatingBlockInfoBase> GetFloatingBlockInfosInViewPort(Rect viewport, LayoutPlane? plane = null)
        {
            return _floatingBlocks.GetFloatingBlockInfosInViewPort(viewport, plane);
        }

        internal override void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
        {
            _floatingBlocks.RemoveFloatingLayoutInfo(floatingInfo);
        }

        protected override void InvalidateBlockInfo()
        {
            _floatingBlocks.InvalidateBlockInfo();
        }

        protected override void OnRootNodeChanged(RootLayoutNode newRoot, RootLayoutNode oldRoot)
        {
            base.OnRootNodeChanged(newRoot, oldRoot);

            // The base constructor builds the first root before this class sets its width; the
            // constructor passes it on then.
            if (newRoot != null && _widthConstraint.LogicalPixels > 0)
                newRoot.WidthConstraint = _widthConstraint;
        }
    }
}
