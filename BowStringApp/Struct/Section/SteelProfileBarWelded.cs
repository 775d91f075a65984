/*
 * Describes a welded flat bar given directly by L and T, which serve as width and height, with no
 * catalog lookup. Both dimensions are written into the serialized data under the keys "l" and "t"
 * after a version tag and read back by the same keys. The section does not vary along a member,
 * and DimEquals compares L and T within the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileBarWelded : SteelProfileWelded, ISerializable
    {
        private double l;
        private double t;

        public override double GetProfileWidth()
        {
            return l;
        }

        public override double GetProfileHeight()
        {
            return t;
        }

        /// <summary>
        /// Ignores len and x and returns a copy, because neither dimension depends on position.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            return Clone() as SteelProfile;
        }

        public double L
        {
            get { return l; }
            set { l = value; }
        }

        public double T
        {
            get { return t; }
            set { t = value; }
        }

        public override bool DimEquals(SteelProfile p)
        {
            // Null or another profile type gives false. A difference equal to the tolerance still
            // matches.
            if (!(p is SteelProfileBarWelded))
                return false;
            SteelProfileBarWelded t = p as SteelProfileBarWelded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.L - t.L) > tolerance)
                return false;
            if (Math.Abs(this.T - t.T) > tolerance)
                return false;
            return true;
        }

        public SteelProfileBarWelded(string name, double L, double T) : base(name)
        {
            this.L = L;
            this.T = T;
        }

        /// <summary>
        /// Name-only defaults give a bar of width 100 and height 5.
        /// </summary>
        public SteelProfileBarWelded(string name) : base(name)
        {
            L = 100;
            T = 5;
        }

        #region De-Serialization
        protected SteelProfileBarWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string strVersion = info.GetString("SteelProfileBarWeldedVersion");
            // Any tag sorting after "1.0" is rejected before the dimensions are read. The reads
            // are by key, so reading t before l does not matter.
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileBarWelded File Version!");
            }
            this.t = info.GetDouble("t");
            this.l = info.GetDouble("l");
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The keys "l" and "t" must stay identical to those read in the deserializing
            // constructor, or loading throws on the missing key.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileBarWeldedVersion", "1.0");
            info.AddValue("l",this.l);
            info.AddValue("t", this.t);
        }
        #endregion
    }
}
