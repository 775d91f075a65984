/*
 * Describes a welded section given by D and T. D serves as both its width and its height, and the
 * section is the same at every position along a member. Both values are serialized under the keys
 * "d" and "t" after a version tag and read back by key. DimEquals compares D and T within the
 * shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileCHSWelded : SteelProfileWelded, ISerializable
    {
        private double d;
        private double t;

        /// <summary>
        /// Width and height both return d, so the section reports a square bounding size.
        /// </summary>
        public override double GetProfileWidth()
        {
            return d;
        }

        public override double GetProfileHeight()
        {
            return d;
        }

        /// <summary>
        /// The arguments len and x are ignored, and a copy is returned.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            return Clone() as SteelProfile;
        }

        public double D
        {
            get { return d; }
            set { d = value; }
        }

        public double T
        {
            get { return t; }
            set { t = value; }
        }

        public SteelProfileCHSWelded(string name, double D, double T)
            : base(name)
        {
            this.D = D;
            this.T = T;
        }

        /// <summary>
        /// Name-only defaults: D = 200 and T = 20, giving a width and height of 200.
        /// </summary>
        public SteelProfileCHSWelded(string name) : base(name)
        {
            D = 200;
            T = 20;
        }

        /// <summary>
        /// Null or another profile type gives false. A difference exactly equal to the tolerance
        /// still counts as equal.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileCHSWelded))
                return false;
            SteelProfileCHSWelded t = p as SteelProfileCHSWelded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.D - t.D) > tolerance)
                return false;
            if (Math.Abs(this.T - t.T) > tolerance)
                return false;
            return true;
        }
        #region De-Serialization

        protected SteelProfileCHSWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Tags sorting after "1.0" are rejected. The reads are by key, so reading t before d
            // is fine.
            string strVersion = info.GetString("SteelProfileCHSWeldedVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileCHSWelded  File Version!");
            }
            this.t = info.GetDouble("t");
            this.d = info.GetDouble("d");
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first. The keys "d" and "t" must match the deserializing
            // constructor.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileCHSWeldedVersion", "1.0");
            info.AddValue("d", this.d);
            info.AddValue("t", this.t);
        }
        #endregion
    }
}
