namespace DalsaRo
{
    /// <summary>
    /// Defines Area geometry wich is a plane bounded by polygon
    /// </summary>
    public interface IArea : IPlane, IGeometry
    {
        /// <summary>
        /// Gets or sets a value defining boundary for the Area
        /// </summary>
        Polygon Polygon { get; set; }
        /// <summary>
        /// Gets area value
        /// </summary>
        /// <returns>Area value</returns>
        double GetArea();
        /// <summary>
        /// Gets perimeter value
        /// </summary>
        /// <returns>Perimeter value</returns>
        double GetPerimeter();
        /// <summary>
        /// Defines vertical property of the Area
        /// </summary>
        /// <returns>true if is vertical, false otherwise</returns>
        bool isVertical();
        /// <summary>
        /// Defines horizontal property of the Area
        /// </summary>
        /// <returns>true if is horizontal, false otherwise</returns>
        bool isHorizontal();
        /// <summary>
        /// Defines if the point is inside of the area
        /// </summary>
        /// <param name="point">Defining point</param>
        /// <param name="open">Point containing status</param>
        /// <returns>true if contains point, false otherwise</returns>
        bool containsPoint(IPoint point, bool open);
        /// <summary>
        /// Defines if the point is inside of the area (excluding boundary)
        /// </summary>
        /// <param name="point">Defining point</param>
        /// <returns>true if contains point, false otherwise</returns>
        bool containsPointOpen(IPoint point);
        /// <summary>
        /// Defines if the point is inside of the area (including boundary)
        /// </summary>
        /// <param name="point">Defining point</param>
        /// <returns>true if contains point, false otherwise</returns>
        bool containsPointClose(IPoint point);
    }
}
