/*
 * Represents the root of a rich text node tree, keeping document-wide state (properties, settings,
 * styles, lists, resolved theme) in a DocumentRootNodeData and caching its DocumentBodyNode child.
 * When child nodes change, the cached body is recomputed. When Settings or its theme, default
 * paragraph or default character settings change, cached resolved values are cleared; if the root
 * is attached to a RichTextDocument, the body is also walked so paragraphs and table parts
 * recompute their defaults. Styles and Lists are created lazily on first read. Descendant nodes
 * register through the static helpers as listeners on their root, keyed by style or list id, and
 * receive "Reset" when collections or defaults are replaced.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Specialized;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the root of the node tree.
    /// </summary>
    public class DocumentRootNode : NodeBase, INotifyPropertyChanged
    {
    #region Private Members

        /// <summary>
        /// Owning document, set through InitializeDocument. While it is null, the Dirty*Default*
        /// methods do nothing and VerifyLayoutMetrics uses its own walker instead of delegating.
        /// </summary>
        private RichTextDocument _document;
        /// <summary>
        /// First DocumentBodyNode child, kept up to date by UpdateBodyNode. It is not stored in
        /// Data, so it is not copied by StorageProps.
        /// </summary>
        private DocumentBodyNode _body;

        /// <summary>
        /// Nodes listening by style id, plus default-style listeners. They are notified with
        /// "Reset" when Styles is replaced (not lazily created) or when the default paragraph or
        /// character settings change.
        /// </summary>
        internal readonly StyleListenersManager _styleListeners = new StyleListenersManager();
        /// <summary>
        /// Nodes listening by list id. They are notified with "Reset" only when Lists is replaced,
        /// not when it is lazily created on first read.
        /// </summary>
        internal readonly ListInfoListenersManager _listInfoListeners = new ListInfoListenersManager();

    #endregion Private Members

    #region Constructor

        /// <summary>
        /// Only this constructor seeds an empty DocumentProperties. Roots built from existing data
        /// keep whatever that data holds.
        /// </summary>
        public DocumentRootNode()
        {
            this.DocumentProperties = new DocumentProperties();
        }

        /// <summary>
        /// Used by DocumentRootNodeData.CreateNode to wrap existing data; no default values are
        /// assigned here.
        /// </summary>
        internal DocumentRootNode(DocumentRootNodeData data)
            : base(data)
        {
        }

    #endregion Constructor

    #region CodeGenOverrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.DocumentRoot; }
        }

        /// <summary>
        /// Double dispatch: each Accept overload calls the visitor's root-node method, so a
        /// NodeTreeWalker continues from here into the children.
        /// </summary>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitRootNode(this);
        }

        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitRootNode(this);
        }

        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitRootNode(this, argument);
        }

        #region IsValidChildNode

        /// <summary>
        /// The root accepts only a DocumentBodyNode as a child; every other type is rejected by
        /// SchemaValidator.CanBeChildOfRoot.
        /// </summary>
        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfRoot(node);
        }

        #endregion // IsValidChildNode

        #region OnChildNodesChanged

        internal override void OnChildNodesChanged(object sender, string property, object extraInfo, bool dontLogChange)
        {
            // Clear Content only cleares the ChildNodes and does not send out property changed notifications for certain properties. 
            // To resolve this we need to modify the code here so that we are notified of the case when the child nodes collection is 
            // accessed (ChildNodesIfAllocated property returns non-null) and the collection has changed.
            bool notifyBodyNodeChanged = false;
            // && binds tighter than ||, so this is true for a "ChildNodes" report, or for a
            // collection-change event raised by the child collection when it is already allocated.
            if ("ChildNodes" == property ||
                sender == this.ChildNodesIfAllocated && extraInfo is NotifyCollectionChangedEventArgs)
            {
                notifyBodyNodeChanged = this.UpdateBodyNode();
            }

            // If the body reference changed, dontLogChange is passed as true even when the caller
            // passed false.
            base.OnChildNodesChanged(sender, property, extraInfo, dontLogChange || notifyBodyNodeChanged);
        }

        #endregion // OnChildNodesChanged

        #region OnSubObjectPropertyChanged

        /// <summary>
        /// First classifies the change into theme, default paragraph and default character flags,
        /// then dirties the matching caches. Replacing Settings on this node sets all three flags.
        /// A change relayed through the current Settings object is classified by the next owner in
        /// the chain or by the property name. Changes from any other source set no flag, so nothing
        /// is dirtied.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);

            bool settingsThemeInfo = false;
            bool settingsDefaultParagraphSettings = false;
            bool settingsDefaultCharacterSettings = false;

            // reset all caches if settings object was replaced
            if (sender == this && "Settings" == property)
            {
                settingsThemeInfo = true;

                settingsDefaultParagraphSettings = 
                settingsDefaultCharacterSettings = true;
            }
            // ..otherwise we need to watch for more selective events
            else if (extraInfo is PropertyChangeChainContextBase &&
                this.Settings == ((PropertyChangeChainContextBase)extraInfo).Owner)
            {
                // The link after Settings identifies which sub-object raised the change. When
                // there is no further link, owner is null and only the property name is tested.
                PropertyChangeChainContextBase baseCtx = ((PropertyChangeChainContextBase)extraInfo).Next;

                RichTextObjectBase owner = baseCtx != null ? baseCtx.Owner : null;

                // This is an else-if chain, so at most one flag is set in this branch. Theme is
                // checked first, then paragraph, then character.
                if (owner is RichTextThemeInfo || property == "ThemeInfo")
                {
                    settingsThemeInfo = true;
                }
                else if (owner is ParagraphSettings || property == "DefaultParagraphSettings")
                {
                    settingsDefaultParagraphSettings = true;
                }
                else if (owner is CharacterSettings || property == "DefaultCharacterSettings")
                {
                    settingsDefaultCharacterSettings = true;
                }
            }

            // DirtyThemeInfo notifies only if a resolved theme was cached, so it is cheap when
            // ThemeInfoResolved has not been read.
            if (settingsThemeInfo)
            {
                this.DirtyThemeInfo();
            }

            // When the default para/run settings are updated, we need to notify any listeners for default style that the value changed.
            if (settingsDefaultParagraphSettings || settingsDefaultCharacterSettings)
                this._styleListeners.NotifyAll(this, "Reset", null);

            // When both flags are set both paths run, so paragraphs are refreshed again
            // with runSettingsDirty true.
            if (settingsDefaultParagraphSettings)
            {
                // Both Dirty calls return immediately unless the root is attached to a
                // RichTextDocument.
                this.DirtyDefaultParagraphSettings();
            }
            if (settingsDefaultCharacterSettings)
            {
                this.DirtyDefaultRunSettings();
            }
        }

        #endregion // OnSubObjectPropertyChanged

    #endregion CodeGenOverrides

    #region CodeGen

        #region Body

        /// <summary>
        /// Read-only; null until the child collection holds a DocumentBodyNode.
        /// </summary>
        public DocumentBodyNode Body
        { 
            get { return this._body; } 
        }

        #endregion // Body

        #region HasUnsupportedContent

        public bool HasUnsupportedContent 
        { 
            get { return this.Data._hasUnsupportedContent; }
            set
            {
                // PropertyChanged on the next line is raised on every set, whatever SetField
                // returns.
                this.SetField(ref this.Data._hasUnsupportedContent, value, StorageProps.HasUnsupportedContent);
                this.RaisePropertyChanged("HasUnsupportedContent");
            }
        }

        #endregion // HasUnsupportedContent

        #region Lists

        /// <summary>
        /// The first read on a mutable node creates and attaches an empty collection. No property
        /// id is recorded and no listener Reset is sent. On a sealed node, the shared singleton is
        /// written straight into Data, bypassing SetListInfosHelper.
        /// </summary>
        public RichTextListCollection Lists
        {
            get
            {
                DocumentRootNodeData data = this.Data;
                if (data._lists == null)
                {
                    if (this.IsSealed == false)
                        this.SetListInfosHelper(new RichTextListCollection(), false, true);
                    else
                        data._lists = RichTextSingleton<RichTextListCollection>.Instance;
                }

                return data._lists;
            }
            set
            {
                this.SetListInfosHelper(value, true);
            }
        }

        /// <summary>
        /// Returns true only when the reference differs and SetField reports a change. Order: check
        /// mutability, attach the new collection to this root, store it, detach the old collection,
        /// notify list listeners unless lazily created, then raise "Lists". Callers that pass
        /// notifyPropChange false (lazy creation and the StorageProps setter) store the field with
        /// a null property id.
        /// </summary>
        private bool SetListInfosHelper(RichTextListCollection lists, bool notifyPropChange, bool isLazilyAllocated = false)
        {
            DocumentRootNodeData data = this.Data;
            RichTextListCollection existingLists = data._lists;
            if (existingLists != lists)
            {
                // The mutability check runs only when the reference differs. Reassigning the
                // current collection returns false without it.
                this.VerifyIsMutable();

                // The new collection is attached before the swap. The old one is detached with
                // null only after SetField succeeds, so a failed store leaves it attached.
                if (lists != null)
                    lists.Initialize(this);

                if (this.SetField(ref data._lists, lists, notifyPropChange ? StorageProps.ListInfos : (int?)null))
                {
                    if (existingLists != null)
                        existingLists.Initialize(null);

                    // Lazy creation skips this, so merely reading Lists never sends Reset to list
                    // listeners.
                    if (isLazilyAllocated == false)
                        _listInfoListeners.NotifyAll(this, "Reset", null);

                    this.RaisePropertyChanged("Lists");
                    return true;
                }
            }

            return false;
        }

        #endregion // Lists

        #region DocumentProperties

        public DocumentProperties DocumentProperties
        { 
            get { return this.Data._documentProperties; }
            // Unlike Settings, replacing DocumentProperties triggers no cache refresh, only the
            // property-change event.
            set { this.SetField(ref this.Data._documentProperties, value, StorageProps.DocumentProperties); 
            
                // We should send a property change notification when the property changes.
                this.RaisePropertyChanged("DocumentProperties");
            }
        }

        #endregion // DocumentProperties

        #region Settings

        public DocumentSettings Settings 
        { 
            get { return this.Data._settings; } 
            set 
            { 
                // Replacing Settings marks paragraph, run and table defaults dirty together. That
                // happens only when attached to a document, because OnDefaultSettingsChanged walks
                // the body and dirties document-level styles.
                this.SetField(ref this.Data._settings, value, StorageProps.Settings);

                if (_document != null)
                    OnDefaultSettingsChanged(true, true, true);

                // We should send a property change notification when the property changes.
                this.RaisePropertyChanged("Settings");
            }
        }

        #endregion // Settings

        #region Styles

        /// <summary>
        /// Same lazy pattern as Lists. Mutable nodes get a new attached collection without a Reset
        /// to style listeners; sealed nodes get the shared singleton written directly into Data.
        /// </summary>
        public RichTextStyleCollection Styles
        {
            get
            {
                DocumentRootNodeData data = this.Data;
                if (data._styles == null)
                {
                    if (this.IsSealed == false)
                        this.SetStylesHelper(new RichTextStyleCollection(), false, true);
                    else
                        data._styles = RichTextSingleton<RichTextStyleCollection>.Instance;
                }

                return data._styles;
            }
            set
            {
                this.SetStylesHelper(value, true);
            }
        }

        /// <summary>
        /// Mirrors SetListInfosHelper, except that style listeners receive the Reset and "Styles"
        /// is raised.
        /// </summary>
        private bool SetStylesHelper(RichTextStyleCollection styles, bool notifyPropChange, bool isLazilyAllocated = false)
        {
            DocumentRootNodeData data = this.Data;
            RichTextStyleCollection existingStyles = data._styles;
            if (existingStyles != styles)
            {
                this.VerifyIsMutable();

                if (styles != null)
                    styles.Initialize(this);

                if (this.SetField(ref data._styles, styles, notifyPropChange ? StorageProps.Styles : (int?)null))
                {
                    if (existingStyles != null)
                        existingStyles.Initialize(null);

                    if (isLazilyAllocated == false)
                        this._styleListeners.NotifyAll(this, "Reset", null);

                    this.RaisePropertyChanged("Styles");
                    return true;
                }
            }

            return false;
        }

        #endregion // Styles

        #region ThemeInfoResolved

        /// <summary>
        /// Built on first read by EnsureThemeInfoResolved and kept until DirtyThemeInfo clears it.
        /// </summary>
        public RichTextThemeInfo ThemeInfoResolved
        {
            get
            {
                EnsureThemeInfoResolved();
                return this.Data._themeInfoResolved;
            }
        }

        #endregion // ThemeInfoResolved

        #region Data

        internal DocumentRootNodeData Data
        {
            // The cast holds because nodes of this type are built over a DocumentRootNodeData,
            // which Info.CreateNodeData and DocumentRootNodeData.CreateNode both produce.
            get { return (DocumentRootNodeData)this._data; }
        }

        #endregion // Data

    #endregion CodeGen

    #region Internal Properties

        /// <summary>
        /// Reads the field without the lazy creation done by Lists, so inspecting it never
        /// allocates a collection.
        /// </summary>
        internal RichTextListCollection ListsIfAllocated
        {
            get { return this.Data._lists; }
        }

        /// <summary>
        /// False both when no collection exists and when it is empty. HasStyles below uses the same
        /// rule.
        /// </summary>
        internal bool HasLists
        {
            get
            {
                RichTextListCollection lists = this.ListsIfAllocated;
                return lists != null && lists.Count > 0;
            }
        }

        internal bool HasStyles
        {
            get
            {
                RichTextStyleCollection styles = this.StylesIfAllocated;
                return styles != null && styles.Count > 0;
            }
        }

        internal RichTextDocument InternalDocument
        {
            get { return this._document; }
        }

        internal RichTextStyleCollection StylesIfAllocated
        {
            get { return this.Data._styles; }
        }

        /// <summary>
        /// Falls back to RichTextDocument.DefaultTabStopExtent only when Settings is null;
        /// otherwise it returns settings.DefaultTabStop as stored.
        /// </summary>
        internal Extent TabStopExtent
        {
            get
            {
                DocumentSettings settings = this.Settings;
                if (settings == null)
                    return RichTextDocument.DefaultTabStopExtent;

                return settings.DefaultTabStop;
            }
        }

    #endregion // Internal Properties

    #region Public Methods Wrappers

        /// <summary>
        /// Does nothing unless the body has a table as a direct child. Tables can sit only in the
        /// body or in cells, so any table in the document implies one at body level. When attached,
        /// the work is handed to the document; otherwise the whole tree is walked with
        /// VerifyLayoutMetricsHelper.
        /// </summary>
        public void VerifyLayoutMetrics()
        {
            if (this.Body == null || this._body.ChildNodes == null)
                return;

            bool hasTables = false;
            foreach (NodeBase childNode in this._body.ChildNodes)
            {
                if (childNode is TableNode)
                {
                    hasTables = true;
                    break;
                }
            }

            if (hasTables == false)
                return;

            if (this._document != null)
            {
                this._document.VerifyLayoutMetrics();
                return;
            }

            this.Accept(new VerifyLayoutMetricsHelper());
        }

        /// <summary>
        /// Makes each table's grid hold at least as many columns as its widest row. A row's width
        /// counts leading empty cells, plus each cell's ColumnSpan (1 when unset), plus trailing
        /// empty cells. Example: 1 leading, spans 2 and 1, 0 trailing gives 4 columns.
        /// base.VisitTableNode runs first, so nested tables are fixed before their container.
        /// </summary>
        private class VerifyLayoutMetricsHelper : NodeTreeWalker
        {
            public override void VisitTableNode(TableNode node)
            {
                base.VisitTableNode(node);

                TableGrid grid = node.Grid;

                // Starting at 1 gives a table with no rows a one-column grid and keeps the later
                // division non-zero.
                int maxColumnCount = 1;
                foreach (NodeBase childNode in node.ChildNodes)
                {
                    TableRowNode row = childNode as TableRowNode;
                    if (row != null)
                    {
                        TableRowSettings rowSettings = row.SettingsResolved;
                        int columnCount = (rowSettings.LeadingEmptyCellCount ?? 0) +
                            row.Cells.Select(c => c.SettingsResolved.ColumnSpan ?? 1).Sum() +
                            (rowSettings.TrailingEmptyCellCount ?? 0);

                        maxColumnCount = Math.Max(columnCount, maxColumnCount);
                    }
                }

                // An existing grid with enough or more columns is kept unchanged; only a missing
                // or too-narrow grid is rebuilt.
                if (grid != null && grid.Columns.Count >= maxColumnCount)
                    return;

                TableGrid newGrid = new TableGrid();

                // Total width is the table's resolved preferred width, measured against the
                // default table width constraint for both arguments.
                Extent extent = node.SettingsResolved.PreferredWidth.Value.GetExtent(TableLayoutNode.DefaultTableWidthConstraint, TableLayoutNode.DefaultTableWidthConstraint);
                // Integer division drops the remainder: 1000 EMUs over 3 columns gives three
                // columns of 333, leaving 1 EMU unassigned.
                long columnWidth = extent.Emus / maxColumnCount;

                for (int i = 0; i < maxColumnCount; i++)
                {
                    newGrid.Columns.Add(new TableColumn { Width = new Extent(columnWidth) });
                }

                node.Grid = newGrid;
            }
        }

    #endregion // Public Methods Wrappers

    #region Internal Methods Wrappers

        /// <summary>
        /// Ignores null or empty ids and nodes not yet under a root. Registration lives on the
        /// root, so a node moved to another tree must be removed from the old root first.
        /// </summary>
        internal static void AddListInfoListenerHelper(string listId, NodeBase n)
        {
            if (string.IsNullOrEmpty(listId) == false)
            {
                DocumentRootNode root = n.RootNode;
                if (root != null)
                {
                    root._listInfoListeners.AddListener(listId, n, false);
                }
            }
        }

        // We have to let the listeners know we are listening for the DefaultStyle, so it should be optional as to whether we listen for it on a null ID.
        internal static void AddStyleListenerHelper(string styleId, NodeBase n, bool listenForDefaultStyleIfIdNull = false)
        {
            // An empty id is treated like null. With the flag set, such a node is registered as a
            // default-style listener; without it, nothing is registered.
            bool styleIdIsNull = string.IsNullOrEmpty(styleId);

            if (styleIdIsNull == false || listenForDefaultStyleIfIdNull)
            {
                DocumentRootNode root = n.RootNode;
                if (root != null)
                {
                    // If the style ID is null, we may be listening to the default style.
                    if (styleIdIsNull == false)
                        root._styleListeners.AddListener(styleId, n, false);
                    else if (listenForDefaultStyleIfIdNull)
                        root._styleListeners.AddDefaultStyleListener(n, false);
                }
            }
        }

        /// <summary>
        /// This and the two methods below do nothing while the root is detached. Each passes
        /// exactly one dirty flag.
        /// </summary>
        internal void DirtyDefaultParagraphSettings()
        {
            if (this._document != null)
            {
                OnDefaultSettingsChanged(true, false, false);
            }
        }

        internal void DirtyDefaultRunSettings()
        {
            if (this._document != null)
            {
                OnDefaultSettingsChanged(false, true, false);
            }
        }

        internal void DirtyDefaultTableSettings()
        {
            if (this._document != null)
                OnDefaultSettingsChanged(false, false, true);
        }

        /// <summary>
        /// Clears and notifies only when a value is cached, so repeated calls send one notification
        /// until ThemeInfoResolved is read again.
        /// </summary>
        internal void DirtyThemeInfo()
        {
            RichTextThemeInfo themeInfo = this.Data._themeInfoResolved;
            if (themeInfo != null)
            {
                this.Data._themeInfoResolved = null;
                NotifyListeners(this, "ThemeInfoResolved", null);
            }
        }

        /// <summary>
        /// Reattaching the same document is a no-op, and passing null detaches. Switching directly
        /// to a different document throws; it must be detached first.
        /// </summary>
        internal void InitializeDocument(RichTextDocument document)
        {
            if (this._document != document)
            {
                if (this._document != null && document != null)
                    throw new InvalidOperationException("Node cannot be associated with multiple RichTextDocument instances.");

                this._document = document;
            }
        }

        /// <summary>
        /// Only an already allocated Lists collection is checked, so this never creates one.
        /// </summary>
        internal void OnDocumentInitialized()
        {
            RichTextListCollection lists = this.ListsIfAllocated;
            if (lists != null)
            {
                foreach (RichTextList list in lists)
                {
                    list.VerifyNumbers();
                }
            }
        }

        /// <summary>
        /// Mirrors AddListInfoListenerHelper: empty ids and rootless nodes are ignored.
        /// </summary>
        internal static void RemoveListInfoListenerHelper(string listId, NodeBase n)
        {
            if (string.IsNullOrEmpty(listId) == false)
            {
                DocumentRootNode root = n.RootNode;
                if (root != null)
                {
                    root._listInfoListeners.RemoveListener(listId, n);
                }
            }
        }

        // We have to let the listeners know we are listening for the DefaultStyle, so it should be optional as to whether we listen for it on a null ID.
        internal static void RemoveStyleListenerHelper(string styleId, NodeBase n, bool listenForDefaultStyleIfIdNull = false)
        {
            // Uses the same null-id rule as AddStyleListenerHelper, so a node must be removed with
            // the same flag it was added with.
            bool styleIdIsNull = string.IsNullOrEmpty(styleId);

            if (styleIdIsNull == false || listenForDefaultStyleIfIdNull)
            {
                DocumentRootNode root = n.RootNode;
                if (root != null)
                {
                    // If the style ID is null, we may be listening to the default style.
                    if (styleIdIsNull == false)
                        root._styleListeners.RemoveListener(styleId, n);
                    else if (listenForDefaultStyleIfIdNull)
                        root._styleListeners.RemoveDefaultStyleListener(n);
                }
            }
        }

    #endregion // Internal Methods Wrappers

    #region Public Methods

        /// <summary>
        /// Picks the first DocumentBodyNode child, or null. The cast cannot fail because the
        /// predicate filters by type. Returns true only when the reference changed, after telling
        /// the attached document and raising "Body".
        /// </summary>
        private bool UpdateBodyNode()
        {
            DocumentBodyNode body = this.ChildNodes != null
                ? (DocumentBodyNode)this.ChildNodes.FirstOrDefault(ii => ii is DocumentBodyNode)
                : null;

            if (this._body != body)
            {
                this._body = body;

                if (this._document != null)
                    this._document.OnDocumentVersionCompatibilityChanged();

                this.RaisePropertyChanged("Body");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a fresh RichTextThemeInfo through a resolver. The Settings theme, when present,
        /// is merged before RichTextThemeInfo.DefaultThemeInfo, then ResolveRemainingProperties
        /// produces the value that is cached and announced.
        /// </summary>
        private void EnsureThemeInfoResolved()
        {
            if (this.Data._themeInfoResolved == null)
            {
                RichTextThemeInfo themeInfoToResolve = new RichTextThemeInfo();
                RichTextObjectBase.PropertyResolverBase resolver = themeInfoToResolve.PropsInfo.CreateResolver(themeInfoToResolve);

                RichTextThemeInfo docThemeInfo = this.Settings != null ? this.Settings.ThemeInfo : null;
                if (docThemeInfo != null)
                    resolver.MergeProperties(docThemeInfo);

                resolver.MergeProperties(RichTextThemeInfo.DefaultThemeInfo);

                this.Data._themeInfoResolved = (RichTextThemeInfo)resolver.ResolveRemainingProperties();
                this.RaisePropertyChanged("ThemeInfoResolved");
            }
        }

        #region OnDefaultSettingsChanged

        /// <summary>
        /// The default paragraph style and the shared RichTextDocument.DefaultNormalStyle are
        /// dirtied on every call, whatever the flags say. The default character and table styles
        /// are dirtied only when their flags are set. Then the body is walked. Reading Styles here
        /// may lazily create the collection.
        /// </summary>
        private void OnDefaultSettingsChanged(bool paraSettingsDirty, bool runSettingsDirty, bool tableSettingsDirty)
        {
            ParagraphStyle normalStyle = this.Styles._paragraphDefaultStyle.GetDefaultStyle();

            if (normalStyle != null)
            {
                normalStyle.DirtyResolved();
            }

            RichTextDocument.DefaultNormalStyle.DirtyResolved();

            CharacterStyle normalCharacterStyle = null;
            if (runSettingsDirty)
            {
                normalCharacterStyle = this.Styles._runDefaultStyle.GetDefaultStyle();
                if (normalCharacterStyle != null)
                {
                    normalCharacterStyle.DirtyResolved();
                }
            }

            TableStyle normalTableStyle = null;
            if (tableSettingsDirty)
            {
                normalTableStyle = this.Styles._tableDefaultStyle.GetDefaultStyle();
                if (normalTableStyle != null)
                {
                    normalTableStyle.DirtyResolved();
                }
            }

            DocumentBodyNode body = this.Body;
            if (body != null)
            {
                DefaultSettingsChangedWalker walker = new DefaultSettingsChangedWalker(paraSettingsDirty, runSettingsDirty, tableSettingsDirty);
                walker.VisitBodyNode(body);
            }
        }

        /// <summary>
        /// Refreshes nodes that depend on document defaults. Paragraphs refresh when the paragraph
        /// or run flag is set, passing the run flag. In the table-only case, only paragraphs
        /// directly inside cells refresh, with true. Tables, rows and cells refresh only under the
        /// table flag, before their children are visited.
        /// </summary>
        private class DefaultSettingsChangedWalker : NodeTreeWalker
        {
            #region Member Variables

            private bool _isParagraphSettingsDirty;
            private bool _isRunSettingsDirty;
            private bool _isTableSettingsDirty;

            #endregion Member Variables

            #region Constructor

            internal DefaultSettingsChangedWalker(bool isParagraphSettingsDirty, bool isRunSettingsDirty, bool isTableSettingsDirty)
            {
                this._isParagraphSettingsDirty = isParagraphSettingsDirty;
                this._isRunSettingsDirty = isRunSettingsDirty;
                this._isTableSettingsDirty = isTableSettingsDirty;
            }

            #endregion Constructor

            #region Visit Overrides

            /// <summary>
            /// Does not call the base method, so the walk stops at paragraphs and never visits runs
            /// or text.
            /// </summary>
            public override void VisitParagraphNode(ParagraphNode node)
            {
                if (this._isParagraphSettingsDirty ||
                    this._isRunSettingsDirty)
                {
                    node.OnDefaultSettingsChanged(this._isRunSettingsDirty);
                }
                else if (this._isTableSettingsDirty && node.Parent is TableCellNode)
                {
                    node.OnDefaultSettingsChanged(true);
                }
            }

            public override void VisitTableNode(TableNode node)
            {
                if (this._isTableSettingsDirty)
                    node.OnDefaultSettingsChanged();

                base.VisitTableNode(node);
            }

            public override void VisitCellNode(TableCellNode node)
            {
                if (this._isTableSettingsDirty)
                    node.OnDefaultSettingsChanged();

                base.VisitCellNode(node);
            }

            public override void VisitRowNode(TableRowNode node)
            {
                if (this._isTableSettingsDirty)
                    node.OnDefaultSettingsChanged();

                base.VisitRowNode(node);
            }

            #endregion Visit Overrides
        }

        #endregion // OnDefaultSettingsChanged

    #endregion // Public Methods

    #region PropertyChange Event to Allow XamRichTextEditor to respond to property changes

        private void RaisePropertyChanged(string propname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propname));
        }

        public event PropertyChangedEventHandler PropertyChanged;

    #endregion

        #region StorageProps

        /// <summary>
        /// Stored-property ids for this node run from FIRST_PROP 3 to LAST_PROP 7, one for each of
        /// the five entries registered in Info.Initialize.
        /// </summary>
        internal static class StorageProps
        {
            const int FIRST_PROP = 3;

            internal const int DocumentProperties = 3;
            internal const int Settings = 4;
            internal const int Styles = 5;
            internal const int ListInfos = 6;
            internal const int HasUnsupportedContent = 7;

            internal const int LAST_PROP = 7;

            internal class Info : NodeBase.StorageProps.Info
            {
                internal static readonly Info Instance = new Info(typeof(DocumentRootNode));

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new DocumentRootNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new DocumentRootNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // Styles and Lists store through their helpers with notifyPropChange false, so
                    // collection attachment and listener Reset still happen. Their getters read
                    // Data directly to avoid lazy creation. The other setters call SetField
                    // without raising PropertyChanged. HasUnsupportedContent defaults to false and
                    // is copied by value; the others are cloned.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{   
						this.CreateProp<DocumentProperties, DocumentRootNode>(
							DocumentProperties,
							"DocumentProperties",
							i=> i.DocumentProperties,
							(i,v)=> i.SetField(ref i.Data._documentProperties, v),
							null,
							StoragePropsInfo.CopyMethod.CopyClone,
							null
						),
						this.CreateProp<DocumentSettings, DocumentRootNode>(
							Settings,
							"Settings",
							i=> i.Settings,
							(i,v)=> i.SetField(ref i.Data._settings, v),
							null,
							StoragePropsInfo.CopyMethod.CopyClone,
							null
						),
						this.CreateProp<RichTextStyleCollection, DocumentRootNode>(
							Styles,
							"Styles",
							i => i.Data._styles,
							(i, v) => i.SetStylesHelper(v, false),
							null,
							StoragePropsInfo.CopyMethod.CopyClone,
							null
						),
						this.CreateProp<RichTextListCollection, DocumentRootNode>(
							ListInfos,
							"Lists",
							i => i.Data._lists,
							(i, v) => i.SetListInfosHelper(v, false),
							null,
							StoragePropsInfo.CopyMethod.CopyClone,
							null
						),
						this.CreateProp<bool, DocumentRootNode>(
							HasUnsupportedContent,
							"HasUnsupportedContent",
							i=> i.HasUnsupportedContent,
							(i,v)=> i.SetField( ref i.Data._hasUnsupportedContent, v ),
							false,
							StoragePropsInfo.CopyMethod.CopyValue,
							false
						),
					};

                    StoragePropsInfo.FillMap(props, map);
                }
            }
        }

        #endregion // StorageProps
    }
}
