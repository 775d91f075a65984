/*
 * Lays out a rich-text table. It builds a column grid from the rows' cells, turns cell sizes and
 * preferred widths into per-column widths, measures each row's cells at those widths to size the
 * rows, and writes resize requests back into the document settings. Cached state lives in _columns
 * and related fields behind bit flags, checked in a chain: VerifyActualColumnWidths calls
 * VerifyTableNodeGrid, which calls VerifyPreferredWidths, which calls VerifyLayoutGrid, and each
 * returns early while its flag is set, while InvalidateLayoutGrid clears every flag. ProcessLayout
 * measures rows through a LayoutHelper that can stop when its time keeper runs out and resume
 * later from processStatusInfo. The resize methods change document settings inside an atomic
 * operation with IsUpdatingDocumentSettings set, so OnPropertyChanged skips the notifications they
 * cause, and then lay the table out again.
 */
namespace Infragistics.Documents.RichText
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// An element that participates in the layout given a Table DocumentNode.
    /// </summary>
    internal class TableLayoutNode : BlockLayoutNode
    {
        #region BlockContainerLayoutHelper class

        /// <summary>
        /// Walks the parent node's children in order and hands each child of type TChild to
        /// ProcessChild. It keeps the position between calls, so a pass that stops early can pick
        /// up at the same child. Initialize runs at the start of a pass and Cleanup runs once the
        /// last child is done. Derived helpers supply only the per-child work and the hooks.
        /// </summary>
        internal abstract class BlockContainerLayoutHelper<TParent, TChild>
            where TParent : BlockLayoutNode
            where TChild : BlockLayoutNode
        {
            private TParent _node;
            /// <summary>
            /// Index of the next child to process. It only ever grows and is never reset, so each
            /// helper instance covers a single pass; ProcessLayout creates a new LayoutHelper
            /// whenever it starts a fresh pass.
            /// </summary>
            private int _currentChildIndex;

            #region Constructors

            protected BlockContainerLayoutHelper(TParent node)
            {
                _node = node;
            }

            #endregion //Constructors
            
            #region Properties

            internal TParent Node
            {
                get { return _node; }
            }

            #endregion //Properties

            #region Methods

            #region Abstract Methods

            /// <summary>
            /// Returning false stops the walk without advancing the index, so the same child is
            /// handed over again on the next ProcessChildren call.
            /// </summary>
            protected abstract bool ProcessChild(LayoutNodeBase.TimeKeeper timeKeeper, TChild child);

            #endregion //Abstract Methods

            #region Internal Methods

            /// <summary>
            /// Returns true once every child has been processed and Cleanup has run. Returns false
            /// when it stopped early, either because ProcessChild declined or because the time
            /// keeper timed out; the caller then calls again with the same helper to continue from
            /// the stored index.
            /// </summary>
            internal bool ProcessChildren(LayoutNodeBase.TimeKeeper timeKeeper)
            {
                LayoutNodeCollection childNodes = _node.ChildNodes;
                // Initialize runs only while no child has been processed yet. It runs even when
                // the child collection is null, so derived setup such as verifying column widths
                // still happens for an empty table.
                if (_currentChildIndex == 0)
                    this.Initialize(childNodes);
                // With no child collection the pass counts as finished at once, but Cleanup still
                // runs so final sizing happens.
                if (childNodes == null)
                {
                    this.Cleanup();
                    return true;
                }

                int childCount = childNodes.Count;

                while (_currentChildIndex < childCount)
                {
                    // A child that is not a TChild is skipped but still advances the index, so it
                    // is never looked at again in this pass.
                    TChild child = childNodes[_currentChildIndex] as TChild;
                    if (child != null &&
                        !this.ProcessChild(timeKeeper, child))
                    {
                        return false;
                    }

                    _currentChildIndex++;

                    //check if we've exceeded our time limit
                    if (_currentChildIndex < childCount && timeKeeper.IsTimedOut)
                    {
                        return false;
                    }
                }

                this.Cleanup();
                return true;
            }

            #endregion //Internal Methods
            
            #region Protected Methods

            protected virtual void Cleanup()
            {
            }

            protected virtual void Initialize(LayoutNodeCollection children)
            {
            }

            #endregion //Protected Methods
            
            #endregion //Methods
        }

        #endregion //BlockContainerLayoutHelper class

        #region LayoutHelperBase

        /// <summary>
        /// Common functionality for layout of tables.
        /// </summary>
        internal abstract class LayoutHelperBase : BlockContainerLayoutHelper<TableLayoutNode, TableRowLayoutNode>
        {
            #region Member Variables

            /// <summary>
            /// Width constraint captured when the helper was created; it stays fixed for the whole
            /// pass.
            /// </summary>
            protected Extent _constraintX;

            /// <summary>
            /// Height constraint captured at creation; null means no height limit was given.
            /// </summary>
            protected Extent? _constraintY;

            #endregion // Member Variables

            #region Constructor

            internal LayoutHelperBase(TableLayoutNode node, Extent constraintX, Extent? constraintY)
                : base(node)
            {
                _constraintX = constraintX;
                _constraintY = constraintY;
            }

            #endregion // Constructors

            #region BlockContainerLayoutHelper<TableLayoutNode,TableRowLayoutNode> Overrides

            protected override void Cleanup()
            {
                base.Cleanup();
            }

            /// <summary>
            /// Before any row is measured, the column grid, minimum and maximum widths and actual
            /// widths are brought up to date. MeasureCellsinRow reads column offsets and widths
            /// from _columns, so this must come first.
            /// </summary>
            protected override void Initialize(LayoutNodeCollection children)
            {
                base.Initialize(children);
                this.Node.VerifyActualColumnWidths();
            }

            #endregion // BlockContainerLayoutHelper<TableLayoutNode,TableRowLayoutNode> Overrides
        }

        #endregion // LayoutHelperBase

        #region LayoutHelper

        /// <summary>
        /// Concrete helper used by ProcessLayout. For each row it measures the row's cells. At the
        /// end of the pass it refreshes the table's aggregated height, aligns the rows and computes
        /// the overall table width.
        /// </summary>
        internal class LayoutHelper : LayoutHelperBase
        {
            #region Constructor

            internal LayoutHelper(TableLayoutNode node, Extent constraintX, Extent? constraintY)
                : base(node, constraintX, constraintY)
            {

            }

            #endregion //Constructor

            #region LayoutHelperBase Overrides

            /// <summary>
            /// The order matters. The aggregated height is dropped first, then rows are aligned
            /// against the stored x constraint, and only then is the width derived from each row's
            /// RelativeOffsetX and Width, which MeasureCellsinRow set.
            /// </summary>
            protected override void Cleanup()
            {
                this.Node.InvalidateAggregatedHeight();
                this.Node.PerformFinalAlignments();
                this.CalculateOverallWidth();
            }

            /// <summary>
            /// Always returns true, so a pass is only ever paused by the time keeper, never by a
            /// row.
            /// </summary>
            protected override bool ProcessChild(LayoutNodeBase.TimeKeeper timeKeeper, TableRowLayoutNode child)
            {
                this.Node.MeasureCellsinRow(child);
                return true;
            }

            #endregion // LayoutHelperBase Overrides
            
            #region Methods

            /// <summary>
            /// The table width is the rightmost row edge, that is the row's offset plus its width,
            /// plus the table's left and right margins plus ExtraWidth. Example: rows ending at 500
            /// and 520, margins 1 on each side and ExtraWidth 0 give 522. This replaces the width
            /// that ProcessLayout reset to zero at the start of the pass.
            /// </summary>
            private void CalculateOverallWidth()
            {
                var childNodes = this.Node.ChildNodes;

                int childCount = childNodes != null ? childNodes.Count : 0;
                Extent maxWidth = new Extent();

                for (int i = 0; i < childCount; i++)
                {
                    TableRowLayoutNode childRow = childNodes[i] as TableRowLayoutNode;
                    if (childRow != null)
                    {
                        Extent rowBound = childRow.RelativeOffsetX + childRow.Width;
                        if (rowBound > maxWidth)
                            maxWidth = rowBound;
                    }
                }

                maxWidth += this.Node.GetMarginWidth();
                maxWidth += this.Node.ExtraWidth;
                this.Node.SetWidth(maxWidth);
            }

            #endregion // Methods
        }

        #endregion // LayoutHelper

        #region BitFlags Enum

        /// <summary>
        /// Bits kept in _flags. Four are validity flags for the cache chain: IsLayoutGridValid for
        /// VerifyLayoutGrid, AreMinMaxColumnWidthsValid for VerifyPreferredWidths,
        /// IsTableNodeGridValid for VerifyTableNodeGrid and AreActualColumnWidthsValid for
        /// VerifyActualColumnWidths. IsInColumnResize blocks re-entry into ResizeColumn on the same
        /// instance. IsUpdatingDocumentSettings hides self-made setting changes from
        /// OnPropertyChanged. UsePercentagePreferredWidths switches PerformColumnLayout to
        /// percentage allocation.
        /// </summary>
        private enum InternalFlags : byte
        {
            AreActualColumnWidthsValid = 0x01,
            AreMinMaxColumnWidthsValid = 0x02,
            IsInColumnResize = 0x04,
            IsLayoutGridValid = 0x08,
            IsTableNodeGridValid = 0x10,
            IsUpdatingDocumentSettings = 0x20,
            UsePercentagePreferredWidths = 0x40,
        } 
        #endregion //BitFlags Enum

        // The amount by which the hittestable and resizable areas of the table are extended.
        internal const double ResizeAreaExtent = 2.5;

        #region Member Variables

        /// <summary>
        /// The Table DocumentNode associated with this Table node.
        /// </summary>
        private TableNode _table;        
        /// <summary>
        /// The x constraint at the time of the last layout
        /// </summary>
        private Extent _constraintX;
        /// <summary>
        /// The y constraint at the time of the last layout
        /// </summary>
        private Extent? _constraintY;
        /// <summary>
        /// Contains a list of information about each column in the table.
        /// </summary>
        private List<ColumnLayoutInfo> _columns;
        /// <summary>
        /// If multiple columns are spanned, the corresponding column info objects are stored here.
        /// </summary>
        private List<TableCellLayoutNode> _columnSpanningCells;
        /// <summary>
        /// The table cell border shading
        /// </summary>
        private Shading? _borderShading;
        /// <summary>
        /// Caches a map of border info belonging to cell pairs.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<MergedBorderKey, MergedBorderInfo> _BorderMergeMap;
        /// <summary>
        /// Flags that track various state of the node.
        /// </summary>
        private InternalFlags _flags;

        /// <summary>
        /// The width constraint used when calculating the column widths stored in the table grid.
        /// </summary>
        internal static readonly Extent DefaultTableWidthConstraint = new Extent(9576d, ExtentUnitType.Twip);

        #endregion //Member Variables
        #region Constructor

        /// <summary>
        /// Both column lists start empty; VerifyLayoutGrid fills them. An unsealed table node is
        /// stored through PropertyChangeListenerList.ManageListenerHelper, with this node passed as
        /// the listener, while a sealed node is simply kept. OnDisposed makes the matching
        /// ManageListenerHelper call with null for the unsealed case only.
        /// </summary>
        internal TableLayoutNode(LayoutNodeBase parent, TableNode table)
            : base(parent)
        {
            _columns = new List<ColumnLayoutInfo>();
            _columnSpanningCells = new List<TableCellLayoutNode>();

            if (!table.IsSealed)
                PropertyChangeListenerList.ManageListenerHelper(ref _table, table, this, false);
            else
                _table = table;
        }

        #endregion //Constructor

        #region Properties

        #region Public

        #region ConstraintX

        /// <summary>
        /// The X-constraint on which the layout of this element is based
        /// </summary>
        public override Extent ConstraintX
        {
            // Returns the stored constraint. ProcessLayout keeps the incoming constraint minus
            // ExtraWidth, never less than ExtraWidth, so this is not necessarily the value the
            // caller passed in.
            get { return _constraintX; }
        }

        #endregion //ConstraintX

        #region HasChildBlocks

        /// <summary>
        /// Returns whether the element has child blocks. (Read-only)
        /// </summary>
        /// <remarks>
        /// <para class="body">This property will return true in cases where the element has child blocks such as the <see cref="PageLayoutNode"/>. 
        /// For elements that do not support child blocks such as a <see cref="ParagraphLayoutNode"/> this property will always return false.</para>
        /// </remarks>
        /// <seealso cref="ILayoutBlock.HasChildBlocks"/> 
        /// <seealso cref="ILayoutBlock.GetChildBlocksInViewPort(Rect)"/>
        public override bool HasChildBlocks
        {
            // The rows are the child blocks. HitTest relies on this to search them through
            // GetChildBlocksInViewPort.
            get { return true; }
        }

        #endregion //HasChildBlocks

        #region RelativeMarkOffsetY

        /// <summary>
        /// Returns the relative offset where the list mark associated with this node should be placed.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note</b>: This property is only relevant if the <see cref="ILayoutBlock.IsListItem"/> property returns true.</para>
        /// </remarks>
        /// <seealso cref="ILayoutBlock.IsListItem"/>
        internal override Extent RelativeMarkOffsetY
        {
            get
            {
                // Fails only in debug builds; in other builds the base value is returned
                // unchanged.
                Debug.Assert(false, "We should not be asking about mark alignment since we don't allow the attachment of a list in the table settings.");
                return base.RelativeMarkOffsetY;
            }
        }

        #endregion //RelativeMarkOffsetY 
   
        #endregion //Public

        #region Internal

        #region BorderShading

        /// <summary>
        /// Lazily built from the document's resolved background colour, or from white when the node
        /// has no document. InvalidateLayoutGrid sets the cache back to null, so a background
        /// change shows up after the next invalidation.
        /// </summary>
        internal Shading BorderShading
        {
            get
            {
                if (!_borderShading.HasValue)
                {
                    RichTextDocument doc = this.Document;

                    if (null != doc)
                        _borderShading = new Shading(doc.BackgroundResolved);
                    else
                        _borderShading = new Shading(Colors.White);
                }

                return _borderShading.Value;
            }
        }

        #endregion //BorderShading

        #region ColumnCount

        /// <summary>
        /// Reading the count first verifies the actual column widths. When the flags are cleared,
        /// that can rebuild the grid, the minimum and maximum widths and the column layout, so this
        /// is not a plain field read.
        /// </summary>
        internal int ColumnCount
        {
            get
            {
                this.VerifyActualColumnWidths();
                return _columns.Count;
            }
        }

        #endregion //ColumnCount

        #region ConstraintY

        internal override Extent? ConstraintY
        {
            get { return _constraintY; }
        }

        #endregion //ConstraintY

        #region DocumentNode

        /// <summary>
        /// The associated DocumentNode
        /// </summary>
        internal override NodeBase DocumentNode
        {
            get { return _table; }
        }

        #endregion //DocumentNode

        #region FloatingSettings

        /// <summary>
        /// Null when the table has no resolved settings or no floating settings.
        /// VerifyFloatingLayoutInfo uses it to decide the margins.
        /// </summary>
        internal FloatingTableSettings FloatingSettings
        {
            get
            {
                TableSettings ts = this.SettingsResolved;

                return ts == null ? null : ts.FloatingSettings;
            }
        }

        #endregion //FloatingSettings

        #region IsUpdatingDocumentSettings

        /// <summary>
        /// Returns whether the settings in the table document are being updated - this is true during
        /// resize operations
        /// </summary>
        internal bool IsUpdatingDocumentSettings
        {
            // Set by ResizeColumn, ResizeRow, ResizeTable and VerifyTableNodeGrid around their
            // document edits, and checked in OnPropertyChanged.
            get { return this.GetFlag(InternalFlags.IsUpdatingDocumentSettings); }
        }

        #endregion //IsUpdatingDocumentSettings

        #region NodeType

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Table; }
        }

        #endregion //NodeType

        #region ParentCell

        /// <summary>
        /// Non-null only when this table sits directly inside a table cell, which makes it a nested
        /// table.
        /// </summary>
        internal TableCellLayoutNode ParentCell
        {
            get
            {
                return this.ParentLayoutNode as TableCellLayoutNode;
            }
        }

        #endregion //ParentCell

        #region ParentRow

        /// <summary>
        /// The row holding the parent cell, or null for a table that is not nested.
        /// </summary>
        internal TableRowLayoutNode ParentRow
        {
            get
            {
                var parentCell = this.ParentCell;

                if (null == parentCell)
                    return null;

                return parentCell.ParentRow;
            }
        }

        #endregion // ParentRow

        #region ParentTable

        /// <summary>
        /// The table that contains this nested table, found through the parent cell and its row;
        /// null at top level.
        /// </summary>
        internal TableLayoutNode ParentTable
        {
            get
            {
                var parentRow = this.ParentRow;

                if (null == parentRow)
                    return null;

                return parentRow.ParentTable;
            }
        }

        #endregion // ParentTable

        #region Plane

        public override LayoutPlane Plane
        {
            get { return LayoutPlane.Middle; }
        }

        #endregion //Plane

        #region ProcessesLayout

        internal override bool ProcessesLayout
        {
            get { return true; }
        }

        #endregion //ProcessesLayout

        #region SettingsResolved

        /// <summary>
        /// Every read goes straight to the table document node, so the value always reflects the
        /// document's current resolution.
        /// </summary>
        internal TableSettings SettingsResolved
        {
            get { return _table.SettingsResolved; }
        }

        #endregion //SettingsResolved

        #region ExtraWidth
        /// <summary>
        /// A fixed 108-twip allowance that applies only to a top-level table when a layout manager
        /// exists and is not in page layout; in every other case it is zero. ProcessLayout
        /// subtracts it from the x constraint, width calculations add it back, and HitTest widens
        /// the resize corner by it.
        /// </summary>
        private Extent ExtraWidth
        {
            get
            {
                if (null == this.ParentCell)
                {
                    var lm = this.LayoutManager;

                    if (null != lm && !lm.IsPageLayout)
                        return new Extent(108d, ExtentUnitType.Twip);
                }

                return new Extent();
            }
        }
        #endregion //ExtraWidth

        #endregion //Internal

        #endregion //Properties

        #region Methods

        #region Public

        #region Accept

        /// <summary>
        /// Double dispatch: the visitor's table-specific overload receives this node.
        /// </summary>
        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitTableLayoutNode(this);
        }

        #endregion //Accept

        #region Accept<TReturn>

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitTableLayoutNode(this);
        }

        #endregion // Accept<TReturn>    
    
        #region Accept<TArg, TReturn>

        internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitTableLayoutNode(this, argument);
        }

        #endregion // Accept<TArg, TReturn>

        #region GetCaretLayoutFromDocumentOffset
        /// <summary>
        /// Always null; no caret location is resolved at the table level.
        /// </summary>
        internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            return null;
        }
        #endregion //GetCaretLayoutFromDocumentOffset

        #region GetFirstParagraph

        /// <summary>
        /// Returns the first paragraph within this table.
        /// </summary>
        internal override ParagraphLayoutNode GetFirstParagraph()
        {
            // Null when the table has no rows or its first child is not a row.
            var row = this.GetFirstRow();
            return null != row ? row.GetFirstParagraph() : null;
        }

        #endregion // GetFirstParagraph

        #region GetLastParagraph

        /// <summary>
        /// Returns the last paragraph within this table.
        /// </summary>
        internal override ParagraphLayoutNode GetLastParagraph()
        {
            // Null when the table has no rows or its last child is not a row.
            var row = this.GetLastRow();
            return null != row ? row.GetLastParagraph() : null;
        }

        #endregion // GetLastParagraph

        #region HitTest

        /// <summary>
        /// Returns information about all the elements where the specified point lies. The points are relative to overall origin of the page.
        /// </summary>
        /// <param name="layoutPoint">The point to test in units relative to the origin of the page.</param>
        /// <returns>Returns the result of the hittest in which the last result represent the topmost element at the given point.</returns>
        /// <remarks><para class="body">
        /// The layoutPoint specified are expected to be in Blocklayout units, i.e.TWIPS
        /// </para></remarks>
        /// <seealso cref="BlockLayoutNode.Margins"/>
        /// <seealso cref="BlockLayoutNode.IsPlacedRelativeToPage"/>
        public override RichTextHitTestResult? HitTest(Point layoutPoint)
        {
            // No rect means the table has no placement yet, so nothing can be hit.
            var overallRect = this.OverallRect;

            if (null == overallRect)
                return null;

            var r = overallRect.Value;

            // Pad the rect on either side to make it easier to hit.
            r.X -= 2 * ResizeAreaExtent;
            // X moved left by 5 and width grown by 10 pads 5 on each side. Example: X 100 and
            // width 200 become X 95 and width 210, with the right edge at 305.
            r.Width += 4 * ResizeAreaExtent;
            var rect = r;

            // Use a separate rect to extend the area in which the child blocks are hit tested.
            var rectContainingChildBlocks = rect;
            // The child search area extends another 15 to the right only. Continuing the example,
            // its right edge is 320 while the left edge stays at 95.
            rectContainingChildBlocks.Width += 15;

            if (!rectContainingChildBlocks.Contains(layoutPoint))
                return null;

            // The resizable area is the bottom right corner of the table.
            if (layoutPoint.X >= rect.Right - (11 + ExtraWidth.LogicalPixels) &&
                layoutPoint.Y >= rect.Bottom - 6)
            {
                return new RichTextHitTestResult(RichTextHitTestResultArea.TableResizeCorner, this, this, this);
            }

            // Hit test child blocks.
            if (this.HasChildBlocks)
            {
                // Children are tried in viewport order and the first non-null result is returned.
                foreach (ILayoutBlock childBlock in this.GetChildBlocksInViewPort(rectContainingChildBlocks))
                {
                    var childResult = childBlock.HitTest(layoutPoint);

                    if (childResult != null)
                        return childResult;
                }
            }

            // A point in the extra strip to the right that no child claimed is not counted as a
            // table hit.
            if (!rect.Contains(layoutPoint))
                return null;

            return new RichTextHitTestResult(RichTextHitTestResultArea.Table, this, this, this);
        }

        #endregion //HitTest

        #region OnAddedToTree

        /// <summary>
        /// Margins depend on whether the table floats or is nested, so they are worked out once the
        /// node has a place in the tree.
        /// </summary>
        protected internal override void OnAddedToTree()
        {
            this.VerifyFloatingLayoutInfo();
        }

        #endregion //OnAddedToTree

        #region OnChildrenCleared

        /// <summary>
        /// Emptying the rows drops every cached column, border and width value and lays the table
        /// out again at once.
        /// </summary>
        protected override void OnChildrenCleared()
        {
            this.InvalidateLayoutGrid(false);
        }

        #endregion //OnChildrenCleared

        #region OnChildrenAddedAndRemoved

        /// <summary>
        /// Only additions trigger work here. Added rows first get layout nodes for their cells,
        /// then the grid is invalidated and relaid synchronously. A call that only removes nodes
        /// leaves the caches alone.
        /// </summary>
        protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
        {
            if (null != addedNodes)
            {
                CreateAddedSubTree(addedNodes, this.LayoutManager);
                this.InvalidateLayoutGrid(false);
            }
        }

        #endregion //OnChildrenAddedAndRemoved

        #region OnDisposed

        /// <summary>
        /// Mirrors the constructor: a sealed table was never registered through
        /// ManageListenerHelper, so only an unsealed one is released.
        /// </summary>
        protected override void OnDisposed()
        {
            if (null != _table && !_table.IsSealed)
                PropertyChangeListenerList.ManageListenerHelper(ref _table, (TableNode)null, this, false);
        }

        #endregion //OnDisposed

        #region OnPropertyChanged

        /// <summary>
        /// Only the "SettingsResolved" property is handled. Outside a resize, a settings change
        /// recomputes the margins, because floating distances may have changed, and then fully
        /// invalidates and relays the table synchronously.
        /// </summary>
        protected override void OnPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnPropertyChanged(sender, property, extraInfo);

            if (property == "SettingsResolved")
            {
                // ignore the changes we make ourselves during a resize operation
                if (this.IsUpdatingDocumentSettings)
                    return;

                this.VerifyFloatingLayoutInfo();
                this.InvalidateLayoutGrid(false);
            }
        }

        #endregion //OnPropertyChanged

        #region ProcessLayout

        internal override bool ProcessLayout(ref object processStatusInfo, LayoutNodeBase.TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
        {
            // processStatusInfo carries the LayoutHelper between calls. Finding one means a paused
            // pass is resumed and the setup below is skipped.
            LayoutHelper helper = processStatusInfo as LayoutHelper;
            bool resume = helper != null;

            if (!resume)
            {
                // A fresh pass starts from zero width. LayoutHelper.Cleanup sets the final width
                // after all rows are measured.
                this.SetWidth(default(Extent));
                if (_constraintX != constraintX || _constraintY != constraintY)
                {
                    // Keeps the constraint minus ExtraWidth, with ExtraWidth as the floor.
                    // Example: 9000 twips with ExtraWidth 108 is stored as 8892, while 100 twips
                    // is stored as 108. Clearing AreActualColumnWidthsValid makes the helper's
                    // Initialize reallocate column widths for the new space.
                    _constraintX = Extent.Max(constraintX - this.ExtraWidth, this.ExtraWidth);
                    _constraintY = constraintY;
                    this.SetFlag(InternalFlags.AreActualColumnWidthsValid, false);
                }

                // The helper captures the stored, adjusted constraints, not the raw arguments.
                helper = new LayoutHelper(this, _constraintX, _constraintY);
                processStatusInfo = helper;
            }

            // True means every row was measured and final alignment and width were applied. False
            // means the caller should call again with the same processStatusInfo.
            return helper.ProcessChildren(timeKeeper);
        }
        #endregion //ProcessLayout

        #region ProcessSettingsChanged

        /// <summary>
        /// Pushes settings changes down to the dirty cells, row by row and cell by cell. The
        /// position lives in a TableSettingsChangeStatusInfo held in processStatusInfo: _rowIndex,
        /// _cellindex, the cell in progress and that cell's own status info. A paused call
        /// therefore resumes at the exact cell. A fresh call on a table with no dirty settings
        /// anywhere below it returns true without creating any state.
        /// </summary>
        internal override bool ProcessSettingsChanged(ref object processStatusInfo, LayoutNodeBase.TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
        {
            var helper = processStatusInfo as TableSettingsChangeStatusInfo;
            bool resume = helper != null;

            if (!resume)
            {
                if (false == this.AreSettingsDirty &&
                    false == this.AreDescendantSettingsDirty)
                {
                    //nothing to do
                    return true;
                }
                else
                {
                    helper = new TableSettingsChangeStatusInfo();
                    processStatusInfo = helper;
                }
            }

            var rows = this.ChildNodes;

            if (null != rows)
            {
                int rowCount = rows.Count;

                // Rows whose own and descendant settings are clean are skipped without looking at
                // their cells.
                while (helper._rowIndex < rowCount)
                {
                    var row = rows[helper._rowIndex] as TableRowLayoutNode;

                    if (null != row && 
                        (row.AreSettingsDirty || row.AreDescendantSettingsDirty))
                    {
                        var cells = row.ChildNodes;

                        if (null != cells)
                        {
                            int cellCount = cells.Count;
                            
                            while (helper._cellindex < cellCount)
                            {
                                var cell = cells[helper._cellindex] as TableCellLayoutNode;

                                if (null != cell && (cell.AreSettingsDirty || cell.AreDescendantSettingsDirty))
                                {
                                    // The cell is recorded before the call so
                                    // ProcessSettingsChangedAborted can pass the abort on to it if
                                    // this cell's processing is paused and then abandoned.
                                    helper._cell = cell;//so we know which one we aborted
                                    // When the cell pauses, the method returns with _cellindex
                                    // still on that cell and _cellStatusInfo holding its progress,
                                    // so the next call resumes inside the same cell.
                                    if (false == cell.ProcessSettingsChanged(ref helper._cellStatusInfo, timeKeeper, constraintX, constraintY))
                                        return false;

                                    // Clearing the status info makes the next dirty cell start a
                                    // new process cycle instead of receiving this cell's state.
                                    helper._cellStatusInfo = null;//so we know this is a new process cycle for this node
                                    helper._cellindex++;

                                    cell.ClearDirtySettingsFlags();
                                    // After a dirty cell completes, the time keeper is checked.
                                    // When time is up, the method returns false with the index
                                    // already past the finished cell. Clean cells are skipped
                                    // without any time check.
                                    if (false == timeKeeper.IsTimedOut)
                                        continue;

                                    return false;
                                }
                                else
                                {
                                    helper._cellindex++;
                                }
                            }//end of while loop for each cell
                        }

                        // Row flags are cleared only after all its cells are done. A pause mid-row
                        // leaves _rowIndex unchanged, so the row is entered again on resume.
                        row.ClearDirtySettingsFlags();
                    }

                    helper._rowIndex++;
                    // Each new row starts from its first cell.
                    helper._cellindex = 0;
                }
            }

            return true;
        }

        /// <summary>
        /// Forwards the abort only when a cell was being processed, passing that cell's saved
        /// status info.
        /// </summary>
        internal override void ProcessSettingsChangedAborted(object processStatusInfo)
        {
            var helper = processStatusInfo as TableSettingsChangeStatusInfo;

            if (helper._cell != null)
                helper._cell.ProcessSettingsChangedAborted(helper._cellStatusInfo);
        }
        #endregion //ProcessSettingsChanged

        #region ToString

        public override string ToString()
        {
            return base.ToString();
        }

        #endregion //ToString

        #endregion //Public

        #region Internal

        #region CreateAddedSubTree

        /// <summary>
        /// For each added row layout node, this creates layout nodes for the row's document
        /// children, normally its cells. They go into a new NonAggregatingLayoutNodeCollection, the
        /// cells' own subtrees are built through TableRowLayoutNode.CreateAddedSubTree, and the row
        /// is marked as loaded. Entries that are not row layout nodes are ignored, and document
        /// children for which LayoutNodeBase.Create returns null are left out.
        /// </summary>
        internal static void CreateAddedSubTree(IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm)
        {
            // Reused scratch list. Despite its name it holds the child nodes just created for the
            // current row, and it is cleared after each row.
            List<LayoutNodeBase> rows = new List<LayoutNodeBase>();

            foreach (var row in addedNodes)
            {
                var rowLayoutNode = row as TableRowLayoutNode;

                if (null != rowLayoutNode)
                {
                    rowLayoutNode.ChildNodes = new NonAggregatingLayoutNodeCollection();

                    var rowNode = rowLayoutNode.DocumentNode;

                    // A row without document children gets an empty collection and is marked
                    // loaded straight away.
                    if (null == rowNode.ChildNodes || 0 == rowNode.ChildNodes.Count)
                    {
                        rowLayoutNode.IsSubTreeLoaded = true;
                    }
                    else
                    {
                        foreach (var child in rowNode.ChildNodes)
                        {
                            var childLayoutNode = LayoutNodeBase.Create(child, lm, rowLayoutNode);

                            if (null != childLayoutNode)
                            {
                                rowLayoutNode.ChildNodes.Add(childLayoutNode);
                                rows.Add(childLayoutNode);
                            }
                        }

                        TableRowLayoutNode.CreateAddedSubTree(rows, lm);
                        rows.Clear();
                        rowLayoutNode.IsSubTreeLoaded = true;
                    }
                }
            }
        }

        #endregion //CreateAddedSubTree

        #region GetColumnMaxWidth
        /// <summary>
        /// Largest width the span can take: the actual widths of the spanned columns plus whatever
        /// the next column has above its minimum. Example: spanned widths 100 and 80 with a next
        /// column of 120 and minimum 50 give 180 + 70 = 250. When the next column's minimum exceeds
        /// its width, the extra is clamped to 0. The result is zero when no spanned column, or the
        /// next column, has an actual width.
        /// </summary>
        internal Extent GetColumnMaxWidth(int columnIndex, int columnSpan)
        {
            ValidateColumnIndex(columnIndex, columnSpan);

            // A span that reaches the last column has no neighbour to take width from, and the
            // result is twice the stored x constraint.
            if (columnIndex + columnSpan == _columns.Count)
            {
                return _constraintX + _constraintX;
            }

            Extent? maxWidth = null;

            for (int i = columnIndex; i < columnIndex + columnSpan; i++)
            {
                var colInfo = _columns[i];

                if (colInfo._actualWidth.HasValue)
                {
                    if (!maxWidth.HasValue)
                        maxWidth = colInfo._actualWidth.Value;
                    else
                        maxWidth = maxWidth.Value + colInfo._actualWidth.Value;
                }
            }

            var colInfo2 = _columns[columnIndex + columnSpan];

            // the columns may grow by the amount the next column can shrink
            if (maxWidth.HasValue && colInfo2._actualWidth.HasValue)
            {
                var minWidth2 = this.GetColumnMinWidth(columnIndex + columnSpan, 1);
                var difference = Extent.Max(colInfo2._actualWidth.Value - minWidth2, new Extent());
                return maxWidth.Value + difference;
            }

            return new Extent();
        }
        #endregion //GetColumnMaxWidth

        #region GetColumnMinWidth

        /// <summary>
        /// Minimum width for a span. The spanned columns' own minimums are summed. Separately, each
        /// column-spanning cell that overlaps the range contributes its minimum scaled by
        /// overlapped columns over its span, and the largest such share is kept. The bigger of the
        /// sum and that share is rounded to a device pixel. Example: column minimums 30 and 40 sum
        /// to 70, but a 3-column cell with minimum 300 overlapping both gives 300 × 2 / 3 = 200, so
        /// the result is 200.
        /// </summary>
        internal Extent GetColumnMinWidth(int columnIndex, int columnSpan)
        {
            ValidateColumnIndex(columnIndex, columnSpan);

            int firstColumn = columnIndex;
            int lastColumn = columnIndex + columnSpan - 1;
            Extent minWidthNeeded = new Extent();
            Extent spannedMinWidthNeeded = new Extent();

            Extent columnMinWidth;
            for (int i = firstColumn; i <= lastColumn; i++)
            {
                var columnInfo = _columns[i];
                columnMinWidth = columnInfo._minMaxWidth._minValue;

                minWidthNeeded += columnMinWidth;

                if (columnInfo._spanningInfo != null)
                {
                    for (int j = 0; j < columnInfo._spanningInfo.Count; j++)
                    {
                        SpannedColumnsInfo spannedCells = columnInfo._spanningInfo[j];
                        var spannedCellMin = spannedCells._minMaxWidth._minValue;

                        // Only check those columns that are in our range.
                        int key_startIndex = spannedCells._key._index;
                        int key_endIndex = key_startIndex + spannedCells._key._span;
                        int actual_startIndex = Math.Max(firstColumn, key_startIndex);
                        int actual_endIndex = Math.Min(lastColumn, key_endIndex);
                        // A spanning entry shows up once per overlapped column in the range, but
                        // it always yields the same share and only the maximum is kept, so the
                        // repeats do not inflate the result.
                        bool isInRange = actual_startIndex <= actual_endIndex;

                        // ignore those that aren't within our target range or have no min value
                        if (!isInRange || spannedCellMin.LogicalPixels <= 0)
                            continue;

                        // use the portion of the spanned cell's min width that belongs to our range
                        Extent spannedCellMinColumn = new Extent(spannedCellMin.Emus * (1 + actual_endIndex - actual_startIndex) / spannedCells._key._span, ExtentUnitType.DevicePixel);

                        spannedMinWidthNeeded = Extent.Max(spannedCellMinColumn, spannedMinWidthNeeded);
                    }
                }
            }

            return Extent.RoundToIntegralDevicePixelExtent(Extent.Max(minWidthNeeded, spannedMinWidthNeeded));
        }
        #endregion // GetColumnMinWidth

        #region GetColumnOffset

        /// <summary>
        /// The column's offset within the table, from CalculateColumnOffsets, plus the table's
        /// overall x offset.
        /// </summary>
        internal Extent GetColumnOffset(int columnIndex)
        {
            ValidateColumnIndex(columnIndex, 1);
            return _columns[columnIndex]._offsetX + this.OverallOffsetX;
        }

        #endregion GetColumnOffset

        #region GetColumnWidth

        /// <summary>
        /// Sum of the actual widths over the span; a column with no actual width counts as zero.
        /// </summary>
        internal Extent GetColumnWidth(int columnIndex, int columnSpan)
        {
            ValidateColumnIndex(columnIndex, columnSpan);

            int firstColumn = columnIndex;
            int lastColumn = columnIndex + columnSpan - 1;
            Extent actualWidth = new Extent();

            for (int i = firstColumn; i <= lastColumn; i++)
            {
                actualWidth += Utilities.GetResolvedValue<Extent>(_columns[i]._actualWidth, new Extent());
            }

            return actualWidth;
        }
        #endregion // GetColumnWidth

        #region GetFirstRow

        internal TableRowLayoutNode GetFirstRow()
        {
            var rows = this.ChildNodes;

            if (null != rows && rows.Count > 0)
            {
                var row = rows[0];
                return row as TableRowLayoutNode;
            }

            return null;
        }

        #endregion GetFirstRow

        #region GetLastRow

        internal TableRowLayoutNode GetLastRow()
        {
            var rows = this.ChildNodes;

            if (null != rows && rows.Count > 0)
            {
                var row = rows[rows.Count - 1];
                return row as TableRowLayoutNode;
            }

            return null;
        }

        #endregion GetLastRow

        #region GetRowAtIndex

        /// <summary>
        /// Throws IndexOutOfRangeException for an index outside the rows. Returns null when the
        /// child at that index is not a row.
        /// </summary>
        internal TableRowLayoutNode GetRowAtIndex(int rowIndex)
        {
            this.ValidateRowIndex(rowIndex);
            return this.ChildNodes[rowIndex] as TableRowLayoutNode;
        }

        #endregion // GetRowAtIndex

        #region GetRowMinHeight

        internal Extent GetRowMinHeight(int rowIndex)
        {
            var row = this.GetRowAtIndex(rowIndex);

            if (null == row)
                return new Extent();

            // Passes false to GetMinHeight; ResizeRow and ResizeTable use the same call as the
            // floor for new heights.
            return row.GetMinHeight(false);
        }

        #endregion // GetRowMinHeight

        #region GetTableMinWidth

        /// <summary>
        /// Minimum over all columns plus left and right margins plus ExtraWidth. With no columns
        /// the span passed is zero, so ValidateColumnIndex throws ArgumentException.
        /// </summary>
        internal Extent GetTableMinWidth()
        {
            return this.GetColumnMinWidth(0, _columns.Count) + this.GetMarginWidth() + this.ExtraWidth;
        }

        #endregion //GetTableMinWidth

        #region GetTableMinHeight

        /// <summary>
        /// Column widths are verified first so the grid and row contents are current. Then each
        /// row's GetMinHeight(true) is summed, and rows that are not TableRowLayoutNode are
        /// skipped.
        /// </summary>
        internal Extent GetTableMinHeight()
        {
            this.VerifyActualColumnWidths();

            Extent tableHeight = new Extent();
            var rows = this.ChildNodes;

            int rowCount = rows != null ? rows.Count : 0;
            for (int i = 0; i < rowCount; i++)
            {
                TableRowLayoutNode childRow = rows[i] as TableRowLayoutNode;
                if (childRow != null)
                {
                    tableHeight += childRow.GetMinHeight(true);
                }
            }

            return tableHeight;
        }

        #endregion //GetTableMinHeight

        #region InvalidateLayoutGrid

        /// <summary>
        /// Drops the cached border shading and clears all four validity flags, so the next verify
        /// rebuilds everything starting from VerifyLayoutGrid. The table is then laid out again,
        /// right away or through the dispatcher when processLayoutAsynchronously is true.
        /// </summary>
        internal void InvalidateLayoutGrid(bool processLayoutAsynchronously = false)
        {
            // reset the calculated shading
            _borderShading = null;

            // reset the valid flags
            this.SetFlag(InternalFlags.IsLayoutGridValid, false);
            this.SetFlag(InternalFlags.IsTableNodeGridValid, false);
            this.SetFlag(InternalFlags.AreMinMaxColumnWidthsValid, false);
            this.SetFlag(InternalFlags.AreActualColumnWidthsValid, false);

            if (processLayoutAsynchronously)
            {
                this.RelayoutTableAsync();
            }
            else
            {
                this.RelayoutTable();
            }
        }

        #endregion //InvalidateLayout

        #region OnInvalidateMinMaxWidth
        /// <summary>
        /// Invoked by a nested table when one of its cells changes size which in turn could result in the outer table's cell resizing
        /// </summary>
        internal void OnInvalidateMinMaxWidth(TableCellLayoutNode cell)
        {
            // IsLayoutGridValid stays set, so cell placement and resolved borders are kept.
            // Minimum and maximum widths, the document grid and the actual widths are recomputed
            // on the next verify.
            this.SetFlag(InternalFlags.AreMinMaxColumnWidthsValid, false);
            this.SetFlag(InternalFlags.AreActualColumnWidthsValid, false);
            this.SetFlag(InternalFlags.IsTableNodeGridValid, false);

            // The actual width must be cleared first so this must be asynchronous.
            this.RelayoutTableAsync();
        }
        #endregion //OnInvalidateMinMaxWidth

        #region ResizeColumn

        /// <summary>
        /// Changes the width of columns columnIndex through columnIndex + columnSpan - 1 by
        /// widthDelta. With adjustNextColumn, the following column absorbs the opposite change and
        /// the table keeps its width. Without it the table width changes, the enclosing table may
        /// grow, and nested tables in the resized edge are resized too. The result is written as
        /// cell preferred widths and row empty-area settings in one atomic operation, and then the
        /// grid is rebuilt.
        /// </summary>
        internal void ResizeColumn(int columnIndex, int columnSpan, Extent widthDelta, bool adjustNextColumn = true)
        {
            // guard against double dipping
            if (widthDelta.LogicalPixels == 0)
                return;

            // A call arriving while this instance is already resizing is ignored; the finally at
            // the end clears the flag on every exit path.
            if (this.GetFlag(InternalFlags.IsInColumnResize))
                return;

            this.SetFlag(InternalFlags.IsInColumnResize, true);

            try
            {
                var tableSettings = this.SettingsResolved;
                var preferredWidth = tableSettings.PreferredWidth;

                if (preferredWidth != null)
                {
                    // Only Twip and Percent table preferred widths are carried forward; any other
                    // unit leaves preferredWidth null, and then the table's preferred width is not
                    // rewritten at the end.
                    switch (preferredWidth.Value.UnitTypeResolved)
                    {
                        case TableExtentUnitType.Twip:
                        case TableExtentUnitType.Percent:
                            break;
                        default:
                            // ignore other unit types like none or auto
                            preferredWidth = null;
                            break;
                    }
                }

                // make sure we don't go outside range
                this.ValidateColumnIndex(columnIndex, columnSpan);

                // get the index of the last column being resized
                int lastColumnBeingResized = columnIndex + columnSpan - 1;

                // now get the next column after the range being resized
                ColumnLayoutInfo nextColumn = columnIndex + columnSpan < _columns.Count
                    ? _columns[columnIndex + columnSpan]
                    : null;

                // if there is no next column, we must not be able to adjust the next column
                if (nextColumn == null)
                    adjustNextColumn = false;

                Extent? nextColumnWidth = adjustNextColumn
                        ? nextColumn._actualWidth
                        : (Extent?)null;

                // grab the current widths of all columns - we will do the adjustments
                // on the widths and then apply them at the end
                Extent[] newWidths = new Extent[_columns.Count];
                Extent[] oldWidths = new Extent[_columns.Count];
                Extent totalTableWidth = new Extent();

                for (int i = 0; i < _columns.Count; i++)
                {
                    newWidths[i] = new Extent();
                    var colInfo = _columns[i];

                    // When any column lacks an actual width the whole resize is abandoned before
                    // anything is written.
                    if (colInfo._actualWidth == null)
                        return;

                    oldWidths[i] = colInfo._actualWidth.Value;
                    totalTableWidth += colInfo._actualWidth.Value;
                }

                Extent resizeClamp;

                // Growth that takes space from the neighbour is limited by how far that neighbour
                // can shrink above its minimum. Example: delta +50, neighbour width 120 and
                // neighbour minimum 90 give a clamp of min(30, 50) = 30.
                if (widthDelta.Emus > 0 && false != adjustNextColumn)
                {
                    var nextColMinWidth = this.GetColumnMinWidth(lastColumnBeingResized + 1, 1);
                    resizeClamp = nextColumnWidth.Value - nextColMinWidth;
                    resizeClamp = Extent.Min(resizeClamp, widthDelta);
                }
                else
                {
                    resizeClamp = widthDelta;
                }

                // The change is placed from the last resized column backwards. When growing, the
                // whole clamp lands on the last column and the rest get zero. When shrinking, each
                // column gives as much as it can without going below its minimum. Example: -40
                // over A (80, minimum 50) and B (60, minimum 50), with B last: B takes -10 and A
                // takes -30, so all -40 is placed.
                for (int i = lastColumnBeingResized; i >= columnIndex; i--)
                {
                    // if we're making the column smaller, we can only reduce the width of the column
                    if (widthDelta.Emus < 0)
                    {
                        var maxReduction = this.GetColumnMinWidth(i, 1) - oldWidths[i];
                        newWidths[i] = Extent.Min(Extent.Max(maxReduction, resizeClamp), new Extent());
                    }
                    else
                    {
                        newWidths[i] = resizeClamp;
                    }

                    resizeClamp -= newWidths[i];
                }

                // no need to update the document if we don't have a change
                widthDelta -= resizeClamp;
                if (widthDelta.Emus == 0)
                    return;

                // Get the new size of each column after we applied the increase/decrease
                Extent[] newSizes = new Extent[_columns.Count];
                for (int i = 0; i < _columns.Count; i++)
                {
                    newSizes[i] = oldWidths[i] + newWidths[i];
                }


                if (!adjustNextColumn)
                {
                    // if the resize did not affect the next column then we usually have to
                    // adjust the width of the table if we made a column larger.
                    TableCellLayoutNode parentCell = this.ParentCell;

                    // For a nested table that grows, the enclosing table's columns under the
                    // parent cell are widened by however much the new total exceeds the cell's
                    // width, without adjusting the enclosing neighbour. Example: total 300 + 20 =
                    // 320 against a parent cell of 310 widens the outer columns by 10.
                    if (null != parentCell)
                    {
                        if (widthDelta.Emus > 0)
                        {
                            var newWidth = totalTableWidth + widthDelta;
                            var currentWidth = parentCell.Width;

                            if (newWidth > currentWidth)
                            {
                                // the containing table grows to accomodate
                                parentCell.ParentTable.ResizeColumn(parentCell._column, parentCell._columnSpan, newWidth - currentWidth, false);
                            }
                        }
                    }

                    // Collects cells whose span ends at the last resized column and that contain a
                    // nested table; only those tables follow the resize.
                    List<TableCellLayoutNode> nestedCells = new List<TableCellLayoutNode>();

                    foreach (var row in this.ChildNodes)
                    {
                        if (row.ChildNodes == null)
                            continue;

                        foreach (var childblock in row.ChildNodes)
                        {
                            TableCellLayoutNode cell = childblock as TableCellLayoutNode;

                            // ignore cells that are not the last cell in range we are resizing or that don't have nested tables
                            if (null == cell || cell._column + cell._columnSpan - 1 != lastColumnBeingResized || false == cell.HasNestedTable)
                                continue;

                            nestedCells.Add(cell);
                        }
                    }

                    // The cell's new width is the sum of newSizes over its span, less the part of
                    // the border block's width beyond the cell width. A growing delta is applied
                    // unchanged to the nested table across all its columns. A shrinking one
                    // applies only when the nested table is wider than the new width, and then by
                    // that difference. Example: new width 200 and nested table 230 give -30; a
                    // nested table of 180 is left alone.
                    foreach (TableCellLayoutNode cell in nestedCells)
                    {
                        Extent width = new Extent();
                        int currCol = cell._column;
                        for (int i = cell._columnSpan; i > 0; i--)
                        {
                            width += newSizes[currCol];
                            currCol++;
                        }

                        // move the table boundaries but none of the borders/etc. so compare to the 
                        // bordered container's width
                        width -= cell.BorderBlock.Width - cell.Width;

                        foreach (LayoutNodeBase child in cell.ChildNodes)
                        {
                            TableLayoutNode table = child as TableLayoutNode;

                            if (table != null && table._columns != null && table._columns.Count > 0)
                            {
                                Extent tableWidthDelta = widthDelta;

                                if (widthDelta.LogicalPixels < 0)
                                {
                                    // base the decision on the current and the desired size of the table.
                                    tableWidthDelta = width - table.Width;

                                    if (tableWidthDelta.LogicalPixels >= 0)
                                        continue;
                                }

                                table.ResizeColumn(0, table._columns.Count, tableWidthDelta, false);
                            }
                        }
                    }

                }


                // we need to update the overall width as well as the widths of the columns. to do 
                // the sizing of the preferred width we first need to aggregate all the common widths
                Extent totalWidth = this.AggregateAllComunWidths();
                
                var doc = this.Document;

                // All document edits below form one atomic operation under the resource-string
                // title and description. The flag keeps OnPropertyChanged from invalidating the
                // grid halfway through the edits.
                doc.BeginAtomicOperation(Utilities.GetString("Op_ResizeTableColumn_Title"), Utilities.GetString("Op_ResizeTableColumn_Description"), false);
                this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, true);

                try
                {
                    // set new col widths
                    int colShiftOffset = adjustNextColumn
                        ? columnIndex + 1
                        : columnIndex;

                    var rows = this.ChildNodes;
                    int rowCount = rows != null ? rows.Count : 0;
                    for (int i = 0; i < rowCount; i++)
                    {
                        var row = rows[i] as TableRowLayoutNode;

                        if (null != row)
                        {
                            // do the cells first
                            var rowSettings = row.SettingsResolved;
                            int row_OriginalLeadingCount = rowSettings.LeadingEmptyCellCount.Value;
                            int row_OriginalTrailingCount = rowSettings.TrailingEmptyCellCount.Value;
                            
                            var cells = row.ChildNodes;
                            int cellCount = cells != null ? cells.Count : 0;
                            int modWidthColumnIndex = 0;
                            // Column positions start after the row's leading empty cells, matching
                            // how VerifyLayoutGrid placed the cells.
                            int colIndex = row_OriginalLeadingCount;

                            for (int j = 0; j < cellCount; j++)
                            {
                                var cellLayout = cells[j] as TableCellLayoutNode;
                                var cell = cellLayout.DocumentNode as TableCellNode;

                                if (null != cell)
                                {
                                    var cellSettings = cellLayout.SettingsResolved;
                                    int columnSpanCount = cell.SettingsResolved.ColumnSpan.Value;
                                    // Starts from the cell's current border-block constraint. Each
                                    // spanned column inside the resized range adds its change. The
                                    // shift column instead has widthDelta taken off, floored at 1
                                    // logical pixel. Example: a cell of 100 over a column that
                                    // grew by 20 becomes 120, and a neighbour cell of 150 with
                                    // delta 20 becomes 130.
                                    Extent totalColumnWidth = cellLayout.BorderBlock.ConstraintX;

                                    for (int k = 0; k < columnSpanCount; k++)
                                    {
                                        // if the columns index is between those in the range
                                        // that has been resized, we need to use the original
                                        if (colIndex >= columnIndex && colIndex <= lastColumnBeingResized)
                                            totalColumnWidth += newWidths[colIndex];
                                        else if (adjustNextColumn && colIndex == colShiftOffset)
                                            totalColumnWidth = Extent.Max(totalColumnWidth - widthDelta, new Extent(1.0, ExtentUnitType.LogicalPixel));

                                        colIndex++;
                                        modWidthColumnIndex++;
                                    }

                                    //set preferred width
                                    if (totalColumnWidth.Emus > 0)
                                    {
                                        cellSettings = cell.GetUniqueSettings();
                                        cellSettings.PreferredWidth = new TableExtent(totalColumnWidth);
                                        cell.Settings = cellSettings;
                                    }
                                }
                            }//end for cells

                            // Columns left after the leading count and the cells' total span.
                            // Example: 6 columns, leading 1 and spans totalling 4 leave a trailing
                            // count of 1. A negative value is not written.
                            int row_UpdatedTrailingCount = _columns.Count - (row_OriginalLeadingCount + modWidthColumnIndex);

                            var rowDoc = row.DocumentNode as TableRowNode;
                            // The row's own, unresolved settings. They may be null and are only
                            // created once something needs to be stored.
                            var rowDocSettings = rowDoc.Settings;

                            if (row_UpdatedTrailingCount >= 0 && row_UpdatedTrailingCount != row_OriginalTrailingCount)
                            {
                                row_OriginalTrailingCount = row_UpdatedTrailingCount;

                                if (null == rowDocSettings)
                                    rowDocSettings = new TableRowSettings();

                                rowDocSettings.TrailingEmptyCellCount = row_OriginalTrailingCount;
                            }

                            // leading count update
                            if (adjustNextColumn == false
                                && row_OriginalLeadingCount >= columnIndex + columnSpan)
                            {
                                if (null == rowDocSettings)
                                    rowDocSettings = new TableRowSettings();

                                Extent row_LeadingCount_PreferredWidth = new Extent();

                                for (int j = 0; j < row_OriginalLeadingCount; j++)
                                {
                                    row_LeadingCount_PreferredWidth += newSizes[j];
                                }

                                rowDocSettings.LeadingEmptyAreaPreferredWidth = new TableExtent(row_LeadingCount_PreferredWidth);
                            }

                            // trailing count update
                            bool updateTrailingCount;

                            // Decides whether the trailing area width needs rewriting. It needs
                            // trailing empty cells, and the condition compares the resized range
                            // with _columns.Count minus the row's trailing and leading counts,
                            // which is also the column where the sum below starts.
                            if (adjustNextColumn == false)
                            {
                                updateTrailingCount = row_OriginalTrailingCount > 0 && !(columnIndex + columnSpan < _columns.Count - (row_OriginalTrailingCount + row_OriginalLeadingCount));
                            }
                            else
                            {
                                updateTrailingCount = row_OriginalTrailingCount > 0 && columnIndex <= _columns.Count - (row_OriginalTrailingCount + row_OriginalLeadingCount) && colShiftOffset > _columns.Count - (row_OriginalTrailingCount + row_OriginalLeadingCount);
                            }

                            if (updateTrailingCount)
                            {
                                if (null == rowDocSettings)
                                    rowDocSettings = new TableRowSettings();

                                Extent trailingAreaWidth = new Extent();
                                int endOfNormalColumns = _columns.Count - (row_OriginalTrailingCount + row_OriginalLeadingCount);
                                for (int z = endOfNormalColumns; z < _columns.Count; z++)
                                {
                                    // newWidths holds each column's change and oldWidths its old
                                    // width, so each term is that column's new size.
                                    trailingAreaWidth += newWidths[z] + oldWidths[z];
                                }
                                rowDocSettings.TrailingEmptyAreaPreferredWidth = new TableExtent(trailingAreaWidth);
                            }

                            // Assigned back whenever non-null, including an existing settings
                            // object that was left unchanged.
                            if (null != rowDocSettings)
                                rowDoc.Settings = rowDocSettings;
                        }//end forrow check is valid and cast succeeded
                    }// end for loop through rows

                    if (!adjustNextColumn)
                    {
                        // if this is the overall table we need to update its preferred width here
                        if (preferredWidth != null)
                        {
                            // add the width delta with the original total 
                            var newPrefferedWidth = widthDelta + totalWidth;

                            // When the new total fits within the stored constraint, extent stays
                            // null and the table's preferred width is cleared. When it overflows,
                            // a Percent setting becomes the new width as a percentage of the
                            // constraint, and anything else becomes the absolute width. Example:
                            // constraint 8000 and new width 9000 give 112.5 percent.
                            var overflows = newPrefferedWidth > _constraintX;

                            TableExtent? extent = null;

                            // If the table would expand outside the bounds of its container, we should base the percentage
                            // off of that additional amount rather than the overall width as otherwise the resizing is not
                            // reversable.
                            //
                            if (overflows)
                            {
                                if (preferredWidth != null && preferredWidth.Value.UnitTypeResolved == TableExtentUnitType.Percent && _constraintX.Emus > 0)
                                {
                                    extent = new TableExtent(newPrefferedWidth.Emus * 100.0 / _constraintX.Emus, TableExtentUnitType.Percent);
                                }
                                else
                                {
                                    extent = new TableExtent(newPrefferedWidth);
                                }
                                
                            }

                            var newTableSettings = _table.GetUniqueSettings();
                            newTableSettings.PreferredWidth = extent;
                            _table.Settings = newTableSettings;
                        }
                    }
                }
                finally
                {
                    this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);
                    doc.EndAtomicOperation();
                    this.InvalidateLayoutGrid();
                }
            }
            finally
            {
                this.SetFlag(InternalFlags.IsInColumnResize, false);
            }
        }
        #endregion // ResizeColumn

        #region ResizeRow

        /// <summary>
        /// The new height is the current height plus the delta, never below GetMinHeight(false).
        /// The Exact rule is kept only when the row already uses it and a layout manager outside
        /// page layout exists; every other case becomes AtLeast. Example: height 40, delta -30 and
        /// minimum 20 give 20, AtLeast.
        /// </summary>
        internal void ResizeRow(int rowIndex, Extent heightDelta)
        {
            if (heightDelta.LogicalPixels == 0)
                return;

            TableRowLayoutNode row = this.GetRowAtIndex(rowIndex);

            if (null == row)
                return;

            var currentHeight = row.Height;
            var rowNode = row.DocumentNode as TableRowNode;
            var newSettings = rowNode.GetUniqueSettings();

            LayoutManagerBase lm = this.LayoutManager;

            bool useExtentRuleExact = null != lm && !lm.IsPageLayout && newSettings.Height != null && newSettings.Height.Value.Rule == ExtentRule.Exact;

            RichTextDocument doc = this.Document;

            doc.BeginAtomicOperation(Utilities.GetString("Op_ResizeTableRow_Title"), Utilities.GetString("Op_ResizeTableRow_Description"), false);
            this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, true);

            try
            {
                newSettings.Height = new TableRowHeight(Extent.Max(currentHeight + heightDelta, row.GetMinHeight(false)), useExtentRuleExact ? ExtentRule.Exact : ExtentRule.AtLeast);
                rowNode.Settings = newSettings;
            }
            finally
            {
                doc.EndAtomicOperation();
                this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);
                this.RelayoutTable();
            }
        }

        #endregion //ResizeRow

        #region ResizeTable

        /// <summary>
        /// Nothing happens when both deltas are smaller in magnitude than
        /// Extent.LogicalToDevicePixelFactor. Heights are handled first through row settings, then
        /// widths, by editing _columns and writing cell preferred widths. Each axis acts only when
        /// its delta is at least one logical pixel.
        /// </summary>
        internal void ResizeTable(Extent widthDelta, Extent heightDelta)
        {
            if (Math.Abs(widthDelta.LogicalPixels) < Extent.LogicalToDevicePixelFactor && Math.Abs(heightDelta.LogicalPixels) < Extent.LogicalToDevicePixelFactor)
                return;

            if (null == this.ChildNodes)
                return;

            this.VerifyActualColumnWidths();

            var doc = this.Document;

            doc.BeginAtomicOperation(Utilities.GetString("Op_ResizeTable_Title"), Utilities.GetString("Op_ResizeTable_Description"), false);
            this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, true);

            var lm = this.LayoutManager;

            try
            {
                var rows = this.ChildNodes;
                int rowCount = rows.Count;
                int columnCount = _columns.Count;

                if (Math.Abs(heightDelta.LogicalPixels) >= 1)
                {
                    Extent adjustment = heightDelta;

                    // Growth is shared among rows: each row takes the remaining amount divided by
                    // the rows still left, so rounding leftovers roll forward. Example: 100 over
                    // three rows gives 33.33, 33.33 and 33.33. A row without settings is skipped
                    // and reduces the divisor without using up any of the amount.
                    if (adjustment.Emus > 0)
                    {
                        int rowsToAdjust = rowCount;

                        for (int x = 0; x < rowCount; x++)
                        {
                            var row = rows[x] as TableRowLayoutNode;
                            var rowNode = null != row ? row.DocumentNode as TableRowNode : null;
                            var rowDocSettings = null != rowNode ? rowNode.GetUniqueSettings() : null;

                            if (null == rowDocSettings)
                            {
                                rowsToAdjust--;
                                continue;
                            }

                            Extent rowAdjustment = new Extent(adjustment.Emus / rowsToAdjust, ExtentUnitType.DevicePixel);

                            adjustment -= rowAdjustment;
                            rowsToAdjust--;

                            bool useExtentRuleExact = lm != null &&
                                !lm.IsPageLayout &&
                                rowDocSettings.Height != null &&
                                rowDocSettings.Height.Value.Rule == ExtentRule.Exact;

                            rowDocSettings.Height = new TableRowHeight(Extent.Max(row.Height + rowAdjustment, row.GetMinHeight(false)), useExtentRuleExact 
                                ? ExtentRule.Exact 
                                : ExtentRule.AtLeast);
                            rowNode.Settings = rowDocSettings;
                        }
                    }
                    else
                    {
                        // Shrinking works on the magnitude. Only rows taller than
                        // GetMinHeight(true) take part. Rounds repeat while such rows remain and
                        // at least one logical pixel is left; each row takes an equal share of
                        // what remains, and a row that cannot give its full share gives its
                        // maximum and leaves the list.
                        adjustment = new Extent(adjustment.Emus * -1, ExtentUnitType.DevicePixel);

                        var shrinkableRows = new List<TableRowLayoutNode>();

                        foreach (var row in this.ChildNodes)
                        {
                            TableRowLayoutNode trow = row as TableRowLayoutNode;
                            if (trow != null && trow.Height > trow.GetMinHeight(true))
                                shrinkableRows.Add(trow);
                        }

                        int numRowsToShrink = shrinkableRows.Count;
                        while (numRowsToShrink > 0 && adjustment.LogicalPixels >= 1)
                        {
                            int rowsToShrink = numRowsToShrink;
                            for (int j = 0; j < numRowsToShrink; j++)
                            {
                                var row = shrinkableRows[j];
                                var h = row.Height;
                                var rowToShrink = new Extent(adjustment.Emus / rowsToShrink, ExtentUnitType.DevicePixel);

                                var maxShrink = h - row.GetMinHeight(true);
                                // removeTable marks a row that reached its limit. Example:
                                // shrinking 30 over rows with spare 5 and 50, the first gives 5
                                // and is removed, and the second then takes the remaining 25.
                                bool removeTable = maxShrink <= rowToShrink;
                                if (removeTable)
                                    rowToShrink = maxShrink;

                                adjustment -= rowToShrink;
                                rowsToShrink--;

                                var rowDoc = row.DocumentNode as TableRowNode;
                                var rowDocSettings = rowDoc.GetUniqueSettings();

                                bool useExtentRuleExact = lm != null &&
                                    !lm.IsPageLayout &&
                                    rowDocSettings.Height != null &&
                                    rowDocSettings.Height.Value.Rule == ExtentRule.Exact;

                                rowDocSettings.Height = new TableRowHeight(Extent.Max(h - rowToShrink, row.GetMinHeight(false)), useExtentRuleExact 
                                    ? ExtentRule.Exact 
                                    : ExtentRule.AtLeast);
                                rowDoc.Settings = rowDocSettings;

                                if (removeTable)
                                {
                                    shrinkableRows.RemoveAt(j);
                                    numRowsToShrink--;
                                    // Stepping j back after RemoveAt makes the next iteration look
                                    // at the row that moved into this slot.
                                    j--;
                                }
                            }
                        }
                    }
                }

                if (Math.Abs(widthDelta.LogicalPixels) >= 1)
                {
                    // now do the width
                    var tableSettings = this.SettingsResolved;
                    var preferredWidth = tableSettings.PreferredWidth;

                    if (preferredWidth != null)
                    {
                        switch (preferredWidth.Value.UnitTypeResolved)
                        {
                            case TableExtentUnitType.Twip:
                            case TableExtentUnitType.Percent:
                                break;
                            default:
                                // ignore other unit types like none or auto
                                preferredWidth = null;
                                break;
                        }
                    }

                    var totalWidth = this.AggregateAllComunWidths();

                    Extent widthAdjustment = widthDelta;

                    // Growth is spread over all columns. Each gets the remaining amount divided by
                    // the columns left, rounded to a device pixel, so the last column absorbs the
                    // rounding. A column whose actual width is null stays null, because the lifted
                    // addition yields null.
                    if (widthAdjustment.Emus > 0)
                    {
                        int columnsToAdjust = columnCount;

                        for (int x = 0; x < columnCount; x++)
                        {
                            Extent columnWidthAdjustment = Extent.RoundToIntegralDevicePixelExtent(widthAdjustment.LogicalPixels / columnsToAdjust);
                            widthAdjustment -= columnWidthAdjustment;
                            columnsToAdjust--;

                            var columnInfo = _columns[x];
                            var columnInfoActualWidth = columnInfo._actualWidth;
                            columnInfo._actualWidth = columnInfoActualWidth + columnWidthAdjustment;
                        }
                    }
                    else
                    {
                        // Shrinking uses the same rounds as for rows: only columns above their own
                        // minimum take part, and a column that hits its minimum gives what it can
                        // and leaves the list.
                        widthAdjustment = new Extent(widthAdjustment.Emus * -1, ExtentUnitType.DevicePixel);

                        var shrinkableColumns = new List<ColumnLayoutInfo>();
                        for (int x = 0; x < columnCount; x++)
                        {
                            var columnInfo = _columns[x];

                            if (null != columnInfo._actualWidth && columnInfo._actualWidth.Value > columnInfo._minMaxWidth._minValue)
                                shrinkableColumns.Add(columnInfo);
                        }

                        int numColumnsToShrink = shrinkableColumns.Count;
                        while (numColumnsToShrink > 0 && widthAdjustment.LogicalPixels >= 1)
                        {
                            int columnsToAdjust = numColumnsToShrink;
                            for (int x = 0; x < numColumnsToShrink; x++)
                            {
                                var columnInfo = shrinkableColumns[x];
                                Extent scratch_Unit = Extent.RoundToIntegralDevicePixelExtent(widthAdjustment.LogicalPixels / columnsToAdjust);
                                Extent scratch_maxShrink = columnInfo._actualWidth.Value - columnInfo._minMaxWidth._minValue;
                                bool removeColumn = scratch_maxShrink <= scratch_Unit;
                                if (removeColumn)
                                    scratch_Unit = scratch_maxShrink;

                                widthAdjustment -= scratch_Unit;
                                columnsToAdjust--;

                                var columnInfoActualWidth = columnInfo._actualWidth;
                                columnInfo._actualWidth = columnInfoActualWidth - scratch_Unit;

                                if (removeColumn)
                                {
                                    shrinkableColumns.RemoveAt(x);
                                    numColumnsToShrink--;
                                    x--;
                                }
                            }
                        }
                    }

                    // The new column widths are pushed into every document cell's preferred width
                    // and the rows' empty-area settings. The invalidation in the finally then
                    // rebuilds the columns from those settings.
                    this.SetAllCellPreferredWidths();

                    // if the table has an explicit designated width, we need to update that width
                    if (preferredWidth != null)
                    {
                        // add the width delta with the original total 
                        var newPrefferedWidth = widthDelta + totalWidth;

                        // Same rule as in ResizeColumn: a width that fits clears the table's
                        // preferred width, and an overflowing one is stored as a percentage of the
                        // constraint or as an absolute width.
                        var overflows = newPrefferedWidth > _constraintX;

                        TableExtent? extent = null;

                        // If the table would expand outside the bounds of its container, we should base the percentage
                        // off of that additional amount rather than the overall width as otherwise the resizing is not
                        // reversable.
                        //
                        if (overflows)
                        {
                            if (preferredWidth != null && preferredWidth.Value.UnitTypeResolved == TableExtentUnitType.Percent && _constraintX.Emus > 0)
                            {
                                extent = new TableExtent(newPrefferedWidth.Emus * 100.0 / _constraintX.Emus, TableExtentUnitType.Percent);
                            }
                            else
                            {
                                extent = new TableExtent(newPrefferedWidth);
                            }

                        }

                        var newTableSettings = _table.GetUniqueSettings();
                        newTableSettings.PreferredWidth = extent;
                        _table.Settings = newTableSettings;
                    }

                }
            }
            finally
            {
                this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);
                doc.EndAtomicOperation();
                this.InvalidateLayoutGrid();
            }
        }

        #endregion //ResizeTable

        #region VerifyActualColumnWidths

        /// <summary>
        /// Top of the cache chain. With the lower levels current, it lays out the live columns
        /// against the stored constraint, sets the table width to the result plus ExtraWidth, and
        /// invalidates the rows' aggregate info and the aggregated height. The flag is set before
        /// the work, so a call back into this method during layout returns at once.
        /// </summary>
        internal void VerifyActualColumnWidths()
        {
            this.VerifyTableNodeGrid();

            if (this.GetFlag(InternalFlags.AreActualColumnWidthsValid))
                return;

            this.SetFlag(InternalFlags.AreActualColumnWidthsValid, true);

            Extent scratch_maxWidth = this.PerformColumnLayout(_columns, _constraintX);
            this.SetWidth(scratch_maxWidth + this.ExtraWidth);

            var aggregatingColl = this.ChildNodes as AggregatingLayoutNodeCollection;

            if (null != aggregatingColl)
                aggregatingColl.InvalidateAggregateInfoOnAllNodes();

            this.InvalidateAggregatedHeight();
        }
        #endregion //VerifyActualColumnWidths

        #region VerifyTableNodeGrid

        /// <summary>
        /// Lays out a cloned copy of the columns against DefaultTableWidthConstraint, a fixed 9576
        /// twips, and writes the resulting widths into the table document's Grid. The clones keep
        /// the live columns' widths and offsets untouched, though they share the cell and spanning
        /// lists. An atomic operation is opened only when the grid is created, changes length or a
        /// width differs, so an unchanged grid causes no document edit.
        /// </summary>
        internal void VerifyTableNodeGrid()
        {
            this.VerifyPreferredWidths();

            if (this.GetFlag(InternalFlags.IsTableNodeGridValid))
                return;

            this.SetFlag(InternalFlags.IsTableNodeGridValid, true);

            // make a copy of the columns because the allocation changes values
            var cols = new List<ColumnLayoutInfo>(_columns.Count);

            for (int i = 0; i < _columns.Count; i++)
            {
                cols.Add(_columns[i].Clone());
            }

            this.PerformColumnLayout(cols, DefaultTableWidthConstraint);
            var doc = this.Document;

            // Set so that any SettingsResolved notification raised by the grid edits is ignored by
            // OnPropertyChanged.
            this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, true);
            bool startAtomicOp = false;

            try
            {

                var grid = _table.Grid;

                // With no grid or no columns, a full collection is built from the clone widths,
                // with a null width stored as zero.
                if (null == grid || null == grid.Columns)
                {
                    doc.BeginAtomicOperation(null, null, true);
                    startAtomicOp = true;

                    if (null == grid)
                        grid = new TableGrid();

                    var newColumns = new TableColumnsCollection();

                    foreach (var c in cols)
                    {
                        newColumns.Add(new TableColumn
                        {
                            Width = Utilities.GetResolvedValue<Extent>(c._actualWidth, new Extent())
                        });
                    }
                    grid.Columns = newColumns;
                    _table.Grid = grid;
                }
                else
                {
                    TableColumnsCollection columns = grid.Columns;
                    int oldCount = columns.Count;
                    int numNew = cols.Count;
                    if (oldCount != numNew)
                    {
                        doc.BeginAtomicOperation(null, null, true);
                        startAtomicOp = true;
                    }

                    for (int i = 0; i < numNew; i++)
                    {
                        var colInfo = cols[i];
                        var newWidth = Utilities.GetResolvedValue<Extent>(colInfo._actualWidth, new Extent());

                        // Positions past the old count are appended; bumping oldCount makes each
                        // later index also append.
                        if (i == oldCount)
                        {
                            columns.Add(new TableColumn() { Width = newWidth });
                            oldCount++;
                        }
                        else
                        {
                            TableColumn column = columns[i];

                            if (newWidth != column.Width)
                            {
                                if (!startAtomicOp)
                                {
                                    doc.BeginAtomicOperation(null, null, true);
                                    startAtomicOp = true;
                                }

                                column.Width = newWidth;
                            }
                        }
                    }

                    // Grid columns beyond the laid-out count are removed from the end.
                    while (columns.Count > cols.Count)
                        columns.RemoveAt(columns.Count - 1);
                }

            }
            finally
            {
                this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);

                if (startAtomicOp)
                    doc.EndAtomicOperation();
            }
        }
        #endregion //VerifyTableNodeGrid

        #endregion //Internal

        #region Private

        #region AggregateAllComunWidths

        /// <summary>
        /// Total of all actual column widths, skipping columns that have none.
        /// </summary>
        private Extent AggregateAllComunWidths()
        {
            Extent width = new Extent();
            foreach (var col in this._columns)
            {
                if (col._actualWidth.HasValue)
                    width += col._actualWidth.Value;
            }
            return width;
        }
        #endregion //AggregateAllComunWidths

        #region CalculateBorderOverlap

        /// <summary>
        /// Returns the negative thickness of the top border for a cell below the first row, or of
        /// the left border for a cell that is not first in its row; otherwise zero. Example: a top
        /// border of thickness 2 on row 3 gives -2. GetCellMergedBorder stores it as the outer
        /// border adjustment for single merged borders.
        /// </summary>
        private Extent CalculateBorderOverlap(BlockNodeBorders borders, TableCellLayoutNode cell, bool top)
        {
            Extent overlap = new Extent();

            if (top)
            {
                if (borders.Top != null && cell.Row > 0)
                    overlap -= borders.Top.BorderThickness;
            }
            else
            {
                if (borders.Left != null && !cell.IsFirstCellInRow)
                    overlap -= borders.Left.BorderThickness;
            }

            return overlap;
        }
        #endregion //CalculateBorderOverlap

        #region CalculateCellConstraintX

        /// <summary>
        /// Width available to a cell: the actual widths of its spanned columns, rounded to a device
        /// pixel. MeasureCellsinRow skips laying out a cell whose result is zero.
        /// </summary>
        private Extent CalculateCellConstraintX(TableCellLayoutNode cell)
        {
            Debug.Assert(_columns != null);
            Extent cellWidth = new Extent();

            for (int i = cell._column, c = cell._column + cell._columnSpan; i < c; i++)
            {
                ColumnLayoutInfo columnInfo = _columns[i];

                if (columnInfo._actualWidth.HasValue)
                    cellWidth += columnInfo._actualWidth.Value;
            }

            return Extent.RoundToIntegralDevicePixelExtent(cellWidth);
        }
        #endregion //CalculateCellConstraintX

        #region CalculateColumnOffsets

        /// <summary>
        /// Running sum: each column's offset is the total width of the columns before it, and the
        /// total is returned. Example: widths 100, none and 50 give offsets 0, 100 and 100, and a
        /// return value of 150.
        /// </summary>
        private Extent CalculateColumnOffsets(List<ColumnLayoutInfo> columns)
        {
            Extent offset = new Extent();
            int colCount = columns.Count;

            for (int i = 0; i < colCount; i++)
            {
                ColumnLayoutInfo column = columns[i];
                column._offsetX = offset;
                if (column._actualWidth != null)
                {
                    offset += column._actualWidth.Value;
                }
            }

            return offset;
        }
        #endregion //CalculateColumnOffsets

        #region GetCellEdgeBorder

        /// <summary>
        /// Picks the row-level and cell-level border for the edge, resolved by
        /// GetCellEdgeBorderHelper. An unknown edge fails in debug builds and is treated as Top.
        /// </summary>
        private static RichTextBorder GetCellEdgeBorder(BlockNodeBorders rowBorders, BlockNodeBorders cellBorders, BorderEdge edge)
        {
            switch (edge)
            {
                case BorderEdge.Top:
                    return GetCellEdgeBorderHelper(
                            rowBorders != null ? rowBorders.Top : null,
                            cellBorders != null ? cellBorders.Top : null);
                case BorderEdge.Bottom:
                    return GetCellEdgeBorderHelper(
                            rowBorders != null ? rowBorders.Bottom : null,
                            cellBorders != null ? cellBorders.Bottom : null);
                case BorderEdge.Left:
                    return GetCellEdgeBorderHelper(
                            rowBorders != null ? rowBorders.Left : null,
                            cellBorders != null ? cellBorders.Left : null);
                case BorderEdge.Right:
                    return GetCellEdgeBorderHelper(
                            rowBorders != null ? rowBorders.Right : null,
                            cellBorders != null ? cellBorders.Right : null);
                default:
                    Debug.Fail("The BorderEdge used in GetCellEdgeBorder was not one of the values in the BorderEdge enumeration.");
                    return GetCellEdgeBorderHelper(
                            rowBorders != null ? rowBorders.Top : null,
                            cellBorders != null ? cellBorders.Top : null);
            }
        }
        #endregion // GetCellEdgeBorder

        #region GetCellEdgeBorderHelper

        /// <summary>
        /// When both exist the cell border wins; otherwise whichever exists is returned, or null
        /// when neither does.
        /// </summary>
        private static RichTextBorder GetCellEdgeBorderHelper(RichTextBorder rowBorder, RichTextBorder cellBorder)
        {
            if (rowBorder == null)
                return cellBorder;
            else if (cellBorder == null)
                return rowBorder;

            return cellBorder;
        }
        #endregion // GetCellEdgeBorderHelper

        #region GetCellMergedBorder

        /// <summary>
        /// Retrieves the border bordering to the left of the cell.
        /// </summary>
        /// <returns>Returns the effective border</returns>
        private MergedBorderInfo GetCellMergedBorder(TableCellLayoutNode cell,
            BlockNodeBorders rowBorders, BlockNodeBorders cellBorders, TableCellLayoutNode neighbor, BorderEdge edge,
            DocumentRootNode rootNode,
            ref BlockNodeBorders outerBorders, ref RichTextMargin outerBorderAdjustment, ref BlockNodeBorders innerBorders, ref BlockNodeBorders innerInnerBorders)
        {
            // get the neighboring borders - take into account the settings on the node up the hierarchy
            BlockNodeBorders mergedBorders = null, neighborBorders = null;
            // Works out one edge of a cell without spacing. This cell's combined edge border and
            // the neighbour's facing border are merged through RichTextBorder.GetMergedBorderInfo,
            // cached in BorderMergeMap. The result fills the ref border sets: a triple result uses
            // outer, inner and innerInner, a double result uses outer and inner, and a single
            // result uses the outer set. Whether the edge lies on the table's outside changes the
            // placement. An empty MergedBorderInfo comes back when neither side has a border.
            RichTextBorder combinedBorder = GetCellEdgeBorder(rowBorders, cellBorders, edge);
            // even without a border of our own there can be a border if there is one on the opposing cell.
            RichTextBorder border1, border2, connectingBorder = null;
            bool swapOrder = false;

            if (neighbor != null)
            {
                BorderEdge neighborEdge;

                switch (edge)
                {
                    default:
                        Debug.Fail("Invalid BorderEdge");
                        goto case BorderEdge.Top;
                    case BorderEdge.Top:
                        neighborEdge = BorderEdge.Bottom;
                        break;
                    case BorderEdge.Bottom:
                        neighborEdge = BorderEdge.Top;
                        break;
                    case BorderEdge.Left:
                        neighborEdge = BorderEdge.Right;
                        break;
                    case BorderEdge.Right:
                        neighborEdge = BorderEdge.Left;
                        break;
                }

                // The neighbour's borders are resolved from its own row's table settings, its cell
                // settings, its location and its spacing, and the edge facing this cell is taken.
                var tableSettings = neighbor.ParentRow.TableSettingsResolved;
                var settings = neighbor.SettingsResolved;

                RichTextObjectHelpers.GetResolvedCellAndRowBorders(tableSettings.Borders, settings.Borders, neighbor._location, neighbor.HasSpacing, out mergedBorders, out neighborBorders);

                connectingBorder = GetCellEdgeBorder(mergedBorders, neighborBorders, neighborEdge);
            }

            // For Top and Left the neighbour's border comes first because it lies before this
            // cell; for Bottom and Right this cell's border comes first and swapOrder is set. The
            // order is part of the cache key, so the two orders are cached separately.
            switch (edge)
            {
                default:
                    Debug.Fail("Invalid BorderEdge");
                    goto case BorderEdge.Left;
                case BorderEdge.Top:
                case BorderEdge.Left:
                    border1 = connectingBorder;
                    border2 = combinedBorder;
                    swapOrder = false;
                    break;
                case BorderEdge.Bottom:
                case BorderEdge.Right:
                    border1 = combinedBorder;
                    border2 = connectingBorder;
                    swapOrder = true;
                    break;
            }

            // isFirstCell is true when the edge is on the table's outside along that direction:
            // top of its column for Top, bottom of its column for Bottom, first or last in its row
            // for Left and Right.
            bool isFirstCell;

            switch (edge)
            {
                case BorderEdge.Top: isFirstCell = cell.IsTopCellInColumn; break;
                case BorderEdge.Bottom: isFirstCell = cell.IsBottomCellInColumn; break;
                default:
                    Debug.Assert(edge == BorderEdge.Left || edge == BorderEdge.Right);
                    goto case BorderEdge.Left;
                case BorderEdge.Left: isFirstCell = cell.IsFirstCellInRow; break;
                case BorderEdge.Right: isFirstCell = cell.IsLastCellInRow; break;
            }

            // If both the connecting and the combined borders are null we return an empty 
            // merged info object. If only one of them is set, it is used for both.
            //
            if (border1 == null) 
            {
                if (border2 == null)
                    return new MergedBorderInfo();

                border1 = border2;
            }
            else if (border2 == null)
            {
                border2 = border1;
            }

            // Each distinct border pair and order is merged once and then reused for every cell
            // edge on the same thread.
            MergedBorderKey key = new MergedBorderKey(border1, border2, swapOrder);
            MergedBorderInfo mergedInfo;

            if (!TableLayoutNode.BorderMergeMap.TryGetValue(key, out mergedInfo))
            {
                mergedInfo = RichTextBorder.GetMergedBorderInfo(border1, border2, rootNode, swapOrder);
                TableLayoutNode.BorderMergeMap[key] = mergedInfo;
            }

            // Only border1's type decides this: the two 3D types follow the inset rules below,
            // every other type follows the wrap rules.
            bool isInsetType = border1.BorderType == RichTextBorderType.ThreeDEmboss || border1.BorderType == RichTextBorderType.ThreeDEngrave;
            bool isWrapType = !isInsetType;

            if (mergedInfo._firstBorder != null && mergedInfo._middleBorder != null && mergedInfo._lastBorder != null)
            {
                if (outerBorders == null)
                    outerBorders = new BlockNodeBorders();

                if (innerBorders == null)
                    innerBorders = new BlockNodeBorders();

                if (innerInnerBorders == null)
                    innerInnerBorders = new BlockNodeBorders();

                bool addTripleBorderAdjustment = false;

                switch (edge)
                {
                    default:
                        Debug.Assert(false);
                        goto case BorderEdge.Top;
                    // Left of a triple border: inset types keep all three parts, but an inner edge
                    // drops the outer part and pulls the adjustment back by its thickness. Wrap
                    // types place all three on the outside edge; an inner edge drops the outer
                    // part and sets the adjustment to its TotalThickness.
                    case BorderEdge.Left:
                        if (isInsetType)
                        {
                            outerBorders.Left = mergedInfo._firstBorder;
                            innerBorders.Left = mergedInfo._middleBorder;
                            innerInnerBorders.Left = mergedInfo._lastBorder;

                            if (!isFirstCell)
                            {
                                outerBorders.Left = null;
                                outerBorderAdjustment.Left -= mergedInfo._firstBorder.BorderThickness;
                                addTripleBorderAdjustment = true;
                            }
                        }
                        else
                        {
                            if (isFirstCell)
                            {
                                outerBorders.Left = mergedInfo._firstBorder;
                                innerBorders.Left = mergedInfo._middleBorder;
                                innerInnerBorders.Left = mergedInfo._lastBorder;
                            }
                            else
                            {
                                addTripleBorderAdjustment = true;
                                outerBorders.Left = null;
                                outerBorderAdjustment.Left = mergedInfo._firstBorder.TotalThickness;
                                innerBorders.Left = mergedInfo._middleBorder;
                                innerInnerBorders.Left = mergedInfo._lastBorder;
                            }
                        }
                        break;
                    case BorderEdge.Top:
                        if (isInsetType)
                        {
                            outerBorders.Top = mergedInfo._firstBorder;
                            innerBorders.Top = mergedInfo._middleBorder;
                            innerInnerBorders.Top = mergedInfo._lastBorder;

                            if (!isFirstCell)
                            {
                                outerBorders.Top = null;
                                outerBorderAdjustment.Top -= mergedInfo._firstBorder.BorderThickness;
                                addTripleBorderAdjustment = true;
                            }
                        }
                        else
                        {
                            if (isFirstCell)
                            {
                                outerBorders.Top = mergedInfo._firstBorder;
                                innerBorders.Top = mergedInfo._middleBorder;
                                innerInnerBorders.Top = mergedInfo._lastBorder;
                            }
                            else
                            {
                                addTripleBorderAdjustment = true;
                                outerBorders.Top = null;
                                outerBorderAdjustment.Top = mergedInfo._firstBorder.TotalThickness;
                                innerBorders.Top = mergedInfo._middleBorder;
                                innerInnerBorders.Top = mergedInfo._lastBorder;
                            }
                        }

                        break;
                    // Bottom of a triple border reverses the order on the outer edge, putting the
                    // last part outermost and the first innermost, and takes the adjustment from
                    // the middle part's Spacing. An inner edge keeps middle and last inside and
                    // pulls the adjustment back by the middle thickness plus the first part's
                    // TotalThickness.
                    case BorderEdge.Bottom:
                        if (isInsetType)
                        {
                            outerBorders.Bottom = mergedInfo._firstBorder;
                            innerBorders.Bottom = mergedInfo._middleBorder;
                            innerInnerBorders.Bottom = mergedInfo._lastBorder;

                            if (!isFirstCell)
                            {
                                outerBorderAdjustment.Bottom -= mergedInfo._firstBorder.BorderThickness + mergedInfo._middleBorder.BorderThickness;
                                outerBorders.Bottom = mergedInfo._lastBorder;
                                innerInnerBorders.Bottom = null;
                                addTripleBorderAdjustment = true;
                            }
                        }
                        else
                        {
                            if (isFirstCell)
                            {
                                outerBorders.Bottom = mergedInfo._lastBorder;
                                innerBorders.Bottom = mergedInfo._middleBorder;
                                innerInnerBorders.Bottom = mergedInfo._firstBorder;
                                outerBorderAdjustment.Bottom = mergedInfo._middleBorder.Spacing.Value;
                            }
                            else
                            {
                                innerBorders.Bottom = mergedInfo._middleBorder;
                                innerInnerBorders.Bottom = mergedInfo._lastBorder;
                                outerBorderAdjustment.Bottom -= mergedInfo._middleBorder.BorderThickness + mergedInfo._firstBorder.TotalThickness;
                                outerBorders.Bottom = null;
                                addTripleBorderAdjustment = true;
                            }
                        }
                        break;
                    case BorderEdge.Right:
                        if (isInsetType)
                        {
                            outerBorders.Right = mergedInfo._firstBorder;
                            innerBorders.Right = mergedInfo._middleBorder;
                            innerInnerBorders.Right = mergedInfo._lastBorder;

                            if (!isFirstCell)
                            {
                                outerBorders.Right = mergedInfo._lastBorder;
                                innerInnerBorders.Right = null;
                                outerBorderAdjustment.Right -= mergedInfo._firstBorder.BorderThickness + mergedInfo._middleBorder.BorderThickness;
                                addTripleBorderAdjustment = true;
                            }
                        }
                        else
                        {
                            if (isFirstCell)
                            {
                                outerBorders.Right = mergedInfo._lastBorder;
                                innerBorders.Right = mergedInfo._middleBorder;
                                innerInnerBorders.Right = mergedInfo._firstBorder;
                                outerBorderAdjustment.Right = mergedInfo._middleBorder.Spacing.Value;
                            }
                            else
                            {
                                innerBorders.Right = mergedInfo._middleBorder;
                                innerInnerBorders.Right = mergedInfo._lastBorder;
                                outerBorderAdjustment.Right -= mergedInfo._middleBorder.BorderThickness + mergedInfo._firstBorder.TotalThickness;
                                outerBorders.Right = null;
                                addTripleBorderAdjustment = true;
                            }
                        }
                        break;
                }

                // get rid of the outer borders if all are null
                if (addTripleBorderAdjustment && outerBorders.Left == null && outerBorders.Right == null && outerBorders.Top == null && outerBorders.Bottom == null)
                    outerBorders = null;
    
                return mergedInfo;
            }
            else if (mergedInfo._firstBorder != null && mergedInfo._lastBorder != null)
            {
                if (outerBorders == null)
                    outerBorders = new BlockNodeBorders();

                if (innerBorders == null)
                    innerBorders = new BlockNodeBorders();

                bool resetBorders = false;

                switch (edge)
                {
                    case BorderEdge.Top:
                        outerBorders.Top = mergedInfo._firstBorder;
                        innerBorders.Top = mergedInfo._lastBorder;

                        if (!isFirstCell)
                        {
                            resetBorders = true;
                            outerBorders.Top = null;
                            outerBorderAdjustment.Top = mergedInfo._firstBorder.Spacing.Value;
                        }
                        break;
                    case BorderEdge.Left:
                        outerBorders.Left = mergedInfo._firstBorder;
                        innerBorders.Left = mergedInfo._lastBorder;

                        if (!isFirstCell)
                        {
                            resetBorders = true;
                            outerBorders.Left = null;
                            outerBorderAdjustment.Left = mergedInfo._firstBorder.Spacing.Value;
                        }
                        break;
                    case BorderEdge.Bottom:
                        if (!isFirstCell)
                        {
                            outerBorders.Bottom = null;
                            resetBorders = true;
                        }
                        else
                        {
                            outerBorders.Bottom = mergedInfo._firstBorder;
                        }

                        innerBorders.Bottom = mergedInfo._lastBorder;
                        break;
                    case BorderEdge.Right:
                        if (!isFirstCell)
                        {
                            outerBorders.Right = null;
                            resetBorders = true;
                        }
                        else
                        {
                            outerBorders.Right = mergedInfo._firstBorder;
                        }

                        innerBorders.Right = mergedInfo._lastBorder;
                        break;
                }

                // get rid of the outer borders if all are null
                if (resetBorders && outerBorders.Left == null && outerBorders.Right == null && outerBorders.Top == null && outerBorders.Bottom == null)
                    outerBorders = null;
    
                return mergedInfo;
            }
            else
            {
                RichTextBorder firstBorder = null;
                RichTextBorder secondBorder = null;

                bool eliminateConnectingBorder = false;

                // if there's no middle border we should only have one border for the edge - which ever it is
                if (mergedInfo._lastBorder == null)
                {
                    firstBorder = mergedInfo._firstBorder;
                    eliminateConnectingBorder = neighbor != null;

                    // With a neighbour and equal colours, a Left edge returns without adding
                    // anything to this cell. A Top edge does the same only when both cells span
                    // the same number of columns.
                    if (neighbor != null && mergedInfo._areColorsEqual)
                    {
                        switch (edge)
                        {
                            case BorderEdge.Left:
                                return mergedInfo;
                            case BorderEdge.Top:

                                // there's no place for a shared cell to grow if the span widths are not the same
                                if (neighbor._columnSpan == cell._columnSpan)
                                    return mergedInfo;

                                break;
                        }
                    }
                }
                else
                {
                    // Reaching this branch with a last part means the first part is null. So
                    // Bottom and Right place the last part only on the table's outside, and their
                    // inner edges get nothing, while Top and Left always place the last part.
                    // secondBorder stays null here.
                    if (swapOrder)
                    {
                        if (isFirstCell)
                            firstBorder = mergedInfo._lastBorder;

                        if (firstBorder == null)
                        {
                            firstBorder = mergedInfo._firstBorder;
                        }
                        else
                        {
                            secondBorder = mergedInfo._firstBorder;
                        }
                    }
                    else
                    {
                        if (isFirstCell)
                            firstBorder = mergedInfo._firstBorder;

                        if (firstBorder == null)
                        {
                            firstBorder = mergedInfo._lastBorder;
                        }
                        else
                        {
                            secondBorder = mergedInfo._lastBorder;
                        }
                    }
                }

                if (firstBorder != null)
                {
                    if (outerBorders == null)
                        outerBorders = new BlockNodeBorders();

                    switch (edge)
                    {
                        case BorderEdge.Top:
                            outerBorders.Top = firstBorder;

                            // For a wrap type shared with a neighbour, the adjustment is the
                            // negative border thickness from CalculateBorderOverlap.
                            if (eliminateConnectingBorder && isWrapType)
                                outerBorderAdjustment.Top = this.CalculateBorderOverlap(outerBorders, cell, true);

                            break;
                        case BorderEdge.Left:
                            outerBorders.Left = firstBorder;

                            if (eliminateConnectingBorder && isWrapType)
                                outerBorderAdjustment.Left = this.CalculateBorderOverlap(outerBorders, cell, false);

                            break;
                        case BorderEdge.Bottom:
                            outerBorders.Bottom = firstBorder;
                            break;
                        case BorderEdge.Right:
                            outerBorders.Right = firstBorder;
                            break;
                    }
                }

                // the second border should only be non-null if we do have a middle border
                if (secondBorder != null)
                {
                    if (innerBorders == null)
                        innerBorders = new BlockNodeBorders();

                    switch (edge)
                    {
                        case BorderEdge.Top: innerBorders.Top = secondBorder; break;
                        case BorderEdge.Left: innerBorders.Left = secondBorder; break;
                        case BorderEdge.Bottom: innerBorders.Bottom = secondBorder; break;
                        case BorderEdge.Right: innerBorders.Right = secondBorder; break;
                    }
                }

                return mergedInfo;
            }
        }
        #endregion //GetCellMergedBorder

        #region GetFlag

        private bool GetFlag(InternalFlags flag)
        {
            // True only when every bit of the given flag is set.
            return (_flags & flag) == flag;
        }

        #endregion //GetFlag

        #region GetMarginWidth

        /// <summary>
        /// Left plus right of the combined margin and border extents, or zero when there are none.
        /// </summary>
        private Extent GetMarginWidth()
        {
            Nullable<RichTextMargin> allMargins = this.CalculateMarginAndBorderExtents();

            if (allMargins == null)
            {
                return new Extent();
            }

            return allMargins.Value.Left + allMargins.Value.Right;
        }
        #endregion //GetMarginWidth

        #region GetTablePreferredWidthInTwips

        /// <summary>
        /// Twip and Percent settings are resolved through TableExtent.GetExtent against constraintX
        /// and returned in twips. Any other case returns -1, which PerformColumnLayout treats as no
        /// preferred width.
        /// </summary>
        private static double GetTablePreferredWidthInTwips(Extent constraintX, TableExtent? tablePreferredWidthSetting)
        {
            if (tablePreferredWidthSetting != null)
            {
                switch (tablePreferredWidthSetting.Value.UnitTypeResolved)
                {
                    case TableExtentUnitType.Twip:
                    case TableExtentUnitType.Percent:
                        return tablePreferredWidthSetting.Value.GetExtent(constraintX, new Extent()).Twips;
                }
            }

            return -1;
        }
        #endregion //GetTablePreferredWidthInTwips

        #region InitializeCellWithSpacingBorder

        /// <summary>
        /// With cell spacing the edge is not merged with a neighbour: the row-level border goes to
        /// the outer set and the cell's own border to the inner set. Each set is created only when
        /// a border actually needs it.
        /// </summary>
        private void InitializeCellWithSpacingBorder(TableCellLayoutNode cell, BlockNodeBorders rowBorders, BlockNodeBorders cellBorders, BorderEdge edge, DocumentRootNode rootNode, ref BlockNodeBorders outerBorders, ref BlockNodeBorders innerBorders)
        {
            RichTextBorder outerBorder = null, innerBorder = null;

            switch (edge)
            {
                default:
                    Debug.Fail("Invalid BorderEdge");
                    goto case BorderEdge.Left;
                case BorderEdge.Top:
                    outerBorder = rowBorders != null ? rowBorders.Top : null;
                    innerBorder = cellBorders != null ? cellBorders.Top : null;
                    break;
                case BorderEdge.Bottom:
                    outerBorder = rowBorders != null ? rowBorders.Bottom : null;
                    innerBorder = cellBorders != null ? cellBorders.Bottom : null;
                    break;
                case BorderEdge.Left:
                    outerBorder = rowBorders != null ? rowBorders.Left : null;
                    innerBorder = cellBorders != null ? cellBorders.Left : null;
                    break;
                case BorderEdge.Right:
                    outerBorder = rowBorders != null ? rowBorders.Right : null;
                    innerBorder = cellBorders != null ? cellBorders.Right : null;
                    break;
            }

            if (outerBorder != null)
            {
                if (outerBorders == null)
                    outerBorders = new BlockNodeBorders();

                switch (edge)
                {
                    default:
                        Debug.Fail("Invalid BorderEdge");
                        goto case BorderEdge.Left;
                    case BorderEdge.Left: outerBorders.Left = outerBorder; break;
                    case BorderEdge.Top: outerBorders.Top = outerBorder; break;
                    case BorderEdge.Bottom: outerBorders.Bottom = outerBorder; break;
                    case BorderEdge.Right: outerBorders.Right = outerBorder; break;
                }
            }

            if (innerBorder != null)
            {
                if (innerBorders == null)
                    innerBorders = new BlockNodeBorders();

                switch (edge)
                {
                    default:
                        Debug.Fail("Invalid BorderEdge");
                        goto case BorderEdge.Left;
                    case BorderEdge.Left: innerBorders.Left = innerBorder; break;
                    case BorderEdge.Top: innerBorders.Top = innerBorder; break;
                    case BorderEdge.Bottom: innerBorders.Bottom = innerBorder; break;
                    case BorderEdge.Right: innerBorders.Right = innerBorder; break;
                }
            }
        }
        #endregion //InitializeCellWithSpacingBorder

        #region InitializeColumnInfo

        /// <summary>
        /// Appends empty entries until the index exists and does nothing if it already does.
        /// Example: with 2 columns, index 4 adds three entries.
        /// </summary>
        private void InitializeColumnInfo(int index)
        {
            while (index >= _columns.Count)
            {
                _columns.Add(new ColumnLayoutInfo());
            }
        }
        #endregion //InitializeColumnInfo

        #region MeasureCellsInRow

        /// <summary>
        /// Positions the row by the table's left and top margins and lays out every non-ignored
        /// cell at its column width in one uninterrupted call. The row height is the tallest cell
        /// that does not span rows, extended for spanning cells that end here, and then the row's
        /// height rule is applied. Cells get height overrides so they fill the row, and the row
        /// width runs to the end of the rightmost column any cell reaches.
        /// </summary>
        private void MeasureCellsinRow(TableRowLayoutNode row)
        {
            var childNodes = row.ChildNodes;

            var lm = this.LayoutManager;
            var scratch_rowMargins = this.Margins;
            row.SetRelativeOffsetX(scratch_rowMargins != null ? scratch_rowMargins.Value.Left : new Extent());
            row._extraOffsetY = scratch_rowMargins != null ? scratch_rowMargins.Value.Top : new Extent();

            var rowSettings = row.SettingsResolved;
            // Cleared before measuring so that the height built below starts from zero.
            row._explicitHeight = null;
            row._height = new Extent();

            Extent runningWidth = new Extent();

            var cells = row.ChildNodes;

            int lastLayoutFinishedColumn = -1;

            int cellCount = cells != null ? cells.Count : 0;
            for (int i = 0; i < cellCount; i++)
            {
                TableCellLayoutNode cellLayout = cells[i] as TableCellLayoutNode;

                TableCellLayoutBorderBlock borderBlock = cellLayout.BorderBlock;

                cellLayout._heightOverride = null;
                // Cells are placed by column offset, not by accumulating widths, so spans and
                // leading empty columns land where the grid says.
                borderBlock.SetRelativeOffsetX(_columns[cellLayout._column]._offsetX);
                cellLayout.SetIsContentHeightClipped(false);

                int lastColInSpan = cellLayout._column + cellLayout._columnSpan - 1;
                // Tracks the rightmost column reached by any cell, ignored merge-continuation
                // cells included; it sets the row width at the end.
                if (lastColInSpan > lastLayoutFinishedColumn)
                    lastLayoutFinishedColumn = lastColInSpan;

                if (cellLayout.IgnoreCell == false)
                {
                    Extent cellConstraint = this.CalculateCellConstraintX(cellLayout);

                    if (cellConstraint.Emus > 0)
                    {
                        object processStatusInfo = null;
                        // A fresh status object and the Perpetual time keeper make the cell finish
                        // its layout in this call.
                        borderBlock.ProcessLayout(ref processStatusInfo, LayoutNodeBase.TimeKeeper.Perpetual, cellConstraint, null);

                        cellLayout.InvalidateAggregatedHeight();

                        // Cells spanning several rows are left out here; the row where they end
                        // accounts for them below.
                        if (cellLayout._rowSpan <= 1)
                        {
                            Extent cellTotalHeight = borderBlock.Height;
                            row._height = Extent.Max(cellTotalHeight, row._height);
                        }
                    }
                }
            }

            // For each spanning cell ending in this row, the heights of the rows it covers are
            // summed, this row included. When the cell is taller, this row grows by the shortfall.
            // Example: a cell 150 high over rows totalling 110 makes this row 40 taller.
            if (null != row._terminatingSpannedCells)
            {
                var allRowNodes = this.ChildNodes;

                if (null != allRowNodes)
                {
                    for (int i = 0, c = row._terminatingSpannedCells.Count; i < c; i++)
                    {
                        var terminatingCell = row._terminatingSpannedCells[i];

                        Extent priorCellsHeight = new Extent();
                        for (int j = terminatingCell._row, rCount = terminatingCell._row + terminatingCell._rowSpan; j < rCount; j++)
                        {
                            var priorRow = allRowNodes[j] as TableRowLayoutNode;
                            priorCellsHeight += priorRow.Height;
                        }

                        Extent heightAdjustment = terminatingCell.BorderBlock.Height - priorCellsHeight;

                        if (heightAdjustment.Emus > 0)
                        {
                            row._height += heightAdjustment;
                        }
                    }

                    row._height = Extent.RoundToIntegralDevicePixelExtent(row._height);
                }
            }

            var settingsHeight = rowSettings.Height;

            if (null != settingsHeight)
            {
                // Auto keeps the measured height. Exact is honoured only in page layout and
                // otherwise acts as AtLeast. AtLeast takes the larger of measured and set height.
                // Example: AtLeast 50 with measured 40 gives 50.
                switch (settingsHeight.Value.Rule)
                {
                    default:
                        Debug.Fail("Unsupported ExtentRule");
                        goto case ExtentRule.Auto;
                    case ExtentRule.Auto:
                        break;
                    case ExtentRule.Exact:
                        // an exact height is only honored in page layout
                        if (null == lm || !lm.IsPageLayout)
                            goto case ExtentRule.AtLeast;

                        row._explicitHeight = Extent.RoundToIntegralDevicePixelExtent(settingsHeight.Value.Extent);
                        break;
                    case ExtentRule.AtLeast:
                        var minDevHeight = settingsHeight.Value.Extent;
                        row._explicitHeight = Extent.RoundToIntegralDevicePixelExtent(Extent.Max(row._height, minDevHeight));
                        break;
                }
            }

            // adjust the cells that don't span rows to make up for the total height of the row
            int rowCount = childNodes != null ? childNodes.Count : 0;
            for (int i = 0; i < rowCount; i++)
            {
                TableCellLayoutNode cellLayout = childNodes[i] as TableCellLayoutNode;
                Debug.Assert(cellLayout != null);

                if (cellLayout.IgnoreCell || cellLayout._rowSpan > 1)
                    continue;

                Extent diff = row.Height - cellLayout.BorderBlock.Height;
                if (diff.Emus > 0)
                {
                    cellLayout._heightOverride = cellLayout.Height + diff;
                }
                else if (diff.Emus < 0)
                {
                    cellLayout._heightOverride = Extent.Max(cellLayout.Height + diff, Extent.RoundToIntegralDevicePixelExtent(1.0));
                    cellLayout.SetIsContentHeightClipped(true);
                }
            }

            // Spanning cells ending here are stretched by the amount their covered rows exceed
            // them. When the rows are shorter, the cell is marked clipped and gets no override.
            if (null != row._terminatingSpannedCells)
            {
                var allRowNodes = this.ChildNodes;

                if (null != allRowNodes)
                {
                    for (int i = 0, c = row._terminatingSpannedCells.Count; i < c; i++)
                    {
                        var terminatingCell = row._terminatingSpannedCells[i];

                        Extent priorCellsHeight = new Extent();
                        for (int j = terminatingCell._row, rCount = terminatingCell._row + terminatingCell._rowSpan; j < rCount; j++)
                        {
                            var priorRow = allRowNodes[j] as TableRowLayoutNode;
                            priorCellsHeight += priorRow.Height;
                        }

                        // now set the height override so it is adjusted
                        Extent newHeight = priorCellsHeight - terminatingCell.BorderBlock.Height;
                        if (newHeight.Emus > 0)
                        {
                            terminatingCell._heightOverride = terminatingCell.Height + newHeight;
                        }
                        else if (newHeight.Emus < 0)
                        {
                            terminatingCell.SetIsContentHeightClipped(true);
                        }
                    }
                }
            }

            // Row width is the right edge of the rightmost column reached. Example: offset 300 and
            // width 100 give 400. A row without cells keeps zero.
            if (lastLayoutFinishedColumn >= 0)
            {
                var lastColumnInfo = _columns[lastLayoutFinishedColumn];
                runningWidth = lastColumnInfo._offsetX;
                if (lastColumnInfo._actualWidth.HasValue)
                    runningWidth += lastColumnInfo._actualWidth.Value;
            }

            row.SetWidth(runningWidth);
            row.ClearRowMarkLine();
            row.InvalidateAggregatedHeight();
            this.InvalidateAggregatedHeight();
        }
        #endregion // MeasureCellsinRow

        #region PerformColumnLayout

        /// <summary>
        /// Allocates actual widths to the given columns, which it modifies, against constraintX. It
        /// resolves the table's preferred width and gives each column a width from its preferred
        /// width, clamped by its minimum and maximum, falling back to the grid width. It then finds
        /// the deepest row indent, fits the total into the available space and returns the overall
        /// width with margins.
        /// </summary>
        private Extent PerformColumnLayout(List<ColumnLayoutInfo> columns, Extent constraintX)
        {
            var tableSettings = this.SettingsResolved;
            var preferredWidth = tableSettings.PreferredWidth;
            double preferredWidthInTwips = GetTablePreferredWidthInTwips(constraintX, preferredWidth);

            if (preferredWidthInTwips <= 0)
                preferredWidth = null;

            Extent totalMaxReq = new Extent();
            Extent overallWidth = new Extent();

            double totalPreferredPercentage = 0;
            double largestDistToFillColumn = 0;

            // In percentage mode this totals the columns' preferred values and finds the largest
            // ratio of a column's maximum twips to its percentage. Example: 30 and 70 percent with
            // a table preferred width of 6000 twips give 1800 and 4200. With no table width and
            // maximums of 1500 and 2100 twips, the ratios are 50 and 30, so the widths become 1500
            // and 3500.
            if (this.GetFlag(InternalFlags.UsePercentagePreferredWidths))
            {
                // Gather %'s
                int colCount = columns.Count;
                for (int i = 0; i < colCount; i++)
                {
                    ColumnLayoutInfo column = columns[i];
                    if (column._preferredWidth != null)
                    {
                        double value = column._preferredWidth.Value.Value;
                        double maxTwips = column._minMaxWidth._maxValue.Twips;
                        double distToFill = value > 0 ? maxTwips / value : 0;
                        totalPreferredPercentage += value;

                        if (distToFill > largestDistToFillColumn)
                            largestDistToFillColumn = distToFill;
                    }
                }
            }


            int columnCount = columns.Count;
            // Set Scratch Values
            int columnsWithPreferredWidth = 0;
            for (int i = 0; i < columnCount; i++)
            {
                ColumnLayoutInfo column = columns[i];

                // Results from a previous allocation are cleared so every column is computed from
                // scratch.
                column._actualWidth = null;
                column._minWidthSpanAllocation = null;
                column._maxWidthSpanAllocation = null;

                if (null != column._spanningInfo)
                {
                    for (int j = 0, c = column._spanningInfo.Count; j < c; j++)
                    {
                        var spanInfo = column._spanningInfo[j];
                        // Each spanning group the column belongs to proposes a minimum and maximum
                        // for it; the largest proposal of each kind is kept.
                        var scratch_maxWidth = spanInfo.GetAllocatedMaxWidth(constraintX);
                        var scratch_minWidth = spanInfo.GetAllocatedMinWidth(constraintX);

                        if (null == column._maxWidthSpanAllocation)
                            column._maxWidthSpanAllocation = scratch_maxWidth;
                        else
                            column._maxWidthSpanAllocation = Extent.Max(scratch_maxWidth, column._maxWidthSpanAllocation.Value);

                        if (null == column._minWidthSpanAllocation)
                            column._minWidthSpanAllocation = scratch_minWidth;
                        else
                            column._minWidthSpanAllocation = Extent.Max(scratch_minWidth, column._minWidthSpanAllocation.Value);
                    }
                }

                Extent? minWidth = null;
                Extent? maxWidth = null;

                if (null != column._maxWidthSpanAllocation)
                    maxWidth = column._maxWidthSpanAllocation.Value;

                if (null != column._minWidthSpanAllocation)
                    minWidth = column._minWidthSpanAllocation.Value;

                if (column._preferredWidth != null)
                {
                    columnsWithPreferredWidth++;

                    if (this.GetFlag(InternalFlags.UsePercentagePreferredWidths))
                    {
                        // Each CellWidth has a percentage that we must reserve, we must set the widths for each cell.
                        if (column._preferredWidth.Value.UnitType != TableExtentUnitType.Twip)
                        {
                            if (totalPreferredPercentage > 0)
                            {
                                if (preferredWidth != null)
                                {
                                    column._actualWidth = new Extent((column._preferredWidth.Value.Value * preferredWidthInTwips) / totalPreferredPercentage, ExtentUnitType.Twip);
                                }
                                else if (largestDistToFillColumn > 0)
                                {
                                    column._actualWidth = new Extent(column._preferredWidth.Value.Value * largestDistToFillColumn, ExtentUnitType.Twip);
                                }
                            }
                        }
                        else
                        {
                            column._actualWidth = new Extent(column._preferredWidth.Value.Value, ExtentUnitType.Twip);
                        }
                    }
                    else
                    {
                        column._actualWidth = new Extent(column._preferredWidth.Value.Value, ExtentUnitType.Twip);
                    }

                    column.RoundToIntegralDevicePixel();

                    if (column._actualWidth != null)
                    {
                        // With percentages the min/max values are trusted but the max width is based on the
                        // allotted space; otherwise the preferred width is used as both min and max.
                        if (this.GetFlag(InternalFlags.UsePercentagePreferredWidths))
                        {
                            maxWidth = column._actualWidth;
                        }
                        else
                        {
                            // Outside percentage mode a preferred width pins the column, serving
                            // as both minimum and maximum.
                            maxWidth = minWidth = column._actualWidth;
                        }
                    }
                }

                // The Span may be such that both min and max width conflict in which case we want the minimum of both objects.
                if (column._minMaxWidth._minValue.Emus > 0)
                {
                    maxWidth = Extent.Max(column._minMaxWidth._maxValue, maxWidth);
                    minWidth = Extent.Max(column._minMaxWidth._minValue, minWidth);
                }

                // An unset width takes the maximum; it is then raised to at least the minimum.
                // totalMaxReq gathers the minimums and later serves as the floor for the container
                // width.
                if (null != maxWidth)
                {
                    if (null == column._actualWidth)
                        column._actualWidth = maxWidth;
                }

                if (null != minWidth)
                {
                    totalMaxReq += minWidth.Value;
                    column._actualWidth = Extent.Max(minWidth.Value, column._actualWidth);
                }

                // Without any other source the width comes from the document grid, and otherwise
                // it is zero.
                if (null == column._actualWidth)
                {
                    if (null != column._gridWidth)
                        column._actualWidth = column._gridWidth.Value;
                    else
                        column._actualWidth = new Extent();
                }

                column.RoundToIntegralDevicePixel();
            }

            AggregatingLayoutNodeCollection aggregating = this.ChildNodes as AggregatingLayoutNodeCollection;
            Extent rowIndent = new Extent();

            int rowCount = aggregating != null ? aggregating.Count : 0;
            // The deepest row indent is taken off the available width; rows get their indent
            // computed here first.
            for (int x = 0; x < rowCount; x++)
            {
                var row = aggregating[x] as TableRowLayoutNode;
                row.InitializeIndent();

                Extent indent = row.Indent;
                if (indent > rowIndent)
                {
                    rowIndent = indent;
                }
            }

            Extent totalContainerWidth = constraintX;
            overallWidth = this.CalculateColumnOffsets(columns);

            Extent tableWidthWeCanUse = new Extent();

            // A table preferred width replaces the constraint as the container and also becomes
            // the width that growth aims for.
            if (preferredWidth != null)
            {
                totalContainerWidth =
                    tableWidthWeCanUse =
                    preferredWidth.Value.GetExtent(totalContainerWidth, overallWidth);
            }

            // Indent is taken off, but the space never drops below the sum of column minimums.
            // Example: constraint 9000, indent 200 and minimums totalling 9500 give 9500.
            totalContainerWidth -= rowIndent;
            totalContainerWidth = Extent.Max(totalMaxReq, totalContainerWidth);
            bool overallWidthChanged = false;
            Extent delta = overallWidth - totalContainerWidth;

            //shrink columns to fit the constraint
            if (delta.Twips > 0)
            {
                // When some but not all columns have preferred widths, the first shrink leaves
                // Twip-preferred columns alone; if the table is still too wide, a second pass
                // shrinks across all columns.
                bool allowAutoAdjust = columnsWithPreferredWidth == 0 || columnsWithPreferredWidth == columns.Count;

                overallWidthChanged = ShrinkColumnWidthsToFit(columns, columnsWithPreferredWidth, allowAutoAdjust, ref overallWidth, ref delta);

                if (!allowAutoAdjust && delta.Twips > 0)
                {
                    bool retrys = ShrinkColumnWidthsToFit(columns, columnsWithPreferredWidth, true, ref overallWidth, ref delta);
                    if (!overallWidthChanged)
                        overallWidthChanged = retrys;
                }
            }
                //this will grow all columns when there is extra space available
            else if (delta.Twips < 0)
            {
                // Columns grow only when the table has a preferred width, and they grow toward it.
                // With no preferred widths, or all of them set, the gap is shared evenly.
                // Otherwise non-Twip preferred columns grow by their percentage share or equally
                // among themselves, Twip-preferred columns stay, and the rest share equally.
                // Example: 8000 wide against 9000 with four plain columns adds 250 to each.
                if (preferredWidth != null)
                {
                    delta = overallWidth - tableWidthWeCanUse;
                    if (delta.Twips < 0)
                    {
                        overallWidthChanged = true;

                        bool evenAdjust = columnsWithPreferredWidth == 0 || columnsWithPreferredWidth == columns.Count;

                        for (int i = 0, colCount = columns.Count; i < colCount; i++)
                        {
                            var col = columns[i];
                            Extent currWidth = Utilities.GetResolvedValue<Extent>(col._actualWidth, new Extent());

                            if (evenAdjust)
                            {
                                col._actualWidth = currWidth - new Extent(delta.Emus / colCount, ExtentUnitType.DevicePixel);
                            }
                            else if (col._preferredWidth != null)
                            {
                                if (col._preferredWidth.Value.UnitType != TableExtentUnitType.Twip)
                                {
                                    if (this.GetFlag(InternalFlags.UsePercentagePreferredWidths))
                                    {
                                        col._actualWidth = currWidth - new Extent((delta.Emus * col._preferredWidth.Value.Value / totalPreferredPercentage), ExtentUnitType.DevicePixel);
                                    }
                                    else
                                    {
                                        col._actualWidth = currWidth - new Extent(delta.Emus / columnsWithPreferredWidth, ExtentUnitType.DevicePixel);
                                    }
                                }
                            }
                            else
                            {
                                // otherwise we need to adjust the non-prefwidth'd columns
                                col._actualWidth = currWidth - new Extent(delta.Emus / Math.Max(colCount - columnsWithPreferredWidth, 1), ExtentUnitType.DevicePixel);
                            }

                            col.RoundToIntegralDevicePixel();
                        }
                    }
                }
            }

            // Offsets are recomputed only when some width changed.
            if (overallWidthChanged)
                overallWidth = this.CalculateColumnOffsets(columns);

            var margins = this.Margins;

            // Include the margins on the table
            if (margins != null)
                overallWidth += margins.Value.Left + margins.Value.Right;

            return Extent.RoundToIntegralDevicePixelExtent(overallWidth);
        }
        #endregion // PerformColumnLayout

        #region PerformFinalAlignments

        /// <summary>
        /// Each row is aligned against the stored x constraint; children that are not rows are
        /// skipped.
        /// </summary>
        private void PerformFinalAlignments()
        {
            var rows = this.ChildNodes;

            int childBlockCount = rows != null ? rows.Count : 0;

            for (int x = 0; x < childBlockCount; x++)
            {
                TableRowLayoutNode row = rows[x] as TableRowLayoutNode;

                if (row != null)
                {
                    row.PerformFinalAlignments(_constraintX);
                }
            }
        }
        #endregion //PerformFinalAlignments

        #region ProcessAsyncRelayoutTable

        /// <summary>
        /// Runs later on the dispatcher. After the relayout, the layout manager is asked to
        /// invalidate its layout so the new size is picked up.
        /// </summary>
        private void ProcessAsyncRelayoutTable()
        {
            this.RelayoutTable();

            var lm = this.LayoutManager;

            if (null != lm)
                lm.InvalidateLayout();
        }
        #endregion // ProcessAsyncRelayoutTable
    
        #region ProcessEmptyAreaSetting

        /// <summary>
        /// Spreads a row's leading or trailing empty-area preferred width over that area's columns.
        /// Only Percent and Twip settings count, and the first explicit unit, passed in and
        /// returned, is used for all of them. Width not already claimed by preferred values is
        /// split evenly among columns without one. When every column has one, the remainder goes to
        /// a single column. Example: area 300 over 100, none and none gives 100 and 100.
        /// </summary>
        private TableExtentUnitType ProcessEmptyCellAreaSetting(TableExtentUnitType unitTypeToUse, TableExtent? leadingTrailingAreaWidth, bool isLeading, int cellCount)
        {
            if (null != leadingTrailingAreaWidth)
            {
                TableExtentUnitType scratch = leadingTrailingAreaWidth.Value.UnitTypeResolved;

                switch (scratch)
                {
                    case TableExtentUnitType.Percent:
                    case TableExtentUnitType.Twip:
                        if (unitTypeToUse == TableExtentUnitType.Auto)
                            unitTypeToUse = scratch;

                        scratch = unitTypeToUse;
                        break;
                    default:
                        scratch = TableExtentUnitType.Auto;
                        break;
                }

                if (scratch != TableExtentUnitType.Auto)
                {
                    // get the columns we're processing
                    List<ColumnLayoutInfo> columns = new List<ColumnLayoutInfo>(cellCount);
                    int index = isLeading ? 0 : _columns.Count - 1;
                    int change = isLeading ? 1 : -1;
                    // Leading walks forward from column 0 and trailing walks backward from the
                    // last column. Example: 5 columns with a trailing count of 2 gives index 4,
                    // change -1 and max 2, so columns 4 and 3.
                    int max = index + change * cellCount;

                    // get the total width of the columns that have preferred widths
                    // and count the ones that don't
                    int undefinedColumns = 0;
                    double definedWidth = 0;

                    for (int i = index; i != max; i += change)
                    {
                        ColumnLayoutInfo column = _columns[i];

                        if (column._preferredWidth != null)
                        {
                            definedWidth += column._preferredWidth.Value.Value;
                        }
                        else
                        {
                            undefinedColumns++;
                        }

                        columns.Add(column);
                    }

                    // got the total amount set on all of the columns including the 
                    // specified area
                    var totalWidth = leadingTrailingAreaWidth.Value.Value;

                    // get the difference between the total the area we're setting
                    // and the columns with explicit widths
                    double remainingWidth = totalWidth - definedWidth;

                    // if there is more width left over we should adjust the columns
                    // with no explicit widths first or if there are none adjust the
                    // leading or trailing column
                    if (remainingWidth > 0)
                    {
                        if (undefinedColumns > 0)
                        {
                            // distribute the remaining width evenly
                            int remainingColumns = undefinedColumns;
                            double remainingAmount = remainingWidth;

                            for (int i = 0, count = columns.Count; i < count; i++)
                            {
                                ColumnLayoutInfo column = columns[i];

                                if (column._preferredWidth == null)
                                {
                                    double width = remainingAmount / remainingColumns;
                                    column._preferredWidth = new TableExtent(width, unitTypeToUse);
                                    remainingAmount -= width;
                                    remainingColumns--;
                                }
                            }
                        }
                        else
                        {
                            // adjust the trailing or the leading column with a preferred width
                            int colIndex = isLeading ? 0 : columns.Count - 1;
                            columns[colIndex]._preferredWidth = new TableExtent(columns[colIndex]._preferredWidth.Value.Value + remainingWidth, unitTypeToUse);
                        }
                    }
                }
            }

            return unitTypeToUse;
        }
        #endregion //ProcessEmptyCellAreaSetting

        #region ProcessRowSpanningCell

        /// <summary>
        /// Records a cell spanning two or more rows in the list of the row where its span ends,
        /// which MeasureCellsinRow uses to stretch that row. Example: a cell starting at row 2 with
        /// span 3 is recorded on row 4. A span ending on the table's last row also sets
        /// IsInLastRowInTable.
        /// </summary>
        private void ProcessRowSpanningCell(TableCellLayoutNode cell)
        {
            //  if the cell ends up being the value we need to add it to the
            // terminating collection
            if (cell._rowSpan < 2)
                return;

            int startingRow = cell.Row;

            if (startingRow < 0)
                return;

            var rows = this.ChildNodes;

            if (null == rows)
                return;

            int terminatingRow = startingRow + cell._rowSpan - 1;
            TableRowLayoutNode row = rows[terminatingRow] as TableRowLayoutNode;

            if (row._terminatingSpannedCells == null)
                row._terminatingSpannedCells = new List<TableCellLayoutNode>();

            row._terminatingSpannedCells.Add(cell);

            if (terminatingRow == rows.Count - 1)
                cell.IsInLastRowInTable = true;
        }
        #endregion // ProcessRowSpanningCell

        #region RelayoutTable

        /// <summary>
        /// Synchronous full pass with the Perpetual time keeper, run only once the subtree is
        /// loaded. A nested table then tells its parent cell that its minimum and maximum widths
        /// may have changed.
        /// </summary>
        private void RelayoutTable()
        {
            // only relayout the table if all initial layout has been performed
            if (null != _table && this.IsSubTreeLoaded)
            {
                object statusInfo = null;
                this.ProcessLayout(ref statusInfo, LayoutNodeBase.TimeKeeper.Perpetual, _constraintX, _constraintY);

                var cell = this.ParentLayoutNode as TableCellLayoutNode;

                if (null != cell)
                    cell.InvalidateMinMaxWidth();
            }
        }
        #endregion //RelayoutTable

        #region RelayoutTableAsync

        private void RelayoutTableAsync()
        {
            // Queued on the current thread's Dispatcher with BeginInvoke, so it runs after the
            // current work finishes.
            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(new Action(this.ProcessAsyncRelayoutTable));
        }
        #endregion // RelayoutTableAsync

        #region SetAllCellPreferredWidths

        /// <summary>
        /// Writes the current column layout into the document: each cell gets the summed width of
        /// its spanned columns as its preferred width, using the column minimum where no actual
        /// width exists. The rows' trailing count and their leading and trailing empty-area widths
        /// are written as well. ResizeTable calls it after changing _columns directly.
        /// </summary>
        private void SetAllCellPreferredWidths()
        {
            var rows = this.ChildNodes;

            // First, loop through all the cells and set their preferred widths as appropriate.
            int rowCount = rows != null ? rows.Count : 0;
            for (int i = 0; i < rowCount; i++)
            {
                TableRowLayoutNode childRow = rows[i] as TableRowLayoutNode;
                if (childRow != null)
                {
                    var rowSettings = childRow.SettingsResolved;

                    int leadingCellCount = rowSettings.LeadingEmptyCellCount.Value;
                    int trailingCellCount = rowSettings.TrailingEmptyCellCount.Value;
                    int colIndex = leadingCellCount;
                    int cellOffset = 0;
                    var childCells = childRow.ChildNodes;
                    int colCount = childCells != null ? childCells.Count : 0;

                    for (int j = 0; j < colCount; j++)
                    {
                        var cellLayout = childCells[j] as TableCellLayoutNode;
                        var docCell = cellLayout.DocumentNode as TableCellNode;
                        if (docCell != null)
                        {
                            var cellSettings = cellLayout.SettingsResolved;

                            int columnSpan = cellSettings.ColumnSpan.Value;

                            Extent totalColumnWidth = new Extent();

                            for (int k = 0; k < columnSpan; k++)
                            {
                                ColumnLayoutInfo columnInfo = _columns[colIndex];
                                if (columnInfo._actualWidth != null)
                                {
                                    totalColumnWidth += columnInfo._actualWidth.Value;
                                }
                                else
                                {
                                    totalColumnWidth += columnInfo._minMaxWidth._minValue;
                                }

                                colIndex++;
                                cellOffset++;
                            }

                            if (totalColumnWidth.Emus > 0)
                            {
                                cellSettings = docCell.GetUniqueSettings();
                                cellSettings.PreferredWidth = new TableExtent(totalColumnWidth);
                                docCell.Settings = cellSettings;
                            }
                        }
                    }

                    int row_UpdatedTrailingCount = leadingCellCount + cellOffset - _columns.Count;

                    var docRow = childRow.DocumentNode as TableRowNode;
                    var docRowSettings = docRow.Settings;

                    if (row_UpdatedTrailingCount >= 0 && row_UpdatedTrailingCount != trailingCellCount)
                    {
                        trailingCellCount = row_UpdatedTrailingCount;

                        if (null == docRowSettings)
                            docRowSettings = new TableRowSettings();

                        docRowSettings.TrailingEmptyCellCount = trailingCellCount;
                    }

                    // A row with leading empty cells gets its leading area width set to the sum of
                    // those columns' widths.
                    if (leadingCellCount > 0)
                    {
                        if (null == docRowSettings)
                            docRowSettings = new TableRowSettings();

                        Extent row_LeadingCount_PreferredWidth = new Extent();

                        for (int j = 0, jCount = leadingCellCount; j < jCount; j++)
                        {
                            var columnInfo = _columns[j];
                            if (columnInfo._actualWidth != null)
                            {
                                row_LeadingCount_PreferredWidth += columnInfo._actualWidth.Value;
                            }
                            else
                            {
                                row_LeadingCount_PreferredWidth += columnInfo._minMaxWidth._minValue;
                            }
                        }

                        docRowSettings.LeadingEmptyAreaPreferredWidth = new TableExtent(row_LeadingCount_PreferredWidth);
                    }

                    if (trailingCellCount > 0)
                    {
                        if (null == docRowSettings)
                            docRowSettings = new TableRowSettings();

                        Extent row_TrailingCount_PreferredWidth = new Extent();
                        for (int j = _columns.Count - (trailingCellCount + leadingCellCount); j < _columns.Count; j++)
                        {
                            var columnInfo = _columns[j];
                            if (columnInfo._actualWidth != null)
                            {
                                row_TrailingCount_PreferredWidth += columnInfo._actualWidth.Value;
                            }
                            else
                            {
                                row_TrailingCount_PreferredWidth += columnInfo._minMaxWidth._minValue;
                            }
                        }

                        docRowSettings.TrailingEmptyAreaPreferredWidth = new TableExtent(row_TrailingCount_PreferredWidth);
                    }

                    if (null != docRowSettings)
                        docRow.Settings = docRowSettings;
                }//end on row cast check
            }//end for loop through rows
        }
        #endregion //SetAllCellPreferredWidths

        #region SetFlag

        /// <summary>
        /// Sets or clears the given bits, leaving the others untouched.
        /// </summary>
        private void SetFlag(InternalFlags flag, bool value)
        {
            if (value)
                _flags = _flags | flag;
            else
                _flags = _flags & ~flag;
        }

        #endregion //SetFlag

        #region ShrinkColumnWidthsToFit

        /// <summary>
        /// Shrinks columns in proportion to their width until delta is used up or nothing can
        /// shrink further. Each round, every eligible column above its minimum loses width × delta
        /// / adjustable width, capped at its room above the minimum. Example: adjustable 1000 with
        /// delta 100 gives a ratio of 0.1, so 600 (minimum 550) loses 50 and 400 (minimum 100)
        /// loses 40, leaving delta 10. With allotAcrossAllColumns false, Twip-preferred columns are
        /// excluded and only one round runs. Returns whether any width changed.
        /// </summary>
        private static bool ShrinkColumnWidthsToFit(List<ColumnLayoutInfo> columns, int columnsWithPreferredWidth, bool allotAcrossAllColumns, ref Extent width, ref Extent delta)
        {
            bool columnWidthChanged = false;
            int colCount = allotAcrossAllColumns
                ? columns.Count
                : columns.Count - columnsWithPreferredWidth;

            // When every column is eligible the full width is the base; otherwise the non-zero
            // widths of eligible columns are totalled, and a zero total means nothing can shrink.
            Extent adjustableWidth = colCount == columns.Count
                ? width
                : new Extent();

            // when not all columns are adjustable we need to total the adjustable widths
            if (colCount != columns.Count)
            {
                for (int i = 0, c = columns.Count; i < c; i++)
                {
                    ColumnLayoutInfo column = columns[i];

                    if (column._actualWidth != null)
                    {
                        if (column._actualWidth.Value.Emus != 0)
                        {
                            if (column._preferredWidth != null)
                            {
                                if (column._preferredWidth.Value.UnitType == TableExtentUnitType.Twip)
                                    continue;
                            }

                            adjustableWidth += column._actualWidth.Value;
                        }
                    }
                }

                if (adjustableWidth.Emus == 0)
                    return false;
            }

            while (adjustableWidth.LogicalPixels > 0 && delta.LogicalPixels > 0)
            {
                // use a minimum ratio to prevent us from never making progress
                double colRatio = Math.Max(delta.Emus / adjustableWidth.Emus, 0.001);
                Extent newAdjustableWidth = new Extent();
                Extent widthRemoved = new Extent();

                for (int i = 0, c = columns.Count; i < c; i++)
                {
                    ColumnLayoutInfo column = columns[i];

                    if (column._actualWidth != null)
                    {
                        if (column._actualWidth.Value.Emus == 0)
                            continue;

                        if (!allotAcrossAllColumns && column._preferredWidth != null)
                        {
                            if (column._preferredWidth.Value.UnitType == TableExtentUnitType.Twip)
                                continue;
                        }

                        if (column._minMaxWidth._minValue >= column._actualWidth.Value)
                            continue;

                        // Remove Percentage from Column
                        Extent scratch_columnRemoval = new Extent(column._actualWidth.Value.Emus * colRatio, ExtentUnitType.DevicePixel);
                        scratch_columnRemoval = Extent.Min(scratch_columnRemoval, column._actualWidth.Value - column._minMaxWidth._minValue);

                        column._actualWidth = column._actualWidth.Value - scratch_columnRemoval;
                        column.RoundToIntegralDevicePixel();
                        widthRemoved += scratch_columnRemoval;

                        if (column._minMaxWidth._minValue < column._actualWidth.Value)
                            newAdjustableWidth += column._actualWidth.Value;
                    }
                }

                // if we can't adjust columns anymore just exit out
                if (widthRemoved.Emus <= 0)
                    break;

                columnWidthChanged = true;
                adjustableWidth = newAdjustableWidth;
                delta -= widthRemoved;

                if (!allotAcrossAllColumns)
                    break;
            }

            return columnWidthChanged;
        }
        #endregion //ShareWidth

        #region ValidateColumnIndex

        /// <summary>
        /// Verifies widths first, which may rebuild the grid. A span of zero or less throws
        /// ArgumentException, and a range past the last column throws IndexOutOfRangeException.
        /// Example: with 4 columns, index 3 with span 2 ends at 5 and throws.
        /// </summary>
        private void ValidateColumnIndex(int columnIndex, int columnSpan)
        {
            this.VerifyActualColumnWidths();

            if (columnSpan <= 0)
                throw new ArgumentException("columnSpan");

            if (columnIndex < 0 || columnIndex + columnSpan > _columns.Count)
                throw new IndexOutOfRangeException("columnIndex");
        }
        #endregion // ValidateColumnIndex

        #region ValidateRowIndex

        /// <summary>
        /// Throws when there are no rows or the index falls outside them.
        /// </summary>
        private void ValidateRowIndex(int rowIndex)
        {
            if (rowIndex < 0 ||
                null == this.ChildNodes || rowIndex >= this.ChildNodes.Count)
                throw new IndexOutOfRangeException("rowIndex");
        }
        #endregion // ValidateRowIndex

        #region VerifyFloatingLayoutInfo

        /// <summary>
        /// A floating table with any distance-from-text value gets those as margins, with missing
        /// sides set to zero. A nested table gets a uniform margin of one logical pixel rounded to
        /// device pixels. Any other table has no margins.
        /// </summary>
        private void VerifyFloatingLayoutInfo()
        {
            FloatingTableSettings fts = this.FloatingSettings;

            if (null != fts &&
               (null != fts.BottomFromText ||
                null != fts.TopFromText ||
                null != fts.LeftFromText ||
                null != fts.RightFromText))
            {
                this.Margins = new RichTextMargin(
                    Utilities.GetResolvedValue<Extent>(fts.TopFromText, new Extent()),
                    Utilities.GetResolvedValue<Extent>(fts.RightFromText, new Extent()),
                    Utilities.GetResolvedValue<Extent>(fts.BottomFromText, new Extent()),
                    Utilities.GetResolvedValue<Extent>(fts.LeftFromText, new Extent()));
            }
            else if (null != this.ParentCell)
            {
                // A nested table gets a small margin so the user is able to extend 
                // the cell just past its displayed boundary.
                //
                this.Margins = new RichTextMargin(Extent.RoundToIntegralDevicePixelExtent(new Extent(1d, ExtentUnitType.LogicalPixel), 1));
            }
            else
            {
                this.Margins = null;
            }
        }
        #endregion //VerifyFloatingLayoutInfo

        #region VerifyLayoutGrid

        /// <summary>
        /// Bottom of the cache chain: rebuilds _columns from scratch. It seeds grid widths, places
        /// every cell into columns by leading count and span, turns vertical merges into row spans,
        /// sets cell location flags, marks top and bottom cells per column, and maps every grid
        /// slot to its cell. Finally it resolves each cell's four borders into its border block.
        /// Without a document or root node it stops after clearing, leaving no columns.
        /// </summary>
        private void VerifyLayoutGrid()
        {
            if (this.GetFlag(InternalFlags.IsLayoutGridValid))
                return;

            this.SetFlag(InternalFlags.IsLayoutGridValid, true);

            // guarantee that the settings are resolved
            var scratch_settings = this.SettingsResolved;

            var grid = _table.Grid;

            _columnSpanningCells.Clear();

            // reset scratches values
            _columns.Clear();

            RichTextDocument scratch_doc = this.Document;

            if (null == scratch_doc)
                return;

            var docRootNode = scratch_doc.RootNode;
            
            if (null == docRootNode)
                return;

            // first we should initialize each column based on our grid
            if (grid != null && grid.Columns != null)
            {
                for (int i = 0, colCount = grid.Columns.Count; i < colCount; i++)
                {
                    var col = grid.Columns[i];
                    this.InitializeColumnInfo(i);
                    _columns[i]._gridWidth = col.Width;
                }
            }

            // Maps a start column to the cell that opened a vertical merge there and is still
            // open.
            Dictionary<int, TableCellLayoutNode> finalSpanningCells = new Dictionary<int, TableCellLayoutNode>();

            var rows = this.ChildNodes;

            for (int x = 0, rowCount = rows != null ? rows.Count : 0; x < rowCount; x++)
            {
                TableRowLayoutNode row = rows[x] as TableRowLayoutNode;

                if (null != row._terminatingSpannedCells)
                    row._terminatingSpannedCells.Clear();
            }

            // this collection is our staging area for cells before we know anything was intersected - we use it for the 
            // actual min/max widths calculations
            List<CellStartColumnInfo> startColMapping = new List<CellStartColumnInfo>();

            // here we sort through the cells and place them accordingly in our stuff
            for (int x = 0, rowCount = rows.Count; x < rowCount; x++)
            {
                TableRowLayoutNode row = rows[x] as TableRowLayoutNode;

                var rowSettings = row.SettingsResolved;
                Extent? scratch_cellSpacing = rowSettings.CellSpacing;

                row._cellSpacing = scratch_cellSpacing != null
                    ? Extent.RoundToIntegralDevicePixelExtent(scratch_cellSpacing.Value)
                    : new Extent();

                // Spacing counts only when set and positive; it decides whether borders are merged
                // with neighbours.
                bool hasSpacing = scratch_cellSpacing != null && scratch_cellSpacing.Value.Twips > 0;

                int currColumn = Utilities.GetResolvedValue<int>(rowSettings.LeadingEmptyCellCount, 0);

                var rowCells = row.ChildNodes;

                bool isFirstRow = x == 0;
                bool isLastRow = x == rowCount - 1;

                int cellCount = rowCells != null ? rowCells.Count : 0;
                for (int y = 0; y < cellCount; y++)
                {
                    this.InitializeColumnInfo(currColumn);
                    var cell = rowCells[y] as TableCellLayoutNode;

                    var settings = cell.SettingsResolved;
                    cell.ClearLocationFlags();
                    cell.HasSpacing = hasSpacing;
                    cell._column = currColumn;
                    // Row span resets to 1 and grows only as Continue cells below are folded into
                    // this cell.
                    cell._columnSpan = Utilities.GetResolvedValue<int>(settings.ColumnSpan, 1);
                    cell._row = x;
                    cell._rowSpan = 1;
                    cell.IgnoreCell = false;

                    // see if this column is already part of our spanned set
                    TableCellLayoutNode startingCell;
                    if (!finalSpanningCells.TryGetValue(currColumn, out startingCell))
                        startingCell = null;

                    // if we don't have a vertical merge setting, we end the merge
                    if (settings.VerticalMerge == null)
                    {
                        // this cell is unrelated to any pending spanned cells so just finish
                        // off any existing and get rid of the tracker
                        if (startingCell != null)
                        {
                            this.ProcessRowSpanningCell(startingCell);
                            finalSpanningCells.Remove(currColumn);
                        }
                    }
                    else
                    {
                        switch (settings.VerticalMerge.Value)
                        {
                            // switch to continuation of the previous column
                            case TableCellVerticalMerge.Continue:
                                // if we didn't have a starting cell then there is nothing to do
                                if (startingCell != null)
                                {
                                    startingCell._rowSpan++;
                                    cell.IgnoreCell = true;
                                }

                                break;

                            // this cell begins a new merge event
                            case TableCellVerticalMerge.Restart:
                            default:
                                // make sure our start spanned cell is tracked
                                if (startingCell != null)
                                {
                                    this.ProcessRowSpanningCell(startingCell);
                                }

                                finalSpanningCells[currColumn] = cell;
                                break;
                        }
                    }

                    if (!cell.IgnoreCell)
                    {
                        // mark if it is first cell in row and last cell in row
                        if (y == 0)
                            cell.IsFirstCellInRow = true;

                        if (y == cellCount - 1)
                            cell.IsLastCellInRow = true;

                        if (isFirstRow)
                            cell.IsInFirstRowInTable = true;

                        if (isLastRow)
                            cell.IsInLastRowInTable = true;

                        if (cell._columnSpan > 1)
                            _columnSpanningCells.Add(cell);
                        startColMapping.Add(new CellStartColumnInfo(cell, currColumn));
                    }

                    // Ignored merge cells still advance the column by their span, so later cells
                    // keep their positions.
                    currColumn += cell._columnSpan;
                }

                currColumn += Utilities.GetResolvedValue<int>(rowSettings.TrailingEmptyCellCount, 0);

                // Guarantees columns exist through the end of the row. Example: leading 1, spans 2
                // and 1, and trailing 2 reach column 6, so columns 0 to 5 exist.
                this.InitializeColumnInfo(currColumn - 1);
            }

            foreach (var colMapping in startColMapping)
            {
                // Each visible cell joins every column it spans, cut off at the column count. Rows
                // are visited in order, so the first cell added is a column's top and the last its
                // bottom.
                for (int i = colMapping._cell._columnSpan, j = colMapping._startColumn; i > 0 && j < _columns.Count; j++, i--)
                {
                    _columns[j].AddCellToColumn(colMapping._cell);
                }
            }

            // terminate any of the dangling cells
            if (finalSpanningCells.Count > 0)
            {
                foreach (TableCellLayoutNode cell in finalSpanningCells.Values)
                {
                    this.ProcessRowSpanningCell(cell);
                }
            }

            ColumnLayoutInfo previousColumn = null;
            ColumnLayoutInfo nextColumn = null;
            // out of the current column determine which are the first and last columns (we need to do it this way
            // since we support spanning cells
            for (int i = 0, c = _columns.Count; i < c; i++)
            {
                var column = _columns[i];

                if (column._topCellInColumn != null && column._topCellInColumn._column + column._topCellInColumn._columnSpan - 1 == i)
                {
                    if (column._topCellInColumn._columnSpan == 1 || null != previousColumn && previousColumn._topCellInColumn == column._topCellInColumn)
                    {
                        column._topCellInColumn.IsTopCellInColumn = true;
                    }
                }

                if (previousColumn == null || previousColumn._topCellInColumn != column._topCellInColumn)
                {
                    if (null != column._topCellInColumn && column._topCellInColumn._column == i)
                        previousColumn = column;
                    else
                        previousColumn = null;
                }

                if (column._bottomCellInColumn != null && column._bottomCellInColumn._column + column._bottomCellInColumn._columnSpan - 1 == i)
                {
                    if (column._bottomCellInColumn._columnSpan == 1 || null != nextColumn && nextColumn._bottomCellInColumn == column._bottomCellInColumn)
                    {
                        column._bottomCellInColumn.IsBottomCellInColumn = true;
                    }
                }

                if (nextColumn == null || nextColumn._bottomCellInColumn != column._bottomCellInColumn)
                {
                    if (null != column._bottomCellInColumn && column._bottomCellInColumn._column == i)
                        nextColumn = column;
                    else
                        nextColumn = null;
                }
            }

            int tableRowCount = rows.Count;
            // Each slot holds the cell covering that row and column, including slots covered by
            // row and column spans; slots in empty leading or trailing areas stay null.
            var cellMap = new TableCellLayoutNode[tableRowCount, _columns.Count];

            // now populate the row, cell iterator
            for (int rowIndex = 0; rowIndex < tableRowCount; rowIndex++)
            {
                var layoutRow = rows[rowIndex] as TableRowLayoutNode;

                // re-organize the cells for easier border resolution
                var rowNodes = layoutRow.ChildNodes;
                int cellCount = rowNodes != null ? rowNodes.Count : 0;
                for (int cellIndex = 0; cellIndex < cellCount; cellIndex++)
                {
                    var layoutCell = rowNodes[cellIndex] as TableCellLayoutNode;

                    if (layoutCell.IgnoreCell)
                        continue;

                    int cellRowSpan = layoutCell.RowSpan;
                    int rowOffset = layoutCell.Row;

                    while (cellRowSpan > 0)
                    {
                        int cellColSpan = layoutCell.ColumnSpan;
                        int colOffset = layoutCell.Column;

                        while (cellColSpan > 0)
                        {
                            cellMap[rowOffset, colOffset] = layoutCell;
                            colOffset++;
                            cellColSpan--;
                        }

                        rowOffset++;
                        cellRowSpan--;
                    }
                }
            }

            for (int x = 0; x < tableRowCount; x++)
            {
                var layoutRow = rows[x] as TableRowLayoutNode;
                var tableSettings = layoutRow.TableSettingsResolved;
                var tableBorders = tableSettings.Borders;

                var rowCells = layoutRow.ChildNodes;

                int cellCount = rowCells != null ? rowCells.Count : 0;
                for (int y = 0; y < cellCount; y++)
                {
                    var layoutCell = rowCells[y] as TableCellLayoutNode;

                    if (layoutCell.IgnoreCell)
                        continue;

                    var cell = layoutCell;
                    var settings = layoutCell.SettingsResolved;

                    // resolve the borders
                    BlockNodeBorders rowBorders, cellBorders;
                    RichTextObjectHelpers.GetResolvedCellAndRowBorders(tableBorders, settings.Borders, cell._location, cell.HasSpacing, out rowBorders, out cellBorders);

                    // start out with a bunch of null values which will become initialized depending on which
                    // borders are set
                    BlockNodeBorders outerBorders = null;
                    BlockNodeBorders innerBorders = null;
                    BlockNodeBorders innerInnerBorders = null;
                    RichTextMargin outerBorderAdjustment = new RichTextMargin();
                    Tuple<Extent, Extent> spacingAroundContent = null;

                    TableCellLayoutNode previousRowLayoutCell = null;
                    TableCellLayoutNode nextRowLayoutCell = null;
                    TableCellLayoutNode previousCellCell = null;
                    TableCellLayoutNode nextCellCell = null;

                    // Neighbours are looked up through the map: above and below at the cell's
                    // first column, left at the column before it, and right at the column after
                    // its span.
                    if (cell.Row > 0)
                        previousRowLayoutCell = cellMap[cell.Row - 1, cell._column];

                    if (cell.Row < tableRowCount - 1)
                        nextRowLayoutCell = cellMap[cell.Row + 1, cell._column];

                    if (!cell.IsFirstCellInRow)
                        previousCellCell = cellMap[cell.Row, cell._column - 1];

                    if (!cell.IsLastCellInRow)
                        nextCellCell = cellMap[cell.Row, cell._column + cell._columnSpan];

                    bool hasShading = false;

                    // If the cell or the neighboring cell have spacing, then they are not affected by the neighbor's borders
                    bool topHasSpacing = cell.HasSpacing || (null != previousRowLayoutCell && previousRowLayoutCell.HasSpacing);
                    bool bottomHasSpacing = cell.HasSpacing || (null != nextRowLayoutCell && nextRowLayoutCell.HasSpacing);
                    bool leftHasSpacing = cell.HasSpacing || (null != previousCellCell && previousCellCell.HasSpacing);
                    bool rightHasSpacing = cell.HasSpacing || (null != nextCellCell && nextCellCell.HasSpacing);

                    // Apply top borders
                    if (topHasSpacing)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders,
                            BorderEdge.Top, docRootNode,
                            ref outerBorders, ref innerBorders);
                    }
                    else
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, previousRowLayoutCell,
                            BorderEdge.Top, docRootNode,
                            ref outerBorders, ref outerBorderAdjustment, ref innerBorders, ref innerInnerBorders);
                    }

                    // Apply bottom borders
                    if (bottomHasSpacing)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders,
                        BorderEdge.Bottom, docRootNode,
                        ref outerBorders, ref innerBorders);
                    }
                    else
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, nextRowLayoutCell,
                        BorderEdge.Bottom, docRootNode,
                        ref outerBorders, ref outerBorderAdjustment, ref innerBorders, ref innerInnerBorders);
                    }

                    // Apply left borders
                    if (leftHasSpacing)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders,
                        BorderEdge.Left, docRootNode,
                        ref outerBorders, ref innerBorders);
                    }
                    else 
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, previousCellCell,
                        BorderEdge.Left, docRootNode,
                        ref outerBorders, ref outerBorderAdjustment, ref innerBorders, ref innerInnerBorders);
                    }

                    // Apply right borders
                    if (rightHasSpacing)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders,
                        BorderEdge.Right, docRootNode,
                        ref outerBorders, ref innerBorders);
                    }
                    else
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, nextCellCell,
                        BorderEdge.Right, docRootNode,
                        ref outerBorders, ref outerBorderAdjustment, ref innerBorders, ref innerInnerBorders);
                    }

                    // Adjust border visual dimensions for top and left edges
                    if (cell.IsTopCellInColumn && cell.Row > 0 && null != outerBorders)
                        outerBorderAdjustment.Top -= outerBorders.TopThickness;

                    if (cell.IsFirstCellInRow && cell.Column > 0 && null != outerBorders)
                        outerBorderAdjustment.Left -= outerBorders.LeftThickness;

                    Extent? cellHeight = null;
                    Extent? cellWidth = null;
                    // With spacing on a side and no inner border on either side of that axis, the
                    // cell's spacing is kept as extra room around the content; the tuple holds
                    // height first, then width.
                    if (null != innerBorders)
                    {
                        if ((leftHasSpacing || rightHasSpacing) && false == innerBorders.HasLeftBorder && false == innerBorders.HasRightBorder)
                            cellWidth = cell.Spacing;
                        if ((topHasSpacing || bottomHasSpacing) && false == innerBorders.HasTopBorder && false == innerBorders.HasBottomBorder)
                            cellHeight = cell.Spacing;
                    }
                        

                    if (cellHeight != null || cellWidth != null)
                    {
                        Extent scratch_cellHeight = cellHeight != null
                            ? Extent.RoundToIntegralDevicePixelExtent(cellHeight.Value)
                            : new Extent();

                        Extent scratch_cellWidth = cellWidth != null
                            ? Extent.RoundToIntegralDevicePixelExtent(cellWidth.Value)
                            : new Extent();

                        spacingAroundContent = new Tuple<Extent, Extent>(scratch_cellHeight, scratch_cellWidth);
                    }

                    if (tableSettings.Shading != null)
                    {
                        // We only want to use the background shading if we have a border in which case
                        // it will be the shading color margined by the border thickness. If we don't have
                        // a border, we should always use the real background shading.
                        //
                        hasShading = null != innerBorders || (null != outerBorders && outerBorders.RequiresBackground);
                    }

                    // Adjustments are rounded to whole device pixels before the border block is
                    // set up.
                    outerBorderAdjustment.Bottom = Extent.RoundToIntegralDevicePixelExtent(outerBorderAdjustment.Bottom);
                    outerBorderAdjustment.Top = Extent.RoundToIntegralDevicePixelExtent(outerBorderAdjustment.Top);
                    outerBorderAdjustment.Left = Extent.RoundToIntegralDevicePixelExtent(outerBorderAdjustment.Left);
                    outerBorderAdjustment.Right = Extent.RoundToIntegralDevicePixelExtent(outerBorderAdjustment.Right);

                    cell.BorderBlock.InitializeBorders(outerBorders, outerBorderAdjustment, spacingAroundContent, innerBorders, innerInnerBorders, hasShading && tableSettings.Shading != null);
                }
            }

            // Spanning cells are ordered by start column, then by span, before
            // VerifyPreferredWidths walks them.
            if (_columnSpanningCells.Count > 1)
                _columnSpanningCells.Sort(ColumnSpanningCellsSortComparer.Instance);
        }
        #endregion // VerifyLayoutGrid

        #region VerifyPreferredWidths

        /// <summary>
        /// Rebuilds each column's preferred width and minimum and maximum widths. Columns take the
        /// largest preferred value and the widest minimum and maximum among their single-column
        /// cells. Empty row areas then add preferred widths. Spanning cells are grouped per start
        /// and span, and a Twip span wider than its columns' preferred total pushes width into
        /// them. Last, the percentage-mode flag is set.
        /// </summary>
        private void VerifyPreferredWidths()
        {
            this.VerifyLayoutGrid();

            if (this.GetFlag(InternalFlags.AreMinMaxColumnWidthsValid))
                return;

            this.SetFlag(InternalFlags.AreMinMaxColumnWidthsValid, true);
            this.SetFlag(InternalFlags.UsePercentagePreferredWidths, false);

            TableExtentUnitType unitType = TableExtentUnitType.Auto;

            // collect the preferred widths of all of our columns
            int columnCount = _columns.Count;
            for (int i = 0; i < columnCount; i++)
            {
                ColumnLayoutInfo columnInfo = _columns[i];
                columnInfo._preferredWidth = null;
                columnInfo._actualWidth = null;
                // Minimum and maximum start at -1, so a column without single-column cells keeps a
                // negative value; PerformColumnLayout applies a column's own limits only when the
                // minimum is positive.
                columnInfo._minMaxWidth = new MinMaxExtent(new Extent(-1, ExtentUnitType.DevicePixel), new Extent(-1, ExtentUnitType.DevicePixel));

                if (columnInfo._spanningInfo != null)
                {
                    // Spanning lists are dropped when there are no spanning cells and emptied
                    // otherwise, since they are rebuilt below.
                    if (_columnSpanningCells.Count == 0)
                        columnInfo._spanningInfo = null;
                    else
                        columnInfo._spanningInfo.Clear();
                }

                for (int j = 0, c = columnInfo._nonSpanningCells.Count; j < c; j++)
                {
                    var cell = columnInfo._nonSpanningCells[j];

                    var scratch_preferredWidth = cell.SettingsResolved.PreferredWidth;

                    if (scratch_preferredWidth != null)
                    {
                        TableExtentUnitType cellUnitType = scratch_preferredWidth.Value.UnitTypeResolved;
                        switch (cellUnitType)
                        {
                            case TableExtentUnitType.Percent:
                            case TableExtentUnitType.Twip:
                                // the first explicit unit type is used for all columns
                                if (unitType == TableExtentUnitType.Auto)
                                    unitType = cellUnitType;

                                // A later Twip or Percent value keeps its number but takes the
                                // first explicit unit found.
                                cellUnitType = unitType;
                                break;
                            default:
                                cellUnitType = TableExtentUnitType.Auto;
                                break;
                        }

                        if (cellUnitType != TableExtentUnitType.Auto)
                        {
                            var scratch_amount = scratch_preferredWidth.Value.Value;

                            // The column keeps the largest preferred amount among its cells.
                            if (columnInfo._preferredWidth == null ||
                                columnInfo._preferredWidth.Value.Value < scratch_amount)
                            {
                                columnInfo._preferredWidth = new TableExtent(scratch_amount, cellUnitType);
                            }
                        }
                    }

                    var mmWidth = cell.GetMinMaxWidth();
                    columnInfo._minMaxWidth._minValue = Extent.Max(mmWidth._minValue, columnInfo._minMaxWidth._minValue);
                    columnInfo._minMaxWidth._maxValue = Extent.Max(mmWidth._maxValue, columnInfo._minMaxWidth._maxValue);
                }
            }

            var rows = this.ChildNodes;
            var rowCount = rows != null ? rows.Count : 0;

            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                var layoutRow = rows[rowIndex] as TableRowLayoutNode;

                var rowSettings = layoutRow.SettingsResolved;

                int leadingEmptyCount = Utilities.GetResolvedValue<int>(rowSettings.LeadingEmptyCellCount, 0);
                // Leading and trailing areas of every row are processed in turn, carrying the unit
                // type forward.
                if (leadingEmptyCount > 0)
                {
                    var leadingAreaPreferredWidth = rowSettings.LeadingEmptyAreaPreferredWidth;
                    unitType = this.ProcessEmptyCellAreaSetting(unitType, leadingAreaPreferredWidth, true, leadingEmptyCount);
                }

                int trailingEmptyCount = Utilities.GetResolvedValue<int>(rowSettings.TrailingEmptyCellCount, 0);
                if (trailingEmptyCount > 0)
                {
                    var trailingAreaPreferredWidth = rowSettings.TrailingEmptyAreaPreferredWidth;
                    unitType = this.ProcessEmptyCellAreaSetting(unitType, trailingAreaPreferredWidth, false, trailingEmptyCount);
                }
            }

            // if we have multi-spanning cells we may have to force some limits on the columns involved because
            // the preferred widths may not work with the other aspects
            bool performMaxWidthReductionAdjustment = true;
            Dictionary<TableSpanningKey, SpannedColumnsInfo> spanningInfo = null;

            if (_columnSpanningCells.Count > 0)
            {
                spanningInfo = new Dictionary<TableSpanningKey, SpannedColumnsInfo>();

                for (int i = 0, c = _columnSpanningCells.Count; i < c; i++)
                {
                    var cell = _columnSpanningCells[i];

                    var key = new TableSpanningKey(cell._column, cell._columnSpan);
                    SpannedColumnsInfo spanInfo;

                    // One group per distinct start column and span, added once to each spanned
                    // column's list.
                    if (!spanningInfo.TryGetValue(key, out spanInfo))
                    {
                        spanInfo = new SpannedColumnsInfo(key);
                        spanningInfo.Add(key, spanInfo);

                        for (int x = cell._column, y = cell._column + cell._columnSpan; x < y; x++)
                        {
                            var column = _columns[x];

                            if (column._spanningInfo == null)
                                column._spanningInfo = new List<SpannedColumnsInfo>();

                            column._spanningInfo.Add(spanInfo);
                        }
                    }

                    // The group keeps the first non-null preferred width among its cells.
                    if (spanInfo._preferredWidth == null)
                        spanInfo._preferredWidth = cell.SettingsResolved.PreferredWidth;

                    if (performMaxWidthReductionAdjustment)
                    {
                        var scratch_minMaxWidth = cell.GetMinMaxWidth();
                        // The group's minimum is the largest minimum among its cells.
                        spanInfo._minMaxWidth._minValue = Extent.Max(scratch_minMaxWidth._minValue, spanInfo._minMaxWidth._minValue);
                        spanInfo._minMaxWidth._maxValue = Extent.Max(scratch_minMaxWidth._minValue, spanInfo._minMaxWidth._maxValue);
                    }
                }

                if (performMaxWidthReductionAdjustment)
                {
                    foreach (var spanInfo in spanningInfo.Values)
                    {
                        var scratch_preferredWidth = spanInfo._preferredWidth;

                        // If the spanning is over a set of columns that not all have twip widths then
                        // we let the column resizing take care of it based off of the individual widths.
                        //
                        if (scratch_preferredWidth.HasValue && scratch_preferredWidth.Value.UnitTypeResolved == TableExtentUnitType.Twip)
                        {
                            int columnsWithPreferredWidthSet = 0;
                            int columnsWithNoPreferredWidthSet = -1;
                            Extent totalWidthFromColumns = new Extent();
                            bool columnsHaveNonTwipValues = false;

                            for (int i = 0, c = spanInfo._key._span; i < c; i++)
                            {
                                var column = _columns[spanInfo._key._index + i];

                                if (column._preferredWidth != null)
                                {
                                    if (column._preferredWidth.Value.UnitTypeResolved != TableExtentUnitType.Twip)
                                    {
                                        columnsHaveNonTwipValues = true;
                                        break;
                                    }

                                    totalWidthFromColumns += column._preferredWidth.Value.GetExtent().Value;
                                    columnsWithPreferredWidthSet++;
                                }
                                else
                                {
                                    columnsWithNoPreferredWidthSet = i;
                                }

                                if (columnsHaveNonTwipValues)
                                    break;
                            }

                            if (!columnsHaveNonTwipValues)
                            {
                                Extent spannedColumnsWidth = spanInfo._preferredWidth.Value.GetExtent().Value;

                                // When the span wants more than its columns' preferred total and
                                // none or all have a preference, the span width is split evenly in
                                // rounded logical pixels, with the remainder carried forward. Each
                                // column's preferred width and maximum are raised where smaller.
                                // Example: 300 over three unset columns gives 100 each. Otherwise
                                // the last unset column gets the whole span width.
                                if (spannedColumnsWidth > totalWidthFromColumns)
                                {
                                    if (columnsWithPreferredWidthSet == 0 || columnsWithPreferredWidthSet == spanInfo._key._span)
                                    {
                                        double totalWidth = spannedColumnsWidth.LogicalPixels;

                                        for (int i = spanInfo._key._span, colIndex = spanInfo._key._index; i > 0; i--, colIndex++)
                                        {
                                            var column = _columns[colIndex];
                                            double widthToUse = Extent.RoundToIntegralDevicePixel(totalWidth / i);
                                            totalWidth -= widthToUse;

                                            if (column._preferredWidth == null)
                                            {
                                                column._preferredWidth = new TableExtent(new Extent(widthToUse, ExtentUnitType.LogicalPixel));
                                            }
                                            else
                                            {
                                                var currentPreferredWidth = column._preferredWidth.Value.GetExtent().Value;

                                                if (widthToUse > currentPreferredWidth.LogicalPixels)
                                                    column._preferredWidth = new TableExtent(new Extent(widthToUse, ExtentUnitType.LogicalPixel));
                                            }

                                            if (widthToUse > column._minMaxWidth._maxValue.LogicalPixels)
                                                column._minMaxWidth._maxValue = new Extent(widthToUse, ExtentUnitType.LogicalPixel);
                                        }
                                    }
                                    else if (columnsWithNoPreferredWidthSet >= 0)
                                    {
                                        var column = _columns[spanInfo._key._index + columnsWithNoPreferredWidthSet];

                                        column._preferredWidth = new TableExtent(spannedColumnsWidth);

                                        if (spannedColumnsWidth > column._minMaxWidth._maxValue)
                                            column._minMaxWidth._maxValue = spannedColumnsWidth;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            var tableSettings = _table.SettingsResolved;
            // Percentage mode applies when the table's preferred width is a percentage or the
            // collected column unit is Percent.
            this.SetFlag(InternalFlags.UsePercentagePreferredWidths, (tableSettings.PreferredWidth != null && tableSettings.PreferredWidth.Value.UnitTypeResolved == TableExtentUnitType.Percent) || unitType == TableExtentUnitType.Percent);
        }
        #endregion //VerifyPreferredWidths

        #endregion //Private

        #endregion //Methods

        #region Properties

        #region BorderMergeMap

        /// <summary>
        /// Created lazily on each thread, since the backing field is ThreadStatic; every thread
        /// fills its own cache.
        /// </summary>
        internal static Dictionary<MergedBorderKey, MergedBorderInfo> BorderMergeMap
        {
            get
            {
                if (_BorderMergeMap == null)
                {
                    _BorderMergeMap = new Dictionary<MergedBorderKey, MergedBorderInfo>();
                }

                return _BorderMergeMap;
            }
        }

        #endregion //BorderMergeMap

        #region ColumnLayoutInfo class

        /// <summary>
        /// Scratch data for one grid column: preferred width, minimum and maximum widths, offset,
        /// single-column cells, span allocations, grid width, actual width, top and bottom cells
        /// and spanning groups. VerifyLayoutGrid and VerifyPreferredWidths fill it, and
        /// PerformColumnLayout computes the offset and actual width.
        /// </summary>
        private class ColumnLayoutInfo
        {
            #region Member Variables
            internal Nullable<TableExtent> _preferredWidth;
            internal MinMaxExtent _minMaxWidth;
            internal Extent _offsetX;
            internal List<TableCellLayoutNode> _nonSpanningCells = new List<TableCellLayoutNode>();
            internal Extent? _maxWidthSpanAllocation;
            internal Extent? _minWidthSpanAllocation;
            internal Extent? _gridWidth;
            internal Extent? _actualWidth;
            internal TableCellLayoutNode _topCellInColumn;
            internal TableCellLayoutNode _bottomCellInColumn;
            internal List<SpannedColumnsInfo> _spanningInfo;
            #endregion //Member Variables

            #region Methods

            /// <summary>
            /// Spanning cells are not added to the single-column list but can still be top or
            /// bottom. The first cell added becomes top and every add replaces bottom.
            /// </summary>
            internal void AddCellToColumn(TableCellLayoutNode cell)
            {
                if (cell._columnSpan < 2)
                    _nonSpanningCells.Add(cell);

                if (_topCellInColumn == null)
                    _topCellInColumn = cell;

                _bottomCellInColumn = cell;
            }

            #region Clone

            /// <summary>
            /// Shallow copy: the cell list and spanning list are shared with the original, while
            /// top and bottom cells are not copied. Only widths, offsets and allocations can
            /// diverge.
            /// </summary>
            internal ColumnLayoutInfo Clone()
            {
                return new ColumnLayoutInfo
                {
                    _actualWidth = this._actualWidth,
                    _gridWidth = this._gridWidth,
                    _maxWidthSpanAllocation = this._maxWidthSpanAllocation,
                    _minMaxWidth = this._minMaxWidth,
                    _minWidthSpanAllocation = this._minWidthSpanAllocation,
                    _nonSpanningCells = this._nonSpanningCells,
                    _offsetX = this._offsetX,
                    _preferredWidth = this._preferredWidth,
                    _spanningInfo = this._spanningInfo,
                };
            }

            #endregion // Clone

            #region RoundToIntegralDevicePixel

            /// <summary>
            /// Rounds the actual width to a whole device pixel when there is one.
            /// </summary>
            internal void RoundToIntegralDevicePixel()
            {
                if (this._actualWidth.HasValue)
                    this._actualWidth = Extent.RoundToIntegralDevicePixelExtent(this._actualWidth.Value);
            }
            #endregion // RoundToIntegralDevicePixel

            #endregion //Methods
        }
        #endregion //ColumnLayoutInfo class

        #region ColumnSpanningCellsSortComparer class

        private class ColumnSpanningCellsSortComparer : IComparer<TableCellLayoutNode>
        {
            #region Constructor

            private ColumnSpanningCellsSortComparer() { }

            #endregion //Constructor

            #region IComparer<TableCellLayoutNode> Members

            /// <summary>
            /// Orders by start column, then by span; null sorts after any cell, and the same
            /// reference compares equal.
            /// </summary>
            public int Compare(TableCellLayoutNode x, TableCellLayoutNode y)
            {
                if (x == y)
                    return 0;

                if (null == x)
                    return 1;

                if (null == y)
                    return -1;

                if (x._column != y._column)
                    return x._column.CompareTo(y._column);

                return x._columnSpan.CompareTo(y._columnSpan);
            }

            #endregion // IComparer<TableCellLayoutNode> Members
  
            #region Instance

            internal readonly static ColumnSpanningCellsSortComparer Instance = new ColumnSpanningCellsSortComparer();

            #endregion //Instance
        }
        #endregion //ColumnSpanningCellsSortComparer class

        #region CellStartColumnInfo struct
        /// <summary>
        /// Pairs a visible cell with its start column in VerifyLayoutGrid's staging list, so cells
        /// can be added to columns after all rows are placed.
        /// </summary>
        private struct CellStartColumnInfo
        {
            internal TableCellLayoutNode _cell;
            internal int _startColumn;

            internal CellStartColumnInfo(TableCellLayoutNode cell, int startColumn)
            {
                _cell = cell;
                _startColumn = startColumn;
            }
        }
        #endregion // CellStartColumnInfo class

        #endregion // Properties
    }
}
