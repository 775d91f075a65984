/*
 * Base for layout information about floating blocks. It resolves frame alignment and anchors,
 * computes overall offsets from an anchor node, and can take a snapshot of them. Subclasses supply
 * the anchor node, block, frame settings, size, plane, wrap and overall rect, and the base
 * combines offsets and size into ContentRect. The two cache methods add and remove the instance in
 * the layout manager's floating info collection. CacheOverallOffsets stores the offsets and
 * overall rect only once the anchor is no longer pending.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Documents.RichText { 
    internal abstract class FloatingBlockInfoBase {
        private LayoutManagerBase _layoutManager;
        private Extent _cachedOverallOffsetX;
        private Extent _cachedOverallOffsetY;
        private Rect? _previousOverallRect;

        protected FloatingBlockInfoBase(LayoutManagerBase layoutManager) {
            this._layoutManager = layoutManager;
        }

        #region TableInfo

        public virtual Rect? BorderRect {
            // Reads ContentRect through the ILayoutBlock interface, so the cast requires the
            // runtime object to implement that interface.
            get { return ((ILayoutBlock)this).ContentRect; }
        }

        public virtual BlockNodeBorders Borders {
            get { return null; }
        }

        internal Extent CachedOverallOffsetX {
            get { return this._cachedOverallOffsetX; }
        }

        internal Extent CachedOverallOffsetY {
            get { return this._cachedOverallOffsetY; }
        }

        public virtual Rect? ContentRect {
            get {
                var offsetX = this.OverallOffsetX;
                return new Rect(offsetX.LogicalPixels, this.OverallOffsetY.LogicalPixels, this.Width.LogicalPixels, this.Height.LogicalPixels);
            }
        }

        internal TextFrameHorizontalAlignment? HorizontalAlignment {
            get {
                var frame = this.FrameSettings;
                return (null != frame) ? frame.HorizontalAlignment : null;
            }
        }

        internal TextFrameAnchor HorizontalAnchor {
            get {
                var frame = this.FrameSettings;
                var anchor = (null != frame) ? frame.HorizontalAnchor : null;
                // With no frame settings, or no horizontal anchor set on them, the anchor defaults
                // to Page; VerticalAnchor follows the same rule.
                return (null != anchor) ? frame.HorizontalAnchor.Value : TextFrameAnchor.Page;
            }
        }

        /// <summary>
        /// Pending means there is no anchor node yet while the block's first document node still
        /// has later siblings, so an anchor may still arrive; a node that is last among its
        /// siblings is never pending.
        /// </summary>
        internal virtual bool IsAnchorNodePending {
            get {
                if (this.AnchorNode != null)
                    return false;

                var curNode = this.Block.FirstBlockNode;
                var docNode = curNode.DocumentNode;
                return docNode.Parent.ChildNodes.IndexOf(docNode) < docNode.Parent.ChildNodes.Count - 1;
            }
        }

        internal LayoutManagerBase LayoutManager {
            get { return this._layoutManager; }
        }

        public virtual Extent OverallOffsetX {
            get { return this.CalculateXOffset(); }
        }

        public virtual Extent OverallOffsetY {
            get { return this.CalculateYOffset(); }
        }

        internal Rect? PreviousOverallRect {
            get { return this._previousOverallRect; }
            set { this._previousOverallRect = value; }
        }

        internal TextFrameVerticalAlignment? VerticalAlignment {
            get {
                var frame = this.FrameSettings;
                return (null != frame) ? frame.VerticalAlignment : null;
            }
        }

        internal TextFrameAnchor VerticalAnchor {
            get {
                var frame = this.FrameSettings;
                var anchor = (null != frame) ? frame.VerticalAnchor : null;
                return (null != anchor) ? frame.VerticalAnchor.Value : TextFrameAnchor.Page;
            }
        }
        #endregion // TableInfo

        public virtual BlockRotateTransform RotateTransform {
            get { return null; }
        }

        public virtual BlockScaleTransform ScaleTransform {
            get { return null; }
        }

        internal void AddToLayoutManagerCache() {
            if (null != this._layoutManager)
                this._layoutManager.AddFloatingLayoutInfo(this);
        }

        internal void CacheOverallOffsets() {
            // Offsets are stored only when the anchor is resolved, so a pass without an anchor
            // leaves the previously cached values and rect in place.
            if (this.IsAnchorNodePending == false) {
                this._cachedOverallOffsetY = this.OverallOffsetY;
                this._cachedOverallOffsetX = this.OverallOffsetX;
                this._previousOverallRect = this.OverallRect;
            }
        }

        internal virtual Extent GetBlockOverallOffsetY(BlockLayoutNode block) {
            return this.OverallOffsetY;
        }

        /// <summary>
        /// A table cell anchor supplies the cell's overall X; any other anchor, or none, uses the
        /// layout padding.
        /// </summary>
        protected virtual Extent CalculateXOffset() {
            BlockLayoutNode anchorNode = this.AnchorNode;

            if (anchorNode is TableCellLayoutNode)
                return anchorNode.OverallOffsetX;

            return Extent.LayoutPaddingX;
        }

        /// <summary>
        /// Without an anchor node the Y offset is a default Extent; otherwise it is the anchor's
        /// overall Y.
        /// </summary>
        protected virtual Extent CalculateYOffset() {
            BlockLayoutNode anchorNode = this.AnchorNode;
            if (null == anchorNode)
                return new Extent();

            return anchorNode.OverallOffsetY;
        }

        internal abstract BlockLayoutNode AnchorNode { get; }

        internal abstract ILayoutBlock Block { get; }

        internal abstract FrameSettingsBase FrameSettings { get; }

        public abstract Extent Height { get; }
        internal void RemoveFromLayoutManagerCache() {
            if (null != this._layoutManager)
                this._layoutManager.RemoveFloatingLayoutInfo(this);
        }

        internal abstract LayoutPlane Plane { get; }

        public abstract Rect? OverallRect { get; }

        public abstract Extent Width { get; }

        public abstract TextFrameWrap Wrap { get; }

        internal abstract void OnBlockDisposed(BlockLayoutNode node);
    }
}
