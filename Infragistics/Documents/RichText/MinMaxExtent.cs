using System;

namespace Infragistics.Documents.RichText
{
 
 /// <summary>
    /// Represents a range of extents.
    /// </summary>
    internal struct MinMaxExtent : IEquatable<MinMaxExtent>
    {
        /// <summary>
        /// Nothing here checks that min does not exceed max.
        /// </summary>
        internal Extent _minValue;
        internal Extent _maxValue;

        internal MinMaxExtent(Extent minValue, Extent maxValue)
        {
            _minValue = minValue;
            _maxValue = maxValue;
        }

        public override int GetHashCode()
        {
            // The shift keeps the hash order-sensitive, so a range and its swapped counterpart
            // (min and max exchanged) usually hash differently; a plain XOR would make them
            // collide. Must stay consistent with operator ==, which compares both bounds.
            return _maxValue.GetHashCode() ^ (_minValue.GetHashCode() << 1);
        }

        public override bool Equals(object obj)
        {
            // Boxed values of any other type, and null, return false rather than throwing on the
            // cast.
            return obj is MinMaxExtent && (this == (MinMaxExtent)obj);
        }

        /// <summary>
        /// Indicates whether the specified object is equal to this one
        /// </summary>
        /// <param name="extent1">Extent to test</param>
        /// <param name="extent2">Other extent to test</param>
        /// <returns>true if the specified extents are equal; false otherwise</returns>
        public static bool operator ==(MinMaxExtent extent1, MinMaxExtent extent2)
        {
            return extent1._minValue == extent2._minValue
                && extent1._maxValue == extent2._maxValue;
        }

        /// <summary>
        /// Indicates whether the specified object is not equal to this one
        /// </summary>
        /// <param name="extent1">Extent to test</param>
        /// <param name="extent2">Other extent to test</param>
        /// <returns>true if the specified extents are not equal; false otherwise</returns>
        public static bool operator !=(MinMaxExtent extent1, MinMaxExtent extent2)
        {
            // Defined as the negation of == so the two operators can never disagree.
            return !(extent1 == extent2);
        }

        public override string ToString()
        {
            return string.Format("Min: {0}, Max: {1}", _minValue, _maxValue);
        }

        public bool Equals(MinMaxExtent other)
        {
            return this == other;
        }
    }
}
