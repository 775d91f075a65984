using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// This is the outermost layout block for one table cell. It owns up to two
	/// TableCellInnerBorder blocks stacked between itself and the cell node, plus the spacing and
	/// adjustments that place the cell inside them.
	/// </summary>
	internal class TableCellLayoutBorderBlock : ILayoutBlock
	{
		#region Member Variables

		private TableCellLayoutNode
			_cellLayoutNode;

		private ILayoutBlock
			_child;

		// NOTE: Tables that are constrained to the ContentBox may have borders that
		//		 stick out beyond the margin. So for such tables, we keep an aggregate
		//		 of the outer borders here
		private BlockNodeBorders
			_outerBorders;

		private Extent
			_relativeOffsetX,
			_relativeOffsetY;

		private Extent
			_cellSpacing;

		// The amount of space constrained for this Block. This differs from the cell width
		// because the cellwidth is limited by the ContentWidth if the table is constrianed to it
		private Extent
			_constraintX;

		private int
			_previousCellChildCount;

		private bool
			_addMiddleShadingBlock;

		internal bool
			_bordersRequireBackground;

		// Keep track of the number of the cell's child nodes and the constraint values
		// we last layed them out with to prevent superfluous layouts

		// Since some column tables may be constrained to the ContentWidth/Height we
		// need to cache the prior constraint values
		private Nullable<Extent>
			_previousConstraintX,
			_previousConstraintY;

		// When we draw a border, we don't draw it in the centers of the where
		// the border and cell spacing line are. We offset one by 1 and the
		// other by -1 (to give it a gap)
		//
		// These are the values of these offsets (NOTE: 
		//	- If there is a left or top border, we only use the border an not this value
		//	- What this value is depends on the ordering in which the borders are drawn
		private Extent
			_borderAdjustmentX,
			_borderAdjustmentY,
			_borderAdjustmentRight,
			_borderAdjustmentBottom;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Until InitializeBorders adds inner blocks, the cell node is the only child.
		/// </summary>
		internal TableCellLayoutBorderBlock( TableCellLayoutNode cellLayoutNode )
		{
			_cellLayoutNode = cellLayoutNode;
			_child = _cellLayoutNode;
		}

		#endregion //Constructor

		#region Base Class Overrides

		public override string ToString()
		{
			return string.Format( "Border block for {0}", _cellLayoutNode );
		}

		#endregion //Base Class Overrides

		#region Properties

		internal TableCellLayoutNode Cell
		{
			get { return _cellLayoutNode; }
		}

		/// <summary>
		/// This returns this block when the cell is its direct child, or the nearest inner border's
		/// answer. It returns null when the child is neither a cell nor an inner border.
		/// </summary>
		internal ILayoutBlock CellParentBlock
		{
			get
			{
				// If we don't have borders or only have the bottom most borders,
				// then we are the block with the settings.
				var child = this._child;

				// if our child is the Cell, we're good.
				if ( child is TableCellLayoutNode )
					return this;

				// We have borders, but check the inner settings
				// IMPORTANT: All this code assumes that there are no more that 3 layers of border
				//				blocks (e.g. the outer, the inner, and the border around the cell itself)
				//				too much magic happens if they can extend beyond that
				var innerBorder = child as TableCellInnerBorder;

				if ( null == innerBorder )
					return null;

				return innerBorder.CellParentBlock;
			}
		}

		internal ILayoutBlock Child
		{
			get { return _child; }
		}

		public Extent ConstraintX
		{
			get { return _constraintX; }
		}

		/// <summary>
		/// Gets the height of this block
		/// </summary>
		/// <remarks>This includes the height of the contained cell, and all the borders</remarks>
		public Extent Height
		{
			// The height is rounded to whole device pixels and then stored as logical pixels, so
			// stacked cells land on pixel boundaries.
			get { return new Extent( ( _cellLayoutNode.Height + GetHeightAdjustment() ).IntegralDevicePixels, ExtentUnitType.LogicalPixels ); }
		}

		internal Extent RelativeOffsetX
		{
			get { return _relativeOffsetX; }
		}

		internal Extent RelativeOffsetY
		{
			get { return _relativeOffsetY; }
		}

		#endregion //Properties

		#region Methods

		#region GetBottomAdjustment

		internal Extent GetBottomAdjustment( bool includeCellMargins = true )
		{
			// Get any inner borders
			Extent edgeTotal = new Extent();

			// This walks the whole chain of inner border blocks, so every layer's bottom share is
			// summed.
			for ( TableCellInnerBorder childBorder = _child as TableCellInnerBorder;
				null != childBorder; childBorder = childBorder.Child as TableCellInnerBorder )
				edgeTotal += childBorder.GetBottomAdjustment( includeCellMargins );

			// The bottom Border block itself does not report its own thickness, 
			// but we need to add the adjustment as we have placed the border at
			// a location that extends out beyond the actual rect of the block

			// If the table is constrained to the ContentRect then the outer borders
			// extend beyond the margin and will add to the Adjustment
			if ( includeCellMargins && _child == _cellLayoutNode )
			{
				TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;
				TableCellMargins cellMargins = null != cellSettings ? cellSettings.Margins : null;

				if ( null != cellMargins )
				{
					if ( cellMargins.Bottom.HasValue )
						edgeTotal += Extent.RoundToIntegralDevicePixelExtent( cellMargins.Bottom.Value );
				}
			}

			// Only the outer Bottom border counts. A null Bottom adds nothing.
			if ( _outerBorders != null && _outerBorders.Bottom != null )
				edgeTotal += _outerBorders.Bottom.TotalThickness;

			// Need to add the middle centering here because of the way the shading gets drawn in this control.
			// The shading for the most outer cell border does not expand beyond the border we draw, but
			// the center of the cell spacing. We were getting a table that looked like this:
			//		|-Cell 1-|-Cell 2-|
			//		|
			//		|
			//		|  <- Inter-column spacing shows solid color, but not center spacing, which is fine
			//		|
			//		|  ^^ distance hear shows a gap
			//		|
			//		|
			// We are adding the additional spacing to cause the shading to be drawn in this gap
			return edgeTotal + GetCellSpacingOnBottom() + _borderAdjustmentBottom;
		}
		#endregion //GetBottomAdjustment

		#region GetCellSpacingOnBottom
		/// <summary>
		/// The bottom adjustment always adds _borderAdjustmentBottom, whatever its sign. This
		/// differs from the left/top adjustments, which count only positive values.
		/// </summary>
		internal Extent GetCellSpacingOnBottom()
		{
			if ( _cellLayoutNode.IsInLastRowInTable )
				return _cellSpacing + _cellSpacing;

			return _cellSpacing;
		}
		#endregion //GetCellSpacingOnBottom

		#region GetCellSpacingOnLeft
		/// <summary>
		/// Left spacing is doubled for column 0, mirroring the bottom case.
		/// </summary>
		internal Extent GetCellSpacingOnLeft()
		{
			if ( _cellLayoutNode.Column == 0 )
				return _cellSpacing + _cellSpacing;

			return _cellSpacing;
		}
		#endregion //GetCellSpacingOnLeft

		#region GetCellSpacingOnRight
		/// <summary>
		/// Right spacing is doubled for the last cell in the row.
		/// </summary>
		internal Extent GetCellSpacingOnRight()
		{
			// last column
			if ( _cellLayoutNode.IsLastCellInRow )
				return _cellSpacing + _cellSpacing;

			return _cellSpacing;
		}
		#endregion //GetCellSpacingOnRight

		#region GetCellSpacingOnTop
		/// <summary>
		/// Top spacing is doubled for row 0.
		/// </summary>
		internal Extent GetCellSpacingOnTop()
		{
			if ( _cellLayoutNode.Row == 0 )
				return _cellSpacing + _cellSpacing;

			return _cellSpacing;
		}
		#endregion //GetCellSpacingOnTop

		#region GetHeightAdjustment
		/// <summary>
		/// Gets the height adjustment for the Cell and its borders
		/// </summary>
		/// <remarks>This return the total height of everything but the Cell</remarks>
		internal Extent GetHeightAdjustment( bool includeCellMargins = true )
		{
			// The sum of top and bottom is everything in the height except the cell itself.
			return GetTopAdjustment( includeCellMargins ) + GetBottomAdjustment( includeCellMargins );
		}
		#endregion //GetHeightAdjustment

		#region GetLeftAdjustment

		internal Extent GetLeftAdjustment( bool includeCellMargins = true )
		{
			// Get any inner borders
			Extent edgeTotal = new Extent();

			for ( TableCellInnerBorder childBorder = _child as TableCellInnerBorder;
				null != childBorder; childBorder = childBorder.Child as TableCellInnerBorder )
				edgeTotal += childBorder.GetLeftAdjustment( includeCellMargins );

			// The left Border block itself does not report its own thickness, 
			// but we need to add the adjustment as we have placed the border at
			// a location that extends out beyond the actual rect of the block

			// If the table is constrained to the ContentRect then the outer borders
			// extend beyond the margin and will add to the Adjustment
			if ( includeCellMargins && _child == _cellLayoutNode )
			{
				TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;
				TableCellMargins cellMargins = null != cellSettings ? cellSettings.Margins : null;

				if ( null != cellMargins )
				{
					if ( cellMargins.Start.HasValue )
						edgeTotal += Extent.RoundToIntegralDevicePixelExtent( cellMargins.Start.Value );
				}
			}

			if ( _outerBorders != null )
				edgeTotal += _outerBorders.LeftThickness;

			// if we bumped the drawing in, we must add it (this is just to line stuff up)
			if ( _borderAdjustmentX.Emus > 0 )
				edgeTotal += _borderAdjustmentX;

			// Need to add the middle centering here because of the way the shading gets drawn in this control.
			// The shading for the most outer cell border does not expand beyond the border we draw, but
			// the center of the cell spacing. We were getting a table that looked like this:
			//		|-Cell 1-|-Cell 2-|
			//		|
			//		|
			//		|  <- Inter-column spacing shows solid color, but not center spacing, which is fine
			//		|
			//		|  ^^ distance hear shows a gap
			//		|
			//		|
			// We are adding the additional spacing to cause the shading to be drawn in this gap
			return edgeTotal + GetCellSpacingOnLeft();
		}
		#endregion //GetLeftAdjustment

		#region GetRightAdjustment
		internal Extent GetRightAdjustment( bool includeCellMargins = true )
		{
			// Get any inner borders
			Extent edgeTotal = new Extent();

			for ( TableCellInnerBorder childBorder = _child as TableCellInnerBorder;
				null != childBorder; childBorder = childBorder.Child as TableCellInnerBorder )
				edgeTotal += childBorder.GetRightAdjustment( includeCellMargins );

			// The inner Border block itself does not report its own thickness, 
			// but we need to add the adjustment as we have placed the border at
			// a location that extends out beyond the actual rect of the block

			// If the table is constrained to the ContentRect then the outer borders
			// extend beyond the margin and will add to the Adjustment
			if ( includeCellMargins && _child == _cellLayoutNode )
			{
				TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;
				TableCellMargins cellMargins = null != cellSettings ? cellSettings.Margins : null;

				if ( null != cellMargins )
				{
					if ( cellMargins.End.HasValue )
						edgeTotal += Extent.RoundToIntegralDevicePixelExtent( cellMargins.End.Value );
				}
			}

			// The right side adds _borderAdjustmentRight without a sign check.
			if ( _outerBorders != null )
				edgeTotal += _outerBorders.RightThickness;

			// Need to add the middle centering here because of the way the shading gets drawn in this control.
			// The shading for the most outer cell border does not expand beyond the border we draw, but
			// the center of the cell spacing. We were getting a table that looked like this:
			//		|-Cell 1-|-Cell 2-|
			//		|
			//		|
			//		|  <- Inter-column spacing shows solid color, but not center spacing, which is fine
			//		|
			//		|  ^^ distance hear shows a gap
			//		|
			//		|
			// We are adding the additional spacing to cause the shading to be drawn in this gap
			return edgeTotal + GetCellSpacingOnRight() + _borderAdjustmentRight;
		}
		#endregion //GetRightAdjustment

		#region GetTopAdjustment
		internal Extent GetTopAdjustment( bool includeCellMargins = true )
		{
			// Get any inner borders
			Extent edgeTotal = new Extent();

			for ( TableCellInnerBorder childBorder = _child as TableCellInnerBorder;
				null != childBorder; childBorder = childBorder.Child as TableCellInnerBorder )
				edgeTotal += childBorder.GetTopAdjustment( includeCellMargins );

			// The top Border block itself does not report its own thickness, 
			// but we need to add the adjustment as we have placed the border at
			// a location that extends out beyond the actual rect of the block

			// If the table is constrained to the ContentRect then the outer borders
			// extend beyond the margin and will add to the Adjustment
			if ( includeCellMargins && _child == _cellLayoutNode)
			{
				TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;
				TableCellMargins cellMargins = null != cellSettings ? cellSettings.Margins : null;

				if ( null != cellMargins )
				{
					if ( cellMargins.Top.HasValue )
						edgeTotal += Extent.RoundToIntegralDevicePixelExtent( cellMargins.Top.Value );
				}
			}

			if ( _outerBorders != null && _outerBorders.Top != null )
				edgeTotal += _outerBorders.Top.TotalThickness;

			// if we bumped the drawing in, we must add it (this is just to line stuff up)
			if ( _borderAdjustmentY.Emus > 0 )
				edgeTotal += _borderAdjustmentY;

			// Need to add the middle centering here because of the way the shading gets drawn in this control.
			// The shading for the most outer cell border does not expand beyond the border we draw, but
			// the center of the cell spacing. We were getting a table that looked like this:
			//		|-Cell 1-|-Cell 2-|
			//		|
			//		|
			//		|  <- Inter-column spacing shows solid color, but not center spacing, which is fine
			//		|
			//		|  ^^ distance hear shows a gap
			//		|
			//		|
			// We are adding the additional spacing to cause the shading to be drawn in this gap
			return edgeTotal + GetCellSpacingOnTop();
		}
		#endregion //GetTopAdjustment

		#region GetWidthAdjustment
		internal Extent GetWidthAdjustment( bool includeCellMargins = true )
		{
			// The sum of left and right is everything in the width except the cell itself.
			return GetLeftAdjustment( includeCellMargins ) + GetRightAdjustment( includeCellMargins );
		}
		#endregion //GetWidthAdjustment

		#region InitializeBorders
		/// <summary>
		/// This rebuilds the chain of border blocks for new settings. Existing inner blocks are
		/// reused when present, so repeated calls do not grow the chain past two inner levels.
		/// </summary>
		internal void InitializeBorders( BlockNodeBorders outerBorders,
			RichTextMargin outerBorderAdjustment,
			Tuple<Extent, Extent> cellSpacingBorderAdjustment,
			BlockNodeBorders innerBorders, BlockNodeBorders innerInnerBorders,
			bool bordersRequireBackground )
		{
			this._bordersRequireBackground = bordersRequireBackground;

			// Force us to re-layout if we come through here again
			_previousConstraintX = null;
			_previousConstraintY = null;
			// This is reset so that a call without inner borders never keeps an earlier shading
			// block decision.
			_addMiddleShadingBlock = false;

			// NOTE: There is magic here
			// - The cell spacing space is splitting in two. There are two borders
			//		used to draw the border of the control, and the two borders of the
			//		cell spacing. Because we can only draw borders along the outside
			//		edge of a Block, we need to do some adjustment/positioning magic
			//		to make it all work out. On Blocks with two borders, the adjustment
			//		used is more explicit and non-predetermined. If we have a scenario
			//		in which we have a border and a cell spacing, the adjustment that
			//		gets used depends on the order in which those blocks get layed out.

			// ^^ see the comment down at the bottom of the method as to how this affects
			//		shading !!!
			//
			#region How Shading Is rendered and Modified
			// NOTE: The shading is rendered off the sibling block to the Cell
			//		 NOT the Cell itself!
			//		 This is because we want the cell borders to touch the cell padding,
			//		 but we don't want the shading to cover the padding. This means that
			//		 the shading span spans from point previously occupied by the border
			//		 vertex to the inside edge of the border
			//
			// If we add the cell spacing first we get a picture like this
			// (shading is shown as an additional rect)
			//
			//			|  -cell                 |
			//			|+-spacing------------+  |
			//			|| -shading           |  |
			//			|| | -padding         |  |
			//			|| | |                |  |
			//			|| | padding-         |  |
			//			|| shading-            |  |
			//			|+----------spacing---+  |
			//			|-cell                   |
			//			|------table--------------
			//
			// If we add the table border first we get this
			//
			//			|- cell                  |
			//			|--spacing------------+  |
			//			|| -shading           |  |
			//			||+-border--------+  |  |
			//			||| -padding      |  |  |
			//			||| |             |  |  |
			//			||| padding-      |  |  |
			//			|| |-shading      |  |  |
			//			|+----------------+  |  |
			//			|+---spacing---------+  |
			//			|-cell                   |
			//			|------table--------------

			// ^^ ok, there are two more state of interest that affect this: 
			//	1) when the cell spacing is zero, but we have a border, when we draw the
			//		border, we have to move it in a little to account for the block spacing
			//		of the table border
			//		|-cell-|-cell-|<- no cell spacing, but we offset the border to account for
			//									the shading and offset
			//		+------+------+
			//		|      |      |
			//		+------+------+
			//		^^ use this offset when we add the border around to the two rows
			//
			//	2) We need to handle the case when the TableBorders are defined but the
			//		CellBorders are not and we still have a background color defined for
			//		cell spacing. Unlike the case above, the background shading blocks will
			//		not extend beyond the cell borders, but their locations do need to adjust
			//		for the potential cell border gaps
			//
			// So when things are layed out the way we have them, we need to make some small changes.
			// Due to drawing order, we handle 
			//	a) whether there is a border offsetting the drawing when there is not cell
			//		spacing.
			//	b) whether the border shading changes depending on whether the border is on
			//		the other side of the cell spacing
			//
			// Future Consideration; If we end up in a place where we want a strictly x,y border
			//	adjustment size, we could use an the Extent for the adjustment calculations
			//	rather than the int values that are currently used. THe problem is pixel rounding
			//	that got us here in the first place; if we use the current scheme (which attempts
			//	to keep the table blocks x,y locations on integral pixel sizes, we would either
			//	a) make those values Extents instead of ints,
			//	b) do all of our layout using ms or pixel size infomation, or
			//	c) make that adjustment on the border blocks that are on the sides we need to change
			// ^^ a) would ultimately have to be a change to Block's method return types.
			//	Such modifications may come with another optimization, so we'll have to see
			//	if those modifications would be beneficial to this work. However, we would possibly
			//	be throwing away our simple whole x,y implementation and replacing it with pixel
			//	algebra all over the place.
			//
			#endregion // How Shading Is rendered and Modified
			//
			_outerBorders = outerBorders;
			// Spacing is rounded to whole device pixels so that every derived offset stays on
			// pixel boundaries.
			_cellSpacing = Extent.RoundToIntegralDevicePixelExtent( this.Cell.Spacing );

			// Non-positive left/top adjustments are dropped here unless that side has an outer
			// border (see 536). So a negative value survives only when a border is present, and it
			// then feeds BorderRect and the inner blocks.
			_borderAdjustmentX = outerBorderAdjustment.Left.Emus > 0
				? outerBorderAdjustment.Left
				: new Extent();
			_borderAdjustmentY = outerBorderAdjustment.Top.Emus > 0
				? outerBorderAdjustment.Top
				: new Extent();
			_borderAdjustmentRight = outerBorderAdjustment.Right;
			_borderAdjustmentBottom = outerBorderAdjustment.Bottom;

			// WHen we pass, through the outer border is that of the table and we don't
			// need to move the border because the table starts at 0,0 and there are no
			// space to draw the gap between the boder
			if ( _outerBorders != null )
			{
				// if we have a border on a side, only the border gets drawn there
				if ( _outerBorders.Left != null )
					_borderAdjustmentX = outerBorderAdjustment.Left;

				if ( _outerBorders.Top != null )
					_borderAdjustmentY = outerBorderAdjustment.Top;
			}

			// There is a potential for up to two more Border blocks
			TableCellInnerBorder innerBlock = null;
			TableCellInnerBorder innerInnerBlock = null;

			if ( null != innerBorders )
			{
				// The existing inner block is reused when the chain is already built.
				innerBlock = _child as TableCellInnerBorder;

				if ( null == innerBlock )
				{
					innerBlock = new TableCellInnerBorder( this, _bordersRequireBackground );
					_child = innerBlock;
				}

				// If we have a border, a cell spacing, but no borders then there
				// really isn't anywhere to draw the the color, so this var will
				// be set to true, and we will insert an empty border block
				_addMiddleShadingBlock = _cellSpacing.Emus != 0 && null == innerInnerBorders && _bordersRequireBackground;

				// This is skipped in the middle shading case, so the outer inner block keeps
				// whatever borders it had from an earlier call. Only negative X/Y adjustments are
				// passed down. Positive ones have already been applied by this block in
				// ProcessLayout.
				if ( !_addMiddleShadingBlock )
					innerBlock.SetBorders( innerBorders, 
						this._borderAdjustmentX.Emus < 0 ? _borderAdjustmentX : new Extent(),
						this._borderAdjustmentY.Emus < 0 ? _borderAdjustmentY : new Extent(),
						cellSpacingBorderAdjustment );

				if ( null != innerInnerBorders || _addMiddleShadingBlock )
				{
					// Only the first two levels are ever examined; the chain is assumed to be at
					// most outer, inner and innermost.
					innerInnerBlock = innerBlock.Child as TableCellInnerBorder;

					if ( null == innerInnerBlock )
					{
						innerInnerBlock = new TableCellInnerBorder( innerBlock, _bordersRequireBackground );
						innerInnerBlock.SetChild( _cellLayoutNode );

						innerBlock.SetChild( innerInnerBlock );
					}

					// When only the middle shading block is wanted, innerInnerBorders is null and
					// the inner borders are drawn here, one level deeper, so spacing sits between
					// the two inner blocks.
					innerInnerBlock.SetBorders( innerInnerBorders ?? innerBorders,
						this._borderAdjustmentX.Emus < 0 ? _borderAdjustmentX : new Extent(),
						this._borderAdjustmentY.Emus < 0 ? _borderAdjustmentY : new Extent(), 
						cellSpacingBorderAdjustment );
				}
				else
				{
					// Without an innermost level the cell moves up to hang directly off the inner
					// block, which drops any innermost block left from an earlier call.
					innerBlock.SetChild( _cellLayoutNode );
				}
			}
			else
				_child = _cellLayoutNode;
		}
		#endregion //InitializeBorders

		#region PerformFinalAlignments
		/// <summary>
		/// Call this after layout, because it reads this.Height and the cell content height. Top
		/// alignment, or a missing alignment setting, leaves the offset at zero.
		/// </summary>
		internal void PerformFinalAlignments( )
		{
			TableCellSettings cellSettings = this._cellLayoutNode.SettingsResolved;
			TableCellVerticalAlignment va = Utilities.GetResolvedValue( cellSettings.VerticalAlignment,
				TableCellVerticalAlignment.Top );

			Extent relativeOffsetY = new Extent();

			if ( TableCellVerticalAlignment.Center == va ||
				TableCellVerticalAlignment.Bottom == va )
			{
				var childBlocks = _cellLayoutNode.ChildNodes as AggregatingLayoutNodeCollection;

				if ( null == childBlocks )
				{
					// Nothing is offset in this case; the cell keeps a zero vertical offset.
					Utilities.LogDebuggerError( "Every TableCellNode needs a least one child ParagraphNode or TableNode" + Environment.NewLine,
						InternalErrorCode.InternalDocumentError, InternalErrorArea.Global );
				}
				else
				{
					Extent blockHeight = childBlocks.Height;
					Extent heightAdjustment = this.GetHeightAdjustment();

					// This is the free height left after removing all border and spacing
					// adjustments and the content height. It is zero or negative when the content
					// fills the cell, and then no offset is applied.
					Extent extraSpace = this.Height - ( heightAdjustment + blockHeight );

					// No, or negative extra space so we can't offset the table
					// if < 0 we have bigger problems as our cell is not big enough anyway
					if ( extraSpace.Emus > 0 )
					{
						if ( TableCellVerticalAlignment.Center == va )
						{
							// Center takes half of the free space. For example, 10 spare gives an
							// offset of 5, and Bottom gives the full 10.
							relativeOffsetY = new Extent( extraSpace.LogicalPixels / 2, ExtentUnitType.LogicalPixels );
						}
						else
						{
							relativeOffsetY = extraSpace;
						}
					}
				}
			}

			// The offset is always written, so a cell that changes from Center back to Top loses
			// its earlier offset.
			_cellLayoutNode.SetRelativeOffsetY( relativeOffsetY );
		}
		#endregion //PerformFinalAlignments

		#region ProcessLayout
		internal bool ProcessLayout( ref object processStatusInfo,
			LayoutNodeBase.TimeKeeper timeKeeper,
			Extent constraintX,
			Nullable<Extent> constraintY )
		{
			// The full constraint is stored before any border or spacing is removed, because the
			// inner blocks and the cell get narrower values.
			_constraintX = constraintX;

			TableCellInnerBorder innerBlock = this.Child as TableCellInnerBorder;
			TableCellInnerBorder innerInnerBlock = null != innerBlock ? innerBlock.Child as TableCellInnerBorder : null;

			// As we iterate the Borders, we keep track of the amount to offset the Block, which
			// is just the Left and Top borders (to move us the gap that we left for the borders)
			// and we will keep track of the ConstraintX and Y by subtracting the height/width
			// of the borders from the constraint

			// Since we are accumulating spacing that is between the cell and the borders, we
			// need to keep track of it as we process through the borders. First we accumulate
			// the spacing that is desired on the two outer sides

			// Determine the height/width of the spacing between cells and the adjustments to reach them
			Extent cellSpacingTop = GetCellSpacingOnTop();
			Extent cellSpacingLeft = GetCellSpacingOnLeft();

			// Since the cell spacing is broken up inside the borders into two stacked
			// blocks, we need to account for it when we step through the outer borders
			//
			// The right and bottom don't get us beyond where we are because we are going
			// to do our layout from the outside in and position the cell accordingly
			Extent yAdjustment = new Extent();
			Extent xAdjustment = new Extent();

			// Right spacing and the right adjustment always shrink the width. Left spacing is
			// taken off here only without a middle shading block. In that case it is added at 735
			// as an offset inside the inner block instead.
			constraintX -= xAdjustment + GetCellSpacingOnRight() + _borderAdjustmentRight;
			if ( !this._addMiddleShadingBlock )
				constraintX -= cellSpacingLeft;

			// Get any of the outer borders, which are the ones that have the highest
			// likelihood to be 'overflowing'
			if ( _outerBorders != null )
			{
				// Others don't need the constraint adjustment because when we move in the border 
				// left/top we are moving into the outer border space, meaing that there isn't
				// less permitted space overall.
				yAdjustment += _outerBorders.TopThickness;
				// The left and top outer borders push the cell in. Both sides' thickness is
				// removed from the width.
				xAdjustment += _outerBorders.LeftThickness;

				constraintX -= _outerBorders.LeftThickness + _outerBorders.RightThickness;
			}

			if ( _borderAdjustmentX.Emus > 0 )
			{
				xAdjustment += _borderAdjustmentX;
				constraintX -= _borderAdjustmentX;
			}

			// Positive top adjustment only moves the cell down. Height is not constrained here.
			if ( _borderAdjustmentY.Emus > 0 )
				yAdjustment += _borderAdjustmentY;

			// Cache this value as a modifier for any inner borders we address
			Extent cellTopOffsetLocation = yAdjustment;
			Extent cellLeftOffsetLocation = xAdjustment;

			// Now we want to add our inner borders. Only One block should have borders here
			BlockNodeBorders innerBorders;

			if ( null != innerBlock )
			{
				innerBorders = innerBlock.Borders;
				// The inner block sees the constraint after the outer borders, spacing and
				// adjustments have been removed.
				innerBlock.ConstraintX = constraintX;

				// In the middle shading case the inner block stays at the outer edge, and spacing
				// is applied inside it instead.
				if ( !this._addMiddleShadingBlock )
				{
					xAdjustment += cellSpacingLeft;
					yAdjustment += cellSpacingTop;
				}

				// Absolute position the border
				innerBlock.SetRelativeOffsetX( xAdjustment );
				innerBlock.SetRelativeOffsetY( yAdjustment );

				if ( null != innerBorders )
				{
					// NOTE: This block is where the border should be, we don't want
					// to move it in again
					xAdjustment = innerBorders.LeftThickness;
					yAdjustment = innerBorders.TopThickness;

					// if we have a no borders so we want to add a shading block (see
					// the longgggg comment above) then it get's a little kooky
					// we want the border offsets, but with an extra amount of cell spacing
					// to fill in the missing center gap that we are keeping around for shading
					if (this._addMiddleShadingBlock )
					{
						// Add any cell spacing to the initial offsets we calculated
						xAdjustment += cellSpacingLeft;
						yAdjustment += cellSpacingTop;
					}

					cellTopOffsetLocation += yAdjustment;
					cellLeftOffsetLocation += xAdjustment;

					// Account for this Border block adding space.
					constraintX -= innerBorders.LeftThickness + innerBorders.RightThickness;
				}

				if ( null != innerInnerBlock )
				{
					BlockNodeBorders innerInnerBorders = innerInnerBlock.Borders;

					// This method is used when we are drawing the outer borders (as we step
					// around the cell). At this point, we are either adding the inner border block
					// or one or more inner inner blocks. Either way these blocks are always drawn
					// outside of this method so we always need to arbitrarily move them in a little
					// since they are expressedly drawing on the border of this cell
					if ( null == innerBorders )
					{
						// Reaching here with no inner borders means the middle shading case. The
						// innermost block is pushed in by the spacing, and the width shrinks by
						// the left spacing that 674 skipped.
						xAdjustment = cellSpacingLeft;
						yAdjustment = cellSpacingTop;

						constraintX -= cellSpacingLeft;
					}
					else
					{
						xAdjustment = innerBorders.LeftThickness;
						yAdjustment = innerBorders.TopThickness;
					}

					// The innermost block gets the constraint after the inner borders, and after
					// the left spacing in the middle shading case.
					innerInnerBlock.ConstraintX = constraintX;

					innerInnerBlock.SetRelativeOffsetX( xAdjustment );
					innerInnerBlock.SetRelativeOffsetY( yAdjustment );

					// We already took into account a Cell then we don't need to
					// when we position the cell
					xAdjustment = innerInnerBorders.LeftThickness;
					yAdjustment = innerInnerBorders.TopThickness;

					cellTopOffsetLocation += yAdjustment;
					cellLeftOffsetLocation += xAdjustment;

					constraintX -= innerInnerBorders.LeftThickness + innerInnerBorders.RightThickness;
				}
			}
			else
			{
				// If we don't have any inner borders then we still need to add
				// the cell spacing
				cellTopOffsetLocation += cellSpacingTop;
				cellLeftOffsetLocation += cellSpacingLeft;
			}

			// Offset the cell by spacing and border adjustments that we did in the above loops
			TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;
			TableCellMargins cellMargins = null != cellSettings ? cellSettings.Margins : null;

			if ( null != cellMargins )
			{
				// The start margin both shifts and narrows the cell, and the end margin only
				// narrows it. The top margin only shifts the cell, because height is left to the
				// cell's own layout. The bottom margin is not used here.
				if ( cellMargins.Start.HasValue )
				{
					var temp = Extent.RoundToIntegralDevicePixelExtent( cellMargins.Start.Value );
					constraintX -= temp;
					cellLeftOffsetLocation += temp;
				}

				if ( cellMargins.End.HasValue )
					constraintX -= Extent.RoundToIntegralDevicePixelExtent( cellMargins.End.Value );

				if ( cellMargins.Top.HasValue )
					cellTopOffsetLocation += Extent.RoundToIntegralDevicePixelExtent( cellMargins.Top.Value );
			}

			// Cell offsets are relative to this block and include every layer passed above.
			_cellLayoutNode.SetRelativeOffsetX( cellLeftOffsetLocation );
			_cellLayoutNode.SetRelativeOffsetY( cellTopOffsetLocation );

			// Before we do a the relayout, determine if we have to: 
			//	a) if the constraints differ from last time, then we have to regenerate the layout
			//	b) if we have different number of child nodes in the cell
			//	c) if we have a potentially unknown number of child nodes (e.g.) a table.
			//
			// We track if a cell has changed using registered undo events

			var childNodes = _cellLayoutNode.ChildNodes;
			// A cell with no child collection counts as zero children for the cache check.
			int cellChildNodeCount = null != childNodes ? childNodes.Count : 0;

			// The layout is skipped only when a previous pass exists (_previousConstraintX is
			// non-null) and the X constraint, the Y constraint and the cell's child count all
			// match that pass. InitializeBorders clears both cached constraints, so the next call
			// always lays the cell out again. A null Y constraint equals a null cached Y, so
			// unbounded height still hits the cache.
			if ( null != _previousConstraintX &&
				_previousConstraintX == constraintX &&
				_previousConstraintY == constraintY &&
				_previousCellChildCount == cellChildNodeCount )
			{
				return true;
			}

			_previousConstraintX = constraintX;
			_previousConstraintY = constraintY;
			_previousCellChildCount = cellChildNodeCount;

			// Do a layout of the cell itself
			return _cellLayoutNode.ProcessLayout( ref processStatusInfo, timeKeeper, constraintX, constraintY );
		}
		#endregion //ProcessLayout

		#region SetRelativeOffsetX
		internal void SetRelativeOffsetX( Extent relativeOffsetX )
		{
			_relativeOffsetX = relativeOffsetX;
		}
		#endregion //SetRelativeOffsetX

		#region SetRelativeOffsetY
		internal void SetRelativeOffsetY( Extent relativeOffsetY )
		{
			_relativeOffsetY = relativeOffsetY;
		}
		#endregion //SetRelativeOffsetY

		#endregion //Methods

		#region ILayoutBlock

		#region ILayoutBlock Properties

		/// <summary>
		/// Only the outer borders are reported. The inner blocks report their own.
		/// </summary>
		public BlockNodeBorders Borders
		{
			get { return _outerBorders; }
		}

		Nullable<Rect> ILayoutBlock.BorderRect
		{
			get
			{
				// BorderRect widens OverallRect only for negative adjustments on sides that have
				// an outer border.
				Nullable<Rect> overallRect = ( ( ILayoutBlock )this ).OverallRect;

				// No need to adjust the Rect if we don't have borders
				if ( overallRect.HasValue && null != _outerBorders )
				{
					Rect r = overallRect.Value;

					// We can adjust these values of the rect because we tted them above as empty
					if ( null != _outerBorders.Left && _borderAdjustmentX.Emus < 0 )
					{
						r.X += _borderAdjustmentX.IntegralDevicePixels;
						r.Width -= _borderAdjustmentX.IntegralDevicePixels;
					}

					// We can adjust these values of the rect because we tted them above as empty
					if ( null != _outerBorders.Top && _borderAdjustmentY.Emus < 0 )
					{
						r.Y += _borderAdjustmentY.IntegralDevicePixels;
						r.Height -= _borderAdjustmentY.IntegralDevicePixels;
					}

					return r;
				}

				return overallRect;
			}
		}

		Extent ILayoutBlock.ContentOverallOffsetX
		{
			get 
			{
				// The child's position plus the cell's own offset gives where the cell content
				// starts, including margins and inner borders.
				var contentOfs = _child.OverallOffsetX;

				// While most of the times the child is a cell and we want to return the
				// overall x which just happens to be the same as the relative offset of the
				// child, we actually need to get into the cell's settings and determine
				// where the child of the cell has been offset to.
				return contentOfs + _cellLayoutNode.RelativeOffsetX;
			}
		}

		Extent ILayoutBlock.ContentOverallOffsetY
		{
			get
			{
				// Vertically this works the same way, and also includes any alignment offset from
				// PerformFinalAlignments.
				var contentOfs = _child.OverallOffsetY;

				// While most of the times the child is a cell and we want to return the
				// overall x which just happens to be the same as the relative offset of the
				// child, we actually need to get into the cell's settings and determine
				// where the child of the cell has been offset to.
				return contentOfs + _cellLayoutNode.RelativeOffsetY;
			}
		}

		Nullable<Rect> ILayoutBlock.ContentRect
		{
			get {
				// The child block shouldn't have its own dimension, so it really
				// shouldn't number to any different value than we have (4/6/09)			
				var spacing = _cellSpacing;
				// This is offset by one share of spacing and sized to the child, so it does not
				// include the doubled spacing on table edges.
				var ofsX = this.OverallOffsetX + spacing;
				var ofsY = this.OverallOffsetY + spacing;

				return new Rect( ofsX.LogicalPixels, ofsY.LogicalPixels,
					_child.Width.LogicalPixels, _child.Height.LogicalPixels );
			}
		}

		BlockLayoutNode ILayoutBlock.FirstBlockNode
		{
			get { return _cellLayoutNode; }
		}

		FloatingBlockInfoBase ILayoutBlock.FloatingBlockInfo
		{
			get { return null; }
		}

		bool ILayoutBlock.HasChildBlocks
		{
			get { return true; }
		}

		bool ILayoutBlock.IsContentClipped
		{
			get { return false; }
		}

		bool ILayoutBlock.IsDropCap
		{
			get { return false; }
		}

		int ILayoutBlock.LineCount
		{
			get { return 0; }
		}

		public Extent OverallOffsetX
		{
			get 
			{ 
				// our relative offset is actually off the row (i think)
				return _relativeOffsetX + _cellLayoutNode.ParentRow.OverallOffsetX; 
			}
		}

		public Extent OverallOffsetY
		{
			get 
			{
				// our relative offset is actually off the row (i think)
				return _relativeOffsetY + _cellLayoutNode.ParentRow.OverallOffsetY; 
			}
		}

		Nullable<Rect> ILayoutBlock.OverallRect
		{
			get
			{
				Rect r = new Rect( this.OverallOffsetX.LogicalPixels, this.OverallOffsetY.LogicalPixels,
					this.Width.LogicalPixels, this.Height.LogicalPixels );

				return r;
			}
		}

		// We don't have a ParagraphNode we can say that our parent block is actually
		// the parent of the Cell
		ILayoutBlock ILayoutBlock.ParentBlock
		{
			// There is no block between this and the row, so the row is reported as the parent.
			get { return _cellLayoutNode.ParentRow; }
		}

		LayoutPlane ILayoutBlock.Plane
		{
			get { return _cellLayoutNode.Plane; }
		}

		BlockRotateTransform ILayoutBlock.RotateTransform
		{
			get { return null; }
		}

		BlockScaleTransform ILayoutBlock.ScaleTransform
		{
			get { return null; }
		}

		Nullable<Shading> ILayoutBlock.Shading
		{
			get
			{
				// NOTE: If we have two cell spacing blocks stacked in this cell, e.g.:
				//			|
				//			+--T1
				//			|	+-C--+
				//			|	|	  |
				//			|	+----+
				//			+--T2
				//			|
				//
				// then shading in the bottom covers both T1 and T2 (all space). When we
				// have the following scenario
				//			|
				//			+--T1-C-T2
				//			|			
				// we only need to create the background for the duration.
			
				if ( !_bordersRequireBackground )
					return null;

				TableLayoutNode tableNode = _cellLayoutNode.ParentTable;

				if ( null == tableNode )
					return null;

				return tableNode.BorderShading;
			}
		}

		Nullable<Rect> ILayoutBlock.ShadingRect
		{
			// Shading covers the full block, including spacing and borders.
			get { return ( ( ILayoutBlock )this ).OverallRect; }
		}

		/// <summary>
		/// Gets the width of this block
		/// </summary>
		/// <remarks>This includes the width of the contained cell, and all the borders</remarks>
		public Extent Width
		{
			// The width is rounded to whole device pixels the same way as Height.
			get { return new Extent( ( _cellLayoutNode.Width + GetWidthAdjustment() ).IntegralDevicePixels, ExtentUnitType.LogicalPixels ); }
		}

		#endregion //ILayoutBlock Properties

		#region ILayoutBlock Methods

		IEnumerable<ILayoutBlock> ILayoutBlock.GetChildBlocksInViewPort( Rect viewport )
		{
			// The single child is returned only when its rect meets the viewport. A child with no
			// rect is skipped.
			Nullable<Rect> rect = _child.OverallRect;

			if ( rect.HasValue && CoreUtilities.IntersectsWith( rect.Value, viewport ) )
				yield return _child;
		}

		int ILayoutBlock.GetIndexOfLine( IRichTextLine line )
		{
			return -1;
		}

		IRichTextLine ILayoutBlock.GetLineAtIndex( int index )
		{
			// This block holds no lines, so every index is out of range.
			throw new IndexOutOfRangeException();
		}

		/// <summary>
		/// Not Implemented.
		/// </summary>
		/// <param name="documentOffset"></param>
		/// <returns></returns>
		IRichTextLine ILayoutBlock.GetLineAtDocumentOffset( int documentOffset )
		{
			return null;
		}

		/// <summary>
		/// Not Implemented.
		/// </summary>
		/// <param name="line"></param>
		/// <param name="includeParagraphMarks"></param>
		/// <returns></returns>
		Nullable<Rect> ILayoutBlock.GetLineBounds( IRichTextLine line, bool includeParagraphMarks )
		{
			return null;
		}

		IEnumerable<IRichTextLine> ILayoutBlock.GetLines( Nullable<Rect> overallRect )
		{
			yield break;
		}

		Nullable<RichTextHitTestResult> ILayoutBlock.HitTest( Point layoutPoint )
		{
			// The bounds include every border layer and all spacing, so hit areas extend past the
			// cell node.
			double borderX = this.OverallOffsetX.LogicalPixels;
			double borderY = this.OverallOffsetY.LogicalPixels;
			double borderWidth = this.Width.LogicalPixels;
			double borderHeight = this.Height.LogicalPixels;
			double borderRight = borderX + borderWidth;
			double borderBottom = borderY + borderHeight;

			// Skip Ignored Cells
			if ( _cellLayoutNode.IgnoreCell )
				return null;

			// A point above the block never hits it. The row above handles it.
			if ( layoutPoint.Y < borderY )
				return null;

			// Left of the block only the first cell in the row answers, and it answers with the
			// row prefix. Other cells leave the point to their neighbour.
			if ( layoutPoint.X < borderX )
			{
				if ( _cellLayoutNode.IsFirstCellInRow )
					return new RichTextHitTestResult(
						RichTextHitTestResultArea.TableRowPrefixArea, _cellLayoutNode.ParentRow, _cellLayoutNode, _cellLayoutNode );

				return null;
			}

			if ( layoutPoint.X > borderRight )
			{
				// We want to guarantee that hit test results put you in the cell
				// closest to your point. To do so, we need to check to see if someone
				// is hit testing the previous cell since the cell's border block
				// expands beyond the cell node.
				if ( _cellLayoutNode.IsLastCellInRow )
				{
					TableCellLayoutNode prevCellNode = _cellLayoutNode.NextSiblingCell;
					if ( null != prevCellNode )
					{
						double nextCellX = prevCellNode.BorderBlock.OverallOffsetX.LogicalPixels;

						// Past this block's right edge, a point within 2.5 px after the start of
						// the sibling's border block still counts as a vertical resize for this
						// cell.
						if ( layoutPoint.X < nextCellX + 2.5 )
							return new RichTextHitTestResult(
								RichTextHitTestResultArea.TableCellVerticalResizeBorder, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );
					}
				}
				return null;
			}

			if ( layoutPoint.Y > borderBottom )
			{
				// We want to guarantee that hit test results put you in the cell
				// closest to your point. To do so, we need to check to see if someone
				// is hit testing the previous cell since the cell's border block
				// expands beyond the cell node.
				if ( _cellLayoutNode.IsBottomCellInColumn )
				{
					TableRowLayoutNode prevRowNode = _cellLayoutNode.ParentRow.NextSiblingRow;
					if ( null != prevRowNode )
					{
						double nextRowY = prevRowNode.OverallOffsetY.LogicalPixels;

						// Below this block, a point within 2.5 px after the start of the next row
						// still counts as a horizontal resize for this cell.
						if ( layoutPoint.Y < nextRowY + 2.5 )
							return new RichTextHitTestResult(
								RichTextHitTestResultArea.TableCellHorizontalResizeBorder, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );
					}
				}
				return null;
			}

			// NOTE: We intially wanted a five pixel leeway on the sides of cells, but with
			// cells with large margins, that resulted in entire rows hittesting
			// as a cell border, preventing a user from clicking into a cell of
			// a row with a cell of a row above it with large margins.
			//
			// THerefore, we set a base leeway of 5 pixels for the right side and
			// the bottom side of last cells, and having more margins in the
			// x and y directions.
			//
			double cellBorderLeeway;

			// The last cell in a row gets a 5 px band, and other cells get 2.5. Keeping interior
			// bands narrow stops wide margins from turning whole rows into resize targets.
			if ( _cellLayoutNode.IsLastCellInRow )
				cellBorderLeeway = 5;
			else
				cellBorderLeeway = 2.5;

			// The right edge is tested before the bottom edge, so a point in the bottom-right
			// corner reports a vertical resize.
			if ( layoutPoint.X >= borderRight - cellBorderLeeway )
				return new RichTextHitTestResult(
					RichTextHitTestResultArea.TableCellVerticalResizeBorder, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );

			if ( _cellLayoutNode.IsBottomCellInColumn )
				cellBorderLeeway = 5;
			else
				cellBorderLeeway = 2.5;

			// Bottom cells in a column get the wider 5 px band, and others get 2.5, as on the
			// right side.
			if ( layoutPoint.Y >= borderBottom - cellBorderLeeway )
				return new RichTextHitTestResult(
					RichTextHitTestResultArea.TableCellHorizontalResizeBorder, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );

			// The top 5 px of a top-row cell select the column. This is checked after both resize
			// bands, so those take priority.
			if ( _cellLayoutNode.IsTopCellInColumn && layoutPoint.Y <= (borderY + 5 ) )
				return new RichTextHitTestResult(
					RichTextHitTestResultArea.TableColumnPrefixArea, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );

			// The point is outside the borders of the cell
			if ( layoutPoint.X > borderRight || layoutPoint.Y > borderBottom )
				return null;

			// A point inside the child's content rect goes to the cell. Otherwise the side is
			// chosen in the order left, right, top, bottom, so a corner point reports a left or
			// right margin.
			Nullable<Rect> childRect = _child.ContentRect;

			// The point is in the area of the spacing between the cells
			if (childRect.HasValue)
			{
				if(childRect.Value.Contains(layoutPoint))
					return _cellLayoutNode.HitTest( layoutPoint );
				else
				{
					if ( layoutPoint.X < childRect.Value.Left )
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaLeft, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );

					if ( layoutPoint.X > childRect.Value.Right )
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaRight, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );

					if ( layoutPoint.Y < childRect.Value.Top )
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaTop, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );

					if ( layoutPoint.Y > childRect.Value.Bottom )
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaBottom, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );
				}
			}

			// The margins must have been hit, return the cell
			return	new RichTextHitTestResult(
				RichTextHitTestResultArea.TableCell, _cellLayoutNode, _cellLayoutNode, _cellLayoutNode );
		}

		#endregion //ILayoutBlock Methods

		#endregion //ILayoutBlock
	}
}
