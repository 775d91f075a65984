/*
 * Holds the result of a hit test in a rich text layout and computes it lazily. Update records a
 * layout point and a text-area point and marks the result stale. The first property read
 * afterwards runs VerifyUpdatesApplied, which asks the layout manager to hit test the layout
 * point. It then fills in, from the first hit, the hit block, the table cell, row and table (both
 * layout and document nodes), the paragraph, the hyperlink and the hit area. GetDocumentOffset and
 * the table helpers read the same cached state through the getters, so they also trigger any
 * pending hit test.
 */
using System;
using System.Linq;
using Windows = System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents hit test information about a <see cref="RichTextBox"/> hit test.
    /// </summary>
    internal class RichTextHitTestInfo
    {
        #region Member Variables

        /// <summary>
        /// Runs the hit tests and the caret and offset lookups. It is validated as non-null and
        /// assigned only in the constructor.
        /// </summary>
        private LayoutManagerBase _layoutManager;
        private RichTextHitTestResultArea _hitTestArea;
        private ILayoutBlock _layoutBlock;
        private TableCellLayoutNode _tableCellLayoutNode;
        private TableCellNode _tableCellNode;
        private TableRowLayoutNode _tableRowLayoutNode;
        private TableRowNode _tableRowNode;
        private TableLayoutNode _tableLayoutNode;
        private TableNode _tableNode;
        private ParagraphLayoutNode _paragraphLayoutNode;
        private HyperlinkLayoutNode _hyperlinkLayoutNode;
        private HyperlinkNode _hyperlinkNode;
        private RichTextHitTestResult[] _hits;
        /// <summary>
        /// False from construction and after each Update until VerifyUpdatesApplied completes. A
        /// fresh instance therefore hit tests the point (0,0) on its first property read.
        /// </summary>
        private bool _updatesApplied;
        /// <summary>
        /// Re-entrancy guard. Inside VerifyUpdatesApplied, getters such as HasHits, Hits and
        /// LayoutBlock call VerifyUpdatesApplied again; this flag makes those calls return at once
        /// and read the fields being filled, instead of recursing without end.
        /// </summary>
        private bool _inVerifyUpdatesApplied;
        /// <summary>
        /// Only the layout point is passed to the hit test; the text-area point is stored and
        /// returned but never used in computing results.
        /// </summary>
        private Windows.Point _layoutPoint;
        private Windows.Point _textAreaPoint;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the RichTextHitTestInfo class.
        /// </summary>
        /// <param name="layoutManager">The layout manager that will perform the hit testing.</param>
        internal RichTextHitTestInfo(LayoutManagerBase layoutManager)
		{
            CoreUtilities.ValidateNotNull(layoutManager, "layoutManager");

            _layoutManager = layoutManager;
            // These go through the private setters, which do not call VerifyUpdatesApplied, so
            // constructing the object never performs a hit test.
            this.LayoutPoint = new Windows.Point(0, 0);
            this.TextAreaPoint = new Windows.Point(0, 0);
			this.HitTestArea = RichTextHitTestResultArea.Unknown;
			this.LayoutBlock = null;
		}

		#endregion //Constructor

        #region Properties

        #region Internal Properties


        /// <summary>
        /// Returns a <see cref="bool"/> indicating whether one or more layout blocks were located at the specified point.
        /// </summary>
        internal bool HasHits
        {
            get 
            { 
                // Reading HasHits from outside can trigger the whole pending hit test, not just an
                // array check.
                this.VerifyUpdatesApplied(); 
                return this.Hits != null && this.Hits.Length > 0; 
            }
        }

        /// <summary>
        /// Returns an array of <see cref="RichTextHitTestResult"/> objects if one ore more hits occurred.
        /// </summary>
        internal RichTextHitTestResult[] Hits
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._hits; 
            }
            private set { this._hits = value; }
        }

        /// <summary>
        /// Returns a value from the <see cref="RichTextHitTestResultArea"/> enumeration specifying what area of a layout node 
        /// was hit.
        /// </summary>
        internal RichTextHitTestResultArea HitTestArea
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._hitTestArea; 
            }
            private set { this._hitTestArea = value; }
        }

        internal HyperlinkNode HyperlinkNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._hyperlinkNode; 
            }
            private set { this._hyperlinkNode = value; }
        }

        internal HyperlinkLayoutNode HyperlinkLayoutNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._hyperlinkLayoutNode; 
            }
            private set { this._hyperlinkLayoutNode = value; }
        }

        /// <summary>
        /// Returns a <see cref="Boolean"/> indicating whether the hit fell within a TableCellLayoutNode or a TableLayoutNode
        /// </summary>
        internal bool IsInTable
        {
            get
            {
                // Each of these getters can trigger a pending hit test, so the first of them to
                // run does it.
                return this.TableCellLayoutNode != null || this.TableRowLayoutNode != null || this.TableLayoutNode != null;
            }
        }

        /// <summary>
        /// Returns a <see cref="Boolean"/> indicating whether the hit instance is within a <see cref="TableCellLayoutNode"/>
        /// </summary>
        internal bool IsInTableCell
        {
            get
            {
                return this.TableCellLayoutNode != null;
            }
        }

        /// <summary>
        /// Returns the <see cref="ILayoutBlock"/> that was hit (or null).
        /// </summary>
        internal ILayoutBlock LayoutBlock
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._layoutBlock; 
            }
            private set { this._layoutBlock = value; }
        }

        /// <summary>
        /// Returns the <see cref="Point"/> where the hit test occurred relative to the entire layout.
        /// </summary>
        internal Windows.Point LayoutPoint
        {
            get 
            {
                this.VerifyUpdatesApplied();
                return this._layoutPoint; 
            }
            private set { this._layoutPoint = value; }
        }

        /// <summary>
        /// Returns the <see cref="ParagraphLayoutNode"/> that was hit (or null).
        /// </summary>
        internal ParagraphLayoutNode ParagraphLayoutNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._paragraphLayoutNode; 
            }
            private set { this._paragraphLayoutNode = value; }
        }

        /// <summary>
        /// Returns the hit <see cref="TableCellNode"/> or null if a cell was not hit.
        /// </summary>
        internal TableCellNode TableCellNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._tableCellNode; 
            }
            private set { this._tableCellNode = value; }
        }

        /// <summary>
        /// Returns the hit <see cref="TableCellLayoutNode"/> or null if a table cell was not hit.
        /// </summary>
        internal TableCellLayoutNode TableCellLayoutNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._tableCellLayoutNode; 
            }
            private set { this._tableCellLayoutNode = value; }
        }

        /// <summary>
        /// Returns the hit <see cref="TableLayoutNode"/> or null if a table was not hit.
        /// </summary>
        internal TableLayoutNode TableLayoutNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._tableLayoutNode; 
            }
            private set { this._tableLayoutNode = value; }
        }

        /// <summary>
        /// Returns the hit <see cref="TableNode"/> or null if a table was not hit.
        /// </summary>
        internal TableNode TableNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._tableNode; 
            }
            private set { this._tableNode = value; }
        }

        /// <summary>
        /// Returns the hit <see cref="TableRowNode"/> or null if a table row was not hit.
        /// </summary>
        internal TableRowNode TableRowNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._tableRowNode; 
            }
            private set { this._tableRowNode = value; }
        }

        /// <summary>
        /// Returns the hit <see cref="TableRowLayoutNode"/> or null if a table row was not hit.
        /// </summary>
        internal TableRowLayoutNode TableRowLayoutNode
        {
            get 
            { 
                this.VerifyUpdatesApplied(); 
                return this._tableRowLayoutNode; 
            }
            private set { this._tableRowLayoutNode = value; }
        }

        /// <summary>
        /// Returns the <see cref="Point"/> where the hit test occurred relative to the text area (the <see cref="RichTextBox"/> client rectangle).
        /// </summary>
        internal Windows.Point TextAreaPoint
		{
			get 
			{ 
				this.VerifyUpdatesApplied(); 
				return this._textAreaPoint; 
			}
            private set { this._textAreaPoint = value; }
        }

        #endregion //Internal Properties

        #endregion //Properties

        #region Methods

        #region Internal Methods

        /// <summary>
        /// Copies the computed results and marks them applied so the clone never re-runs the hit
        /// test. The hyperlink fields are copied as well.
        /// </summary>
        internal RichTextHitTestInfo Clone()
        {
            // The initializer assigns fields directly rather than through the getters. A pending
            // update on the source is therefore not run, and whatever results the source last
            // computed (or its defaults) are copied and marked applied. The Hits array and all
            // nodes are the same instances the source holds.
            return new RichTextHitTestInfo(this._layoutManager)
            {
                _hitTestArea = this._hitTestArea,
                _layoutBlock = this._layoutBlock,
                _tableCellLayoutNode = this._tableCellLayoutNode,
                _tableCellNode = this._tableCellNode,
                _tableRowLayoutNode = this._tableRowLayoutNode,
                _tableRowNode = this._tableRowNode,
                _tableLayoutNode = this._tableLayoutNode,
                _tableNode = this._tableNode,
                _paragraphLayoutNode = this._paragraphLayoutNode,
                _hyperlinkLayoutNode = this._hyperlinkLayoutNode,
                _hyperlinkNode = this._hyperlinkNode,
                _hits = this._hits,
                _updatesApplied = true,
                _layoutPoint = this._layoutPoint,
                _textAreaPoint = this._textAreaPoint
            };            
        }

        internal int GetDocumentOffset()
        {
            // Reading LayoutPoint through its getter runs any pending hit test first. A null
            // offset from the layout manager is reported as 0.
            int? offset = this._layoutManager.GetDocumentOffsetFromLayoutPoint(this.LayoutPoint, false, false);
            return offset.HasValue ? offset.Value : 0;
        }

        internal void Update(Windows.Point layoutPoint, double verticalViewOffset, bool delayUpdatesUntilAccessed = true)
        {
            // The text-area point is the layout point shifted up by the scroll offset. For
            // example, layout (40,500) with offset 300 gives text area (40,200).
            this.Update(layoutPoint, new Windows.Point(layoutPoint.X, layoutPoint.Y - verticalViewOffset), delayUpdatesUntilAccessed);
        }

        internal void Update(int documentOffset, double verticalViewOffset, bool delayUpdatesUntilAccessed = true)
        {
            // The offset is clamped to a valid document position before it is used for the caret
            // lookup.
            documentOffset = Selection.EnsureDocumentOffsetIsValid(documentOffset, this._layoutManager.Document, false);
            CaretLayoutInfo? caretInfo = this._layoutManager.GetCaretLayoutFromDocumentOffset(documentOffset, null, 
                LayoutManagerBase.CaretContext.NoSelection
                );
            if (caretInfo != null)
            {
                Windows.Point pt = caretInfo.Value.OverallTopLeftCaretPoint;
                // The point is 1 to the right of the caret's top-left and halfway down its height,
                // so it falls inside the line rather than on its edge. For example, caret top-left
                // (100,50) with height 20 gives (101,60).
                Windows.Point layoutPoint = new Windows.Point(pt.X + 1, pt.Y + caretInfo.Value.CaretHeight / 2);
                this.Update(layoutPoint, new Windows.Point(layoutPoint.X, layoutPoint.Y - verticalViewOffset), delayUpdatesUntilAccessed);
            }
            else
                this.Update(new Windows.Point(0, 0), new Windows.Point(0, 0), delayUpdatesUntilAccessed);
        }
		
		/// <summary>
		/// Records the points and marks the results stale. With delayUpdatesUntilAccessed true, the
		/// hit test waits until a property is read; with false, it runs now.
		/// </summary>
		internal void Update(Windows.Point layoutPoint, Windows.Point textAreaPoint, bool delayUpdatesUntilAccessed = true)
		{
			this.LayoutPoint = layoutPoint;
            this.TextAreaPoint = textAreaPoint;
            this._updatesApplied = false;

            if (!delayUpdatesUntilAccessed)
                this.VerifyUpdatesApplied();
        }

        #endregion //Internal Methods

        #region Private Methods

        /// <summary>
        /// Resolves the cell containing the hit block: the block itself if it is a cell, otherwise
        /// the parent cell of a paragraph or nested table. It reads this.LayoutBlock rather than
        /// the argument, and any other block kind yields null.
        /// </summary>
        private TableCellLayoutNode GetTableCellLayoutNodeFromLayoutBlock(ILayoutBlock layoutBlock)
        {
            if (this.LayoutBlock is TableCellLayoutNode)
                return this.LayoutBlock as TableCellLayoutNode;

            if (this.LayoutBlock is ParagraphLayoutNode)
                return (this.LayoutBlock as ParagraphLayoutNode).ParentCell;

            if (this.LayoutBlock is TableLayoutNode)
                return (this.LayoutBlock as TableLayoutNode).ParentCell;

            return null;
        }

        /// <summary>
        /// Same resolution for the row. It adds a last fallback that looks up the layout node of
        /// TableRowNode in the layout manager's node map. That fallback works only because
        /// TableRowNode was derived from the cell just before this is called.
        /// </summary>
        private TableRowLayoutNode GetTableRowLayoutNodeFromLayoutBlock(ILayoutBlock layoutBlock)
        {
            if (this.LayoutBlock is TableRowLayoutNode)
                return this.LayoutBlock as TableRowLayoutNode;

            if (this.LayoutBlock is ParagraphLayoutNode)
                return (this.LayoutBlock as ParagraphLayoutNode).ParentRow;

            if (this.LayoutBlock is TableLayoutNode)
                return (this.LayoutBlock as TableLayoutNode).ParentRow;

            if (TableRowNode != null)
            {
                // The as cast leaves rowLayout null when the mapped entry is not a row layout
                // node, so the method then returns null.
                TableRowLayoutNode rowLayout = this._layoutManager.NodeMap[this.TableRowNode] as TableRowLayoutNode;
                if (rowLayout != null)
                    return rowLayout;
            }

            return null;
        }

        /// <summary>
        /// The table is the block itself when a table was hit. Otherwise it comes from the cell's
        /// parent table, then from the row's, so the cell and row must already be set.
        /// </summary>
        private void UpdateTableLayoutNode()
        {
            if (this.LayoutBlock is TableLayoutNode)
            {
                this.TableLayoutNode = this.LayoutBlock as TableLayoutNode;
                return;
            }

            if (this.TableCellLayoutNode != null)
                this.TableLayoutNode = this.TableCellLayoutNode.ParentTable;
            else if (this.TableRowLayoutNode != null)
                this.TableLayoutNode = this.TableRowLayoutNode.ParentTable;
            else
                this.TableLayoutNode = null;
        }

        /// <summary>
        /// Fills only those table layout properties that are still null, using the paragraph's
        /// parents, then re-derives the document nodes from the updated layout nodes.
        /// </summary>
        private void UpdateTableLayoutPropsFromParagraphLayoutNodeIfNecessary()
        {
            if (this.ParagraphLayoutNode == null)
                return;
            if (this.TableCellLayoutNode == null && this.ParagraphLayoutNode.ParentCell != null)
                this.TableCellLayoutNode = this.ParagraphLayoutNode.ParentCell;
            if (this.TableRowLayoutNode == null && this.ParagraphLayoutNode.ParentRow != null)
                this.TableRowLayoutNode = this.ParagraphLayoutNode.ParentRow;
            if (this.TableLayoutNode == null && this.ParagraphLayoutNode.ParentTable != null)
                this.TableLayoutNode = this.ParagraphLayoutNode.ParentTable;
            this.UpdateTableNodePropsFromTableLayoutNodeProps();
        }

        private void UpdateTableNodePropsFromTableLayoutNodeProps()
        {
            // Document nodes follow from the layout nodes. The cell comes from the cell layout,
            // the row from the row layout or else the cell's Row, and the table from the cell or
            // else the row. Layout properties must be set before this runs.
            this.TableCellNode = this.TableCellLayoutNode == null ? null : this.TableCellLayoutNode.DocumentNode as TableCellNode;
            this.TableRowNode = this.TableRowLayoutNode != null ? this.TableRowLayoutNode.DocumentNode as TableRowNode :
                (this.TableCellNode != null ? this.TableCellNode.Row : null);
            this.TableNode = this.TableCellNode != null ? this.TableCellNode.Table : (this.TableRowNode != null ? this.TableRowNode.Table : null);
        }

		private void VerifyUpdatesApplied()
		{
            if (this._updatesApplied || this._inVerifyUpdatesApplied)
                return;

            this._inVerifyUpdatesApplied = true;
            try
            {
                // The private Hits setter does not re-run the test, and the HasHits read below
                // returns early because of the guard.
                this.Hits = this._layoutManager.HitTest(this.LayoutPoint, false);

                if (this.HasHits)
                {
                    // Only the first hit feeds the derived properties; any further hits remain
                    // available through Hits.
                    RichTextHitTestResult hit = this.Hits[0];

                    this.LayoutBlock = hit.Block;

                    this.TableCellLayoutNode = this.GetTableCellLayoutNodeFromLayoutBlock(this.LayoutBlock);
                    // This must run between the cell and row steps so that TableRowNode is
                    // available for the node-map fallback in GetTableRowLayoutNodeFromLayoutBlock.
                    this.UpdateTableNodePropsFromTableLayoutNodeProps();
                    this.TableRowLayoutNode = this.GetTableRowLayoutNodeFromLayoutBlock(this.LayoutBlock);
                    this.UpdateTableLayoutNode();

                    this.ParagraphLayoutNode = this.LayoutBlock as ParagraphLayoutNode;
                    this.UpdateTableLayoutPropsFromParagraphLayoutNodeIfNecessary();
                    // Runs again because the paragraph step may have supplied a cell or row that
                    // the first derivation lacked.
                    this.UpdateTableNodePropsFromTableLayoutNodeProps();

                    this.HyperlinkLayoutNode = hit.LayoutNode as HyperlinkLayoutNode;
                    // HyperlinkNode is null when no hyperlink was hit.
                    this.HyperlinkNode = this.HyperlinkLayoutNode != null ? this.HyperlinkLayoutNode.DocumentNode as HyperlinkNode : null;

                    // The area always comes from the same first hit as the block and the
                    // hyperlink.
                    this.HitTestArea = hit.Area;
                }
                else
                {
                    // Clearing every result keeps values from an earlier point from surviving a
                    // miss.
                    this.LayoutBlock = null;
                    this.TableCellLayoutNode = null;
                    this.TableCellNode = null;
                    this.TableRowLayoutNode = null;
                    this.TableRowNode = null;
                    this.TableLayoutNode = null;
                    this.TableNode = null;
                    this.ParagraphLayoutNode = null;
                    this.HyperlinkLayoutNode = null;
                    this.HyperlinkNode = null;
                    this.HitTestArea = RichTextHitTestResultArea.Unknown;
                }
            }
            finally
            {
                // The guard is reset even if HitTest throws. In that case _updatesApplied stays
                // false, so the next property read tries the hit test again.
                this._inVerifyUpdatesApplied = false;
            }

            this._updatesApplied = true;
		}

		#endregion //Private Methods

		#endregion //Methods
    }
}
