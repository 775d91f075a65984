using System.Collections.Generic;

namespace DalsaRo
{
    /// <summary>
    /// Base interface for every geometry in this namespace
    /// </summary>
    public interface IGeometry
    {
        /// <summary>
        /// Gets middle of the geometry. The implementation of this method is specific for every geometry
        /// </summary>
        /// <returns>IPoint representing middle of the geometry</returns>
        IPoint GetMiddle();
        /// <summary>
        /// Gets list of points those are bounding the geometry
        /// </summary>
        /// <returns>Points bounding the geometry</returns>
        IEnumerable<IPoint> GetPoints();
    }
}
