namespace Infragistics.Documents.RichText
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;


    /// <summary>
    /// Struct that handles hash codes and comparisons
    /// </summary>
    internal struct TableSpanningKey : IEquatable<TableSpanningKey>, IComparable<TableSpanningKey>
    {
        /// <summary>
        /// _index is the first column and _span is the number of columns covered. Keys are equal,
        /// and sort, by the index first and then by the span.
        /// </summary>
        internal int _index;
        internal int _span;

        internal TableSpanningKey(int index, int span)
        {
            _index = index;
            _span = span;

        }

        public override int GetHashCode()
        {
            // Shifting the span by 8 bits keeps keys such as (1,2) and (2,1) from giving the same
            // hash.
            return _index.GetHashCode() ^ _span.GetHashCode() << 8;
        }

        public override bool Equals(Object obj)
        {
            // Boxed values of another type are never equal, so the cast cannot fail.
            return obj is TableSpanningKey && this == (TableSpanningKey)obj;
        }

        public static bool operator ==(TableSpanningKey extent1, TableSpanningKey extent2)
        {

            return extent1._index == extent2._index && extent1._span == extent2._span;
        }

        public static bool operator !=(TableSpanningKey extent1, TableSpanningKey extent2)
        {
            return !(extent1 == extent2);
        }

        public override string ToString()
        {
            return string.Format("Index: {0}, Span: {1}", _index, _span);
        }

        #region IEquatable<TableSpanningKey> interface

        public bool Equals(TableSpanningKey other)
        {
            return this == other;
        }
        #endregion //IEquatable<TableSpanningKey> interface

        #region IComparable<TableSpanningKey> interface

        int IComparable<TableSpanningKey>.CompareTo(TableSpanningKey other)
        {
            // Sorting by start column, then by span, puts all the spans that start at one column
            // together, narrowest first.
            int indexComparison = _index.CompareTo(other._index);
            if (indexComparison != 0)
                return indexComparison;

            return _span.CompareTo(other._span);
        }
        #endregion //IComparable<TableSpanningKey> interface
    }

    /// <summary>
    /// Small class that holds the results for layout calculations
    /// </summary>
    internal class SpannedColumnsInfo
    {
        internal TableSpanningKey               _key;                       // Int1 is the start index and int2 is the count

        /// <summary>
        /// When this is null, the allocation falls back to the cached minimum and maximum widths.
        /// </summary>
        internal TableExtent?               _preferredWidth;            // Used for caching calculations for ResolveWidths method
                                                        // The preferred width that applies to this range   
        internal MinMaxExtent               _minMaxWidth;               // Used for caching calculations for ResolveWidths method
                                                        // greater of (the sum of the min widths of all the columns involved, preferred width that applies to this range)



        #region Constructor

        internal SpannedColumnsInfo(TableSpanningKey key)
        {
            _key = key;
        }
        #endregion //Constructor

        #region GetWidthWidths

        /// <summary>
        /// Gets the allocated width for this spanned column group.
        /// </summary>
        /// <param name="constraint">The width constraint (used to compute preferred width, if any)</param>
        /// <returns>The extent per column</returns>
        internal Extent GetAllocatedMaxWidth(Extent constraint)
        {
            // The result is per column. It is the total divided evenly by the span, with integer
            // division on EMUs.
            Extent totalWidth;
            
            // Calculate the allocated width
            // The allocated width depends on the preferred width (n percentage or exact valu) unless the total width is greater
            if (_preferredWidth != null)
            {
                Extent? preferredWidth = _preferredWidth.Value.GetExtent(constraint, TableExtent.AutoCellWidth); // N.B- Already converted to EMU's
                // The preferred width wins outright, even when it is smaller than the maximum.
                // When it cannot be resolved, the maximum is used instead.
                totalWidth = preferredWidth != null ? preferredWidth.Value : _minMaxWidth._maxValue;
            }
            else
                totalWidth = _minMaxWidth._maxValue;

            // For example, 3000000 EMUs over a span of 3 gives 1000000 EMUs per column. A span of
            // 0 would throw a divide-by-zero exception.
            return new Extent(totalWidth.Emus / _key._span); // Unit excluded because it isnt an absoluate unit
        }
        #endregion //GetWidthWidths

        #region GetAllocatedMinWidth

        /// <summary>
        /// Gets the allocated min width for this spanned column group.
        /// </summary>
        /// <param name="constraint">The width constraint (used to compute preferred width, if any)</param>
        /// <returns>The extent per column</returns>
        internal Extent GetAllocatedMinWidth(Extent constraint)
        {
            Extent totalWidth;

            // Calculate the allocated width
            // The allocated width depends on the preferred width (n percentage or exact valu) unless the total width is greater
            if (_preferredWidth != null)
            {
                Extent? preferredWidth = _preferredWidth.Value.GetExtent(constraint, TableExtent.AutoCellWidth); // N.B- Already converted to EMU's
                // The minimum is the greater of the content minimum and the preferred width, so a
                // smaller preferred width never lowers the minimum that each column gets.
                totalWidth = preferredWidth != null ? Extent.Max(_minMaxWidth._minValue, preferredWidth.Value) : _minMaxWidth._minValue;
            }
            else
                totalWidth = _minMaxWidth._minValue;

            return new Extent(totalWidth.Emus / _key._span); // Unit excluded because it isnt an absoluate unit;
        }
        #endregion //GetAllocatedMinWidth
    }
}
