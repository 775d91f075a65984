using System;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A rich text node which represents a paragraph.
    /// </summary>
    public class ParagraphNode : BlockNode, IParagraphSettingsOwner
    {
        #region Internal Class StorageProps

        /// <summary>
        /// Property indices for paragraph storage. FIRST_PROP starts at 3 to continue the indices
        /// taken by the base storage props, so Settings is 3, StyleId is 4 and MarkSettings is 5,
        /// and LAST_PROP is 5.
        /// </summary>
        internal static class StorageProps
        {
            #region Constants

            private const int FIRST_PROP = 3;

            #region Property: Settings

            internal const int Settings = FIRST_PROP;

            #endregion //Property: Settings

            #region Property: StyleId

            internal const int StyleId = FIRST_PROP + 1;

            #endregion //Property: StyleId

            #region Property: MarkSettings

            internal const int MarkSettings = FIRST_PROP + 2;

            #endregion //Property: MarkSettings

            /// <summary>
            /// LAST_PROP must equal the highest index defined here. Any new property has to be
            /// added after MarkSettings and this constant raised with it.
            /// </summary>
            internal const int LAST_PROP = FIRST_PROP + 2;

            #endregion //Constants

            #region Info

            /// <summary>
            /// Describes paragraph storage to the storage infrastructure. It says how to create the
            /// node and its data, and which property holds the style id and what type that style
            /// has.
            /// </summary>
            internal class Info : BlockNode.StorageProps.Info
            {
                #region Singleton

                /// <summary>
                /// A single shared description is used for every ParagraphNode, and PropsInfo
                /// returns it.
                /// </summary>
                internal static readonly StorageProps.Info Instance = new Info(typeof(ParagraphNode));

                #endregion //Singleton

                #region Constructor

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                    // Tells the base which property index holds the style id and that it names a
                    // ParagraphStyle. Style lookups depend on both of these.
                    _styleIdProp = StorageProps.StyleId;

                    _styleType = typeof(ParagraphStyle);
                }

                #endregion //Constructor

                internal override RichTextObjectBase CreateNew() { return new ParagraphNode(); }

                internal override NodeData CreateNodeData()
                {
                    return new ParagraphNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // The setters pass null as the property index to SetField, presumably so that
                    // restoring a value through the map skips the per-property change handling
                    // that the public setters trigger. Settings objects are copied by cloning,
                    // while the style id string is copied by value.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<ParagraphSettings, ParagraphNode>(StorageProps.Settings, "Settings"
                            , (x) => { return x.Settings; }
                            , (x, v) => { return x.SetField(ref x.Data._settings, v, null); }
                            , null
                            , StoragePropsInfo.CopyMethod.CopyClone
                            , null)
                        ,
                        this.CreateProp<String, ParagraphNode>(StorageProps.StyleId, "StyleId"
                            , (x) => { return x.StyleId; }
                            , (x, v) => { return x.SetField(ref x.Data._styleId, v, null); }
                            , null
                            , StoragePropsInfo.CopyMethod.CopyValue
                            , null),
                        this.CreateProp<CharacterSettings, ParagraphNode>(StorageProps.MarkSettings, "MarkSettings"
                            , (x) => { return x.MarkSettings; }
                            , (x, v) => { return x.SetField(ref x.Data._markSettings, v, null); }
                            , null
                            , StoragePropsInfo.CopyMethod.CopyClone
                            , null)
                    };

                    StoragePropsInfo.FillMap(props, map);
                }
            }

            #endregion //Info
        }

        #endregion //Internal Class StorageProps        

        #region Members

        /// <summary>
        /// The cached resolved settings. Will be null if dirty.
        /// </summary>
        private ParagraphSettings _settingsResolved;

        /// <summary>
        /// The cached resolved mark settings. Will be null if dirty.
        /// </summary>
        private CharacterSettings _paragraphMarkSettingsResolved;

        /// <summary>
        /// The cached resolved run settings. Will be null if dirty.
        /// </summary>
        private CharacterSettings _runSettingsResolved;

        /// <summary>
        /// A version number so that descendant styles can ensure they are up to date.
        /// </summary>
        internal int _settingsResolvedVersion;

        #endregion //Members

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ParagraphNode"/> class.
        /// </summary>
        public ParagraphNode()
        {
        }

        internal ParagraphNode(ParagraphNodeData data)
            : base(data)
        {
        }

        #endregion //Constructor

        #region Base Overrides

        #region PropsInfo

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion //PropsInfo

        #region Type

        /// <summary>
        /// Gets the type to which a node belongs.
        /// </summary>
        /// <value></value>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Paragraph; }
        }

        #endregion //Type

        #region Accept

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor</param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitParagraphNode(this);
        }

        /// <summary>
        /// Accepts a visitor that returns a value in which the visitor method can take a return type specified by the visitor.
        /// </summary>
        /// <typeparam name="TReturn">The return type of the visitor method.</typeparam>
        /// <param name="visitor">The visitor.</param>
        /// <returns>The value returned by the visitor. If the return type of the visitor is a reference type, null will be returned if no visitor is accepting this node.</returns>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitParagraphNode(this);
        }

        /// <summary>
        /// Accepts a visitor that takes an argument and returns a value in which the visitor method can take a return type specified by the visitor.
        /// </summary>
        /// <typeparam name="TArg">The argument type.</typeparam>
        /// <typeparam name="TReturn">The return type of the visitor method.</typeparam>
        /// <param name="visitor">The visitor.</param>
        /// <param name="argument">The argument to pass to the visitor.</param>
        /// <returns>The value returned by the visitor. If the return type of the visitor is a reference type, null will be returned if no visitor is accepting this node.</returns>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitParagraphNode(this, argument);
        }

        #endregion //Accept

        #region IsValidChildNode

        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfParagraph(node);
        }

        #endregion //IsValidChildNode

        #region OnPropChanged

        /// <summary>
        /// The base handler runs before the caches are dirtied. A change to Settings or StyleId can
        /// change the list membership, and list membership feeds into the resolved style settings,
        /// so the list info is dirtied before the style info.
        /// </summary>
        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            // call base first
            base.OnPropertyChanged(propertyIndex, oldValue);

            switch (propertyIndex)
            {
                case StorageProps.MarkSettings:
                    {
                        DirtyMarkSettings();
                    }
                    break;

                // A Settings change can carry a new ListId or ListLevel, so the list info is
                // re-resolved before the resolved settings are thrown away.
                case StorageProps.Settings:
                    {
                        // since the settings has changed the list may also have changed and
                        // that in turn may change the style settings.
                        //
                        DirtyListInfo();

                        DirtyStyleInfo();
                    }
                    break;

                case StorageProps.StyleId:
                    {
                        // since the style id has changed the list may also have changed and
                        // that in turn may change the style settings.
                        //
                        DirtyListInfo();

                        // ok, so here's the scoop on when we will want to pass oldValue, when we won't want to, 
                        // and more importantly when we ONLY want to pass it, but not null...
                        //	*When three of the following are true:
                        //		1. the owner of the hooked listener is a body style
                        //		2. the owner is still alive
                        //		3. the events are listened to via a weak reference
                        //  *In all other cases, you only should pass the new value (ie: null) and pass old value to DirtyStyle,
                        //	   if old value isn't null
                        //
                        DirtyStyleInfo(oldValue as string);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Routes change notifications to the cache they affect. A style change dirties both list
        /// and style info, because a style can supply the ListId. A list change forces the
        /// paragraph to be reprocessed. A change inside this node's own Settings or MarkSettings
        /// dirties only the matching cache. Owner identity is compared by reference.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            if (sender is StyleListenersManager)
            {
                this.DirtyListInfo();
                this.DirtyStyleInfo();
                return;
            }
            else if (sender is ListInfoListenersManager)
            {
                // When the list definition itself changes, the paragraph is reprocessed even if
                // its list id and level stay the same.
                this.DirtyListInfo(reprocessParagraph: true);
                return;
            }
            else
            {

                PropertyChangeChainContextBase chainContext = extraInfo as PropertyChangeChainContextBase;

                if (chainContext != null)
                {
                    RichTextObjectBase owner = chainContext.Owner;

                    if (this.Settings == owner)
                    {
                        switch (property)
                        {
                            // Only ListId and ListLevel affect list membership. Every other
                            // settings property dirties only the resolved style info.
                            case "ListId":
                            case "ListLevel":
                                this.DirtyListInfo();
                                break;
                        }

                        this.DirtyStyleInfo();
                    }
                    else if (this.MarkSettings == owner)
                    {
                        this.DirtyMarkSettings();
                    }
                }
            }

            // now lets pass the notification up the chain.
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion //OnPropChanged
        #endregion //Base Overrides

        #region Public Methods

        #region ApplySettings
        /// <summary>
        /// Applies the specified paragraph settings to this node.
        /// </summary>
        /// <param name="settings">A <see cref="ParagraphSettings"/> instance whose non-null property setting will be applied to this node.</param>
        /// <remarks>
        /// <p class="body">
        /// This convenience method is provided so that properties of a character style can be applied to a node with out requiring that the caller set the properties individually to null.
        /// </p>
        /// </remarks>
        public void ApplySettings(ParagraphSettings settings)
        {
            this.ApplySettings(new ApplySettingsHelper(settings, null, cloneSourceObject: true));
        }

        #endregion //ApplySettings

        #region ClearContent
        /// <summary>
        /// Removes all content from the paragraph including any hyperlinks.
        /// </summary>
        public void ClearContent()
        {
            NodeUtils.ClearParagraphContent(this);
        }
        #endregion //ClearContent

        #region GetText
        /// <summary>
        /// Gets the text content contained in the paragraph including hyperlinks using the default <see cref="PlainTextFormatOptions"/>. 
        /// </summary>
        /// <returns>The text content contained in the run.</returns>
        public string GetText()
        {
            return NodeUtils.GetRunOwnerText(this, PlainTextFormatOptions.Default);
        }
        #endregion //GetText

        #region SetText
        /// <summary>
        /// Sets the text content contained in the paragraph including hyperlinks. 
        /// </summary>
        /// <param name="text">The text content.</param>
        public void SetText(string text)
        {
            NodeUtils.SetRunOwnerText(this, text);
        }
        #endregion //SetText

        #endregion //Public Methods

        #region Properties

        #region IParagraphSettingsOwner.ParagraphSettings

        ParagraphSettings IParagraphSettingsOwner.ParagraphSettings
        {
            get { return this.Settings; }
            set { this.Settings = value; }
        }

        #endregion //IParagraphSettingsOwner.ParagraphSettings

        #region Public Properties

        #region IsListItemResolved
        /// <summary>
        /// Gets an indication whether or not the paragraph is part of a list.
        /// </summary>
        public bool IsListItemResolved
        {
            // True exactly when ListItemInfoResolved is non-null. SetResolvedListItemInfo relies
            // on this when it compares before and after.
            get { return null != this.ListItemInfoResolved; }
        }
        #endregion //IsListItemResolved

        #region MarkSettings
        /// <summary>
        /// Gets or sets the settings to use for the paragraph mark.
        /// </summary>
        public CharacterSettings MarkSettings
        {
            get
            {
                return this.Data._markSettings;
            }
            set
            {
                this.SetField(ref this.Data._markSettings, value, StorageProps.MarkSettings);
            }
        }
        #endregion //MarkSettings

        #region ParagraphMarkSettingsResolved
        /// <summary>
        /// Returns the <see cref="CharacterSettings"/> for mark for this node taking inheritance and styles into account.
        /// </summary>
        public CharacterSettings ParagraphMarkSettingsResolved
        {
            get
            {
                // Mark settings are resolved on top of the run settings, so they are only valid
                // after EnsureSettingsResolved.
                this.EnsureParagraphMarkSettingsResolved();

                return _paragraphMarkSettingsResolved;
            }
        }
        #endregion //ParagraphMarkSettingsResolved

        #region RunSettingsResolved
        /// <summary>
        /// Returns the run settings for this node taking cell formatting, inheritance and styles into account.
        /// </summary>
        public CharacterSettings RunSettingsResolved
        {
            get
            {
                this.EnsureSettingsResolved();

                return _runSettingsResolved;
            }
        }
        #endregion //RunSettingsResolved

        #region Settings
        /// <summary>
        /// Gets or sets the settings to use on this node.
        /// </summary>
        public ParagraphSettings Settings
        {
            get
            {
                return this.Data._settings;
            }
            set
            {
                this.SetField(ref this.Data._settings, value, StorageProps.Settings);
            }
        }
        #endregion //Settings

        #region SettingsResolved
        /// <summary>
        /// Resolves the final settings to use for the node taking cell formatting, inheritance and styles into account.
        /// </summary>
        public ParagraphSettings SettingsResolved
        {
            get
            {
                this.EnsureSettingsResolved();

                return _settingsResolved;
            }
        }
        #endregion //SettingsResolved

        #region StyleId
        /// <summary>
        /// Gets or sets the style id to use for the paragraph. The default value is Normal.
        /// </summary>
        public string StyleId
        {
            get
            {
                return this.Data._styleId;
            }
            set
            {
                this.SetField(ref this.Data._styleId, value, StorageProps.StyleId);
            }
        }
        #endregion //StyleId
        #endregion //Public Properties

        #region Internal Properties

        #region Data
        internal new ParagraphNodeData Data
        {
            get { return (ParagraphNodeData)_data; }
        }
        #endregion //Data

        #region IsContextual
        /// <summary>
        /// This is false when nothing has been resolved or ContextualSpacing is unset.
        /// </summary>
        internal bool IsContextual
        {
            get
            {
                ParagraphSettings settings = this.SettingsResolved;

                return settings != null
                    ? settings.ContextualSpacing.GetValueOrDefault()
                    : false;
            }
        }
        #endregion //IsContextual

        #region ListItemInfoResolved
        /// <summary>
        /// Returns the resolved list item info for this node or null if it is not a list item.
        /// </summary>
        public RichTextListItemInfo ListItemInfoResolved
        {
            get
            {
                // Internal code sets this only through SetResolvedListItemInfo, which updates the
                // offset counts and notifies listeners.
                return this.Data.ListItemInfoResolved;
            }
        }
        #endregion //ListItemInfoResolved

        #region ListId
        /// <summary>
        /// The unique id of the list used to resolved the ListItemInfoResolved.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> This setter is used to set the value returned by the ListItemInfoResolved after reading it from the file.</para>
        /// </remarks>
        internal string ListId
        {
            // The getter reads the id cached by DirtyListInfo, which includes a ListId inherited
            // from the style. The setter writes to the paragraph's own Settings instead, so the
            // getter may not reflect the new value until the list info is dirtied again.
            get
            {
                ParagraphNodeData.ParagraphListInfoHolder info = this.Data._listInfoHolder;

                return info != null ? info._listId : null;
            }
            set
            {
                if (this.ListId != value)
                {
                    // Shared settings are cloned before they are changed. Otherwise, changing the
                    // list id would also change every other owner of the same instance.
                    this.MakeSettingsUnique();

                    this.SettingsAllocated.ListId = value;
                }
            }
        }
        #endregion //ListId
        
        #region ListLevel
        /// <summary>
        /// The level of the list used to resolved the ListItemInfoResolved.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> This setter is used to set the value returned by the ListItemInfoResolved after reading it from the file.</para>
        /// </remarks>
        internal int ListLevel
        {
            get
            {
                ParagraphNodeData.ParagraphListInfoHolder info = this.Data._listInfoHolder;

                // If no list info has been cached, the level is 0, matching the -1 to 0 mapping in
                // ResolveListId.
                return info != null ? info._listLevel : 0;
            }
            set
            {
                if (this.ListLevel != value)
                {
                    this.MakeSettingsUnique();

                    this.SettingsAllocated.ListLevel = value;
                }
            }
        }
        #endregion //ListLevel

        #region MarkSettingsAllocated
        /// <summary>
        /// The mark settings are created on first use. Assigning them through the property raises
        /// the normal MarkSettings change handling.
        /// </summary>
        internal CharacterSettings MarkSettingsAllocated
        {
            get
            {
                CharacterSettings markSettings = this.MarkSettings;
                if (null == markSettings)
                    this.MarkSettings = markSettings = new CharacterSettings();

                return markSettings;
            }
        }
        #endregion //MarkSettingsAllocated

        #region SettingsAllocated
        /// <summary>
        /// As with MarkSettingsAllocated, a missing Settings object is created and assigned through
        /// the property so that change handling runs. Callers that need to mutate the settings
        /// should call MakeSettingsUnique first.
        /// </summary>
        internal ParagraphSettings SettingsAllocated
        {
            get
            {
                if (this.Settings == null)
                    this.Settings = new ParagraphSettings();

                return this.Settings;
            }
        }
        #endregion //SettingsAllocated
        #endregion //Internal Properties

        #endregion //Properties

        #region Methods

        #region Internal Methods

        #region ApplyParagraphMarkSettings
        internal void ApplyParagraphMarkSettings(ApplySettingsHelper applySettingsHelper)
        {
            this.MarkSettings = applySettingsHelper.ApplyToSettingsHelper(this.MarkSettings, true);
        }
        #endregion //ApplyParagraphMarkSettings

        #region ApplySettings
        internal void ApplySettings(ApplySettingsHelper applySettingsHelper)
        {
            this.Settings = applySettingsHelper.ApplyToSettingsHelper(this.Settings, true);
        }
        #endregion //ApplySettings

        #region Clone
        /// <summary>
        /// Copies the node. When copyListItemInfo is set, the resolved list item info is also
        /// copied, and the copy is re-pointed at the list with the same id in the destination
        /// document when that document has one. Otherwise the copy keeps referring to the source
        /// list.
        /// </summary>
        internal ParagraphNode Clone(bool copyId, bool copyChildNodes, bool copyListItemInfo, DocumentRootNode destinationRootNode)
        {
            ParagraphNode copy = (ParagraphNode)this.Clone(copyId, copyChildNodes);

            if (copyListItemInfo)
            {
                RichTextListItemInfo info = this.ListItemInfoResolved;
                if (info != null)
                {
                    RichTextListItemInfo cloneInfo = info.Clone(this, false);
                    RichTextList cloneList;
                    if (destinationRootNode != null && cloneInfo._owner != null && (cloneList = destinationRootNode.Lists[cloneInfo._owner.Id]) != null)
                    {
                        cloneInfo._owner = cloneList;
                    }

                    // SetResolvedListItemInfo creates the destination holder if it is missing, so
                    // destListData below is normally non-null. The id and level are copied
                    // directly because the copy may not have been re-resolved against its own
                    // settings yet.
                    copy.SetResolvedListItemInfo(cloneInfo);

                    ParagraphNodeData.ParagraphListInfoHolder sourceListData = this.Data._listInfoHolder;
                    ParagraphNodeData.ParagraphListInfoHolder destListData = copy.Data._listInfoHolder;

                    if (sourceListData != null && destListData != null)
                    {
                        destListData._listId = sourceListData._listId;
                        destListData._listLevel = sourceListData._listLevel;
                    }
                }
            }

            return copy;
        }
        #endregion //Clone

        #region DirtyListInfo
        /// <summary>
        /// Re-resolves the effective list id and level from the settings or the style. A change of
        /// list id forces the list listener to be rehooked and the paragraph to be reprocessed. A
        /// level that no longer matches the level definition in use forces only the reprocessing.
        /// Callers can force either step through the nullable flags.
        /// </summary>
        internal void DirtyListInfo(
            bool? rehook = null,
            bool? reprocessParagraph = null)
        {
            string oldListId = this.ListId;
            ParagraphNodeData data = this.Data;
            // A fresh holder is attached only if it resolves a list id. This way, paragraphs that
            // are not in any list don't keep an empty holder.
            ParagraphNodeData.ParagraphListInfoHolder listDataHolder = data._listInfoHolder != null ? data._listInfoHolder : new ParagraphNodeData.ParagraphListInfoHolder();
            listDataHolder.ResolveListId(this);
            string listId = listDataHolder._listId;
            if (listId != null)
                data._listInfoHolder = listDataHolder;

            if (oldListId != listId)
            {
                rehook = true;
                reprocessParagraph = true;
            }
            else if (listId != null)
            {
                RichTextListItemInfo info = this.ListItemInfoResolved;
                if (null != info)
                {
                    // -1 stands for "no level definition". ListLevel is never negative, so a
                    // missing definition always forces a reprocess.
                    int level = info._levelDefinition != null ? info._levelDefinition.Level : -1;
                    if (level != this.ListLevel)
                        reprocessParagraph = true;
                }
            }

            if (rehook == true)
            {
                // The old id is unhooked before the new one is hooked. Either id may be null, for
                // example when the paragraph joins or leaves a list.
                DocumentRootNode.RemoveListInfoListenerHelper(oldListId, this);
                DocumentRootNode.AddListInfoListenerHelper(listId, this);
            }

            if (reprocessParagraph == true)
                RichTextList.ReprocessParagraph(this);

            // The holder is dropped once there is no list id and no resolved item info, so a
            // non-list paragraph ends up with no holder. It is kept while item info remains,
            // because that info is cleared separately during reprocessing.
            if (listId == null && data._listInfoHolder != null && data._listInfoHolder._listItemInfoResolved == null)
            {
                data._listInfoHolder = null;
            }
        }
        #endregion //DirtyListInfo

        #region DirtyMarkSettings
        /// <summary>
        /// The list indicator (bullet or number) is formatted from the mark settings. Its cache is
        /// therefore always dirtied, but listeners are notified only when a cached value was
        /// actually thrown away.
        /// </summary>
        internal void DirtyMarkSettings()
        {
            RichTextListItemInfo info;

            if (null != _paragraphMarkSettingsResolved)
            {
                _paragraphMarkSettingsResolved = null;

                info = this.ListItemInfoResolved;

                if (null != info)
                    info.DirtyIndicatorSettingsResolved();

                this.NotifyListeners(this, "ParagraphMarkSettingsResolved");
            }
            else
            {
                info = this.ListItemInfoResolved;

                if (null != info)
                    info.DirtyIndicatorSettingsResolved();
            }
        }
        #endregion //DirtyMarkSettings

        #region DirtyStyleInfo
        /// <summary>
        /// Does nothing if nothing has been resolved since the last dirty. This avoids repeated
        /// notifications and stops the listener removal from running unbalanced. Bumping the
        /// version lets child runs detect that their cached settings are stale, even when they
        /// receive no notification.
        /// </summary>
        internal void DirtyStyleInfo(string styleIdToUnhook = null)
        {
            if (_settingsResolved != null)
            {
                _settingsResolved = null;

                _settingsResolvedVersion++;

                // The listener was added under the style id at the time of resolution. After a
                // StyleId change, that is the old id passed in.
                DocumentRootNode.RemoveStyleListenerHelper(styleIdToUnhook ?? this.StyleId, this, listenForDefaultStyleIfIdNull: true);

                // Mark settings are built on the run settings, so they are invalidated together.
                this.DirtyMarkSettings();

                this.NotifyListeners(this, "SettingsResolved");
            }
        }
        #endregion //DirtyStyleInfo

        #region MakeSettingsUnique
        internal void MakeSettingsUnique()
        {
            ParagraphSettings ps = this.Settings;
            if (ps != null && ps.HasMultipleOwners)
                this.Settings = (ParagraphSettings)ps.Clone();
        }
        #endregion //MakeSettingsUnique

        #region OnDefaultSettingsChanged
        /// <summary>
        /// Document defaults feed into style resolution for both the paragraph and the run
        /// settings, so both are dropped whichever kind changed.
        /// </summary>
        internal void OnDefaultSettingsChanged(bool isRunSettings)
        {
            this.DirtyStyleInfo();
        }
        #endregion //OnDefaultSettingsChanged

        #region ResolveParagraphSettingsHelper

        /// <summary>
        /// Computes the effective paragraph and run settings. The paragraph's style falls back to
        /// the document's Normal style. Merges are done in priority order: the paragraph's own
        /// settings, then the list level, then the cell defaults, then the style with defaults. The
        /// earliest value wins. When nothing overrides the style, the style's own objects are
        /// returned shared and no resolver is built.
        /// </summary>
        internal static void ResolveParagraphSettingsHelper(ParagraphNode node
                                                            , string styleId
                                                            , ParagraphSettings thisSettings
                                                            , out ParagraphSettings settingsResolved
                                                            , out CharacterSettings runSettingsResolved)
        {
            ParagraphStyle style = RichTextStyleCollection.GetStyleResolvedHelper<ParagraphStyle>(node, styleId)
                ?? RichTextDocument.DefaultNormalStyle;

            ParagraphStyle resolvedStyle = (ParagraphStyle)style.GetResolvedIncludingDefaults(node);

            TableCellNode cell = node.Parent as TableCellNode;
            ParagraphSettings cellSettings = cell != null ? cell.ParagraphSettingsResolved : null;
            CharacterSettings cellRunSettings = cell != null ? cell.RunSettingsResolved : null;

            RichTextListItemInfo listItemInfo = node.ListItemInfoResolved;

            if (thisSettings == null && cellSettings == null && cellRunSettings == null && listItemInfo == null)
            {
                settingsResolved = resolvedStyle.ParagraphSettings;
                runSettingsResolved = resolvedStyle.CharacterSettings;
            }
            else if (cellSettings == null && cellRunSettings == null && listItemInfo == null)
            {
                // Only the paragraph's own settings have to be merged over the style's settings.
                // 
                RichTextObjectBase.PropertyResolverBase paraResolver = Utilities.CreateResolver<ParagraphSettings>();

                Utilities.MergeHelper(paraResolver, thisSettings);
                Utilities.MergeHelper(paraResolver, resolvedStyle.ParagraphSettings);

                settingsResolved = paraResolver.ResolveRemainingProperties() as ParagraphSettings;
                runSettingsResolved = resolvedStyle.CharacterSettings;
            }
            else
            {
                // The resolvers are created lazily when there is something to merge.
                // 
                RichTextObjectBase.PropertyResolverBase paraResolver = null;

                // resolve the paragraph settings
                //
                Utilities.MergeHelperLazy(ref paraResolver, thisSettings);

                // ------------------------------------------------------------------------
                if (null != listItemInfo && null != listItemInfo.LevelDefinition)
                {
                    Utilities.MergeHelperLazy(ref paraResolver, listItemInfo.LevelDefinition.ParagraphSettings);
                }
                // ------------------------------------------------------------------------

                if (cellSettings != null)
                {
                    Utilities.MergeHelperLazy(ref paraResolver, ((ParagraphStyle)style.Resolved).ParagraphSettings);
                    Utilities.MergeHelperLazy(ref paraResolver, cellSettings);
                }

                if (null != paraResolver)
                    Utilities.MergeHelper(paraResolver, resolvedStyle.ParagraphSettings);

                // now resolve the run settings
                //
                RichTextObjectBase.PropertyResolverBase runResolver = null;

                // Same ordering as for the paragraph settings: the style's explicit run settings,
                // then the cell run defaults, then the style with document defaults.
                if (cellRunSettings != null)
                {
                    Utilities.MergeHelperLazy(ref runResolver, ((ParagraphStyle)style.Resolved).CharacterSettings);
                    Utilities.MergeHelperLazy(ref runResolver, cellRunSettings);
                }

                if (runResolver != null)
                    Utilities.MergeHelper(runResolver, resolvedStyle.CharacterSettings);

                settingsResolved = paraResolver != null ? paraResolver.ResolveRemainingProperties() as ParagraphSettings : resolvedStyle.ParagraphSettings;
                runSettingsResolved = runResolver != null ? runResolver.ResolveRemainingProperties() as CharacterSettings : resolvedStyle.CharacterSettings;
            }
        }
        #endregion //ResolveParagraphSettingsHelper

        #region SetResolvedListItemInfo
        /// <summary>
        /// Reference comparison means that reassigning the same info does nothing. Going into or
        /// out of a list changes the prefix offset count, which is one slot for the list indicator,
        /// so the aggregate offsets are updated before listeners hear of it.
        /// </summary>
        internal void SetResolvedListItemInfo(RichTextListItemInfo info)
        {
			RichTextListItemInfo oldInfo = this.ListItemInfoResolved;
            if ((object)oldInfo != info)
            {
                bool oldIsListItemResolved = this.IsListItemResolved;
                this.Data.ListItemInfoResolved = info;

                if (oldIsListItemResolved != this.IsListItemResolved)
                {
                    this.OnAggregateOffsetCountChanged();
                    this.NotifyListeners(this, "IsListItemResolved");
                }

                this.DirtyStyleInfo();
                this.NotifyListeners(this, "ListItemInfoResolved");
            }
        }
        #endregion //SetResolvedListItemInfo

        #endregion //Internal Methods

        #region Private Methods

        #region EnsureParagraphMarkSettingsResolved
        /// <summary>
        /// Merges the explicit mark settings over the paragraph's resolved run settings. Without
        /// mark settings, the run settings object is reused as it is.
        /// </summary>
        private void EnsureParagraphMarkSettingsResolved()
        {
            // since we include style settings in the resolution make sure that is up to date
            //
            this.EnsureSettingsResolved();

            if (_paragraphMarkSettingsResolved == null)
            {
                CharacterSettings paraMark = this.MarkSettings;

                if (paraMark != null)
                {
                    RichTextObjectBase.PropertyResolver<CharacterSettings> resolver
                        = Utilities.CreateResolver<CharacterSettings>();

                    // If a paragraph mark's superscript/subscript effects are explicitly unset, 
                    // then it may lead to a recursion between the paragraph mark settings' SuperscriptSubscriptPosition and the
                    // run settings' SuperscriptSubscriptPosition because the SuperscriptSubscriptPosition property needs to get a
                    // resolved value to resolve whether it's superscript or subscript. Prevent this by using suspended resolution.
                    // 
                    resolver.SuspendResolve(29);

                    Utilities.MergeHelper(resolver, paraMark);
                    Utilities.MergeHelper(resolver, this.RunSettingsResolved);

                    resolver.ResumeResolve(29);

                    _paragraphMarkSettingsResolved = (CharacterSettings)resolver.ResolveRemainingProperties();
                }
                else
                {
                    _paragraphMarkSettingsResolved = this.RunSettingsResolved;
                }
            }
        }
        #endregion //EnsureParagraphMarkSettingsResolved

        #region EnsureSettingsResolved
        /// <summary>
        /// The style listener is registered each time the settings are resolved and removed in
        /// DirtyStyleInfo. The resolution order keeps these calls paired. The mark cache is cleared
        /// because it was derived from the previous run settings.
        /// </summary>
        private void EnsureSettingsResolved()
        {
            if (_settingsResolved == null)
            {
                string styleId = this.StyleId;

                DocumentRootNode.AddStyleListenerHelper(styleId, this, listenForDefaultStyleIfIdNull: true);

                ResolveParagraphSettingsHelper(this, styleId, this.Settings, out _settingsResolved, out _runSettingsResolved);

                _paragraphMarkSettingsResolved = null;
            }
        }
        #endregion //EnsureSettingsResolved

        #endregion //Private Methods

        #endregion //Methods
    }

    #region ParagraphNodeData Class

	internal class ParagraphNodeData : BlockNodeData
    {
        #region Properties
        #region Public

        #region PostfixOffsetCount
        
        /// <summary>
        /// A paragraph always occupies one trailing offset, for the paragraph mark.
        /// </summary>
        internal override int PostfixOffsetCount
        {
            get { return 1; }
        } 
        #endregion //PostfixOffsetCount

        #region PrefixOffsetCount

        /// <summary>
        /// A list item takes one extra leading offset for its indicator. For example, a base count
        /// of 1 becomes 2.
        /// </summary>
        internal override int PrefixOffsetCount
        {
            get
            {
                int count = base.PrefixOffsetCount;
                if (null != this.ListItemInfoResolved)
                    count++;

                return count;
            }
        }
        #endregion //PrefixOffsetCount

        #endregion //Public

        #region Internal

		#region Settings

		internal ParagraphSettings _settings;

        #endregion //Settings

        #region StyleId

        internal string _styleId;

        #endregion //StyleId

        #region MarkSettings

        internal CharacterSettings _markSettings;

        #endregion //MarkSettings

        #region ListId

        internal ParagraphListInfoHolder _listInfoHolder;

        #endregion //ListId

        #region ListItemInfoResolved

        internal RichTextListItemInfo ListItemInfoResolved
        {
            get
            {
                return _listInfoHolder != null ? _listInfoHolder._listItemInfoResolved : null;
            }
            // The holder is created when it is missing, so setting null can still leave an empty
            // holder behind. DirtyListInfo later removes it when there is no list id.
            set 
            {
                if ( _listInfoHolder == null )
                    _listInfoHolder = new ParagraphNodeData.ParagraphListInfoHolder( );

                _listInfoHolder._listItemInfoResolved = value; 
            }
        }
        #endregion //ListItemInfoResolved

        #endregion //Internal

        #endregion //Properties

        #region CreateNode() Method
        internal override NodeBase CreateNode()
        {
            return new ParagraphNode(this);
        }
        #endregion CreateNode() Method

        #region ParagraphListInfoHolder Class

        internal class ParagraphListInfoHolder
		{
			#region Member Variables

			internal RichTextListItemInfo _listItemInfoResolved;
			internal string _listId;
			internal int _listLevel;

			#endregion // Member Variables

			#region ResolveListId

			/// <summary>
			/// Settings made directly on the paragraph take priority. The style fills in only the
			/// parts that are unset: a null ListId, or a level of -1. An unset level is stored as
			/// 0.
			/// </summary>
			internal void ResolveListId( ParagraphNode paragraph )
			{
                ParagraphSettings settings = paragraph.Settings;

                string listId = settings != null ? settings.ListId : null;
				int listLevel = settings != null ? settings.ListLevel : -1;

				if ( listId == null || -1 == listLevel )
				{
					// Since we may be resolved recursively we need to
					// pass a flag to let the called method know not to call resolve
					// after the first time.
					//
					ParagraphStyle style = RichTextStyleCollection.GetStyleResolvedHelper<ParagraphStyle>(paragraph, paragraph.StyleId, false);

					if ( style != null )
					{
						settings = style.ParagraphSettings;

						if ( settings != null )
						{
							// If listId was not set by the direct settings, use the style's listId.
							if ( listId == null )
								listId = settings.ListId;

							// If listLevel was not set by the direct settings, use the style's listLevel.
							if ( -1 == listLevel )
								listLevel = settings.ListLevel;
						}
					}
				}

				this._listId = listId;
				this._listLevel = -1 == listLevel ? 0 : listLevel;
			}

			#endregion // ResolveListId
		}

        #endregion //ParagraphListInfoHolder Class
    }

    #endregion //ParagraphNodeData Class
}
