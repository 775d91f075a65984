/*
 * Base for document styles. It holds the common naming, linking and display settings, tracks the
 * owning RichTextStyleCollection and builds cached resolved styles. To resolve, it creates a blank
 * instance of the same type, merges this style's own props, then the resolved style found under
 * the BasedOn id. When defaults are asked for, it also adds the default layers of the derived
 * class; because earlier merges win, the style's own settings override inherited ones. Two caches,
 * one with defaults and one without, are cleared through DirtyResolved when
 * OnSubObjectPropertyChanged decides a notification matters. Changing BasedOn or the owner moves
 * this style's listener registration, so changes to the based-on style reach it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Controls=System.Windows.Controls;


namespace Infragistics.Documents.RichText
{
    public abstract class RichTextStyleBase : RichTextObjectBase
    {
        #region Internal Flags Enum

        /// <summary>
        /// Six boolean props packed into one byte, one bit each, read and written only through
        /// GetFlag and SetFlag.
        /// </summary>
        private enum InternalFlags : byte
        {
            AutoRedefine = 1 << 0,
            IsCustom = 1 << 1,
            IsDefault = 1 << 2,
            IsLocked = 1 << 3,
            IsPrimary = 1 << 4,
            UnhideWhenUsed = 1 << 5,
        }

        #endregion //Internal Flags Enum

        private InternalFlags _flags;
        private string _aliases;
        private string _basedOn;
        private StyleDisplayMode _displayMode;
        private string _id;
        private string _linkedStyle;
        private string _name;
        private int _sortPriority;
        /// <summary>
        /// Assigned only by InitializeOwner; while null, BasedOn lookups fall back to the style
        /// collection of a root node passed in.
        /// </summary>
        private RichTextStyleCollection _owner;
        /// <summary>
        /// Lazily built cache without defaults; null means not yet built or cleared by
        /// DirtyResolved.
        /// </summary>
        private RichTextStyleBase _resolved;
        /// <summary>
        /// Lazily built cache that includes defaults; DirtyResolved clears it together with the
        /// other cache.
        /// </summary>
        private RichTextStyleBase _resolvedIncludingDefaults;

        /// <summary>
        /// Decides whether a change clears the resolved caches, then forwards chained changes to
        /// the document. Any style sender sets dirty, whether it is this style or one it listens
        /// to. Collection notifications set dirty only for Add, Remove or Reset, and any other
        /// sender, such as a settings object, also sets dirty. The one case that is passed on
        /// untouched is "Resolved" raised by this style itself.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            bool dirty = false;

            RichTextStyleBase style = sender as RichTextStyleBase;

            if (style != null)
            {
                if (this == style)
                {
                    switch (property)
                    {
                        // when the resolved property is dirtied just pass the notification on.
                        // do not dirty this resolved representation.

                        case "Resolved":
                            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
                            // Returning here means the "Resolved" notification that DirtyResolved
                            // raises does not clear the caches a second time or reach the document
                            // processing below.
                            return;

                        case "IsDefault":
                            // The collection is told first, then the method falls through to set
                            // dirty like any other change to this style.
                            RichTextStyleCollection.DirtyDefaultStyleHelper(this);
                            break;
                    }
                }

                dirty = true;
            }
            else if (_owner == sender)
            {
                switch (property)
                {
                    // when an item gets added or removed from a collection
                    // it affects the 'Resolved' property
                    //
                    case "Add":
                    case "Remove":
                    case "Reset":
                        dirty = true;
                        break;
                }
            }
            else
                dirty = true;

            if (dirty)
            {
                // If this is a default object then it should dirty the 
                // default settings of the document.
                //
                bool dirtied = false;
                // For the collection's current default paragraph, run or table style, the matching
                // document default settings are cleared instead of this style's caches.
                if (this.IsDefault && null != _owner)
                {
                    var document = _owner.Owner;
                    if (null != document)
                    {
                        dirtied = true;

                        var paraStyle = this as ParagraphStyle;
                        var runStyle = this as CharacterStyle;
                        var tableStyle = this as TableStyle;

                        // Compares against the current default of the matching kind. A style
                        // marked IsDefault that is not that current default, or a ListStyle, ends
                        // up with dirtied false and clears its own caches.
                        if (null != paraStyle && paraStyle == _owner._paragraphDefaultStyle.GetDefaultStyle())
                            document.DirtyDefaultParagraphSettings();
                        else if (null != runStyle && runStyle == _owner._runDefaultStyle.GetDefaultStyle())
                            document.DirtyDefaultRunSettings();
                        else if (null != tableStyle && tableStyle == _owner._tableDefaultStyle.GetDefaultStyle())
                            document.DirtyDefaultTableSettings();
                        else
                            dirtied = false;
                    }
                }

                if (!dirtied)
                    this.DirtyResolved();
            }

            // The rest runs whether or not anything was dirtied, but only when the extra info is a
            // change-chain context.
            PropertyChangeChainContextBase context = extraInfo as PropertyChangeChainContextBase;

            if (null != context)
            {
                // True when the change started at this style, or came from any sender other than
                // the owner collection or a StyleListenersManager. Notifications that are only
                // relayed to listeners are therefore not sent to the document again.
                bool isEventSource = ReferenceEquals(sender, this) ||
                    !(ReferenceEquals(_owner, sender) || sender is StyleListenersManager);
                if (isEventSource)
                {
                    var docManager = StylesChangeManager.GetManager(_owner);

                    if (null != docManager)
                    {
                        // Appends this style to the chain before the document processes it.
                        context = this.AddSelfToPropertyChangeChainHelper(context);

                        docManager._doc.ProcessPropertyChange(context);
                    }
                }
            }
        }

        /// <summary>
        /// Ids 0 to 12 are consecutive, and LastIdUsed (12) lets each derived style type start its
        /// own props at 13.
        /// </summary>
        internal static class StorageProps
        {
            internal const int Aliases = 0;
            internal const int AutoRedefine = Aliases + 1;
            internal const int BasedOn = AutoRedefine + 1;
            internal const int DisplayMode = BasedOn + 1;
            internal const int Id = DisplayMode + 1;
            internal const int IsCustom = Id + 1;
            internal const int IsDefault = IsCustom + 1;
            internal const int IsLocked = IsDefault + 1;
            internal const int IsPrimary = IsLocked + 1;
            internal const int LinkedStyle = IsPrimary + 1;
            internal const int Name = LinkedStyle + 1;
            internal const int SortPriority = Name + 1;
            internal const int UnhideWhenUsed = SortPriority + 1;
            internal const int LastIdUsed = UnhideWhenUsed;

            /// <summary>
            /// Abstract because each concrete style's Info still has to supply CreateNew and
            /// CreateResolver.
            /// </summary>
            internal abstract class Info : RichTextObjectBase.StorageProps.Info
            {
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // The bit-flag props read through the public getters and write through SetFlag
                    // without a prop index. Writes coming through the storage layer therefore
                    // raise no OnPropertyChanged from SetFlag, while the public setters do.
                    StoragePropsInfo.PropInfo[] propsInfo =
                    {
                        this.CreateProp<string>(RichTextStyleBase.StorageProps.Aliases, "Aliases",
                            (i) => i._aliases,
                            (i, v) => i.SetField(ref i._aliases, v)),
                        this.CreateProp<bool>(RichTextStyleBase.StorageProps.AutoRedefine, "AutoRedefine",
                            (i) => i.AutoRedefine,
                            (i, v) => i.SetFlag(InternalFlags.AutoRedefine, v)),
                        this.CreateProp<string>(RichTextStyleBase.StorageProps.BasedOn, "BasedOn",
                            (i) => i._basedOn,
                            (i, v) => i.SetField(ref i._basedOn, v)),
                        this.CreateProp<StyleDisplayMode>(RichTextStyleBase.StorageProps.DisplayMode, "DisplayMode",
                            (i) => i._displayMode,
                            (i, v) => i.SetField(ref i._displayMode, v)),
                        this.CreateProp<string>(RichTextStyleBase.StorageProps.Id, "Id",
                            (i) => i._id,
                            (i, v) => i.SetField(ref i._id, v), 
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue),
                        this.CreateProp<bool>(RichTextStyleBase.StorageProps.IsCustom, "IsCustom",
                            (i) => i.IsCustom,
                            (i, v) => i.SetFlag(InternalFlags.IsCustom, v)),
                        this.CreateProp<bool>(RichTextStyleBase.StorageProps.IsDefault, "IsDefault",
                            (i) => i.IsDefault,
                            (i, v) => i.SetFlag(InternalFlags.IsDefault, v)),
                        this.CreateProp<bool>(RichTextStyleBase.StorageProps.IsLocked, "IsLocked",
                            (i) => i.IsLocked,
                            (i, v) => i.SetFlag(InternalFlags.IsLocked, v)),
                        this.CreateProp<bool>(RichTextStyleBase.StorageProps.IsPrimary, "IsPrimary",
                            (i) => i.IsPrimary,
                            (i, v) => i.SetFlag(InternalFlags.IsPrimary, v)),
                        this.CreateProp<string>(RichTextStyleBase.StorageProps.LinkedStyle, "LinkedStyle",
                            (i) => i._linkedStyle,
                            (i, v) => i.SetField(ref i._linkedStyle, v)),
                        this.CreateProp<string>(RichTextStyleBase.StorageProps.Name, "Name",
                            (i) => i._name,
                            (i, v) => i.SetField(ref i._name, v)),
                        this.CreateProp<int>(RichTextStyleBase.StorageProps.SortPriority, "SortPriority",
                            (i) => i._sortPriority,
                            (i, v) => i.SetField(ref i._sortPriority, v)),
                        this.CreateProp<bool>(RichTextStyleBase.StorageProps.UnhideWhenUsed, "UnhideWhenUsed",
                            (i) => i.UnhideWhenUsed,
                            (i, v) => i.SetFlag(InternalFlags.UnhideWhenUsed, v)),
                    };

                    StoragePropsInfo.FillMap(propsInfo, map);
                }

                /// <summary>
                /// Narrows the generic CreateProp to RichTextStyleBase targets and passes
                /// default(TValue) for both default-value arguments, with CopyValue as the default
                /// copy method.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name, Func<RichTextStyleBase, TValue> getter, Func<RichTextStyleBase, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    return this.CreateProp<TValue, RichTextStyleBase>(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }
            }


        }

        #region Properties

        public string Aliases
        {
            get { return _aliases; }
            set
            {
                this.SetField(ref _aliases, value, StorageProps.Aliases);
            }
        }

        public bool AutoRedefine
        {
            get { return this.GetFlag(InternalFlags.AutoRedefine); }
            set { this.SetFlag(InternalFlags.AutoRedefine, value, StorageProps.AutoRedefine); }
        }

        public string BasedOn
        {
            get { return _basedOn; }
            set
            {
                // Assigning the same id again does nothing, so no listener churn and no
                // notification occur.
                if (_basedOn != value)
                {
                    // Order matters: the listener is removed under the old id before SetField
                    // replaces it, and added under the new id afterwards. With a null owner or id,
                    // the helpers receive nulls.
                    RichTextStyleCollection.RemoveStyleListenerHelper(_owner, _basedOn, this);
                    this.SetField(ref _basedOn, value, StorageProps.BasedOn);
                    RichTextStyleCollection.AddStyleListenerHelper(_owner, _basedOn, this, false);
                }
            }
        }

        public StyleDisplayMode DisplayMode
        {
            get { return _displayMode; }
            set
            {
                this.SetField(ref _displayMode, value, StorageProps.DisplayMode);
            }
        }

        public string Id
        {
            get { return _id; }
            set 
            {
                // Unchanged ids skip both collection callbacks.
                if (_id != value)
                {
                    // if we're going to change it then we need to update the id map
                    if (null != _owner)
                        _owner.OnItemIdChanging(this, value);

                    // The old id is kept because _id already holds the new value by the time
                    // OnItemIdChanged is called.
                    string oldId = _id;

                    this.SetField(ref _id, value, StorageProps.Id);

                    if (null != _owner)
                        _owner.OnItemIdChanged(this, oldId);
                }
            }
        }

        public bool IsCustom
        {
            get { return this.GetFlag(InternalFlags.IsCustom); }
            set { this.SetFlag(InternalFlags.IsCustom, value, StorageProps.IsCustom); }
        }

        public bool IsDefault
        {
            get { return this.GetFlag(InternalFlags.IsDefault); }
            set { this.SetFlag(InternalFlags.IsDefault, value, StorageProps.IsDefault); }
        }

        public bool IsLocked
        {
            get { return this.GetFlag(InternalFlags.IsLocked); }
            set { this.SetFlag(InternalFlags.IsLocked, value, StorageProps.IsLocked); }
        }

        public bool IsPrimary
        {
            get { return this.GetFlag(InternalFlags.IsPrimary); }
            set { this.SetFlag(InternalFlags.IsPrimary, value, StorageProps.IsPrimary); }
        }

        public string LinkedStyle
        {
            get { return _linkedStyle; }
            set
            {
                this.SetField(ref _linkedStyle, value, StorageProps.LinkedStyle);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                this.SetField(ref _name, value, StorageProps.Name);
            }
        }

        public int SortPriority
        {
            get { return _sortPriority; }
            set
            {
                this.SetField(ref _sortPriority, value, StorageProps.SortPriority);
            }
        }

        public bool UnhideWhenUsed
        {
            get { return this.GetFlag(InternalFlags.UnhideWhenUsed); }
            set { this.SetFlag(InternalFlags.UnhideWhenUsed, value, StorageProps.UnhideWhenUsed); }
        }

        internal RichTextStyleCollection Owner
        {
            get { return _owner; }
        }

        internal RichTextStyleBase Resolved
        {
            get
            {
                // Built on first read without defaults and with no context, then reused until
                // DirtyResolved clears it.
                if (_resolved == null)
                    _resolved = GetResolvedHelper(false, null);

                return _resolved;
            }
        }

        /// <summary>
        /// The context is only used when the cache is empty; later calls return the cached style
        /// whatever context they pass.
        /// </summary>
        internal RichTextStyleBase GetResolvedIncludingDefaults(NodeBase context)
        {
            if (null == _resolvedIncludingDefaults)
                _resolvedIncludingDefaults = GetResolvedHelper(true, context);

            return _resolvedIncludingDefaults;
        }

        [EditorBrowsable( EditorBrowsableState.Advanced )]
        public static RichTextStyleBase GetResolvedStyle(RichTextStyleBase originalStyle, NodeBase context = null)
        {
            // originalStyle must be non-null, since the call is made on it directly.
            return originalStyle.GetResolvedIncludingDefaults(context);
        }

        #endregion //Properties	
        
        #region Methods

        /// <summary>
        /// Clears both caches and notifies only for those that existed, so clearing already-empty
        /// caches raises no notification.
        /// </summary>
        internal void DirtyResolved()
        {
            bool r = null != _resolved;
            bool rid = null != _resolvedIncludingDefaults;

            _resolved = null;
            _resolvedIncludingDefaults = null;

            // Listeners receive "Resolved", which OnSubObjectPropertyChanged handles specially so
            // it is not treated as an ordinary change.
            if (r)
                this.NotifyListeners(this, "Resolved", null);

            if (rid)
                this.NotifyListeners(this, "ResolvedIncludingDefaults", null);
        }

        #endregion //Methods

        #region Private Methods

        private bool GetFlag(InternalFlags flag)
        {
            // The byte flags are widened to ulong so the shared helper in RichTextObjectBase can
            // test them.
            return RichTextObjectBase.GetFlag((ulong)flag, (ulong)_flags);
        }

        /// <summary>
        /// Returns whether the bit actually changed. The byte is written back only on change, and
        /// OnPropertyChanged gets the old value only when a prop index is given. For example,
        /// setting IsLocked to true twice notifies once.
        /// </summary>
        private bool SetFlag(InternalFlags flag, bool value, int? notificationPropIndex = null)
        {
            ulong uFlags = (byte)_flags;

            bool oldValue;
            bool changed = SetFlag((ulong)flag, ref uFlags, out oldValue, value);

            if (changed)
            {
                _flags = (InternalFlags)uFlags;

                if (null != notificationPropIndex)
                    this.OnPropertyChanged(notificationPropIndex.Value, oldValue);
            }

            return changed;
        }

        private RichTextStyleBase GetResolvedHelper(bool includeDefaults, NodeBase context)
        {
            // The document comes from the owner collection first, and from the context node's root
            // only when there is no owner.
            DocumentRootNode root = _owner != null ? _owner.Owner : null;

            if (root == null && context != null)
                root = context.RootNode;

            return GetResolvedHelper(includeDefaults, root);
        }

        internal RichTextStyleBase GetResolvedHelper(bool includeDefaults, DocumentRootNode rootNode)
        {
            // The cast through object turns the blank instance from PropsInfo into a style of this
            // same concrete type.
            RichTextStyleBase resolved = (RichTextStyleBase)(object)this.PropsInfo.CreateNew();
            // The resolver is built around that blank instance, and the merges below fill it.
            var resolver = this.PropsInfo.CreateResolver(resolved);

            // Perform the merge of the props for any explicitly set props.
            //
            resolver.MergeProperties(this);

            // if our owner has no owner then we are stand alone. the rootnode here is 
            // used to get the style collection when the style has not been put into 
            // a collection yet.
            //
            var styleCollection = _owner != null ? _owner : (rootNode != null ? rootNode.StylesIfAllocated : null);

            // When we get the resolved style, we need to merge the based on style after 
            // our own explicitly set props so that the defined props of the based on 
            // style do not override any defined props of our own style
            //
            RichTextStyleBase basedOnStyle = styleCollection != null ? styleCollection[_basedOn] : null;

            // A BasedOn id that is null, or not found in the collection, skips this step and
            // leaves only the style's own props.
            if (null != basedOnStyle)
            {
                // Equal PropsInfo singletons mean the same concrete type. The based-on style's
                // Resolved already contains its own BasedOn chain, but without defaults, so one
                // merge brings in the whole chain. A type mismatch is reported and its props are
                // not merged.
                if (basedOnStyle.PropsInfo == this.PropsInfo)
                    resolver.MergeProperties(basedOnStyle.Resolved);
                else
                    Utilities.OnError("{0} style's BasedOn id of {1} refers to a style of a different type.", _id, _basedOn);
            }

            if (includeDefaults)
            {
                // Defaults are merged after the own and based-on props, so they only supply what
                // neither of those defined.
                ResolveToDefaultNormalStyleOverride(resolver, rootNode);

                // The resolved style keeps this style's own settings such as DisplayMode, IsCustom,
                // IsDefault, IsLocked, IsPrimary, SortPriority and UnhideWhenUsed.
                //
                RichTextStyleBase target = (RichTextStyleBase)resolver.Target;
                target.DisplayMode = this.DisplayMode;
                target.IsCustom = this.IsCustom;
                target.IsDefault = this.IsDefault;
                target.IsLocked = this.IsLocked;
                target.IsPrimary = this.IsPrimary;
                target.SortPriority = this.SortPriority;
                target.UnhideWhenUsed = this.UnhideWhenUsed;
                // The object returned by ResolveRemainingProperties becomes the result, replacing
                // the blank instance created at the start.
                resolved = (RichTextStyleBase)resolver.ResolveRemainingProperties();
            }
            else
            {
                // The resolved style keeps this style's own settings such as DisplayMode, IsCustom,
                // IsDefault, IsLocked, IsPrimary, SortPriority and UnhideWhenUsed.
                //
                resolved.DisplayMode = this.DisplayMode;
                resolved.IsCustom = this.IsCustom;
                resolved.IsDefault = this.IsDefault;
                resolved.IsLocked = this.IsLocked;
                resolved.IsPrimary = this.IsPrimary;
                resolved.SortPriority = this.SortPriority;
                resolved.UnhideWhenUsed = this.UnhideWhenUsed;
                // Only this branch seals its result, which the Resolved property then caches.
                resolved.Seal();
            }

            return resolved;
        }

        #endregion //Private Methods	

        #region Internal Methods

        internal void InitializeOwner(RichTextStyleCollection owner)
        {
            if (_owner != owner)
            {
                // A style must leave its current collection (owner set to null) before joining
                // another; moving it directly from one collection to another throws.
                if (_owner != null && owner != null)
                    throw new InvalidOperationException("Same RichTextStyleBase instance cannot exist in two or more RichTextStyleCollections.");

                // let the notification system know when we update the owner.
                RichTextStyleCollection.RemoveStyleListenerHelper(_owner, _basedOn, this);
                _owner = owner;
                RichTextStyleCollection.AddStyleListenerHelper(_owner, _basedOn, this, false);
                this.DirtyResolved();
            }
        }

        // Provided a way for derived classes to merge default merged props on top (e.g. lower priority) of other
        // settings.
        //
        internal virtual void ResolveToDefaultNormalStyleOverride(RichTextObjectBase.PropertyResolverBase resolver, DocumentRootNode root)
        {
        }

        #endregion //Internal Methods	
    }
}
