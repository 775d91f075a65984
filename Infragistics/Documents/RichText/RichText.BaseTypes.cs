using System;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Specifies the size of a region within a document.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> This is a value type (<see langword="struct"/> or <see langword="Structure"/> in VB) and copies are created and returned when retrieved from a property.</para>
    /// </remarks>
    public struct RichTextSize : IEquatable<RichTextSize>
    {
        #region Private Members

        /// <summary>
        /// Width and height are Extents, so they can carry different units; Size input is always
        /// stored in point units.
        /// </summary>
        Extent _width;
        Extent _height;

        #endregion //Private Members                           

        #region Constructor

        /// <summary>
        /// Creates a RichTextSize with the specified size that is measured in logical units. 
        /// </summary> 
        /// <param name="size">The dimensions of the RichTextSize.</param>
        public RichTextSize( Size size )
            : this( new Extent( size.Width, ExtentUnitType.Point ), new Extent( size.Height, ExtentUnitType.Point ) )
        {
        }

        /// <summary>
        /// Creates a RichTextSize with the specified <see cref="Extent"/>s. 
        /// </summary>
        /// <param name="width">Uses the X value of this extent.</param>
        /// <param name="height">Uses the Y value of this extent.</param>
        public RichTextSize( Extent width, Extent height )
        {
            // Unlike the Width and Height setters, this constructor does not check the values, so
            // zero or negative sizes can be built this way.
            _width = width;
            _height = height;
        }

        #endregion //Constructor

        #region Base Class Overrides

        /// <summary>
        /// Serves as the default hash function. 
        /// </summary>
        /// <returns>A hash code for the current <see cref="RichTextSize"/>.</returns>
        public override int GetHashCode()
        {
            // XOR hashing gives a size and its swapped size (width for height) the same hash;
            // equality still distinguishes them.
            return _width.GetHashCode() ^ _height.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="RichTextSize"/> is equal to the <see cref="RichTextSize"/>.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> to compare with the <see cref="RichTextSize"/>.</param>
        /// <returns>Returns true if the specified <see cref="RichTextSize"/> is equal to the <see cref="RichTextSize"/>; otherwise, false.</returns>
        public override bool Equals( object obj )
        {
            // Only a boxed RichTextSize compares equal; a boxed WPF Size returns false without
            // conversion.
            return obj is RichTextSize && this == (RichTextSize)obj;
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="RichTextSize"/>.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the current <see cref="RichTextSize"/>.</returns>
        public override string ToString()
        {
            return string.Format("Width: {0}, Height: {1}", _width, _height);
        }

        #endregion //Overrides

        #region Operator Overloads

        /// <summary>
        /// Determines whether one specified <see cref="RichTextSize"/> is equivalent to another <see cref="RichTextSize"/>.
        /// </summary>
        /// <param name="size1">Any <see cref="RichTextSize"/>.</param>
        /// <param name="size2">Any <see cref="RichTextSize"/>.</param>
        /// <returns>Returns true when the <see cref="RichTextSize"/> structures have the same <see cref="RichTextSize.Width"/> and <see cref="RichTextSize.Height"/> values. </returns>
        public static bool operator ==( RichTextSize size1, RichTextSize size2 )
        {
            // Each dimension is compared with Extent's ==, so cross-unit equality follows Extent's
            // rules.
            return size1._width == size2._width && size1._height == size2._height;
        }

        /// <summary>
        /// Determines whether one specified <see cref="RichTextSize"/> is not equivalent to another <see cref="RichTextSize"/>.
        /// </summary>
        /// <param name="size1">Any <see cref="RichTextSize"/>.</param>
        /// <param name="size2">Any <see cref="RichTextSize"/>.</param>
        /// <returns>Returns false when the <see cref="RichTextSize"/> structures have the same <see cref="RichTextSize.Width"/> and <see cref="RichTextSize.Height"/> values. </returns>
        public static bool operator !=( RichTextSize size1, RichTextSize size2 )
        {
            return !( size1 == size2 );
        }

        /// <summary>
        /// Assigns a <see cref="Size"/> structure to <see cref="RichTextSize"/>.
        /// </summary>
        /// <param name="size">A <see cref="Size"/> that contains the dimensions to be assigned. </param>
        /// <returns>A RichTextSize converted from a Size structure using Points as the <see cref="Extent.UnitType"/> .</returns>
        public static implicit operator RichTextSize( Size size )
        {
            // The implicit conversion treats a WPF Size as point units, the same as the Size
            // constructor.
            return new RichTextSize( size );
        }

        #endregion //Operator Overloads

        #region Public Properties

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public Extent Width
        {
            get { return _width; }
            set
            {
                // Validation runs on the EMU value before assignment, so a rejected width leaves
                // the old value in place.
                CoreUtilities.ValidateIsPositive( value.Emus, "Width" );
                _width = value;
            }
        }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        public Extent Height
        {
            get { return _height; }
            set
            {
                // Same check as Width; the constructors skip it, so only changes made through
                // these setters are validated.
                CoreUtilities.ValidateIsPositive( value.Emus, "Height" );
                _height = value;
            }
        }

        #endregion //Public Properties

        #region IEquatable<RichTextSize> Members

        /// <summary>
        /// Determines whether the specified <see cref="RichTextSize"/> is equal to this <see cref="RichTextSize"/>.
        /// </summary>
        /// <param name="other">The <see cref="RichTextSize"/> to compare with.</param>
        /// <returns>Returns true if both sizes are equal; otherwise, false.</returns>
        public bool Equals( RichTextSize other )
        {
            // Same rule as the == operator, keeping IEquatable, object.Equals and == consistent.
            return other == this;
        }

        #endregion IEquatable<RichTextSize> Members
    }
}
