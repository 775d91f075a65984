using System;
using System.Collections.Generic;
using FenreRia;
using FenreRia.Math;

namespace DalsaRo
{
    [Serializable]
    public class Line : ILine, ISegment, IGeometry, IComparer<IPoint>, ICloneable, System.Collections.IComparer
    {
        #region public properties

        public Vector3D Direction
        {
            get
            {
                //vector from SNode to ENode
                return ENode.V - SNode.V;
            }
        }

        #endregion

        #region ILine Members
        protected IPoint sNode;
        [System.ComponentModel.Description("Element SNode")]
        [System.ComponentModel.Category("Nodes")]
        public virtual IPoint SNode
        {
            get { return sNode; }
            set {  sNode =   value;}
        }
        protected IPoint eNode;
        [System.ComponentModel.Description("Element SNode")]
        [System.ComponentModel.Category("Nodes")]
        public virtual IPoint ENode
        {
            get { return eNode; }
            set {  eNode =   value;}
        }

        #endregion

        #region constructor && getXAXISLine
        /// <summary>
        /// Constructor
        /// </summary>
        public Line()
        {

        }
        /// <summary>
        /// Line from the origin to (1, 0, 0).
        /// </summary>
        public static ILine XAXISLINE
        {
            get
            {
                Point dummyPointStart = new Point(0.0, 0.0, 0.0);
                Point dummyPointEnd = new Point(1.0, 0.0, 0.0);

                return new Line(dummyPointStart, dummyPointEnd);
            }
        }

        public static ILine ZAXISLINE(IPoint p)
        {
            Point dummyPointStart = new Point(p);
            Point dummyPointEnd = new Point(p.X, p.Y, p.Z + 1.0);

            return new Line(dummyPointStart, dummyPointEnd);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Line(IPoint sNode, IPoint eNode) : this()
        {
            System.Diagnostics.Debug.Assert(sNode != null && eNode != null);

            if (sNode != null && eNode != null)
            {
                SNode = sNode;
                ENode = eNode;
            }
            else 

                throw new DomainModelExeption( "Points must not be null ");

        }

        #endregion

        #region public methods  

        public Vector3D Perpendicular(IPoint point)
        {
            IPoint proj = this.ProjectionOnLine(point);
            return point.V - proj.V;
        }

        /// <summary>
        /// Length of this line segment.
        /// </summary>
        /// <returns>length of the line segment</returns>
        public double Length()
        {
            System.Diagnostics.Debug.Assert(this.ENode != null && this.SNode != null);

            return (this.ENode.V - this.SNode.V).GetLength();
        }

        /// <summary>
        /// This methods commpute the projection of a point on a Line.
        /// </summary>
        /// <param name="point">point which projection is searched for.</param> 
        /// <returns>The projection.</returns>
        public IPoint ProjectionOnLine(IPoint point)
        {
            System.Diagnostics.Debug.Assert(point != null);
            IPoint res;
           
            Vector3D test = point.V - SNode.V;
            // A point sitting exactly on SNode would normalize a zero vector below, so it is
            // returned as its own projection.
            if (test == Vector3D.Zero) // wenn Punkt direkt im Anfangspunkt liegt!
                return (Point) point.V;

            Vector3D direction = Direction;

            //direction muss normiert sein
            direction.Normalize();

            // abstand des Punktes zum Anfangspunkt der Leitung muss auch normiert sein
            test.Normalize();
            double abs = Vector3D.DotProduct(direction, test);
            

            test = point.V - SNode.V;
            test = direction * (test.GetLength() * abs) + SNode.V;
            res = (Point) test;
           

            return res;
        }

        /// <summary>
        /// This methods commpute the VERTICAL projection of a point on a Line.
        /// </summary>
        /// <param name="point">point which projection is searched for.</param> 
        /// <returns>The VERTICAL projection.</returns>
        public IPoint VerticalProjectionOnLine(IPoint point)
        {
            // Keeps the projection only when the segment from the point to its projection is
            // vertical, that is when the point lies straight above or below the line; otherwise
            // null.
            IPoint res = ProjectionOnLine(point);
            
            if (res != null)
            {
                Line perp = new Line(point,res);

                if (perp.IsVertical())
                    return res;
                else
                    return null;
            }
            else
            {
                return null;
            }
            
        }

        /// <summary>
        /// Calculates the intersection point with another line. If there is no intersection point, this method will return null.
        /// </summary>
        /// <param name="line">the Line that will be checked for intersection with this Line</param>
        /// <param name="typeOfIntersection">which of the two lines are treated as bounded segments</param>
        /// <returns>the intersection point or null</returns>
        public IPoint IntersectsLine(ILine line, Geometry.Type_of_Intersection typeOfIntersection)
        {
            System.Diagnostics.Debug.Assert(line != null);

            // LineLineIntersect works on the infinite lines, so the switch below decides which of
            // the two lines must actually contain the point as a bounded segment. For NON the
            // unbounded intersection is returned as is, and a value not matched by any branch
            // gives null.
            IPoint intersection = LineLineIntersect(this, line);

            //  Type_of_Intersection.On_Both
            if (typeOfIntersection == Geometry.Type_of_Intersection.On_Both)
            {
                bool test1 = ContainsPointClose(intersection);
                bool test2 = line.ContainsPointClose(intersection);

                if (test1 && test2)
                    return intersection;
                else
                    return null;
            }
            else if (typeOfIntersection == Geometry.Type_of_Intersection.On_Line1)
            {
                if (ContainsPointClose(intersection))
                    return intersection;
            }
            else if (typeOfIntersection == Geometry.Type_of_Intersection.On_Line2)
            {
                if (line.ContainsPointClose(intersection))
                    return intersection;
            }
            else if (typeOfIntersection == Geometry.Type_of_Intersection.On_BothOpen)
            {
                bool test1 = ContainsPointOpen(intersection);
                bool test2 = line.ContainsPointOpen(intersection);

                if (test1 && test2)
                    return intersection;
                else
                    return null;
            }
            else if (typeOfIntersection == Geometry.Type_of_Intersection.On_BothSecondOpen)
            {
                // Despite the name, this branch requires this line to contain the point including
                // its end nodes, and the other line to contain it excluding its end nodes.
                bool test1 = ContainsPointClose(intersection);
                bool test2 = line.ContainsPointOpen(intersection);

                if (test1 && test2)
                    return intersection;
                else
                    return null;
            }
            else if (typeOfIntersection == Geometry.Type_of_Intersection.On_Segment_Extent)
            {
                return intersection;
            }
            

            return null;
        }

        /// <summary>
        /// Returns the closest distance to a line
        /// </summary>
        /// <param name="line">the other line</param>
        /// <returns>the distance, or -1 for degenerate or parallel lines</returns>
        public double ClosestDistanceToLine(ILine line)
        {
            IPoint L1_P0 = this.SNode;
            IPoint L1_P1 = this.ENode;
            IPoint L2_P0 = line.SNode;
            IPoint L2_P1 = line.ENode;


            IPoint u, v, w;
            double a, b, c, d, e, D;
            double sc = 0, tc = 0;


            u = new Point(L1_P0.X - L2_P0.X, L1_P0.Y - L2_P0.Y, L1_P0.Z - L2_P0.Z);
            v = new Point(L2_P1.X - L2_P0.X, L2_P1.Y - L2_P0.Y, L2_P1.Z - L2_P0.Z);
            // Either segment with all coordinate differences below 0.1 counts as degenerate, and
            // -1 is returned instead of a distance.
            if ((Math.Abs(v.X) < 0.1) && (Math.Abs(v.Y) < 0.1) && (Math.Abs(v.Z) < 0.1))
                return -1.0;
            w = new Point(L1_P1.X - L1_P0.X, L1_P1.Y - L1_P0.Y, L1_P1.Z - L1_P0.Z);
            if ((Math.Abs(w.X) < 0.1) && (Math.Abs(w.Y) < 0.1) && (Math.Abs(w.Z) < 0.1))
                return -1.0;

            a = u.X * v.X + u.Y * v.Y + u.Z * v.Z;        //dot (u,v) ;
            b = v.X * w.X + v.Y * w.Y + v.Z * w.Z;        //dot (v,w) ;
            d = u.X * w.X + u.Y * w.Y + u.Z * w.Z;        //dot (u,w) ;
            e = v.X * v.X + v.Y * v.Y + v.Z * v.Z;        //dot (v,v) ;
            c = w.X * w.X + w.Y * w.Y + w.Z * w.Z;        //dot (w,w) ;
            D = c * e - b * b;          

            //'compute the line parameters of the two closest points
            if (Math.Abs(D) < 0.1 * 0.1 * 0.1 * 0.1)
                return -1.0;

            
            {          
                // else lines notparallel
                sc = (a * b - d * e) / D;
                // sc and tc are parameters on the infinite lines and are not clipped to [0,1], so
                // the distance can be measured between points outside both segments.
                tc = (a + b * sc) / e;
            }


            //Point on L1      
            Vector pointL1 = new Vector();
            pointL1.X = L1_P0.X + sc * w.X;
            pointL1.Y = L1_P0.Y + sc * w.Y;
            pointL1.Z = L1_P0.Z + sc * w.Z;

            //Point on L2
            Vector pointL2 = new Vector();
            pointL2.X = L2_P0.X + tc * v.X;
            pointL2.Y = L2_P0.Y + tc * v.Y;
            pointL2.Z = L2_P0.Z + tc * v.Z;


            pointL2 = pointL1 - pointL2;

            // Example: L1 from (0,0,0) to (1,0,0) and L2 from (0,1,1) to (0,2,1) give sc = 0 and
            // tc = -1, so both closest points are near the origin level and the distance is 1.
            return pointL2.Length();
        }



        #endregion

        #region private methods

        /// <summary>
        /// Intersection point of the two infinite lines, or null if they do not meet.
        /// </summary>
        protected virtual IPoint LineLineIntersect(ILine line1, ILine line2)
        {

            // identical lines have no intersection
            if (line1 == line2)
                return null;

            //same starting point
            if (line1.SNode.V == line2.SNode.V)
                return new Point(line2.SNode.V);

            //startingpoint line2 == endpoint line1
            if (line1.SNode.V == line2.ENode.V)
                return new Point(line2.ENode.V);

            if (line1.ENode.V == line2.SNode.V)
                return new Point(line2.SNode.V);
            
            //same endpoint
            if (line1.ENode.V == line2.ENode.V)
                return new Point(line2.ENode.V);



            IPoint L1_P0 = line1.SNode;
            IPoint L1_P1 = line1.ENode;
            IPoint L2_P0 = line2.SNode;
            IPoint L2_P1 = line2.ENode;


            IPoint u, v, w;
            double a, b, c, d, e, D;
            double sc = 0, tc = 0;

            
            u = new Point(L1_P0.X - L2_P0.X, L1_P0.Y - L2_P0.Y, L1_P0.Z - L2_P0.Z);
            v = new Point(L2_P1.X - L2_P0.X, L2_P1.Y - L2_P0.Y, L2_P1.Z - L2_P0.Z);
            // The same degenerate and parallel cut-offs as in ClosestDistanceToLine apply, but
            // here they yield null.
            if ((Math.Abs(v.X) < 0.1) && (Math.Abs(v.Y) < 0.1) && (Math.Abs(v.Z) < 0.1))
                return null;
            w = new Point(L1_P1.X - L1_P0.X, L1_P1.Y - L1_P0.Y, L1_P1.Z - L1_P0.Z);
            if ((Math.Abs(w.X) < 0.1) && (Math.Abs(w.Y) < 0.1) && (Math.Abs(w.Z) < 0.1))
                return null;

            a = u.X * v.X + u.Y * v.Y + u.Z * v.Z;        //dot (u,v) ;
            b = v.X * w.X + v.Y * w.Y + v.Z * w.Z;        //dot (v,w) ;
            d = u.X * w.X + u.Y * w.Y + u.Z * w.Z;        //dot (u,w) ;
            e = v.X * v.X + v.Y * v.Y + v.Z * v.Z;        //dot (v,v) ;
            c = w.X * w.X + w.Y * w.Y + w.Z * w.Z;        //dot (w,w) ;
            D = c * e - b * b;          

            //'compute the line parameters of the two closest points
            if (Math.Abs(D) < 0.1 * 0.1 * 0.1 * 0.1)
                return null;


            {          
                // else lines notparallel
                sc = (a * b - d * e) / D;
                tc = (a + b * sc) / e;
            }


            //Point on L1      
            Vector pointL1 = new Vector();
            pointL1.X = L1_P0.X + sc * w.X;
            pointL1.Y = L1_P0.Y + sc * w.Y;
            pointL1.Z = L1_P0.Z + sc * w.Z;

            //Point on L2
            Vector pointL2 = new Vector();
            pointL2.X = L2_P0.X + tc * v.X;
            pointL2.Y = L2_P0.Y + tc * v.Y;
            pointL2.Z = L2_P0.Z + tc * v.Z;


            pointL2 = pointL1 - pointL2;

            // The lines count as meeting only when their closest points lie within 0.1 of each
            // other; the point on line1 is returned.
            if (pointL2.Length() < 0.1)
            {
                return (Point)pointL1;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 2D cross product (XY components) of the two normalized vectors.
        /// </summary>
        private static double perp(Vector3D _u, Vector3D _v)
        {
            // Copies are made so that normalizing does not change the caller's vectors. Zero
            // vectors stay zero, so perp returns 0 for them instead of failing.
            Vector3D u;
            Vector3D v;

            u = new Vector3D(_u);
            v = new Vector3D(_v);


            if (u != Vector3D.Zero)
                u.Normalize();

            if (v != Vector3D.Zero)
                v.Normalize();

            // Only the X and Y parts are used, which makes this the signed sine of the angle
            // between the two vectors once they are projected into the XY plane.
            return Geometry.CrossProduct(u.X, u.Y, v.X, v.Y, 0.0, 0.0);
        }


        /// <summary>
        /// Intersects two segments in the XY plane. Returns 0 for no intersection, 1 for a single point (I0)
        /// and 2 for an overlapping subsegment (I0 to I1).
        /// </summary>
        private static int intersect2D_Segments(ILine S1, ILine S2, ref IPoint I0, ref IPoint I1)
        {


            I0 = new Point();
            I1 = new Point();

            Vector3D u = S1.ENode.V - S1.SNode.V;
            Vector3D v = S2.ENode.V - S2.SNode.V;
            Vector3D w = S1.SNode.V - S2.SNode.V;

            double D = perp(u, v);

            // perp works on normalized vectors, so 0.001 is an angle tolerance that does not
            // depend on segment length.
            if (Math.Abs(D) < 0.001)
            {         // S1 and S2 are parallel
                double a = perp(u, w);
                double b = perp(v, w);
                if ((Math.Abs(a) > 0.001) || (Math.Abs(b) > 0.001))
                {
                    return 0;         // they are NOT collinear
                }
                else
                {

                    // they are collinear or degenerate
                    // check if they are degenerate points
                    double du = Vector3D.DotProduct(u, u);
                    double dv = Vector3D.DotProduct(v, v);
                    // du and dv are exact squared lengths compared with 0, so a nearly zero
                    // segment still takes the collinear path below.
                    if (du == 0 && dv == 0)
                    {            // both segments are points
                        if (S1.SNode.V != S2.SNode.V)         // they are distinct points
                            return 0;
                        I0 = new Point(S1.SNode);                // they are the same point
                        return 1;
                    }
                    if (du == 0)
                    {            // S1 is a single point
                        if (!S2.ContainsPointClose(S1.SNode))
                            return 0;
                        I0 = new Point(S1.SNode);		       // S1 is a point on S2
                        return 1;
                    }
                    if (dv == 0)
                    {            // S2 a single point
                        if (!S1.ContainsPointClose(S2.SNode))
                            return 0;
                        
                        I0 = new Point(S2.SNode);		       // S2 is a point on S1
                        return 1;
                    }

                    // they are collinear segments - get  overlap (or not)
                    double t0, t1;
                    // t0 and t1 are the positions of S1's end points along S2, measured in units
                    // of v. Example: S2 from (0,0) to (4,0) and S1 from (2,0) to (6,0) give t0 =
                    // 0.5 and t1 = 1.5, which are clipped to 0.5 and 1, so the overlap runs from
                    // (2,0) to (4,0).
                    Vector3D w2 = S1.ENode.V - S2.SNode.V;
                    // Falls back to Y when v has no X component, so that the division never uses a
                    // zero divisor for a collinear, non-degenerate v in the XY plane.
                    if (v.X != 0.0)
                    {
                        t0 = w.X / v.X;
                        t1 = w2.X / v.X;
                    }
                    else
                    {
                        t0 = w.Y / v.Y;
                        t1 = w2.Y / v.Y;
                    }
                    
                    if (t0 > t1)
                    {                   // must have t0 smaller than t1
                        double Temp = t0; t0 = t1; t1 = Temp;    // SWAP
                    }
                    if (t0 > 1 || t1 < 0)
                    {
                        return 0;      // NO overlap
                    }
                    t0 = t0 < 0 ? 0 : t0;               // clip to min 0
                    t1 = t1 > 1 ? 1 : t1;               // clip to max 1
                    if (t0 == t1)
                    {                  // intersect is a point
                        I0 = new Point(S2.SNode.V + t0 * v);
                        return 1;
                    }

                    // they overlap in a valid subsegment
                    I0 = new Point(S2.SNode.V + t0 * v);
                    I1 = new Point(S2.SNode.V + t1 * v);
                    return 2;
                }
            }                        // the segments are skew and may intersect in a point
            else
            {
                // get the intersect parameter for S1
                double sI = perp(v, w) / D;
                // sI and tI are ratios of normalized perp values, not the usual segment
                // parameters. They match those parameters only when u, v and w have compatible
                // lengths, so the [0,1] checks are approximate.
                if (sI < 0 || sI > 1)                // no intersect with S1
                    return 0;

                // get the intersect parameter for S2
                double tI = perp(u, w) / D;
                if (tI < 0 || tI > 1)                // no intersect with S2
                    return 0;

                I0 = new Point(S1.SNode.V + sI * u);                // compute S1 intersect point
                return 1;
            }
        }


        #endregion

        #region public methods

        /// <summary>
        /// Returns the intersection of this Line with the given plane.
        /// </summary>
        /// <param name="plane">The plane to check for intersections with the Line.</param>
        /// <returns>An IPoint that represents the intersection.</returns>
        public IPoint IntersectsPlane(IPlane plane)
        {
            return plane.intersectsPlane(this);
        }

        /// <summary>
        /// This method returns a Boolean stating whether the given Point lies on this Line,
        /// excluding its end points.
        /// </summary>
        /// <param name="point">The Point that will be locked for equality with any point on this Line.</param>
        /// <returns>True if they are equal, false if not.</returns>
        public bool ContainsPointOpen(IPoint point)
        {
            if (point == null) return false;

            try
            {
                // When the point equals SNode this normalizes a zero vector. The catch block turns
                // any exception from that into a result of false.
                Vector3D normalVec1 = (point.V - SNode.V).GetNormalized();

                double loss;

                Vector3D crossResult = Direction;
                crossResult = Vector3D.CrossProduct(normalVec1, crossResult.GetNormalized());
                loss = crossResult.GetLength();


                // 0.001 is the sine of the angle between SNode->point and the line direction. It
                // lets through only points that are close to collinear.
                if (loss <= 0.001)
                {
                    Vector3D dir1 = point.V - SNode.V;
                    Vector3D dir2 = ENode.V - point.V;

                    double l = (dir1.GetLength() + dir2.GetLength());

                    double heytingdelta = l - Direction.GetLength();

                    // The point lies strictly between the nodes when the two partial lengths add
                    // up to the full length within 0.01, and it lies more than 0.01 from each
                    // node.
                    if (Math.Abs(heytingdelta) < 0.01
                        && Math.Abs(dir1.GetLength()) > 0.01
                        && Math.Abs(dir2.GetLength()) > 0.01)
                        return true;

                    return false;
                }
            }
            catch
            {
            }

            return false;

        }

        public bool ContainsPointClose(IPoint point)
        {
            if (point == null) return false;

            double dist1 = point.distancePoint(SNode);
            double dist2 = point.distancePoint(ENode);

            // Any point within 0.15 of either node counts as contained, even when it is off the
            // line's direction. This tolerance is wider than the 0.01 used in ContainsPointOpen.
            if (dist1 < 0.15 || dist2 < 0.15)
                return true;

            return ContainsPointOpen(point);

        }

        /// <summary>
        /// Returns the orthogonal distance between the given Point and this Line.
        /// </summary>
        /// <param name="point">The Point that the orthogonal distance between it and this Line will be calculated.</param>
        /// <returns>The orthogonal distance between the Point and this Line.</returns>
        public double DistancePoint(IPoint point)
        {
            // This is the distance to the infinite line, not to the segment, because the
            // projection is not clipped.
            Vector3D v = Perpendicular(point);
            
            return v.GetLength();
        }

        /// <summary>
        /// This method checks if a Line is vertical (within a margin of 0.001).
        /// </summary>
        /// <returns>Returns true or false.</returns>
        public bool IsVertical()
        {
            double loss;

            Vector3D dir = Direction;
            // The cross product with +Z has length |sin|, so a line pointing straight up or
            // straight down both count as vertical.
            dir = Vector3D.CrossProduct(dir.GetNormalized(), new Vector3D(0.0, 0.0, 1.0));
            loss = Math.Abs(dir.GetLength());

            if (loss < 0.001)
                return true;

            return false;
        }

        /// <summary>
        /// This method checks if a Line is horizontal.
        /// </summary>
        /// <returns>Returns true if a Line is horizontal.</returns>
        public bool IsHorizontal()
        {
            // Exact floating comparison with 0, so the Z values of the two nodes must be exactly
            // equal.
            if (Vector3D.DotProduct(this.Direction, new Vector3D(0.0, 0.0, 1.0)) == 0)
                return true;

            return false;
        }

        #endregion

        #region operator overload
        /// <summary>
        /// this operator tests for equality.
        /// </summary>
        public static bool operator ==(Line line1, Line line2)
        {
            // Casting to object avoids calling this operator again, which would recurse forever.
            object objectLine1 = line1;
            object objectLine2 = line2;

            //both are null
            if (objectLine1 == null && objectLine2 == null)
                return true;
            //only one is null
            else if (objectLine1 == null)
                return false;
            else if (objectLine2 == null)
                return false;
            //testing for same nodes
            else if (hasSameNodes(line1, line2))
                return true;
            else
                return false;
        }

        private static bool hasSameNodes(Line line1, Line line2)
        {
            bool result;

            //same elements face same direction
            result = ((Point)line1.ENode == (Point)line2.ENode) && ((Point)line1.SNode == (Point)line2.SNode);

            return result;
        }

        /// <summary>
        /// this operator tests for value inequality
        /// </summary>
        public static bool operator !=(Line line1, Line line2)
        {
            return !(line1 == line2);
        }
        #endregion

        #region Überschriebene Methoden

        /// <summary>
        /// Determines whether the parameter object equals this Line.
        /// </summary>
        /// <param name="obj">
        /// Object to test for equality with this Line.
        /// </param>
        /// <returns>
        /// bool stating whether the given object and this Line are equal.
        /// </returns>
        public override bool Equals(System.Object obj)
        {
            if (obj is Line)
                return this == (Line)obj;

            return false;
        }
        /// <summary>
        /// Returns the hashcode for this Line.
        /// </summary>
        /// <returns>The hashcode of this element.</returns>
        public override int GetHashCode()
        {
            // Equals compares node values but the hash is by reference, so equal lines can get
            // different hash codes in hashed collections.
            return base.GetHashCode();
        }
        #endregion

        #region ICloneable Members

        public virtual object Clone()
        {
            return new Line(new Point(SNode), new Point(ENode));
        }

        #endregion

        public double[] getAngles()
        {
            Vector3D rhs = Direction;
            rhs.Normalize();
            double[] angles = new double[3];
            // Each angle is the direction's angle to a global axis in degrees, from 0 to 180. The
            // angles argument passed in is not read.
            angles[0] = Extractangle(rhs, angles, new Vector3D(1, 0, 0));
            angles[1] = Extractangle(rhs, angles, new Vector3D(0, 1, 0));
            angles[2] = Extractangle(rhs, angles, new Vector3D(0, 0, 1));
            return angles;
        }

        private double Extractangle(Vector3D direction, double[] angles, Vector3D vector)
        {
            double angle = Vector3D.DotProduct(direction, vector);
            angle = Math.Acos(angle);
            angle = angle * 360 / (2 * Math.PI);
            return angle;
        }

        #region IComparer<IPoint> Members

        /// <summary>
        /// Orders points by their distance from SNode. It returns 0 for equal distances
        /// or for x and y being the same point.
        /// </summary>
        int IComparer<IPoint>.Compare(IPoint x, IPoint y)
        {
            if (x.distancePoint(sNode) == y.distancePoint(sNode))
                return 0;
            if (x.distancePoint(sNode) >= y.distancePoint(sNode))
                return 1;
            else return -1;
        }

        #endregion

        #region IComparer Members

        public int Compare(object x, object y)
        {
            if (x is IPoint && y is IPoint)
            {
                if (((Point)x).distancePoint((Point)sNode) == ((Point)y).distancePoint((Point)sNode))
                    return 0;
                if (((Point)x).distancePoint((Point)sNode) >= ((Point)y).distancePoint((Point)sNode))
                    return 1;
                else return -1;
            }

            // Any pair that is not two points compares as equal. A pair of points is cast to
            // Point, so another IPoint implementation would make the cast fail.
            return 0;
        }

        #endregion

        #region ISegment Members

        public IList<IPoint> GetEdges()
        {
            IList<IPoint> list = new List<IPoint>();
            list.Add(sNode);
            list.Add(eNode);
            return list;
        }

        public IPoint GetMiddle()
        {
            return new Point((sNode.X + eNode.X) / 2, (sNode.Y + eNode.Y) / 2, (sNode.Z + eNode.Z) / 2);
        }

        /// <summary>
        /// This method returns a point on the line at a given distance. Returns null if the distance is not strictly between 0.0 and 1.0. 
        /// </summary>
        /// <param name="dist">The distance within the range from 0.0 to 1.0 where 0.0 is the beginning of the line and
        /// 1.0 is the end of the line.</param>
        /// <returns>The point at the distance.</returns>
        public IPoint GetPointToDistance(double dist)
        {
            // Both ends are excluded, so 0.0 and 1.0 return null and not the node points.
            if (dist <= 0.0 || dist >= 1.0)
                return null;

            Vector3D v = Direction * dist;
            v += this.SNode.V;
            return (Point)v;
        }

        public IPoint GetPointToDistanceAbsolute(double dist)
        {
            double length = Length();

            // Distances that overshoot the length by less than 0.0001 snap to the end, and
            // distances below 0.0001, negative ones included, snap to the start.
            if (dist > length && dist - 0.0001 < length)
                dist = length;

            if (dist < 0.0001)
                dist = 0.0;

            // A zero-length line always gives null, which also keeps the division below from
            // dividing by zero.
            if (dist < 0.0 || dist > length || length <= 0.0)
                return null;

            dist /= length;

            Vector3D v = Direction * dist;
            v += this.SNode.V;
            return (Point)v;
        }
        
        /// <summary>
        /// This methods provides the Distance from the givven point to the startnode. Returns -1 if the give point does not lie on the line.
        /// </summary>
        public double DistanceToStartNode(IPoint point)
        {
            if (ContainsPointClose(point))
                return point.distancePoint(sNode);

            return -1;
        }

        public IEnumerable<IPoint> GetPoints()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        public bool Overlaps(Line aLine)
        {
            // Both segments have to point nearly the same way or exactly opposite ways before
            // their nodes are compared.
            Vector3D crossResult = Vector3D.CrossProduct(Direction.GetNormalized(), aLine.Direction.GetNormalized());

            //falls nicht parallel, nichtmal nah dran
            if (crossResult.GetLength() > Geometry._Comparison_Len_High_Tolerance)
                return false;

            bool test;

            test = ContainsPointOpen(aLine.SNode);
            if (test)
                return true;
            test = ContainsPointOpen(aLine.ENode);
            if (test)
                return true;

            test = aLine.ContainsPointOpen(SNode);
            if (test)
                return true;
            test = aLine.ContainsPointOpen(ENode);
            if (test)
                return true;

            double delta = Geometry._Comparison_Len_High_Tolerance;
            
            // Equal or reversed node pairs are checked separately, because ContainsPointOpen
            // excludes end points and would miss a segment that exactly matches this one.
            if (Vector3D.ApproxEqual(SNode.V, aLine.SNode.V, delta)
                && Vector3D.ApproxEqual(ENode.V, aLine.ENode.V, delta))
                return true;

            if (Vector3D.ApproxEqual(SNode.V, aLine.ENode.V, delta)
                && Vector3D.ApproxEqual(ENode.V, aLine.SNode.V, delta))
                return true;

            return false;

        }

        public bool TotalMatch(Line aLine)
        {
            double delta = Geometry._Comparison_Len_High_Tolerance;

            if (Vector3D.ApproxEqual(SNode.V, aLine.SNode.V, delta) 
                && Vector3D.ApproxEqual(ENode.V, aLine.ENode.V, delta))
                return true;

            if (Vector3D.ApproxEqual(SNode.V, aLine.ENode.V, delta) 
                && Vector3D.ApproxEqual(ENode.V, aLine.SNode.V, delta))
                return true;

            return false;

        }

        public bool ContainsFully(Line aLine)
        {
            double thisLen = Length();
            double aLen = aLine.Length();
            
            // The cast assumes GetCommonSegment returns a Line or null.
            Line common = (Line)GetCommonSegment(this, aLine);

            if (common == null)
                return false;

            double commonLen = common.Length();

            double delta = Geometry._Comparison_Len_High_Tolerance;
            //falls das ganze Segment im Segment liegt.
            if (thisLen >= aLen - delta)
                if (Math.Abs(aLen - commonLen) < delta)
                    return true;


            return false;

        }

        public bool ParallelTo(ILine aLine)
        {
            Vector3D crossResult = aLine.Direction.GetNormalized();
            Vector3D thisDir = Direction.GetNormalized();
            crossResult = Vector3D.CrossProduct(crossResult, thisDir);
            
            double length = crossResult.GetLength();

            // There is no tolerance here; only an exact zero cross product counts as parallel.
            // AreParallel is the tolerant version.
            if (length > 0.0)
                return false;

            return true;
        }

        public bool ParallelTo(Vector3D vector)
        {
            Vector3D crossResult = vector.GetNormalized();
            crossResult = Vector3D.CrossProduct(crossResult, Direction.GetNormalized());

            if (crossResult.GetLength() > 0.0)
                return false;

            return true;
        }

        public static bool AreParallel(ILine aLine, ILine bLine)
        {
            Vector3D crossResult = aLine.Direction;
            crossResult = Vector3D.CrossProduct(crossResult.GetNormalized(), bLine.Direction.GetNormalized());

            double length = crossResult.GetLength();
            
            double delta = Geometry._Comparison_Len_High_Tolerance;
            if (length > delta)
                return false;

            return true;
        }

        /// <summary>
        /// moves the Line into the XY-Plane by rotating in around the intersection with the XPlane.
        /// </summary>
        private ILine MovedToXY()
        {
            Line newLine = new Line();

            // A line at constant height is flattened by setting Z to 0 on copies of its nodes.
            if (this.SNode.Z == this.ENode.Z)
            {
                newLine.SNode = new Point(SNode);
                newLine.ENode = new Point(ENode);
                newLine.SNode.Z = newLine.ENode.Z = 0.0;

                return newLine;
            }

            Vector3D sVec = new Vector3D();
            Vector3D eVec = new Vector3D();
            // The nodes are ordered by rising Z, so for a sloped line the result may run in the
            // opposite direction from this line.
            if (this.SNode.Z <= this.ENode.Z)
            {
                sVec = this.SNode.V;
                eVec = this.ENode.V;
            }
            else
            {
                sVec = this.ENode.V;
                eVec = this.SNode.V;
            }

            newLine = new Line(new Point(sVec), new Point(eVec));

            Area plane = new Area();
            plane.Plane = FenreRia.Math.Geometry3D.Plane.ZPlane;

            IPoint iPoint = newLine.IntersectsPlane(plane);

            if (iPoint == null)
                throw new Exception("Unable to find correct line-plane intersection");

            double angleVertToZ = 0;
            double angleHorToX = 0;

            newLine.Direction.GetNormalizedAngles(ref angleVertToZ, ref angleHorToX);

            Vector3D axis = Vector3D.YAxis;
            axis.RotateZ(angleHorToX);

            // Rotates both ends around the line's crossing with the Z plane, tilting it down by
            // its vertical angle about a horizontal axis that is perpendicular to the line's
            // heading, so that it comes to lie in that plane.
            sVec.RotateSegment(-angleVertToZ,iPoint.V, axis);
            eVec.RotateSegment(-angleVertToZ,iPoint.V, axis);

            newLine = new Line(new Point(sVec), new Point(eVec));

            return newLine;
        }

        public static ILine GetCommonSegment(ILine aLine, ILine bLine)
        {

            Vector3D direction1 = aLine.Direction.GetNormalized();
            Vector3D direction2 = bLine.Direction.GetNormalized();


            bool test1 = Vector3D.AreParallel(direction1, direction2);

            if (!test1)
                return null;

            // The as-casts need both lines to be Line instances; otherwise the call fails on null.
            bool test3 = (aLine as Line).Overlaps((bLine as Line));
            if (!test3)
                return null;


            IPoint iPoint1 = new Point();
            IPoint iPoint2 = new Point();


            // Both segments are brought into the XY plane so that the 2D segment overlap can be
            // used. The overlap points are then turned back into distances along the flattened
            // aLine and placed on the real aLine.
            ILine dLine = (bLine as Line).MovedToXY();
            Line cLine = (Line)(aLine as Line).MovedToXY();

            int iResult = intersect2D_Segments((Line)dLine, cLine, ref iPoint1, ref iPoint2);

            if (iResult == 2)
            {
                // When MovedToXY has reversed the node order, cLine starts where aLine ends, so
                // the distances are converted to be measured from aLine's start.
                double dist1 = cLine.DistanceToStartNode(iPoint1);
                double dist2 = cLine.DistanceToStartNode(iPoint2);
                if (aLine.SNode.Z > aLine.ENode.Z)
                {
                    dist1 = cLine.Length() - dist1;
                    dist2 = cLine.Length() - dist2;
                }
                IPoint p1 = (aLine as Line).GetPointToDistanceAbsolute(dist1);
                IPoint p2 = (aLine as Line).GetPointToDistanceAbsolute(dist2);

                if (p1 != null && p2 != null)
                    return new Line(p1, p2);
                

            }

            return null;            
            
            

        }

        
        public static bool ArePerp(ILine aLine, ILine bLine)
        {
            //check if the projected interesctionpoint are the same
            Point p1 = (Point)aLine.ProjectionOnLine(bLine.SNode);
            // The two projections match only when bLine lies in a plane perpendicular to aLine.
            // Point equality decides how close they must be.
            Point p2 = (Point)aLine.ProjectionOnLine(bLine.ENode);

            return (p1 == p2);
        }

        /// <summary>
        /// Constructs a local coordinate system with the X axis being defined by line direction, rotated by the given angle around it.
        /// </summary>
        public void LocalAxis(ref Vector3D ax, ref Vector3D ay, ref Vector3D az, double angleAroundx)
        {
            ax = this.Direction;

            // For a non-vertical line, az is horizontal (direction × Z) and ay completes the set.
            // A vertical line uses the global Y axis instead, because the cross product with Z
            // would be zero.
            if (!IsVertical())
            {
                az = Vector3D.CrossProduct(ax.GetNormalized(), Vector3D.ZAxis);
                ay = Vector3D.CrossProduct(az.GetNormalized(), ax.GetNormalized());
            }
            else
            {
                ay = Vector3D.CrossProduct(ax.GetNormalized(), Vector3D.YAxis);
                az = Vector3D.CrossProduct(ax.GetNormalized(), ay.GetNormalized());
            }


           
            // The rotation sign flips for downward-pointing lines, so that the same angle gives
            // the same sense of rotation whichever way the line points.
            double sgn = -angleAroundx;

            if (ax.Z < 0.0)
                sgn = angleAroundx;

            az.RotateSegment(sgn, Vector3D.Zero, ax);
            ay.RotateSegment(sgn, Vector3D.Zero, ax);

            ax.Normalize();
            ay.Normalize();
            az.Normalize();
        }

        /// <summary>
        /// Constructs a local coordinate system with the X axis being defined by line direction, rotated by the given angle around the Z axis.
        /// </summary>
        public void LocalAxis_Expert(ref Vector3D ax, ref Vector3D ay, ref Vector3D az, double angleAroundx)
        {
            ax = this.Direction;

            if (!IsVertical())
            {
                // The axes are built in a different order than in LocalAxis, and the rotation
                // below turns ax and ay around az instead of around the line direction.
                ay = Vector3D.CrossProduct(Vector3D.ZAxis, ax.GetNormalized());
                az = Vector3D.CrossProduct(ax.GetNormalized(), ay.GetNormalized());
            }
            else
            {
                az = Vector3D.CrossProduct(ax.GetNormalized(), Vector3D.YAxis);
                ay = Vector3D.CrossProduct(az.GetNormalized(), ax.GetNormalized());
            }



            double sgn = -angleAroundx;

            if (ax.Z < 0.0)
                sgn = angleAroundx;

            ax.RotateSegment(sgn, Vector3D.Zero, az);
            ay.RotateSegment(sgn, Vector3D.Zero, az);

            ax.Normalize();
            ay.Normalize();
            az.Normalize();
        }



        /// <summary>
        /// This function takes a Vector and transforms it from the coordinate system of the old line to the coordinate system of the new line 
        /// </summary>
        /// <param name="vector"> vector to be transformed </param>
        public static Vector3D TransformToLocalCoordinateSystem(Vector3D vector, ILine inLine_new, double rotationAroundSelf_new, ILine inLine_old, double rotationAroundSelf_old, bool isVector)
        {
            double x = 0;
            double y = 0;
            double z = 0;

            // Each point is passed as (X, Z, -Y), which maps the model's coordinates into the
            // frame that Local_To_Local expects. Angles are given in degrees and converted to
            // radians.
            InstantTransformations.Local_To_Local(Geometry.DegToRad(rotationAroundSelf_old), inLine_old.SNode.X, inLine_old.SNode.Z, -inLine_old.SNode.Y,
                                                inLine_old.ENode.X, inLine_old.ENode.Z, -inLine_old.ENode.Y,
                                                Geometry.DegToRad(rotationAroundSelf_new), inLine_new.SNode.X, inLine_new.SNode.Z, -inLine_new.SNode.Y,
                                                inLine_new.ENode.X, inLine_new.ENode.Z, -inLine_new.ENode.Y,
                                                vector.X, vector.Y, vector.Z,
                                                ref x, ref y, ref z, isVector);
            return new Vector3D(x, y, z);
        }


        /// <summary>
        /// Transforms a given vector from the global paradigm of VELVORIX into the local element cosystem!
        /// </summary>
        public Vector3D MoveToLocal(Vector3D vector, double rotationX)
        {
            

            // The reference line is the global X axis with no rotation, so the transform goes from
            // global axes into this line's local axes.
            Line aLine = new Line(new Point(Vector3D.Zero), new Point(Vector3D.XAxis));
            // The same (X, Z, -Y) swap is applied to the vector so that it matches the frame used
            // for the line points.
            Vector3D v = new Vector3D(vector.X, vector.Z,-1 * vector.Y);

            return TransformToLocalCoordinateSystem(v, this, rotationX, aLine, 0, true);
        }

        /// <summary>
        /// Transforms a given vector from the local element cosystem into the global paradigm of VELVORIX!
        /// </summary>
        public Vector3D MoveToGlobal(Vector3D vector, double rotationX)
        {


            Line aLine = new Line(new Point(Vector3D.Zero), new Point(Vector3D.XAxis));

            Vector3D result = TransformToLocalCoordinateSystem(vector, aLine, 0, this, rotationX, true);

            //Format it for VELVORIX global coordinates, y is up
            return new Vector3D(result.X, -1 * result.Z, result.Y);
        }

        /// <summary>
        /// Transforms a given vector from the local element cosystem into the global paradigm of VELVORIX!
        /// </summary>
        public Vector3D MoveToGlobal(Vector3D vector)
        {


            Line aLine = new Line(new Point(Vector3D.Zero), new Point(Vector3D.XAxis));

            Vector3D result = TransformToLocalCoordinateSystem(vector, aLine, 0, this, 0, true);

            //Format it for VELVORIX global coordinates, y is up
            return new Vector3D(result.X - this.SNode.X, -1 * result.Z - this.SNode.Y, result.Y - this.SNode.Z);
        }
    }
}
