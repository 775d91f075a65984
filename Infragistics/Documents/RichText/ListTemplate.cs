namespace Infragistics.Documents.RichText
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;

    /// <summary>
    /// Defines a template that describes the structure and the formatting for a list.
    /// </summary>
    #region Infragistics Documentation
	/// <seealso cref="ListLevelDefinition"/>
	/// <seealso cref="ListLevelDefinitionCollection"/>
	/// <seealso cref="RichTextList.ListTemplate"/>
	/// <seealso cref="RichTextListCollection"/>
	#endregion // Infragistics Documentation
    public class ListTemplate : RichTextObjectBase
	{
		#region Infragistics Source Cleanup Region

		#region Constants

		internal const int MAX_LEVELS = 9;

		#endregion //Constants

		#region Member Variables

		private ListLevelDefinitionCollection _levelDefinitions;
		private object _owningLists;

		#endregion //Member Variables

		#region StorageProps

		internal static class StorageProps
		{
			internal const int LevelDefinitions = 0;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				#region Methods
				#region Internal

				internal override RichTextObjectBase CreateNew()
				{
					return new ListTemplate();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<ListTemplate>(target as ListTemplate);
				}

				#endregion //Internal

				#region Protected

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] 
					{
						CreateProp<ListLevelDefinitionCollection, ListTemplate>(LevelDefinitions, "LevelDefinitions", i => i._levelDefinitions, (i, v) => i.SetField(ref i._levelDefinitions, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
					};
					
					StoragePropsInfo.FillMap(props, map);
				}

				#endregion //Protected
				#endregion //Methods
			}
		}

		#endregion //StorageProps

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}

		#endregion //PropsInfo

		#endregion //Infragistics Source Cleanup Region

		#region Infragistics Source Cleanup Region

		#region LevelDefinitions

		public ListLevelDefinitionCollection LevelDefinitions
		{
			get
			{
				if (_levelDefinitions == null)
				{
					if (this.IsSealed == false)
					{
						this.SetField(ref _levelDefinitions, new ListLevelDefinitionCollection(), null);
					}
                    else
                    {
                        // The document is sealed, just return the default value, and don't create an instance.
                        _levelDefinitions = RichTextSingleton<ListLevelDefinitionCollection>.Instance;
                    }
				}

				return _levelDefinitions;
			}
			set
			{
				// Unlike the lazy creation in the getter, an explicit set passes the storage key
				// so the change is reported for LevelDefinitions.
				this.SetField(ref _levelDefinitions, value, StorageProps.LevelDefinitions);
			}

		}
		#endregion LevelDefinitions

		#endregion //Infragistics Source Cleanup Region

		#region Infragistics Source Cleanup Region

		#region ListType

		#region Infragistics Documentation
		/// <summary>
		/// Gets the type of the list template.
		/// </summary>
		/// <seealso cref="LevelDefinitions"/>
		/// <seealso cref="Infragistics.Documents.RichText.ListType"/>
		#endregion // Infragistics Documentation
		public ListType ListType
		{
			get
			{
				// Reads the field rather than LevelDefinitions so that asking for the type never
				// creates a collection.
				if (_levelDefinitions == null)
					return ListType.HybridMultiLevel;

				int length = _levelDefinitions.Count;
				if (length == 0) // no level definitions means this is a hybrid multi-level.
					return ListType.HybridMultiLevel;
				else if (length == 1) // if there is only 1 level definition, then this is a single level list.
					return ListType.SingleLevel;

				// The list is MultiLevel only when every level agrees with level 0 on being a
				// bullet; a single level that differs makes it HybridMultiLevel.
				bool isBullet = _levelDefinitions[0].GetResolvedNumberFormat() == NumberFormat.Bullet;
				for (int i = 1; i < length; i++)
				{
					bool iterIsBullet = _levelDefinitions[i].GetResolvedNumberFormat() == NumberFormat.Bullet;

					if (iterIsBullet != isBullet)
						return ListType.HybridMultiLevel;
				}

				return ListType.MultiLevel;
			}
		}

		/// <summary>
		/// The owning lists are kept in a ListenerListEx store, which may hold a single list or
		/// several; always replace the field with the returned value.
		/// </summary>
		internal void AddOwningList(RichTextList list)
		{
			_owningLists = ListenerListEx.Add(_owningLists, list);
		}

		/// <summary>
		/// Numbers the paragraphs of every list in owningCollection that shares this template.
		/// Returns true only when two or more such lists were found and numbered; otherwise nothing
		/// is touched and the callers number lists on their own.
		/// </summary>
		internal bool CalculateSharedNumbers(RichTextListCollection owningCollection)
		{
			// This is a cheap pre-check; lists from other collections may still be registered, so
			// the count is checked again after filtering.
			if (ListenerListEx.HasPotentiallyMultipleListeners(_owningLists))
			{
				IEnumerable<RichTextList> owningLists = this.GetOwningLists(owningCollection);

				// If there is only 1 list, then there is no point to doing anything.
				RichTextList[] ownerLists = owningLists == null ? null : owningLists.ToArray();
				if (ownerLists != null && 1 < ownerLists.Length)
				{
					// Gather the paragraphs from all of the lists which use the list template directly. 
					// Sort them by location.
					IEnumerable<RichTextList> nonStyledLists = ownerLists.Where(i => i.ListStyleId == null);
					// Lists that use the template directly share one numbering sequence, so their
					// paragraphs are merged and ordered by document position before numbering. For
					// example, paragraphs of list A at positions 1 and 5 and of list B at 3 are
					// numbered 1, 2, 3 in the order A, B, A.
					IEnumerable<Tuple<ParagraphNode, RichTextList>> nonStyledListParas = nonStyledLists
						.SelectMany(i => i.Paragraphs.Select(x => Tuple.Create(x, i)))
						.OrderBy(i => i.Item1.GetAggregateIndex());

					// Assign their actual numbers.
					RichTextList.CalculateNumbersHelper(nonStyledListParas);

					// Mark the lists as being calculated.
					Utilities.ForEach(nonStyledLists, i => { i.MarkCalculationsClean(); });

					// Gather all of the paragraphs from any lists which reference the list template 
					// indirectly through their list style. Do them each seperately, because they 
					// will each exist in their own contexts.
					//
					foreach (RichTextList listWithStyle in ownerLists.Where(i => i.ListStyleId != null))
					{
						// Gather the paragraphs. Sort them by location.
						//
						nonStyledListParas = listWithStyle.Paragraphs
							.Select(x => Tuple.Create( x, listWithStyle ))
							.OrderBy(i => i.Item1.GetAggregateIndex() );

						// Assign their actual numbers.
						RichTextList.CalculateNumbersHelper(nonStyledListParas);

						// Mark the list as being calculated.
						listWithStyle.MarkCalculationsClean();
					}

					return true;
				}
			}

			return false;
		}

		private IEnumerable<RichTextList> GetOwningLists(RichTextListCollection lists)
		{
			// Listeners that are not RichTextList, or whose owner is a different collection, are
			// ignored. Returns null when no listeners are stored.
			IEnumerable<object> listeners = ListenerListEx.GetListeners(_owningLists);
			if (listeners != null)
			{
				return from i in listeners.Select(i => new { Key = i, Value = i as RichTextList })
					   where i.Value != null && i.Value.Owner == lists
					   select i.Value;
			}

			return null;
		}

		internal void RemoveOwningList(RichTextList list)
		{
			// Must be paired with AddOwningList; the store may change shape on removal, so the
			// returned value is assigned back.
			_owningLists = ListenerListEx.Remove(_owningLists, list);
		}

		#endregion ListType

		#endregion Infragistics Source Cleanup Region
	}
}
