using System.Collections.Generic;

namespace DalsaRo
{
    /// <summary>
    /// A bounded piece of a curve: a line or an arc.
    /// </summary>
    public interface ISegment
    {
        /// <summary>
        /// Gets the end points of the segment
        /// </summary>
        IList<IPoint> GetEdges();
        /// <summary>
        /// Gets middle of the segment
        /// </summary>
        IPoint GetMiddle();
    }
}
