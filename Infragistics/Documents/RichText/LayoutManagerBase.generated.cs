/*
 * Builds and drives a tree of layout nodes for a RichTextDocument and answers position queries
 * against it. The constructor subscribes to the document and creates a RootLayoutNode from the
 * document body. Replacing that root disposes the old tree, clears the node map, resets the
 * pending operation manager and restarts the status. Caret, hit-test and navigation queries first
 * check CanMapOffsets and then hand off to the root or to the paragraph layout node at an offset.
 * Content changes are processed at once when the timekeeper allows, else queued. When a paragraph
 * or floating block finishes layout, root-level body paragraphs are compared with the floating
 * blocks they overlap and re-laid out while their overlap set keeps changing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Diagnostics;
using System.ComponentModel;
using Infragistics.Collections;

using DocNodes = Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Provide the functionality associated with creating the structure of LayoutNodes reflecting a 
    /// subset of the structure of a RichTextDocument.  Provides coordinate conversions from document
    /// position to layout point and vice versa.  Communicates with a text measurement provider to apply
    /// word wrapping and calculate line heights.
    /// </summary>
    internal abstract partial class LayoutManagerBase : PropertyChangeNotifier, IPropertyChangeListener, ITypedPropertyChangeListener<object,string>
    {
        /// <summary>
        /// Specifies the maximum of content objects per group.
        /// </summary>
        internal static int MaxContentItemsPerGroup = 200;

        #region Member Vars

        /// <summary>
        /// Supplied at construction and handed to every RichTextStringTable this manager creates.
        /// </summary>
        IRichTextMetricsProvider _metricsProvider = null;
        IRichTextEditor _editor = null;
        RichTextDocument _document = null;
        /// <summary>
        /// Kept in step with the document's RootNode by VerifyRootNode, which registers this
        /// manager with it so Body changes arrive through OnPropertyValueChanged.
        /// </summary>
        DocumentRootNode _documentRoot;
        RootLayoutNode _root = null;
        /// <summary>
        /// Flips between 0 and 0.0001 on each toggle, so LayoutHeight reports a different value
        /// even when _layoutHeight is unchanged.
        /// </summary>
        double _layoutHeightAdjustment = 0;
        double _layoutWidth = 0;
        double _layoutHeight = 0;
        int _currentCaretDocumentOffset = 0;
        /// <summary>
        /// Paragraph last told OnCaretEnter; it receives OnCaretLeave when the caret offset moves
        /// to another paragraph or to none.
        /// </summary>
        ParagraphLayoutNode _paragraphWithCaret = null;
        LayoutManagerProcessStatus _status = 0;
        /// <summary>
        /// Maps document nodes to their layout nodes; entries leave in OnNodeRemoved and the whole
        /// map is cleared whenever the root layout node changes.
        /// </summary>
        Dictionary<NodeBase, LayoutNodeBase> _nodeMap = new Dictionary<NodeBase, LayoutNodeBase>();
        LayoutNodeBase.PendingOperationManager _pendingOperations;

        /// <summary>
        /// Used to detect whether we have been invoked recursively while verifying the floating
        /// intersections of the following paragraphs.
        /// </summary>
        bool _verifyingFloatingIntersections = false;

        /// <summary>
        /// Created lazily as Perpetual in OnNodeContentChanged and dropped by
        /// ClearCachedTimeKeepers.
        /// </summary>
        LayoutNodeBase.TimeKeeper _contentChangedTimekeeper = null;

        /// <summary>
        /// Overlap rectangles between root-level body paragraphs and floating content;
        /// HasFloatingIntersectionChanged compares fresh overlaps against these entries.
        /// </summary>
        Dictionary<BlockLayoutNode,ExtraBlockLayoutInfoBase> _extraBlockLayoutInfoMap = new Dictionary<BlockLayoutNode,ExtraBlockLayoutInfoBase>();
        /// <summary>
        /// Areas of disposed root-level body paragraphs, held until ProcessRootParagraphRemovals
        /// re-lays out the floating blocks that covered them.
        /// </summary>
        List<Rect> _disposedParagraphAreas = new List<Rect>();

        /// <summary>
        /// Created lazily by StringTable and discarded when layout completes with more than 100
        /// entries.
        /// </summary>
        private RichTextStringTable _stringTable;

        #endregion //Member Vars

        #region Constructor

        /// <summary>
        /// _pendingOperations must exist before VerifyRootNode, because setting Root calls
        /// OnRootNodeChanged, which forwards the new root to the pending operation manager.
        /// </summary>
        protected LayoutManagerBase(IRichTextMetricsProvider metricsProvider, RichTextDocument document, IRichTextEditor editor = null)
        {
            _metricsProvider = metricsProvider;
            _editor = editor;
            _document = document;
            _document.PropertyChanged += this.OnDocument_PropertyChanged;
            _document.OnLayoutManagerInstantiated(this);
            _pendingOperations = new LayoutNodeBase.PendingOperationManager(this);
            this.VerifyRootNode();
        }

        /// <summary>
        /// A replaced document root node leads to a rebuilt or cleared layout root.
        /// </summary>
        private void OnDocument_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RootNode")
                this.VerifyRootNode();
        }

        #endregion //Constructor

        #region Public Properties
        #region CurrentCaretDocumentOffset

        /// <summary>
        /// Gets/sets the current caret position
        /// </summary>
        internal int CurrentCaretDocumentOffset
        {
            get { return _currentCaretDocumentOffset; }
            // Only a real change looks up the paragraph; the old paragraph is told to leave before
            // the new one is told to enter, and a failed lookup leaves no paragraph holding the
            // caret.
            set
            {
                if (value != _currentCaretDocumentOffset)
                {
                    _currentCaretDocumentOffset = value;
                    var newParagraphWithCaret = this.GetParagraphAtDocumentOffset(value);
                    if (newParagraphWithCaret != _paragraphWithCaret)
                    {
                        if (_paragraphWithCaret != null)
                            _paragraphWithCaret.OnCaretLeave();

                        _paragraphWithCaret = newParagraphWithCaret;

                        if (_paragraphWithCaret != null)
                            _paragraphWithCaret.OnCaretEnter();
                    }
                }
            }
        }
        #endregion //CurrentCaretDocumentOffset

        #region Document

        /// <summary>
        /// Gets a reference to the document overwhich this view of layout nodes shall provide a 
        /// visualization
        /// </summary>
        internal RichTextDocument Document
        {
            get { return _document; }
        }
        #endregion //Document

        #region Editor

        /// <summary>
        /// Gets a reference to the editor for which this view of layout nodes shall provide a 
        /// visual editing services
        /// </summary>
        internal IRichTextEditor Editor
        {
            get { return _editor; }
        }
        #endregion //Editor

        #region Status

        /// <summary>
        /// Gets the state of the <see cref="LayoutManagerBase"/> that was last processed.
        /// </summary>
        internal LayoutManagerProcessStatus Status
        {
            get { return _status; }
            // Reaching Complete also toggles the height adjustment, which invalidates floating
            // block info and raises LayoutHeight, and empties the shared
            // TableLayoutNode.BorderMergeMap.
            set
            {
                if (_status != value)
                {
                    _status = value;
                    this.RaisePropertyChangedEvent("Status");

                    if (_status == LayoutManagerProcessStatus.Complete)
                    {
                        this.ToggleLayoutHeightAdjustment();
                        TableLayoutNode.BorderMergeMap.Clear();

                        // Dropping a large table makes the next StringTable access build a fresh,
                        // empty one.
                        if (_stringTable != null && _stringTable.Count > 100)
                            _stringTable = null;
                    }
                }
            }
        }

        #endregion //Status


        /// <summary>
        /// Specifies the width that the layout has been validated as having been laid out to
        /// </summary>
        public double LayoutWidth
        {
            get { return _layoutWidth; }
        }

        /// <summary>
        /// Specifies the height that the contents of the document has been layed out to.  Any
        /// value less than this shall be guranteed validly laid out.  This may cross column
        /// boundaries.
        /// </summary>
        public double LayoutHeight
        {
            // Includes the toggled adjustment, so it differs slightly from the value given to
            // SetLayoutValidatedThroughHeight every other toggle.
            get { return _layoutHeight + _layoutHeightAdjustment; }
        }



        #endregion //Public Properties

        #region Abstract Members

        /// <summary>
        /// Floating block state and viewport queries are supplied by derived managers; the methods
        /// below call these members and do not track floating blocks themselves.
        /// </summary>
        internal abstract Extent BottomOfLowestFloatingContent
        {
            get;
        }

        internal abstract bool HasFloatingBlocks
        {
            get;
        }

        internal abstract bool IsPageLayout
        {
            get;
        }

        internal abstract Extent OverallWidthOfFloatingContent
        {
            get;
        }

        internal abstract void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo);

        internal abstract IEnumerable<ILayoutBlock> GetBlocksInViewPort(Rect viewport, LayoutPlane? plane = null);

        internal abstract IEnumerable<FloatingBlockInfoBase> GetFloatingBlockInfosInViewPort(Rect viewport, LayoutPlane? plane = null);

        internal abstract void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo);

        protected abstract void InvalidateBlockInfo();

        #endregion //Abstract Members

        #region Internal Properties

        internal IRichTextMetricsProvider MetricsProvider
        {
            get
            {
                return _metricsProvider;
            }
        }

        #region NodeMap

        internal Dictionary<NodeBase, LayoutNodeBase>NodeMap
        {
            get { return _nodeMap; }
        }
        #endregion //NodeMap

        #region Root

        /// <summary>
        /// The <see cref="RootLayoutNode"/> associated with this LayoutManager object.
        /// </summary>
        internal RootLayoutNode Root
        {
            get { return _root; }
            // Assigning the same root does nothing; a different root, including null, runs
            // OnRootNodeChanged with the new and old values.
            private set
            {
                if (value != _root)
                {
                    RootLayoutNode oldRoot = _root;
                    _root = value;
                    this.OnRootNodeChanged(_root, oldRoot);
                }
            }
        }

        #endregion //Root

        /// <summary>
        /// Returns the string table for reuse across render surfaces.
        /// </summary>
        internal RichTextStringTable StringTable
        {
            get
            {
                if (_stringTable == null)
                    _stringTable = new RichTextStringTable(_metricsProvider);
                return _stringTable;
            }
        }

        #endregion //Internal Properties

        #region Internal Methods

        #region CanMapOffsets

        /// <summary>
        /// Verifies whether offsets can be mapped to layout points and prevents attempting to do so if not..  This also handles Debugger reporting
        /// if the root node is null and offsets cannot yet be mapped.
        /// </summary>
        /// <returns>The method will return true if offsets can be mapped, otherwise it returns false.</returns>
        internal bool CanMapOffsets()
        {
            // Mapping needs a root and a status past both structure-building states; only the
            // missing-root case logs.
            if (_root == null)
            {
                Utilities.LogDebuggerError("Can't map offsets without a root node");
                return false;
            }

            // ensure that the status is sufficiently advanced
            if (_status == LayoutManagerProcessStatus.BuildingStructure
                || _status == LayoutManagerProcessStatus.BuildingStructureNotStarted)
                return false;

            return true;
        }
        #endregion //CanMapOffsets

        #region ClearCachedTimeKeepers

        internal void ClearCachedTimeKeepers()
        {
            _contentChangedTimekeeper = null;
        }
        #endregion //ClearCachedTimeKeepers

        #region Dispose

        /// <summary>
        /// Call this prior to releasing references to a LayoutManager object.  
        /// </summary>
         internal void Dispose()
        {
            // if we are still attached to a document, let it know we are going away
            if (_document != null)
                _document.OnLayoutManagerDisposed(this);

            // Setting Root to null disposes the current layout tree and clears the node map
            // through OnRootNodeChanged.
            this.Root = null;

            // Removes the handler added in the constructor so the document no longer calls back
            // into this manager.
            _document.PropertyChanged -= this.OnDocument_PropertyChanged;
        }
        #endregion //Dispose

        #region EnsureStatusIsComplete

        internal void EnsureStatusIsComplete()
        {
            // Completion is driven entirely by the pending operation manager; this method performs
            // no status check of its own.
            _pendingOperations.ProcessQueues(true);
        }

        #endregion //EnsureStatusIsComplete

        #region GetCaretLayoutFromDocumentOffset

        internal CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride = null, CaretContext context = CaretContext.NoSelection)
        {
            // When mapping is not yet possible, it tries to start the structure so a caret can
            // still be placed.
            if (!this.CanMapOffsets())
            {
                // ensure that the node structure and node.StructureValidated flags are
                // properly validated and reflected by making sure that there is a 
                // trailing paragraph in the node structure - when we are in ParagraphStructureOnly
                // mode this will not exist in the node structure.
                this.Document.EnsureTrailingParagraph();

                // Only a not-yet-started build is kicked off here; a build already in progress is
                // left to continue.
                switch (this.Status)
                {
                    case LayoutManagerProcessStatus.BuildingStructureNotStarted:
                        this.ValidateStructure();
                        break;
                }

                // Only a missing root returns null; with a root present the query proceeds even if
                // the status still reports building.
                if (_root == null)
                    return null;
            }

            // A null from the root is passed through unchanged.
            CaretLayoutInfo? retValue = _root.GetCaretLayoutFromDocumentOffset(documentOffset, settingsOverride, context);

            if (retValue != null)
                return retValue;
            else
                return null;
        }

        #endregion //GetCaretLayoutFromDocumentOffset

        #region GetDocumentOffsetFromLayoutPoint

        internal int? GetDocumentOffsetFromLayoutPoint(Point layoutPoint, bool includeListNumbers = false, bool includeParagraphMarks = false)
        {
            if (!this.CanMapOffsets())
                return null;

            // The root may report a negative offset; the clamp below turns that into 0, e.g. -1
            // becomes 0.
            int? retValue = _root.GetDocumentOffsetFromLayoutPoint(layoutPoint, includeListNumbers, includeParagraphMarks);

            if (retValue == null)
                return null;

            return Math.Max(retValue.Value, 0);
       }
        #endregion //GetDocumentOffsetFromLayoutPoint

        #region GetIsDocumentOffsetWithinAWord

        /// <summary>
        /// True only when the characters on both sides of the offset are word characters and the
        /// offset lies strictly inside the paragraph's text, away from its prefix and postfix
        /// offsets.
        /// </summary>
        internal bool GetIsDocumentOffsetWithinAWord(int documentOffset)
        {
            if (!this.CanMapOffsets())
                return false;

            var pnode = _root.GetParagraphNodeAtDocumentOffset(documentOffset);
            if (pnode == null)
                return false;

            var pdocNode = pnode.DocumentNode as DocNodes.ParagraphNode;
            if (pdocNode == null)
                return false;

            // E.g. a paragraph starting at 10 with prefix 1, postfix 1 and aggregate count 20
            // accepts offsets 12 through 28 only.
            int pstart = pdocNode.GetDocumentOffset();
            int prefix = pdocNode.PrefixOffsetCount;
            int postfix = pdocNode.PostfixOffsetCount;
            int pend = pdocNode.AggregateOffsetCount;

            if (documentOffset <= pstart + prefix)
                return false;

            if (documentOffset >= (pstart + pend) - postfix)
                return false;

            // Reads the character before and the character at the offset; an empty result on
            // either side counts as not within a word.
            var s = _document.GetTextInSpan(new DocumentSpan(documentOffset - 1, 1));
            var e = _document.GetTextInSpan(new DocumentSpan(documentOffset, 1));
            if (string.IsNullOrEmpty(s) ||
                string.IsNullOrEmpty(e))
                return false;

            return Utilities.IsWordCharacter(e[0]) && Utilities.IsWordCharacter(s[0]);
        }
        #endregion //GetIsDocumentOffsetWithinAWord

        #region GetLayoutNode<T>

        /// <summary>
        /// Returns the LayoutNode instance associated with a DocumentNode instance
        /// </summary>
        /// <param name="docNode">The document node whose layout node representation is to be returned.</param>
        /// <returns>A LayoutNodeBase instance representing the specified document node or null.</returns>
        internal T GetLayoutNode<T>(NodeBase docNode) where T : LayoutNodeBase
        {
            // Returns null both when the node has no mapped layout node and when the mapped node
            // is not a T.
            LayoutNodeBase retValue = null;

            if (_nodeMap != null)
                _nodeMap.TryGetValue(docNode, out retValue);
            
            return retValue as T;
        }
        #endregion //GetLayoutNode<T>

        #region GetParagraphAtDocumentOffset

        internal ParagraphLayoutNode GetParagraphAtDocumentOffset(int documentOffset)
        {
            if (!this.CanMapOffsets())
                return null;

            return _root.GetParagraphNodeAtDocumentOffset(documentOffset);
        }
        #endregion //GetParagraphAtDocumentOffset

        #region GetRangeOfContentAtDocumentOffset

        /// <summary>
        /// Falls back to a range of at most one offset when no paragraph is found; otherwise the
        /// paragraph decides which content object the offset belongs to.
        /// </summary>
        internal Range GetRangeOfContentAtDocumentOffset(int documentOffset, RelativeContentPosition relativeContentPosition)
        {
            ParagraphLayoutNode pnode = this.GetParagraphAtDocumentOffset(documentOffset);

            // The end is capped at the document's aggregate count minus one; e.g. offset 10 gives
            // 10 to 11, and with no root the range starts and ends at the offset.
            if (pnode == null)
                return new Range(_document, documentOffset, Math.Min(documentOffset + 1, (_root != null ? _root.DocumentNode.AggregateOffsetCount - 1 : documentOffset)));

            return pnode.GetRangeOfContentAtDocumentOffset(documentOffset, relativeContentPosition);
        }
        #endregion //GetRangeOfContentAtDocumentOffset

        #region HitTest

        internal RichTextHitTestResult[] HitTest(Point layoutPoint, bool includeAllOverlappingHits = true)
        {
            if (!this.CanMapOffsets())
                return null;

            RichTextHitTestResult[] hits = _root.HitTest(layoutPoint, includeAllOverlappingHits);

            return hits;
        }
        #endregion //HitTest

        #region InvalidateLayout

        /// <summary>
        /// Only toggles the height adjustment, which invalidates floating block info and raises
        /// LayoutHeight; no node is re-laid out here.
        /// </summary>
        internal void InvalidateLayout()
        {
            this.ToggleLayoutHeightAdjustment();
        }
        #endregion //InvalidateLayout

        #region InvalidateStructure

        /// <summary>
        /// Resetting the validated height to 0 raises LayoutHeight when it was non-zero.
        /// </summary>
        internal void InvalidateStructure()
        {
            this.SetLayoutValidatedThroughHeight(0);
        }
        #endregion //InvalidateStructure

        #region NavigateLeftRightFromDocumentOffset

        /// <summary>
        /// Returns the offset unchanged when mapping is not possible; otherwise delegates to the
        /// paragraph at the offset, or failing that the paragraph one offset later.
        /// </summary>
        internal int NavigateLeftRightFromDocumentOffset(int documentOffset, bool right, RichDocumentRangeContentType navigationType, bool includeListNumbers = false, bool includeParagraphMarks = false)
        {
            if (!this.CanMapOffsets())
                return documentOffset;

            ParagraphLayoutNode pnode = this.GetParagraphAtDocumentOffset(documentOffset);

            // Because of bugs in layout caret navigation can get positioned before or
            // after paragraph mark. An example would be in table rows. Try to recover
            // if that's the case.
            if (pnode == null)
                pnode = this.GetParagraphAtDocumentOffset(documentOffset + 1);

            if (pnode == null)
            {
                pnode = this.GetParagraphAtDocumentOffset(documentOffset);
                // Last resort steps one offset: right stops at the aggregate count minus one, or
                // at the full count when paragraph marks are included, and at 0 with no root; left
                // stops at 0, e.g. offset 0 moving left stays 0.
                if (pnode == null)
                    return right ? Math.Min(documentOffset + 1, _root != null ? _root.DocumentNode.AggregateOffsetCount - (includeParagraphMarks ? 0 : 1) : 0) : Math.Max(documentOffset - 1, 0);
            }

            return pnode.NavigateLeftRightFromDocumentOffset(documentOffset, right, navigationType, includeListNumbers, includeParagraphMarks);
        }
        #endregion //NavigateLeftRightFromDocumentOffset

        #region NavigateUpDownFromDocumentOffset

        internal int NavigateUpDownFromDocumentOffset(int documentOffset, bool up, RichDocumentUpDownNavigationType navigationType, double preferredXOffset, bool includeListNumbers = false, bool includeParagraphMarks = false, double startOffsetY = -1)
        {
            if (!this.CanMapOffsets())
                return documentOffset;

            // If we're trying to move from the end of a paragraph up to a page
            // of proper content, we need to make sure we find the proper paragraph.
            // Otherwise we'll the end of a paragraph with list numbers that
            // are included and that's where we Home key will jump to.
            //
            int offsetAdjustment = 0;
            // Moving up from an offset at or past the document's aggregate count, with paragraph
            // marks included, looks up the paragraph one offset earlier, e.g. offset 40 in a
            // 40-offset document looks at 39.
            if (documentOffset > 0 && includeParagraphMarks)
            {
                if (up && documentOffset >= this._document.AggregateOffsetCount)
                    offsetAdjustment = -1;
            }

            ParagraphLayoutNode pnode = this.GetParagraphAtDocumentOffset(documentOffset + offsetAdjustment);

            // Without a paragraph it steps one offset, clamped to 0 going up and to the aggregate
            // count minus one going down.
            if (pnode == null)
                return up ? Math.Max(documentOffset - 1, 0) : Math.Min(documentOffset + 1, this.Document.AggregateOffsetCount - 1);

            // The original offset is passed on; the adjustment only affects which paragraph is
            // chosen.
            return pnode.NavigateUpDownFromDocumentOffset(documentOffset, up, navigationType, preferredXOffset, includeListNumbers, includeParagraphMarks, startOffsetY);
        }

        #endregion //NavigateUpDownFromDocumentOffset

        #region OnFloatingLocationChanged

        internal void OnFloatingLocationChanged(FloatingBlockInfoBase finfo)
        {
            // An unforced first pass, so nothing is re-laid out when the floating block's
            // rectangle has not moved.
            this.RelayoutAffectedBlocks(finfo, 0, false);
        }

        #endregion //OnFloatingLocationChanged

        #region OnNodeContentChanged

        internal void OnNodeContentChanged(LayoutNodeBase node, object changeInfo)
        {
            // The controller is tried right away while the shared timekeeper has time left; if it
            // times out or Process returns false, the same controller is queued for later
            // processing.
            var controller = new LayoutNodeBase.ContentChangedController(node, changeInfo);

            if (_contentChangedTimekeeper == null)
            {
                _contentChangedTimekeeper = LayoutNodeBase.TimeKeeper.Perpetual;
            }

            // Just default the _contentChangedTimekeeper to infinite time, likely
            // updates are fast and won't hit the cutoff.  In instances when they
            // might then we'll time them out
            if (!_contentChangedTimekeeper.IsTimedOut)
            {
                if (controller.Process(_contentChangedTimekeeper))
                    return;
            }

            this.QueueContentChangedController(controller);
        }

        #endregion //OnNodeContentChanged

        #region OnNodeRemoved

        internal void OnNodeRemoved(LayoutNodeBase node)
        {
            NodeBase docNode = node.DocumentNode;
            if (docNode != null)
                _nodeMap.Remove(docNode);

            // Block nodes also lose any cached floating overlap info, so a later node for the same
            // block starts without stale overlaps.
            var block = node as BlockLayoutNode;
            if (block != null)
                this._extraBlockLayoutInfoMap.Remove(block);
        }

        #endregion //OnNodeRemoved

        #region OnParagraphLayoutComplete

        /// <summary>
        /// Handles three cases: a non-body paragraph clears its own overlap state and relays out
        /// around its floating block; a root-level body paragraph recomputes its overlaps; a nested
        /// body paragraph does nothing.
        /// </summary>
        internal void OnParagraphLayoutComplete(ParagraphLayoutNode pnode)
        {
            if (pnode.Plane != LayoutPlane.Body)
            {
                pnode.OverlapsFloatingContent = false;
                this._extraBlockLayoutInfoMap.Remove(pnode);

                // The floating block info may sit on the paragraph itself or on the nearest
                // ancestor block that has one.
                var info = pnode.FloatingBlockInfo;
                if (info == null)
                {
                    for (var b = pnode.ParentBlock; b != null && info == null; b = b.ParentBlock)
                        info = b.FloatingBlockInfo;
                }

                if (info != null)
                    this.OnFloatingLocationChanged(info);

                return;
            }
            else if (pnode.ParentLayoutNode.NodeType == LayoutNodeType.Root)
            {
                if (!pnode.OverlapsFloatingContent)
                    this._extraBlockLayoutInfoMap.Remove(pnode);
                else
                {
                    // A null result means no floating block actually intersects, so the overlap
                    // flag is cleared to match.
                    var info = this.CreateExtraLayoutInfo(pnode);

                    if (info == null)
                    {
                        pnode.OverlapsFloatingContent = false;
                        this._extraBlockLayoutInfoMap.Remove(pnode);
                    }
                    else
                        this._extraBlockLayoutInfoMap[pnode] = info;
                }
            }
            else
                return;

            // Re-laying out a following paragraph can complete another paragraph layout; the flag
            // keeps those nested calls from starting their own walk.
            if (_verifyingFloatingIntersections)
                return;

            _verifyingFloatingIntersections = true;

            try
            {
                // Walks forward through following paragraphs, re-laying out each whose floating
                // overlap changed, and stops at the first unchanged, unloaded or rectless one.
                ParagraphLayoutNode nextParagraph = pnode.GetSiblingParagraph(true, false);

                while (nextParagraph != null)
                {
                    if (!nextParagraph.IsSubTreeLoaded)
                        break;

                    if (nextParagraph.OverallRect != null && this.HasFloatingIntersectionChanged(nextParagraph))
                    {
                        object unused = null;
                        nextParagraph.ProcessLayout(ref unused, LayoutNodeBase.TimeKeeper.Perpetual, nextParagraph.ConstraintX, nextParagraph.ConstraintY);
                    }
                    else
                        break;

                    nextParagraph = nextParagraph.GetSiblingParagraph(true, false);
                }
            }
            finally
            {
                // Reset in finally so an exception during a relayout does not leave later
                // completions skipping the walk.
                _verifyingFloatingIntersections = false;
            }
        }

        #endregion //OnParagraphLayoutComplete

        #region OnParagraphDisposing

        internal void OnParagraphDisposing(ParagraphLayoutNode pnode)
        {
            // Only root-level body paragraphs are recorded, matching the paragraphs whose overlaps
            // OnParagraphLayoutComplete tracks.
            if (pnode.Plane != LayoutPlane.Body || pnode.ParentLayoutNode.NodeType != LayoutNodeType.Root)
                return;

            // The recorded band starts at X 0 and is as wide as the larger of the constraint and
            // the actual width, so any floating block beside the paragraph is caught.
            Rect rect = new Rect(0, pnode.OverallOffsetY.LogicalPixels, Extent.Max(pnode.ConstraintX, pnode.Width).LogicalPixels, pnode.Height.LogicalPixels);
            _disposedParagraphAreas.Add(rect);
        }
        #endregion //OnParagraphDisposing

        #region OnRootNodeChanged


        /// <summary>
        /// Invoked when the root layout node associated with this LayoutManager object changes.
        /// </summary>
        /// <param name="newRoot">The new <see cref="RootLayoutNode"/> object associated with this LayoutManager object.</param>
        /// <param name="oldRoot">The previous <see cref="RootLayoutNode"/> object associated with this LayoutManager object.</param>
        protected virtual void OnRootNodeChanged(RootLayoutNode newRoot, RootLayoutNode oldRoot)
        {
            // The old tree is disposed before the map is cleared; the status reset means offsets
            // cannot be mapped until structure building moves on.
            if (oldRoot != null)
                oldRoot.DisposeNodeAndDescendants();

            _nodeMap.Clear();

            _pendingOperations.OnRootNodeChanged(newRoot);

            this.Status = LayoutManagerProcessStatus.BuildingStructureNotStarted;
        }

        #endregion //OnRootNodeChanged

        #region ProcessRootParagraphRemovals

        /// <summary>
        /// Gathers each floating block overlapping any disposed paragraph area once, then forces a
        /// relayout around each even though its own rectangle did not move.
        /// </summary>
        internal void ProcessRootParagraphRemovals()
        {
            if (_disposedParagraphAreas.Count == 0)
                return;

            Dictionary<FloatingBlockInfoBase, FloatingBlockInfoBase> floatingBlocks = new Dictionary<FloatingBlockInfoBase, FloatingBlockInfoBase>();
            foreach (Rect disposedParagraphArea in _disposedParagraphAreas)
            {
                foreach (var post in this.GetFloatingBlockInfosInViewPort(disposedParagraphArea))
                    floatingBlocks[post] = post;
            }

            // Cleared before the relayouts so areas recorded while they run are kept for a later
            // call instead of being discarded.
            _disposedParagraphAreas.Clear();
            foreach (FloatingBlockInfoBase info in floatingBlocks.Keys)
                this.RelayoutAffectedBlocks(info, 0, true);
        }
        #endregion //ProcessRootParagraphRemovals

        #region PerformLayoutAsync

        internal void PerformLayoutAsync()
        {
        }
        #endregion //PerformLayoutAsync

        #region QueueContentChangedController

        internal void QueueContentChangedController(LayoutNodeBase.ContentChangedController controller)
        {
            _pendingOperations.QueueContentChangedController(controller);
        }
        #endregion //QueueContentChangedController

        #region QueueLayoutController

        internal void QueueLayoutController(LayoutNodeBase.LayoutController controller)
        {
            _pendingOperations.QueueLayoutController(controller);
        }
        #endregion //QueueLayoutController

        #region QueueSettingsRefreshController

        internal void QueueSettingsRefreshController(LayoutNodeBase.SettingsRefreshController controller)
        {
            _pendingOperations.QueueSettingsRefreshController(controller);
        }
        #endregion //QueueSettingsRefreshController

        #region QueueSubTreeLoader

        internal void QueueSubTreeLoader(LayoutNodeBase.SubTreeLoader loader)
        {
            _pendingOperations.QueueSubTreeLoader(loader);
        }
        #endregion //QueueSubTreeLoader

        #region SetLayoutWidth

        internal void SetLayoutWidth(double value)
        {
            // Raises LayoutWidth only on an actual change.
            if (_layoutWidth != value)
            {
                _layoutWidth = value;
                this.RaisePropertyChangedEvent("LayoutWidth");
            }
        }
        #endregion //SetLayoutWidth

        #region SetLayoutValidatedThroughHeight

        internal void SetLayoutValidatedThroughHeight(double value)
        {
            if (_layoutHeight != value)
            {
                _layoutHeight = value;
                this.RaisePropertyChangedEvent("LayoutHeight");
            }
        }
        #endregion //SetLayoutValidatedThroughHeight

        #region ValidateStructure

        internal void ValidateStructure()
        {
            this.Document.EnsureTrailingParagraph();

            // Loads the root's subtree with an 80 millisecond budget; nothing is loaded when there
            // is no root.
            if (_root != null)
                _root.LoadSubTree(TimeSpan.FromMilliseconds(80), true);
        }
        #endregion //ValidateStructure

        #endregion //Internal Methods

        #region Private Methods

        #region CreateExtraLayoutInfo

        /// <summary>
        /// Returns overlap rectangles relative to the block's top, or null when the block has no
        /// rectangle, is not a paragraph, or touches no floating block.
        /// </summary>
        private ExtraBlockLayoutInfoBase CreateExtraLayoutInfo(BlockLayoutNode block)
        {
            var rect = block.OverallRect;
            if (rect == null)
                return null;

            var rt = rect.Value;
            // Widens the band to start at X 0 and reach the larger of the block's right edge and
            // its constraint, e.g. a block at X 20 with width 300 and constraint 400 becomes X 0,
            // width 400.
            rt.Width = Math.Max(rt.Width + rt.X, block.ConstraintX.LogicalPixels);
            rt.X = 0;

            var blockParagraph = block as ParagraphLayoutNode;
            if (blockParagraph != null)
            {
                List<Rect> rectOverlaps = null;
                foreach (var info in this.GetFloatingBlockInfosInViewPort(rt))
                {
                    var infoRect = info.OverallRect;
                    if (infoRect == null)
                        continue;

                    var overlap = rt;
                    // E.g. that band at Y 100 with height 40, meeting a floating rectangle at
                    // (350, 120, 100, 60), gives an overlap of (350, 120, 50, 20).
                    overlap.Intersect(infoRect.Value);

                    if (overlap.IsEmpty)
                        continue;

                    if (rectOverlaps == null)
                        rectOverlaps = new List<Rect>();

                    // Moves the overlap into block-relative coordinates, so the example above
                    // becomes (350, 20, 50, 20).
                    overlap.Y -= rect.Value.Y;

                    rectOverlaps.Add(overlap);
                }

                if (rectOverlaps == null)
                    return null;

                var extraParagraphLayoutInfo = new ExtraParagraphLayoutInfo(rectOverlaps.ToArray());
                return extraParagraphLayoutInfo;
            }

            return null;
        }
        #endregion //CreateExtraLayoutInfo

        #region HasFloatingIntersectionChanged

        /// <summary>
        /// Compares the block's fresh overlap info with the cached entry and, when they differ,
        /// replaces or removes that entry, so a true result is reported only once per change.
        /// </summary>
        private bool HasFloatingIntersectionChanged(BlockLayoutNode block)
        {
            var newInfo = this.CreateExtraLayoutInfo(block);
            ExtraBlockLayoutInfoBase cachedInfo;
            this._extraBlockLayoutInfoMap.TryGetValue(block, out cachedInfo);

            bool changed = false;
            // Two nulls count as unchanged; exactly one null counts as changed; two values are
            // compared with IsEquivalent.
            if (!object.ReferenceEquals(newInfo, cachedInfo))
            {
                if (newInfo != null && cachedInfo != null)
                    changed = !newInfo.IsEquivalent(cachedInfo);
                else
                    changed = true;
            }

            if (changed)
            {
                if (newInfo != null)
                    this._extraBlockLayoutInfoMap[block] = newInfo;
                else if (cachedInfo != null)
                    this._extraBlockLayoutInfoMap.Remove(block);
            }

            return changed;
        }
        #endregion //HasFloatingIntersectionChanged

        #region RelayoutAffectedBlocks

        private void RelayoutAffectedBlocks(FloatingBlockInfoBase finfo, int passCount, bool force)
        {
            // The previous rectangle is read before CacheOverallOffsets refreshes the block's
            // offsets, so both old and new bounds are available.
            var prevRect = finfo.PreviousOverallRect;
            finfo.CacheOverallOffsets();
            var newRect = finfo.OverallRect;
            if (newRect == null)
                return;

            if (!force)
            {
                // An unforced call stops here when the rectangle did not move; forced calls
                // continue with the same rectangle.
                if (prevRect == newRect)
                    return;
            }

            var anchorNode = finfo.AnchorNode;
            if (anchorNode == null)
                return;

            var anchorRect = anchorNode.OverallRect;
            if (anchorRect == null)
                return;

            var block = anchorNode;

            // When the anchor starts at or below the floating block, earlier blocks may overlap it
            // too, so the scan start moves back to them.
            if (anchorRect.Value.Y >= newRect.Value.Y)
            {
                // we know that this range of blocks will be impacted since the new 
                // bounds would overlap them. however, there are also previously seen
                // blocks that may be impacted. we can stop walking back once those
                // blocks do not fall within the bounds (either pre or post)
                var prevBlock = block.GetSiblingBlock(false, true);
                while (prevBlock != null)
                {
                    var prevBlockRect = prevBlock.OverallRect;
                    if (prevBlockRect != null)
                    {
                        // Walking back stops at a block ending above both the new and the previous
                        // top; without a previous rectangle only the new top is checked.
                        if (prevBlockRect.Value.Bottom < newRect.Value.Top)
                        {
                            // only if there is another valid rect can we bail out. we cannot
                            // ignore a node just because it is missing a rect
                            if (prevRect == null || prevBlockRect.Value.Bottom < prevRect.Value.Top)
                                break;
                        }
                    }

                    block = prevBlock;
                    prevBlock = prevBlock.GetSiblingBlock(false, true);
                }
            }

            for (var scan = block; scan != null; scan = scan.GetSiblingBlock(true, true))
            {
                // Blocks that do not process layout or are not yet loaded are skipped without
                // ending the scan.
                if (!scan.ProcessesLayout || !scan.IsSubTreeLoaded)
                    continue;

                bool relayout = HasFloatingIntersectionChanged(scan);

                // On the first pass a block starting exactly at the floating block's top is
                // re-laid out even when its overlap looks unchanged; both callers here pass 0.
                if (passCount == 0 && !relayout)
                {
                    if (scan.OverallOffsetY.LogicalPixels == newRect.Value.Top)
                        relayout = true;
                }

                if (relayout)
                {
                    object unused = null;
                    scan.ProcessLayout(ref unused, LayoutNodeBase.TimeKeeper.Perpetual, scan.ConstraintX, scan.ConstraintY);
                }
                else
                {
                    var rect = scan.OverallRect;
                    // An unchanged block that starts below the floating block's bottom ends the
                    // scan, since later blocks start lower still.
                    if (rect != null && rect.Value.Top > newRect.Value.Bottom)
                        break;
                }
            }
        }
        #endregion //RelayoutAffectedBlocks

        #region ToggleLayoutHeightAdjustment

        /// <summary>
        /// Each call alternates the adjustment between 0 and 0.0001, e.g. 0 then 0.0001 then 0, and
        /// invalidates floating block info before raising LayoutHeight.
        /// </summary>
        private void ToggleLayoutHeightAdjustment()
        {
            if (_layoutHeightAdjustment == 0)
                _layoutHeightAdjustment = 0.0001;
            else
                _layoutHeightAdjustment = 0;

            this.InvalidateBlockInfo();
            this.RaisePropertyChangedEvent("LayoutHeight");
        }
        #endregion //ToggleLayoutHeightAdjustment

        #region VerifyRootNode

        private void VerifyRootNode()
        {
            // Moves the listener registration to the document's current RootNode before the body
            // is read.
            PropertyChangeListenerList.ManageListenerHelper(
                ref _documentRoot,
                _document.RootNode,
                this);

            if (_documentRoot == null)
            {
                this.Root = null;
                return;
            }

            var body = _documentRoot.Body;
            if (body == null)
            {
                this.Root = null;
                return;
            }

            // A new layout root is built only when the body differs, so repeated calls with the
            // same body keep the existing tree.
            if (_root == null || _root.BodyNode != body)
                this.Root = new RootLayoutNode(this, body);
        }
        #endregion //VerifyRootNode

        #endregion //Private Methods

        #region IPropertyChangeListener Members

        void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
        {
            // A body change on the document root leads to the same root check as a RootNode change
            // on the document.
            if (property == "Body")
            {
                this.VerifyRootNode();
            }
        }

        #endregion
    }
}
