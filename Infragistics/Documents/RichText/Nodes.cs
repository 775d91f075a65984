using System;
using System.Collections.Generic;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A node which represents a run of text contained within a paragraph.
    /// </summary>
    public class RunNode : NodeBase, ICharacterSettingsOwner
    {
        #region Internal Class StorageProps

        /// <summary>
        /// Property indices for run storage, continuing after the base: Settings is 3 and StyleId
        /// is 4. LAST_PROP must match the highest index.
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


            internal const int LAST_PROP = FIRST_PROP + 1;

            #endregion //Constants

            #region Info

            internal class Info : NodeBase.StorageProps.Info
            {
                #region Singleton

                internal static readonly StorageProps.Info Instance = new Info(typeof(RunNode));

                #endregion //Singleton

                #region Constructor

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                    // The style id property names a CharacterStyle, not a ParagraphStyle.
                    _styleIdProp = StorageProps.StyleId;

                    _styleType = typeof(CharacterStyle);
                }

                #endregion //Constructor

                internal override RichTextObjectBase CreateNew() { return new RunNode(); }

                internal override NodeData CreateNodeData()
                {
                    return new RunNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // As for paragraphs, the setters pass null as the property index to SetField.
                    // Settings are cloned on copy, while the style id is copied by value.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<CharacterSettings, RunNode>(StorageProps.Settings, "Settings"
                            , (x) => { return x.Settings; }
                            , (x, v) => { return x.SetField(ref x.Data._settings, v, null); }
                            , null
                            , StoragePropsInfo.CopyMethod.CopyClone
                            , null)
                        ,
                        this.CreateProp<String, RunNode>(StorageProps.StyleId, "StyleId"
                            , (x) => { return x.StyleId; }
                            , (x, v) => { return x.SetField(ref x.Data._styleId, v, null); }
                            , null
                            , StoragePropsInfo.CopyMethod.CopyValue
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
        private CharacterSettings _settingsResolved;

        /// <summary>
        /// The last known version of the parent paragraph settings version.
        /// </summary>
        private int _verifiedSettingsResolvedVersion;

        #endregion //Members

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RunNode"/> class.
        /// </summary>
		public RunNode() : base()
		{
		}

		internal RunNode(RunNodeData data) : base(data)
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
		public override RichTextNodeType Type { get { return RichTextNodeType.Run; } }

		#endregion //Type

        #region Accept

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor</param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitRunNode(this);
        }

        /// <summary>
        /// Accepts a visitor that returns a value in which the visitor method can take a return type specified by the visitor.
        /// </summary>
        /// <typeparam name="TReturn">The return type of the visitor method.</typeparam>
        /// <param name="visitor">The visitor.</param>
        /// <returns>The value returned by the visitor. If the return type of the visitor is a reference type, null will be returned if no visitor is accepting this node.</returns>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitRunNode(this);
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
            return visitor.VisitRunNode(this, argument);
        }

        #endregion //Accept

        #region InitializeParent

        /// <summary>
        /// The run's resolved settings inherit from the paragraph, so moving the run under a new
        /// paragraph makes them stale. Moves under other parents are caught later through the
        /// version check against the ancestor paragraph.
        /// </summary>
        internal override void InitializeParent(NodeBase parent)
        {
            base.InitializeParent(parent);

            ParagraphNode paragraph = parent as ParagraphNode;
            if (paragraph != null)
            {
                // since the paragraph has changed we need to recheck the style and settings
                //
                this.DirtyStyleInfo();
            }
        }

        #endregion //InitializeParent

        #region IsValidChildNode

        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfRun(node);
        }

        #endregion //IsValidChildNode

        #region OnPropertyChanged

        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            // call base first
            base.OnPropertyChanged(propertyIndex, oldValue);

            switch (propertyIndex)
            {
                case StorageProps.Settings:
                    {
                        this.DirtyStyleInfo();
                    }
                    break;

                case StorageProps.StyleId:
                    {
                        // ok, so here's the scoop on when we will want to pass oldValue, when we won't want to, 
                        // and more importantly when we ONLY want to pass it, but not null...
                        //	*When three of the following are true:
                        //		1. the owner of the hooked listener is a body style
                        //		2. the owner is still alive
                        //		3. the events are listened to via a weak reference
                        //  *In all other cases, you only should pass the new value (ie: null) and pass old value to DirtyStyle,
                        //	   if old value isn't null
                        this.DirtyStyleInfo(oldValue as string);
                    }
                    break;

                default:
                    break;
            }
        }

        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            if (sender is StyleListenersManager)
            {
                this.DirtyStyleInfo();
                return;
            }
            else
            {

                PropertyChangeChainContextBase chainContext = extraInfo as PropertyChangeChainContextBase;

                // Only changes inside this run's own Settings instance, compared by reference,
                // invalidate the cache.
                if (chainContext != null && this.Settings == chainContext.Owner)
                {                    
                    this.DirtyStyleInfo();
                }
            }

            // now lets pass the notification up the chain.
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion //OnPropertyChanged
        #endregion //Base Overrides

        #region Public Methods

        #region ApplySettings
        /// <summary>
        /// Applies the specified character settings to this node.
        /// </summary>
        /// <param name="settings">A <see cref="CharacterSettings"/> instance whose non-null property setting will be applied to this node.</param>
        /// <remarks>
        /// <p class="body">
        /// This convenience method is provided so that properties of a character style can be applied to a node with out requiring that the caller set the properties individually to null.
        /// </p>
        /// </remarks>
        public void ApplySettings(CharacterSettings settings)
        {
            this.ApplySettings(new ApplySettingsHelper(settings, null, cloneSourceObject: true));
        }
        #endregion //ApplySettings

        #region GetText
        /// <summary>
        /// Gets the text content contained in the run. 
        /// </summary>
        /// <returns>The text content contained in the run.</returns>
        /// <remarks>
        /// <para class="body">
        /// This method will traverse and pull in text from the run's children and does not to be called from <see cref="RunNode"/>s.
        /// </para>
        /// </remarks>
        public string GetText()
        {   
            // Text is gathered from the run's child nodes.
            StringBuilderTextConsumer sbTextConsumer = new StringBuilderTextConsumer();

            NodeUtils.GetRunText(this, sbTextConsumer);

            return sbTextConsumer._sb.ToString();
        }
        #endregion //GetText

        #region SetText
        /// <summary>
        /// Sets the text content contained in the run.
        /// </summary>
        /// <param name="text">The text content.</param>
        public void SetText(string text)
        {
            NodeCollection nodes = new NodeCollection();
            nodes.AddRange(NodeUtils.CreateNodesFromText(text));

            // The existing children are replaced as a whole. An empty or null text produces
            // whatever CreateNodesFromText returns for it.
            this.ChildNodes = nodes;
        }
        #endregion //SetText

        #endregion //Public Methods

        #region Properties

        #region ICharacterSettingsOwner.CharacterSettings

        CharacterSettings ICharacterSettingsOwner.CharacterSettings
        {
            get { return this.Settings; }
            set { this.Settings = value; }
        }

        #endregion //ICharacterSettingsOwner.CharacterSettings

        #region Public Properties

        #region Settings
        /// <summary>
        /// Gets or sets the settings to use on this run.
        /// </summary>
        public CharacterSettings Settings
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
        public CharacterSettings SettingsResolved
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
        /// Gets or sets the style id to use for this node.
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
        internal new RunNodeData Data
        {
            get { return (RunNodeData)_data; }
        }
        #endregion //Data

        #region ParentParagraph
        /// <summary>
        /// A run may sit inside intermediate nodes, such as a hyperlink, so the search falls back
        /// to the nearest ancestor paragraph. The result is null when the run is not inside a
        /// paragraph.
        /// </summary>
        internal ParagraphNode ParentParagraph
        {
            get
            {
                ParagraphNode paragraph = this.Parent as ParagraphNode;

                return paragraph != null
                    ? paragraph
                    : this.GetAncestorNode<ParagraphNode>();
            }
        }
        #endregion //ParentParagraph
        #endregion //Internal Properties
        #endregion //Properties

        #region Methods
        #region Internal Methods

        #region ApplySettings
        internal void ApplySettings(ApplySettingsHelper applySettingsHelper)
        {
            this.Settings = applySettingsHelper.ApplyToSettingsHelper(this.Settings, true);
        }
        #endregion //ApplySettings
        
        #region DirtyStyleInfo
        /// <summary>
        /// Listeners are notified only when the parent paragraph's version still matches. When it
        /// has moved on, the paragraph has already sent its own notification, and the run
        /// re-resolves lazily through the version check.
        /// </summary>
        internal void DirtyStyleInfo(string styleIdToUnhook = null)
        {
            if (_settingsResolved != null)
            {
                // clear the cached settings
                _settingsResolved = null;

                DocumentRootNode.RemoveStyleListenerHelper(styleIdToUnhook ?? this.StyleId, this, listenForDefaultStyleIfIdNull: true);

                var parentParagraph = this.ParentParagraph;
                bool paragraphParentVersionChanged = (parentParagraph == null) ? false : _verifiedSettingsResolvedVersion != parentParagraph._settingsResolvedVersion;
                if (!paragraphParentVersionChanged)
                    NotifyListeners(this, "SettingsResolved");
            }
        }
        #endregion //DirtyStyleInfo

        #region ResolveRunSettingsHelper

        /// <summary>
        /// Resolves the run's effective settings. A "Hyperlink" style under a followed hyperlink is
        /// swapped for "FollowedHyperlink". When the run has no own settings, a shared object is
        /// reused where possible. Otherwise the merge order is: the run settings, then the
        /// character style, then the paragraph's run settings, then the document defaults. The
        /// first value set wins.
        /// </summary>
        internal static CharacterSettings ResolveRunSettingsHelper(NodeBase parent, ParagraphNode paragraph, string runStyleId, CharacterSettings runSettings)
        {
            CharacterSettings runSettingsResolved = null;
            RichTextObjectBase.PropertyResolverBase resolver = null;

            HyperlinkNode hyperlink;
            if (runStyleId == "Hyperlink" && (hyperlink = parent as HyperlinkNode) != null && hyperlink.IsFollowed)
                runStyleId = "FollowedHyperlink";

            CharacterStyle resolvedStyle = null;
            if (paragraph != null)
            {
                resolvedStyle = RichTextStyleCollection.GetStyleResolvedHelper<CharacterStyle>(paragraph, runStyleId);

                if (runSettings == null)
                {
                    if (resolvedStyle == null )
                    {
                        runSettingsResolved = paragraph.RunSettingsResolved;
                    }
                    else
                    {
                        // The character style's resolved settings are reused as they are only when
                        // the paragraph contributes nothing beyond the default Normal style, which
                        // is checked by reference identity. In every other case a merge is needed,
                        // so that the paragraph's formatting is kept.
                        bool runSettingsFromParaResolved = paragraph != null
                            && paragraph.RunSettingsResolved == ((ParagraphStyle)RichTextDocument.DefaultNormalStyle.GetResolvedIncludingDefaults(paragraph)).CharacterSettings;
                        if (runSettingsFromParaResolved)
                            runSettingsResolved = ((CharacterStyle)resolvedStyle.GetResolvedIncludingDefaults(paragraph)).CharacterSettings;
                    }
                }
            }

            if (runSettingsResolved == null)
            {
                runSettingsResolved = new CharacterSettings();

                resolver = runSettingsResolved.PropsInfo.CreateResolver(runSettingsResolved);

                Utilities.MergeHelper(resolver, runSettings);
                if (null != resolvedStyle)
                    Utilities.MergeHelper(resolver, resolvedStyle.CharacterSettings);
                
                if (paragraph != null)
                    Utilities.MergeHelper(resolver, paragraph.RunSettingsResolved);

                // merge in the default settings before the remaining properties are resolved.
#pragma warning disable 618
                resolver.MergeProperties(RichTextDocument.DefaultCharacterSettings);

                runSettingsResolved = resolver.ResolveRemainingProperties() as CharacterSettings;
            }
            return runSettingsResolved;
        }
        #endregion //ResolveRunSettingsHelper

        #endregion //Internal Methods

        #region Private Methods

        #region EnsureSettingsResolved
        /// <summary>
        /// The cache is also treated as stale when the parent paragraph's version has changed since
        /// the last resolution. This covers changes to the paragraph that never notified this run
        /// directly.
        /// </summary>
        private void EnsureSettingsResolved()
        {
            ParagraphNode parentParagraph = this.ParentParagraph;

            if (_settingsResolved == null ||
                (parentParagraph != null && _verifiedSettingsResolvedVersion != parentParagraph._settingsResolvedVersion))
            {

                string styleId = this.StyleId;

                DocumentRootNode.AddStyleListenerHelper(styleId, this, listenForDefaultStyleIfIdNull: true);
                _settingsResolved = ResolveRunSettingsHelper(this.Parent, parentParagraph, styleId, this.Settings);

                if (parentParagraph != null)
                    _verifiedSettingsResolvedVersion = parentParagraph._settingsResolvedVersion;
            }
        }
        #endregion //EnsureSettingsResolved

        #endregion //Private Methods

        #endregion //Methods
    }

    #region RunNodeData Class

    internal class RunNodeData : NodeData
    {
        #region Members

        #region Settings 
        internal CharacterSettings _settings;
        #endregion //Settings

        #region Style Id
        internal string _styleId;
        #endregion //Style Id
        #endregion //Members

        #region Methods
        #region CreateNode Method

        internal override NodeBase CreateNode()
        {
            return new RunNode(this);
        }

        #endregion //CreateNode Method
        #endregion //Methods
    }
    #endregion //RunNodeData Class
}
