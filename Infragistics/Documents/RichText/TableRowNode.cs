using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Infragistics.Collections;

using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
	#region TableRowNode Class

	/// <summary>
	/// Represents a <see cref="TableNode">table's</see> row.
	/// </summary>
	/// <seealso cref="RichTextDocument.CreateTableRow"/>
	public class TableRowNode: BlockNode
	{
		#region Member Variables

		TableRowSettings			_settingsResolved;
		TableSettings				_tableSettingsResolved;
		CharacterSettings			_rowMarkSettingsResolved;
		int							_verifiedSettingsResolvedVersion;
		internal int				_cachedCellPositionCount = -1;

		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="TableRowNode"/>.
		/// </summary>
		public TableRowNode()
		{
		}
			#region Internal
		internal TableRowNode(TableRowNodeData data)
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
			get { return RichTextNodeType.TableRow; }
		}
			#endregion // Type

			#region Accept

		/// <summary>
		/// Allows the caller to visit all the nodes using a <see cref="NodeVisitor"/>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <exception cref="ArgumentNullException"><i>visitor</i> is null.</exception>
		public override void Accept( NodeVisitor visitor )
		{
			visitor.VisitRowNode( this );
		}

		/// <summary>
		/// Allows the caller to visit all the nodes using a <see cref="NodeVisitor&lt;TReturn&gt;"/>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <exception cref="ArgumentNullException"><i>visitor</i> is null.</exception>
		public override TReturn Accept<TReturn>( NodeVisitor<TReturn> visitor )
		{
			return visitor.VisitRowNode( this );
		}

		/// <summary>
		/// Allows the caller to visit all the nodes using a <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="argument">The argument.</param>
		/// <exception cref="ArgumentNullException"><i>visitor</i> is null.</exception>
		public override TReturn Accept<TArg, TReturn>( NodeVisitor<TArg, TReturn> visitor, TArg argument )
		{
			return visitor.VisitRowNode( this, argument );
		}

			#endregion // Accept

			#region IsValidChildNode
		internal override bool IsValidChildNode(NodeBase node)
		{
			return node is TableCellNode;
		}
			#endregion // IsValidChildNode

			#region OnPropertyChanged

		internal override void OnPropertyChanged<T>( int propertyIndex, T oldValue )
		{
			base.OnPropertyChanged<T>( propertyIndex, oldValue );

			switch ( propertyIndex )
			{
				// Both stored properties feed EnsureSettingsResolved, so replacing either one
				// invalidates the cache.
				case StorageProps.Settings:
				case StorageProps.TableSettingsExceptions:
					this.DirtyStyleInfo( );
					break;
			}
		}

			#endregion // OnPropertyChanged

			#region OnSubObjectPropertyChanged
		internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			PropertyChangeChainContextBase ctx = extraInfo as PropertyChangeChainContextBase;

			if (ctx != null)
			{
				RichTextObjectBase ownerObj = ctx.Owner;

				// Settings objects that are modified in place report here rather than through
				// OnPropertyChanged. Only changes to this row's own Settings or
				// TableSettingsExceptions dirty the resolved values.
				if (this.Settings == ownerObj || this.TableSettingsExceptions == ownerObj)
					this.DirtyStyleInfo( );
			}

			base.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

			#endregion // OnSubObjectPropertyChanged

		#endregion // Base class overrides

		#region Properties

			#region Public

				#region Cells
		/// <summary>
		/// Returns a read-only collection of <see cref="TableCellNode"/> objects that the row contains from left to right order.
		/// </summary>
		public ReadOnlyNotifyCollection<TableCellNode> Cells
		{
			get
			{
				// A new wrapper is built on every call over the live child list, so it reflects
				// later child changes. Callers should not depend on getting the same instance
				// twice.
				return new ReadOnlyNotifyCollection<TableCellNode>(
					new CoreUtilities.ObservableTypedList<TableCellNode>(new ReadOnlyCollection<NodeBase>(this.ChildNodes)));
			}
		}
				#endregion Cells

				#region Settings
		/// <summary>
		/// Gets or sets the row settings.
		/// </summary>
		public TableRowSettings Settings
		{
			get { return this.Data._settings; }
			set
			{
				this.SetField<TableRowSettings>(ref this.Data._settings, value, StorageProps.Settings);
			}
		}
				#endregion // Settings

				#region SettingsResolved
		/// <summary>
		/// Gets the resolved row settings.
		/// </summary>
		public TableRowSettings SettingsResolved
		{
			get
			{
				this.EnsureSettingsResolved();

				return _settingsResolved;
			}
		}
				#endregion // SettingsResolved

				#region TableSettingsExceptions
		/// <summary>
		/// Gets or sets the table settings exceptions used to hold first row, last row and banding column specific settings.
		/// </summary>
		public TableRowSettingsExceptions TableSettingsExceptions
		{
			get { return this.Data._tableSettingsExceptions; }
			set
			{
				this.SetField<TableRowSettingsExceptions>( ref this.Data._tableSettingsExceptions, value, StorageProps.TableSettingsExceptions );
			}
		}
				#endregion // TableSettingsExceptions

				#region TableSettingsResolved
		/// <summary>
		/// Gets the runtime table settings resolved from parent <see cref="TableNode"/>.
		/// </summary>
		public TableSettings TableSettingsResolved
		{
			get
			{
				this.EnsureSettingsResolved();

				return _tableSettingsResolved;
			}
		}
				#endregion // TableSettingsResolved

			#endregion // Public

			#region Internal

				#region Data
		internal new TableRowNodeData Data { get { return (TableRowNodeData)_data; } }
				#endregion // Data

				#region RowMarkSettingsResolved
		internal CharacterSettings RowMarkSettingsResolved
		{
			get
			{
				this.EnsureSettingsResolved();

				return _rowMarkSettingsResolved;
			}
		}
				#endregion // RowMarkSettingsResolved

				#region Table
		internal TableNode Table { get { return this.Parent as TableNode; } }
				#endregion // Table

			#endregion // Internal

		#endregion // Properties

		#region Methods

			#region Internal

				#region DirtyStyleInfo
		internal void DirtyStyleInfo()
		{
			// Each flag records whether a value existed before clearing. Only properties that had
			// a resolved value raise a change notification, and a row that was never resolved
			// raises nothing.
			bool haveRowMarkResolveSettings = ( null != _rowMarkSettingsResolved );
			bool haveSettingsResolved = ( null != _settingsResolved );

			if ( haveSettingsResolved || haveRowMarkResolveSettings )
			{
				_settingsResolved = null;
				// _tableSettingsResolved is not cleared here. It is rebuilt together with
				// _settingsResolved on the next resolve, because a null _settingsResolved forces
				// that resolve.
				_rowMarkSettingsResolved = null;

				TableNode table = this.Table;

				// If we are not in an up-to-date table, don't notify listeners because we are not resolved yet. Changes
				// will be thrown away when the settings are resolved the next time around.
				bool isInOutdatedTable = ( table != null && _verifiedSettingsResolvedVersion != table._settingsResolvedVersion );

				if ( false == isInOutdatedTable )
				{
					if ( haveSettingsResolved )
						this.NotifyListeners( this, "SettingsResolved", null );

					if ( haveRowMarkResolveSettings )
						this.NotifyListeners( this, "RowMarkSettingsResolved", null );
				}
			}
		}
				#endregion // DirtyStyleInfo

				#region GetCell
		/// <summary>
		/// Positions come from GetColumnPosition, which recomputes the whole row. With
		/// includeMergedCells, a cell at column 2 with span 3 covers columns 2, 3 and 4, so
		/// GetCell(4) returns it. With false, only a cell starting exactly at 4 matches. Null means
		/// no cell covers the column, for example a leading or trailing empty position.
		/// </summary>
		internal TableCellNode GetCell(int columnIndex, bool includeMergedCells = true)
		{
			foreach ( TableCellNode cell in this.GetCells( ) )
			{
				int cellColumnIndex = this.GetColumnPosition( cell );
				if ( columnIndex == cellColumnIndex ||
					( includeMergedCells && columnIndex > cellColumnIndex && columnIndex < cellColumnIndex + NodeUtils.GetColumnSpan( cell ) ) )
				{
					return cell;
				}
			}

			return null;
		}
				#endregion // GetCell

				#region GetCells

		internal IEnumerable<TableCellNode> GetCells(int columnIndex, int columnCount, bool includeMergedCells = true)
		{
			// A cell is included when its start column lies within the requested range. With
			// includeMergedCells it is also included when any of its columns overlap the range.
			// For example, with range 3..4, a cell at 2 with span 2 is returned only when merged
			// cells are included.
			DocumentSpan columnSpan = new DocumentSpan( columnIndex, columnCount );

			var columnSpans = from cell in this.GetCells( )
							  select new { cell, cellSpan = new DocumentSpan( this.GetColumnPosition( cell ), NodeUtils.GetColumnSpan( cell ) ) };

			var filteredColumnSpans = from a in columnSpans
									  where columnSpan.Contains( a.cellSpan.Start ) ||
									  ( includeMergedCells && columnSpan.OverlapsWith( a.cellSpan ) )
									  select a;

			return from a in filteredColumnSpans select a.cell;
		}

		internal IEnumerable<TableCellNode> GetCells( )
		{
			// A row with no children yields an empty sequence rather than querying a missing
			// collection.
			if ( !this.HasChildNodes )
				return new CoreUtilities.EmptyEnumerable<TableCellNode>( );

			return this.ChildNodes.OfType<TableCellNode>( );
		}

				#endregion // GetCells

				#region GetColumnPosition
		internal int GetColumnPosition( TableCellNode cell )
		{
			// Every call re-walks all cells and resolves the row settings, which costs time
			// proportional to the number of cells. Callers that look up many positions pay that
			// cost each time.
			this.VerifyCellPositioningInfo();

			return cell._cachedColumnPos;
		}
				#endregion // GetColumnPosition

				#region GetUniqueSettings
		internal TableRowSettings GetUniqueSettings( )
		{
			TableRowSettings settings = this.Data._settings;

			if ( settings == null )
				return new TableRowSettings( );

			if ( settings.HasMultipleOwners )
				return settings.Clone( ) as TableRowSettings;

			return settings;
		}
				#endregion // GetUniqueSettings

				#region IsFirstCellInRow
		internal bool IsFirstCellInRow( TableCellNode cell )
		{
			NodeCollection childNodes = this.ChildNodes;
			// A row without a child collection reports no first cell.
			int cellIndex = childNodes != null ? childNodes.IndexOf( cell ) : -1;
			return cellIndex == 0;
		}
				#endregion // IsFirstCellInRow

				#region IsLastCellInRow
		internal bool IsLastCellInRow( TableCellNode cell )
		{
			NodeCollection childNodes = this.ChildNodes;
			int cellIndex = childNodes != null ? childNodes.IndexOf( cell ) : -1;
			// The index check keeps a cell that is not in this row (index -1) from matching,
			// including in an empty row where Count - 1 is also -1.
			return cellIndex >= 0 && ( cellIndex == childNodes.Count - 1 );
		}
				#endregion // IsLastCellInRow

			#region IsTableRowArea
		internal bool IsTableRowArea(TableRowArea area, int rowsInBand = 1)
		{
			NodeCollection parentRowsCollection = this.ParentCollection;
			// A row that is not in a collection belongs to no area, so no area-specific style is
			// applied to it.
			int rowIndex = parentRowsCollection != null ? parentRowsCollection.IndexOf(this) : -1;

			if (rowIndex >= 0)
			{
				switch (area)
				{
					case TableRowArea.EvenRow:
						// Rows are grouped into bands of rowsInBand, and even bands start at index
						// 0. With rowsInBand 2, rows 0 and 1 are even, 2 and 3 odd, and 4 and 5
						// even again.
						return 0 == (rowIndex / rowsInBand) % 2;

					case TableRowArea.FirstRow:
						return 0 == rowIndex;

					case TableRowArea.LastRow:
						// Uses the count of all sibling nodes, so this holds only when this row is
						// the last child.
						return (rowIndex + 1) == parentRowsCollection.Count;
				}
			}

			return false;
		}
			#endregion // IsTableRowArea

				#region OnDefaultSettingsChanged
		internal void OnDefaultSettingsChanged( )
		{
			this.DirtyStyleInfo( );
		}
				#endregion // OnDefaultSettingsChanged

				#region VerifyCellPositioningInfo
		internal void VerifyCellPositioningInfo()
		{
			TableRowSettings rowSettings = this.SettingsResolved;
			// Missing empty-cell counts are treated as zero.
			int		leadingEmptyCells	= rowSettings.LeadingEmptyCellCount ?? 0;
			int		trailingEmptyCells	= rowSettings.TrailingEmptyCellCount ?? 0;

			// Since the rows update the cell pos info before the table does, the first cell position is offset by the leading empty cells of the row.
			int		nextPos				= leadingEmptyCells;

			// Ensure we have all of our cells
			foreach ( TableCellNode cell in this.GetCells( ) )
			{
				// Worked example: 1 leading empty cell, then cells with spans 2 and 1, then 2
				// trailing empty cells. The cells are placed at positions 1 and 3, nextPos ends at
				// 4, and the position count is 6.
				cell._cachedColumnPos = nextPos;
				nextPos += NodeUtils.GetColumnSpan( cell );
			}

			// This count includes trailing empty cells. The table takes the maximum of it over all
			// rows as its column count.
			_cachedCellPositionCount = nextPos + trailingEmptyCells;
		}
				#endregion // VerifyCellPositioningInfo

			#endregion // Internal

			#region Private

				#region EnsureSettingsResolved
		internal void EnsureSettingsResolved()
		{
			TableNode table = this.Table;
			if ( null != table )
			{
				// The cached values are stale if nothing has been resolved yet or if the table's
				// version has moved on since the last resolve. The table bumps its version in
				// DirtyStyleInfo, so a table-level change invalidates every row lazily, without
				// the table having to visit each row.
				if ( null == _settingsResolved || _verifiedSettingsResolvedVersion != table._settingsResolvedVersion )
				{
					table.EnsureSettingsResolved();
					// The table is resolved before its version is recorded. This way the stored
					// version matches the table settings merged below, and the next call sees the
					// row as current.
					_verifiedSettingsResolvedVersion = table._settingsResolvedVersion;

					TableRowSettings rowSettings = this.Settings;
					TableRowSettingsExceptions rowSettingsExceptions = this.TableSettingsExceptions;

					TableStyle tableStyle = RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>(
						table, table.StyleId, true );
					AreaSpecificSettings tableAreaSpecificSettings = tableStyle != null ? tableStyle.AreaSpecificSettings : null;

					RichTextObjectBase.PropertyResolverBase rowSettingsResolver = Utilities.CreateResolver<TableRowSettings>( );

					// Merge order sets precedence. The row's own settings come first, then the
					// row's table-settings exceptions, then the style's area settings, and the
					// resolved table settings come last. The comment near the end of this method
					// relies on this order: whatever is still unresolved is taken from the table.
					Utilities.MergeHelper( rowSettingsResolver, rowSettings );
					Utilities.MergeHelper( rowSettingsResolver, rowSettingsExceptions );

					RichTextObjectBase.PropertyResolverBase tableSettingsResolver = null;
					// A row-specific table resolver is only created when something contributes to
					// it (the exceptions or an area's TableSettings). If nothing does, the row
					// reuses the table's own resolved object, as chosen below.
					Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, rowSettingsExceptions );

					// If we have style and table settings exceptions indicate usage of these settings 
					//
					if ( null != tableAreaSpecificSettings )
					{
						// The flags come from both the row's exceptions and the table's resolved
						// settings. An area's settings apply only when its flag is set, the style
						// defines that area, and the row actually sits in that area.
						TableAreaSettingsUsageFlags usageFlag = NodeUtils.ResolveTableAreaSettingsUsageFlags( rowSettingsExceptions, table.SettingsResolved );

						// TableRowSettings is not used at all when resolving TableAreaStyle. 
						// Row banding specific row settings will not be used if EnableBandingRows is false.
						// It is used only if row belongs to last row area and the area flag for last row is set
						if ( ( TableAreaSettingsUsageFlags.LastRow & usageFlag ) != 0 &&
							null != tableAreaSpecificSettings.LastRow &&
							IsTableRowArea( TableRowArea.LastRow ) )
						{
							Utilities.MergeHelper( rowSettingsResolver, tableAreaSpecificSettings.LastRow.RowSettings );
							Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, tableAreaSpecificSettings.LastRow.TableSettings );
						}

						// It is used only if row belongs to first row area and the area flag for first row is set
						if ( ( TableAreaSettingsUsageFlags.FirstRow & usageFlag ) != 0 &&
							null != tableAreaSpecificSettings.FirstRow &&
							IsTableRowArea( TableRowArea.FirstRow ) )
						{
							Utilities.MergeHelper( rowSettingsResolver, tableAreaSpecificSettings.FirstRow.RowSettings );
							Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, tableAreaSpecificSettings.FirstRow.TableSettings );
						}

						// It is used only if one of the banding area flags is set
						if ( ( TableAreaSettingsUsageFlags.EvenOrOddRowBanding & usageFlag ) != 0 )
						{
							TableAreaSettings evenRowBanding = tableAreaSpecificSettings.EvenRowBanding;
							TableAreaSettings oddRowBanding = tableAreaSpecificSettings.OddRowBanding;

							// Cases A:B - resolve using even or odd settings depending on row position index in table and based on banding area row index
							//
							if ( ( null != evenRowBanding || null != oddRowBanding ) )
							{
								// The even/odd decision uses the zero-based row index with a band
								// height of one, so the first row (index 0) always gets the even
								// banding settings. If only one of the two banding areas is
								// defined, rows of the other parity get no banding.
								TableAreaSettings bandingSpecificAreaSettings = IsTableRowArea( TableRowArea.EvenRow ) ? evenRowBanding : oddRowBanding;

								// resolve the properties
								if ( null != bandingSpecificAreaSettings )
								{
									Utilities.MergeHelper( rowSettingsResolver, bandingSpecificAreaSettings.RowSettings );
									Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, bandingSpecificAreaSettings.TableSettings );
								}
							}
							// All unresolved row settings will be resolved based on resolved table settings.
						}
					}

					// The table settings are folded in only when a row-specific resolver exists,
					// so the whole-table values fill whatever the exceptions and areas left unset.
					if ( null != tableSettingsResolver )
					{
						Utilities.MergeHelper( tableSettingsResolver, table.SettingsResolved );
					}

					// With no row-specific contributions, this is the table's own resolved
					// instance, shared by the table and all such rows rather than copied.
					_tableSettingsResolved = null != tableSettingsResolver ? tableSettingsResolver.ResolveRemainingProperties( ) as TableSettings : table.SettingsResolved;

					// The row resolver is merged with the row's final table settings, not the
					// table's. Area-specific table values therefore reach the row settings as
					// well.
					Utilities.MergeHelper( rowSettingsResolver, _tableSettingsResolved );

					_settingsResolved = rowSettingsResolver.ResolveRemainingProperties( ) as TableRowSettings;

					// Text Visual - even if not used, on insert of empty paragraph we want mark props to be the same as the once in the last existing paragraph of the cell
					DocumentRootNode rootNode = this.RootNode;

					// Without a root node, the mark settings are not recomputed. They stay as they
					// were; after DirtyStyleInfo that means null.
					if ( null != rootNode )
					{
						RichTextObjectBase.PropertyResolverBase markResolver = Utilities.CreateResolver<CharacterSettings>( );

						DocumentSettings documentSettings = rootNode.Settings;
						// The document's default character settings are merged before the
						// library-wide defaults, so the document's values take precedence.
						CharacterSettings defaultCharacterSettings = rootNode.Settings != null ? rootNode.Settings.DefaultCharacterSettings : null;
						if ( defaultCharacterSettings != null )
							markResolver.MergeProperties( defaultCharacterSettings );

						markResolver.MergeProperties( RichTextDocument.DefaultCharacterSettings );

						_rowMarkSettingsResolved = markResolver.ResolveRemainingProperties( ) as CharacterSettings;
					}
				}
			}
		}
				#endregion // EnsureSettingsResolved

			#endregion // Private

		#endregion // Methods

		#region Nested Types

			#region StorageProps Class

		internal static class StorageProps
		{
			private const int FIRST_PROP = 3;

				/// <summary>
				/// These are the indexes OnPropertyChanged switches on and that Initialize
				/// registers. They must stay in step with both places.
				/// </summary>
				internal const int Settings = FIRST_PROP;
				internal const int TableSettingsExceptions = FIRST_PROP + 1;

			#region StorageProps.Info Class

			internal class Info : NodeBase.StorageProps.Info
			{
				#region Member Variables
				internal static readonly Info Instance = new Info(typeof(TableRowNode));
				#endregion // Member Variables

				internal Info(Type nodeType)
					: base(nodeType)
				{
				}

				#region Base Class Overrides

				#region CreateNew
				internal override RichTextObjectBase CreateNew()
				{
					return new TableRowNode();
				}
				#endregion // CreateNew

				#region CreateNodeData
				internal override NodeData CreateNodeData()
				{
					return new TableRowNodeData();
				}
				#endregion // CreateNodeData

				#region Initialize
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{
						// TableRowSettings
						this.CreateProp<TableRowSettings, TableRowNode>(
							Settings,
							"Settings",
							i => i.Settings,
							(i, v) => i.SetField<TableRowSettings>(ref i.Data._settings, v),
							null,
							StoragePropsInfo.CopyMethod.CopyValue,
							null ),

						// TableRowSettingsExceptions
						this.CreateProp<TableRowSettingsExceptions, TableRowNode>(
							TableSettingsExceptions,
							"TableSettingsExceptions",
							i => i.TableSettingsExceptions,
							(i, v) => i.SetField<TableRowSettingsExceptions>(ref i.Data._tableSettingsExceptions, v),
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

	#endregion // TableRowNode Class

	#region TableRowNodeData Class
	internal class TableRowNodeData : BlockNodeData
	{
		#region Member Variables

		internal TableRowSettings _settings;
		internal TableRowSettingsExceptions _tableSettingsExceptions;

		#endregion // Member Variables

		#region Constructors
		#endregion // Constructors

		#region Base class overrides

		#region CreateNode

		internal override NodeBase CreateNode()
		{
			return new TableRowNode( this );
		}

		#endregion // CreateNode

		#region PostfixOffsetCount

		/// <summary>
		/// Returns the number of postfix offsets this node (not including the children) will have.
		/// </summary>
		internal override int PostfixOffsetCount { get { return 1; } }
		#endregion // PostfixlOffsetCount

		#endregion // Base class overrides
	}
	#endregion // TableRowNodeData Class
}
