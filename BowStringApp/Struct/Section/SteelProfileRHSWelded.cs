/*
 * Describes a welded section given directly by H, B and T, with B reported as its width and H as
 * its height. The section is the same at every position along a member. The three values are
 * serialized under the keys "h", "b" and "t" after a version tag and read back by key. DimEquals
 * compares them within the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileRHSWelded : SteelProfileWelded, ISerializable
    {
        private double h;
        private double b;
        private double t;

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

        public double B
        {
            get { return b; }
            set { b = value; }
        }
        public double T
        {
            get { return t; }
            set { t = value; }
        }
        public SteelProfileRHSWelded(string name, double H, double B, double T)
            : base(name)
        {
            h = H;
            b = B;
            t = T;
        }

        /// <summary>
        /// These defaults give a width of 250 and a height of 150, so B may exceed H.
        /// </summary>
        public SteelProfileRHSWelded(string name) : base(name)
        {
            h = 150.0;
            b = 250.0;
            t = 5.0;
        }

        /// <summary>
        /// Null or another profile type gives false. A difference equal to the tolerance still
        /// counts as a match.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileRHSWelded))
                return false;
            SteelProfileRHSWelded t = p as SteelProfileRHSWelded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H - t.H) > tolerance)
                return false;
            if (Math.Abs(this.B - t.B) > tolerance)
                return false;
            if (Math.Abs(this.T - t.T) > tolerance)
                return false;
            return true;
        }
        #region De-Serialization
        protected SteelProfileRHSWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Any tag sorting after "1.0" is rejected. A missing key makes GetDouble throw.
            string strVersion = info.GetString("SteelProfileRHSWeldedVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileRHSWelded File Version!");
            }
            this.h = info.GetDouble("h");
            this.b = info.GetDouble("b");
            this.t = info.GetDouble("t");
        }
        #endregion

        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first. The keys must match those read in the deserializing
            // constructor.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileRHSWeldedVersion", "1.0");
            info.AddValue("h", this.h);
            info.AddValue("b", this.b);
            info.AddValue("t", this.t);
        }
        #endregion
    }
}
