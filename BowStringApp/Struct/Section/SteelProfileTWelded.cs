/*
 * Describes a welded section given directly by H, Tw, B and Tf, with B reported as its width and H
 * as its height. The section is the same at every position along a member, so interpolation
 * returns a copy. All four values are written under short keys after a version tag and read back
 * by key. DimEquals compares the four values within the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileTWelded : SteelProfileWelded, ISerializable
    {
        private double h;
        private double tw;
        private double b;
        private double tf;

        public override double GetProfileWidth()
        {
            return b;
        }

        public override double GetProfileHeight()
        {
            return h;
        }

        /// <summary>
        /// The arguments len and x are ignored, and a copy is returned.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            return Clone() as SteelProfile;
        }

        public double H
        {
            get { return h; }
            set { h = value; }
        }

        public double Tw
        {
            get { return tw; }
            set { tw = value; }
        }

        public double B
        {
            get { return b; }
            set { b = value; }
        }
        public double Tf
        {
            get { return tf; }
            set { tf = value; }
        }

        /// <summary>
        /// The parameter order is H, Tw, B, Tf, which interleaves the two thicknesses with the two
        /// sizes.
        /// </summary>
        public SteelProfileTWelded(string name, double H, double Tw, double B, double Tf)
            : base(name)
        {
            h = H;
            tw = Tw;
            b = B;
            tf = Tf;
        }

        /// <summary>
        /// The defaults give a width of 46 and a height of 60. The float literals for tw and tf are
        /// widened to double, so those fields hold the single-precision values nearest 3.8 and 5.2.
        /// </summary>
        public SteelProfileTWelded(string name) : base(name)
        {
            h = 60.0;
            tw = 3.8f;
            b = 46.0;
            tf = 5.2f;
        }

        /// <summary>
        /// Null or another profile type gives false. A difference exactly equal to the tolerance
        /// still counts as equal.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileTWelded))
                return false;
            SteelProfileTWelded t = p as SteelProfileTWelded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H - t.H) > tolerance)
                return false;
            if (Math.Abs(this.Tw - t.Tw) > tolerance)
                return false;
            if (Math.Abs(this.B - t.B) > tolerance)
                return false;
            if (Math.Abs(this.Tf - t.Tf) > tolerance)
                return false;
            return true;
        }
        #region De-Serialization
        protected SteelProfileTWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Any tag sorting after "1.0", such as "1.1", is rejected before reading.
            string strVersion = info.GetString("SteelProfileTWeldedVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileTWeldedVersion File Version!");
            }
            this.h = info.GetDouble("h");
            this.tw = info.GetDouble("tw");
            this.b = info.GetDouble("b");
            this.tf = info.GetDouble("tf");
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data goes first. The keys "h", "tw", "b" and "tf" must match the
            // deserializing constructor, or loading throws.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileTWeldedVersion", "1.0");
            info.AddValue("h", this.h);
            info.AddValue("tw", this.tw);
            info.AddValue("b", this.b);
            info.AddValue("tf", this.tf);
        }
        #endregion
    }
}
