/*
 * Immutable record of one collection change for undo. It holds the action plus either one old
 * value at an index, or an array of old values with Index -1.
 */
using System;

namespace Infragistics.Documents.RichText
{
	internal struct UndoCollectionChangeInfo<T>
	{
		#region Write-Once Data

		UndoCollectionChangeAction _action;
		int _index;
		T _oldValue;
		T[] _oldValues;

		#endregion // Write-Once Data

		#region Constructors

		internal UndoCollectionChangeInfo(UndoCollectionChangeAction action, T[] oldValues)
		{
			this._index = -1;
			// The array needs at least one element, and OldValue mirrors its first entry, so {a,
			// b} gives OldValue a.
			this._oldValue = oldValues[0];
			this._oldValues = oldValues;
			this._action = action;
		}

		internal UndoCollectionChangeInfo(UndoCollectionChangeAction action, int index, T oldValue)
		{
			this._index = index;
			this._oldValue = oldValue;
			this._oldValues = null;
			this._action = action;
		}

		#endregion // Constructors

		#region Properties

		internal UndoCollectionChangeAction Action
		{
			get { return this._action; }
		}

		internal int Index
		{
			get { return this._index; }
		}

		internal T OldValue
		{
			get { return this._oldValue; }
		}

		internal T[] OldValues
		{
			get { return this._oldValues; }
		}

		#endregion // Properties
	}
}
