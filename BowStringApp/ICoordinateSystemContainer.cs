using CalveVia;

namespace BowStringApp
{
    /// <summary>
    /// Holds the coordinate system used while creating and editing the model, and a switch for
    /// whether it is used.
    /// </summary>
    public interface ICoordinateSystemContainer
    {
        /// <summary>
        /// Gets or sets the model creation and editing coordinate system
        /// </summary>
        CalveVia.Coordinate_System CoordinateSystem { get; set; }


        /// <summary>
        /// Gets or sets Use Coordinate system                                                          
        /// </summary>
        bool UseCoordinateSystem { get; set; }
    }
}
