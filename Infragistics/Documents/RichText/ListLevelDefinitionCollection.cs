using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A collection of <see cref="ListLevelDefinition"/> objects.
    /// </summary>
    public class ListLevelDefinitionCollection : RichTextObjectBase, ICollection<ListLevelDefinition>, IListInternal
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListLevelDefinitionCollection"/> class.
        /// </summary>
        public ListLevelDefinitionCollection()
        {
            _levels = new List<ListLevelDefinition>();
        }

        /// <summary>
        /// Replaces the contents with clones of the source's definitions, so this collection
        /// listens to its own copies and never to the source's objects. No collection-change record
        /// is raised for this copy.
        /// </summary>
        internal override void CopyFrom(RichTextObjectBase source)
        {
            ListLevelDefinitionCollection source2 = source as ListLevelDefinitionCollection;

            // Listeners on the current definitions are detached before the list is emptied, so
            // discarded definitions stop reporting changes here.
            ClearHelper();

            int count = source2.Count;
            // The clones keep the source's order. That order is already level order when the
            // source was filled through ProcessAdd, so no re-sort is needed.
            ListLevelDefinition[] arr = new ListLevelDefinition[count];
            for (int i = 0; i < count; i++)
                arr[i] = source2._levels[i].Clone() as ListLevelDefinition;

            AddRangeHelper(arr);
        }

        /// <summary>
        /// Returns the <see cref="ListLevelDefinition"/> at the specified index.
        /// </summary>
        /// <param name="index">The index of the item in the collection.</param>
        public ListLevelDefinition this[int index]
        {
            get { return _levels[index]; }
        }

        /// <summary>
        /// Adds the <see cref="ListLevelDefinition"/> to the collection.
        /// </summary>
        /// <param name="levelDefintion">A <see cref="ListLevelDefinition"/> to be added to the collection.
        /// If a <see cref="ListLevelDefinition"/> with the same nesting depth as the one being added already
        /// exists in the collection then it will be replaced by this new value.</param>
        public void Add(ListLevelDefinition levelDefintion)
        {
            CoreUtilities.ValidateNotNull(levelDefintion, "levelDefintion");

            // Only negative levels are rejected here. A definition whose level already exists is
            // not an error: ProcessAdd replaces the existing one.
            if (levelDefintion.Level < 0)
                throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_LevelOutOfRange")); //"The list level number must be greater than or equal to zero.");

            ProcessAdd(levelDefintion);
        }
        
        /// <summary>
        /// Removes all items from the collection. The Count will be 0 after calling this method.
        /// </summary>
        public void Clear()
        {
            VerifyIsMutable();

            // Clearing an empty collection records nothing, so no empty reset lands on the undo
            // stack.
            if (_levels.Count > 0)
            {
                // The snapshot is taken before clearing, because the Reset record must carry the
                // old definitions for undo to restore them.
                ListLevelDefinition[] originals = _levels.ToArray();

                ClearHelper();

                OnReset(originals);
            }
        }

        /// <summary>
        /// Returns true if the <see cref="ListLevelDefinition"/> exists in the collection.
        /// </summary>
        /// <param name="item">The the <see cref="ListLevelDefinition"/> to check for.</param>
        /// <returns>Returns true if the specified <see cref="ListLevelDefinition"/> exists in the collection.</returns>
        public bool Contains(ListLevelDefinition item)
        {
            return _levels.Contains(item);
        }

        /// <summary>
        /// Returns true if the collection contains a <see cref="ListLevelDefinition"/> with the specified level.
        /// </summary>
        /// <param name="levelNumber">The zero-based nesting level.</param>
        /// <returns>Returns true if the specified value exists in the collection.</returns>
        public bool Contains(int levelNumber)
        {
            return this.IndexOfLevel(levelNumber) >= 0;
        }

        /// <summary>
        /// Copies the collection to an array.
        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="arrayIndex">The starting index in the array.</param>
        public void CopyTo(ListLevelDefinition[] array, int arrayIndex)
        {
            _levels.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns the index of the <see cref="ListLevelDefinition"/> with the specified level.
        /// </summary>
        /// <param name="levelNumber">The zero-based nesting level.</param>
        /// <returns>Returns the index of the <see cref="ListLevelDefinition"/> with the specified level.</returns>
        public int IndexOfLevel(int levelNumber)
        {
            // Linear scan. ProcessAdd keeps at most one definition per level, so the first match
            // is the only match.
            int count = _levels.Count;
            for (int i = 0; i < count; i++)
            {
                ListLevelDefinition def = _levels[i];
                if (def.Level == levelNumber)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Removes a <see cref="ListLevelDefinition"/> from the collection.
        /// </summary>
        /// <param name="levelNumber">The zero-based nesting level.</param>
        /// <returns>Returns true if the specified value was found and removed from the collection.</returns>
        public bool RemoveLevel(int levelNumber)
        {
            ListLevelDefinition def;
            // Removal goes through the explicit Remove so that an undoable Remove record with the
            // old index is raised.
            return this.TryGetDefinition(levelNumber, out def)
                ? ((ICollection<ListLevelDefinition>)this).Remove(def)
                : false;
        }

        /// <summary>
        /// Returns true if list level definition for the level was found. Otherwise false.
        /// </summary>
        /// <param name="levelNumber">The zero-based nesting level.</param>
        /// <param name="levelDefinition">Recieves the
        /// <see cref="ListLevelDefinition"/> that matches the specified
        /// level. If true is returned this will be non-null.</param>
        /// <returns>Returns true if list level definition for the level was found. Otherwise false.</returns>
        public bool TryGetDefinition(int levelNumber, out ListLevelDefinition levelDefinition)
        {
            int index = this.IndexOfLevel(levelNumber);
            if (index >= 0)
            {
                levelDefinition = _levels[index];
                return true;
            }

            levelDefinition = null;
            return false;
        }

        private void AddRangeHelper(ListLevelDefinition[] newLevels)
        {
            // The definitions are added as given, with no sorting or level de-duplication. Callers
            // pass arrays that are already in level order, such as clones or undo snapshots.
            _levels.AddRange(newLevels);

            int count = newLevels.Length;
            for (int i = 0; i < count; i++)
                newLevels[i].AddListener(this);
        }

        private void ClearHelper()
        {
            int count = _levels.Count;
            for (int i = 0; i < count; i++)
                _levels[i].RemoveListener(this);

            _levels.Clear();
        }

        private void OnReset(ListLevelDefinition[] oldDefinitions)
        {
            OnPropertyChanged(
                StorageProps.CollectionChange,
                new UndoCollectionChangeInfo<ListLevelDefinition>(
                    UndoCollectionChangeAction.Reset,
                    oldDefinitions));
        }

        /// <summary>
        /// Keeps _levels sorted by Level with at most one definition per level. Adding the same
        /// instance again does nothing and records nothing. A different instance at an existing
        /// level replaces the old one in place. Otherwise the new definition goes after the last
        /// definition whose level is less than or equal to its own.
        /// </summary>
        private void ProcessAdd(ListLevelDefinition levelDef)
        {
            VerifyIsMutable();

            ListLevelDefinition oldDef;
            if (this.TryGetDefinition(levelDef.Level, out oldDef))
            {
                // A no-op here matters: without it a redundant Replace record would be raised and
                // the listener added twice.
                if (levelDef == oldDef)
                    return;
            }

            UndoCollectionChangeAction action;
            int index;

            // TryGetDefinition sets oldDef to null when no definition has this level, so null
            // selects the Insert path.
            if (oldDef != null)
            {
                // The replaced definition is detached so its later edits no longer reach this
                // collection.
                oldDef.RemoveListener(this);

                action  = UndoCollectionChangeAction.Replace;
                index = _levels.IndexOf(oldDef);
                _levels[index] = levelDef;
            }
            else
            {
                action = UndoCollectionChangeAction.Insert;

                // Example: with levels 0, 2, 5, adding level 3 stops at 5 and inserts at index 2,
                // giving 0, 2, 3, 5.
                index = 0;
                int count = _levels.Count;
                for (int i = 0; i < count; i++)
                {
                    ListLevelDefinition def = _levels[i];
                    if (def.Level > levelDef.Level)
                        break;

                    index = i + 1;
                }

                _levels.Insert(index, levelDef);
            }

            // The listener is attached on both paths so edits inside the new definition are
            // reported through this collection.
            levelDef.AddListener(this);

            // The record carries the index and the displaced definition. The displaced definition
            // is null for an Insert. Undo uses both.
            OnPropertyChanged(
                StorageProps.CollectionChange,
                new UndoCollectionChangeInfo<ListLevelDefinition>(action, index, oldDef));
        }

        /// <summary>
        /// Applies an undo or redo record. Each branch raises its own inverse record, so reversing
        /// the reversal runs through this same method. Reset restores the saved array and records
        /// the current contents. Insert removes the item at the recorded index. Replace and Remove
        /// re-add the old value, which ProcessAdd places back by level, swapping out the newer
        /// definition for a Replace.
        /// </summary>
        private void ProcessCollectionChangeUndo(UndoCollectionChangeInfo<ListLevelDefinition> collectionChange)
        {
            VerifyIsMutable();

            switch (collectionChange.Action)
            {
                case UndoCollectionChangeAction.Reset:
                    // The current contents are captured before they are overwritten so the Reset
                    // record raised below can reverse this step.
                    ListLevelDefinition[] originals = _levels.ToArray();

                    // The saved array came from _levels earlier, so it is already in level order
                    // with unique levels.
                    this.SetLevelDefinitions(collectionChange.OldValues);

                    this.OnReset(originals);
                    break;
                case UndoCollectionChangeAction.Insert:
                    ((ICollection<ListLevelDefinition>)this).Remove(this[collectionChange.Index]);
                    break;
                case UndoCollectionChangeAction.Replace:
                case UndoCollectionChangeAction.Remove:
                    this.Add(collectionChange.OldValue);
                    break;
            }
        }

        /// <summary>
        /// Swaps in a whole set of definitions while moving listeners from the old items to the new
        /// ones.
        /// </summary>
        private void SetLevelDefinitions(ListLevelDefinition[] newDefinitions)
        {
            ClearHelper();
            AddRangeHelper(newDefinitions);
        }

        #region ICollection<ListLevelDefinition > Members

        void ICollection<ListLevelDefinition>.Add(ListLevelDefinition item)
        {
            ProcessAdd(item);
        }

        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public int Count
        {
            get { return _levels.Count; }
        }

        /// <summary>
        /// Returns true if the collection is read only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.IsSealed; }
        }

        /// <summary>
        /// Returns false, recording nothing, when the instance is absent. Matching is by instance,
        /// not by level.
        /// </summary>
        bool ICollection<ListLevelDefinition>.Remove(ListLevelDefinition item)
        {
            VerifyIsMutable();

            int oldIndexOf = _levels.IndexOf(item);
            if (oldIndexOf < 0)
                return false;

            _levels.RemoveAt(oldIndexOf);

            // The listener is removed only after the item leaves the list, and the index recorded
            // is the one it had before removal.
            item.RemoveListener(this);

            OnPropertyChanged(
                StorageProps.CollectionChange,
                new UndoCollectionChangeInfo<ListLevelDefinition>(
                    UndoCollectionChangeAction.Remove,
                    oldIndexOf,
                    item));

            return true;
        }

        #endregion //ICollection<ListLevelDefinition> Members

        #region IEnumerable<ListLevelDefinition> Members

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<ListLevelDefinition> GetEnumerator()
        {
            return _levels.GetEnumerator();
        }

        #endregion IEnumerable<ListLevelDefinition> Members

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _levels.GetEnumerator();
        }

        #endregion IEnumerable Members
        
        #region IListInternal Members

        /// <summary>
        /// The setter ignores the index. The value is placed by its own level, replacing any
        /// definition already at that level. A value that is not a ListLevelDefinition becomes null
        /// and Add rejects it.
        /// </summary>
        object IListInternal.this[int index]
        {
            get { return _levels[index]; }
            set
            {
                this.Add(value as ListLevelDefinition);
            }
        }

        int IListInternal.IndexOf(object item)
        {
            return _levels.IndexOf(item as ListLevelDefinition);
        }

        #endregion //IListInternal Members

        #region NonPublic Methods

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion //NonPublic Methods

        private List<ListLevelDefinition> _levels;

        #region StorageProps Infrastructure

        internal static class StorageProps
        {
            internal const int CollectionChange = 0;

            #region Info Class

            internal new class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// One shared Info instance describes the storage properties of every collection of
                /// this type.
                /// </summary>
                internal static readonly Info Instance = new Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new ListLevelDefinitionCollection();
                }

                internal override PropertyResolverBase CreateResolver(object target)
                {
                    return null;
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);


                    // CollectionChange is a pseudo-property. Reading it yields the default, and
                    // writing it replays an undo record through ProcessCollectionChangeUndo.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
					    CreateProp<UndoCollectionChangeInfo<ListLevelDefinition>, ListLevelDefinitionCollection>(CollectionChange, "CollectionChange", 
						    i => default(UndoCollectionChangeInfo<ListLevelDefinition>), 
						    (i, v) => { i.ProcessCollectionChangeUndo(v); return true; }, default(UndoCollectionChangeInfo<ListLevelDefinition>), StoragePropsInfo.CopyMethod.CopyValue),
				    };
                    StoragePropsInfo.FillMap(props, map);
                }

                internal override bool AreObjectsEqualOverride(RichTextObjectBase x, RichTextObjectBase y)
                {
                    // Equality compares the two lists element by element in order. Since both are
                    // kept in level order, equal sets of levels compare equal.
                    return Utilities.AreCollectionEqual(((ListLevelDefinitionCollection)x)._levels, ((ListLevelDefinitionCollection)y)._levels, (a, b) => StorageProps.Info.AreObjectsEqual(a, b));
                }

                internal override int GetObjectHashCodeOverride(RichTextObjectBase o)
                {
                    return Utilities.GetCollectionHashCode(((ListLevelDefinitionCollection)o)._levels, (i) => StorageProps.Info.GetObjectHashCode(i));
                }
            }

            #endregion //Info Class
        }
        #endregion //StorageProps Infrastructure
    }
}
