using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Compares rich text objects for equality.
    /// </summary>
    /// <typeparam name="TValue">The type of the objects to compare.</typeparam>
    public class RichTextObjectEqualityComparer<TValue> : IEqualityComparer<TValue> where TValue : RichTextObjectBase
    {
        /// <summary>
        /// A shared instance of the comparer.
        /// </summary>
        public static readonly RichTextObjectEqualityComparer<TValue> Instance = new RichTextObjectEqualityComparer<TValue>();

        #region IEqualityComparer<TValue> Members

        /// <summary>
        /// Returns true if both objects are equal.
        /// </summary>
        public bool Equals(TValue x, TValue y)
        {
            // Equality and the hash are delegated to the storage prop info, so the two always use
            // the same rules.
            return RichTextObjectBase.StorageProps.Info.AreObjectsEqual(x, y);
        }

        /// <summary>
        /// Returns a hash code for the object.
        /// </summary>
        public int GetHashCode(TValue o)
        {
            return RichTextObjectBase.StorageProps.Info.GetObjectHashCode(o);
        }

        #endregion // IEqualityComparer<TValue> Members
    }
}
