/*
 * Checks the geometry kernel with small hand-checkable shapes, mostly on the 10 by 10 square from
 * Square. Each test builds points, lines, areas or polygons and compares the kernel's answer with
 * a value worked by hand. The intersection checks include the parallel and coincident cases. Other
 * tests cover projection and distance, rotation, local axes, area, containment and convexity. The
 * last tests check grid spacing edits, a straight angle and uniformly spaced lines.
 */
using DalsaRo;
using FenreRia.Math;
using FenreRia.Math.Geometry3D;
using Xunit;

namespace BowstringPRO.Tests
{
    // 012/010: the geometry that the model, the grids and the views rest on.
    public class GeometryTests
    {
        /// <summary>
        /// A 10 by 10 square in the plane at height z, corners in counter-clockwise order seen from
        /// +Z.
        /// </summary>
        private static Area Square(double z)
        {
            var area = new Area();
            area.Add(new Point(0, 0, z));
            area.Add(new Point(10, 0, z));
            area.Add(new Point(10, 10, z));
            area.Add(new Point(0, 10, z));
            return area;
        }

        /// <summary>
        /// xUnit rounds both values to the given decimal places before comparing, so the default of
        /// 3 lets float noise below 0.0005 pass.
        /// </summary>
        private static void AssertPoint(double x, double y, double z, IPoint p, int digits = 3)
        {
            Assert.Equal(x, p.X, digits);
            Assert.Equal(y, p.Y, digits);
            Assert.Equal(z, p.Z, digits);
        }

        [Fact]
        public void LineMeetsTheAreaPlaneWhereItCrossesIt()
        {
            var line = new Line(new Point(1, 1, 0), new Point(5, 9, 4));
            // The line rises 4 in z, so z = 1 lies a quarter of the way along it: (1 + 4/4, 1 +
            // 8/4, 1) = (2, 3, 1).
            AssertPoint(2, 3, 1, line.IntersectsPlane(Square(1)));
        }

        [Fact]
        public void AreaTellsCrossingLyingAndParallelSegmentsApart()
        {
            Area area = Square(1);
            // The method reports its case through this ref value, which each call below
            // overwrites.
            TYPE_OF_INTERSECTION type = TYPE_OF_INTERSECTION.NO_INTERSECTION;

            IPoint p = area.intersectsLine(new Line(new Point(2, 2, 0), new Point(2, 2, 5)), ref type);
            Assert.Equal(TYPE_OF_INTERSECTION.SINGLE_INTERSECTION, type);
            AssertPoint(2, 2, 1, p);

            // This segment spans only z 3 to 5 and never reaches the plane at z = 1, so the finite
            // segment counts, not its infinite line.
            area.intersectsLine(new Line(new Point(2, 2, 3), new Point(2, 2, 5)), ref type);
            Assert.Equal(TYPE_OF_INTERSECTION.NO_INTERSECTION, type);

            area.intersectsLine(new Line(new Point(1, 2, 1), new Point(8, 3, 1)), ref type);
            Assert.Equal(TYPE_OF_INTERSECTION.PARALLEL_COINCIDENT, type);

            Assert.Null(area.intersectsLine(new Line(new Point(1, 2, 4), new Point(8, 3, 4)), ref type));
            Assert.Equal(TYPE_OF_INTERSECTION.PARALLEL, type);
        }

        [Fact]
        public void PointIsProjectedOntoLineAndPlane()
        {
            var line = new Line(new Point(0, 0, 0), new Point(10, 0, 0));
            IPoint p = new Point(3, 4, 0);
            AssertPoint(3, 0, 0, line.ProjectionOnLine(p));
            Assert.Equal(4, line.DistancePoint(p), 6);

            Area area = Square(1);
            IPoint q = new Point(3, 4, 6);
            // The square lies at z = 1, so the point at z = 6 is 5 above it and drops straight
            // down to (3, 4, 1).
            Assert.Equal(5, area.distancePoint(q), 4);
            AssertPoint(3, 4, 1, area.projectedPoint(q));
        }

        [Fact]
        public void PointTurnsAboutAnotherPoint()
        {
            var p = new Point(2, 1, 0);
            // Turning the offset (1, 0) from the centre by 90 about Z gives (0, 1), so the point
            // lands at (1, 2, 0).
            p.RotateToPoint(new Point(1, 1, 0), new Vector3D(0, 0, 90));
            AssertPoint(1, 2, 0, p);
        }

        [Fact]
        public void LocalAndGlobalCoordinatesOfAnInclinedMemberRoundTrip()
        {
            var line = new Line(new Point(1, 2, 3), new Point(7, 5, 9));
            var v = new Vector3D(2, -1, 4);
            // Going to local axes and back with the same angle of 30 must give the original vector
            // to within 1e-9.
            Vector3D back = line.MoveToGlobal(line.MoveToLocal(v, 30), 30);
            Assert.True(Vector3D.ApproxEqual(v, back, 1e-9), back.X + " " + back.Y + " " + back.Z);
        }

        [Fact]
        public void MemberLocalAxesAreUnitAndOrthogonal()
        {
            var line = new Line(new Point(0, 0, 0), new Point(3, 4, 0));
            Vector3D ax = default(Vector3D), ay = default(Vector3D), az = default(Vector3D);
            // The member is 5 long, so its unit axis is (3, 4, 0) / 5. With angle 0, ay is global
            // Z, and az = ax × ay = (0.8, -0.6, 0) completes a right-handed set.
            line.LocalAxis(ref ax, ref ay, ref az, 0);
            Assert.True(Vector3D.ApproxEqual(new Vector3D(0.6, 0.8, 0), ax, 1e-9));
            Assert.True(Vector3D.ApproxEqual(new Vector3D(0, 0, 1), ay, 1e-9));
            Assert.True(Vector3D.ApproxEqual(new Vector3D(0.8, -0.6, 0), az, 1e-9));
        }

        [Fact]
        public void CollinearSlopedLinesShareTheirCommonPart()
        {
            AssertCommonPartOfSlopedLine(new Line(new Point(0, 0, 0), new Point(8, 6, 10)));
        }

        // A descending line is flattened with its nodes swapped, so the overlap is measured back
        // from its own start.
        [Fact]
        public void CollinearDescendingLineSharesItsCommonPart()
        {
            AssertCommonPartOfSlopedLine(new Line(new Point(8, 6, 10), new Point(0, 0, 0)));
        }

        // The part of a that the line from (2, 1.5, 2.5) to (4, 3, 5) on it shares is that line.
        private static void AssertCommonPartOfSlopedLine(ILine a)
        {
            // b runs from a quarter to half of a's length, (8, 6, 10) scaled by 0.25 and 0.5.
            ILine b = new Line(new Point(2, 1.5, 2.5), new Point(4, 3, 5));
            ILine common = Line.GetCommonSegment(a, b);
            Assert.NotNull(common);
            var s = (Point)common.SNode;
            var e = (Point)common.ENode;
            var p1 = new Point(2, 1.5, 2.5);
            var p2 = new Point(4, 3, 5);
            // Either direction of the shared segment is accepted.
            Assert.True((s == p1 && e == p2) || (s == p2 && e == p1), s + " / " + e);
        }

        [Fact]
        public void ShortCrossingMembersMeetWhereTheyCross()
        {
            var a = new Line(new Point(0, 0, 0), new Point(0.3, 0, 0));
            var b = new Line(new Point(0.15, -0.15, 0), new Point(0.15, 0.15, 0));
            // Both segments are only 0.3 long and cross at their midpoints; On_Both asks for a
            // point lying on both segments.
            IPoint p = a.IntersectsLine(b, FenreRia.Geometry.Type_of_Intersection.On_Both);
            Assert.NotNull(p);
            AssertPoint(0.15, 0, 0, p);
        }

        [Fact]
        public void SlopedEdgedWallIsMeasuredInItsOwnPlane()
        {
            var wall = new Area();
            wall.Add(new Point(0, 0, 0));
            wall.Add(new Point(4, 0, 3));
            wall.Add(new Point(4, 0, 8));
            wall.Add(new Point(0, 0, 5));
            // The wall lies in the plane y = 0, with two vertical edges of 5 that are 4 apart, so
            // its area is 4 × 5 = 20. Abs drops the sign that comes from the vertex order.
            Assert.Equal(20, System.Math.Abs(wall.GetArea()), 6);
        }

        // A small square inside the large one lies in it; the large one does not lie in the small.
        [Fact]
        public void AreaInsideAnotherIsInItAndOneAroundItIsNot()
        {
            var inner = new Area();
            inner.Add(new Point(2, 2, 1));
            inner.Add(new Point(4, 2, 1));
            inner.Add(new Point(4, 4, 1));
            inner.Add(new Point(2, 4, 1));
            Assert.True(GeometryLibrary.isAreaInArea(inner, Square(1), true));
            Assert.False(GeometryLibrary.isAreaInArea(Square(1), inner, true));
        }

        // A trapezoid and a pentagon are convex and legal; an L-shape is not convex.
        [Fact]
        public void ConvexPolygonsAreConvexAndAnLShapeIsNot()
        {
            var trapezoid = new Polygon { new Point(0, 0, 0), new Point(10, 0, 0), new Point(7, 5, 0), new Point(3, 5, 0) };
            var pentagon = new Polygon { new Point(0, 0, 0), new Point(10, 0, 0), new Point(12, 6, 0), new Point(5, 10, 0), new Point(-2, 6, 0) };
            var lShape = new Polygon { new Point(0, 0, 0), new Point(10, 0, 0), new Point(10, 5, 0), new Point(5, 5, 0), new Point(5, 10, 0), new Point(0, 10, 0) };
            Assert.True(trapezoid.IsConvex());
            Assert.True(trapezoid.IsLegal());
            Assert.True(pentagon.IsConvex());
            // The L-shape turns inward at (5, 5, 0), which makes it non-convex.
            Assert.False(lShape.IsConvex());
        }

        // An edited grid spacing reaches the grid and moves its points; a listener to the
        // spacing reads the new value.
        [Fact]
        public void EditedGridSpacingMovesTheGridPoints()
        {
            var builder = new GarteMex.CartesianGridBuilder("g", null, 2, 3, 4, 2, 1, 1, true);
            builder.BuildGrid(new FenreRia.Vector(0, 0, 0));
            var spacing = (GarteMex.Distance)builder.DistancesX[1];
            double heard = 0;
            spacing.PropertyChanged += (s, e) => heard = ((GarteMex.Distance)s).Distance1;
            // The listener receives 5, so the new value is already stored when PropertyChanged
            // fires.
            spacing.Distance1 = 5;
            var grid = (GarteMex.CartesianGrid)builder.GetGrid();
            Assert.Equal(5, heard);
            Assert.Equal(5, grid.DistancesX_get[1]);
            // The X of the third grid point, checked at 7, moves with the edited spacing.
            Assert.Equal(7, grid.GridPoints[2, 0, 0].X, 6);
        }

        // Opposite rays whose cosine rounds to just below -1 still make a straight angle.
        [Fact]
        public void OppositeRaysMakeAStraightAngle()
        {
            // (-2, -10) is -2 times (1, 5), an exactly opposite direction; the result must be π to
            // 12 digits.
            Assert.Equal(System.Math.PI, FenreRia.Geometry.AngleBetweenPoints(1, 5, 0, 0, -2, -10), 12);
        }

        // Lines along X from a start point away from the origin are offset from it along Z by
        // the step alone, as they are from the origin.
        [Fact]
        public void UniformLinesAreOffsetFromTheStartPointByTheStepAlone()
        {
            var lines = GeometryWorkBench.UniformLines(new Point(10, 0, 5), new Vector3D(1, 0, 0), 1, 1, 15);
            // The line is 15 long and centred on the start's X of 10, so it runs from 2.5 to 17.5.
            // Its Z of 6 is one step of 1 above the start's 5.
            AssertPoint(2.5, 0, 6, lines[0].SNode);
            AssertPoint(17.5, 0, 6, lines[0].ENode);
            // The fourteenth line lies 14 steps above the start's Z of 5, at 19.
            AssertPoint(2.5, 0, 19, lines[13].SNode);
        }
    }
}
