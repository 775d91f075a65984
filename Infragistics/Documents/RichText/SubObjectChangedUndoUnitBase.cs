/*
 * Captures the old value of a nested property change and, on undo, walks from a root object down a
 * recorded key path to put that value back. The constructor turns the change chain into an array
 * of keys. Property keys are stored as they are, and collection positions are stored offset by
 * COLLECTION_INDEX_BASE. Equal low-index paths are shared through a static map. Execute gets the
 * root from the subclass through GetTargetRoot, decodes each key to step through a property or a
 * list item, and calls ApplyUndo on the object it reaches.
 */
using Infragistics.Undo;
using System;
using System.Collections.Generic;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	internal abstract class SubObjectChangedUndoUnitBase<T> : UndoUnit
	{
		#region Member Variables

		protected RichTextDocument _document;
		private PropertyIndexPath _path;
		private T _oldValue;
		private StoragePropsInfo.PropInfo _targetProp;

		/// <summary>
		/// Shared by every instance across threads and guarded by the lock on
		/// typeof(PropertyIndexPath); the shown code only ever adds entries to it.
		/// </summary>
		private static readonly Dictionary<PropertyIndexPath, PropertyIndexPath> _GlobalPathMap = new Dictionary<PropertyIndexPath, PropertyIndexPath>();

		/// <summary>
		/// Keys at or above this value are read as collection positions, so item 2 is stored as
		/// 1002; Execute treats any key at or above it as a position, so property keys must stay
		/// below it.
		/// </summary>
		const int COLLECTION_INDEX_BASE = 1000;

		#endregion //Member Variables

		#region Constructor

		internal SubObjectChangedUndoUnitBase( RichTextDocument document, PropertyChangeChainContext<T> context )
		{
			_document = document;

			_oldValue = context.OldValue;

			// clone it now since we might be in the middle of a multi-threaded load
			// and it may be modified by that thread before the undo stuff is invoked
			//
			RichTextObjectBase obj = _oldValue as RichTextObjectBase;
			// Values that are already sealed are kept as they are, without cloning.
			if ( obj != null && !obj.IsSealed )
			{
				RichTextObjectBase clone = obj.Clone();
				
				clone.Seal();

				// cache the clone
				_oldValue = (T)(object)clone;
			}
			_targetProp = context.LeafChildContext.OwnerProp;

			bool requiresStrongReferences = false;
			int ancestorLength = context.ChainLength;
			// A chain of length n gives n-1 keys, one for each context before the leaf; a chain of
			// length 1 leaves _path null, so Execute applies the undo directly on the root.
			int[] ancestorKeys = ancestorLength > 1 ? new int[ ancestorLength - 1 ] : null;

			if ( ancestorKeys != null )
			{
				int iAncestor = 0;

				// the other part is root and then we only need to notice the ancestors
				// in the list
				while ( context != context.LeafChildContext )
				{
					int? index = context.OwnerIndex;

					if ( index != null )
					{
						if ( !requiresStrongReferences )
							requiresStrongReferences = context.OwnerIndex.Value > 3;

						ancestorKeys[ iAncestor++ ] = context.OwnerIndex.Value + COLLECTION_INDEX_BASE;
					}
					else
						ancestorKeys[ iAncestor++ ] = context.OwnerProp._key;

					context = context.ChildContext;
				}
			}

			if ( ancestorKeys != null )
			{
				// The map is a plain Dictionary, so the lookup and the add must happen together
				// under this lock.
				lock ( typeof( PropertyIndexPath ) )
				{
					PropertyIndexPath path = new PropertyIndexPath( ancestorKeys );

					if ( requiresStrongReferences )
						_path = path;
					else if ( _GlobalPathMap.TryGetValue( path, out _path ) == false )
					{
						// save this for future instances
						_GlobalPathMap.Add( path, path );
						_path = path;
					} 
				}
			}
		}

		#endregion Constructor	
    
		#region UndoUnit Overrides

		public override object Target { get { return _document; } }

		/// <summary>
		/// Returns false and changes nothing when the root, or any object along the path, resolves
		/// to null; otherwise it applies the old value and returns true.
		/// </summary>
		protected override bool Execute( UndoExecuteContext executeInfo )
		{
			RichTextObjectBase obj = this.GetTargetRoot();

			if ( obj == null )
				return false;

			// the thing we want to modify needs to be in the list
			if ( _path != null )
			{ 
				int[] indices = _path._ancestorPropIndices;
				
				for ( int ancestorKeyCount = indices.Length, i = 0; i < ancestorKeyCount; i++ )
				{
					int key = indices[i];

					if ( key >= COLLECTION_INDEX_BASE )
					{
						key -= COLLECTION_INDEX_BASE;

						// IListInternal is tried first, then the non-generic IList; if obj is
						// neither, obj stays unchanged and the walk continues from it.
						IListInternal iList = obj as IListInternal;

						if ( iList != null )
							obj = iList[key] as RichTextObjectBase;
						else
						{
							System.Collections.IList list = obj as System.Collections.IList;

							if ( list != null )
								obj = list[key] as RichTextObjectBase;
						}
					}
					else
                        obj = obj.PropsInfo._defaultStorage.GetValue<RichTextObjectBase>(obj, key);

					if ( obj == null )
						return false;
				}
			}

			obj.ApplyUndo<T>( _targetProp._key, _oldValue );

			// Returns true once the old value has been applied.
			return true;
		}

		public override string GetDescription( UndoHistoryItemType itemType, bool detailed )
		{
			return string.Format( "{0} changed", _targetProp._name );
		}

		/// <summary>
		/// Every merge request gets default(UndoMergeAction), whatever member of the enum that is.
		/// </summary>
		protected override UndoMergeAction Merge( UndoMergeContext mergeInfo )
		{
			return default( UndoMergeAction );
		} 

		#endregion UndoUnit Overrides

		#region Abstract

		protected abstract RichTextObjectBase GetTargetRoot();

		#endregion Abstract

		#region Nested Classes
		#region PropertyIndexPath

		private class PropertyIndexPath : IEquatable<PropertyIndexPath>
		{
			internal readonly int[] _ancestorPropIndices;

			internal PropertyIndexPath( int[] ancestorPropIndices )
			{
				_ancestorPropIndices = ancestorPropIndices;
			}

			public override bool Equals( object obj )
			{
				return obj is PropertyIndexPath && this == (PropertyIndexPath)obj;
			}

			/// <summary>
			/// XOR ignores order, so paths with the same keys in a different order share a hash;
			/// equality still compares the keys position by position.
			/// </summary>
			public override int GetHashCode()
			{
				int result = 0;

				if ( _ancestorPropIndices != null )
				{
					for ( int count = _ancestorPropIndices.Length, i = 0; i < count; i++ )
						result ^= _ancestorPropIndices[ i ].GetHashCode();
				}

				return result;
			}

			/// <summary>
			/// A null array counts as length 0, so it equals an empty array.
			/// </summary>
			public static bool operator ==( PropertyIndexPath path1, PropertyIndexPath path2 )
			{
				if ( (object)path1 == null )
					return (object)path2 == null;

				if ( (object)path2 == null )
					return false;

				int length1 = path1._ancestorPropIndices == null ? 0 : path1._ancestorPropIndices.Length;
				int length2 = path2._ancestorPropIndices == null ? 0 : path2._ancestorPropIndices.Length;

				if ( length1 != length2 )
					return false;

				for ( int i = 0; i < length1; i++ )
				{
					if ( path1._ancestorPropIndices[ i ] != path2._ancestorPropIndices[ i ] )
						return false;
				}

				return true;
			}

			public static bool operator !=( PropertyIndexPath path1, PropertyIndexPath path2 )
			{
				return !( path1 == path2 );
			}

			public bool Equals( PropertyIndexPath other )
			{
				return this == other;
			}
		}
		#endregion //PropertyIndexPath
		#endregion //Nested Classes
	}
}
