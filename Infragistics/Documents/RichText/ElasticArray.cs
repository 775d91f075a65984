/*
 * A list kept as a backing array plus a count, where only the first _count slots hold items.
 * EnsureCapacityOnAdd grows the array to the largest of the needed count, 4 and 1.5 times the
 * needed count. After a removal, VerifyCapacityAfterRemove reallocates with the same formula when
 * the array is at least 1.8 times the count, and drops to a shared empty array when the count is
 * zero. Because this is a struct, a copy gets its own count while still pointing at the same
 * array, so it must be mutated in place and not through a copy.
 */
namespace Infragistics.Documents.RichText
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Collections;

	#endregion Using Directives

	/// <summary>
	/// A collection that grows and shrinks as necessary. It grows by 50% whenever it needs to grow and shrinks
	/// whenever its capacity reaches 1.8 times the number of items.
	/// </summary>
	/// <remarks>
	/// This is a struct because we must avoid having an extra level of indirection. This is a performance sensitive class.
	/// </remarks>
	/// <typeparam name="T">The type of the items in the collection.</typeparam>
	internal struct ElasticArray<T>
	{
		#region Fields

		private const double DefaultGrowthFactor = 1.5;
		private const double DefaultShrinkFactor = 1.8;

		// We don't want to create the new array until someone needs it. Initially this was a lazy initialized property but
		// profiling showed that set via the property always incurrs in a method call.
		private static readonly T[] _EmptyArray = new T[0];
		/// <summary>
		/// Null in a default-initialized struct until first use; the Array property and
		/// EnsureCapacityOnAdd both handle the null case.
		/// </summary>
		private T[] _array;
		private int _count;

		#endregion Fields

		#region Properties

		/// <summary>
		/// The length of the returned array is the capacity, not the count; slots at or beyond
		/// Count are unused.
		/// </summary>
		internal T[] Array
		{
			get
			{
				if ( _array == null )
					_array = _EmptyArray;

				return _array;
			}
		}

		/// <summary>
		/// Setting the current length does nothing, a value below Count throws, zero switches to
		/// the shared empty array, and any other value copies the first Count items into a new
		/// array of exactly that size.
		/// </summary>
		internal int Capacity
		{
			set
			{
				if ( value == Array.Length )
					return;

				if ( value < _count )
					throw new ArgumentOutOfRangeException( "Capacity" );

				if ( value == 0 )
				{
					_array = _EmptyArray;
					return;
				}

				T[] newArray = new T[value];
				if ( _count > 0 )
					System.Array.Copy( _array, 0, newArray, 0, _count );
				_array = newArray;
			}
			get { return Array.Length; }
		}

		internal int Count
		{
			get { return _count; }
		}

		#endregion Properties

		#region Methods

		#region Public Methods

		#region Add

		/// <summary>
		/// EnsureCapacityOnAdd allocates _array when it is null, so the indexed write that follows
		/// never sees a null array.
		/// </summary>
		internal void Add( T item )
		{
			EnsureCapacityOnAdd( _count + 1 );
			_array[_count++] = item;
		}

		#endregion //Add

		#region AddRange

		internal void AddRange( IEnumerable<T> enumerable )
		{
			this.InsertRange( Count, enumerable );
		}

		#endregion //AddRange

		#region Clear

		/// <summary>
		/// With a count of zero, VerifyCapacityAfterRemove always replaces the array with the
		/// shared empty one, releasing the old array and every reference it held.
		/// </summary>
		internal void Clear()
		{
			_count = 0;
			VerifyCapacityAfterRemove();
		}

		#endregion //Clear

		#region ClearNoRelease

		/// <summary>
		/// Keeps the array and leaves the old items in their slots, so they stay referenced until
		/// they are overwritten.
		/// </summary>
		internal void ClearNoRelease()
		{
			_count = 0;
		}

		#endregion //ClearNoRelease

		#region IndexOf

		/// <summary>
		/// Uses Object.Equals, so value-type items are boxed for each comparison; returns -1 when
		/// there is no match.
		/// </summary>
		internal int IndexOf( T item )
		{
			for ( int i = 0; i < _count; i++ )
			{
				if ( Object.Equals( item, _array[i] ) )
					return i;
			}

			return -1;
		}

		#endregion //IndexOf

		#region Insert

		/// <summary>
		/// Inserting at Count appends; any other valid index shifts the tail up one slot before the
		/// write.
		/// </summary>
		internal void Insert( int index, T item )
		{
			if ( index < 0 || index > _count )
				throw new IndexOutOfRangeException();

			if ( _count == Array.Length )
				EnsureCapacityOnAdd( _count + 1 );

			if ( index < _count )
				System.Array.Copy( _array, index, _array, index + 1, _count - index );

			_array[index] = item;
			_count++;
		}

		#endregion //Insert

		#region InsertRange

		/// <summary>
		/// For a plain enumerable each item goes in one at a time with the index advancing, which
		/// keeps the source order; an ICollection is counted first so the array grows and the tail
		/// moves only once.
		/// </summary>
		internal void InsertRange( int index, IEnumerable<T> enumerable )
		{
			if ( index < 0 || index > _count )
				throw new IndexOutOfRangeException();

			CoreUtilities.ValidateNotNull( enumerable, "collection" );
			if ( enumerable == null )
				throw new IndexOutOfRangeException();

			ICollection<T> col = enumerable as ICollection<T>;
			if ( col == null )
			{
				foreach ( T item in enumerable )
					Insert( index++, item );
			}
			else
			{
				int itemCount = col.Count;
				if ( itemCount == 0 )
					return;

				EnsureCapacityOnAdd( _count + itemCount );
				if ( index < _count )
					System.Array.Copy( _array, index, _array, index + itemCount, _count - index );

				if ( _array == col )
				{
					System.Array.Copy( _array, 0, _array, index, index );
					System.Array.Copy( _array, index + itemCount, _array, index * 2, _count - index );
				}
				else
				{
					// Copies through a temporary array because ICollection.CopyTo can only write
					// at the start of the target index given, and the counted items must land at
					// index.
					T[] copyArray = new T[itemCount];
					col.CopyTo( copyArray, 0 );
					copyArray.CopyTo( _array, index );
				}

				_count += itemCount;
			}
		}

		#endregion //InsertRange

		#region RemoveAt

		/// <summary>
		/// Clears the vacated last slot so it no longer holds a reference to the removed item.
		/// </summary>
		internal void RemoveAt( int index )
		{
			if ( index < 0 || index >= _count )
				throw new IndexOutOfRangeException();

			_count--;
			if ( index < _count )
				System.Array.Copy( _array, index + 1, _array, index, _count - index );
			_array[_count] = default( T );

			VerifyCapacityAfterRemove();
		}

		#endregion //RemoveAt

		#region RemoveRange

		/// <summary>
		/// The index must be below Count even when count is 0, so RemoveRange(Count, 0) throws; for
		/// example, removing 2 items at index 1 from 5 moves items 3 and 4 down to 1 and 2 and
		/// clears slots 3 and 4.
		/// </summary>
		internal void RemoveRange( int index, int count )
		{
			if ( index < 0 || index >= _count )
				throw new IndexOutOfRangeException();

			if ( count < 0 || index + count > _count )
				throw new ArgumentOutOfRangeException( "count" );

			if ( count == 0 )
				return;

			_count -= count;
			if ( index < _count )
				System.Array.Copy( _array, index + count, _array, index, _count - index );

			System.Array.Clear( _array, _count, count );

			VerifyCapacityAfterRemove();
		}

		#endregion //RemoveRange

		#region ReplaceArray

		/// <summary>
		/// Adopts the given array as storage without copying it, so the caller and this struct
		/// share it, and every slot counts as an item.
		/// </summary>
		internal void ReplaceArray( T[] newArray )
		{
			_array = newArray;
			_count = _array.Length;
		}

		#endregion //ReplaceArray

		#region TrimExcess

		internal void TrimExcess()
		{
			this.Capacity = _count;
		}

		#endregion //TrimExcess

		#endregion //Public Methods

		#region Private Methods

		#region EnsureCapacityOnAdd
		/// <summary>
		/// Ensures there is sufficient space to have at least the specified capacity.
		/// </summary>
		/// <param name="count"></param>
		private void EnsureCapacityOnAdd( int count )
		{
			// A request for zero items allocates nothing.
			if ( count == 0 )
				return;

			// A first allocation is exactly the requested size, so the growth check below then
			// returns early.
			if ( _array == null )
				_array = new T[count];

			if ( count <= _array.Length )
				return;

			const int defaultCapacity = 4;

			// For example, growing an empty array to hold 1 item gives max(1, 4, 1) = 4, and
			// needing 5 gives max(5, 4, 7) = 7; the outer Math.Min with int.MaxValue never changes
			// the result.
			int capacity = Math.Min( Math.Max( Math.Max( count, defaultCapacity ), (int)( DefaultGrowthFactor * count ) ), int.MaxValue );
			T[] newArray = new T[capacity];

			System.Array.Copy( _array, 0, newArray, 0, _count );
			_array = newArray;
		} 

		#endregion //EnsureCapacityOnAdd

		#region VerifyCapacityAfterRemove

		private void VerifyCapacityAfterRemove()
		{
			// Shrinks only when the length is at least 1.8 times the count: a count of 10 with a
			// length of 18 shrinks to 15, while a length of 17 is kept.
			if ( _array == null || _array.Length < _count * DefaultShrinkFactor )
				return;

			if ( _count == 0 )
			{
				_array = _EmptyArray;
				return;
			}

			const int defaultCapacity = 4;

			// Uses the same formula as growth, so the shrunken array still leaves about half the
			// count in spare slots before the next growth.
			int capacity = Math.Min( Math.Max( Math.Max( _count, defaultCapacity ), (int)( DefaultGrowthFactor * _count ) ), int.MaxValue );
			T[] newArray = new T[capacity];

			System.Array.Copy( _array, 0, newArray, 0, _count );
			_array = newArray;
		} 

		#endregion //VerifyCapacityAfterRemove

		#endregion //Private Methods 

		#endregion Methods
	}
}
