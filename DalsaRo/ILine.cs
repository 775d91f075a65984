using FenreRia.Math;
using FenreRia;

namespace DalsaRo
{
    /// <summary>
    /// ILine interface defines basic functionality of the line.
    /// </summary>
    public interface ILine : ISegment, IGeometry, System.Collections.Generic.IComparer<IPoint>
    {
        /// <summary>
        /// Beginning node of the line
        /// </summary>
        IPoint SNode { get; set; }
        /// <summary>
        /// Ending node of the line
        /// </summary>
        IPoint ENode { get; set; }
        /// <summary>
        /// Gets the direction of the line
        /// </summary>
        Vector3D Direction { get; }
        /// <summary>
        /// Gets perpendicular vector to the point
        /// </summary>
        /// <param name="point">IPoint to project on the line</param>
        /// <returns>Vector3D object</returns>
        Vector3D Perpendicular(IPoint point);
        /// <summary>
        /// Returns the length of the line
        /// </summary>
        /// <returns>Length of the line</returns>
        double Length();
        /// <summary>
        /// Gets the projected position of the point on the line
        /// </summary>
        /// <param name="point">IPoint object</param>
        /// <returns>IPoint representing projected point</returns>
        IPoint ProjectionOnLine(IPoint point);
        /// <summary>
        /// Defines if this line intersects another line. If intersects returns point, null otherwise
        /// </summary>
        /// <param name="line">Another line for checking</param>
        /// <param name="typeOfIntersection">Type of the intersection</param>
        /// <returns>IPoint defining intersection point, null if not intersects</returns>
        IPoint IntersectsLine(ILine line, Geometry.Type_of_Intersection typeOfIntersection);
        /// <summary>
        /// Gets intersection point of this line with the plane
        /// </summary>
        /// <param name="plane">IPlane object</param>
        /// <returns>IPoint defining intersection point</returns>
        IPoint IntersectsPlane(IPlane plane);
        /// <summary>
        /// Defines if this line contains provided point. After geometry operations there migth be rounding problems, so it better to use it.
        /// Works inducting only point withing the line.
        /// </summary>
        /// <param name="point">IPoint object defining test point</param>
        /// <returns>true if line contains the point, false otherwise</returns>
        bool ContainsPointOpen(IPoint point);
        /// <summary>
        /// Defines if this line contains provided point. After geometry operations there migth be rounding problems, so it better to use it.
        /// Works inducting only point withing the line.
        /// </summary>
        /// <param name="point">IPoint object defining test point</param>
        /// <returns>true if line contains the point, false otherwise</returns>
        bool ContainsPointClose(IPoint point);
        /// <summary>
        /// Gets distance to the line from the point
        /// </summary>
        /// <param name="point">IPoint object defining res point</param>
        /// <returns>Distance between line and the point</returns>
        double DistancePoint(IPoint point);
        /// <summary>
        /// Gets angles that represents direction of the line in degrees (X, Y, Z)
        /// </summary>
        /// <returns>Double 3 array with angles values</returns>
        double[] getAngles();
        /// <summary>
        /// Gets vertical property of the line
        /// </summary>
        /// <returns>true if line is vertical, false otherwise</returns>
        bool IsVertical();
        /// <summary>
        /// Gets horizontal property of the line
        /// </summary>
        /// <returns>true if line is horizontal, false otherwise</returns>
        bool IsHorizontal();
    }
}
