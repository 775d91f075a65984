using System;

namespace FenreRia.Math.Geometry3D
{
    /// <summary>
    /// Plane of the points p with Normal . p = Constant; Normal is unit length, so Normal *
    /// Constant is the plane's point nearest the origin.
    /// </summary>
    [Serializable]
    public struct Plane
    {
        private Vector3F normal;
        private float constant;

        public static readonly Plane ZPlane = new Plane(new Vector3F(0, 0, 1), new Vector3F(0, 0, 0));

        /// <summary>
        /// Plane through point with the given normal, which is normalized here.
        /// </summary>
        public Plane(Vector3F normal, Vector3F point)
        {
            this.normal = normal;
            // A zero normal (the reset view's plane, which has no grid) is kept as it is.
            if (normal.X != 0 || normal.Y != 0 || normal.Z != 0)
                this.normal.Normalize();
            this.constant = Vector3F.DotProduct(this.normal, point);
        }

        /// <summary>
        /// Plane through three points; the normal is (b - a) x (c - a). Collinear points throw
        /// DivideByZeroException.
        /// </summary>
        public Plane(Vector3F a, Vector3F b, Vector3F c)
            : this(Vector3F.CrossProduct(b - a, c - a), a)
        {
        }

        public Vector3F Normal
        {
            get { return normal; }
            set { normal = value; }
        }

        public float Constant
        {
            get { return constant; }
            set { constant = value; }
        }

        /// <summary>
        /// Signed distance: positive on the side the normal points to.
        /// </summary>
        public float GetDistanceToPlane(Vector3F point)
        {
            return Vector3F.DotProduct(normal, point) - constant;
        }

        /// <summary>
        /// Classifies the segment from begin to end; an end within
        /// Geometry._Comparison_Len_Load_Tolerance of the plane lies on it.
        /// </summary>
        public TYPE_OF_INTERSECTION IsIntersection(Vector3F begin, Vector3F end)
        {
            double tol = Geometry._Comparison_Len_Load_Tolerance;
            float d1 = GetDistanceToPlane(begin);
            float d2 = GetDistanceToPlane(end);
            bool onBegin = System.Math.Abs(d1) < tol;
            bool onEnd = System.Math.Abs(d2) < tol;

            if (onBegin && onEnd)
                return TYPE_OF_INTERSECTION.PARALLEL_COINCIDENT;
            if (System.Math.Abs(d1 - d2) < tol)
                return TYPE_OF_INTERSECTION.PARALLEL;
            if (onBegin)
                return TYPE_OF_INTERSECTION.INTERSECCION_LINE_BEGIN_ON_PLANE;
            if (onEnd)
                return TYPE_OF_INTERSECTION.INTERSECCION_LINE_END_ON_PLANE;
            if ((d1 < 0) != (d2 < 0))
                return TYPE_OF_INTERSECTION.SINGLE_INTERSECTION;
            return TYPE_OF_INTERSECTION.NO_INTERSECTION;
        }

        /// <summary>
        /// Where the infinite line through begin and end meets the plane. A line parallel to the
        /// plane gives infinite or NaN components.
        /// </summary>
        public Vector3F GetIntersection(Vector3F begin, Vector3F end)
        {
            Vector3F dir = end - begin;
            float t = (constant - Vector3F.DotProduct(normal, begin)) / Vector3F.DotProduct(normal, dir);
            return begin + t * dir;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Plane))
                return false;
            Plane p = (Plane)obj;
            return normal == p.normal && constant == p.constant;
        }

        public override int GetHashCode()
        {
            return normal.GetHashCode() ^ constant.GetHashCode();
        }
    }
}
