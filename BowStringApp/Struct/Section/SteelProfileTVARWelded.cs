/*
 * Describes a welded section whose size can change along a member, given by three heights H1, H2
 * and H3, two widths B1 and B2, and Tw and Tf. Width and height report the largest of these
 * values. GetProfileInterpol returns a copy for one position, with a single width taken between B1
 * and B2 and a single height taken between H1 and H2 over the first half and between H2 and H3
 * over the second half. All seven values are serialized under short keys after a version tag and
 * read back by key, and DimEquals compares each within the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileTVARWelded : SteelProfileWelded, ISerializable
    {
        private double h1;
        private double h2;
        private double h3;
        private double tw;
        private double b1;
        private double b2;
        private double tf;

        /// <summary>
        /// Reports the larger end width, so B1 = 40 and B2 = 60 give 60.
        /// </summary>
        public override double GetProfileWidth()
        {
            return Math.Max(b1, b2);
        }

        /// <summary>
        /// Reports the largest of the three heights. For example, 60, 80 and 70 give 80.
        /// </summary>
        public override double GetProfileHeight()
        {
            return Math.Max(h1, Math.Max(h2, h3));
        }

        /// <summary>
        /// Each Interpol call receives two (position, value) end points followed by x. With len =
        /// 10 and x = 3, x is below 5, so the height uses (0, h1) and (5, h2). When x is 5 or more,
        /// it uses (5, h2) and (10, h3). The copy then gets b1 = b2 and h1 = h2 = h3 set to the
        /// results, so it no longer varies; tw and tf are kept unchanged.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            SteelProfileTVARWelded tvar = Clone() as SteelProfileTVARWelded;
            double b = FenreRia.Geometry.Interpol(0, b1, len, b2, x);
            double h = 0;
            if (x < len / 2)
                h = FenreRia.Geometry.Interpol(0, h1, len / 2, h2, x);
            else
                h = FenreRia.Geometry.Interpol(len / 2, h2, len, h3, x);
            tvar.b1 = tvar.b2 = b;
            tvar.h1 = tvar.h2 = tvar.h3 = h;
            return tvar;
        }

        public double H1
        {
            get { return h1; }
            set { h1 = value; }
        }

        public double H2
        {
            get { return h2; }
            set { h2 = value; }
        }
        public double H3
        {
            get { return h3; }
            set { h3 = value; }
        }

        /// <summary>
        /// This property is read-only and gives the same value as GetProfileHeight.
        /// </summary>
        public double H
        {
            get
            {
                return Math.Max(h1, Math.Max(h2, h3));
            }
        }

        public double Tw
        {
            get { return tw; }
            set { tw = value; }
        }

        public double B1
        {
            get { return b1; }
            set { b1 = value; }
        }
        public double B2
        {
            get { return b2; }
            set { b2 = value; }
        }
        public double Tf
        {
            get { return tf; }
            set { tf = value; }
        }

        /// <summary>
        /// The parameter order is the three heights, then Tw, then the two widths, then Tf.
        /// </summary>
        public SteelProfileTVARWelded(string name, double H1, double H2, double H3, double Tw, double B1, double B2, double Tf)
            : base(name)
        {
            this.h1 = H1;
            this.h2 = H2;
            this.h3 = H3;
            this.tw = Tw;
            this.b1 = B1;
            this.b2 = B2;
            this.tf = Tf;
        }

        /// <summary>
        /// These defaults describe a constant section, with all three heights at 60 and both widths
        /// at 46.
        /// </summary>
        public SteelProfileTVARWelded(string name) : base(name)
        {
            h1 = h2 = h3 = 60.0;
            // The float literal is widened to double, so tw holds the single-precision value
            // nearest 3.8 rather than the double 3.8. The same applies to tf below.
            tw = 3.8f;
            b1 = b2 = 46.0;
            tf = 5.2f;
        }
        /// <summary>
        /// Null or another profile type gives false. All seven values must each lie within the
        /// tolerance.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileTVARWelded))
                return false;
            SteelProfileTVARWelded t = p as SteelProfileTVARWelded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H1 - t.H1) > tolerance)
                return false;
            if (Math.Abs(this.H2 - t.H2) > tolerance)
                return false;
            if (Math.Abs(this.H3 - t.H3) > tolerance)
                return false;
            if (Math.Abs(this.Tw - t.Tw) > tolerance)
                return false;
            if (Math.Abs(this.B1 - t.B1) > tolerance)
                return false;
            if (Math.Abs(this.B2 - t.B2) > tolerance)
                return false;
            if (Math.Abs(this.Tf - t.Tf) > tolerance)
                return false;
            return true;
        }

        #region De-Serialization

        protected SteelProfileTVARWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Tags sorting after "1.0" are rejected. A missing key makes GetDouble throw.
            string strVersion = info.GetString("SteelProfileTVARWeldedVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileTVARWeldedVersion File Version!");
            }
            this.h1 = info.GetDouble("h1");
            this.h2 = info.GetDouble("h2");
            this.h3 = info.GetDouble("h3");
            this.tw = info.GetDouble("tw");
            this.b1 = info.GetDouble("b1");
            this.b2 = info.GetDouble("b2");
            this.tf = info.GetDouble("tf");
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every key written here must match a GetDouble key in the deserializing constructor.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileTVARWeldedVersion", "1.0");
            info.AddValue("h1", this.h1);
            info.AddValue("h2", this.h2);
            info.AddValue("h3", this.h3);
            info.AddValue("tw", this.tw);
            info.AddValue("b1", this.b1);
            info.AddValue("b2", this.b2);
            info.AddValue("tf", this.tf);
        }
        #endregion
    }
}
