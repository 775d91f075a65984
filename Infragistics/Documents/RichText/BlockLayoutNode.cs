/*
 * Models the block-level nodes of a rich text layout tree and the leaf nodes that sit under runs.
 * Each block stores its own width, its relative x offset, its margins and its borders. Its height
 * comes from its child collection plus the top and bottom margin and border extents. A block's
 * absolute position is found by walking up the parent blocks and summing relative offsets, unless
 * floating block info supplies the position. Viewport queries, hit tests and point lookups descend
 * through the child collections, and width growth and height invalidation travel upward toward the
 * root. Break nodes listen for property changes only on unsealed document nodes, and stop
 * listening when disposed.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Documents.RichText
{
    #region BlockLayoutNode class

	/// <summary>
	/// Abstract base for layout nodes that occupy a rectangle made of margins, then borders, then
	/// content. Subclasses supply the constraints, the first and last paragraphs, and whether
	/// children are blocks.
	/// </summary>
	internal abstract class BlockLayoutNode : LayoutNodeBase, ILayoutBlock
	{
		#region Member Variables

		/// <summary>
		/// Per-edge borders. Null is treated as zero border thickness by every offset, height and
		/// rect calculation in this class.
		/// </summary>
		BlockNodeBorders _borders;

		/// <summary>
		/// Optional margins. Null means no margin adjustment, and CalculateMarginAndBorderExtents
		/// returns null only when both this and _borders are null.
		/// </summary>
		RichTextMargin? _margins;

		
		/// <summary>
		/// Outer width, including margins and borders. SetWidth stores it already rounded to an
		/// integral device pixel extent.
		/// </summary>
		Extent _width;
		/// <summary>
		/// Written only through SetRelativeOffsetX and added to the parent block's OverallOffsetX,
		/// so moving a parent moves every descendant without updating them.
		/// </summary>
		Extent _relativeOffsetX; // keep track of the x relative to parent layout, since there is no visible canvas

		/// <summary>
		/// May be null. Height then falls back to the margin and border adjustments alone.
		/// </summary>
		private LayoutNodeCollection _children;
		private AggregatingLayoutNodeTreeList.NodeEx _parentTreeNode;

		#endregion // Member Variables

		#region Abstract Interface

		public abstract Extent ConstraintX { get; }

		internal abstract Extent? ConstraintY { get; }
		/// <summary>
		/// Gates GetChildBlocksInViewPort and the descent into children in HitTest.
		/// </summary>
		public abstract bool HasChildBlocks { get; }
		internal abstract ParagraphLayoutNode GetFirstParagraph();
		internal abstract ParagraphLayoutNode GetLastParagraph();

		#endregion // Abstract Interface

		#region Constructor

		internal BlockLayoutNode(LayoutNodeBase parent) : base(parent) { }

		#endregion // Constructor

		#region Properties - Public

		#region BorderRect

		/// <summary>
		/// Box inside the margins but outside the borders, in logical pixels. Height already
		/// includes margins, so CalculateRectInsideMargins removes them again. For example, offset
		/// (10,20), height 100, width 200 and 5-pixel margins on every side give
		/// Rect(15,25,190,90).
		/// </summary>
		public virtual Rect? BorderRect
		{
			get
			{
                double overallOffsetX = this.OverallOffsetX.LogicalPixels;
                double overallOffsetY = this.OverallOffsetY.LogicalPixels;
				double bordersHeight = this.Height.LogicalPixels;
                double bordersWidth = _width.LogicalPixels;

				return this.CalculateRectInsideMargins(overallOffsetX, overallOffsetY, bordersHeight, bordersWidth);
			}
		}

		#endregion //BorderRect

		#region Borders

		public BlockNodeBorders Borders
		{
			get { return _borders; }
			set { _borders = value; }
		}

		#endregion // Borders

		#region ChildNodes

		internal override LayoutNodeCollection ChildNodes
		{
			get { return _children; }
			set { _children = value; }
		}

		#endregion // ChildNodes

		#region ContentRect

		/// <summary>
		/// Shrinks BorderRect by each edge's total border thickness, with width and height clamped
		/// at zero. For example, a border rect of (15,25,190,90) with left and right borders of 2
		/// and top and bottom borders of 1 gives (17,26,186,88). Returns null when BorderRect is
		/// null, for example when the margins leave less than the minimum size.
		/// </summary>
		public Rect? ContentRect
		{
			get
			{
				Rect? borderRect = this.BorderRect;

				if ( borderRect.HasValue == false )
					return null;

				BlockNodeBorders borders = this.Borders;
				if ( borders == null )
					return borderRect;

				Rect contentRect;

				double bordersLeft = 0;
				double bordersTop = 0;
				double bordersRight = 0;
				double bordersBottom = 0;

				if ( _borders.Left != null )
					bordersLeft = _borders.Left.TotalThickness.LogicalPixels;

				if ( _borders.Right != null )
					bordersRight = _borders.Right.TotalThickness.LogicalPixels;

				if ( _borders.Top != null )
					bordersTop = _borders.Top.TotalThickness.LogicalPixels;

				if ( _borders.Bottom != null )
					bordersBottom = _borders.Bottom.TotalThickness.LogicalPixels;

				contentRect = borderRect.Value;
				contentRect.X += bordersLeft;
				contentRect.Y += bordersTop;
				contentRect.Width = Math.Max( contentRect.Width - ( bordersLeft + bordersRight ), 0.0 );
				contentRect.Height = Math.Max( contentRect.Height - ( bordersTop + bordersBottom ), 0.0 );

				return contentRect;
			}
		}

		#endregion // ContentRect

		#region ContentRelativeOffsetX

		/// <summary>
		/// Distance from the block's own left edge to its content: left margin plus left border
		/// total thickness. Either part counts as zero when absent.
		/// </summary>
		internal Extent ContentRelativeOffsetX
		{
			get
			{
				Extent offset = _margins != null ? _margins.Value.Left : new Extent();
				if ( _borders != null && _borders.Left != null )
					offset += _borders.Left.TotalThickness;

				return offset;
			}
		}

		#endregion // ContentRelativeOffsetX

		#region ContentRelativeOffsetY

		/// <summary>
		/// Vertical counterpart of ContentRelativeOffsetX: top margin plus top border total
		/// thickness.
		/// </summary>
		internal Extent ContentRelativeOffsetY
		{
			get
			{
				Extent offset = _margins != null ? _margins.Value.Top : new Extent();
				if ( _borders != null && _borders.Top != null )
					offset += _borders.Top.TotalThickness;

				return offset;
			}
		}

		#region ContentOverallOffsetX

		/// <summary>
		/// Absolute x of the content area, used by callers that place content in layout
		/// coordinates.
		/// </summary>
		public virtual Extent ContentOverallOffsetX
		{
			get { return this.OverallOffsetX + this.ContentRelativeOffsetX; }
		}

		#endregion // ContentOverallOffsetX

		#region ContentOverallOffsetY

		public virtual Extent ContentOverallOffsetY
		{
			get { return this.OverallOffsetY + this.ContentRelativeOffsetY; }
		}

		#endregion // ContentOverallOffsetY

		#endregion // ContentRelativeOffsetY

		#region HasMark

		internal virtual bool HasMark
		{
			get { return false; }
		}

		#endregion // HasMark

		#region Height

		/// <summary>
		/// Child height plus top and bottom margins and border thicknesses, rounded to an integral
		/// device pixel extent. For example, children of 100, margins of 5 and 5 and borders of 1
		/// and 1 give 112. With neither margins nor borders the adjustment is a zero extent in
		/// points.
		/// </summary>
		internal override Extent Height
		{
			get
			{
				RichTextMargin? margins = this.CalculateMarginAndBorderExtents();

				Extent heightAdjustments = margins != null
					? margins.Value.Top + margins.Value.Bottom
					: new Extent(0, ExtentUnitType.Points);

				LayoutNodeCollection childNodes = this.ChildNodes;
				return Extent.RoundToIntegralDevicePixelExtent(
					childNodes != null
					? childNodes.Height + heightAdjustments
					: heightAdjustments
				);
			}
		}

		#endregion // Height

		#region IgnoreFloatingChildren

		/// <summary>
		/// When true, GetChildBlocksInViewPort skips children that have FloatingBlockInfo.
		/// </summary>
		protected virtual bool IgnoreFloatingChildren
		{
			get { return false; }
		}

		#endregion // IgnoreFloatingChildren

		#region InlineLayoutHeight

		/// <summary>
		/// Only inline-plane blocks take up inline space, using the transformed height. Blocks in
		/// any other plane report zero.
		/// </summary>
		internal override Extent InlineLayoutHeight
		{
			get 
			{
				if ( this.Plane == LayoutPlane.Inline )
					return this.TransformedHeight;

				return new Extent();
			}
		}

		#endregion // InlineLayoutHeight

		#region InlineLayoutWidth

		internal override Extent InlineLayoutWidth
		{
			get
			{
				if ( this.Plane == LayoutPlane.Inline )
					return this.TransformedWidth;

				return new Extent();
			}
		}

		#endregion // InlineLayoutWidth

		#region IsContentClipped

		public virtual bool IsContentClipped
		{
			get { return false; }
		}

		#endregion // IsContentClipped

		#region IsContentCollapsed

		public virtual bool IsContentCollapsed
		{
			get { return false; }
		}

		#endregion // IsContentCollapsed

		#region IsDropCap

		public virtual bool IsDropCap
		{
			get { return false; }
		}

		#endregion // IsDropCap

		#region FloatingBlockInfo

		public virtual FloatingBlockInfoBase FloatingBlockInfo
		{
			get { return null; }
		}

		#endregion // FloatingBlockInfo

		#region Plane

		/// <summary>
		/// Inherited from the nearest parent block. A block whose parent is not a block defaults to
		/// Middle.
		/// </summary>
		public virtual LayoutPlane Plane
		{
			get
			{
				BlockLayoutNode parentBlockNode = this.ParentLayoutNode as BlockLayoutNode;
				if ( parentBlockNode != null )
					return parentBlockNode.Plane;

				return LayoutPlane.Middle;
			}
		}

		#endregion // Plane

		#region LineCount

		public virtual int LineCount { get { return 0; } }

		#endregion // LineCount

		#region Margins

		internal RichTextMargin? Margins
		{
			get { return _margins; }
			set { _margins = value; }
		}

		#endregion // Margins

		#region Mark

		internal virtual string Mark
		{
			get { return null; }
		}

		#endregion // Mark

		#region MarkFont

		internal virtual FontSpecification MarkFont
		{
			get { return null; }
		}

		#endregion // MarkFont

		#region MarkSettings

		internal virtual CharacterSettings MarkSettings
		{
			get { return null; }
		}

		#endregion // MarkSettings

		#region OverallOffsetX

		/// <summary>
		/// Floating info takes priority. Otherwise the stored relative x is added to the parent's
		/// overall x, recursively up the chain, and the top-most block starts from
		/// Extent.LayoutPaddingX. For example, relative offsets of 10 and 5 under that padding give
		/// the padding plus 15.
		/// </summary>
		public virtual Extent OverallOffsetX
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if ( floatingInfo != null )
					return floatingInfo.OverallOffsetX;

				BlockLayoutNode parentBlockNode = this.ParentLayoutNode as BlockLayoutNode;
				Extent defaultOffsetX = parentBlockNode != null
					? parentBlockNode.OverallOffsetX
					: Extent.LayoutPaddingX;

				return this._relativeOffsetX + defaultOffsetX;
			}
		}

		#endregion // OverallOffsetX

		#region OverallOffsetY

		/// <summary>
		/// Same scheme as OverallOffsetX, but the relative part comes from RelativeOffsetY, which
		/// the parent's child collection computes. Floating blocks ask their info for the offset of
		/// this block.
		/// </summary>
		public virtual Extent OverallOffsetY
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if ( floatingInfo != null )
					return floatingInfo.GetBlockOverallOffsetY( this );

				BlockLayoutNode parentBlockNode = this.ParentLayoutNode as BlockLayoutNode;
				Extent defaultOffsetY = parentBlockNode != null
					? parentBlockNode.OverallOffsetY
					: Extent.LayoutPaddingY;

				return this.RelativeOffsetY + defaultOffsetY;
			}
		}

		#endregion // OverallOffsetY

		#region OverallRect

		/// <summary>
		/// Whole block including margins and borders. Null when either dimension is zero or
		/// negative, so HitTest rejects empty blocks at once.
		/// </summary>
		public Rect? OverallRect
		{
			get
			{
				double height = this.Height.LogicalPixels;
				double width = this.Width.LogicalPixels;

				if ( height <= 0 || width <= 0 )
					return null;

				return new Rect( this.OverallOffsetX.LogicalPixels, this.OverallOffsetY.LogicalPixels, width, height );
			}
		}

		#endregion // OverallRect

		#region ParentBlock

		/// <summary>
		/// A floating block whose info refers to a different block reports that block as its
		/// parent. When the info's block is this node, or there is no info, the layout parent is
		/// used if it is an ILayoutBlock.
		/// </summary>
		public virtual ILayoutBlock ParentBlock
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if ( floatingInfo != null && floatingInfo.Block != this )
					return floatingInfo.Block;

				return ParentLayoutNode as ILayoutBlock;
			}
		}

		#endregion // ParentBlock

		#region ParentTreeNode

		internal override AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
		{
			get { return _parentTreeNode; }
			set { _parentTreeNode = value; }
		} 

		#endregion // ParentTreeNode

		#region RotateTransform

		/// <summary>
		/// Only floating blocks carry transforms, taken from their info. Other blocks return null.
		/// </summary>
		public virtual BlockRotateTransform RotateTransform
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if ( floatingInfo != null )
					return floatingInfo.RotateTransform;

				return null;
			}
		}

		#endregion // RotateTransform

		#region ScaleTransform

		public virtual BlockScaleTransform ScaleTransform
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if ( floatingInfo != null )
					return floatingInfo.ScaleTransform;

				return null;
			}
		}

		#endregion // ScaleTransform

		#region Shading

		public virtual Shading? Shading
		{
			get { return null; }
		}

		#endregion // Shading

		#region ShadingRect

		/// <summary>
		/// Defaults to the whole OverallRect, margins included.
		/// </summary>
		public virtual Rect? ShadingRect
		{
			get { return this.OverallRect; }
		}

		#endregion // ShadingRect

		#region RelativeMarkOffsetX

		internal virtual Extent RelativeMarkOffsetX
		{
			get { return new Extent(); }
		}

		#endregion // RelativeMarkOffsetX

		#region RelativeMarkOffsetY

		internal virtual Extent RelativeMarkOffsetY
		{
			get { return new Extent(); }
		}

		#endregion // RelativeMarkOffsetY

		#region RelativeOffsetX

		internal Extent RelativeOffsetX
		{
			get { return _relativeOffsetX; }
		}

		#endregion // RelativeOffsetX

		#region RelativeOffsetY

		/// <summary>
		/// Not stored, unlike x: the parent's child collection computes it for this node each time.
		/// Without a parent or child collection the result is zero points.
		/// </summary>
		internal virtual Extent RelativeOffsetY
		{
			get
			{
				LayoutNodeBase parentLayoutNode = this.ParentLayoutNode;
				LayoutNodeCollection childNodes = parentLayoutNode != null
					? parentLayoutNode.ChildNodes
					: null;

				if ( childNodes == null )
					return new Extent(0, ExtentUnitType.Points);

				return childNodes.GetOffsetY( this );
			}
		}

		#endregion // RelativeOffsetY

		#region TransformedHeight

		/// <summary>
		/// Scales Height in EMUs by the rotate and scale inline height factors multiplied together,
		/// truncating through the long cast. For example, 1,000,000 EMUs with factors 0.5 and 1.5
		/// gives 750,000. A combined factor of exactly 1 returns Height unchanged.
		/// </summary>
		internal Extent TransformedHeight
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if ( floatingInfo == null )
					return this.Height;

				BlockRotateTransform rotateTransform = floatingInfo.RotateTransform;
				BlockScaleTransform scaleTransform = floatingInfo.ScaleTransform;

				double factor = rotateTransform != null ? rotateTransform.InlineHeightFactor : 1;
				if ( scaleTransform != null )
					factor *= scaleTransform.InlineHeightFactor;

				if ( factor == 1 )
					return this.Height;

				return new Extent( (long)( this.Height.Emus * factor ) );
			}
		}

		#endregion // TransformedHeight

		#region TransformedWidth

		/// <summary>
		/// Width counterpart of TransformedHeight, using the inline width factors of the same
		/// transforms.
		/// </summary>
		internal Extent TransformedWidth
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if ( floatingInfo == null )
					return this.Width;

				BlockRotateTransform rotateTransform = floatingInfo.RotateTransform;
				BlockScaleTransform scaleTransform = floatingInfo.ScaleTransform;

				double factor = rotateTransform != null ? rotateTransform.InlineWidthFactor : 1;
				if ( scaleTransform != null )
					factor *= scaleTransform.InlineWidthFactor;

				if ( factor == 1 )
					return this.Width;

				return new Extent( (long)( this.Width.Emus * factor ) );
			}
		}
		
		#endregion // TransformedWidth

		#region Width

		internal override Extent Width
		{
			get { return _width; }
		}

		#endregion // Width

		#endregion // Properties - Public

		#region Methods - Public

		#region GetChildBlocksInViewPort

		/// <summary>
		/// Lazy iterator that yields child blocks overlapping the viewport, which is given in
		/// layout coordinates. With an aggregating collection and a viewport top above 0,
		/// enumeration starts at the child containing the viewport top converted to local y. For
		/// example, a viewport top of 500 and this block at y 200 search local offset 300.
		/// Non-block, collapsed and ignored floating children are skipped. The first child starting
		/// beyond the right or bottom edge ends the enumeration. Children under
		/// Extent.LogicalToDevicePixelFactor in either dimension, or lying wholly left of or above
		/// the viewport, are skipped.
		/// </summary>
		public virtual IEnumerable<ILayoutBlock> GetChildBlocksInViewPort( Rect viewport )
		{
			if ( this.HasChildBlocks )
			{
				LayoutNodeCollection childLayoutNodes = this.ChildNodes;
				int count = childLayoutNodes != null ? childLayoutNodes.Count : 0;
				if ( count > 0 )
				{
					double thisOffsetX = this.OverallOffsetX.LogicalPixels;
					double thisOffsetY = this.OverallOffsetY.LogicalPixels;

					IEnumerable<LayoutNodeBase> layoutEnumerable = null;
					AggregatingLayoutNodeCollection aggs = childLayoutNodes as AggregatingLayoutNodeCollection;
					if ( aggs != null && viewport.Top > 0)
					{
						// The max with 0 keeps the search offset from going negative when the
						// viewport top lies above this block.
						LayoutNodeBase layout = aggs.GetLayoutNodeContainingOffsetY( new Extent( Math.Max( viewport.Top - thisOffsetY, 0 ), ExtentUnitType.LogicalPixels ) );
						layoutEnumerable = aggs.GetLayoutNodes( layout );
					}

					if ( layoutEnumerable == null )
						layoutEnumerable = childLayoutNodes;

					foreach ( LayoutNodeBase layoutNode in layoutEnumerable )
					{
						BlockLayoutNode childLayout = layoutNode as BlockLayoutNode;
						if ( childLayout == null || childLayout.IsContentCollapsed == true || ( IgnoreFloatingChildren && childLayout.FloatingBlockInfo != null ) )
							continue;

						double childLeft = thisOffsetX + childLayout.RelativeOffsetX.LogicalPixels;
						double childTop = thisOffsetY + childLayout.RelativeOffsetY.LogicalPixels;
						if ( childLeft > viewport.Right || childTop > viewport.Bottom )
							break;
						double childHeight = childLayout.Height.LogicalPixels;
						double childWidth = childLayout.Width.LogicalPixels;
						if ( childHeight < Extent.LogicalToDevicePixelFactor || childWidth < Extent.LogicalToDevicePixelFactor || childLeft + childWidth < viewport.Left || childTop + childHeight < viewport.Top)
							continue;

						yield return childLayout;
					}
				}
			}
		}

		#endregion // GetChildBlocksInViewPort

		#region GetIndexOfLine

		/// <summary>
		/// Default for blocks without lines. Line-bearing subclasses override this and the members
		/// below.
		/// </summary>
		public virtual int GetIndexOfLine( IRichTextLine line )
		{
			return -1;
		}

		#endregion // GetIndexOfLine

		#region GetLines

		public virtual IEnumerable<IRichTextLine> GetLines( Rect? overallRect = null )
		{
            yield break;
		}

		#endregion // GetLines

		#region GetLineAtDocumentOffset

		public virtual IRichTextLine GetLineAtDocumentOffset( int documentOffset )
		{
			return null;
		} 

		#endregion // GetLineAtDocumentOffset

		#region GetLineAtIndex

		/// <summary>
		/// Throws for every index, because the base block has no lines to index.
		/// </summary>
		public virtual IRichTextLine GetLineAtIndex( int index )
		{
			throw new IndexOutOfRangeException();
		}

		#endregion // GetLineAtIndex

		#region GetLineBounds

		public virtual Rect? GetLineBounds( IRichTextLine line, bool includeParagraphMarks )
		{
			return null;
		}

		#endregion // GetLineBounds

		#region GetNodeWithLinesAtPoint

		/// <summary>
		/// Moves the ref point into this block's content coordinates by subtracting the relative
		/// offset and the content offset, with y clamped at 0. For example, (50,120) with relative
		/// offset (0,100) and content offset (5,10) becomes (45,10). A paragraph returns itself.
		/// Otherwise the child containing the new y is asked to do the same, so the caller gets the
		/// point local to the returned node.
		/// </summary>
		internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref Point point)
		{
			point.X = point.X - (this.RelativeOffsetX + this.ContentRelativeOffsetX).LogicalPixels;
			point.Y = Math.Max(point.Y - (this.RelativeOffsetY + this.ContentRelativeOffsetY).LogicalPixels, 0);

			if (this as ParagraphLayoutNode != null)
				return this as ParagraphLayoutNode;

			AggregatingLayoutNodeCollection aggs = ChildNodes as AggregatingLayoutNodeCollection;

			if (aggs == null)
				return null;

			BlockLayoutNode childLayoutNode = aggs.GetLayoutNodeContainingOffsetY(new Extent(point.Y, ExtentUnitType.LogicalPixels)) as BlockLayoutNode;

			if (childLayoutNode != null)
				return childLayoutNode.GetNodeWithLinesAtPoint(ref point);

			return null;
		}

		#endregion // GetNodeWithLinesAtPoint

		#region HitTest

		/// <summary>
		/// Rejects points outside OverallRect, then asks children in enumeration order using this
		/// block's rect as the viewport, and returns the first non-null result. A foreground block
		/// with no hit child reports itself as a floating block. Other planes return null so the
		/// search can continue elsewhere.
		/// </summary>
		public virtual RichTextHitTestResult? HitTest( Point layoutPoint )
		{
			Rect? overallRect = this.OverallRect;
			if ( overallRect == null || overallRect.Value.Contains( layoutPoint ) == false )
				return null;
			if ( this.HasChildBlocks == true )
			{
				foreach ( ILayoutBlock block in this.GetChildBlocksInViewPort( overallRect.Value ) )
				{
					RichTextHitTestResult? result = block.HitTest( layoutPoint );
					if ( result != null )
						return result;
				}
			}

			if ( this.Plane == LayoutPlane.Foreground )
				return new RichTextHitTestResult( RichTextHitTestResultArea.FloatingBlock, this, this, this );

			return null;
		}

		#endregion // HitTest

		#region OnDescendantsRemoved

		/// <summary>
		/// Clears aggregate info on all of this node's children, then repeats for every ancestor,
		/// so cached offsets and heights above the removal are recomputed.
		/// </summary>
		internal override void OnDescendantsRemoved()
		{
            AggregatingLayoutNodeCollection aggs = ChildNodes as AggregatingLayoutNodeCollection;

			if (aggs != null)
				aggs.InvalidateAggregateInfoOnAllNodes();

			LayoutNodeBase parent = this.ParentLayoutNode;

			if (parent != null)
				parent.OnDescendantsRemoved();
		}

		#endregion // OnDescendantsRemoved

        #region CalculateMarginAndBorderExtents

        /// <summary>
        /// Per-edge sum of margins and border total thicknesses. For example, a left margin of 5
        /// and a left border of 2 give 7. Changes go to a copy of the nullable struct, so _margins
        /// itself is never altered.
        /// </summary>
        internal RichTextMargin? CalculateMarginAndBorderExtents()
        {
            if (_margins == null && _borders == null)
                return null;

            RichTextMargin combinedValues = new RichTextMargin();

            if (_margins != null)
                combinedValues = _margins.Value;

            if (_borders != null)
            {
                if (_borders.Left != null)
                    combinedValues.Left += _borders.Left.TotalThickness;

                if (_borders.Top != null)
                    combinedValues.Top += _borders.Top.TotalThickness;

                if (_borders.Right != null)
                    combinedValues.Right += _borders.Right.TotalThickness;

                if (_borders.Bottom != null)
                    combinedValues.Bottom += _borders.Bottom.TotalThickness;
            }

            return combinedValues;
        }
        #endregion // CalculateMarginAndBorderExtents

		#region InvalidateAggregatedHeight

		/// <summary>
		/// Clears this node's entry in the parent's aggregator. When the aggregator reports a
		/// change, the root recomputes its height or the parent block repeats this upward. When it
		/// reports no change and the block is not inline, a root parent still recomputes its
		/// height.
		/// </summary>
		internal void InvalidateAggregatedHeight()
		{
			LayoutNodeBase parent = this.ParentLayoutNode;
			AggregatingLayoutNodeCollection parentAggregator = parent != null
				? parent.ChildNodes as AggregatingLayoutNodeCollection
				: null;

			if ( parentAggregator != null && parentAggregator.InvalidateAggregateInfo( this ) )
			{
				RootLayoutNode rootParent = parent as RootLayoutNode;
				if ( rootParent != null )
				{
					rootParent.InvalidateHeight();
				}
				else
				{
					// If the parent is not the root, then it is another block,
					// in this case we need to inform that parent block that its height changed
					BlockLayoutNode parentBlock = parent as BlockLayoutNode;
					if ( parentBlock != null )
						parentBlock.InvalidateAggregatedHeight();
				}
			}
			else if ( this.Plane != LayoutPlane.Inline )
			{
				RootLayoutNode rootParent = parent as RootLayoutNode;
				if ( rootParent != null )
				{
					rootParent.InvalidateHeight();
				}
			}
		}

		#endregion // InvalidateAggregatedHeight

		#region SetRelativeOffsetX

		/// <summary>
		/// Stores the value with no invalidation. Because OverallOffsetX reads it on demand,
		/// descendants follow at once.
		/// </summary>
		internal void SetRelativeOffsetX(Extent value)
		{
			_relativeOffsetX = value;
		}

		#endregion // SetRelativeOffsetX

		#region SetWidth

		/// <summary>
		/// Does nothing for an unchanged width. Growth of an inline block widens its parent so this
		/// block's right edge fits. A root becomes offset plus new width. A parent block becomes
		/// this block's right edge minus the parent's offset, which recurses upward through the
		/// parent's own SetWidth. For example, a parent at 10 with width 100 and a child at 20
		/// growing to 120 gives the parent a width of 130. Shrinking never narrows parents.
		/// </summary>
		internal void SetWidth( Extent newWidth )
		{
			if ( newWidth != _width )
			{
				if ( newWidth > _width )
				{
					if ( this.Plane == LayoutPlane.Inline )
					{
						LayoutNodeBase parent = this.ParentLayoutNode;
						RootLayoutNode rootParent = parent as RootLayoutNode;
						if ( rootParent != null )
						{
							Extent thisOffset = this.OverallOffsetX;
							Extent rootWidth = rootParent.Width;
							if ( thisOffset + newWidth > rootWidth )
								rootParent.SetWidth( thisOffset + newWidth );
						}
						else
						{
							BlockLayoutNode blockParent = parent as BlockLayoutNode;
							if ( blockParent != null )
							{
								Extent thisOffset = this.OverallOffsetX;
								Extent thisRight = thisOffset + newWidth;

								Extent parentOffset = blockParent.OverallOffsetX;
								Extent parentRight = parentOffset + blockParent.Width;
								if ( thisRight > parentRight )
									blockParent.SetWidth( thisRight - parentOffset );
							}
						}
					}
				}
				
				// Rounding happens only here, so the comparisons above use the unrounded new
				// width.
				_width = Extent.RoundToIntegralDevicePixelExtent( newWidth );
			}
		}

		#endregion // SetWidth

		#endregion // Methods - Public

		#region Methods - Protected

		/// <summary>
		/// Moves the origin by the left and top margins and shrinks the size by all four margins,
		/// all in integral device pixels. Returns null when the remaining width or height is under
		/// Extent.LogicalToDevicePixelFactor. Without margins the inputs are returned unchanged,
		/// even at zero size.
		/// </summary>
		protected Rect? CalculateRectInsideMargins(double overallOffsetX, double overallOffsetY, double bordersHeight, double bordersWidth)
		{
			if (this.Margins != null)
			{
				double adjustmentOffsetX = this.Margins.Value.Left.IntegralDevicePixels;
				double adjustmentOffsetY = this.Margins.Value.Top.IntegralDevicePixels;

				overallOffsetX += adjustmentOffsetX;
				overallOffsetY += adjustmentOffsetY;

				bordersWidth -= adjustmentOffsetX + this.Margins.Value.Right.IntegralDevicePixels;
				bordersHeight -= adjustmentOffsetY + this.Margins.Value.Bottom.IntegralDevicePixels;

				if (bordersHeight < Extent.LogicalToDevicePixelFactor || bordersWidth < Extent.LogicalToDevicePixelFactor)
					return null;
			}

			return new Rect(overallOffsetX, overallOffsetY, bordersWidth, bordersHeight);
		}

		#endregion // Methods - Protected

		#region ILayoutBlock Members

		/// <summary>
		/// A single block is its own first block node.
		/// </summary>
		BlockLayoutNode ILayoutBlock.FirstBlockNode
		{
			get { return this; }
		}

		/// <summary>
		/// Inline blocks report their transformed extents to ILayoutBlock callers. Other planes
		/// report the raw height and width.
		/// </summary>
		Extent ILayoutBlock.Height
		{
			get
			{
				if ( this.Plane == LayoutPlane.Inline )
					return this.InlineLayoutHeight;

				return this.Height;
			}
		}

		Extent ILayoutBlock.Width
		{
			get
			{
				if ( this.Plane == LayoutPlane.Inline )
					return this.InlineLayoutWidth;

				return this.Width;
			}
		}

		#endregion
	}

	#endregion // BlockLayoutNode class

	#region BlockNodeBorders class

	/// <summary>
	/// Holds the four edge borders and two diagonal borders of a block. Any of them may be null,
	/// and null reads as zero thickness.
	/// </summary>
	internal class BlockNodeBorders
	{
		#region Member Variables

		private RichTextBorder _bottom;
		private RichTextBorder _left;
		private RichTextBorder _right;
		private RichTextBorder _top;
		private RichTextBorder _bottomLeftToTopRight;
		private RichTextBorder _bottomRightToTopLeft;

		#endregion // Member Variables

		#region Constructor

        internal BlockNodeBorders() { }

		internal BlockNodeBorders( RichTextBorder bottom, RichTextBorder left, RichTextBorder right, RichTextBorder top )
		{
			_bottom = bottom;
			_left = left;
			_right = right;
			_top = top;
		}

		internal BlockNodeBorders( RichTextBorder bottom, RichTextBorder left, RichTextBorder right, RichTextBorder top, RichTextBorder bottomLeftToTopRight, RichTextBorder bottomRightToTopLeft )
			: this( bottom, left, right, top )
		{
			_bottomLeftToTopRight = bottomLeftToTopRight;
			_bottomRightToTopLeft = bottomRightToTopLeft;
		}

		#endregion // Constructor

		#region Methods

		#region ToString

		/// <summary>
		/// Debug text that lists only the non-null borders, each on its own line, in the order
		/// left, top, right, bottom, then the two diagonals.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("Borders:");
			if (_left != null)
			{
				builder.Append(Environment.NewLine);
				builder.Append("    Left ");
				builder.Append(_left);
			}

			if (_top != null)
			{
				builder.Append(Environment.NewLine);
				builder.Append("    Top ");
				builder.Append(_top);
			}

			if (_right != null)
			{
				builder.Append(Environment.NewLine);
				builder.Append("    Right ");
				builder.Append(_right);
			}

			if (_bottom != null)
			{
				builder.Append(Environment.NewLine);
				builder.Append("    Bottom ");
				builder.Append(_bottom);
			}

			if (_bottomLeftToTopRight != null)
			{
				builder.Append(Environment.NewLine);
				builder.Append("    BottomLeftToTopRight ");
				builder.Append(_bottomLeftToTopRight);
			}

			if (_bottomRightToTopLeft != null)
			{
				builder.Append(Environment.NewLine);
				builder.Append("    BottomRightToTopLeft ");
				builder.Append(_bottomRightToTopLeft);
			}

			return builder.ToString();
		}
		#endregion // ToString

		#endregion // Methods

		#region Properties

		#region Bottom

		public RichTextBorder Bottom
		{
			get { return _bottom; }
			internal set { _bottom = value; }
		}

		#endregion // Bottom

		#region BottomBorderThickness

		/// <summary>
		/// Reports the border's BorderThickness, not TotalThickness as BottomThickness does, or a
		/// zero extent when there is no bottom border.
		/// </summary>
		public Extent BottomBorderThickness
		{
			get
			{
				if ( _bottom == null )
					return new Extent();

				return _bottom.BorderThickness;
			}
		}

		#endregion // BottomBorderThickness

		#region BottomThickness

		public Extent BottomThickness
		{
			get
			{
				if ( _bottom == null )
					return new Extent();

				return _bottom.TotalThickness;
			}
		}

		#endregion // BottomThickness

		#region BottomLeftToTopRight

		public RichTextBorder BottomLeftToTopRight
		{
			get { return _bottomLeftToTopRight; } 
			internal set { _bottomLeftToTopRight = value; }
		}

		#endregion // BottomLeftToTopRight

		#region BottomRightToTopLeft

		public RichTextBorder BottomRightToTopLeft
		{
			get { return _bottomRightToTopLeft; }
			internal set { _bottomRightToTopLeft = value; }
		}

		#endregion // BottomRightToTopLeft

		#region HasBottomBorder

		/// <summary>
		/// A border object whose type is None counts as no border.
		/// </summary>
		internal bool HasBottomBorder
		{
			get { return this.Bottom != null && this.Bottom.BorderType != RichTextBorderType.None; }
		}

		#endregion // HasBottomBorder

		#region HasLeftBorder

		internal bool HasLeftBorder
		{
			get { return this.Left != null && this.Left.BorderType != RichTextBorderType.None; }
		}

		#endregion // HasLeftBorder

		#region HasRightBorder

		internal bool HasRightBorder
		{
			get { return this.Right != null && this.Right.BorderType != RichTextBorderType.None; }
		}

		#endregion // HasRightBorder

		#region HasTopBorder

		internal bool HasTopBorder
		{
			get { return this.Top != null && this.Top.BorderType != RichTextBorderType.None; }
		}

		#endregion // HasTopBorder

		#region Left

		public RichTextBorder Left
		{
			get { return _left; }
			internal set { _left = value; }
		}

		#endregion // Left

		#region LeftBorderThickness

		public Extent LeftBorderThickness
		{
			get
			{
				if ( _left == null )
					return new Extent();

				return _left.BorderThickness;
			}
		}

		#endregion // LeftBorderThickness

		#region LeftThickness

		public Extent LeftThickness
		{
			get
			{
				if ( _left == null )
					return new Extent();

				return _left.TotalThickness;
			}
		}

		#endregion // LeftThickness

		#region RequiresBackground

		/// <summary>
		/// True when any of the four edge borders requires a background. The diagonal borders are
		/// not consulted.
		/// </summary>
		public bool RequiresBackground
		{
			get
			{
				if ( _left == null || _left.RequiresBackground == false )
				{
					if ( _right == null || _right.RequiresBackground == false )
					{
						if ( _top == null || _top.RequiresBackground == false )
						{
							return _bottom != null && _bottom.RequiresBackground;
						}
					}
				}

				return true;
			}
		}

		#endregion // RequiresBackground

		#region Right

		public RichTextBorder Right
		{
			get { return _right; }
			internal set { _right = value; }
		}

		#endregion // Right

		#region RightBorderThickness

		public Extent RightBorderThickness
		{
			get
			{
				if ( _right == null )
					return new Extent();

				return _right.BorderThickness;
			}
		}

		#endregion // RightBorderThickness

		#region RightThickness

		public Extent RightThickness
		{
			get
			{
				if ( _right == null )
					return new Extent();

				return _right.TotalThickness;
			}
		}

		#endregion // RightThickness

		#region Top

		public RichTextBorder Top
		{
			get { return _top; }
			internal set { _top = value; }
		}

		#endregion // Top

		#region TopBorderThickness

		public Extent TopBorderThickness
		{
			get
			{
				if ( _top == null )
					return new Extent();

				return _top.BorderThickness;
			}
		}

		#endregion // TopBorderThickness

		#region TopThickness

		public Extent TopThickness
		{
			get
			{
				if ( _top == null )
					return new Extent();

				return _top.TotalThickness;
			}
		}

		#endregion // TopThickness

		#region GetEdgeBorder

		/// <summary>
		/// Maps only the four edges. Any other edge value returns null.
		/// </summary>
		internal RichTextBorder GetEdgeBorder( BorderEdge edge )
		{
			switch ( edge )
			{
				case BorderEdge.Left:
					return this.Left;

				case BorderEdge.Top:
					return this.Top;

				case BorderEdge.Right:
					return this.Right;

				case BorderEdge.Bottom:
					return this.Bottom;

				default:
					return null;
			}
		} 

		#endregion // GetEdgeBorder

		#endregion // Properties
	}

    #endregion // BlockNodeBorders class

    #region LeafLayoutNode class

    /// <summary>
    /// A layout node which has no children, such as content, images, etc.
    /// </summary>
    internal abstract class LeafLayoutNode : LayoutNodeBase
    {
        // used by a ContentLayoutNode format display option object
        internal RichTextContentGroupBase _firstGroup;
        internal int _firstContentIndexInGroup;
        internal int _totalContentItems;

        internal LeafLayoutNode(LayoutNodeBase parent)
            : base(parent) { }

        internal override bool IsLeafNode
        {
            get { return true; }
        }

        /// <summary>
        /// Delegates to the paragraph found through the parent run and passes this leaf along. Logs
        /// a debugger error and returns null when the leaf is not under a run inside a paragraph.
        /// </summary>
        internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            ParagraphLayoutNode paragraph = this.ParentParagraph;
            if (paragraph != null)
                return paragraph.GetCaretLayoutFromDocumentOffset(documentOffset, this, settingsOverride, context);

            Utilities.LogDebuggerError("LeafLayoutNode.GetCaretLayoutFromDocumentOffset grandparent is not a ParagraphLayoutNode", 40, "Global");

            return null;
        }

        /// <summary>
        /// Leaf, then run, then paragraph. Null when the parent is not a run or the run has no
        /// paragraph.
        /// </summary>
        internal ParagraphLayoutNode ParentParagraph
        {
            get
            {
                RunLayoutNode run = this.ParentRun;
                if (run != null)
                    return run.ParentParagraph;

                return null;
            }
        }

        internal RunLayoutNode ParentRun
        {
            get { return this.ParentLayoutNode as RunLayoutNode; }
        }

        /// <summary>
        /// Default is false. Subclasses that need a content group of their own override it.
        /// </summary>
        internal virtual bool RequiresStandaloneGroup
        {
            get { return false; }
        }
    }
    #endregion // LeafLayoutNode class

    #region BreakLayoutNode class

	/// <summary>
	/// Represents a (standalone) break in a paragraph.
	/// </summary>
    internal class BreakLayoutNode : LeafLayoutNode
	{
		#region Member Variables

		private BreakNode _breakNode;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Rejects any parent that is not a run. Sealed break nodes are stored without listening.
		/// Unsealed ones register this node as a property change listener, which OnDisposed later
		/// removes.
		/// </summary>
		internal BreakLayoutNode( LayoutNodeBase parent, BreakNode breakNode )
			: base( parent )
		{
			if ( parent is RunLayoutNode == false )
				throw new InvalidOperationException("BreakLayoutNode can only be a child of a RunLayoutNode");

			if ( breakNode.IsSealed == true )
				_breakNode = breakNode;
			else
				PropertyChangeListenerList.ManageListenerHelper<BreakNode>( ref _breakNode, breakNode, (IPropertyChangeListener)this, /*synchronized*/false );
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region DocumentNode

		internal override NodeBase DocumentNode
		{
			get { return _breakNode; }
		}

		#endregion // DocumentNode

		#region NodeType

		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.Break; }
		}

		#endregion // NodeType

        #region Accept
        /// <summary>
        /// Double dispatch: the visitor's break-specific method handles this node.
        /// </summary>
        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitBreakLayoutNode(this);
        }
        #endregion // Accept

        #region Accept<TReturn>

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitBreakLayoutNode(this);
        }

        #endregion // Accept<TReturn>

        #region Accept<TArg, TReturn>

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitBreakLayoutNode(this, argument);
        }

        #endregion // Accept<TArg, TReturn>

        #region OnDisposed

        /// <summary>
        /// Mirrors the constructor: unregisters only when the node was unsealed and therefore
        /// registered.
        /// </summary>
        protected override void OnDisposed()
		{
			if ( _breakNode != null && _breakNode.IsSealed == false )
				PropertyChangeListenerList.ManageListenerHelper<BreakNode>( ref _breakNode, null, (IPropertyChangeListener)this, /*synchronize*/false );
		}

		#endregion // OnDisposed

		#endregion // Base Class Overrides

		#region Methods

		#region ToString

		public override string ToString()
		{
			return "<break>";
		}

		#endregion // ToString

		#endregion // Methods
	}

	#endregion // BreakLayoutNode class

    #region ContentLayoutNode class

    /// <summary>
    /// Base for leaf nodes that carry a content object, which subclasses expose through Content.
    /// </summary>
    internal abstract class ContentLayoutNode : LeafLayoutNode
    {
        #region Constructor

        internal ContentLayoutNode(LayoutNodeBase parent) 
            : base(parent) { }

        #endregion // Constructor

        #region Base Class Overrides

        #region Content

        internal abstract object Content { get; }

        #endregion // Content

        #endregion // Base Class Overrides


    }

    #endregion // ContentLayoutNode class
}
