namespace Infragistics.Documents.RichText
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using Infragistics.Collections;
	using System.Diagnostics.CodeAnalysis;

	#endregion Using Directives

	/// <summary>
	/// Utility methods for working with property changed listener lists.
	/// </summary>
	internal class ListenerListEx
	{
		#region Methods

		#region Public Methods

		#region Add
		/// <summary>
		/// Returns a new listeners list that is the old list plus a new listener. 
		/// </summary>
		/// <param name="currentListener">The old listener list.</param>
		/// <param name="listener">The new listener to add to it.</param>
		/// <returns>A new listeners list that is the old list plus a new listener.</returns>
		[SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
		public static object Add( object currentListener, object listener )
		{
			CoreUtilities.ValidateNotNull( listener );

			object firstListener = GetItemHelper( currentListener );
			// An empty store, or one whose single target has been collected, becomes a weak
			// reference to the new listener.
			if ( firstListener == null )
				return new WeakReference( listener );

			Set set = currentListener as Set;
			if ( set == null )
			{
				List list = currentListener as List;
				if ( list == null )
				{
					// Adding the same single listener again leaves the store unchanged.
					if ( firstListener == listener )
						return currentListener;

					list = new List();
					list.Add( firstListener );
				}

				// Subscribe of one dependency object to another should be limited to 20.
				if ( list.Count < 20 )
				{
					if ( !list.Contains( listener ) )
						list.Add( listener );

					return list;
				}

				// At 20 listeners the store moves to a set, which handles duplicates without a
				// linear Contains search.
				set = new Set();
				set.UnionWith( list );
			}

			set.Add( listener );
			return set;
		} 

		#endregion //Add

		#region GetItemHelper

		internal static object GetItemHelper( object obj )
		{
			WeakReference wr = obj as WeakReference;
			if ( wr != null )
				return CoreUtilities.GetWeakReferenceTargetSafe( wr );

			return obj;
		}

		#endregion //GetItemHelper

		#region GetListeners

		internal static IEnumerable<object> GetListeners( object listeners )
		{
			if ( listeners == null )
				return null;

			Set set = listeners as Set;
			if ( set != null )
				return set;

			List list = listeners as List;
			if ( list != null )
				return list;

			if ( listeners != null )
			{
				// A single stored item must implement the typed listener, or the cast throws.
				ITypedPropertyChangeListener<object, string> listener = (ITypedPropertyChangeListener<object, string>)GetItemHelper( listeners );

				if ( listener != null )
					return new object[] { listener };
			}

			return null;
		} 

		#endregion //GetListeners

		#region HasPotentiallyMultipleListeners
		/// <summary>
		/// Returns true if the listeners structure is a list or a set which potentially has multiple values in it.
		/// </summary>
		/// <param name="listeners"></param>
		/// <returns></returns>
		internal static bool HasPotentiallyMultipleListeners( object listeners )
		{
			return listeners is List || listeners is Set;
		} 

		#endregion //HasPotentiallyMultipleListeners

		#region RaisePropertyChanged

		[SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
		internal static void RaisePropertyChanged( object listeners, object sender, string property, object extraInfo )
		{
			if ( listeners == null )
				return;

			Set set = listeners as Set;
			if ( set != null )
			{
				// The traversal count makes Remove copy the collection instead of changing the one
				// being iterated.
				set._isTraversingList++;
				try
				{
					foreach ( object item in set )
					{
						ITypedPropertyChangeListener<object, string> listener = (ITypedPropertyChangeListener<object, string>)item;

						if ( listener != null )
							listener.OnPropertyValueChanged( sender, property, extraInfo );
					}
				}
				finally
				{
					set._isTraversingList--;
				}
				return;
			}

			List list = listeners as List;
			if ( list != null )
			{
				list._isTraversingList++;
				try
				{
					// The count is taken once, before any listener is called.
					int count = list.Count;
					for ( int i = 0; i < count; i++ )
					{
						ITypedPropertyChangeListener<object, string> listener = (ITypedPropertyChangeListener<object, string>)list[i];

						if ( listener != null )
							listener.OnPropertyValueChanged( sender, property, extraInfo );
					}
				}
				finally
				{
					list._isTraversingList--;
				}
				return;
			}

			if ( listeners != null )
			{
				ITypedPropertyChangeListener<object, string> listener = (ITypedPropertyChangeListener<object, string>)GetItemHelper( listeners );

				if ( listener != null )
					listener.OnPropertyValueChanged( sender, property, extraInfo );
			}
		}

		#endregion //RaisePropertyChanged

		#region Remove
		/// <summary>
		/// Returns a new listeners list that is the old list minus an item.
		/// </summary>
		/// <param name="currentListener">The old listener list or single object.</param>
		/// <param name="listener">The listener to remove from the list.</param>
		/// <returns>A new listeners list that is the old list minus an item.</returns>
		public static object Remove( object currentListener, object listener )
		{
			Set set = currentListener as Set;
			if ( set == null )
			{
				List list = currentListener as List;
				if ( list == null )
				{
					// A single listener is matched by reference against its weak target.
					if ( GetItemHelper( currentListener ) == listener )
						return null;

					return currentListener;
				}

				// When removal happens during notification, the change goes to a copy, so the
				// running loop is not disturbed; the caller must store the copy.
				if ( list._isTraversingList > 0 )
				{
					List newList = new List();
					newList.AddRange( list );
					list = newList;
				}

				list.Remove( listener );
				return list;
			}

			if ( set._isTraversingList > 0 )
			{
				Set newSet = new Set();
				newSet.UnionWith( set );
				set = newSet;
			}

			set.Remove( listener );

			return set;
		}
		#endregion //Remove 

		#endregion //Public Methods

		#endregion Methods

		#region Nested Classes

		#region Set

		private class Set : WeakSet<object>
		{
			internal int _isTraversingList;
		}
		#endregion

		#region List

		private class List : WeakList<object>
		{
			internal int _isTraversingList;
		}

		#endregion //List 

		#endregion Nested Classes
	}
}
