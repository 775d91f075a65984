namespace FenreRia.Math.Geometry3D
{
    /// <summary>
    /// How a segment meets a plane (Plane.IsIntersection). The Spanish names are the same values
    /// as their English ones.
    /// </summary>
    public enum TYPE_OF_INTERSECTION
    {
        /// <summary>The segment stops short of the plane; only its extension meets it.</summary>
        NO_INTERSECTION,
        /// <summary>The segment crosses the plane between its end points.</summary>
        SINGLE_INTERSECTION,
        /// <summary>Parallel to the plane and off it.</summary>
        PARALLEL,
        /// <summary>The segment lies in the plane.</summary>
        PARALLEL_COINCIDENT,
        INTERSECCION_LINE_BEGIN_ON_PLANE,
        INTERSECCION_LINE_END_ON_PLANE,
        INTERSECCION = SINGLE_INTERSECTION,
        SOLAPADA = PARALLEL_COINCIDENT,
    }
}
