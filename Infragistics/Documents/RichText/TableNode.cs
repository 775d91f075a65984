using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Infragistics.Collections;

namespace Infragistics.Documents.RichText
{
	#region TableNode Class

	/// <summary>
	/// Represents a table in formatted text document.
	/// </summary>
	/// <seealso cref="RichTextDocument.CreateTable(int, int)"/>
	public class TableNode : BlockNode
	{
		#region Member Variables

			TableSettings				    _settingsResolved;
			/// <summary>
			/// -1 until GetColumnCount first computes it. After that it is recomputed on every
			/// call.
			/// </summary>
			int								_cachedColumnCount = -1;

			// Table Style Resolving Versioning
			internal int						_settingsResolvedVersion;

		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="TableNode"/>.
		/// </summary>
		public TableNode()
		{
		}

			#region Internal
		internal TableNode(TableNodeData data)
			: base(data)
		{
		}
			#endregion // Internal

		#endregion // Constructor

		#region Base class overrides

			#region PropsInfo
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}
			#endregion // PropsInfo

			#region Type
		/// <summary>
		/// Gets the type of the node.
		/// </summary>
		public override RichTextNodeType Type
		{
			get { return RichTextNodeType.Table; }
		}
			#endregion // Type

			#region Accept
		/// <summary>
		/// Allows the caller to visit all the nodes using a <see cref="NodeVisitor"/>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <exception cref="ArgumentNullException"><i>visitor</i> is null.</exception>
		public override void Accept(NodeVisitor visitor)
		{
			visitor.VisitTableNode(this);
		}

		/// <summary>
		/// Allows the caller to visit all the nodes using a <see cref="NodeVisitor&lt;TReturn&gt;"/>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <exception cref="ArgumentNullException"><i>visitor</i> is null.</exception>
		public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
		{
			return visitor.VisitTableNode(this);
		}

		/// <summary>
		/// Allows the caller to visit all the nodes using a <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="argument">The argument.</param>
		/// <exception cref="ArgumentNullException"><i>visitor</i> is null.</exception>
		public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitTableNode(this, argument);
		}
			#endregion // Accept

			#region IsValidChildNode
		internal override bool IsValidChildNode(NodeBase node)
		{
			return node is TableRowNode;
		}
			#endregion // IsValidChildNode

                    // When we know the children have changed, we need to clear the cached column counts.
                    // This is raised at a lower level where we know that the child nodes have changed, which
                    // will catch all cases where the child nodes change and there could be a chance the column count
                    // is different.
            #region OnChildNodesChanged
            internal override void OnChildNodesChanged(object sender, string property,
                                                       object extraInfo, bool dontLogChange)
            {
                base.OnChildNodesChanged(sender, property, extraInfo, dontLogChange);

                // If we are not yet resolved, then we are lazy so we don't need to worry about
                // updating the resolved settings.
                if (_settingsResolved != null)
                {
                    TableStyle tableStyle =
                        RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>(this, this.StyleId, true);

                    AreaSpecificSettings tableAreaSpecificSettings =
                        tableStyle != null ? tableStyle.AreaSpecificSettings : null;

                    // If we have an area specific settings and banding is enabled and banding settings are not nulls.
                    // Since a decision of resolution can depend on the number of rows, we need to dirty the info when the
                    // banded settings are actually used, which is only when there are some banded settings.
                    if (tableAreaSpecificSettings != null &&
                        (tableAreaSpecificSettings.EvenRowBanding != null ||
                            tableAreaSpecificSettings.OddRowBanding != null))
                    { 
                        // Dirtying the table bumps its version, which makes every row re-evaluate
                        // whether its banding parity changed.
                        DirtyStyleInfo(null);
                    }
                }
            }
            #endregion // OnChildNodesChanged

			#region OnPropertyChanged
		internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
		{
			base.OnPropertyChanged<T>(propertyIndex, oldValue);

			switch (propertyIndex)
			{
				case StorageProps.Settings:
					this.DirtyStyleInfo(null);
					break;

				case StorageProps.StyleId:
					this.DirtyStyleInfo((oldValue as string));
					break;
			}
		}
			#endregion // OnPropertyChanged

            // The table settings changed, we only need to dirty resolved sub objects that rely on the setting that changed.
            #region OnSubObjectPropertyChanged
            internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
            {
                PropertyChangeChainContextBase ctx = extraInfo as PropertyChangeChainContextBase;

                if (ctx != null)
                {
                    RichTextObjectBase ownerObj = ctx.Owner;

                    // Is this our Settings property that changed?
                    if (this.Settings == ownerObj)
                    {
                        // Dirty out our resolved settings since those could have changed. We will not worry about
                        // cached column size counts or other sub objects because they are dirtied lazily anyway.
                        this.DirtyStyleInfo(null);
                    }
                }

                base.OnSubObjectPropertyChanged(sender, property, extraInfo);
            }
            #endregion // OnSubObjectPropertyChanged

		#endregion // Base class overrides

		#region Properties

			#region Public

				#region Grid
		/// <summary>
		/// Gets or sets the grid of the table.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// The grid is not used unless the autofit algorithm is set to <see cref="Infragistics.Documents.RichText.TableSortAlgorithm.FixedColumnWidth">FixedColumnWidth</see> 
		/// in the table settings.
		/// </p>
		/// <p class="body">
		/// If the grid is null, then the width of the columns will be calculated by evenly divining the width of the table.
		/// </p>
		/// <p class="body">
		/// The number of elements in the grid settings collection does NOT have to match the number of cells in each row.
		/// For example, if there are 3 column width specified in the grid, but there are 5 cells in a row, then the width of the columns 
		/// 4 and 5 will be determined by evenly division. Also, if there are more column entries in the grid than the number
		/// of cells in a row, extra column widths will be ignored. 
		/// </p>
		/// </remarks>
		public TableGrid Grid
		{
			get
			{
				return this.Data._grid;
			}
			set
			{
				this.SetField<TableGrid>(ref this.Data._grid, value, StorageProps.Grid);
			}
		}
				#endregion // Grid

				#region Rows
		/// <summary>
		/// Returns a read-only collection of rows that the table contains. 
		/// This is nothing more but a read-only list of <see cref="TableRowNode"/>s created as an <see cref="CoreUtilities.ObservableTypedList&lt;T&gt;"/>.
		/// </summary>
		public ReadOnlyNotifyCollection<TableRowNode> Rows
		{
			get
			{
				return new ReadOnlyNotifyCollection<TableRowNode>(new CoreUtilities.ObservableTypedList<TableRowNode>(new ReadOnlyCollection<NodeBase>(this.ChildNodes)));
			}
		}
				#endregion // Rows

				#region Settings
		/// <summary>
		/// Gets or sets the settings for the table. 
		/// </summary>
		public TableSettings Settings
		{
			get { return this.Data._settings; }
			set
			{
				this.SetField<TableSettings>(ref this.Data._settings, value, StorageProps.Settings);
			}
		}
				#endregion // Settings

				#region StyleId
		/// <summary>
		/// Gets or sets the style id of the table as specified in the <see cref="TableStyle.StyleId"/> for the table style.
		/// </summary>
		/// <exception cref="ArgumentNullException">if an attempt is made to set the value to null</exception>
		/// <exception cref="ArgumentException">if the style id is set on the character settings and there is no style with the specified id in the document or in the built-in styles.</exception>
		public string StyleId
		{
			get { return this.Data._styleId; }
			set
			{
				this.SetField<string>(ref this.Data._styleId, value, StorageProps.StyleId);
			}
		}
				#endregion // StyleId

			#endregion // Public

			#region Internal
				#region Data
		internal new TableNodeData Data { get { return (TableNodeData)_data; } }
				#endregion // Data

				#region SettingsResolved
		internal TableSettings SettingsResolved
		{
			get
			{
				this.EnsureSettingsResolved();

				return _settingsResolved;
			}
		}
				#endregion // SettingsResolved

			#endregion // Internal

		#endregion // Properties

		#region Methods

			#region Public

				#region CreateNewRow
		/// <summary>
		/// Creates a new <see cref="TableRowNode"/>. This DOES NOT add the created row to the row collection.
		/// </summary>
		/// <param name="templateRowIndex">
		/// <p class="body">
		/// A zero-based index of the row to use as a template to use to initialize the new row. The new row has
		/// the same number of cells as the template row. The following proprties are copied to the new row from 
		/// the template row: <see cref="TableCellNode.Settings"/>, <see cref="ParagraphNode.Settings"/>, <see cref="ParagraphNode.StyleId"/>, <see cref="ParagraphNode.MarkSettings"/> and <see cref="TableCellSettings.VerticalMerge"/>.
		/// </p>
		/// <p class="body">
		/// If the templateRowIndex is less than zero, the new row will contain one cell for each column of the table
		/// (at least one cell); the content of other properties is default.
		/// </p>
		/// </param>
		/// <returns>The newly created <see cref="TableRowNode"/>.</returns>
		public TableRowNode CreateNewRow(int templateRowIndex = -1)
		{
			if ( templateRowIndex >= 0 )
				return this.CreateNewRowInternal( templateRowIndex );

			else
			{
				// A table with no columns still gets a one-cell row.
				int columnCount = Math.Max( 1, this.GetColumnCount( ) );
				TableRowNode row = new TableRowNode( );
				for ( int i = 0; i < columnCount; i++ )
					row.ChildNodes.Add( NodeUtils.CreateCellWithParagraph(null) );

				return row;
			}
		}
				#endregion // CreateNewRow

				#region GetCell
		/// <summary>
		/// Returns the cell with the specified row and column.
		/// </summary>
		/// <param name="rowIndex">The index of the row.</param>
		/// <param name="columnIndex"> The index of the column.</param>
		/// <returns>A <see cref="TableCellNode"/> that is in the desired location. It will return a cell that is in a merged region and covers the columnIndex.</returns>
		public TableCellNode GetCell(int rowIndex, int columnIndex)
		{
			TableRowNode row = this.GetRow(rowIndex);
			if (row == null)
				return null;

			return row.GetCell(columnIndex);
		}
				#endregion // GetCell

				#region GetCellsInColumn
		/// <summary>
		/// Enumerates all the cells in the specified column.
		/// </summary>
		/// <param name="columnIndex">The zero based index of the column whose cells should be enumerated.</param>
		/// <param name="includeMergedCells">
		/// <p class="body">
		/// If true, it will take into account cells that cover different columns because the column was horizontally merged and will return the top-most cell. 
		/// </p>
		/// <p class="body">
		/// If false, then the columns will be horizontally merged and will be skipped.
		/// </p>
		/// </param>
		/// <returns>A sequence of <see cref="TableCellNode"/> objects.</returns>
		public IEnumerable<TableCellNode> GetCellsInColumn(int columnIndex, bool includeMergedCells)
		{
			return this.GetCellsInColumns( columnIndex, 1, includeMergedCells );
		}

				#endregion // GetCellsInColumn

				#region GetCellsInColumns
		/// <summary>
		/// Enumerates all the cells in the specified range of columns.
		/// </summary>
		/// <param name="columnIndex">The zero based index of the column from which to start enumerating cells.</param>
		/// <param name="columnCount">The number of columns whose cells should be enumerated.</param>
		/// <param name="includeMergedCells">
		/// <p class="body">
		/// If true, it will take into account cells that cover different columns because the column was horizontally merged and will return the cells in the merged columns. 
		/// </p>
		/// <p class="body">
		/// If false, then the columns will be horizontally merged and will be skipped.
		/// </p>
		/// </param>
		/// <returns>A sequence of <see cref="TableCellNode"/> objects.</returns>
		public IEnumerable<TableCellNode> GetCellsInColumns( int columnIndex, int columnCount, bool includeMergedCells )
		{
			return from r in this.GetRows( )
				   from c in r.GetCells( columnIndex, columnCount, includeMergedCells )
				   select c;
		}
				#endregion // GetCellsInColumns

				#region GetCellsInRow
		/// <summary>
		/// Enumerates all the cells in the specified row.
		/// </summary>
		/// <param name="rowIndex">The zero based index of the row whose cells should be enumerated.</param>
		/// <param name="includeMergedCells">
		/// <p class="body">
		/// If true, it will take into account rows that cover different columns because they were vertically merged and will 
		/// only return the left-most cell for the merged rows. 
		/// </p>
		/// <p class="body">
		/// If false, then merged rows will be skipped.
		/// </p>
		/// </param>
		/// <returns>A sequence of <see cref="TableCellNode"/> objects.</returns>
		public IEnumerable<TableCellNode> GetCellsInRow(int rowIndex, bool includeMergedCells)
		{
			return this.GetCellsInRows(rowIndex, 1, includeMergedCells);
		}
				#endregion // GetCellsInRow

				#region GetCellsInRows

		/// <summary>
		/// Enumerates the cells in the specified range of rows.
		/// </summary>
		/// <param name="rowIndex">The zero based index of the row from which to start enumerating cells.</param>
		/// <param name="rowCount">The number of rows whose cells should be enumerated.</param>
		/// <param name="includeMergedCells">
		/// <p class="body">
		/// If true, it will take into account rows that cover different columns because they were vertically merged and will 
		/// only return the left-most cell for the merged rows. 
		/// </p>
		/// <p class="body">
		/// If false, then merged rows will be skipped.
		/// </p>
		/// </param>
		/// <returns>A sequence of <see cref="TableCellNode"/> objects.</returns>
		public IEnumerable<TableCellNode> GetCellsInRows(int rowIndex, int rowCount, bool includeMergedCells)
		{
			// The rows to enumerate are known ahead of time, so they are determined first instead of inside the 
			// loop for each row.
			var rows = this.GetRows( ).Skip( rowIndex ).Take( rowCount );

			// A cell merged with the cell above is never returned itself. In the first row of the
			// range, its head cell (found by walking upward) is returned instead, when merged
			// cells are included. In later rows it is skipped, because its head was already
			// reported or sits inside the range. For example, with rows 2..3, if row 2's cell
			// continues a merge started in row 0, the row 0 cell is returned.
			bool processingFirstRow = true;
			foreach (var r in rows)
			{
				foreach(TableCellNode cell in r.GetCells())
				{
					if (NodeUtils.IsMergedWithCellAbove(cell))
					{
						if (includeMergedCells && processingFirstRow)
						{
							TableCellNode headCell = this.GetHeadCell(cell);
							if (headCell != null)
								yield return headCell;
						}
					}
					else
						yield return cell;
				}

				// The flag is cleared after the first row is done, so heads are resolved only for
				// merges that cross the top of the range.
				processingFirstRow = false;
			}
		}

				#endregion // GetCellsInRows

				#region GetColumnCount

		/// <summary>
		/// Returns the amount of columns in the table.
		/// </summary>
		/// <returns>The number of columns with which the table has been defined.</returns>
		public int GetColumnCount()
		{
			this.VerifyRowAndCellPositioningInfo();
			return _cachedColumnCount;
		}
				#endregion // GetColumnCount

				#region GetRowCount
		/// <summary>
		/// Returns the number of rows in the table.
		/// </summary>
		/// <returns>The number of rows.</returns>
		public int GetRowCount()
		{
			// Only TableRowNode children are counted, and the sequence is enumerated on every
			// call.
			return this.GetRows().Count();
		}
				#endregion // GetRowCount

				#region GetRow
		/// <summary>
		/// Returns a specific <see cref="TableRowNode"/> based on a zero-based index of the row.
		/// </summary>
		/// <param name="rowIndex">The index of the row to get.</param>
		/// <returns>The desired <see cref="TableRowNode"/>.</returns>
		public TableRowNode GetRow(int rowIndex)
		{
			// LINQ Skip treats a negative count as zero, so a negative index returns the first
			// row. An index past the end returns null.
			return this.GetRows().Skip(rowIndex).FirstOrDefault();
		}
				#endregion // GetRow

			#endregion // Public

		    internal TableRowNode CreateNewRowInternal( int templateRowIndex )
            {
                NodeCollection childNodes = this.ChildNodes;

                // templateRowIndex is used directly against the child list. It must be below the
                // child count, and that child must be a row.
                TableRowNode templateRow = childNodes[ templateRowIndex ] as TableRowNode;
                // The last row has no next row, so the copied vertical merge is cleared further
                // down.
                TableRowNode templateNextRow = templateRowIndex < childNodes.Count - 1 ? 
                                                childNodes[ templateRowIndex + 1 ] as TableRowNode : null;

                ReadOnlyNotifyCollection<TableCellNode> templateCells = templateRow.Cells;

                int cellCount = templateCells.Count;
                TableRowNode newRow = new TableRowNode();

                // define new cell properties
                //
                for ( int cellIndex = 0; cellIndex < cellCount; cellIndex++ )
                {
                    TableCellNode templateCell = templateCells[ cellIndex ];

                    // object to be initialized
                    //
                    TableCellNode newCell = NodeUtils.CreateCellWithParagraph(null);

                    if ( null != templateCell.Settings )
                        newCell.Settings = templateCell.Settings.Clone() as TableCellSettings;

                    // define paragraph properties ////////////////////////////////////////////

                    ParagraphNode templateParagraph = templateCell.FirstChild as ParagraphNode;

                    if ( null != templateParagraph )
                    {
                        ParagraphNode newParagraph = newCell.FirstChild as ParagraphNode;

                        newParagraph.StyleId = templateParagraph.StyleId;

                        if ( null != templateParagraph.Settings )
                            newParagraph.Settings = templateParagraph.Settings.Clone() as ParagraphSettings;

                        if ( null != templateParagraph.MarkSettings )
                            newParagraph.MarkSettings = templateParagraph.MarkSettings.Clone() as CharacterSettings;
                    }

                    // define vertical merge feature - whether to use the cell of the next row
                    //
                    Nullable<TableCellVerticalMerge> verticalMergeFlag = newCell.SettingsAllocated.VerticalMerge;

                    if ( null == templateNextRow )
                        verticalMergeFlag = null;
                    else
                    {
                        // based on the template cell find equivalent cell at next row position
                        //
                        int templateCellPosition = templateRow.GetColumnPosition( templateCell );

                        // Copying the vertical merge should not depend on the next row having the same column span as the
                        // one we are copying.
                        TableCellNode nextEquivalentCell = templateNextRow.GetCell( templateCellPosition, true );

                        if ( null != nextEquivalentCell )
                            verticalMergeFlag = nextEquivalentCell.SettingsAllocated.VerticalMerge;
                        else
                            verticalMergeFlag = null;
                    }

                    // This overwrites any VerticalMerge value cloned from the template cell's
                    // settings.
                    newCell.Settings.VerticalMerge = verticalMergeFlag;

                    newRow.ChildNodes.Add(newCell);

                } // foreach template cell

                return newRow;
            }
		#region DirtyStyleInfo
		internal void DirtyStyleInfo( string styleIdToUnhook = null )
		{
			// An unresolved table has no listener registered and no rows to invalidate, so nothing
			// is done. This also keeps repeated dirtying from unhooking twice.
			if ( null != _settingsResolved )
			{
				_settingsResolved = null;

				// Incrementing the version is how rows learn that the table changed. Each row
				// compares it in its own EnsureSettingsResolved and re-resolves on demand.
				++_settingsResolvedVersion;

				// When StyleId changed, the listener was registered under the old id, so that id
				// is the one unhooked. Otherwise the current id is used. Removal happens only
				// here, under the same resolved-check that guards registration, so every add is
				// paired with one remove.
				DocumentRootNode.RemoveStyleListenerHelper( styleIdToUnhook ?? this.StyleId, this, true );

				this.NotifyListeners( this, "SettingsResolved", null );
			}
		}
		#endregion // DirtyStyleInfo

		#region EnsureSettingsResolved
		internal void EnsureSettingsResolved()
		{
			if ( null == _settingsResolved )
			{
				string styleId = this.StyleId;

				// The style listener is added each time the settings are resolved. It is taken off
				// again in DirtyStyleInfo.
				DocumentRootNode.AddStyleListenerHelper( styleId, this, true );


				TableSettings	tableSettings	= this.Settings;
				TableStyle		tableStyle		= RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>( this, styleId, true );
				// Only the style's whole-table area is merged here. First-row, last-row and
				// banding areas are applied per row in TableRowNode.EnsureSettingsResolved.
				TableStyle		tableStyleForWholeTableArea = tableStyle != null ? (TableStyle)tableStyle.GetResolvedIncludingDefaults( this ) : null;
				TableAreaTableSettings wholeTableAreaSettings = null;

				if ( null != tableStyleForWholeTableArea )
				{
					// resolve only from whole table table area
					//
					wholeTableAreaSettings = tableStyleForWholeTableArea.GetWholeTableAreaTableSettings(); 
				}

				RichTextObjectBase.PropertyResolver<TableSettings> tableSettingsResolver = Utilities.CreateResolver<TableSettings>( );

				// The table's own settings are merged before the style's whole-table settings,
				// following the same merge order the rows use for their own precedence.
				Utilities.MergeHelper( tableSettingsResolver, tableSettings );

				Utilities.MergeHelper( tableSettingsResolver, wholeTableAreaSettings );

				_settingsResolved = tableSettingsResolver.ResolveRemainingProperties() as TableSettings;
			}
		}
		#endregion // EnsureSettingsResolved

		#region GetRows
		internal IEnumerable<TableRowNode> GetRows()
		{
			return this.ChildNodes.OfType<TableRowNode>();
		}
		#endregion // GetRows

        #region GetHeadCell
        internal TableCellNode GetHeadCell(TableCellNode cell)
        {
            // A cell that is not merged with the cell above is its own head.
            if (!NodeUtils.IsMergedWithCellAbove(cell))
                return cell;

            int columnPosition = cell.Row != null ? cell.Row.GetColumnPosition(cell) : -1;

            if (columnPosition >= 0)
            {
                for (TableRowNode row = cell.Row.GetPreviousSibling() as TableRowNode; 
                     row != null; 
                     row = row.GetPreviousSibling() as TableRowNode)
                {
                    // An exact column match is required. If a row above has no cell starting at
                    // that column, null is returned rather than continuing the search. If every
                    // row above is also merged, the loop ends and null is returned.
                    TableCellNode nearbyCell = row.GetCell(columnPosition, false);

                    if (nearbyCell == null || !NodeUtils.IsMergedWithCellAbove(nearbyCell))
                    {
                        return nearbyCell;
                    }
                }
            }

            return null;
        }
        #endregion // GetHeadCell

		#region GetUniqueSettings
		internal TableSettings GetUniqueSettings()
		{
			TableSettings settings = this.Data._settings;

			if (settings == null)
				return new TableSettings();

			if (settings.HasMultipleOwners)
				return settings.Clone() as TableSettings;

			return settings;
		}

		#endregion // GetUniqueSettings

		#region OnDefaultSettingsChanged
		internal void OnDefaultSettingsChanged()
		{
			this.DirtyStyleInfo(null);
		}
		#endregion // OnDefaultSettingsChanged

		#region VerifyRowAndCellPositioningInfo

		private void VerifyRowAndCellPositioningInfo()
		{
			// Ensure we have all of our cells
			IEnumerable<TableRowNode>	rows					= this.GetRows();
			// The column count is the largest per-row position count, including leading and
			// trailing empty cells. A table with no rows gets 0. As a side effect, every row's
			// cell positions are refreshed.
			int							resolvedColumnCount		= rows.Select( ii => 
						                                                { 
							                                                ii.VerifyCellPositioningInfo(); 
							                                                return ii._cachedCellPositionCount; 
						                                                } ).DefaultIfEmpty( 0 ).Max( );

			_cachedColumnCount = resolvedColumnCount;
		}
		#endregion // VerifyRowAndCellPositioningInfo

		#endregion // Methods

		#region Nested Types

			#region StorageProps Class

		internal static class StorageProps
		{
			private const int FIRST_PROP = 3;

			/// <summary>
			/// These are the indexes OnPropertyChanged switches on. StyleId is also handed to the
			/// base Info.
			/// </summary>
			internal const int Settings		= FIRST_PROP;
			internal const int Grid		    = FIRST_PROP+1;
			internal const int StyleId		= FIRST_PROP+2;

			#region StorageProps.Info Class

			internal class Info : NodeBase.StorageProps.Info
			{
				#region Member Variables
				internal static readonly Info Instance = new Info(typeof(TableNode));
				#endregion // Member Variables

				internal Info(Type nodeType)
					: base(nodeType)
				{
					// The base Info is told which property holds the style id and which style type
					// it names. That index must match StorageProps.StyleId.
					_styleIdProp = StorageProps.StyleId;
					_styleType = typeof( TableStyle );
				}

				#region Base Class Overrides

				#region CreateNew
				internal override RichTextObjectBase CreateNew()
				{
					return new TableNode();
				}
				#endregion // CreateNew

				#region CreateNodeData
				internal override NodeData CreateNodeData()
				{
					return new TableNodeData();
				}
				#endregion // CreateNodeData

				#region Initialize
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{
						// TableSettings
						this.CreateProp<TableSettings, TableNode>(
							Settings,
							"Settings",
							i => i.Settings,
							(i, v) => i.SetField<TableSettings>(ref i.Data._settings, v),
							null,
							StoragePropsInfo.CopyMethod.CopyValue,
							null ),

						// TableGrid
						this.CreateProp<TableGrid, TableNode>(
							Grid,
							"Grid",
							i => i.Grid,
							(i, v) => i.SetField<TableGrid>(ref i.Data._grid, v),
							null,
							StoragePropsInfo.CopyMethod.CopyValue,
							null ),

						// String
						this.CreateProp<string, TableNode>( 
							StyleId,
							"StyleId",
							i => i.StyleId,
							(i, v) => i.SetField<string>(ref i.Data._styleId, v),
							null,
							StoragePropsInfo.CopyMethod.CopyValue,
							null ),
					};

					StoragePropsInfo.FillMap(props, map);
				}
				#endregion // Initialize

				#endregion // Base Class Overrides
			}

			#endregion // StorageProps.Info Class
		}

			#endregion // StorageProps Class

		#endregion // Nested Types
	}

	#endregion // TableNode Class

	#region TableNodeData Class
	internal class TableNodeData : BlockNodeData
	{
		#region Member Variables
		internal TableSettings _settings;
		internal TableGrid _grid;
		internal string _styleId;
		#endregion // Member Variables

		#region Constructors
		#endregion // Constructors

		#region Base class overrides
		#region CreateNode
		internal override NodeBase CreateNode()
		{
			return new TableNode( this );
		}
		#endregion // CreateNode
		#endregion // Base class overrides
	}
	#endregion // TableNodeData Class
}
