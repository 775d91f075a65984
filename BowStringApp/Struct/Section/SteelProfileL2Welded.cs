/*
 * Describes a welded section given directly by H, B, Th, Tb and Tp. Its width is twice B plus Tp
 * and its height is H, and interpolation along a member returns an unchanged copy. All five values
 * are written under short keys after a version tag and read back by the same keys. DimEquals
 * compares each value within the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileL2Welded : SteelProfileWelded, ISerializable
    {
        private double h;
        private double b;
        private double th;
        private double tb;
        private double tp;

        /// <summary>
        /// With the name-only defaults B = 100 and Tp = 60, the width is 2 * 100 + 60 = 260. Th and
        /// Tb do not enter the width.
        /// </summary>
        public override double GetProfileWidth()
        {
            return 2 * b + tp;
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
        public double Tb
        {
            get { return tb; }
            set { tb = value; }
        }
        public double Tp
        {
            get { return tp; }
            set { tp = value; }
        }
        public double Th
        {
            get { return th; }
            set { th = value; }
        }
        /// <summary>
        /// The parameters follow the order H, B, Th, Tb, Tp. Note that Th precedes Tb.
        /// </summary>
        public SteelProfileL2Welded(string name, double H, double B, double Th,double Tb,double Tp)
            : base(name)
        {
            h = H;
            b = B;
            th = Th;
            tb = Tb;
            tp = Tp;
        }

        /// <summary>
        /// These defaults give a height of 100 and a width of 260.
        /// </summary>
        public SteelProfileL2Welded(string name) : base(name)
        {
            h = 100.0;
            b = 100.0;
            th = 5.0;
            tb = 10.0;
            tp = 60.0;
        }

        /// <summary>
        /// Null or another profile type gives false. A dimension that differs by exactly the
        /// tolerance still matches.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileL2Welded))
                return false;
            SteelProfileL2Welded t = p as SteelProfileL2Welded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H - t.H) > tolerance)
                return false;
            if (Math.Abs(this.B - t.B) > tolerance)
                return false;
            if (Math.Abs(this.Th - t.Th) > tolerance)
                return false;
            if (Math.Abs(this.Tb - t.Tb) > tolerance)
                return false;
            if (Math.Abs(this.Tp - t.Tp) > tolerance)
                return false;
            return true;
        }
        #region De-Serialization

        protected SteelProfileL2Welded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Tags sorting after "1.0" are rejected. The reads are by key, so reading tp before th
            // and tb does no harm.
            string strVersion = info.GetString("SteelProfileL2WeldedVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileL2Welded File Version!");
            }
            this.h = info.GetDouble("h");
            this.b = info.GetDouble("b");
            this.tp = info.GetDouble("tp");
            this.th = info.GetDouble("th");
            this.tb = info.GetDouble("tb");
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each key here has a matching GetDouble call in the deserializing constructor, so
            // renaming a key on only one side would make loading throw.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileL2WeldedVersion", "1.0");
            info.AddValue("h", this.h);
            info.AddValue("b", this.b);
            info.AddValue("tp", this.tp);
            info.AddValue("th", this.th);
            info.AddValue("tb", this.tb);
        }
        #endregion
    }
}
