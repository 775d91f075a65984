/*
 * Creates objects of a type known only at run time. CreateItemFactory closes the generic
 * ItemFactory<T> over that type and instantiates it through reflection, and that factory's
 * CreateNew calls the type's parameterless constructor.
 */
namespace Infragistics.Documents.RichText
{
	using System;

	#region ItemFactory

	/// <summary>
	/// An object that creates new items of a particular type.
	/// </summary>
	internal abstract class ItemFactory
	{
		#region Methods

		#region Public Methods

		#region CreateItemFactory

		/// <summary>
		/// MakeGenericType throws an ArgumentException when the type does not satisfy the new()
		/// constraint, such as a type with no public parameterless constructor.
		/// </summary>
		internal static ItemFactory CreateItemFactory( Type type )
		{
			Type factoryType = typeof( ItemFactory<> ).MakeGenericType( type );
			return (ItemFactory)Activator.CreateInstance( factoryType );
		}

		#endregion //CreateItemFactory

		#region CreateNew

		/// <summary>
		/// Builds a new factory through reflection on every call; callers that create many items of
		/// one type can keep the factory from CreateItemFactory instead.
		/// </summary>
		internal static object CreateNew( Type type )
		{
			return CreateItemFactory( type ).CreateNew();
		}

		#endregion //CreateNew

		#endregion //Public Methods

		#region Abstract Methods

		#region CreateNew

		internal abstract object CreateNew();

		#endregion //CreateNew

		#endregion //Abstract Methods

		#endregion //Methods
	}

	#endregion //ItemFactory

	#region ItemFactory<T>

	/// <summary>
	/// An object that creates new items of a particular type.
	/// </summary>
	internal class ItemFactory<T> : ItemFactory
		where T : new()
	{
		#region Methods

		#region Overridden

		#region CreateNew

		internal override object CreateNew()
		{
			return new T();
		}

		#endregion //CreateNew

		#endregion //Overridden

		#endregion //Methods
	}

	#endregion //ItemFactory<T>
}
