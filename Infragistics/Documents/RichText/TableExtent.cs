using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Contains information about a table extent value and its type.
	/// </summary>
	public struct TableExtent : IEquatable<TableExtent>
	{
		/// <summary>
		/// Fallback widths passed in as the autoValue of GetExtent: 100 percent for a cell, 2
		/// percent for a cell margin.
		/// </summary>
		internal static readonly Extent AutoCellWidth = new Extent( 100, ExtentUnitType.Percent );
		internal static readonly Extent AutoCellMarginWidth = new Extent( 2, ExtentUnitType.Percent );

		#region Member Variables

		private double _value;
		private TableExtentUnitType _unitType;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a TableWidth with the specified extent.
		/// </summary>
		/// <param name="extent">An Extent instance which provides the size of the width.</param>
		/// <exception cref="ArgumentOutOfRangeException">value is negative.</exception>
		public TableExtent( Extent extent )
			: this( extent.Twips, TableExtentUnitType.Twip )
		{
		}

		/// <summary>
		/// Initializes a TableWidth with the specified twips position.
		/// </summary>
		/// <param name="twips">The twips position of the width.</param>
		/// <exception cref="ArgumentOutOfRangeException">value is negative.</exception>
		public TableExtent( int twips )
			: this( twips, TableExtentUnitType.Twip )
		{
		}

		/// <summary>
		/// Initializes a TableWidth with the specified value.
		/// </summary>
		/// <param name="value">The size of the width.</param>
		/// <param name="unitType">The type of width.</param>
		/// <exception cref="ArgumentOutOfRangeException">value is negative.</exception>
		/// <exception cref="ArgumentException">unitType does not specify a supported width type.</exception>
		public TableExtent( double value, TableExtentUnitType unitType )
		{
			// A negative value throws before any field is set, whatever the unit type.
			CoreUtilities.ValidateIsNotNegative( value, "value" );

			this._value = value;
			this._unitType = unitType;

			// The fields are set before this check, but an unknown unit type throws, so no
			// instance with that unit is ever returned.
			switch ( unitType )
			{
				case TableExtentUnitType.Auto: break;
				case TableExtentUnitType.Twip: break;
				case TableExtentUnitType.None: break;
				case TableExtentUnitType.Percent: break;
				default: throw new ArgumentException( "unitType" );
			}
		}

		#endregion Constructor

		#region Base class overrides

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current TableWidth.</returns>
		public override int GetHashCode()
		{
			// Auto and None compare equal whatever their value, so their hash leaves the value out.
			if ( this._unitType == TableExtentUnitType.Auto || this._unitType == TableExtentUnitType.None )
				return this._unitType.GetHashCode();

			return this._value.GetHashCode() ^ this._unitType.GetHashCode();
		}

		/// <summary>
		/// Indicates whether the current TableWidth is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare to the current TableWidth instance.</param>
		/// <returns>true if obj is a TableWidth and is equal to the current instance; otherwise, false.</returns>
		public override bool Equals( object obj )
		{
			return obj is TableExtent && this == (TableExtent)obj;
		}

		/// <summary>
		/// Indicates whether two specified TableWidth are equal.
		/// </summary>
		/// <param name="width1">A TableWidth instance.</param>
		/// <param name="width2">A TableWidth instance.</param>
		/// <returns>true if width1 is equal to width2; otherwise, false.</returns>
		public static bool operator ==( TableExtent width1, TableExtent width2 )
		{
			if ( width1._unitType != width2._unitType )
				return false;

			// Auto and None carry no size, so only the unit type decides equality for them.
			switch ( width1._unitType )
			{
				case TableExtentUnitType.Auto: return true;
				case TableExtentUnitType.None: return true;
				default: return width1._value == width2._value;
			}
		}

		/// <summary>
		/// Indicates whether two specified TableWidth are not equal.
		/// </summary>
		/// <param name="width1">A TableWidth instance.</param>
		/// <param name="width2">A TableWidth instance.</param>
		/// <returns>true if width1 is not equal to width2; otherwise, false.</returns>
		public static bool operator !=( TableExtent width1, TableExtent width2 )
		{
			return !( width1 == width2 );
		}

		/// <summary>
		/// Returns a string representation of the current instance.
		/// </summary>
		/// <returns>The string representation of the current instance.</returns>
		public override string ToString()
		{
			switch ( this._unitType )
			{
				case TableExtentUnitType.Auto:
				case TableExtentUnitType.None:
					// The value is left out for Auto and None because it means nothing for them.
					return this._unitType.ToString();

				default:
					return string.Format( "{0} {1}", this._value, this._unitType );
			}
		}

		#endregion Base class overrides

		#region Methods

		/// <summary>
		/// Returns the equivalent Extent instance representing the current instance, or null if the instance represents something else.
		/// </summary>
		/// <returns>The equivalent Extent instance representing the current instance, or null if the instance represents something else.</returns>
		public Extent? GetExtent()
		{
			// Only a Twip extent maps straight to an Extent; Percent needs a total and Auto has no
			// size, so both give null.
			if ( this._unitType != TableExtentUnitType.Twip )
				return null;

			return new Extent( this._value, ExtentUnitType.Twip );
		}

		/// <summary>
		/// Returns the equivalent Extent instance representing the current instance.
		/// </summary>
		/// <param name="totalAvailable">The total width of the row</param>
		/// <returns>The equivalent Extent instance representing the current instance, or null if the instance represents something else.</returns>
		internal Extent GetExtent( Extent totalAvailable, Extent autoValue )
		{
			switch ( _unitType )
			{
				case TableExtentUnitType.Twip:
					return new Extent( _value, ExtentUnitType.Twip );
				case TableExtentUnitType.Percent:
					// Percent is taken of the available total in EMUs, e.g. 50 percent of a 1000
					// EMU row gives 500 EMUs.
					return new Extent( totalAvailable.Emus * _value / 100d, ExtentUnitType.Emu );
				case TableExtentUnitType.Auto:
				// Auto, None and any other unit all resolve to the caller's fallback.
				default:
					return autoValue;
			}
		}

		#endregion Methods

		#region Properties

		#region UnitType

		/// <summary>
		/// Gets the type of TableWidth value that is represented by this instance.
		/// </summary>
		public TableExtentUnitType UnitType
		{
			get { return this._unitType; }
		}

		#endregion UnitType

		#region Value

		/// <summary>
		/// Gets the size of the current instance based on UnitType.
		/// </summary>
		public double Value
		{
			get { return this._value; }
		}

		#endregion Value

		#region UnitType

		/// <summary>
		/// Gets the type of TableWidth value that is represented by this instance.
		/// </summary>
		internal TableExtentUnitType UnitTypeResolved
		{
			get
			{
				// A zero size of any unit other than None is treated as Auto, e.g. 0 Twip resolves
				// to Auto.
				if ( this._value == 0 && this._unitType != TableExtentUnitType.None )
					return TableExtentUnitType.Auto;
				else
					return this._unitType;
			}
		}

		#endregion UnitType

		#endregion Properties

		#region IEquatable<TableExtent> Members

		/// <summary>
		/// Determines whether this value and the other value.
		/// </summary>
		/// <param name="other">The other value.</param>
		public bool Equals( TableExtent other )
		{
			return other == this;
		}

		#endregion
	}
}
