/*
 * Builds 2D cross-section outlines of steel profiles as polygons of PointF. The first coordinate
 * is horizontal and the second is vertical, called z in several methods. Each method clears the
 * ref lists it is given, refills them, and returns true unconditionally. Each list it fills starts
 * and ends on the same point, so the polygon is closed. The outer list is the boundary and the
 * inner lists hold holes; solid shapes leave inner empty. The overloads with a draw flag return
 * either an envelope plus a cut-out region (false) or two separate solid outlines (true), and the
 * L2 methods read the shared _tol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ProfileMesher
{
    public static class SectionOutline
    {
        /// <summary>
        /// Threshold on the gap width a in the L2 methods: a gap of 0.01 or less gets no hole
        /// polygon. For example, a = 0.005 leaves the second list empty, while a = 10 gives a
        /// 10-wide rectangle.
        /// </summary>
        private static double _tol = 0.01;

        public static Boolean IProfile(float h, float b, float tw, float tf, ref List<PointF> outer, ref List<PointF> inner)
        {
            float z = h / 2f;
            float x = b / 2f;
            float x_web = tw / 2f;

            outer.Clear();
            outer.Add(new PointF(-x, z));
            outer.Add(new PointF(x, z));

            outer.Add(new PointF(x, z - tf));
            outer.Add(new PointF(x_web, z - tf));

            outer.Add(new PointF(x_web, -z + tf));
            outer.Add(new PointF(x, -z + tf));

            outer.Add(new PointF(x, -z));
            outer.Add(new PointF(-x, -z));

            outer.Add(new PointF(-x, -z + tf));
            outer.Add(new PointF(-x_web, -z + tf));

            outer.Add(new PointF(-x_web, z - tf));
            outer.Add(new PointF(-x, z - tf));

            // Repeats the first point so the polygon closes explicitly; the other outlines end the
            // same way.
            outer.Add(new PointF(-x, z));

            inner.Clear();
            return true;
        }

        public static Boolean IWeldedProfile(float h, float bl, float bu, float tw, float tfl, float tfu, ref List<PointF> outer, ref List<PointF> inner)
        {
            float z = h / 2f;
            float x_l = bl / 2f;
            float x_u = bu / 2f;
            float x_web = tw / 2f;

            outer.Clear();

            // Starts at the top-right corner of the upper flange rather than the top-left, and
            // closes back on that point.
            outer.Add(new PointF(x_u, z));

            outer.Add(new PointF(x_u, z - tfu));
            outer.Add(new PointF(x_web, z - tfu));
            outer.Add(new PointF(x_web, -z + tfl));
            outer.Add(new PointF(x_l, -z + tfl));

            outer.Add(new PointF(x_l, -z));
            outer.Add(new PointF(-x_l, -z));


            outer.Add(new PointF(-x_l, -z + tfl));
            outer.Add(new PointF(-x_web, -z + tfl));
            outer.Add(new PointF(-x_web, z - tfu));
            outer.Add(new PointF(-x_u, z - tfu));

            outer.Add(new PointF(-x_u, z));

            outer.Add(new PointF(x_u, z));

            inner.Clear();
            return true;
        }

        /// <summary>
        /// T outline: a flange b wide and tf thick at the top, and a web tw wide hanging from it
        /// down to -h/2. The origin is at mid-height of the bounding box. For example, h=100, tf=10
        /// puts the flange underside at y=40.
        /// </summary>
        public static Boolean TWeldedProfile(float h, float b, float tw, float tf, ref List<PointF> outer, ref List<PointF> inner)
        {

            outer.Clear();
            outer.Add(new PointF(- b / 2f, h / 2f));
            outer.Add(new PointF(b / 2f, h / 2f));
            
            outer.Add(new PointF(b / 2f, h / 2f - tf));
            outer.Add(new PointF(tw / 2f, h / 2f - tf));

            // The web reaches the bottom edge of the bounding box, so there is no lower flange.
            outer.Add(new PointF(tw / 2f, - h / 2f));
            outer.Add(new PointF(- tw / 2f, - h / 2f));

            outer.Add(new PointF(- tw / 2f, h / 2f - tf));
            outer.Add(new PointF(- b / 2f, h / 2f - tf));

            outer.Add(new PointF(- b / 2f, h / 2f)); 
            inner.Clear();
            return true;
        }

        /// <summary>
        /// Approximates a tube as two 37-point polylines, one for the outer radius ro and one for
        /// the inner radius ri. Both are built from the same angles, so outer[k] and inner[k] lie
        /// on the same ray.
        /// </summary>
        public static Boolean CHSProfile(float ro, float ri, ref List<PointF> outer, ref List<PointF> inner)
        {

            inner.Clear();
            outer.Clear();
            // The angle runs from 180 down to -180 degrees in 10-degree steps, which gives 37
            // points. The first and last angles name the same point on the circle, which closes
            // the polygon. With decreasing angle the path runs clockwise.
            for (int i = 180; i >= -180; i -= 10)
            {
                // Converts degrees to radians. For example, i=90 gives a≈1.5708, so the point is
                // (0, r) up to float rounding.
                float a = (float)((i * Math.PI) / 180);
                float x = (float)Math.Cos(a);
                float z = (float)Math.Sin(a);
                inner.Add(new PointF(x * ri, z * ri));
                outer.Add(new PointF(x * ro, z * ro));
            }

            return true;
        }

        /// <summary>
        /// Solid circle of radius ro, using the same 37-point sampling as CHSProfile. inner stays
        /// empty.
        /// </summary>
        public static Boolean RodProfile(float ro, ref List<PointF> outer, ref List<PointF> inner)
        {

            inner.Clear();
            outer.Clear();
            for (int i = 180; i >= -180; i -= 10)
            {
                float a = (float)((i * Math.PI) / 180);
                float x = (float)Math.Cos(a);
                float z = (float)Math.Sin(a);
                outer.Add(new PointF(x * ro, z * ro));
            }

            return true;
        }

        /// <summary>
        /// Centred rectangle, L wide and t tall. For example, L=60, t=8 gives corners at (±30, ±4).
        /// </summary>
        public static Boolean BarProfile(float L, float t, ref List<PointF> outer, ref List<PointF> inner)
        {
            outer.Clear();
            outer.Add(new PointF(-L / 2f, t / 2f));

            outer.Add(new PointF(L / 2f, t / 2f));
            outer.Add(new PointF(L / 2f, -t / 2f));
            outer.Add(new PointF(-L / 2f, -t / 2f));
            outer.Add(new PointF(-L / 2f, t / 2f));

            inner.Clear();

            return true;
        }

        /// <summary>
        /// A square hollow section is handled as an RHS with equal height and width.
        /// </summary>
        public static Boolean SHSProfile(float h, float t, ref List<PointF> outer, ref List<PointF> inner)
        {
            return RHSProfile(h, h, t, ref outer, ref inner);
        }


        /// <summary>
        /// Hollow rectangle: an outer box b wide and h tall, and an inner box inset by the wall
        /// thickness t on every side. Both are traced clockwise from the top-right corner.
        /// </summary>
        public static Boolean RHSProfile(float h, float b, float t, ref List<PointF> outer, ref List<PointF> inner)
        {
            float hh = h * 0.5f;
            float bb = b * 0.5f;
            // th and tb are the inner half-height and half-width. For example, h=100, b=50, t=5
            // gives an outer corner at (25, 50) and an inner corner at (20, 45).
            float th = hh - t;
            float tb = bb - t;
            outer.Clear();
            outer.Add(new PointF(bb, hh)); ;
            outer.Add(new PointF(bb, -hh));
            outer.Add(new PointF(-bb, -hh)); 
            outer.Add(new PointF(-bb, hh)); 
            outer.Add(new PointF(bb, hh));

            inner.Clear();
            inner.Add(new PointF(tb, th)); 
            inner.Add(new PointF(tb, -th)); 
            inner.Add(new PointF(-tb, -th));
            inner.Add(new PointF(-tb, th));
            inner.Add(new PointF(tb, th)); 

            return true;
        }

        /// <summary>
        /// Angle outline of 7 points inside an a-tall, b-wide box centred on the origin. The
        /// vertical leg lies along the left edge and the horizontal leg along the bottom, both t
        /// thick. For example, a=100, b=80, t=10 gives (-40,50), (-30,50), (-30,-40), (40,-40),
        /// (40,-50), (-40,-50).
        /// </summary>
        public static Boolean LProfile(float a, float b, float t, ref List<PointF> outer, ref List<PointF> inner)
        {
            float d1 = a * 0.5f;
            float d2 = b * 0.5f;
            outer.Clear();

            outer.Add(new PointF(-d2, d1)); ;
            outer.Add(new PointF(-d2 + t, d1));
            outer.Add(new PointF(-d2 + t, -d1 + t));
            // The horizontal leg's far end sits at d2, so its x reach is b/2.
            // This mirrors the vertical leg, which starts at -d2.
            outer.Add(new PointF(d2, -d1 + t));
            outer.Add(new PointF(d2,  -d1)); 
            outer.Add(new PointF(-d2, -d1));
            outer.Add(new PointF(-d2, d1));

            inner.Clear();
            return true;
        }

        public static Boolean IBarRolledProfile(float h, float tf, float b, float tw, float l, float t, ref List<PointF> outer, ref List<PointF> inner)
        {

            float c = (b + t) / 2f;
            float lb = l / 2f;
            float hh = h / 2f;
            // n equals hh - tf, the x position of the flanges' inner faces.
            float n = (h - 2f * tf) / 2f;

            outer.Clear();

            outer.Add(new PointF(-lb, c));
            outer.Add(new PointF(lb, c));
            outer.Add(new PointF(lb, c - t));
            outer.Add(new PointF(hh, c - t));

            // Down the right flange to the bottom, in along its lower end, and up to the web's
            // underside before crossing to the left flange.
            outer.Add(new PointF(hh, -c));
            outer.Add(new PointF(hh - tf, -c));
            // -c + b/2 - tw/2 simplifies to -(t + tw)/2, the web's lower face, because the I's
            // mid-height is at y = -t/2. For example, t=12, tw=6 gives -9.
            outer.Add(new PointF(hh - tf, -c + b / 2f - tw / 2f));
            outer.Add(new PointF(-hh + tf, -c + b / 2f - tw / 2f));
            outer.Add(new PointF(-hh + tf, -c));
            outer.Add(new PointF(-hh, -c));

            outer.Add(new PointF(-hh, c - t)); 
            outer.Add(new PointF(-lb, c - t));
            outer.Add(new PointF(-lb, c));

            inner.Clear();
            // Hole between the flanges, running from the plate's underside at c-t down to the
            // web's top face at (tw - t)/2. With the numbers above it spans y 44 down to -3 and x
            // ±90.
            inner.Add(new PointF(-n, c - t));
            inner.Add(new PointF(n, c - t));
            inner.Add(new PointF(n, c - t - b / 2f + tw / 2f));
            inner.Add(new PointF(-n, c - t - b / 2f + tw / 2f));
            inner.Add(new PointF(-n, c - t));
            return true;
        }

        /// <summary>
        /// Same construction as IBarRolledProfile, but the left flange (at -hh) is tf1 thick and
        /// the right flange (at +hh) is tf2 thick.
        /// </summary>
        public static Boolean IBarWeldedProfile(float h, float tf1, float tf2, float b, float tw, float l, float t, ref List<PointF> outer, ref List<PointF> inner)
        {

            float c = (b + t) / 2f;
            float lb = l / 2f;
            float hh = h / 2f;

            outer.Clear();

            outer.Add(new PointF(-lb, c));
            outer.Add(new PointF(lb, c));
            outer.Add(new PointF(lb, c - t));
            outer.Add(new PointF(hh, c - t));

            outer.Add(new PointF(hh, -c));
            outer.Add(new PointF(hh - tf2, -c));
            outer.Add(new PointF(hh - tf2, -c + b / 2f - tw / 2f));
            outer.Add(new PointF(-hh + tf1, -c + b / 2f - tw / 2f));
            outer.Add(new PointF(-hh + tf1, -c));
            outer.Add(new PointF(-hh, -c));

            outer.Add(new PointF(-hh, c - t)); 
            outer.Add(new PointF(-lb, c - t));
            outer.Add(new PointF(-lb, c));

            inner.Clear();

            // The hole's x limits follow the two flange thicknesses separately, so it is
            // off-centre when tf1 ≠ tf2.
            inner.Add(new PointF(-hh + tf1, c - t));
            inner.Add(new PointF(hh - tf2, c - t));
            inner.Add(new PointF(hh - tf2, c - t - b / 2f + tw / 2f));
            inner.Add(new PointF(-hh + tf1, c - t - b / 2f + tw / 2f));
            inner.Add(new PointF(-hh + tf1, c - t));
            return true;
        }


        public static Boolean I2BarRolledProfile(float h, float tf, float b, float tw, float l, float t, ref List<PointF> outer, ref List<PointF> inner, ref List<PointF> inner2)
        {
            float c = (b + 2f * t) / 2f;
            float lb = l / 2f;
            float hh = h / 2f;
            float n = (h - 2f * tf) / 2f;

            outer.Clear();
            outer.Add(new PointF(-lb, c));
            outer.Add(new PointF(lb, c));
            outer.Add(new PointF(lb, c - t));
            outer.Add(new PointF(hh, c - t));

            // From the top plate the outline drops along the right flange's outer face straight to
            // the bottom plate, so the web is not part of outer.
            outer.Add(new PointF(hh, -c + t));
            outer.Add(new PointF(lb, -c + t));
            outer.Add(new PointF(lb, -c));

            outer.Add(new PointF(-lb, -c));
            outer.Add(new PointF(-lb, -c + t));
            outer.Add(new PointF(-hh, -c + t));
            outer.Add(new PointF(-hh, c - t));
            outer.Add(new PointF(-lb, c - t));
            outer.Add(new PointF(-lb, c));

            inner.Clear();
            // Upper pocket: x between the inner flange faces (±n), and y from the top plate (b/2)
            // down to the web's top face (tw/2).
            inner.Add(new PointF(-n, b / 2f));
            inner.Add(new PointF(n, b / 2f));
            inner.Add(new PointF(n, tw / 2f));
            inner.Add(new PointF(-n, tw / 2f));
            inner.Add(new PointF(-n, b / 2f));

            // Lower pocket: the mirror image of inner across y=0, from -tw/2 down to -b/2.
            inner2.Clear();
            inner2.Add(new PointF(-n, -tw / 2f));
            inner2.Add(new PointF(n, -tw / 2f));
            inner2.Add(new PointF(n, -b / 2f));
            inner2.Add(new PointF(-n, -b / 2f));
            inner2.Add(new PointF(-n, -tw / 2f));

            return true;
        }

        /// <summary>
        /// Welded version of I2BarRolledProfile. The outline is the same, but the pocket x limits
        /// use tf1 for the left flange and tf2 for the right.
        /// </summary>
        public static Boolean I2BarWeldedProfile(float h, float tf1, float tf2, float b, float tw, float l, float t, ref List<PointF> outer, ref List<PointF> inner, ref List<PointF> inner2)
        {
            float c = (b + 2f * t) / 2f;
            float lb = l / 2f;
            float hh = h / 2f;

            outer.Clear();
            outer.Add(new PointF(-lb, c));
            outer.Add(new PointF(lb, c));
            outer.Add(new PointF(lb, c - t));
            outer.Add(new PointF(hh, c - t));

            outer.Add(new PointF(hh, -c + t));
            outer.Add(new PointF(lb, -c + t));
            outer.Add(new PointF(lb, -c));

            outer.Add(new PointF(-lb, -c));
            outer.Add(new PointF(-lb, -c + t));
            outer.Add(new PointF(-hh, -c + t));
            outer.Add(new PointF(-hh, c - t));
            outer.Add(new PointF(-lb, c - t));
            outer.Add(new PointF(-lb, c));

            inner.Clear();

            // The pockets span from -hh+tf1 to hh-tf2, so unequal flange thicknesses shift them
            // sideways.
            inner.Add(new PointF(-hh + tf1, b / 2));
            inner.Add(new PointF(hh - tf2,  b / 2));
            inner.Add(new PointF(hh - tf2, tw / 2));
            inner.Add(new PointF(-hh + tf1, tw / 2));
            inner.Add(new PointF(-hh + tf1, b / 2));
            
            inner2.Clear();

            inner2.Add(new PointF(-hh + tf1, -tw / 2));
            inner2.Add(new PointF(hh - tf2, -tw / 2));
            inner2.Add(new PointF(hh - tf2, -b / 2));
            inner2.Add(new PointF(-hh + tf1, -b / 2));
            inner2.Add(new PointF(-hh + tf1, -tw / 2));

            return true;
        }


        /// <summary>
        /// Welded box-like section inside a bounding box with total height l2 + t1. Its parts are a
        /// top plate l1 wide and t1 thick, two side plates at x=±l3/2 that are t2 thick, and a
        /// cross plate t3 thick. The space below the cross plate, from its underside at -z+l4 down
        /// to the bottom edge, is left open in outer. The closed cell above the cross plate is
        /// inner.
        /// </summary>
        public static Boolean TableWeldedProfile(float l1, float l2, float l3, float l4, float t1, float t2, float t3, ref List<PointF> outer, ref List<PointF> inner)
        {
            // Half the total height. For example, l2=200, t1=10 gives z=105, with the top plate
            // between y 95 and 105.
            float z = (l2 + t1) / 2;

            outer.Clear();
            outer.Add(new PointF(-l1 / 2, z));
            outer.Add(new PointF(l1 / 2, z));
            outer.Add(new PointF(l1 / 2, z - t1));
            // When the top plate and the side plates have the same width, this corner would
            // duplicate the previous point, so it is skipped. The comparison is exact float
            // equality. For example, l1=300, l3=200 adds (100, 95), while l1=l3=200 does not.
            if (l1 != l3) outer.Add(new PointF(l3 / 2, z - t1));
            outer.Add(new PointF(l3 / 2, -z));
            outer.Add(new PointF(l3 / 2 - t2, -z));
  
            // The inner faces of the side plates rise from the bottom edge to -z + l4, where the
            // outline crosses under the cross plate.
            outer.Add(new PointF(l3 / 2 - t2, -z + l4));
            outer.Add(new PointF(-l3 / 2 + t2, -z + l4));
            outer.Add(new PointF(-l3 / 2 + t2, -z));
            outer.Add(new PointF(-l3 / 2, -z));
            outer.Add(new PointF(-l3 / 2, z - t1));
            if (l1 != l3) outer.Add(new PointF(-l1 / 2, z - t1));
            outer.Add(new PointF(-l1 / 2, z));

            inner.Clear();
            // Cell bounded by the top plate's underside (z-t1), the cross plate's top (-z+l4+t3)
            // and the inner faces of the side plates.
            inner.Add(new PointF(-l3 / 2 + t2, z - t1));
            inner.Add(new PointF(l3 / 2 - t2, z - t1));
            inner.Add(new PointF(l3 / 2 - t2, -z + l4 + t3));
            inner.Add(new PointF(-l3 / 2 + t2, -z + l4 + t3));
            inner.Add(new PointF(-l3 / 2 + t2, z - t1));
            return true;
        }

        public static Boolean I2Profile(float h, float b, float tw, float tf, ref List<PointF> outer, ref List<PointF> inner)
        {

            float z = h / 2f;

            outer.Clear();
            outer.Add(new PointF(-b, z));
            outer.Add(new PointF(b, z));

            outer.Add(new PointF(b, z - tf));
            // The right I's web is centred at x=b/2, so its outer face is at b/2+tw/2. For
            // example, b=100, tw=6 puts it at 53.
            outer.Add(new PointF(b / 2f + tw / 2f, z - tf));

            outer.Add(new PointF(b / 2f + tw / 2f, - z + tf));
            outer.Add(new PointF(b, -z + tf));

            outer.Add(new PointF(b, -z));
            outer.Add(new PointF(-b, -z));

            outer.Add(new PointF(-b, -z + tf));
            outer.Add(new PointF(-b / 2f - tw / 2f, -z + tf));

            outer.Add(new PointF(-b / 2f - tw / 2f,  z - tf));
            outer.Add(new PointF(-b, z - tf));

            outer.Add(new PointF(-b, z));

            inner.Clear();

            // The hole runs between the webs' inner faces at ±(b/2 - tw/2), which is ±47 in the
            // example above, and between the flange inner faces.
            inner.Add(new PointF(-b / 2f + tw / 2f, z - tf));
            inner.Add(new PointF(b / 2f - tw / 2f, z - tf));
            inner.Add(new PointF(b / 2f - tw / 2f, - z + tf));
            inner.Add(new PointF(-b / 2f + tw / 2f, -z + tf));
            inner.Add(new PointF(-b / 2f + tw / 2f, z - tf));

            return true;
        }

        public static Boolean I2Profile(float h, float b, float tw, float tf, float d, Boolean draw, ref List<PointF> one, ref List<PointF> two)
        {

            // Half the gap. Every x coordinate below is offset by it, so d=0 with draw false
            // reproduces the first I2Profile overload.
            float dd = d / 2f;

            // Envelope mode: one spans the full width from -b-dd to b+dd, with notches outside
            // each web as in the single-cell version.
            if (draw == false)
            {


                one.Clear();
                one.Add(new PointF(- b - dd, h / 2f));
                one.Add(new PointF(b + dd, h / 2f));

                one.Add(new PointF(b + dd, h / 2f - tf));
                one.Add(new PointF(b / 2f + dd + tw / 2f, h / 2f - tf));

                one.Add(new PointF(b / 2f + dd + tw / 2f, - h / 2f + tf));
                one.Add(new PointF(b + dd, -h / 2f + tf));

                one.Add(new PointF(b + dd, -h / 2f));
                one.Add(new PointF(-b - dd, -h / 2f));

                one.Add(new PointF(-b - dd, -h / 2f + tf));
                one.Add(new PointF(-b / 2f - dd - tw / 2f, -h / 2f + tf));

                one.Add(new PointF(-b / 2f - dd - tw / 2f, h / 2 - tf));
                one.Add(new PointF(-b - dd, h / 2f - tf));

                one.Add(new PointF(-b - dd, h / 2f));

                two.Clear();
                two.Add(new PointF(-b / 2f - dd + tw / 2f, h / 2f - tf));

                two.Add(new PointF(-dd, h / 2f - tf));
                two.Add(new PointF(-dd, h / 2f));

                two.Add(new PointF(dd, h / 2f));
                two.Add(new PointF(dd, h / 2f - tf));
                two.Add(new PointF(b / 2f + dd - tw / 2f, h / 2f - tf));

                two.Add(new PointF(b / 2f + dd - tw / 2f, -h / 2f + tf));
                two.Add(new PointF(dd, -h / 2f + tf));

                two.Add(new PointF(dd, -h / 2f));
                two.Add(new PointF(-dd, -h / 2f));

                two.Add(new PointF(-dd, -h / 2f + tf));
                two.Add(new PointF(- dd - b / 2f + tw / 2f, -h / 2f + tf));

                two.Add(new PointF(-b / 2f - dd + tw / 2f,  h / 2f - tf));

            }
            else
            {
                one.Clear();
                one.Add(new PointF(-b - dd, h / 2f));
                one.Add(new PointF(-dd, h / 2f));

                one.Add(new PointF(-dd, h / 2f - tf));
                one.Add(new PointF(-dd - b / 2f + tw / 2f, h / 2f - tf));

                one.Add(new PointF(-dd - b / 2f + tw / 2f, -h / 2f + tf));
                one.Add(new PointF(-dd, -h / 2f + tf));

                one.Add(new PointF(-dd, -h / 2f));
                one.Add(new PointF(-dd - b, -h / 2f));

                one.Add(new PointF(-dd - b, -h / 2f + tf));
                one.Add(new PointF(-dd - b / 2f - tw / 2f, -h / 2f + tf));

                one.Add(new PointF(-dd - b / 2f - tw / 2f, h / 2f - tf));
                one.Add(new PointF(-dd - b, h / 2f - tf));

                one.Add(new PointF(-b - dd, h / 2f));

                // The right I, which mirrors the left one across x=0 and spans x from dd to dd+b.
                two.Clear();

                two.Add(new PointF(dd, h / 2f));
                two.Add(new PointF(dd + b, h / 2f));

                two.Add(new PointF(dd + b, h / 2f - tf));
                two.Add(new PointF(dd + b / 2f + tw / 2f, h / 2f - tf));

                two.Add(new PointF(b / 2f + dd + tw / 2f, -h / 2f + tf));
                two.Add(new PointF(dd + b, -h / 2f + tf));

                two.Add(new PointF(dd + b, -h / 2f));
                two.Add(new PointF(dd, -h / 2f));

                two.Add(new PointF(dd, -h / 2f + tf));
                two.Add(new PointF(dd + b / 2f - tw / 2f, -h / 2f + tf));

                two.Add(new PointF(dd + b / 2f - tw / 2f, h / 2f - tf));
                two.Add(new PointF(dd, h / 2f - tf));

                two.Add(new PointF(dd, h / 2f));
            }
            return true;
        }

        /// <summary>
        /// Welded box: a top flange bf1 wide and tf1 thick, a bottom flange bf2 wide and tf2 thick,
        /// and two webs tw thick with a clear distance d between them. Each flange may overhang the
        /// webs by a different amount. outer includes those overhang notches, and inner is the
        /// closed cell between the webs.
        /// </summary>
        public static Boolean BoxWeldedProfile(float bf1, float bf2, float tf1, float tf2, float tw, float h, float d, ref List<PointF> outer, ref List<PointF> inner)
        {
            float z = h / 2f;
            // b0 and b0l are the overhangs of the top and bottom flanges beyond the webs' outer
            // faces. Subtracting either from its flange half-width gives tw + d/2 in both cases,
            // which is the webs' outer face. For example, bf1=300, bf2=250, tw=10, d=180 gives
            // b0=50, b0l=25 and a web face at x=±100 from both sides.
            float b0 = (bf1 - 2 * tw - d) / 2f;
            float b0l = (bf2 - 2 * tw - d) / 2f;

            outer.Clear();
            outer.Add(new PointF(-bf1 / 2f, z));
            outer.Add(new PointF(bf1 / 2f, z));


            outer.Add(new PointF(bf1 / 2f, z - tf1));
            outer.Add(new PointF(bf1 / 2f - b0, z - tf1));

            outer.Add(new PointF(bf1 / 2f - b0,  -z + tf2));
            outer.Add(new PointF(bf2 / 2f, -z + tf2));


            outer.Add(new PointF(bf2 / 2f, -z));
            outer.Add(new PointF(-bf2 / 2f, -z));


            outer.Add(new PointF(-bf2 / 2f, -z + tf2));
            outer.Add(new PointF(-bf2 / 2f + b0l, -z + tf2));

            outer.Add(new PointF(-bf2 / 2f + b0l, z - tf1));
            outer.Add(new PointF(-bf1 / 2f, z - tf1));

            outer.Add(new PointF(-bf1 / 2f, z));

            inner.Clear();
            // The cell spans ±d/2 horizontally and runs between the flanges' inner faces.
            inner.Add(new PointF(-d / 2f, z - tf1));
            inner.Add(new PointF(d / 2f, z - tf1));
            inner.Add(new PointF(d / 2f, - z + tf2));
            inner.Add(new PointF(-d / 2f, -z + tf2));
            inner.Add(new PointF(-d / 2f, z - tf1));

            return true;
        }

        /// <summary>
        /// Two angles placed back to back with a gap a between their vertical legs; bb = a + 2b is
        /// the overall width. The horizontal legs (t thick) are at the top and the vertical legs
        /// run the full height h. outer is the envelope and includes the gap; inner is the gap
        /// itself.
        /// </summary>
        public static Boolean L2Profile(float h, float b, float t, float a, ref List<PointF> outer, ref List<PointF> inner)
        {

            // For example, a=10, b=60 gives bb=130, so outer spans x ±65 and the vertical legs
            // occupy x 5..13 on the right.
            float bb = a + 2 * b;

            outer.Clear();
            outer.Add(new PointF(- bb / 2f, h / 2f));
            outer.Add(new PointF(bb / 2f, h / 2f));
            outer.Add(new PointF(bb / 2f, h / 2f - t));

            // The vertical leg's outer face is a/2 + t from the centre line. Its inner face is at
            // a/2, which is where the gap polygon below begins.
            outer.Add(new PointF(a / 2f + t, h / 2f - t));
            outer.Add(new PointF(a / 2f + t, -h / 2f));
            outer.Add(new PointF(-a / 2f - t, -h / 2f));

            outer.Add(new PointF(-a / 2f - t, h / 2f - t));
            outer.Add(new PointF(-bb / 2f, h / 2f - t));
            outer.Add(new PointF(-bb / 2f, h / 2f));

            inner.Clear();
            // A gap no wider than _tol gets no hole polygon, and inner stays empty. The gap
            // rectangle runs the full height and therefore shares its top and bottom edges with
            // outer.
            if (a > _tol)
            {
                inner.Add(new PointF(-a / 2f, h / 2f));
                inner.Add(new PointF(a / 2f, h / 2f));
                inner.Add(new PointF(a / 2f, -h / 2f));
                inner.Add(new PointF(-a / 2f, -h / 2f));
                inner.Add(new PointF(-a / 2f, h / 2f));
            }
            return true;
        }

        /// <summary>
        /// Same pair of angles with a draw switch. With false, one and two are the envelope and the
        /// gap hole from the overload above. With true, they are the left and right angles as
        /// separate solids.
        /// </summary>
        public static Boolean L2Profile(float h, float b, float t, float a, Boolean draw, ref List<PointF> one, ref List<PointF> two)
        {
            float bb = a + 2 * b;

            if (draw == false )
            {
                one.Clear();
                one.Add(new PointF(-bb / 2f, h / 2f));
                one.Add(new PointF(bb / 2f, h / 2f));
                one.Add(new PointF(bb / 2f, h / 2f - t));

                one.Add(new PointF(a / 2f + t, h / 2f - t));
                one.Add(new PointF(a / 2f + t, -h / 2f));
                one.Add(new PointF(-a / 2f - t, -h / 2f));

                one.Add(new PointF(-a / 2f - t, h / 2f - t));
                one.Add(new PointF(-bb / 2f, h / 2f - t));
                one.Add(new PointF(-bb / 2f, h / 2f));

                two.Clear();
                if (a > _tol)
                {
                    two.Add(new PointF(-a / 2f, h / 2f));
                    two.Add(new PointF(a / 2f, h / 2f));
                    two.Add(new PointF(a / 2f, -h / 2f));
                    two.Add(new PointF(-a / 2f, -h / 2f));
                    two.Add(new PointF(-a / 2f, h / 2f));
                }
            }
            else
            {
                // Separate mode: the left angle, whose vertical leg lies from -a/2-t to -a/2. This
                // branch does not check _tol, so a=0 gives two angles touching at x=0.
                one.Clear();
                one.Add(new PointF(-bb / 2f, h / 2f));
                one.Add(new PointF(-a / 2f, h / 2f));
                one.Add(new PointF(-a / 2f, -h / 2f));
                one.Add(new PointF(-a / 2f - t, -h / 2f));

                one.Add(new PointF(-a / 2f - t, h / 2f - t));
                one.Add(new PointF(-bb / 2f, h / 2f - t));
                one.Add(new PointF(-bb / 2f, h / 2f));

                two.Clear();

                two.Add(new PointF(a / 2f, h / 2f));
                two.Add(new PointF(bb / 2f, h / 2f));
                two.Add(new PointF(bb / 2f, h / 2f - t));

                two.Add(new PointF(a / 2f + t, h / 2f - t));
                two.Add(new PointF(a / 2f + t, -h / 2f));
                two.Add(new PointF(a / 2f, -h / 2f));
                two.Add(new PointF(a / 2f, h / 2f));
            }
            return true;
        }

        /// <summary>
        /// Same back-to-back angle pair as L2Profile, except that the vertical legs are th thick
        /// and the horizontal legs are tb thick.
        /// </summary>
        public static Boolean L2WeldedProfile(float h, float b, float th, float tb, float a, ref List<PointF> outer, ref List<PointF> inner)
        {

            float bb = a + 2 * b;

            outer.Clear();
            outer.Add(new PointF(-bb / 2f, h / 2f));
            outer.Add(new PointF(bb / 2f, h / 2f));
            outer.Add(new PointF(bb / 2f, h / 2f - tb));

            // th sets the vertical leg width beside the gap and tb sets how far the horizontal leg
            // drops from the top.
            outer.Add(new PointF(a / 2f + th, h / 2f - tb));
            outer.Add(new PointF(a / 2f + th, -h / 2f));
            outer.Add(new PointF(-a / 2f - th, -h / 2f));

            outer.Add(new PointF(-a / 2f - th, h / 2f - tb));
            outer.Add(new PointF(-bb / 2f, h / 2f - tb));
            outer.Add(new PointF(-bb / 2f, h / 2f));

            inner.Clear();
            if (a > _tol)
            {
                inner.Add(new PointF(-a / 2f, h / 2f));
                inner.Add(new PointF(a / 2f, h / 2f));
                inner.Add(new PointF(a / 2f, -h / 2f));
                inner.Add(new PointF(-a / 2f, -h / 2f));
                inner.Add(new PointF(-a / 2f, h / 2f));
            }
            return true;
        }

        /// <summary>
        /// Draw-switch version of L2WeldedProfile. false gives the envelope in one and, only when a
        /// &gt; _tol, the gap hole in two. true gives the left and right angles as separate solids.
        /// </summary>
        public static Boolean L2WeldedProfile(float h, float b, float th, float tb, float a, Boolean draw, ref List<PointF> one, ref List<PointF> two)
        {
            float bb = a + 2 * b;

            if (draw == false)
            {
                one.Clear();
                one.Add(new PointF(-bb / 2f, h / 2f));
                one.Add(new PointF(bb / 2f, h / 2f));
                one.Add(new PointF(bb / 2f, h / 2f - tb));

                one.Add(new PointF(a / 2f + th, h / 2f - tb));
                one.Add(new PointF(a / 2f + th, -h / 2f));
                one.Add(new PointF(-a / 2f - th, -h / 2f));

                one.Add(new PointF(-a / 2f - th, h / 2f - tb));
                one.Add(new PointF(-bb / 2f, h / 2f - tb));
                one.Add(new PointF(-bb / 2f, h / 2f));
                two.Clear();
                if (a > _tol)
                {
                    two.Add(new PointF(-a / 2f, h / 2f));
                    two.Add(new PointF(a / 2f, h / 2f));
                    two.Add(new PointF(a / 2f, -h / 2f));
                    two.Add(new PointF(-a / 2f, -h / 2f));
                    two.Add(new PointF(-a / 2f, h / 2f));
                }
            }
            else
            {
                // Separate mode: the left angle is traced from its top-left corner, with the
                // vertical leg th wide and the horizontal leg tb thick. The right angle in two
                // mirrors it. Neither depends on _tol.
                one.Clear();
                one.Add(new PointF(-bb / 2f, h / 2f));
                one.Add(new PointF(-a / 2f, h / 2f));

                one.Add(new PointF(-a / 2f, -h / 2f));
                one.Add(new PointF(-a / 2f - th, -h / 2f));

                one.Add(new PointF(-a / 2f - th, h / 2f - tb));
                one.Add(new PointF(-bb / 2f, h / 2f - tb));
                one.Add(new PointF(-bb / 2f, h / 2f));

                two.Clear();

                two.Add(new PointF(a / 2f, h / 2f));
                two.Add(new PointF(bb / 2f, h / 2f));
                two.Add(new PointF(bb / 2f, h / 2f - tb));

                two.Add(new PointF(a / 2f + th, h / 2f - tb));
                two.Add(new PointF(a / 2f + th, -h / 2f));
                two.Add(new PointF(a / 2f, -h / 2f));
                two.Add(new PointF(a / 2f, h / 2f));
            }


            return true;
        }
    }
}
