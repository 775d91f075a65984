using FenreRia.Math;

namespace DalsaRo
{
    /// <summary>
    /// Defines geometry point which has 3 coordinates
    /// </summary>
    public interface IPoint
    {
        /// <summary>
        /// Gets or sets 3 coordinate values of the point.
        /// </summary>
        Vector3D V
        {
            // Point returns its stored vector itself, not a copy, so changing the vector changes
            // the point.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets X coordinate of the point.
        /// </summary>
        double X
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets Y coordinate of the point.
        /// </summary>
        double Y
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets Z coordinate of the point.
        /// </summary>
        double Z
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets i-th coordinate (X, Y, Z) of the point. i - can take values only 0,1,2 in all other cases return -1.
        /// </summary>
        double this[int i]
        {
            get;
            set;
        }
        /// <summary>
        /// Gets distance between this instance and another point.
        /// <seealso cref="Vector3D"/>
        /// </summary>
        /// <param name="point">IPoint used to calculate distance</param>
        /// <returns>Distance between points</returns>
        double distancePoint(IPoint point);
    }
}
