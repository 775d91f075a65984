using FenreRia.Math;

namespace DalsaRo
{
    /// <summary>
    /// Defines interface for the flat surface
    /// </summary>
    public interface IPlane
    {
        /// <summary>
        /// Gets or sets normal of the surface
        /// </summary>
        Vector3F normal { get; set; }
        /// <summary>
        /// Gets or sets constant of the surface
        /// </summary>
        float Constant { get; set; }
        /// <summary>
        /// Defines if the line lies on the surface
        /// </summary>
        /// <param name="line">ILine object defining test line</param>
        /// <returns>true if the line lies on the surface, false otherwise</returns>
        bool containsLine(ILine line);
        /// <summary>
        /// Defines if the line is parallel surface
        /// </summary>
        /// <param name="line">ILine object defining test line</param>
        /// <returns>true if the line is parallel to the surface, false otherwise</returns>
        bool isParallel(ILine line);
        /// <summary>
        /// Gets IPoint object defining intersection point of the surface with the line
        /// </summary>
        /// <param name="line">ILine object</param>
        /// <returns>IPoint object defining intersection point</returns>
        IPoint intersectsPlane(ILine line);
        /// <summary>
        /// Gets distance between point and the surface
        /// </summary>
        /// <param name="point">IPoint object</param>
        /// <returns>Distance value</returns>
        double distancePoint(IPoint point);
        /// <summary>
        /// Gets distance between line and the surface
        /// </summary>
        /// <param name="line">ILine object</param>
        /// <returns>Minimal Distance value</returns>
        double distanceLine(ILine line);
        /// <summary>
        /// Gets projected line a surface
        /// </summary>
        /// <param name="line">ILine object</param>
        /// <returns>Projected ILine object</returns>
        ILine projectedLine(ILine line);
        /// <summary>
        /// Gets projected point on the surface
        /// </summary>
        /// <param name="point">IPoint object</param>
        /// <returns>Projected IPoint object</returns>
        IPoint projectedPoint(IPoint point);
    }
}
