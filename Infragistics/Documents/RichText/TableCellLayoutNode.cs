/*
 * Lays out one table cell of a rich-text document. It wraps a TableCellNode, lays out the cell's
 * child blocks (paragraphs and nested tables) within constraints handed down from the table, and
 * computes the min/max widths the table uses for column sizing. Offsets, border adjustments and
 * the parent block are taken from a lazily created TableCellLayoutBorderBlock. When the cell's
 * resolved settings change, the borders are rebuilt and the cached min/max width is invalidated,
 * and that invalidation is passed on to the parent row. Layout and settings processing can be
 * resumed: the state objects passed by ref let work stop when the time keeper times out and carry
 * on in a later call.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	internal class TableCellLayoutNode : BlockLayoutNode
	{
		/// <summary>
		/// Unsealed cells go through ManageListenerHelper, which receives the field by ref with
		/// this node as listener, and OnDisposed makes the matching call with null. Sealed cells
		/// are stored directly, with no listener registration.
		/// </summary>
		internal TableCellLayoutNode(LayoutNodeBase parent, TableCellNode tableCell)
			: base(parent)
		{
			if ( false == tableCell.IsSealed )
				PropertyChangeListenerList.ManageListenerHelper<TableCellNode>( ref _tableCell, tableCell, this, false );
			else
			{
				_tableCell = tableCell;
			}
		}

		/// <summary>
		/// Returns the X constraint captured at the start of a fresh ProcessLayout pass; it stays
		/// at its default until the first layout.
		/// </summary>
		public override Extent ConstraintX
		{
			get { return _constraintX; }
		}

		internal override Extent? ConstraintY
		{
			get { return _constraintY; }
		}

		internal override NodeBase DocumentNode
		{
			get { return _tableCell; }
		}

		/// <summary>
		/// True only when every bit of the flag is set; each InternalFlags value is a single bit,
		/// so this is a plain bit test.
		/// </summary>
		private bool GetFlag(InternalFlags flag)
		{
			return ( _flags & flag ) == flag;
		}

		private bool GetLocationFlag(TableCellLocationFlags flag)
		{
			return ( _location & flag ) == flag;
		}

		public override bool HasChildBlocks
		{
			get { return true; }
		}

		internal bool HasNestedTable
		{
			get { return this.GetFlag( InternalFlags.HasNestedTable ); }
		}

		internal bool HasSpacing
		{
			get { return this.GetFlag( InternalFlags.HasSpacing ); }
			set { this.SetFlag( InternalFlags.HasSpacing, value ); }
		}

		/// <summary>
		/// A height override stored in _heightOverride wins over the computed height; with no
		/// override the base height is used.
		/// </summary>
		internal override Extent Height
		{
			get
			{
				if ( false == this._heightOverride.HasValue )
					return base.Height;

				return this._heightOverride.Value;
			}
		}

		/// <summary>
		/// The field is reset to null first, so a cell whose settings no longer carry border
		/// settings does not keep stale borders. The sides are passed positionally (Bottom, Start,
		/// End, Top, then the two diagonals), so the order must match the BlockNodeBorders
		/// constructor.
		/// </summary>
		private void InitializeBorders()
		{
			this._borders = null;

			TableCellSettings settings = this.SettingsResolved;
			if ( null != settings )
			{
				TableCellBorderSettings borderSettings = settings.Borders;
				if ( null != borderSettings )
				{
					this._borders = new BlockNodeBorders(
						borderSettings.Bottom,
						borderSettings.Start,
						borderSettings.End,
						borderSettings.Top,
						borderSettings.BottomLeftToTopRight,
						borderSettings.BottomRightToTopLeft );
				}
			}
		}

		/// <summary>
		/// Delegates to the parent row; when the cell is not under a TableRowLayoutNode this does
		/// nothing.
		/// </summary>
		internal void InvalidateLayoutGrid(bool processLayoutAsynchronously = false)
		{
			TableRowLayoutNode row = this.ParentLayoutNode as TableRowLayoutNode;
			if ( null != row )
				row.InvalidatelayoutGrid(processLayoutAsynchronously);
		}

		protected override bool IgnoreFloatingChildren
		{
			get { return this.Plane == LayoutPlane.Middle; }
		}

		internal bool IgnoreCell
		{
			get { return this.GetFlag( InternalFlags.IgnoreCell ); }
			set { this.SetFlag( InternalFlags.IgnoreCell, value ); }
		}

		/// <summary>
		/// Reports the flag written by SetIsContentHeightClipped.
		/// </summary>
		public override bool IsContentClipped
		{
			get { return this.GetFlag( InternalFlags.IsContentHeightClipped ); }
		}

		internal void SetIsContentHeightClipped( bool isClipped )
		{
			this.SetFlag( InternalFlags.IsContentHeightClipped, isClipped );
		}

		/// <summary>
		/// Location flags live in _location, separate from _flags; ClearLocationFlags resets all of
		/// them at once.
		/// </summary>
		internal bool IsBottomCellInColumn
		{
			get { return this.GetLocationFlag( TableCellLocationFlags.IsBottomCellInColumn ); }
			set { this.SetLocationFlag( TableCellLocationFlags.IsBottomCellInColumn, value ); }
		}

		internal bool IsFirstCellInRow
		{
			get { return this.GetLocationFlag( TableCellLocationFlags.IsFirstCellInRow ); }
			set { this.SetLocationFlag( TableCellLocationFlags.IsFirstCellInRow, value ); }
		}

		internal bool IsInFirstRowInTable
		{
			get { return this.GetLocationFlag( TableCellLocationFlags.IsInFirstRowInTable ); }
			set { this.SetLocationFlag( TableCellLocationFlags.IsInFirstRowInTable, value ); }
		}

		internal bool IsInLastRowInTable
		{
			get { return this.GetLocationFlag( TableCellLocationFlags.IsInLastRowInTable ); }
			set { this.SetLocationFlag( TableCellLocationFlags.IsInLastRowInTable, value ); }
		}

		internal bool IsLastCellInRow
		{
			get { return this.GetLocationFlag( TableCellLocationFlags.IsLastCellInRow ); }
			set { this.SetLocationFlag( TableCellLocationFlags.IsLastCellInRow, value ); }
		}

		internal bool IsTopCellInColumn
		{
			get { return this.GetLocationFlag( TableCellLocationFlags.IsTopCellInColumn ); }
			set { this.SetLocationFlag( TableCellLocationFlags.IsTopCellInColumn, value ); }
		}

		/// <summary>
		/// Returns null when the cell is not found in its row (index -1) or is the last child: with
		/// 3 children, index 2 gives null. The sibling is cast with as, so a non-cell sibling also
		/// gives null.
		/// </summary>
		internal TableCellLayoutNode NextSiblingCell
		{
			get
			{
				TableRowLayoutNode row = this.ParentRow;
				if ( null == row )
					return null;

				LayoutNodeCollection siblings = row.ChildNodes;
				int index = siblings.IndexOf( this );
				if ( index < 0 || index >= siblings.Count - 1 )
					return null;

				return siblings[index + 1] as TableCellLayoutNode;
			}
		}

		/// <summary>
		/// The cell's parent block comes from the border block, not from the layout tree.
		/// </summary>
		public override ILayoutBlock ParentBlock
		{
			get { return this.BorderBlock.CellParentBlock; }
		}

		internal TableRowLayoutNode ParentRow
		{
			get { return this.ParentLayoutNode as TableRowLayoutNode; }
		}

		internal TableLayoutNode ParentTable
		{
			get
			{
				TableRowLayoutNode row = this.ParentRow;
				if ( null == row )
					return null;

				return row.ParentTable;
			}
		}

		/// <summary>
		/// An index of 0 or less covers both the first cell and a cell missing from the list (-1).
		/// </summary>
		internal TableCellLayoutNode PreviousSiblingCell
		{
			get
			{
				TableRowLayoutNode row = this.ParentRow;
				if ( null == row )
					return null;

				// This index is taken from the row's child list.
				LayoutNodeCollection siblings = row.ChildNodes;
				int index = siblings.IndexOf( this );
				if ( index <= 0 )
					return null;

				return siblings[index - 1] as TableCellLayoutNode;
			}
		}

		internal TableCellSettings SettingsResolved
		{
			get
			{
				if ( null == this._tableCell )
					return null;

				return this._tableCell.SettingsResolved;
			}
		}

		/// <summary>
		/// Cell spacing belongs to the row; a detached cell reports a zero extent.
		/// </summary>
		internal Extent Spacing
		{
			get
			{
				TableRowLayoutNode row = this.ParentRow;
				if ( null != row )
					return row.CellSpacing;

				return default(Extent);
			}
		}

		#region LayoutNodeType
		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.TableCell; }
		}
		#endregion //LayoutNodeType

		#region Column
		/// <summary>
		/// Column, ColumnSpan, Row and RowSpan only read the internal fields, which are written
		/// from outside this class.
		/// </summary>
		internal int Column
		{
			get { return this._column; }
		}
		#endregion //Column

		#region ColumnSpan
		internal int ColumnSpan
		{
			get { return this._columnSpan; }
		}
		#endregion //ColumnSpan

		#region OverallOffsetX
		/// <summary>
		/// The border block's overall X plus its left adjustment gives the content's left edge;
		/// without a document cell the result is zero.
		/// </summary>
		public override Extent OverallOffsetX
		{
			get
			{
				if ( null == this._tableCell )
					return default(Extent);

				TableCellLayoutBorderBlock block = this.BorderBlock;
				return block.OverallOffsetX + block.GetLeftAdjustment(true);
			}
		}
		#endregion //OverallOffsetX

		#region OverallOffsetY
		/// <summary>
		/// Same as OverallOffsetX, plus this cell's own relative Y offset on top of the border
		/// block's position and top adjustment.
		/// </summary>
		public override Extent OverallOffsetY
		{
			get
			{
				if ( null == this._tableCell )
					return default(Extent);

				TableCellLayoutBorderBlock block = this.BorderBlock;
				return this._relativeOffsetY + block.OverallOffsetY + block.GetTopAdjustment(true);
			}
		}
		#endregion //OverallOffsetY

		#region Row
		internal int Row
		{
			get { return this._row; }
		}
		#endregion //Row

		#region RowSpan
		internal int RowSpan
		{
			get { return this._rowSpan; }
		}
		#endregion //RowSpan

		#region RelativeOffsetY
		internal override Extent RelativeOffsetY
		{
			get { return this._relativeOffsetY; }
		}
		#endregion //RelativeOffsetY

		internal void SetRelativeOffsetY( Extent value )
		{
			this._relativeOffsetY = value;
		}

		/// <summary>
		/// The cell's own shading wins. Otherwise the row's shading is used only when the border
		/// block says its borders need a background; in every other case the result is null.
		/// </summary>
		public override Shading? Shading
		{
			get
			{
				TableCellSettings settings = this.SettingsResolved;
				Shading? shading = null != settings ? settings.Shading : null;
				if ( shading.HasValue )
					return shading;

				if ( false == this.BorderBlock._bordersRequireBackground )
					return null;

				TableRowLayoutNode row = this.ParentRow;
				if ( null == row )
					return null;

				return row.Shading;
			}
		}

		/// <summary>
		/// Shrinks the parent block's border rect by the parent's border thicknesses. For example,
		/// a rect of 0,0,100,50 with left 1, right 2, top 1 and bottom 1 becomes 1,1,97,48. A
		/// missing border rect gives null.
		/// </summary>
		public override Rect? ShadingRect
		{
			get
			{
				if ( null == this._tableCell )
					return null;

				ILayoutBlock parentBlock = this.ParentBlock;
				Rect? rect = parentBlock.BorderRect;
				if ( false == rect.HasValue )
					return null;

				Rect result = rect.Value;
				BlockNodeBorders parentBorders = parentBlock.Borders;
				if ( null != parentBorders )
				{
					result.X += parentBorders.LeftBorderThickness.LogicalPixels;
					result.Y += parentBorders.TopBorderThickness.LogicalPixels;
					result.Width -= ( parentBorders.LeftBorderThickness + parentBorders.RightBorderThickness ).LogicalPixels;
					result.Height -= ( parentBorders.TopBorderThickness + parentBorders.BottomBorderThickness ).LogicalPixels;
				}

				return result;
			}
		}

		/// <summary>
		/// Each Accept overload dispatches to the visitor's table-cell method, passing the argument
		/// through where there is one.
		/// </summary>
		internal override void Accept( LayoutNodeVisitor visitor )
		{
			visitor.VisitTableCellLayoutNode( this );
		}

		internal override TReturn Accept<TReturn>( LayoutNodeVisitor<TReturn> visitor )
		{
			return visitor.VisitTableCellLayoutNode( this );
		}

		internal override TReturn Accept<TArg, TReturn>( LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument )
		{
			return visitor.VisitTableCellLayoutNode( this, argument );
		}

		/// <summary>
		/// A cell yields no caret layout of its own for any offset; this always returns null.
		/// </summary>
		internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset( int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context )
		{
			return null;
		}

		/// <summary>
		/// Only the first child is checked, so a cell starting with a nested table returns null
		/// even if paragraphs follow.
		/// </summary>
		internal override ParagraphLayoutNode GetFirstParagraph()
		{
			LayoutNodeCollection children = this.ChildNodes;
			if ( null == children || children.Count <= 0 )
				return null;

			return children[0] as ParagraphLayoutNode;
		}

		/// <summary>
		/// The point is shifted into cell-content coordinates by subtracting the relative and
		/// content offsets and then the top margin rounded to a device pixel, clamping each step at
		/// 0. For example, Y 30 with offsets 10 and 2 and a top margin of 5 becomes 13. The point
		/// is changed by ref for the caller, then routed to the child containing that Y. Otherwise
		/// it goes to the first child when above its top, or else to the last child.
		/// </summary>
		internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint( ref Point point )
		{
			point.X = Math.Max( ( point.X - ( this.RelativeOffsetX + this.ContentRelativeOffsetX ).LogicalPixels ), 0 );
			point.Y = Math.Max( ( point.Y - ( this.RelativeOffsetY + this.ContentRelativeOffsetY ).LogicalPixels ), 0 );

			TableCellSettings settings = this.SettingsResolved;
			TableCellMargins margins = null != settings ? settings.Margins : null;
			if ( null != margins )
			{
				if ( margins.Top.HasValue )
					point.Y = Math.Max( ( point.Y - Extent.RoundToIntegralDevicePixel( margins.Top.Value.LogicalPixels ) ), 0 );
			}

			AggregatingLayoutNodeCollection children = this.ChildNodes as AggregatingLayoutNodeCollection;

			if ( null == children || children.Count == 0 )
				return null;

			BlockLayoutNode blockItem = children.GetLayoutNodeContainingOffsetY( new Extent( point.Y, ExtentUnitType.LogicalPixel ) ) as BlockLayoutNode;
			if ( null != blockItem )
				return blockItem.GetNodeWithLinesAtPoint( ref point );

			BlockLayoutNode firstChild = children[0] as BlockLayoutNode;
			if ( point.Y <= firstChild.RelativeOffsetY.LogicalPixels )
				return firstChild.GetNodeWithLinesAtPoint( ref point );

			BlockLayoutNode lastChild = children[children.Count - 1] as BlockLayoutNode;
			return lastChild.GetNodeWithLinesAtPoint( ref point );
		}

		internal override ParagraphLayoutNode GetLastParagraph()
		{
			LayoutNodeCollection children = this.ChildNodes;
			if ( null == children || children.Count <= 0 )
				return null;

			return children[children.Count - 1] as ParagraphLayoutNode;
		}

		/// <summary>
		/// Child blocks in the viewport are tried only when the point is inside the cell's rect. If
		/// none of them matches, or the point lies outside, a TableCell-area result naming this
		/// cell is returned.
		/// </summary>
		public override RichTextHitTestResult? HitTest( Point layoutPoint )
		{
			Rect? orect = this.OverallRect;
			if ( orect.HasValue )
			{
				Rect rect = orect.Value;
				if ( rect.Contains( layoutPoint ) && this.HasChildBlocks )
				{
					foreach ( ILayoutBlock item in this.GetChildBlocksInViewPort( rect ) )
					{
						RichTextHitTestResult? result = item.HitTest( layoutPoint );
						if ( result.HasValue )
							return result;
					}
				}
			}

			return new RichTextHitTestResult( RichTextHitTestResultArea.TableCell, this, this, this );
		}

		/// <summary>
		/// Borders are built after the base has attached the node, once it is part of the tree.
		/// </summary>
		protected internal override void OnAddedToTree()
		{
			base.OnAddedToTree();

			this.InitializeBorders();
		}

		/// <summary>
		/// Clearing children drops the nested-table flag right away, before the next min/max width
		/// recalculation.
		/// </summary>
		protected override void OnChildrenCleared()
		{
			this.SetFlag( InternalFlags.HasNestedTable, false );
			this.InvalidateMinMaxWidth();
		}

		/// <summary>
		/// Layout subtrees are built only for added nodes; removals just invalidate the width
		/// cache.
		/// </summary>
		protected override void OnChildrenAddedAndRemoved( IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes )
		{
			if ( null != addedNodes )
				CreateAddedSubTree( addedNodes, this.LayoutManager );

			this.InvalidateMinMaxWidth();
		}

		/// <summary>
		/// Passing null here undoes the listener registration made in the constructor for unsealed
		/// cells.
		/// </summary>
		protected override void OnDisposed()
		{
			if ( null != this._tableCell && false == this._tableCell.IsSealed )
				PropertyChangeListenerList.ManageListenerHelper<TableCellNode>( ref this._tableCell, null, this, false );
		}

		/// <summary>
		/// The table's layout grid is invalidated asynchronously before base disposal runs, while
		/// ParentTable can still be reached through the row.
		/// </summary>
		protected override void OnPreDisposed()
		{
			TableLayoutNode table = this.ParentTable;
			if ( null != table )
				table.InvalidateLayoutGrid(true);

			base.OnPreDisposed();
		}

		protected override void OnPropertyChanged(object sender, string property, object extraInfo)
		{
			base.OnPropertyChanged(sender, property, extraInfo);

			// A SettingsResolved change is skipped while the parent table is updating document
			// settings. Otherwise the borders are rebuilt and the min/max width cache is cleared.
			if ( property == "SettingsResolved" )
			{
				TableLayoutNode table = this.ParentTable;
				if ( null != table && table.IsUpdatingDocumentSettings )
				{
					return;
				}

				this.InitializeBorders();
				this.InvalidateMinMaxWidth();
			}
		}

		/// <summary>
		/// Can be resumed: a null or non-LayoutHelper status starts a fresh pass, and later calls
		/// reuse the helper, so the constraint arguments are only read on the fresh call.
		/// </summary>
		internal override bool ProcessLayout( ref object processStatusInfo, LayoutNodeBase.TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY )
		{
			LayoutHelper helper = processStatusInfo as LayoutHelper;
			bool isFresh = null == helper;
			if ( isFresh )
			{
				this._constraintX = constraintX;
				this._constraintY = constraintY;
				processStatusInfo = helper = new LayoutHelper( this, this._constraintX, this._constraintY );

				this.ClearDirtySettingsFlags();

				// A non-positive X constraint, or a Y constraint of 0 EMUs or less, gives zero
				// width and completes at once without laying out children. The helper is already
				// stored in processStatusInfo at this point.
				if ( constraintX.Emus <= 0 || ( constraintY.HasValue && constraintY.Value.Emus <= 0 ) )
				{
					this.SetWidth( new Extent() );
					return true;
				}
			}

			bool result = helper.ProcessChildren( timeKeeper );

			// Once the children report completion, the cell takes the full X constraint as its
			// width, and its aggregated height is invalidated.
			if ( result )
			{
				this.SetWidth( this._constraintX );
				this.InvalidateAggregatedHeight();
			}

			return result;
		}

		/// <summary>
		/// Can be resumed through TableCellSettingsChangeStatusInfo. A fresh call with no dirty
		/// settings on the cell or its descendants finishes immediately. Children are walked from
		/// _childIndex, and only dirty ones are processed.
		/// </summary>
		internal override bool ProcessSettingsChanged( ref object processStatusInfo, LayoutNodeBase.TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY )
		{
			TableCellSettingsChangeStatusInfo statusInfo = processStatusInfo as TableCellSettingsChangeStatusInfo;
			bool isFresh = null == statusInfo;
			if ( isFresh )
			{
				if ( false == this.AreSettingsDirty && false == this.AreDescendantSettingsDirty )
					return true;

				statusInfo = new TableCellSettingsChangeStatusInfo();
				processStatusInfo = statusInfo;
			}

			LayoutNodeCollection childNodes = this.ChildNodes;
			if ( null != childNodes )
			{
				int count = childNodes.Count;
				while ( statusInfo._childIndex < count )
				{
					BlockLayoutNode child = childNodes[statusInfo._childIndex] as BlockLayoutNode;
					if ( null != child && ( child.AreSettingsDirty || child.AreDescendantSettingsDirty ) )
					{
						statusInfo._child = child;

						// A false result means the child has not finished; its status stays in
						// _childStatusInfo, so the next call resumes the same child.
						bool hr = child.ProcessSettingsChanged( ref statusInfo._childStatusInfo, timeKeeper, constraintX, constraintY );
						if ( false == hr )
							return false;

						statusInfo._childStatusInfo = null;

						// The index is advanced and the child's dirty flags are cleared before the
						// timeout check, so a finished child is not processed again after a
						// timeout.
						statusInfo._childIndex++;
						child.ClearDirtySettingsFlags();

						if ( timeKeeper.IsTimedOut )
							return false;

						continue;
					}

					statusInfo._childIndex++;
				}
			}

			return true;
		}

		/// <summary>
		/// Forwards the abort to the child that was last being processed, with that child's saved
		/// status.
		/// </summary>
		internal override void ProcessSettingsChangedAborted( object processStatusInfo )
		{
			TableCellSettingsChangeStatusInfo statusInfo = processStatusInfo as TableCellSettingsChangeStatusInfo;
			if ( null != statusInfo._child )
				statusInfo._child.ProcessSettingsChangedAborted( statusInfo._childStatusInfo );
		}

		/// <summary>
		/// Gives the cell's index within its row and the row's index within its table, for
		/// diagnostics.
		/// </summary>
		public override string ToString()
		{
			TableRowLayoutNode row = this.ParentRow;
			if ( null != row )
			{
				int index = row.ChildNodes.IndexOf(this);
				int tableIndex = row.ParentTable.ChildNodes.IndexOf( row );
				return string.Format( "Cell index: {0}, in row index: {1}", index, tableIndex );
			}

			return base.ToString();
		}

		#region MinMaxWidth
		/// <summary>
		/// Uses the cache while IsMinMaxWidthValid is set. On recomputation, each paragraph adds
		/// its horizontal margin and border to its own min and max, and each nested table
		/// contributes its verified width to both. The maxima are then taken and the border block's
		/// width adjustment is added. For example, a paragraph of 40/200 with 10 of margin gives
		/// 50/210; a nested table 120 wide lifts the min to 120; an adjustment of 8 gives 128/218.
		/// </summary>
		internal MinMaxExtent GetMinMaxWidth()
		{
			if ( false == this.GetFlag( InternalFlags.IsMinMaxWidthValid ) )
			{
				// The flag is set before computing, so the cache counts as valid as soon as this
				// method starts recomputing.
				this.SetFlag( InternalFlags.IsMinMaxWidthValid, true );
				this._minMaxWidth = new MinMaxExtent();

				bool containsNestedTable = false;

				LayoutNodeCollection children = this.ChildNodes;
				if ( null != children )
				{
					foreach ( LayoutNodeBase item in children )
					{
						ParagraphLayoutNode paragraph = item as ParagraphLayoutNode;
						if ( null != paragraph )
						{
							MinMaxExtent paragraphMinMaxWidth = paragraph.GetMinMaxWidth();

							Extent outerMarginAndBorder = new Extent();

							RichTextMargin? outerMarginAndBorderMargin = paragraph.CalculateMarginAndBorderExtents();
							if ( outerMarginAndBorderMargin.HasValue )
								outerMarginAndBorder += outerMarginAndBorderMargin.Value.Left + outerMarginAndBorderMargin.Value.Right;

							paragraphMinMaxWidth._minValue += outerMarginAndBorder;
							paragraphMinMaxWidth._maxValue += outerMarginAndBorder;

							this._minMaxWidth._minValue = Extent.Max( paragraphMinMaxWidth._minValue, this._minMaxWidth._minValue );
							this._minMaxWidth._maxValue = Extent.Max( paragraphMinMaxWidth._maxValue, this._minMaxWidth._maxValue );

							paragraph.VerifyMarkContent();
						}
						else
						{
							TableLayoutNode table = item as TableLayoutNode;
							if ( null != table )
							{
								containsNestedTable = true;

								// NOTE: We need to verify the width of the table
								table.VerifyActualColumnWidths();

								Extent w = table.Width;

								this._minMaxWidth._minValue = Extent.Max( w, this._minMaxWidth._minValue );
								this._minMaxWidth._maxValue = Extent.Max( w, this._minMaxWidth._maxValue );
							}
						}
					}

					// The nested-table flag is only updated when a child collection exists.
					this.SetFlag( InternalFlags.HasNestedTable, containsNestedTable );
				}

				Extent widthAdjustment = this.BorderBlock.GetWidthAdjustment(true);
				this._minMaxWidth._minValue += widthAdjustment;
				this._minMaxWidth._maxValue += widthAdjustment;
			}

			return this._minMaxWidth;
		}
		#endregion //MinMaxWidth

		/// <summary>
		/// Clears the cached min/max width and tells the parent row, if any, so the row can react
		/// to the change.
		/// </summary>
		internal void InvalidateMinMaxWidth()
		{
			this.SetFlag( InternalFlags.IsMinMaxWidthValid, false );

			TableRowLayoutNode row = this.ParentLayoutNode as TableRowLayoutNode;
			if ( null != row )
				row.OnInvalidateMinMaxWidth( this );
		}

		/// <summary>
		/// Also clears the min/max width cache, without notifying the row.
		/// </summary>
		internal void ClearLocationFlags()
		{
			this._location = TableCellLocationFlags.None;
			this.SetFlag( InternalFlags.IsMinMaxWidthValid, false );
		}

		#region CreateAddedSubTree(static)
		/// <summary>
		/// Builds layout children for newly added nodes. A node whose document node has no children
		/// is simply marked loaded. Tables get an aggregating collection and paragraphs a
		/// non-aggregating one, each filled from the document children and built recursively
		/// through the matching static helper. Other node types that have children are left
		/// unmarked. Null results from Create are skipped.
		/// </summary>
		internal static void CreateAddedSubTree( IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm)
		{
			List<LayoutNodeBase> recursiveList = new List<LayoutNodeBase>();
			foreach (LayoutNodeBase node in addedNodes)
			{
				NodeBase documentNode = node.DocumentNode;
				if (documentNode.ChildNodes == null || documentNode.ChildNodes.Count == 0)
				{
					node.IsSubTreeLoaded = true;
					continue;
				}

				ParagraphLayoutNode pLayoutNode = node as ParagraphLayoutNode;
				if (pLayoutNode == null)
				{
					TableLayoutNode tLayoutNode = node as TableLayoutNode;
					if (tLayoutNode != null)
					{
						AggregatingLayoutNodeCollection tableAggregatingChildNodesCollection = new AggregatingLayoutNodeCollection();
						tLayoutNode.ChildNodes = tableAggregatingChildNodesCollection;
						foreach (NodeBase documentNodeChild in documentNode.ChildNodes)
						{
							LayoutNodeBase layoutNode = LayoutNodeBase.Create(documentNodeChild, lm, tLayoutNode);
							if (layoutNode != null)
							{
								tableAggregatingChildNodesCollection.Add(layoutNode);
								recursiveList.Add(layoutNode);
							}
						}
						TableLayoutNode.CreateAddedSubTree(recursiveList, lm);
						// The recursion list is shared across the loop, so it is cleared after
						// each node before the next one fills it.
						recursiveList.Clear();
						tLayoutNode.IsSubTreeLoaded = true;
					}
				}
				else
				{
					NonAggregatingLayoutNodeCollection paragraphChildCollection = new NonAggregatingLayoutNodeCollection();
					pLayoutNode.ChildNodes = paragraphChildCollection;
					foreach (NodeBase documentNodeChild in documentNode.ChildNodes)
					{
						LayoutNodeBase layoutNode = LayoutNodeBase.Create(documentNodeChild, lm, pLayoutNode);
						if (layoutNode != null)
						{
							paragraphChildCollection.Add(layoutNode);
							recursiveList.Add(layoutNode);
						}
					}
					ParagraphLayoutNode.CreateAddedSubTree(recursiveList, lm, null);
					recursiveList.Clear();
					pLayoutNode.IsSubTreeLoaded = true;
				}
			}
		}
		#endregion //CreateAddedSubTree(static)

		/// <summary>
		/// Sets or clears the given bits in _flags; SetLocationFlag does the same for _location.
		/// </summary>
		private void SetFlag( InternalFlags flag, bool value )
		{
			if ( value )
				this._flags |= flag;
			else
				this._flags &= ~flag;
		}

		private void SetLocationFlag( TableCellLocationFlags flag, bool value )
		{
			if ( value )
				this._location |= flag;
			else
				this._location &= ~flag;
		}

		#region Data Members

		TableCellNode _tableCell = null;

		// relative offsets
		Extent _relativeOffsetY;

		#region OffsetX

		// The column index at which this cell starts in its row.
		internal int _column;

		// The number of columns this cell spans
		internal int _columnSpan;

		#endregion //OffsetX

		#region OffsetY

		// The row index at which this cell starts in the table.
		internal int _row;

		// The number of rows this cell spans
		internal int _rowSpan;

		#endregion //OffsetY

		#region Constraints

		// The size constraints from the parent table (which have incorporated 
		// the size constraints from the viewport). The specialized layout managers
		// overide the ContraintX property that returns these values.
		Extent _constraintX;
		Extent? _constraintY;

		#endregion //Constraints

		/// <summary>
		/// Null when the resolved settings carry no border settings; rebuilt by InitializeBorders.
		/// </summary>
		internal BlockNodeBorders _borders;

		#region MinMaxWidth

		// The minimum and maximum width values.
		MinMaxExtent _minMaxWidth = new MinMaxExtent();

		#endregion //MinMaxWidth

		/// <summary>
		/// Created lazily by the BorderBlock property and kept for the node's lifetime.
		/// </summary>
		private TableCellLayoutBorderBlock _borderBlock;

		///<summary>
		/// Used to store TableCellHeight overrides from onscreen resizing.
		/// Null value == no override. 
		///</summary>
		internal Extent? _heightOverride = null;

		// cached values
		private InternalFlags _flags;
		/// <summary>
		/// Internal so the location bits can also be written directly, not only through the flag
		/// properties.
		/// </summary>
		internal TableCellLocationFlags _location;
		#endregion //Data Members

		#region InternalFlags
		/// <summary>
		/// Each value is a distinct bit in one byte, so any combination fits; new flags have only
		/// 0x20, 0x40 and 0x80 left.
		/// </summary>
		private enum InternalFlags : byte
		{
			HasSpacing = 0x01,
			HasNestedTable = 0x02,
			IgnoreCell = 0x04,
			IsContentHeightClipped = 0x08,

			IsMinMaxWidthValid = 0x10,
		}
		#endregion //InternalFlags

		/// <summary>
		/// Created on first access and reused afterwards, so offsets, adjustments and shading all
		/// consult the same border block.
		/// </summary>
		internal TableCellLayoutBorderBlock BorderBlock
		{
			get
			{
				if ( null == this._borderBlock )
					this._borderBlock = new TableCellLayoutBorderBlock( this );

				return this._borderBlock;
			}
		}

		#region LayoutHelperBase
		/// <summary>
		/// Lays out each child block using the cell's constraints, keeping a layout context per
		/// child so a timed-out child continues where it stopped.
		/// </summary>
		internal abstract class LayoutHelperBase : TableLayoutNode.BlockContainerLayoutHelper<TableCellLayoutNode, BlockLayoutNode>
		{
			#region Constructor
			internal LayoutHelperBase(TableCellLayoutNode node, Extent constraintX, Extent? constraintY)
				: base( node )
			{
				this._constraintX = constraintX;
				this._constraintY = constraintY;
			}
			#endregion //Constructor

			#region Cleanup
			protected override void Cleanup()
			{
				base.Cleanup();
			}
			#endregion //Cleanup

			#region Initialize
			protected override void Initialize(LayoutNodeCollection children)
			{
				base.Initialize( children );
			}
			#endregion //Initialize

			#region ProcessChild
			protected override bool ProcessChild(LayoutNodeBase.TimeKeeper timeKeeper, BlockLayoutNode child)
			{
				// Switching to another child discards the old context, so the new child's
				// ProcessLayout receives null and starts a fresh pass.
				if ( child != this._currentChild )
				{
					this._currentChildLayoutContext = null;
					this._currentChild = child;
				}

				return child.ProcessLayout( ref this._currentChildLayoutContext, timeKeeper, this._constraintX, this._constraintY );
			}
			#endregion //ProcessChild

			#region Data Members
			BlockLayoutNode _currentChild;
			object _currentChildLayoutContext;
			protected Extent _constraintX;
			protected Extent? _constraintY;
			#endregion //Data Members
		}
		#endregion //LayoutHelperBase

		#region LayoutHelper
		/// <summary>
		/// Cleanup resets the trailing-empty-paragraph marking on each paragraph, invalidates the
		/// aggregated height and sets the width from the widest child.
		/// </summary>
		internal class LayoutHelper : LayoutHelperBase	
		{
			#region Constructor
			internal LayoutHelper(TableCellLayoutNode node, Extent constraintX, Extent? constraintY)
				: base( node, constraintX, constraintY )
			{
			}
			#endregion //Constructor

			#region Cleanup
			protected override void Cleanup()
			{
				LayoutNodeCollection children = this.Node.ChildNodes;
				if ( null != children )
				{
					foreach ( LayoutNodeBase item in children )
					{
						ParagraphLayoutNode paragraph = item as ParagraphLayoutNode;
						if ( null != paragraph )
							paragraph.VerifyIsLastEmptyParagraphTrailingTableInCell( false );
					}
				}

				this.Node.InvalidateAggregatedHeight();

				this.CalculateOverallWidth();
			}
			#endregion //Cleanup

			/// <summary>
			/// The width is the largest relative X offset plus width among the block children. For
			/// example, children at 0 with width 100 and at 10 with width 120 give 130; with no
			/// children the width is zero.
			/// </summary>
			void CalculateOverallWidth()
			{
				LayoutNodeCollection children = this.Node.ChildNodes;

				int count = null != children ? children.Count : 0;
				Extent w = new Extent();

				for ( int i = 0; i < count; i++ )
				{
					BlockLayoutNode block = children[i] as BlockLayoutNode;

					if ( null != block )
					{
						Extent curWidth = block.RelativeOffsetX + block.Width;

						if ( curWidth > w )
							w = curWidth;
					}
				}

				this.Node.SetWidth( w );
			}
		}
		#endregion //LayoutHelper
	}
}
