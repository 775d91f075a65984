using FenreRia.Math;

namespace DalsaRo
{
    /// <summary>
    /// Defines functionality of trimming, extending and splitting Plane geometry by the line or another plane
    /// </summary>
    public interface IPlaneModification
    {
        /// <summary>
        /// Split the plane by the line.
        /// </summary>
        /// <param name="line">ILine object defining split boundary</param>
        /// <returns>true if splitted, false otherwise</returns>
        bool splitPlane(ILine line);
        /// <summary>
        /// Split the plane by another plane.
        /// </summary>
        /// <param name="plane">IPlane object defining split boundary</param>
        /// <returns>true if splitted, false otherwise</returns>
        bool splitPlane(IPlane plane);
        /// <summary>
        /// Extends the plane by the line.
        /// </summary>
        /// <param name="line">ILine object defining extension boundary</param>
        /// <returns>true if extended, false otherwise</returns>
        bool extendPlane(ILine line);
        /// <summary>
        /// Extends the plane by the another plane.
        /// </summary>
        /// <param name="plane">IPlane object defining extension boundary</param>
        /// <returns>true if extended, false otherwise</returns>
        bool extendPlane(IPlane plane);
        /// <summary>
        /// Trims the plane by the line.
        /// </summary>
        /// <param name="line">ILine object defining trimming boundary</param>
        /// <returns>true if trimmed, false otherwise</returns>
        bool trimPlane(ILine line);
        /// <summary>
        /// Trims the plane by the another plane.
        /// </summary>
        /// <param name="plane">IPlane object defining trimming boundary</param>
        /// <returns>true if trimmed, false otherwise</returns>
        bool trimPlane(IPlane plane);
    }
}
