using System;
using System.Collections.Generic;
#if !SILVERLIGHT
#endif
using System.Linq;












namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Contains list information used to calculate numbers and possibly to resolve some paragraph settings.
    /// </summary>
    public class RichTextList : RichTextObjectBase
    {













        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RichTextList"/> class.
        /// </summary>
        public RichTextList()
        {
        }
        #endregion //Constructor


        #region Constants
        #endregion //Constants


        #region Properties

        #region Public Properties

        /// <summary>
        /// Gets or sets the identifier of the list.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (_owner != null)
                        _owner.OnItemIdChanging(this, value);

                    string oldId = _id;
                    this.SetField(ref _id, value, StorageProps.Id);

                    if (_owner != null)
                        _owner.OnItemIdChanged(this, oldId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the collection of level overrides for the list.
        /// </summary>
        public ListLevelOverrideCollection LevelOverrides
        {
            get
            {
                if (_levelOverrides == null)
                {
                    if (!IsSealed)
                        this.SetField(ref _levelOverrides, new ListLevelOverrideCollection());
                    else
                        _levelOverrides = RichTextSingleton<ListLevelOverrideCollection>.Instance;
                }

                return _levelOverrides;
            }
            set { this.SetField(ref _levelOverrides, value, StorageProps.LevelOverrides); }
        }

        /// <summary>
        /// Gets or sets the identifier of the list style used by the list.
        /// </summary>
        public string ListStyleId
        {
            get { return _styleId; }
            set { this.SetField(ref _styleId, value, StorageProps.ListStyleId); }
        }

        /// <summary>
        /// Gets or sets the list template used by the list.
        /// </summary>
        public ListTemplate Template
        {
            get { return _template; }
            set { this.SetField(ref _template, value, StorageProps.Template); }
        }

        #endregion //Public Properties


        #region Internal Properties

        internal ListTemplate TemplateResolved
        {
            get { return _templateResolved; }
        }

        internal RichTextListCollection Owner
        {
            get { return _owner; }
        }

        internal List<ParagraphNode> Paragraphs
        {
            get { return _items; }
        }

        internal DocumentRootNode Root
        {
            get { return _rootNode; }
        }

        #endregion //Internal Properties


        #region Private Properties

        private bool HasItems
        {
            get { return _items.Count > 0; }
        }

        #endregion //Private Properties


        #region PropertyDescriptors

        /// <summary>
        /// Returns an IPropertyInfo interface that describes the list of properties.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion // PropertyDescriptors
        #endregion // Properties


        #region Methods

        #region Public Methods








        #endregion //Public Methods


        #region Internal Methods
        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged(propertyIndex, oldValue);

            switch (propertyIndex)
            {
                case StorageProps.ListStyleId: DirtyListStyle(rehookStyle: true, oldId: oldValue as string); break;
            }
        }

        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            if (sender is StyleListenersManager)
            {
                DirtyListStyle(rehookStyle: false, dirtyNumbers: true);
                return;
            }

            if ("IsInAtomicOperation" == property)
            {
                VerifyNumbers();
                return;
            }

            bool hasChanged = sender == this || _owner != sender;

            if (hasChanged)
            {
                PropertyChangeChainContextBase linkedCtx = extraInfo as PropertyChangeChainContextBase;

                if (linkedCtx != null)
                {
                    ListInfosChangeManager manager = ListInfosChangeManager.GetManager(_owner);

                    if (manager != null)
                    {
                        linkedCtx = AddSelfToPropertyChangeChainHelper(linkedCtx);
                        manager._doc.ProcessPropertyChange(linkedCtx);
                    }
                }

                if (sender != this || "ListStyleId" != property)
                {
                    // The template resolution is independent of whether we need to later verify the numbers.
                    ResolveTemplate();
                    DirtyNumbers();
                }
            }
        }
        #endregion //Internal Methods


        #region Private Methods



        internal bool IndentListHelper(bool indent, out string error, Extent? amount = null)
        {
            error = null;

            if (indent == false)
            {
                // Negative list-level indents are ignored completely and treated as if no indentation were set.
                var levelDef = Utilities.GetLevelDefinitionSafe(this, 0);
                if (NodeUtils.HasPositiveIndentation(levelDef != null ? levelDef.ParagraphSettings : null) == false)
                    return false;
            }

            this.PrepareListTemplateForModifications();
            var template = this.TemplateResolved;
            if (template == null)
            {
                error = string.Format("List {0} doesn't have a valid list style or list template associated with it.", this.Id);
                return false;
            }

            foreach (var levelDef in template.LevelDefinitions)
            {
                NodeUtils.IndentHelper(
                    this._rootNode,
                    levelDef.ParagraphSettingsAllocated,
                    indent,
                    amount,
                    false,
                    null, null);
            }

            return true;
        }

        internal void InitializeOwner(RichTextListCollection owner)
        {
            if (_owner != owner)
            {
                if (_owner != null && owner != null)
                {
                    var message = "Same RichTextList instance cannot exist in two or more ListInfoCollections.";
                    throw new InvalidOperationException(message);
                }

                _owner = owner;
                ReinitializeRootNode();
            }
        }

        internal void MarkCalculationsClean()
        {
            _calculationsDirty = false;
            _havaCalculationsBeenInitializedAtLeastOnce = false;
        }

        internal void PrepareListTemplateForModifications()
        {
            ListTemplate templateResolved = this.TemplateResolved;

            if (templateResolved != this.Template)
            {
                this.Template = (ListTemplate)templateResolved.Clone();
                this.ListStyleId = null;
            }
        }

        internal void ReinitializeRootNode()
        {
            DocumentRootNode node = _owner != null ? _owner.Owner : null;

            if (_rootNode != node)
            {
                if (_rootNode != null)
                {
                    this.UnhookFromStyle();
                }

                _rootNode = node;
        
                if (_rootNode == null)
                {
                    ClearItems();
                }

                DirtyListStyle();
            }
        }

        internal void VerifyNumbers()
        {
            if (_calculationsDirty)
            {
                var doc = _rootNode != null ? _rootNode.Document : null;

                // Wait until the batch operation is done.
                if (doc == null || doc.ListenForAtomicOperationEnd(this))
                {
                    return;
                }

                var resolved = this.TemplateResolved;
                if (resolved != null && this.Owner != null && resolved.CalculateSharedNumbers(this.Owner))
                    return;

                _calculationsDirty = false;
                CalculateNumbersHelper();
            }
        }

        private RichTextListItemInfo AssignItemInfo(ParagraphNode paragraph)
        {
            // Make sure the resolved item info is associated with the correct list.
            var info = paragraph.ListItemInfoResolved;
            if (info == null || info.Owner != this)
            {
                paragraph.SetResolvedListItemInfo(info = new RichTextListItemInfo(paragraph, this));
            }

            return info;
        }

        private void CalculateNumbersHelper()
        {
            if (_rootNode != null)
            {
                var calculator = new LevelNumberCalculator();
                foreach (var item in _items)
                {
                    // Call a static helper method rather than duplicating all the code in several places.
                    CalculateNumbersHelperHelper(item, this, calculator);
                }
            }
        }

        internal static void CalculateNumbersHelper(System.Collections.Generic.IEnumerable<System.Tuple<ParagraphNode, RichTextList>> paragraphs)
        {
            var calculator = new LevelNumberCalculator();
            foreach (var pair in paragraphs)
                CalculateNumbersHelperHelper(pair.Item1, pair.Item2, calculator);
        }

        private static void CalculateNumbersHelperHelper(ParagraphNode paragraph, RichTextList richTextList, LevelNumberCalculator calculator)
        {
            calculator.InitListHelper(richTextList);

            RichTextListItemInfo info = new RichTextListItemInfo(paragraph, richTextList);

            info._levelDefinition = calculator.GetCachedLevelDefinition(paragraph.ListLevel);

            calculator.AssignNumber(paragraph, info);

            paragraph.SetResolvedListItemInfo(info);

            // We need to make sure that any indicator settings are resolved again if the list changed.
            info.DirtyIndicatorSettingsResolved();
        }

        private void ClearItems()
        {
            // Clear the resolved infos when resetting the list items.
            foreach (var paragraph in _items)
                paragraph.SetResolvedListItemInfo(null);

            _items.Clear();
        }

        private void DirtyListStyle(bool rehookStyle = true, string oldId = null, bool dirtyNumbers = false)
        {
            if (rehookStyle)
            {
                this.UnhookFromStyle(oldId);

                if (this._rootNode != null)
                    this._rootNode._styleListeners.AddListener(this.ListStyleId, this, false);
            }

            bool changed = this.ResolveTemplate();
            if (changed || dirtyNumbers)
            {
                this.DirtyNumbers();
            }
        }

        internal void DirtyNumbers()
        {
            _calculationsDirty = true;
            this.VerifyNumbers();
        }

        private int GetInsertLocation(ParagraphNode paragraph)
        {
            int findResult = _items.BinarySearch(paragraph, NodeUtils.GetAggregateIndexComparer<ParagraphNode>());
            if (findResult >= 0)
                return findResult;

            return ~findResult;
        }

        private ListLevelDefinition GetLevelDefinition(int listLevel)
        {
            ListLevelDefinition level = Utilities.GetLevelDefinitionSafe(this, listLevel);

            if (level == null)
                level = new ListLevelDefinition() { Level = listLevel };

            return level;
        }

        private bool InsertInListHelper(ParagraphNode paragraph, bool needsToReorder)
        {
            int index = _items.IndexOf(paragraph);

            if (needsToReorder)
            {
                _items.RemoveAt(index);
                index = -1;
            }

            if (index < 0)
            {
                index = GetInsertLocation(paragraph);
                _items.Insert(index, paragraph);
                return true;
            }

            return false;
        }

        private void ProcessParagraph(ParagraphNode paragraph, bool remove = false)
        {
            remove = remove ||              // we are told to remove the paragraph
                     _rootNode == null ||   // we are not attached to a doc, remove it
                     Id != paragraph.ListId;     // this is not our list, remove it (it will be reprocessed)

            if (remove)
            {
                _items.Remove(paragraph);
                paragraph.SetResolvedListItemInfo(null);
            }
            else
            {
                InsertInListHelper(paragraph, false);
                AssignItemInfo(paragraph);
            }

            DirtyNumbers();
        }

        private bool ResolveTemplate()
        {
            ListTemplate resolvedTemplate = Template;

            if (resolvedTemplate == null)
            {
                ListStyle listStyle = RichTextStyleCollection.GetStyleResolvedHelper<ListStyle>(this._rootNode, this.ListStyleId, false);

                if (listStyle != null)
                    resolvedTemplate = listStyle.Template;
            }

            if (this._templateResolved != resolvedTemplate)
            {
                ListTemplate oldResolved = _templateResolved;

                _templateResolved = resolvedTemplate;

                if (oldResolved != null)
                {
                    oldResolved.RemoveOwningList(this);
                }

                if (_templateResolved != null)
                {
                    _templateResolved.AddOwningList(this);
                }

                return true;
            }

            return false;
        }

        private void UnhookFromStyle(string unhookIdOverride = null)
        {
            if (this._rootNode != null)
                this._rootNode._styleListeners.RemoveListener(unhookIdOverride ?? this.ListStyleId, this);
        }

        internal static void OnListLevelChanged(ParagraphNode paragraph)
        {
            ReprocessParagraph(paragraph);
        }

        internal static void OnSubtreeAttachedOrDetached(NodeBase parent, NodeCollection childNodes, bool attached)
        {
            OnSubtreeAttachedOrDetached_Helper(parent, null, childNodes, attached);
        }

        internal static void OnSubtreeAttachedOrDetached(NodeBase parent, NodeBase tree, bool attached)
        {
            OnSubtreeAttachedOrDetached_Helper(parent, tree, null, attached);
        }

        private static void OnSubtreeAttachedOrDetached_Helper(NodeBase parent, NodeBase subTree, NodeCollection childNodes, bool attached)
        {
            if (parent == null)
                return;

            if (!attached || subTree == null || (subTree.ParentCollection != null && subTree.ParentCollection.Parent == parent))
            {
                var docRoot = parent.RootNode;
                if (docRoot == null || !docRoot.HasLists)
                    return;

                var paragraphs = subTree != null
                    ? NodeUtils.GetDescendantParagraphs(subTree)
                    : childNodes != null
                        ? childNodes.SelectMany(i => NodeUtils.GetDescendantParagraphs(i))
                        : (IEnumerable<ParagraphNode>)null;

                if (paragraphs != null)
                {
                    foreach (var paragraph in paragraphs)
                    {
                        if (attached)
                        {
                            // A node being reattached as a child of the paragraph;
                            // if the previous assignment of a style or a list was
                            // broken, it will be restored since the owner paragraph
                            // is again an ancestor

                            // Calling it only when both are not empty
                            // required for it only be called when the parent is
                            // _reattached_ to the paragraph and because a new document
                            // is created fresh and then loaded from XML, without this
                            // check during the attachment that occurs earlier than the property
                            // setting

                            if (paragraph.StyleId != null || (paragraph.Settings != null && paragraph.Settings.ListId != null))
                                paragraph.DirtyListInfo(rehook: true, reprocessParagraph: true);
                        }
                        else
                        {
                            RichTextListItemInfo info = paragraph.ListItemInfoResolved;

                            if (info != null)
                                info.Owner.ProcessParagraph(paragraph, remove: true);
                        }
                    }
                }
            }
        }

        internal static void ReprocessParagraph(ParagraphNode paragraph)
        {
            RichTextListItemInfo info = paragraph.ListItemInfoResolved;

            if (info != null)
            {
                info.Owner.ProcessParagraph(paragraph, false);
                info = paragraph.ListItemInfoResolved;
            }

            if (info == null)
            {
                var list = RichTextListCollection.GetRichTextListHelper(paragraph, paragraph.ListId);
                if (list != null)
                    list.ProcessParagraph(paragraph, false);
            }
        }

        #endregion //Private Methods
        #endregion // Methods











        #region Private Members
        private RichTextListCollection _owner;

        private string _id;

        private string _styleId;

        private ListTemplate _template;
        private ListLevelOverrideCollection _levelOverrides;
        private DocumentRootNode _rootNode;

        private bool _calculationsDirty;

        private bool _havaCalculationsBeenInitializedAtLeastOnce;

        List<ParagraphNode> _items = new List<ParagraphNode>();

        ListTemplate _templateResolved;

        #region LevelNumberCalculator Class

        // A nested class so it can be reused when several paragraphs from several lists were changed.
        // This lets us calculate numbers for all relevant lists rather than just one list at a time.
        private class LevelNumberCalculator
        {
            RichTextList _listInfo;
            ListLevelDefinition[] _levelDefinitions;
            IntMap<int?> _numbers = new IntMap<int?>();
            int _maxLevelEncountered = -1;
            int[] _cachedStartNumbers;

            string CalculateNumberText(ListLevelDefinition levelDefinition, int number, Func<int, int> getAncestorNumber)
            {
                string text = levelDefinition.LevelText;

                if (!string.IsNullOrEmpty(text))
                {
                    bool useLegalNumberFormat = levelDefinition.UseLegalNumberFormat ?? false;

                    for (int i = 0; i < 9; i++)
                    {
                        string levelTag = "%" + (1 + i).ToString();

                        int foundIndex = 0;
                        while ((foundIndex = text.IndexOf(levelTag, foundIndex)) >= 0)
                        {
                            text = text.Remove(foundIndex, levelTag.Length);

                            // We need to find definitions that are in other lists. This will involve calling into the template or the style,
                            // which may no longer even be connected to the same document.
                            var foundDefinition = i == levelDefinition.Level
                                ? levelDefinition
                                : _levelDefinitions[i] ?? Utilities.GetLevelDefinitionSafe(_listInfo, i);

                            if (foundDefinition == null)
                                return levelDefinition.ConvertToNumberFormat(number);

                            int numberForLevel = i == levelDefinition.Level ? number : getAncestorNumber(i);

                            string numberAsString = useLegalNumberFormat ? numberForLevel.ToString() : foundDefinition.ConvertToNumberFormat(numberForLevel);
                            text = text.Insert(foundIndex, numberAsString);
                            foundIndex += numberAsString.Length;
                        }
                    }

                    return text;
                }

                return null;
            }

            private int GetAncestorNumber(int level)
            {
                ListLevelDefinition levelDefinition = _levelDefinitions[level];

                int? number = _numbers[level];

                return number ?? levelDefinition?.Start ?? 1;
            }

            private int GetStartValue(ListLevelDefinition levelDefinition)
            {
                int listLevelToCheck = levelDefinition.Level;
                if (listLevelToCheck < 0 || listLevelToCheck >= _cachedStartNumbers.Length)
                    return 1;

                return _cachedStartNumbers[listLevelToCheck];
            }

            private void RestartNumbersHelper(int levelEncountered)
            {
                // Keep track of the max level we have ever seen to avoid checking all levels when it isn't necessary.
                if (_maxLevelEncountered < levelEncountered)
                    _maxLevelEncountered = levelEncountered;

                for (int i = 0; i <= _maxLevelEncountered; i++)
                {
                    ListLevelDefinition levelDefinition = _levelDefinitions[i];

                    if (levelDefinition != null)
                    {
                        if (levelEncountered < i && levelEncountered <= (levelDefinition.RestartAtLevel ?? i - 1))
                        {
                            _numbers[i] = null;
                        }
                    }
                }
            }

            internal void InitListHelper(RichTextList list)
            {
                if (_listInfo != list)
                {
                    _listInfo = list;

                    if (_levelDefinitions == null)
                        _levelDefinitions = new ListLevelDefinition[9];

                    for (int i = 0; i < 9; i++)
                        _levelDefinitions[i] = list.GetLevelDefinition(i);

                    if (_cachedStartNumbers == null)
                        _cachedStartNumbers = new int[9];

                    for (int i = 0; i < _cachedStartNumbers.Length; i++)
                    {
                        var levelDefinition = _levelDefinitions[i];
                        int? overrideNumber = null;

                        if (_listInfo._levelOverrides != null)
                        {
                            var startOverride = _listInfo._levelOverrides.FirstOrDefault(o => o.Level == i);
                            if (startOverride != null && startOverride.StartOverride != null)
                            {
                                overrideNumber = startOverride.StartOverride;

                                if (!list._havaCalculationsBeenInitializedAtLeastOnce)
                                    _numbers[i] = null;
                            }
                        }

                        _cachedStartNumbers[i] = overrideNumber ?? levelDefinition.Start ?? 1;
                    }

                    list._havaCalculationsBeenInitializedAtLeastOnce = true;
                }
            }

            internal void AssignNumber(ParagraphNode item, RichTextListItemInfo itemInfo)
            {
                int level = item.ListLevel;

                var levelDefinition = itemInfo._levelDefinition;

                int? nullableNumber = _numbers[level];
                int number;

                if (nullableNumber != null)
                {
                    number = 1 + nullableNumber.Value;
                }
                else
                {
                    number = GetStartValue(levelDefinition);

                    for (int i = level - 1; i >= 0; i--)
                    {
                        if (_numbers[i] != null)
                            break;

                        _numbers[i] = GetStartValue(GetCachedLevelDefinition(i));
                    }
                }

                _numbers[level] = number;

                itemInfo._itemNumber = number;
                itemInfo._indicator = CalculateNumberText(levelDefinition, number, GetAncestorNumber);

                RestartNumbersHelper(level);
            }

            internal ListLevelDefinition GetCachedLevelDefinition(int level)
            {
                return _levelDefinitions[level];
            }
        }
        #endregion //LevelNumberCalculator Class

        #endregion //Private Members

        #region StorageProps
        internal static class StorageProps
        {
            #region Index Constants
            internal const int Id = 0;
            internal const int ListStyleId = 1;
            internal const int Template = 2;
            internal const int LevelOverrides = 3;
            #endregion //Index Constants

            #region Info class
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Constructor
                public Info() : base() { }
                #endregion //Constructor

                #region Methods

                #region CreateNew
                internal override RichTextObjectBase CreateNew()
                {
                    return new RichTextList();
                }
                #endregion //CreateNew

                #region CreateResolver
                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }
                #endregion //CreateResolver

                #region Initialize

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    var props = new StoragePropsInfo.PropInfo[]
                    {
                        CreateProp<string, RichTextList>(StorageProps.Id, "Id",
                                 i => i._id,
                                 (i, v) => i.SetField(ref i._id, v),
                                 null, StoragePropsInfo.CopyMethod.CopyValue, null ),

                        CreateProp<string, RichTextList>(StorageProps.ListStyleId, "ListStyleId",
                                 i => i._styleId,
                                 (i, v) => i.SetField(ref i._styleId, v),
                                 null, StoragePropsInfo.CopyMethod.CopyValue, null ),

                        CreateProp<ListTemplate, RichTextList>(StorageProps.Template, "Template",
                                 i => i._template,
                                 (i, v) => i.SetField(ref i._template, v),
                                 null, StoragePropsInfo.CopyMethod.CopyClone, null ),

                        CreateProp<ListLevelOverrideCollection, RichTextList >(StorageProps.LevelOverrides, "LevelOverrides",
                                 i => i._levelOverrides,
                                 (i, v) => i.SetField(ref i._levelOverrides, v),
                                 null, StoragePropsInfo.CopyMethod.CopyClone, null )
                    };

                    StoragePropsInfo.FillMap(props, map);
                }

                #endregion //Initialize

                #endregion // Methods

                #region Static Instance
                internal static readonly StorageProps.Info Instance = new StorageProps.Info();
                #endregion // Static Instance
            }
            #endregion //Info class
        }

        #endregion // StorageProps
    }
}
