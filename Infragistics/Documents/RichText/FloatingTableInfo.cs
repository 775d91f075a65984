/*
 * Wraps one table layout node as a floating block, delegating the size, frame settings and
 * disposal to that table. The anchor is the block after the table. The table's outer rectangle is
 * grown by its distance-from-text settings so that surrounding text keeps clear of it. A table
 * without a vertical alignment, or aligned inline, does not wrap; any other alignment wraps text
 * around.
 */
namespace Infragistics.Documents.RichText
{
    using System;
    using System.Windows;
    using System.Linq;

    internal class FloatingTableInfo : FloatingBlockInfoBase
    {
        TableLayoutNode _tableLayoutNode;

        internal FloatingTableInfo(TableLayoutNode tableLayoutNode)
            : base(tableLayoutNode.LayoutManager)
        {
            _tableLayoutNode = tableLayoutNode;
        }

        internal override BlockLayoutNode AnchorNode
        {
            // The anchor is the block following the table, and is null when nothing follows.
            get { return _tableLayoutNode.GetSiblingBlock(true, true); }
        }

        internal override ILayoutBlock Block
        {
            get { return _tableLayoutNode; }
        }

        internal override FrameSettingsBase FrameSettings
        {
            get { return _tableLayoutNode.FloatingSettings; }
        }

        public override Extent Height
        {
            get { return _tableLayoutNode.Height; }
        }

        internal override LayoutPlane Plane
        {
            get { return LayoutPlane.Foreground; }
        }

        /// <summary>
        /// The floating block is the table itself, so disposing the table drops this info from the
        /// layout manager cache.
        /// </summary>
        internal override void OnBlockDisposed(BlockLayoutNode node)
        {
            // Table block is floating itself, so remove self from the mgr cache...
            RemoveFromLayoutManagerCache();
        }

        /// <summary>
        /// Each side of the content rectangle is pushed out by its own distance from text, and a
        /// missing distance counts as 0. For example, content (50, 50, 200, 100) with left 10,
        /// right 6, top 4 and no bottom gives (40, 46, 216, 104). Null is returned while no content
        /// rectangle exists.
        /// </summary>
        public override System.Nullable<Rect> OverallRect
        {
            get
            {
                Rect? contentRect = this.ContentRect;
                if (!contentRect.HasValue)
                    return null;

                FloatingTableSettings tfSettings = this.FrameSettings as FloatingTableSettings;
                Extent? bottomfromText = tfSettings != null ? tfSettings.BottomFromText : null;
                Extent? leftFromText = tfSettings != null ? tfSettings.LeftFromText : null;
                Extent? rightFromText = tfSettings != null ? tfSettings.RightFromText : null;
                Extent? topFromText = tfSettings != null ? tfSettings.TopFromText : null;

                if (!bottomfromText.HasValue && !leftFromText.HasValue && !rightFromText.HasValue && !topFromText.HasValue)
                    return contentRect;

                double bottom = bottomfromText.HasValue ? bottomfromText.Value.LogicalPixels : 0;
                double left = leftFromText.HasValue ? leftFromText.Value.LogicalPixels : 0;
                double right = rightFromText.HasValue ? rightFromText.Value.LogicalPixels : 0;
                double top = topFromText.HasValue ? topFromText.Value.LogicalPixels : 0;

                Rect rect = new Rect(
                    contentRect.Value.X - left,
                    contentRect.Value.Y - top,
                    contentRect.Value.Width + left + right,
                    contentRect.Value.Height + top + bottom);

                return rect;
            }
        }

        public override Extent Width
        {
            get { return _tableLayoutNode.Width; }
        }

        /// <summary>
        /// With no vertical alignment or an inline one the table does not wrap. Every other
        /// alignment, including values not listed, wraps text around.
        /// </summary>
        public override TextFrameWrap Wrap
        {
            get
            {
                FrameSettingsBase frameSettings = this.FrameSettings;
                TextFrameVerticalAlignment? valign = frameSettings != null ? frameSettings.VerticalAlignment : null;
                if (!valign.HasValue)
                    return TextFrameWrap.None; // value from XML

                switch (valign.Value)
                {
                    case TextFrameVerticalAlignment.Inline:
                        return TextFrameWrap.None; // value from XML
                    case TextFrameVerticalAlignment.Bottom:
                    case TextFrameVerticalAlignment.Center:
                    case TextFrameVerticalAlignment.Inside:
                    case TextFrameVerticalAlignment.Top:
                    default:
                        return TextFrameWrap.Around;
                }

            }
        }
    }
}
