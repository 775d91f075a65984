using System;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Specifies a position with a <see cref="RichTextPoint.X"/> and <see cref="RichTextPoint.Y"/> <see cref="Extent"/>.
    /// </summary>
    public struct RichTextPoint : IEquatable<RichTextPoint>
    {
        #region Private Members

        /// <summary>
        /// Both coordinates are Extent values, so a point can mix units; the constructor from a WPF
        /// Point always uses ExtentUnitType.Point for both.
        /// </summary>
        Extent _x;
        Extent _y;

        #endregion //Private Members

        #region Constructor

        /// <summary>
        /// Creates a RichTextPoint with the specified point that is measured in logical units. 
        /// </summary> 
        /// <param name="point">The location of the point.</param>
        public RichTextPoint(Point point)
            : this( new Extent( point.X, ExtentUnitType.Point ), new Extent( point.Y, ExtentUnitType.Point ) )
        { 
        }

        /// <summary>
        /// Creates a RichTextPoint with the specified <see cref="Extent"/>s. 
        /// </summary>
        /// <param name="x">Uses the X value of this extent.</param>
        /// <param name="y">Uses the Y value of this extent.</param>
        public RichTextPoint( Extent x, Extent y )
        {
            // No validation is done here, so any Extent, including negative ones, is accepted as a
            // coordinate.
            _x = x;
            _y = y;
        }

        #endregion //Constructor

        #region Base class overrides

        /// <summary>
        /// Serves as the default hash function. 
        /// </summary>
        /// <returns>A hash code for the current <see cref="RichTextPoint"/>.</returns>
        public override int GetHashCode()
        {
            // XOR of the two hashes means a point and its transpose (X and Y swapped) get the same
            // hash; equality still tells them apart.
            return _x.GetHashCode() ^ _y.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="RichTextPoint"/> is equal to the <see cref="RichTextPoint"/>.
        /// </summary>
        /// <param name="obj">The <see cref="RichTextPoint"/> to compare with the <see cref="RichTextPoint"/>.</param>
        /// <returns>Returns <b>true</b> if the specified object is equal to the <see cref="RichTextPoint"/>; otherwise, <b>false</b>.</returns>
        public override bool Equals(object obj)
        {
            // Only a boxed RichTextPoint can be equal; any other type, including a boxed Point,
            // returns false without conversion.
            return obj is RichTextPoint && this == (RichTextPoint)obj;
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="RichTextPoint"/>.
        /// </summary> 
        /// <returns>A <see cref="String"/> that represents the current <see cref="RichTextPoint"/>.</returns>
        public override string ToString()
        {
            return string.Format("X: {0}, Y: {1}", _x, _y);
        }

        #endregion //Base class overrides

        #region Operator overloads

        /// <summary>
        /// Determines whether one specified <see cref="RichTextPoint"/> is equivalent to another <see cref="RichTextPoint"/>.
        /// </summary>
        /// <param name="point1">Any <see cref="RichTextPoint"/>.</param>
        /// <param name="point2">Any <see cref="RichTextPoint"/>.</param>
        /// <returns>Returns <b>true</b> when the <see cref="RichTextPoint"/> structures have equal <see cref="RichTextPoint.X"/> and <see cref="RichTextPoint.Y"/> values. </returns>
        public static bool operator ==(RichTextPoint point1, RichTextPoint point2)
        {
            // Equality defers to Extent's == for each coordinate, so whether two extents in
            // different units compare equal is decided by Extent, not here.
            return point1._x == point2._x && point1._y == point2._y;
        }

        /// <summary>
        /// Determines whether one specified <see cref="RichTextPoint"/> is not equivalent to another <see cref="RichTextPoint"/>.
        /// </summary>
        /// <param name="point1">Any <see cref="RichTextPoint"/>.</param>
        /// <param name="point2">Any <see cref="RichTextPoint"/>.</param>
        /// <returns>Returns <b>true</b> when the <see cref="RichTextPoint"/> structures do not have equal <see cref="RichTextPoint.X"/> and <see cref="RichTextPoint.Y"/> values. </returns>
        public static bool operator !=(RichTextPoint point1, RichTextPoint point2)
        {
            return !(point1 == point2);
        }

        /// <summary>
        /// Assigns a <see cref="T:Point"/> structure to <see cref="T:RichTextPoint"/>.
        /// </summary>
        /// <param name="point">A <see cref="T:Point"/> that contains the coordinates to be assigned. </param>
        /// <returns>A point converted from a <see cref="T:Point"/> structure using Point as the <see cref="Extent.UnitType"/>. </returns>
        public static implicit operator RichTextPoint(Point point)
        {
            // The implicit conversion lets a WPF Point be passed wherever a RichTextPoint is
            // expected, always read as point units.
            return new RichTextPoint(point);
        }

        #endregion //Operator overloads

        #region Properties

        /// <summary>
        /// Gets or sets the position along the x-axis.
        /// </summary>
        public Extent X
        {
            get { return _x; }
            // Because this is a struct, setting X on a copy returned from a property does not
            // change the stored value.
            set { _x = value; }
        }

        /// <summary>
        /// Gets or sets the position along the y-axis.
        /// </summary>
        public Extent Y
        {
            get { return _y; }
            set { _y = value; }
        }

        #endregion //Properties

        #region IEquatable<RichTextPoint> Members

        /// <summary>
        /// Determines whether the specified <see cref="RichTextPoint"/> is equal to this <see cref="RichTextPoint"/>.
        /// </summary>
        /// <param name="other">The <see cref="RichTextPoint"/> to compare with.</param>
        /// <returns>Returns <b>true</b> if both points are equal; otherwise, <b>false</b>.</returns>
        public bool Equals(RichTextPoint other)
        {
            // Same rule as the == operator, so IEquatable, object.Equals and == always agree.
            return other == this;
        }

        #endregion IEquatable<RichTextPoint> Members
    }
}
