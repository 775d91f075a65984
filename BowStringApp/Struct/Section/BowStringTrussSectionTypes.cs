/*
 * Defines eight serializable section types for structural members. Each is a thin subclass of
 * BeamSectionTypeBase that declares no fields of its own and differs from the others only in its
 * runtime type and the key of the version entry it serializes. Every class follows the same
 * pattern: a copy constructor used by Clone, and a four-argument constructor that forwards to the
 * six-argument one with a null handler and factory. Its two ISerializable members defer to the
 * base class first and then write or read a per-class version string. After cloning or
 * deserialization, the runtime type is what tells these sections apart.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using DalsaRo;
using CCES_BasicStructuralElements;
using PelraNex;

namespace BowStringApp.Struct.Section
{
	/// <summary>
	/// The stored data is held by BeamSectionTypeBase; this class adds only its type identity and
	/// one version entry in the serialized data.
	/// </summary>
	[Serializable()]
	public class EndCrossBeamSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		/// <summary>
		/// Copy constructor that Clone relies on; how deeply the profiles and other state are
		/// copied is decided by the base constructor.
		/// </summary>
		public EndCrossBeamSectionType( EndCrossBeamSectionType inType )
			: base( inType )
		{
		}

		/// <summary>
		/// Forwards to the six-argument constructor with a null CommandHandler and FactoryBase, so
		/// the section is built without them.
		/// </summary>
		public EndCrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public EndCrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		/// <summary>
		/// Called by the formatter during deserialization. The base reads its own entries first,
		/// then GetString throws SerializationException if the version key is absent. The key here
		/// must therefore match the one written in GetObjectData exactly, including its doubled
		/// "Type".
		/// </summary>
		protected EndCrossBeamSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "EndCrossBeamSectionTypeTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		/// <summary>
		/// Base entries are written first, then this class's version entry.
		/// </summary>
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// SerializationInfo.AddValue throws on a duplicate name, so every class in the
			// hierarchy needs a version key distinct from the base's keys.
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "EndCrossBeamSectionTypeTypeVersion", "1.0" );
		}
		#endregion
		/// <summary>
		/// Goes through the copy constructor, so the result has exactly this type. A subclass that
		/// does not override Clone would get an EndCrossBeamSectionType back.
		/// </summary>
		public override object Clone()
		{
			return new EndCrossBeamSectionType( this );
		}
	}

	/// <summary>
	/// Same pattern as the class above; its version key is "CrossBeamSectionTypeVersion".
	/// </summary>
	[Serializable()]
	public class CrossBeamSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		public CrossBeamSectionType( CrossBeamSectionType inType )
			: base( inType )
		{
		}

		public CrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public CrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		/// <summary>
		/// The base reads its entries first; a stream lacking "CrossBeamSectionTypeVersion" fails
		/// here with SerializationException.
		/// </summary>
		protected CrossBeamSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "CrossBeamSectionTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "CrossBeamSectionTypeVersion", "1.0" );
		}
		#endregion
		/// <summary>
		/// Returns a new CrossBeamSectionType built by the copy constructor, whatever subclass this
		/// instance is.
		/// </summary>
		public override object Clone()
		{
			return new CrossBeamSectionType( this );
		}
	}

	/// <summary>
	/// Same structure as the classes above; the only difference is the key
	/// "CompositeEndCrossBeamSectionTypeVersion".
	/// </summary>
	[Serializable()]
	public class CompositeEndCrossBeamSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		public CompositeEndCrossBeamSectionType( CompositeEndCrossBeamSectionType inType )
			: base( inType )
		{
		}

		public CompositeEndCrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public CompositeEndCrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		/// <summary>
		/// The version key read here must match the one written in GetObjectData below, or
		/// deserialization of this type throws.
		/// </summary>
		protected CompositeEndCrossBeamSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "CompositeEndCrossBeamSectionTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "CompositeEndCrossBeamSectionTypeVersion", "1.0" );
		}
		#endregion
		public override object Clone()
		{
			return new CompositeEndCrossBeamSectionType( this );
		}
	}

	/// <summary>
	/// Same structure, with the version key "CompositeCrossBeamSectionTypeVersion".
	/// </summary>
	[Serializable()]
	public class CompositeCrossBeamSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		public CompositeCrossBeamSectionType( CompositeCrossBeamSectionType inType )
			: base( inType )
		{
		}

		public CompositeCrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public CompositeCrossBeamSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		/// <summary>
		/// The base reads its entries before this class reads its own version string.
		/// </summary>
		protected CompositeCrossBeamSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "CompositeCrossBeamSectionTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "CompositeCrossBeamSectionTypeVersion", "1.0" );
		}
		#endregion
		public override object Clone()
		{
			return new CompositeCrossBeamSectionType( this );
		}
	}

	/// <summary>
	/// Same structure, with the version key "TieSectionTypeVersion".
	/// </summary>
	[Serializable()]
	public class TieSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		public TieSectionType( TieSectionType inType )
			: base( inType )
		{
		}

		public TieSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public TieSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		protected TieSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "TieSectionTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		/// <summary>
		/// The base must write its entries first; the key added here must not clash with any base
		/// key.
		/// </summary>
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "TieSectionTypeVersion", "1.0" );
		}
		#endregion
		public override object Clone()
		{
			return new TieSectionType( this );
		}
	}

	/// <summary>
	/// Same structure, with the version key "HangerSectionTypeVersion".
	/// </summary>
	[Serializable()]
	public class HangerSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		public HangerSectionType( HangerSectionType inType )
			: base( inType )
		{
		}

		public HangerSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public HangerSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		protected HangerSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "HangerSectionTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		/// <summary>
		/// The base writes its entries first, then this class adds "HangerSectionTypeVersion" with
		/// value "1.0".
		/// </summary>
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "HangerSectionTypeVersion", "1.0" );
		}
		#endregion
		public override object Clone()
		{
			return new HangerSectionType( this );
		}
	}

	/// <summary>
	/// Same structure, with the version key "BraceSectionTypeVersion".
	/// </summary>
	[Serializable()]
	public class BraceSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		public BraceSectionType( BraceSectionType inType )
			: base( inType )
		{
		}

		public BraceSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public BraceSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		protected BraceSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "BraceSectionTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		/// <summary>
		/// Renaming the key written here without also renaming the one read in the protected
		/// constructor makes saved BraceSectionType data unreadable.
		/// </summary>
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "BraceSectionTypeVersion", "1.0" );
		}
		#endregion
		public override object Clone()
		{
			return new BraceSectionType( this );
		}
	}

	/// <summary>
	/// Same structure, with the version key "ArchSectionTypeVersion".
	/// </summary>
	[Serializable()]
	public class ArchSectionType : BeamSectionTypeBase, ISerializable, ICloneable
	{
		public ArchSectionType( ArchSectionType inType )
			: base( inType )
		{
		}

		public ArchSectionType( string sid, bool variable, SteelProfile start, SteelProfile end )
			: this( sid, variable, start, end, null, null )
		{ }
		public ArchSectionType( string sid, bool variable, SteelProfile start, SteelProfile end, CommandHandler handler, FactoryBase factory )
			: base( sid, variable, start, end, handler, factory )
		{ }

		#region Serialization
		/// <summary>
		/// The base reads its entries first; then GetString throws if "ArchSectionTypeVersion" is
		/// absent.
		/// </summary>
		protected ArchSectionType( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			//Get the data version
			string typeVersion = info.GetString( "ArchSectionTypeVersion" );

			//Check the version against old versions of this object
			if( string.Compare( typeVersion, "1.0" ) >= 0 )
			{
			}
		}
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );

			//Store the class version
			info.AddValue( "ArchSectionTypeVersion", "1.0" );
		}
		#endregion
		/// <summary>
		/// Returns an ArchSectionType built by the copy constructor, so the clone keeps this
		/// class's type.
		/// </summary>
		public override object Clone()
		{
			return new ArchSectionType( this );
		}
	}
}
