/*
 * Models one table cell and works out its effective formatting from its own settings, the table
 * style and the table's border settings. The cell's own TableCellSettings live in
 * TableCellNodeData. SettingsResolved, ParagraphSettingsResolved and RunSettingsResolved are
 * cached and rebuilt by EnsureSettingsResolved. That method first merges the cell's settings, then
 * the conditional area settings of every style area the cell falls in, then fills empty borders
 * from area borders and then from table-level borders, and finally merges the table's cell
 * margins. The cache is dropped when Settings or its sub-objects change, and it is rebuilt when
 * the table's _settingsResolvedVersion moves past the version recorded here.
 */
using System;
using Infragistics.Collections;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a table cell in the rich text object model
    /// </summary>
    public class TableCellNode : BlockNode
    {
        /// <summary>
        /// The six cell sides that EnsureSettingsResolved tries to fill from table area borders;
        /// InsideHorizontal and InsideVertical are not listed, so they are never filled this way.
        /// </summary>
        private static readonly Serialization.BorderSide[] g_borderSides = {
                                                                               Serialization.BorderSide.Start,
                                                                               Serialization.BorderSide.Top,
                                                                               Serialization.BorderSide.End,
                                                                               Serialization.BorderSide.Bottom,
                                                                               Serialization.BorderSide.BottomLeftToTopRight,
                                                                               Serialization.BorderSide.BottomRightToTopLeft
                                                                           };

        /// <summary>
        /// Order in which conditional area settings are merged: the four corners, then last and
        /// first row, last and first column, column banding, row banding, and WholeTable last. Only
        /// areas that are defined, turned on for the table and contain this cell are merged.
        /// </summary>
        private static readonly TableArea[] g_resolveAreas = { 
                                                                 TableArea.BottomRightCell,
                                                                 TableArea.BottomLeftCell,
                                                                 TableArea.TopRightCell,
                                                                 TableArea.TopLeftCell,
                                                                 TableArea.LastRow,
                                                                 TableArea.FirstRow,
                                                                 TableArea.LastColumn,
                                                                 TableArea.FirstColumn,
                                                                 TableArea.EvenColumnBanding,
                                                                 TableArea.OddColumnBanding,
                                                                 TableArea.EvenRowBanding,
                                                                 TableArea.OddRowBanding,
                                                                 TableArea.WholeTable,
                                                             };

        /// <summary>
        /// Cached result of EnsureSettingsResolved; null means it must be rebuilt on the next read.
        /// </summary>
        private TableCellSettings _settingsResolved;
        /// <summary>
        /// Resolved paragraph settings from the matching table areas; null when no area supplied
        /// any.
        /// </summary>
        private ParagraphSettings _paragraphSettingsResolved;
        /// <summary>
        /// Resolved character settings from the matching table areas; null when no area supplied
        /// any.
        /// </summary>
        private CharacterSettings _runSettingsResolved;
        /// <summary>
        /// Holds the table's _settingsResolvedVersion from the last rebuild; any difference from
        /// the table's current value forces a rebuild even when the cache is not null.
        /// </summary>
        private int _verifiedSettingsResolvedVersion;

        /// <summary>
        /// Starts at -1, below the 0 that GetColumnPosition returns for the first column.
        /// </summary>
        internal int _cachedColumnPos = -1;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="TableCellNode"/>
        /// </summary>
        public TableCellNode()
        {
        }
        /// <summary>
        /// Wraps an existing data object; TableCellNodeData.CreateNode uses this constructor.
        /// </summary>
        internal TableCellNode(TableCellNodeData data) : base(data) { }
        #endregion  // Constructors

        #region Implementation of abstract members
        internal override Infragistics.Documents.RichText.RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Property: Type
        /// </summary>

        public override RichTextNodeType Type
        {
            get
            {
                return RichTextNodeType.TableCell;
            }
        }

        /// <summary>
        /// Accept method for node visitor.
        /// </summary>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitCellNode(this);
        }

        /// <summary>
        /// Accept method for node visitor.
        /// </summary>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitCellNode(this);
        }

        /// <summary>
        /// Accept method for node visitor with extra argument.
        /// </summary>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitCellNode(this, argument);
        }
        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfCell(node);
        }

        /// <summary>
        /// The base handler runs first; only a change to the Settings property index drops the
        /// resolved cache.
        /// </summary>
        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged(propertyIndex, oldValue);
            switch (propertyIndex)
            {
                case StorageProps.Settings:
                    DirtyStyleInfo();
                    break;
            }
        }

        /// <summary>
        /// A change that bubbles up from a sub-object drops the cache only when the chain context's
        /// Owner is this cell's Settings instance. The casts to object force a reference
        /// comparison. The event is passed to the base in every case.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            PropertyChangeChainContextBase context = extraInfo as PropertyChangeChainContextBase;
            if (context != null && (object)this.Settings == (object)context.Owner)
                DirtyStyleInfo();
            
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion  // Implementation of abstract members

        #region Public properties
        /// <summary>
        /// Gets the containing <see cref="TableRowNode"/>
        /// </summary>
        public TableRowNode Row { get { return this.Parent as TableRowNode; } }

        /// <summary>
        /// Gets or sets the <see cref="TableCellSettings"/> associated with this node.
        /// </summary>
        public TableCellSettings Settings
        {
            get { return Data._settings; }
            // StorageProps.Settings is the index that OnPropertyChanged watches to drop the
            // resolved cache.
            set { SetField(ref Data._settings, value, StorageProps.Settings); }
        }

        /// <summary>
        /// Gets the resolved <see cref="TableCellSettings"/> associated with this node.
        /// </summary>
        public TableCellSettings SettingsResolved
        {
            // Rebuilt on read when stale. A cell that is not in a row, or whose row has no table,
            // skips the rebuild and returns whatever is cached, which is null if nothing was ever
            // resolved.
            get { EnsureSettingsResolved(); return _settingsResolved; }
        }

        internal TableCellNodeData Data { get { return (TableCellNodeData)_data; } }

        internal ParagraphSettings ParagraphSettingsResolved
        {
            // Null unless a matching area's paragraph settings made MergeHelperLazy create the
            // paragraph resolver.
            get { EnsureSettingsResolved(); return _paragraphSettingsResolved; }
        }

        internal CharacterSettings RunSettingsResolved
        {
            // Null unless a matching area's character settings made MergeHelperLazy create the run
            // resolver.
            get { EnsureSettingsResolved(); return _runSettingsResolved; }
        }

        internal TableCellSettings SettingsAllocated
        {
            // Creates and assigns new settings through the Settings setter when none exist, so the
            // assignment also goes through SetField.
            get { return Settings ?? (Settings = new TableCellSettings()); }
        }

        internal TableNode Table
        {
            get
            {
                TableRowNode row = this.Row;
                // Null when the cell has no parent row or the row has no table.
                return row == null ? null : row.Table;
            }
        }
        #endregion  // Public properties

        #region Public methods
        /// <summary>
        /// Removes all the child nodes except the final empty paragraph.
        /// </summary>
        public void ClearContent()
        {
            NodeUtils.ClearCellContent(this);
        }

        /// <summary>
        /// Returns the text contained in the <see cref="TableCellNode"/> and all of its child nodes.
        /// </summary>
        /// <param name="formatOptions">An optional <see cref="PlainTextFormatOptions"/> which controls how text is retrieved</param>
        public string GetText(PlainTextFormatOptions formatOptions = null)
        {
            // Delegates to NodeUtils with the optional format options.
            return NodeUtils.GetBlockOwnerText(this, formatOptions);
        }

        /// <summary>
        /// Sets the text of this cell.
        /// </summary>
        /// <param name="text">The new text. Newlines will be interpreted as new paragraphs</param>
        /// <remarks>
        ///		<para class="body">Use of this method will remove any existing content in the cell.</para>
        /// </remarks>
        public void SetText(string text)
        {
            // Clearing leaves at most the final paragraph; that paragraph is reused so the cell
            // keeps one paragraph holding the new text.
            this.ClearContent();
            ParagraphNode para = NodeUtils.GetLastParagraph(this);
            // Despite its name, found becomes true only when no paragraph existed and a new one
            // had to be created.
            bool found = false;

            if (para == null)
            {
                found = true;
                para = new ParagraphNode();
            }

            // The text is set before a new paragraph is added to ChildNodes.
            para.SetText(text);
            if (found)
                this.ChildNodes.Add(para);
        }
        #endregion  // Public methods
        /// <summary>
        /// Does nothing while the cache is already empty. Otherwise it clears the cache and raises
        /// SettingsResolved, except when the cell is in a table whose version already differs from
        /// the verified one. For example, with verified 4 and table 5 no notice is sent; with both
        /// at 5 one is sent; a cell outside any table always sends it.
        /// </summary>
        internal void DirtyStyleInfo()
        {
            if (_settingsResolved != null)
            {
                _settingsResolved = null;
                TableNode table = this.Table;
                if (!(table != null && _verifiedSettingsResolvedVersion != table._settingsResolvedVersion))
                    NotifyListeners(this, "SettingsResolved", null);
            }
        }

        /// <summary>
        /// Returns settings this cell may change without touching other owners: a new object when
        /// none is set, a clone when the current object has several owners, otherwise the same
        /// instance. The result is not stored back on the cell.
        /// </summary>
        internal TableCellSettings GetUniqueSettings()
        {
            TableCellSettings settings = Data._settings;
            if (settings == null) return new TableCellSettings();
            if (settings.HasMultipleOwners)
                return settings.Clone() as TableCellSettings;

            return settings;
        }

        /// <summary>
        /// Tests whether this cell lies in a style area. Corner areas combine a column test with a
        /// first or last row test. The odd banding areas are the negation of the even ones.
        /// WholeTable always matches, and a null row never matches.
        /// </summary>
        private bool IsTableArea(TableRowNode row, TableArea area, int rowsInBand = 1, int columnsInBand = 1)
        {
            if (row == null) return false;

            switch (area)
            {
                case TableArea.TopLeftCell: return this.IsTableCellArea(row, TableCellArea.LeftMostColumn) && row.IsTableRowArea(TableRowArea.FirstRow);
                case TableArea.TopRightCell: return this.IsTableCellArea(row, TableCellArea.RightMostColumn) && row.IsTableRowArea(TableRowArea.FirstRow);
                case TableArea.BottomLeftCell: return this.IsTableCellArea(row, TableCellArea.LeftMostColumn) && row.IsTableRowArea(TableRowArea.LastRow);
                case TableArea.BottomRightCell: return this.IsTableCellArea(row, TableCellArea.RightMostColumn) && row.IsTableRowArea(TableRowArea.LastRow);
                case TableArea.EvenColumnBanding: return this.IsTableCellArea(row, TableCellArea.EvenColumn, columnsInBand); 
                case TableArea.OddColumnBanding: return !this.IsTableCellArea(row, TableCellArea.EvenColumn, columnsInBand);
                case TableArea.EvenRowBanding: return row.IsTableRowArea(TableRowArea.EvenRow, rowsInBand);
                case TableArea.FirstColumn: return this.IsTableCellArea(row, TableCellArea.FirstColumn);
                case TableArea.FirstRow: return row.IsTableRowArea(TableRowArea.FirstRow);
                case TableArea.LastColumn: return this.IsTableCellArea(row, TableCellArea.LastColumn);
                case TableArea.LastRow: return row.IsTableRowArea(TableRowArea.LastRow);
                case TableArea.OddRowBanding: return !row.IsTableRowArea(TableRowArea.EvenRow, rowsInBand);
                case TableArea.WholeTable: return true;
                default: return false;
            }
        }

        /// <summary>
        /// Column tests use the cell's position in the row. EvenColumn divides the position by the
        /// band width before taking it modulo 2; with columnsInBand 2, positions 0 and 1 form band
        /// 0 (even), positions 2 and 3 form band 1 (odd), and 4 is even again. LastColumn compares
        /// the position with the table column count minus one. Any other area, or a null row, gives
        /// false.
        /// </summary>
        private bool IsTableCellArea(TableRowNode row, TableCellArea area, int columnsInBand = 1)
        {
            if (row != null)
            {
                switch(area)
                {
                    case TableCellArea.EvenColumn: return 0 == row.GetColumnPosition(this) / columnsInBand % 2;
                    case TableCellArea.FirstColumn: return 0 == row.GetColumnPosition(this);
                    case TableCellArea.LastColumn: return (row.Table.GetColumnCount() - 1) == row.GetColumnPosition(this);
                    case TableCellArea.LeftMostColumn: return this.IsTableCellArea(row, TableCellArea.FirstColumn);
                    case TableCellArea.RightMostColumn: return this.IsTableCellArea(row, TableCellArea.LastColumn);
                }
            }
            return false;
        }

        internal bool IsTableRowArea(TableRowArea area)
        {
            TableRowNode row = this.Row;
            // False for a cell with no parent row.
            return row != null && row.IsTableRowArea(area);
        }

        internal void OnDefaultSettingsChanged()
        {
            // A change of the defaults only drops the cache; the next read rebuilds it.
            this.DirtyStyleInfo();
        }

        /// <summary>
        /// Rebuilds the resolved settings when the cell is in a table and the cache is empty or out
        /// of date. Outside a table it leaves the cache untouched.
        /// </summary>
        private void EnsureSettingsResolved()
        {
            TableRowNode row = this.Row;
            TableNode table = row == null ? null : row.Table;
            if (table != null)
            {
                if (_settingsResolved == null || _verifiedSettingsResolvedVersion != table._settingsResolvedVersion)
                {
                    // The row is resolved first, because its SettingsResolved and
                    // TableSettingsResolved are read further down.
                    row.EnsureSettingsResolved();

                    // Recording the version before the rebuild marks this result as current for
                    // the table's present state.
                    _verifiedSettingsResolvedVersion = table._settingsResolvedVersion;
                    TableCellSettings settings = this.Settings;
                    // Style resolution starts from the table's StyleId; a null style leaves
                    // areaSettings null, and the area steps are then skipped.
                    TableStyle tableStyle = RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>(table, table.StyleId, true);
                    AreaSpecificSettings areaSettings = tableStyle == null ? null : tableStyle.AreaSpecificSettings;

                    PropertyResolverBase resolver = Utilities.CreateResolver<TableCellSettings>();
                    PropertyResolverBase paraResolver = null;
                    PropertyResolverBase runResolver = null;

                    // The cell's own settings go into the resolver before any area settings.
                    Utilities.MergeHelper(resolver, settings);

                    TableCellSettings target = (TableCellSettings)resolver.Target;

                    if (areaSettings != null)
                    {
                        // These flags decide which conditional areas the table turns on; a defined
                        // area that is switched off is never merged.
                        TableAreaSettingsUsageFlags areaUsageFlags = NodeUtils.ResolveTableAreaSettingsUsageFlags(row);
                        int rowsInBand = 1;
                        int columnsInBand = 1;
                        if (tableStyle != null)
                        {
                            // Band sizes default to 1 when the style leaves them unset, so each
                            // row or column is its own band.
                            rowsInBand = tableStyle.RowsInBand ?? 1;
                            columnsInBand = tableStyle.ColumnsInBand ?? 1;
                        }

                        // The area merges are bracketed by SuspendResolve and ResumeResolve, both
                        // called with 0.
                        resolver.SuspendResolve(0);
                        foreach (TableArea area in g_resolveAreas)
                        {
                            TableAreaSettings tableAreaSettings = areaSettings.GetAreaSettings(area);
                            // An area is merged only when the style defines settings for it, the
                            // table turns it on and this cell falls in it.
                            if (tableAreaSettings != null && Utilities.IsTableAreaUsed(area, areaUsageFlags) && this.IsTableArea(row, area, rowsInBand, columnsInBand))
                            {
                                Utilities.MergeHelper(resolver, tableAreaSettings.CellSettings);
                                Utilities.MergeHelperLazy(ref paraResolver, tableAreaSettings.ParagraphSettings);
                                Utilities.MergeHelperLazy(ref runResolver, tableAreaSettings.CharacterSettings);
                            }
                        }
                        resolver.ResumeResolve(0);

                        #region Border Calculation
                        // calculate table area border overrides
                        {
                            BorderResolutionContext context = null;

                            // Borders are read after the area merges, so sides already set by the
                            // cell or by an area are kept as they are.
                            TableCellBorderSettings borders = target.Borders;
                            
                            foreach (Infragistics.Documents.RichText.Serialization.BorderSide sideToResolve in g_borderSides)
                            {
                                // Only sides that are still empty are computed; the context is
                                // built on first need and then shared by the remaining sides.
                                if (borders == null || borders.GetBorder(sideToResolve) == null)
                                {
                                    if (context == null)
                                        context = new BorderResolutionContext(settings, row, areaUsageFlags, rowsInBand, columnsInBand, areaSettings);
                                    RichTextBorder calculatedBorder = this.ResolveTableAreaCellSettingsBorder(sideToResolve, context);

                                    if (calculatedBorder != null)
                                    {
                                        // Borders are allocated only when an area border was
                                        // actually found.
                                        if (borders == null)
                                            borders = target.BordersAllocated;

                                        borders.SetBorder(sideToResolve, calculatedBorder);
                                    }
                                }
                            }
                        }
                        #endregion  // Border Calculation
                    }


                    #region Cell Level Border Calculation
                    // now calculate unresolved borders
                    {
                        TableCellSettings tableCellSettings = target;
                        // A second pass fills any still-empty side from the table's resolved
                        // borders. It runs even when the style has no area settings.
                        TableBorderSettings bordersInfo = row.TableSettingsResolved.Borders;
                        if (bordersInfo != null && tableCellSettings != null)
                        {
                            TableRowSettings rowSettings = row.SettingsResolved;
                            // When the row's cell spacing is above 0 logical pixels, every empty
                            // side takes the inside border, even on the table's outer edge. For
                            // example, a first-row cell with 2 px spacing gets InsideHorizontal on
                            // top; with no spacing it gets the table's Top.
                            bool allowZeroPixelLinesInBetween = rowSettings.CellSpacing.HasValue && rowSettings.CellSpacing.Value.LogicalPixels > 0;
                            TableCellBorderSettings bordersAllocated = tableCellSettings.BordersAllocated;
                            // Outer rows take the table's Top or Bottom border; all other rows
                            // take InsideHorizontal.
                            if (bordersAllocated.Top == null)
                            {
                                if (allowZeroPixelLinesInBetween || !this.IsTableArea(row, TableArea.FirstRow))
                                    bordersAllocated.Top = bordersInfo.InsideHorizontal;
                                else
                                    bordersAllocated.Top = bordersInfo.Top;
                            }
                            if (bordersAllocated.Bottom == null)
                            {
                                if (allowZeroPixelLinesInBetween || !this.IsTableArea(row, TableArea.LastRow))
                                    bordersAllocated.Bottom = bordersInfo.InsideHorizontal;
                                else
                                    bordersAllocated.Bottom = bordersInfo.Bottom;
                            }
                            // The first and last cells in the row take the table's Start or End
                            // border; all other cells take InsideVertical.
                            if (bordersAllocated.Start == null)
                            {
                                if (allowZeroPixelLinesInBetween || !row.IsFirstCellInRow(this))
                                    bordersAllocated.Start = bordersInfo.InsideVertical;
                                else
                                    bordersAllocated.Start = bordersInfo.Start;
                            }
                            if (bordersAllocated.End == null)
                            {
                                if (allowZeroPixelLinesInBetween || !row.IsLastCellInRow(this))
                                    bordersAllocated.End = bordersInfo.InsideVertical;
                                else
                                    bordersAllocated.End = bordersInfo.End;
                            }
                        }
                        // Cell margins are merged lazily with the table's resolved cell margins.
                        target.Margins = Utilities.MergeTwoLazy(target.Margins, row.TableSettingsResolved.CellMargins);
                    }
                    #endregion  // Cell level border calculation
                    // Resolving the remaining properties produces the cached cell settings; the
                    // paragraph and run results are the targets of their resolvers.
                    _settingsResolved = resolver.ResolveRemainingProperties() as TableCellSettings;
                    _paragraphSettingsResolved = paraResolver == null ? null : (ParagraphSettings)paraResolver.Target;
                    _runSettingsResolved = runResolver == null ? null : (CharacterSettings)runResolver.Target;
                }
            }
        }

        /// <summary>
        /// Returns the area's settings only if the table turns the area on and this cell lies in
        /// it; otherwise it returns null, so the caller moves on to the next area in the chain.
        /// </summary>
        private TableAreaSettings GetAreaSettingsIfApplicable(TableArea area, BorderResolutionContext context)
        {
            if (!Utilities.IsTableAreaUsed(area, context.AreaUsageFlags))
                return null;

            if (!this.IsTableArea(context.Row, area, context.RowsInBand, context.ColumnsInBand))
                return null;

            return context.AreaSpecificSettings.GetAreaSettings(area);

        }
        /// <summary>
        /// Corner areas cover one cell, so each of the six cell sides maps straight to the same
        /// side of the area; inside sides give null.
        /// </summary>
        private RichTextBorder ResolveCellAreaBorder(TableArea cellArea, Infragistics.Documents.RichText.Serialization.BorderSide borderSide, BorderResolutionContext context)
        {
            TableAreaSettings tableAreaSettings = this.GetAreaSettingsIfApplicable(cellArea, context);
            if (tableAreaSettings == null)
                return null;

            switch (borderSide)
            {
                case Infragistics.Documents.RichText.Serialization.BorderSide.Start:
                case Infragistics.Documents.RichText.Serialization.BorderSide.Top:
                case Infragistics.Documents.RichText.Serialization.BorderSide.End:
                case Infragistics.Documents.RichText.Serialization.BorderSide.Bottom:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomRightToTopLeft:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomLeftToTopRight:
                    return tableAreaSettings.GetCellBorder(borderSide);
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal:
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Column areas span many rows. Start, End and the diagonals map directly; Top uses the
        /// area's Top only in the first row and InsideHorizontal elsewhere, and Bottom uses Bottom
        /// only in the last row. For example, a middle-row cell in the first column whose Top is
        /// empty gets the FirstColumn area's InsideHorizontal.
        /// </summary>
        private RichTextBorder ResolveColumnAreaBorder(TableArea columnArea, Infragistics.Documents.RichText.Serialization.BorderSide borderSide, BorderResolutionContext context)
        {
            TableAreaSettings tableAreaSettings = this.GetAreaSettingsIfApplicable(columnArea, context);
            if (tableAreaSettings == null)
                return null;

            switch (borderSide)
            {
                case Infragistics.Documents.RichText.Serialization.BorderSide.Start:
                case Infragistics.Documents.RichText.Serialization.BorderSide.End:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomRightToTopLeft:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomLeftToTopRight:
                    return tableAreaSettings.GetCellBorder(borderSide);
                case Infragistics.Documents.RichText.Serialization.BorderSide.Top:
                    if (context.Row.IsTableRowArea(TableRowArea.FirstRow))
                        return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.Top);
                    return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal);
                case Infragistics.Documents.RichText.Serialization.BorderSide.Bottom:
                    if (context.Row.IsTableRowArea(TableRowArea.LastRow))
                        return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.Bottom);
                    return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal);
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal:
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Row areas span many columns. Top, Bottom and the diagonals map directly; Start uses the
        /// area's Start only for the first column and InsideVertical elsewhere, and End uses End
        /// only for the last column.
        /// </summary>
        private RichTextBorder ResolveRowAreaBorder(TableArea rowArea, Infragistics.Documents.RichText.Serialization.BorderSide borderSide, BorderResolutionContext context)
        {
            TableAreaSettings tableAreaSettings = this.GetAreaSettingsIfApplicable(rowArea, context);
            if (tableAreaSettings == null)
                return null;

            switch (borderSide)
            {
                case Infragistics.Documents.RichText.Serialization.BorderSide.Top:
                case Infragistics.Documents.RichText.Serialization.BorderSide.Bottom:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomRightToTopLeft:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomLeftToTopRight:
                    return tableAreaSettings.GetCellBorder(borderSide);
                case Infragistics.Documents.RichText.Serialization.BorderSide.Start:
                    if (this.IsTableCellArea(context.Row, TableCellArea.FirstColumn))
                        return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.Start);
                    return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical);
                case Infragistics.Documents.RichText.Serialization.BorderSide.End:
                    if (this.IsTableCellArea(context.Row, TableCellArea.LastColumn))
                        return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.End);
                    return tableAreaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical);
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal:
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The first non-null border wins, checked in this order: corners, first and last row,
        /// first and last column, column banding, then row banding. WholeTable is not part of this
        /// chain. The cell's own settings can opt a side out through
        /// ShouldIgnoreTableAreaCellSettings, which makes the result null for that side.
        /// </summary>
        private RichTextBorder ResolveTableAreaCellSettingsBorder(
            Infragistics.Documents.RichText.Serialization.BorderSide borderSide,
            BorderResolutionContext context)
        {
            if (context.CellSettings != null && context.CellSettings.ShouldIgnoreTableAreaCellSettings(borderSide))
                return null;

            return this.ResolveCellAreaBorder(TableArea.TopLeftCell, borderSide, context) ??
                this.ResolveCellAreaBorder(TableArea.TopRightCell, borderSide, context) ??
                this.ResolveCellAreaBorder(TableArea.BottomLeftCell, borderSide, context) ??
                this.ResolveCellAreaBorder(TableArea.BottomRightCell, borderSide, context) ??
                this.ResolveRowAreaBorder(TableArea.FirstRow, borderSide, context) ??
                this.ResolveRowAreaBorder(TableArea.LastRow, borderSide, context) ??
                this.ResolveColumnAreaBorder(TableArea.FirstColumn, borderSide, context) ??
                this.ResolveColumnAreaBorder(TableArea.LastColumn, borderSide, context) ??
                this.ResolveColumnAreaBorder(TableArea.EvenColumnBanding, borderSide, context) ??
                this.ResolveColumnAreaBorder(TableArea.OddColumnBanding, borderSide, context) ??
                this.ResolveRowAreaBorder(TableArea.EvenRowBanding, borderSide, context) ??
                this.ResolveRowAreaBorder(TableArea.OddRowBanding, borderSide, context);
        }

        #region BorderResolutionContext class
        /// <summary>
        /// Holds the values that every border lookup for one resolution needs, so they are gathered
        /// once per rebuild and not once per side.
        /// </summary>
        private class BorderResolutionContext
        {
            /// <summary>
            /// The cell's own, unresolved settings; may be null.
            /// </summary>
            public readonly TableCellSettings CellSettings;
            public readonly TableRowNode Row;
            public readonly TableAreaSettingsUsageFlags AreaUsageFlags;
            public readonly int RowsInBand;
            public readonly int ColumnsInBand;
            public readonly AreaSpecificSettings AreaSpecificSettings;

            public BorderResolutionContext(
                TableCellSettings cellSettings,
                TableRowNode row,
                TableAreaSettingsUsageFlags areaUsageFlags,
                int rowsInBand,
                int columnsInBand,
                AreaSpecificSettings areaSpecificSettings)
            {
                this.CellSettings = cellSettings;
                this.Row = row;
                this.AreaUsageFlags = areaUsageFlags;
                this.RowsInBand = rowsInBand;
                this.ColumnsInBand = columnsInBand;
                this.AreaSpecificSettings = areaSpecificSettings;
            }
        }

        #endregion  // BorderResolutionContext class

        internal static class StorageProps
        {
            private const int FIRST_PROP = 3;
            /// <summary>
            /// Settings takes index 3, the first index after those of NodeBase.
            /// </summary>
            internal const int Settings = FIRST_PROP;


            internal class Info: NodeBase.StorageProps.Info
            {
                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new TableCellNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new TableCellNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    // Registers Settings with a getter and a setter that writes the data field
                    // through SetField, and with CopyMethod.CopyValue for copying.
                    StoragePropsInfo.PropInfo[] props = 
					{
						CreateProp<TableCellSettings, TableCellNode>(Settings, "Settings", i => i.Settings, (i, v) => i.SetField(ref i.Data._settings, v), null, StoragePropsInfo.CopyMethod.CopyValue)
					};
                    StoragePropsInfo.FillMap(props, map);
                }

                /// <summary>
                /// Every table cell shares the one Info instance, which PropsInfo returns.
                /// </summary>
                internal static readonly Info Instance = new Info(typeof(TableCellNode));
            }
        } // StorageProps
    }

    /// <summary>
    /// Holds the cell's stored state; CreateNode builds a TableCellNode around this data.
    /// </summary>
    internal class TableCellNodeData : BlockNodeData
    {
        /// <summary>
        /// The cell's own settings, null until set; the node's Settings property reads and writes
        /// this field.
        /// </summary>
        internal TableCellSettings _settings;


        internal override NodeBase CreateNode()
        {
            return new TableCellNode(this);
        }
    }
}
