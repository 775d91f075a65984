using System.Collections;
using System.Collections.Generic;

namespace DalsaRo
{
    /// <summary>
    /// <para>Defines functionality required by geometry container.</para>
    /// <para>Container stores points(can be T type) to make some special operations, for example generate a plane by incoming three points.</para>
    /// </summary>
    /// <typeparam name="T">Type of the point from IPoint interface</typeparam>
    public interface IContainer<T> : IEnumerable where T : IPoint
    {
        /// <summary>
        /// Add new point to the end of the container
        /// </summary>
        /// <param name="point">Point to be added</param>
        /// <returns>true if added, false otherwise</returns>
        bool Add(T point);
        /// <summary>
        /// Remove point from the container
        /// </summary>
        /// <param name="point">Point to be removed</param>
        /// <returns>true if removed, false otherwise</returns>
        bool Remove(T point);
        /// <summary>
        /// Check if the point already in the container
        /// </summary>
        /// <param name="point">Point to be checked</param>
        /// <returns>true if there is point in the container, false otherwise</returns>
        bool Contains(T point);
        /// <summary>
        /// Count of points currently having in the container
        /// </summary>
        int Count { get; }
        /// <summary>
        /// Gets or sets point on position i
        /// </summary>
        /// <param name="i">Index value</param>
        /// <returns>Point on position i</returns>
        T this[int i] { get; set; }
        
    }
}
