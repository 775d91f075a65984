/*
 * Implements the base for rich text objects whose values live in a per-type property table (Info),
 * raise change notifications up a chain of listening owners, and can be sealed so they no longer
 * change. A write through SetField or ApplyUndo stores the value, and OnPropertyChanged then
 * builds a PropertyChangeChainContext when listeners exist. OnSubObjectPropertyChanged marks the
 * object dirty and forwards the change to its listeners, each owner adding itself to the context
 * as it passes up. Clone and CopyFrom copy values through the Info table, and CopyCloneOverride
 * clones nested rich text values so they are not shared. PropertyResolver merges values from
 * several source objects into a target, tracks pending properties as bits in a ulong, recurses
 * into sub-objects through shared descendant resolvers, and returns a sealed per-thread instance
 * equal to the result.
 */
namespace Infragistics.Documents.RichText
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
    using INTERNAL = RichTextObjectBase.StorageProps;

    /// <summary>
    /// Provides a base class for implementing a type whose property values 
    /// need to tracked or restored when used with undo and redo actions.
    /// </summary>
    /// <seealso cref="ISupportPropertyChangeNotifications"/>
    public abstract class RichTextObjectBase : ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>, IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
    {
        /// <summary>
        /// Packs IsSealed and IsDirty as bits of one byte; it is read and written only through the
        /// private GetFlag/SetFlag overloads.
        /// </summary>
        private InternalFlags _flags;

        // the listeners of this object's property changes
        private object _listeners;

        #region private enum InternalFlags

        /// <summary>
        /// The values must stay distinct single bits because GetFlag tests a flag by masking: with
        /// IsSealed=1 and IsDirty=2, a _flags value of 3 reports both as set.
        /// </summary>
        private enum InternalFlags : byte
        {
            IsSealed = (byte)1,
            IsDirty = (byte)2,
        }
        #endregion //enum InternalFlags

        #region Constructor
        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        protected RichTextObjectBase()
        {
        } 
        #endregion //Constructor

        #region Properties

        #region Public Properties

        #region IsSealed

        /// <summary>
        /// Indicates whether the object is sealed.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// After an object has been sealed it cannot be modified until it 
        /// has been cloned.
        /// </p>
        /// </remarks>
        public bool IsSealed
        {
	        get 
	        { 
		        return this.GetFlag(InternalFlags.IsSealed);
	        }
	        // Only Seal sets this, and nothing in this class clears it, so once sealed an instance
	        // stays sealed.
	        private set 
	        {
                this.SetFlag(InternalFlags.IsSealed, value);
	        }
        }
        #endregion //IsSealed

        #region HasListeners
        internal bool HasListeners
        {
            // The object counts as having listeners whenever the listener store is non-null,
            // whatever ListenerList keeps in it.
            get { return !(null == _listeners); }
        }
        #endregion //HasListeners

        #region HasMultipleOwners
        internal bool HasMultipleOwners
        {
            get
            {
                // Each listener counts as an owner; the store is passed as IEnumerable, and the
                // as-cast yields null when the store is not one.
                int ownerCount = CoreUtilities.GetCount(this._listeners as IEnumerable);
                return ownerCount > 1;
            }
        }
        #endregion //HasMultipleOwners

        #region IsDirty
        /// <summary>
        /// Set by OnSubObjectPropertyChanged on any change to this object or to a sub-object it
        /// listens to, and cleared by Seal.
        /// </summary>
        internal bool IsDirty
        {
            get
            {
                return this.GetFlag(InternalFlags.IsDirty);
            }
            private set
            {
                this.SetFlag(InternalFlags.IsDirty, value);
            }
        }
        #endregion //IsDirty

        #region ShouldCreateChangeChainContext
        /// <summary>
        /// Subclasses may override this to decide whether changes carry a
        /// PropertyChangeChainContext; by default one is built only when someone is listening to
        /// receive it.
        /// </summary>
        internal virtual bool ShouldCreateChangeChainContext
        {
            get
            {
                return !(null == _listeners);
            }
        }
        #endregion //ShouldCreateChangeChainContext 
        #endregion //Public Properties

        #endregion //Properties

        #region Methods

        #region Public Methods
        /// <summary>
        /// Provides a mechanism for returning a new instance of the current
        /// instance.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Any properties that are not the default will be copied to the
        /// new object. The new object will not have any listeners so
        /// changed to it will not be raised even if the current object
        /// has listeners.
        /// </p>
        /// </remarks>
        /// <returns>A new instance of rich text object.</returns>
        public virtual RichTextObjectBase Clone()
        {
            // CreateNew supplies a blank instance of the same type and CopyFrom fills it;
            // listeners are not carried over because AddListener is never called on the copy.
            var info = this.PropsInfo;
            var copy = info.CreateNew();

            copy.CopyFrom(this);

            return copy;
        }

        /// <summary>
        /// Seals the object.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// After an object has been sealed it cannot be modified until it has 
        /// been cloned.
        ///
        /// Since sealed objects cannot receive any changes they should also
        /// not be listening for property changed notifications so the object
        /// stops listening to its sub-objects, which are sealed as well.
        /// </p>
        /// </remarks>
        /// <seealso cref="IsSealed"/>
		public void Seal()
        {
			// Sealing is idempotent, and this early return also stops the recursion when a shared
			// sub-object was already sealed through another owner.
			if (this.IsSealed)
				return;

			var info = this.PropsInfo;
            // All property reads below go through the type's default storage, using property keys
            // as the index.
            var storageProp = info._defaultStorage;

            // first unhook any sub-objects here
            int count= info._SettingsPropIds.Length;
			// Each rich-text-typed property (the _SettingsPropIds built by Info) is detached from
			// this object and sealed as well, so sealing reaches the whole tree of sub-objects.
			for (int i = 0; i < count; i++)
			{
                RichTextObjectBase subObject = storageProp.GetValue<RichTextObjectBase>(this, info._SettingsPropIds[i]);

                if (null != subObject)
				{
                    subObject.RemoveListener(this);
					subObject.Seal();
				}
			}

            // if we are a list then unhook from the sub-items of the list
            count= 0;

            // An object that is itself a list also seals its items; IListInternal takes precedence
            // when the object implements both interfaces.
            IListInternal internalList = this as IListInternal;
            IList list = null;

            if (null != internalList)
                count = internalList.Count;
            else
            {
                list = this as IList;

                if (null != list)
                    count = list.Count;
            }

            // we want to unhook from all the items but also stop if one isn't a RichTextObjectBase
            // on the theory that if the first one is there and not the second then we're not
            // an instance from the data model
            for (int i = 0; i < count; i++)
            {
                RichTextObjectBase subObject;
                
                if (null != internalList)
                    subObject = internalList[i] as RichTextObjectBase;
                else
                    subObject = list[i] as RichTextObjectBase;

                // With items [a, b, "x", c], where a and b are rich text objects, a and b are
                // unhooked and sealed, and the loop stops at "x", leaving c untouched.
                if (null == subObject)
                    break;

                subObject.RemoveListener(this);
                subObject.Seal();
            }

		    // The flags are set only after every sub-object is handled. These private setters
		    // bypass VerifyIsMutable, and IsDirty is cleared because a sealed object records no
		    // further changes.
		    this.IsSealed = true;
		    this.IsDirty = false;
        }  
        #endregion //Public Methods

        #region Internal Methods

        #region AddListener
        /// <summary>
        /// OnHasListenersChanged runs only on the transition from no listeners to some; adding a
        /// second listener does not call it.
        /// </summary>
        internal void AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference = false)
        {
            bool hadListeners = this.HasListeners;

            _listeners = ListenerList.Add(_listeners, listener, useWeakReference);

            if (!hadListeners && this.HasListeners)
                this.OnHasListenersChanged();
        }
        #endregion //AddListener

        #region AddSelfToPropertyChangeChainHelper
        /// <summary>
        /// Returns the context unchanged if it is null or already owned by this object, so the same
        /// owner is not appended twice in a row; otherwise it returns a new context chained onto it
        /// with this object as owner.
        /// </summary>
        internal PropertyChangeChainContextBase AddSelfToPropertyChangeChainHelper(PropertyChangeChainContextBase context)
        {
            if (null != context && this != context.Owner)
                context = context.CreateOwnerContextChain(this);

            return context;
        }
        #endregion //AddSelfToPropertyChangeChainHelper

        #region ApplyUndo
        /// <summary>
        /// Restores a property to an undo value. An unsealed rich text current value is edited in
        /// place rather than replaced, so references to it elsewhere keep seeing the restored
        /// state. Any other value is stored directly, and a sealed rich text undo value is first
        /// swapped for its clone.
        /// </summary>
        internal virtual void ApplyUndo<T>(int propertyIndex, T value)
        {
			var info = this.PropsInfo;
            var storageProp = info._defaultStorage;

            T curValue = storageProp.GetValue<T>(this, propertyIndex);

            // A null undo value skips both branches and is stored as is.
            if (value != null)
            {
                RichTextObjectBase richValue = curValue as RichTextObjectBase;

                if (null != richValue && 
                    !richValue.IsSealed)
                {
                    // the undo is such that the old value is a sealed so 
                    // create copy of the current value that we can create 
                    // our redo from
                    RichTextObjectBase redo = richValue.Clone();
                    // The redo snapshot is sealed, so later edits to the live object cannot alter
                    // it before it is used.
                    redo.Seal();

                    // now replace our current value contents with the undo
                    richValue.CopyFrom(value as RichTextObjectBase);

                    // notify that value of the property changed so anything 
                    // hooked up to undo for this item gets the chance to record 
                    // this change using the redo created above.
                    this.OnPropertyChanged<RichTextObjectBase>(propertyIndex, redo);
                    
                    // SetValue is skipped because the property still refers to the same instance;
                    // only its contents changed.
                    return;
                }
                else
                {
                    RichTextObjectBase undo = value as RichTextObjectBase;

                    // replace this sealed object with a clone 
			        if (null != undo &&
				        undo.IsSealed)
				        value = (T)(object)undo.Clone();
                }

            }

            // Listeners get the value that was replaced, which is what an undo recorder needs to
            // reverse this step.
            storageProp.SetValue<T>(this, propertyIndex, value);
            this.OnPropertyChanged<T>(propertyIndex, curValue);
        }
        #endregion //ApplyUndo

        #region CopyFrom
        /// <summary>
        /// Copies the values from the source into the current instance.
        /// </summary>
        /// <param name="source">The source instance.</param>
        internal virtual void CopyFrom(RichTextObjectBase source)
        {
            // Both sides use this type's default storage and property table, so the source is read
            // with this object's property layout.
            var props = this.PropsInfo._defaultStorage;

            this.PropsInfo.CopyValues(source, props, this, props, null, null);
        }
        #endregion //CopyFrom

        #region GetFlag
		/// <summary>
		/// True only when every bit of flag is set in flagsMember. For flag 0b0110 and member
		/// 0b0100 the masked value is 0b0100, which differs from flag, giving false.
		/// </summary>
		internal static bool GetFlag(ulong flag, ulong flagsMember)
		{
            return flag == (flagsMember & flag);
		}

        /// <summary>
        /// Three-state read in which nonNullFlagsMember records which flags hold a value. With flag
        /// 4, nonNull 4 and flags 0 the result is false; with nonNull 0 the result is null whatever
        /// flagsMember holds.
        /// </summary>
        internal static bool? GetFlag(ulong flag, ulong flagsMember, ulong nonNullFlagsMember)
        {
            if (flag != (nonNullFlagsMember & flag))
                return null;

            return flag == (flagsMember & flag);
        }
        #endregion //GetFlag
       
        #region NotifyListeners
        /// <summary>
        /// Sends changes this object receives as a listener through OnSubObjectPropertyChanged, so
        /// a sub-object change marks this object dirty and travels on to its own listeners.
        /// </summary>
        internal void NotifyListeners(object sender, string property, object extraInfo = null)
        {
            this.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #endregion //NotifyListeners

        #region OnHasListenersChanged
        /// <summary>
        /// Hook for subclasses, called only when the listener store goes from empty to non-empty or
        /// back; it does nothing here.
        /// </summary>
        internal virtual void OnHasListenersChanged()
        {

        }
        #endregion //OnHasListenersChanged

        #region OnPropertyChanged
        internal virtual void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            // propertyIndex selects the entry in PropsInfo.Props, whose _name is the property name
            // that listeners receive.
            var propInfo = this.PropsInfo.Props[propertyIndex];

            if (this.ShouldCreateChangeChainContext)
            {
                // The context carries the old value and the property info; owners higher up add
                // themselves while it is forwarded, and any CompletionCallback present once all
                // listeners have been raised is run here.
                var context = new PropertyChangeChainContext<T>(oldValue, this, propInfo);
                this.OnSubObjectPropertyChanged(this, propInfo._name, context);

                if (null != context.CompletionCallback)
                    context.CompletionCallback(context);
            }
            else
                this.OnSubObjectPropertyChanged(this, propInfo._name, null);
        }

        /// <summary>
        /// The object is marked dirty even when no one listens, so standalone objects still track
        /// changes.
        /// </summary>
        internal virtual void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // mark current instance as dirty
            this.IsDirty = true;

            // notify this instances listeners and add ourselves to the property change chain tracking
            if (null != this._listeners)
            {
                PropertyChangeChainContextBase context = extraInfo as PropertyChangeChainContextBase;

                if (null != context)
                {
                    // A context is passed upward only if this object would create one itself;
                    // otherwise listeners above get null, while extraInfo that is not a context
                    // passes through unchanged.
                    if (this.ShouldCreateChangeChainContext)
                        extraInfo = this.AddSelfToPropertyChangeChainHelper(context);
                    else
                        extraInfo = null;
                }

                PropertyChangeListenerList.RaisePropertyChanged(this._listeners, sender, property, extraInfo);
            }
        } 
        #endregion //OnSubObjectPropertyChanged

        #region PropsInfo

        /// <summary>
        /// Each concrete type returns the Info that describes its properties, storage and resolver;
        /// Clone, Seal, CopyFrom, ApplyUndo and equality all depend on it.
        /// </summary>
        internal abstract RichTextObjectBase.StorageProps.Info PropsInfo { get; }

        #endregion //PropsInfo
        #region RemoveListener
        /// <summary>
        /// Mirrors AddListener: OnHasListenersChanged runs only when the last listener is removed.
        /// </summary>
        internal void RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            bool hadListeners = this.HasListeners;

            _listeners = ListenerList.Remove(_listeners, listener);
            
            if (hadListeners && !this.HasListeners)
                this.OnHasListenersChanged();
        }
        #endregion //RemoveListener

        #region SetField
		/// <summary>
		/// Assigns a backing field and reports whether it changed. Equal values return false before
		/// VerifyIsMutable, so writing an unchanged value to a sealed object does not throw.
		/// ManageListenerHelperObj receives the field by ref with this object as listener, and a
		/// notification is raised only when propertyIndex is supplied.
		/// </summary>
		internal virtual bool SetField<T>(ref T member, T newValue, int? propertyIndex = null)
		{
            if (EqualityComparer<T>.Default.Equals(member, newValue))
                return false;

			T oldValue = member;
			
			this.VerifyIsMutable();
			PropertyChangeListenerList.ManageListenerHelperObj<T>(ref member, newValue, (IPropertyChangeListener)this, false);

            if (propertyIndex != null)
			    this.OnPropertyChanged<T>(propertyIndex.Value, oldValue);

			return true;
		}

        /// <summary>
        /// Returns true only when the bit actually flips. As in SetField, an unchanged value is
        /// accepted on a sealed object, while a real change passes VerifyIsMutable before
        /// flagsMember is written; oldValue holds the prior state either way.
        /// </summary>
        internal bool SetFlag(ulong flag, ref ulong flagsMember, out bool oldValue, bool value)
        {
            #region Optimized SetFlag
            oldValue = false;

            oldValue = RichTextObjectBase.GetFlag(flag, flagsMember);

            if (value == oldValue)
                return false;

            VerifyIsMutable();

            if (value)
                flagsMember = flagsMember | flag;
            else
                flagsMember = flagsMember & ~flag;

            return true;
            #endregion //Optimized SetFlag
        }

        /// <summary>
        /// Three-state setter: null clears the flag in both words, while true or false sets its bit
        /// in nonNullFlagsMember and then sets or clears the value bit. For flag 2 going from null
        /// to false, nonNull gains 2, flags loses 2, and the method returns true.
        /// </summary>
        internal bool SetFlag(ulong flag, ref ulong flagsMember, ref ulong nonNullFlagsMember, out bool? oldValue, bool? value)
        {
            oldValue = null;

            oldValue = RichTextObjectBase.GetFlag(flag, flagsMember, nonNullFlagsMember);

            if (value == oldValue)
                return false;

            VerifyIsMutable();

            if (value.HasValue)
            {
                nonNullFlagsMember = nonNullFlagsMember | flag;

                if (value.Value)
                    flagsMember = flagsMember | flag;
                else
                    flagsMember = flagsMember & ~flag;
            }
            else
            {
                nonNullFlagsMember = nonNullFlagsMember & ~flag;
                // Clearing the value bit as well means a flag without a value also reads as false
                // through the two-argument GetFlag.
                flagsMember = flagsMember & ~flag;
            }

            return true;

        }
        #endregion //SetField

        #region VerifyIsMutable
        /// <summary>
        /// Called by SetField and both ulong SetFlag overloads once a real change is known; the
        /// private flag setters do not call it.
        /// </summary>
        internal void VerifyIsMutable()
        {
            if (this.IsSealed)
                throw new InvalidOperationException("Object is sealed and can not be modified");
        } 
        #endregion //VerifyIsMutable

        #endregion //Internal Methods

        #region Private Methods

        /// <summary>
        /// Same mask test as the static GetFlag, applied to the byte-sized internal flags.
        /// </summary>
        private bool GetFlag(InternalFlags flag)
        {
            return (byte)flag == ((byte)this._flags & (byte)flag);
        }

        /// <summary>
        /// Sets or clears one InternalFlags bit; it is reached only through the IsSealed and
        /// IsDirty setters, so no mutability check is made.
        /// </summary>
        private void SetFlag(InternalFlags flag, bool value)
        {
            if (value)
                _flags |= (InternalFlags)(byte)(((byte)_flags) | (byte)flag);
            else
                _flags &= (InternalFlags)(byte)(((byte)_flags) & ~(byte)flag);
        }
        #endregion //Private Methods        

        #endregion //Methods

        #region ITypedSupportPropertyChangeNotifications.AddListener
        /// <summary>
        /// The explicit interface members forward to the internal ones, so callers through the
        /// interface get the same OnHasListenersChanged bookkeeping.
        /// </summary>
        void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
        {
            this.AddListener(listener, useWeakReference);
        } 
        #endregion //ITypedSupportPropertyChangeNotifications.AddListener

        #region ITypedSupportPropertyChangeNotifications.RemoveListener
        void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
        {
            this.RemoveListener(listener);
        } 
        #endregion //ITypedSupportPropertyChangeNotifications.RemoveListener

        #region ITypedPropertyChangeListener<object,string>.OnPropertyValueChanged
        /// <summary>
        /// A change received as a listener goes through NotifyListeners, which marks this object
        /// dirty and forwards the change upward.
        /// </summary>
        void  ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object sender, /* TProp */ string property, object extraInfo)
        {
            this.NotifyListeners(sender, property, extraInfo);
        } 
        #endregion //ITypedPropertyChangeListener<object,string>.OnPropertyValueChanged

        #region CoreInternals

        #region RichTextObjectBase.StorageProps
        /// <summary>
        /// Registry of per-type Info objects, keyed by concrete rich text type and filled lazily by
        /// GetPropsInfo.
        /// </summary>
        internal static class StorageProps
        {
            /// <summary>
            /// A single static map shared by every type and thread for the life of the process.
            /// </summary>
            private static readonly IMap<Type, RichTextObjectBase.StorageProps.Info> g_typeToInfosMap = new DictionaryMap<Type, RichTextObjectBase.StorageProps.Info>();

            #region internal abstract class Info
            /// <summary>
            /// Property table for one rich text type, with derived key lists for sealing, copying
            /// and equality.
            /// </summary>
            internal abstract class Info : RichTextStorageProps<RichTextObjectBase>
            {
                /// <summary>
                /// Keys of properties whose declared type is RichTextObjectBase or derived from it;
                /// Seal walks these to reach sub-objects.
                /// </summary>
                internal readonly int[] _SettingsPropIds;
                /// <summary>
                /// Keys of the remaining properties, excluding any whose copy method is None.
                /// </summary>
                internal readonly int[] _nonSettingsPropIds;

                /// <summary>
                /// The order matters: equality stops at the first mismatch, so cheap properties are
                /// placed first.
                /// </summary>
                internal readonly IRichTextPropInfo[] _propsForEquivalencyTesing;

                /// <summary>
                /// When false, MergeHelper treats a value of this type as a single value on the
                /// CopyValue path instead of merging its properties.
                /// </summary>
                internal bool _mergePropertiesWhenResolving = true;

                #region Constructor
                internal Info()
                {
                    // Computed once per Info; properties are split by whether their declared type
                    // is a rich text object.
                    _SettingsPropIds = this.GetMatchingProps(i => typeof(RichTextObjectBase).IsAssignableFrom(i._type)).ToArray();
                    _nonSettingsPropIds = this.GetMatchingProps(i => !typeof(RichTextObjectBase).IsAssignableFrom(i._type) &&
                        StoragePropsInfo.CopyMethod.None != i._copyMethod).ToArray();

                    _propsForEquivalencyTesing = this.GetPropsForEquivalencyTesting().ToArray();
                }
                #endregion //Constructor

                #region CreateNew
                internal abstract RichTextObjectBase CreateNew();
                #endregion //CreateNew

                #region CreateResolver
                internal abstract RichTextObjectBase.PropertyResolverBase CreateResolver(object target);
                #endregion //CreateResolver

                #region GetPropsInfo
                /// <summary>
                /// Returns the cached Info for a type. On the first request a throwaway instance is
                /// created through ItemFactory only to read its PropsInfo, which is then cached.
                /// Types that are not RichTextObjectBase are never added, and whatever the map
                /// returns for them is passed back.
                /// </summary>
                internal static RichTextObjectBase.StorageProps.Info GetPropsInfo(Type richTextObjectType)
                {
                    var map = g_typeToInfosMap;

                    var info = map[richTextObjectType];

                    if (null == info && typeof(RichTextObjectBase).IsAssignableFrom(richTextObjectType))
                    {
                        RichTextObjectBase instance = (RichTextObjectBase)ItemFactory.CreateNew(richTextObjectType);
                        map[richTextObjectType] = info = instance.PropsInfo;
                    }

                    return info;
                } 
                #endregion //GetPropsInfo

                #region CreateProp
                /// <summary>
                /// Wraps typed getter and setter delegates into untyped ones by casting the item to
                /// TClass, so using the prop on an object of another type fails at that cast.
                /// </summary>
                protected RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue, TClass>(
                    int prop, string name, Func<TClass, TValue> getter, Func<TClass, TValue, bool> setter,
                    TValue resolutionDefault = default(TValue), StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue,
                    TValue defaultValue = default(TValue))
                    where TClass : RichTextObjectBase
                {
                    return new RichTextTypedPropInfo<TValue>(typeof(TClass), prop, name, _storageRetriever,
                        i => getter((TClass)i),
                        (i, v) => setter((TClass)i, v),
                        resolutionDefault, null, copyMethod, defaultValue);
                }
                #endregion //CreateProp

                #region CopyCloneOverride

                /// <summary>
                /// Rich text values are cloned, so the copy and its source never share a mutable
                /// sub-object; other values fall back to the base behaviour.
                /// </summary>
                protected override bool CopyCloneOverride(StoragePropsInfo.PropInfo propInfo, object sourceVal, ref object destVal)
                {
                    RichTextObjectBase sourceComplex = sourceVal as RichTextObjectBase;

                    if (null != sourceComplex)
                    {
                        destVal = sourceComplex.Clone();
                        return true;
                    }

                    return base.CopyCloneOverride(propInfo, sourceVal, ref destVal);
                }
                #endregion //CopyCloneOverride

                #region GetPropsForEquivalencyTesting

                // Need to handle the flags properties specially. When both flags properties exist
                // they are compared as a pair instead of through the individual boolean properties.
                //
                protected virtual IEnumerable<IRichTextPropInfo> GetPropsForEquivalencyTesting()
                {
                    // sub objects are returned last as those will be the most expensive checks.
                    //
                    List<PropInfo> subObjects = new List<PropInfo>();

                    List<PropInfo> otherProps = this.Props
                        .Select(i => this.Props[i])
                        .ToList();

                    // When both flag words exist, individual bool properties are dropped from the
                    // comparison because they are compared through the pair, which is moved to the
                    // front of the list.
                    PropInfo flagsProp = this.GetPropInfoFromName("Flags");
                    PropInfo nonNullFlagsProps = this.GetPropInfoFromName("NonNullFlags");

                    if (null != flagsProp && null != nonNullFlagsProps)
                    {
                        otherProps = otherProps.Where(
                            i => typeof(bool) != CoreUtilities.GetUnderlyingType(i._type)).ToList();

                        subObjects.Add(flagsProp);
                        subObjects.Add(nonNullFlagsProps);

                        otherProps.Remove(flagsProp);
                        otherProps.Remove(nonNullFlagsProps);
                    }

                    // Final order: the flag pair if present, then plain values, then rich text
                    // sub-objects. For Flags, NonNullFlags, Bold (bool), Size and Font (rich text)
                    // the order is Flags, NonNullFlags, Size, Font.
                    Func<PropInfo, bool> filter = i => typeof(RichTextObjectBase).IsAssignableFrom(i._type);
                    subObjects.AddRange(otherProps.Where(i => !filter(i)));
                    subObjects.AddRange(otherProps.Where(filter));

                    return subObjects.OfType<IRichTextPropInfo>();
                }
                #endregion //GetPropsForEquivalencyTesting

                #region GetValue
                internal T GetValue<T>(RichTextObjectBase item, int property)
                {
                    var storage = _defaultStorage;
                    return storage.GetValue<T>(item, property);
                }
                #endregion //GetValue

                #region SetValue
                /// <summary>
                /// notify chooses between SetValueWithNotifications and a plain SetValue on the
                /// default storage.
                /// </summary>
                internal void SetValue<T>(RichTextObjectBase item, int property, T value, bool notify = true)
                {
                    var storage = _defaultStorage;

                    if (notify)
                        storage.SetValueWithNotifications<T>(item, property, value);
                    else
                        storage.SetValue<T>(item, property, value);
                }
                #endregion //SetValue

                #region GetObjectHashCode

                /// <summary>
                /// Null hashes to 0; otherwise the object's own Info computes the hash, so
                /// subclasses can override it.
                /// </summary>
                internal static int GetObjectHashCode(RichTextObjectBase o)
                {
                    if (o == null)
                        return 0;

                    return o.PropsInfo.GetObjectHashCodeOverride(o);
                }

                internal virtual int GetObjectHashCodeOverride(RichTextObjectBase o)
                {
                    // XOR of each equivalency property's hash, using the same list as
                    // AreObjectsEqualOverride, so equal objects hash alike; the order of the list
                    // does not change the result.
                    int hash = 0;
                    var props = o.PropsInfo._propsForEquivalencyTesing;

                    for (int i = 0; i < props.Length; i++)
                    {
                        hash = hash ^ props[i].GetValueHashCode(o);
                    }

                    return hash;
                }
                #endregion //GetObjectHashCode

                #region AreObjectsEqual

                /// <summary>
                /// The same reference, including both being null, is equal; exactly one null is
                /// unequal; and objects with different Info instances are never equal, even when
                /// their values match.
                /// </summary>
                internal static bool AreObjectsEqual(RichTextObjectBase x, RichTextObjectBase y)
                {
                    if (x != y)
                    {
                        if (null == x || null == y)
                            return false;

                        var xPropsInfo = x.PropsInfo;
                        var yPropsInfo = y.PropsInfo;

                        if (xPropsInfo != yPropsInfo)
                        {
                            return false;
                        }

                        return xPropsInfo.AreObjectsEqualOverride(x, y);
                    }

                    return true;
                }

                /// <summary>
                /// Compares in _propsForEquivalencyTesing order and stops at the first difference.
                /// </summary>
                internal virtual bool AreObjectsEqualOverride(RichTextObjectBase x, RichTextObjectBase y)
                {
                    foreach (var propInfo in this._propsForEquivalencyTesing)
                    {
                        if (!propInfo.AreValuesEqual(x, y))
                            return false;
                    }

                    return true;
                } 
                #endregion //AreObjectsEqual
            } 
            #endregion //Info
        }
        #endregion //RichTextObjectBase.StorageProps

        #region RichTextObjectBase.PropertyResolver

        #region class RichTextObjectBase.PropertyResolver<TItem>

        /// <summary>
        /// Resolves a target against a series of sources. The target keeps its own values, and each
        /// MergeProperties call fills only properties that are still pending.
        /// ResolveRemainingProperties then applies defaults and returns either the target or a
        /// shared equal instance.
        /// </summary>
        internal class PropertyResolver<TItem> : PropertyResolverBase
            where TItem : RichTextObjectBase
        {
            /// <summary>
            /// Per-thread cache of sealed resolved instances, held weakly and keyed by value
            /// equality so equal results share one instance; it is created lazily in
            /// GetUniqueInstance because each thread starts with null.
            /// </summary>
            [ThreadStatic]
            static Infragistics.Collections.WeakDictionary<TItem, TItem> _ResolvedCache;

            TItem _target;
            INTERNAL.Info _propsInfo;
            IPropertyStorage<RichTextObjectBase, int> _storage;
            bool _resolveAllProperties;

            #region Constructor
            /// <summary>
            /// Resolves every property the type marks as resolvable.
            /// </summary>
            internal PropertyResolver(TItem target)
                : this(target, target.PropsInfo._resolverPropertyKeyBits)
            {
            }

            internal PropertyResolver(TItem target, ulong propsToResolve)
            {
                // An exact type match is required, so _propsInfo and this TItem's cache describe
                // the same type.
                if (target.GetType() != typeof(TItem))
                    throw new InvalidOperationException("Target must be of specified class, not a sub-class");

                _target = target;
                _propsToResolve = propsToResolve;
                _propsInfo = target.PropsInfo;
                _storage = _propsInfo._defaultStorage;
                // Only a full resolution ends in the shared sealed instance; a partial one returns
                // the target as is.
                _resolveAllProperties = propsToResolve == _propsInfo._resolverPropertyKeyBits;
            }
            #endregion //Constructor

            #region MergeProperties
            internal override void MergeProperties(RichTextObjectBase source)
            {
                if (_propsToResolve == 0)
                    return;

                // For a source of another type, property i is merged only while the source has an
                // index i declared by the same owner; the first mismatch ends the whole merge.
                bool isSameTargetType = source is TItem;

                // always refer to the highest level prop info so that when looking
                // at the source we use the appropriate context
                var targetPropInfos = _propsInfo.Props;

                var sourceTopLevelPropInfo = isSameTargetType ? _propsInfo : source.PropsInfo;
                var sourcePropInfos = isSameTargetType ? targetPropInfos : sourceTopLevelPropInfo.Props;

                ulong bit;

                for (int i = 0, count = _propsInfo._propertyCount; i < count; i++)
                {
                    // Bit i of _propsToResolve stands for property i, so at most 64 properties can
                    // be tracked; for i=3 the mask is 8.
                    bit = ((ulong)1) << i;

                    if (((ulong)0) != (bit & _propsToResolve))
                    {
                        if (!isSameTargetType)
                        {
                            if (sourceTopLevelPropInfo._propertyCount <= i)
                                return;

                            if (!Utilities.HasSameOwnerHelper(sourcePropInfos[i], targetPropInfos[i]))
                                return;
                        }

                        MergeHelper(source, targetPropInfos[i], bit);
                    }
                }
            }
            #endregion //MergeProperties

            #region IsResolutionComplete

            internal bool IsResolutionComplete
            {
                get { return _propsToResolve == (ulong)0; }
            }

            #endregion //IsResolutionComplete

            #region ResolveRemainingProperties
            internal override RichTextObjectBase ResolveRemainingProperties()
            {
                // First applies defaults to pending properties, then finishes the descendant
                // resolvers in reverse order of creation, so nested ones added later come first,
                // and writes a clone of each result into its parent's field.
                if (_propsToResolve != 0)
                {
                    var propInfos = _propsInfo.Props;

                    ulong bit;

                    for (int i = 0, count = _propsInfo._propertyCount; i < count; i++)
                    {
                        bit = ((ulong)1) << i;

                        if (((ulong)0) != (bit & _propsToResolve))
                            this.ResolveHelper(propInfos[i], bit);
                    }

                    // Sub-object resolvers share the top-level list and skip this walk, so each
                    // descendant is finished once, by the top-level resolver.
                    if (!_isSubObjectResolver && _descendantList != null)
                    {
                        for (int i = _descendantList.Count - 1; i >= 0; i--)
                        {
                            PropertyResolverBase descendent = _descendantList[i];
                            RichTextObjectBase resolvedDescendent = descendent.ResolveRemainingProperties();

                            var fieldAccessor = descendent._parentProp as IFieldValueAccessor;

                            if (null != fieldAccessor)
                                fieldAccessor.SetValue(descendent._parentObj, resolvedDescendent.Clone());
                        }
                    }
                }

                // On full resolution the result becomes the per-thread shared equal instance; a
                // sub-object resolver whose target was replaced also repoints its parent's field,
                // unless the parent is sealed.
                if (_resolveAllProperties)
                {
                    // get a unique instance tracked weakly per thread
                    TItem unique = PropertyResolver<TItem>.GetUniqueInstance(_target);

                    if (this._isSubObjectResolver && unique != this._target)
                    {
                        // only reset the property on the parent to be the clone representing the resolved 
                        // properties if the parent has not been locked down.
                        if (this._parentObj != null && !this._parentObj.IsSealed)
                        {
                            var fieldAccessor = this._parentProp as IFieldValueAccessor;

                            if (null != fieldAccessor)
                                fieldAccessor.SetValue(this._parentObj, unique);
                        }
                    }

                    return unique;
                }

                return _target;
            } 
            #endregion //ResolveRemainingProperties

            #region ResumeResolve

            /// <summary>
            /// Indicates that a property had been suspended during the resolution and now should be resolved.
            /// </summary>
            /// <param name="propertyKey"></param>
            internal override void ResumeResolve(int propertyKey)
            {
                // Marks the property pending again; propertyKey must be below 64 to map to a bit.
                _propsToResolve |= ((ulong)1) << propertyKey;
            } 
            #endregion //ResumeResolve

            #region SuspendResolve

            /// <summary>
            /// Indicates that a property should have its resolution suspended.
            /// </summary>
            /// <param name="propertyKey"></param>
            internal override void SuspendResolve(int propertyKey)
            {
                // Clears the property's bit, so merges and the final pass skip it until
                // ResumeResolve.
                _propsToResolve &= ~(((ulong)1) << propertyKey);
            }

            #endregion //SuspendResolve

            #region Target
            internal override RichTextObjectBase Target
            {
                get { return _target; }
            } 
            #endregion //Target

            #region Private Methods

            /// <summary>
            /// Merges one pending property from a source. CopyClone values whose type allows
            /// merging recurse through a descendant resolver; CopyValue fills the target only while
            /// it still holds the default, so earlier sources win; any other copy method is dropped
            /// from resolution.
            /// </summary>
            private void MergeHelper(RichTextObjectBase source, StoragePropsInfo.PropInfo propInfo, ulong propBit)
            {
                switch (propInfo._copyMethod)
                {
                    case StoragePropsInfo.CopyMethod.CopyClone:
                        RichTextObjectBase complexPropertyValue = propInfo.GetValue<RichTextObjectBase>(source, _storage);

                        // Null values and empty lists contribute nothing and leave the bit pending
                        // for later sources.
                        if (null == complexPropertyValue)
                            break;

                        if (complexPropertyValue is IListInternal)
                        {
                            if (((IListInternal)complexPropertyValue).Count == 0)
                                break;
                        }
                        else if (complexPropertyValue is IList && ((IList)complexPropertyValue).Count == 0)
                            break;

                        if (complexPropertyValue.PropsInfo._mergePropertiesWhenResolving)
                        {
                            RichTextObjectBase descendent = propInfo.GetValue<RichTextObjectBase>(_target, _storage);
                            PropertyResolverBase descendentResolver = null;

                            // If the target has no sub-object yet, a clone of the source's is
                            // stored, and that clone is then merged with the same source below.
                            if (descendent == null)
                            {
                                descendent = complexPropertyValue.Clone();
                                _storage.SetValue(_target, propInfo._key, descendent);
                            }
                            else if (_descendantMap != null)
                            {
                                // An existing sub-object may already have a resolver from an
                                // earlier source; reusing it keeps the pending bits it already
                                // has.
                                _descendantMap.TryGetValue(descendent, out descendentResolver);
                            }

                            if (descendentResolver == null)
                            {
                                descendentResolver = descendent.PropsInfo.CreateResolver(descendent);

                                if (descendentResolver == null)
                                {
                                    // an object without a resolver can never be resolved so
                                    // remove this prop from resolution
                                    //
                                    _propsToResolve &= ~propBit;
                                    break;
                                }

                                if (_descendantMap == null)
                                {
                                    _descendantMap = new Dictionary<RichTextObjectBase, PropertyResolverBase>();
                                    _descendantList = new List<PropertyResolverBase>();
                                }

                                _descendantMap.Add(descendent, descendentResolver);
                                _descendantList.Add(descendentResolver);

                                // All resolvers in one tree share a single map and list, so nested
                                // sub-objects are registered in the top-level list.
                                descendentResolver._descendantMap = _descendantMap;
                                descendentResolver._descendantList = _descendantList;

                                descendentResolver._isSubObjectResolver = true;
                                descendentResolver._parentObj = _target;
                                descendentResolver._parentProp = propInfo;
                            }

                            descendentResolver.MergeProperties(complexPropertyValue);

                            // The parent's bit clears only once the descendant has nothing
                            // pending.
                            if (descendentResolver._propsToResolve == 0)
                                _propsToResolve &= ~propBit;

                        }
                        else
                            goto case StoragePropsInfo.CopyMethod.CopyValue;

                        break;

                    case StoragePropsInfo.CopyMethod.CopyValue:

                        // if this prop is already set then it is resolved
                        if (!propInfo.IsDefaultValue(_target, _storage))
                        {
                            _propsToResolve &= ~propBit;
                        }
                        else
                        {
                            propInfo.CopyValue(source, _storage, _target, _storage);
                        }

                        break;

                    default:
                        _propsToResolve &= ~propBit;
                        break;
                }
            }

            /// <summary>
            /// Final pass for a pending property. A CopyValue property still at its default gets
            /// its resolved default through SetResolvedDefault; one no longer at its default
            /// returns with its bit still set; every other case just clears the bit.
            /// </summary>
            private void ResolveHelper(StoragePropsInfo.PropInfo propInfo, ulong propBit)
            {
                switch (propInfo._copyMethod)
                {
                    case StoragePropsInfo.CopyMethod.CopyValue:

                        if (!propInfo.IsDefaultValue(_target, _storage))
                            return;

                        _propsToResolve &= ~propBit;

                        var richTextProp = propInfo as IRichTextPropInfo;
                        if (null != richTextProp)
                            richTextProp.SetResolvedDefault(_target);

                        break;

                    case StoragePropsInfo.CopyMethod.CopyClone:
                        _propsToResolve &= ~propBit;
                        break;

                    default:
                        _propsToResolve &= ~propBit;
                        break;
                }
            }

            #endregion //Private Methods

            #region GetUniqueInstance
            /// <summary>
            /// Looks up an equal instance in this thread's cache; if none is found, item is sealed
            /// and stored as its own key and value. The first call on a thread only creates the
            /// cache and skips the lookup, since the cache is empty.
            /// </summary>
            internal static TItem GetUniqueInstance(TItem item)
            {
                TItem unique = null;

                if (_ResolvedCache == null)
                    _ResolvedCache = new Infragistics.Collections.WeakDictionary<TItem, TItem>(true, true, RichTextObjectEqualityComparer<TItem>.Instance);
                else
                    _ResolvedCache.TryGetValue(item, out unique);

                if (null != unique)
                    return unique;

                item.Seal();
                _ResolvedCache[item] = item;
                return item;
            } 
            #endregion //GetUniqueInstance
        } 
        #endregion //class RichTextObjectBase.PropertyResolver<TItem>

        #region PropertyResolverBase
        internal abstract class PropertyResolverBase
        {
            /// <summary>
            /// Set on nested resolvers; it makes ResolveRemainingProperties skip the descendant
            /// walk and allows write-back to the parent.
            /// </summary>
            internal bool _isSubObjectResolver;
            /// <summary>
            /// _parentObj and _parentProp locate the field holding this resolver's target, which is
            /// written back after resolution.
            /// </summary>
            internal RichTextObjectBase _parentObj;
            internal StoragePropsInfo.PropInfo _parentProp;
            /// <summary>
            /// One bit per property index that is still pending; zero means resolution is complete.
            /// </summary>
            internal ulong _propsToResolve;

            internal Dictionary<RichTextObjectBase, PropertyResolverBase> _descendantMap;

            internal List<PropertyResolverBase> _descendantList;

            /// <summary>
            /// Applies the single-key overload to each key in turn; the array must not be null.
            /// </summary>
            internal void ResumeResolve(int[] propertyKeys)
            {
                for (int i = 0; i < propertyKeys.Length; i++)
                {
                    ResumeResolve(propertyKeys[i]);
                }
            }

            internal void SuspendResolve(int[] propertyKeys)
            {
                for (int i = 0; i < propertyKeys.Length; i++)
                {
                    SuspendResolve(propertyKeys[i]);
                }
            }

            internal abstract void MergeProperties(RichTextObjectBase source);
            internal abstract RichTextObjectBase ResolveRemainingProperties();
            internal abstract void SuspendResolve(int propertyKey);
            internal abstract void ResumeResolve(int propertyKey);
            internal abstract RichTextObjectBase Target { get; }
        } 
        #endregion //PropertyResolverBase

        #endregion //RichTextObjectBase.PropertyResolver


        #endregion //CoreInternals
    }
}
