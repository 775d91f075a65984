/*
 * Describes a welded cross-shaped steel profile built from two plates. Each plate has a thickness,
 * a long length and a short length, and per is a percentage. GetProfileInterpol derives the
 * section at a point along a member: it removes one plate near each end and sets the remaining
 * widths between their long and short lengths. DimEquals compares all seven dimensions within
 * tolerances. The serialization constructor and GetObjectData must keep the same keys and version
 * tag.
 */
using System;
using System.Runtime.Serialization;
using FenreRia;
using CCES_BasicStructuralElements;

using BowStringApp.Struct.Section;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileCross : SteelProfileWelded, ISerializable
    {
        /// <summary>
        /// aspect of cross steel profile, %
        /// </summary>
        private double per;
        /// <summary>
        /// thikness plate 1
        /// </summary>
        private double t1;
        /// <summary>
        /// long length plate 1
        /// </summary>
        private double b1;
        /// <summary>
        /// short plate 1
        /// </summary>
        private double b1_;
        /// <summary>
        /// thikness of plate 2
        /// </summary>
        private double t2;
        /// <summary>
        /// long length of plate 2
        /// </summary>
        private double b2;
        /// <summary>
        /// short length of plate 2
        /// </summary>
        private double b2_;

        /// <summary>
        /// Both width and height return the largest of the four plate lengths, so the outline is
        /// treated as square.
        /// </summary>
        public override double GetProfileWidth() { return System.Math.Max(b1, System.Math.Max(b1_, System.Math.Max(b2, b2_))); }
        /// <summary>
        /// Returns false once either thickness is zero, which is how GetProfileInterpol marks a
        /// removed plate.
        /// </summary>
        public bool IsCross()
        {
            return !(T1 == 0 || T2 == 0);
        }
        public override double GetProfileHeight() { return System.Math.Max(b1, System.Math.Max(b1_, System.Math.Max(b2, b2_))); }
        /// <summary>
        /// With res = 100 - per, plate 2 exists only from res% of len to the end, and plate 1 only
        /// from the start to len minus that. For example, with per = 90 and len = 1000, res_x1 =
        /// 100 and res_x2 = 900. At x = 50 plate 2 is dropped, and at x = 950 plate 1 is dropped.
        /// Only the clone is changed, so this profile stays intact.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            SteelProfileCross prof = Clone() as SteelProfileCross;
            double res = 100.0 - per;
            double res_x1 = res / 100.0 * len;
            double res_x2 = len - res / 100.0 * len;
            double w1 = 0;
            if (x < res_x1)
            {
                w1 = 0;
                prof.t2 = 0;
            }
            else
                w1 = Geometry.Interpol(res_x1, b2_, len, b2, x);

            double w2 = 0;
            if (x > res_x2)
            {
                w2 = 0;
                prof.t1 = 0;
            }
            else
                w2 = Geometry.Interpol(0, b1, res_x2, b1_, x);

            // Long and short lengths are set equal, so the returned section has a single width for
            // each plate at x.
            prof.b1_ = prof.b1 = w2;
            prof.b2_ = prof.b2 = w1;
            return prof;

        }
        /// <summary>
        /// aspect of cross steel profile, %
        /// </summary>
        public double Per
        {
            get { return per; }
            set { per = value; }
        }
        /// <summary>
        /// thikness plate 1
        /// </summary>
        public double T1
        {
            get { return t1; }
            set { t1 = value; }
        }
        /// <summary>
        /// thikness of plate 2
        /// </summary>
        public double T2
        {
            get { return t2; }
            set { t2 = value; }
        }
        /// <summary>
        /// long length plate 1
        /// </summary>
        public double B1
        {
            get { return b1; }
            set { b1 = value; }
        }
        /// <summary>
        /// short plate 1
        /// </summary>
        public double B1_
        {
            get { return b1_; }
            set { b1_ = value; }
        }
        /// <summary>
        /// long length of plate 2
        /// </summary>
        public double B2
        {
            get { return b2; }
            set { b2 = value; }
        }
        /// <summary>
        /// short length of plate 2
        /// </summary>
        public double B2_
        {
            get { return b2_; }
            set { b2_ = value; }
        }

        #region constructors
        /// <summary>
        /// Both plates start identical: Tw sets the thicknesses, Buf the long lengths and Blf the
        /// short lengths.
        /// </summary>
        public SteelProfileCross(string name, double Per, double Tw, double Buf, double Blf)
            : base(name)
        {
            per = Per;
            t2 = t1 = Tw;
            b2 = b1 = Buf;
            b2_ = b1_ = Blf;
        }

        public SteelProfileCross(string name)
            : base(name)
        {
            per = 90;
            // The float literal is widened to double, so the stored thickness is not exactly 53.8;
            // DimEquals compares within tolerance anyway.
            t2 = t1 = 53.8f;
            b2 = b1 = 1446;
            b2_ = b1_ = 514;
        }
        #endregion

        /// <summary>
        /// Returns false for any other profile type, including null. Lengths and thicknesses use
        /// the length tolerance, and per uses the general tolerance.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileCross))
                return false;
            SteelProfileCross prol = p as SteelProfileCross;
            double prec = Geometry._Comparison_Len_Tolerance;
            if (System.Math.Abs(T1 - prol.T1) > prec)
                return false;
            if (System.Math.Abs(T2 - prol.T2) > prec)
                return false;
            if (System.Math.Abs(B1 - prol.B1) > prec)
                return false;
            if (System.Math.Abs(B1_ - prol.B1_) > prec)
                return false;
            if (System.Math.Abs(B2 - prol.B2) > prec)
                return false;
            if (System.Math.Abs(B2_ - prol.B2_) > prec)
                return false;
            if (System.Math.Abs(Per - prol.Per) > Geometry._Comparison_General_Tolerance)
                return false;
            return true;
        }

        #region Serialize Deserialize

        protected SteelProfileCross(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("SteelProfileCrossVersion");
            // A tag that sorts after "1.0" throws before any field is read.
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileCrossVersion File Version!");
            }

            // These keys must match the names written in GetObjectData.
            per = info.GetDouble("per");
            t1 = info.GetDouble("t1");
            b1 = info.GetDouble("b1");
            b1_ = info.GetDouble("b1_");
            t2 = info.GetDouble("t2");
            b2 = info.GetDouble("b2");
            b2_ = info.GetDouble("b2_");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("SteelProfileCrossVersion", "1.0");

            info.AddValue("per", per);
            info.AddValue("t1", t1);
            info.AddValue("b1", b1);
            info.AddValue("b1_", b1_);
            info.AddValue("t2", t2);
            info.AddValue("b2", b2);
            info.AddValue("b2_", b2_);
        }

        #endregion
    }
}
