/*
 * Describes a welded solid round section given directly by D, which serves as both width and
 * height. D is written to the serialized data under the key "d" after a version tag and read back
 * by that key, with no catalog lookup. DimEquals compares D within the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileRodWelded : SteelProfileWelded, ISerializable
    {
        private double d;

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

        public SteelProfileRodWelded(string name, double D)
            : base(name)
        {
            this.D = D;
        }

        /// <summary>
        /// The name-only default is D = 24, giving a width and height of 24.
        /// </summary>
        public SteelProfileRodWelded(string name) : base(name)
        {
            D = 24;
        }

        /// <summary>
        /// Null or another profile type gives false. A difference equal to the tolerance still
        /// matches.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileRodWelded))
                return false;
            SteelProfileRodWelded t = p as SteelProfileRodWelded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.D - t.D) > tolerance)
                return false;
            return true;
        }

        #region De-Serialization

        protected SteelProfileRodWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A tag sorting after "1.0" is rejected. A missing "d" key makes GetDouble throw.
            string strVersion = info.GetString("SteelProfileRodWeldedVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileRodWelded  File Version!");
            }
            this.d = info.GetDouble("d");
        }
        #endregion

        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The key "d" must match the one read in the deserializing constructor.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileRodWeldedVersion", "1.0");
            info.AddValue("d", this.d);
        }
        #endregion
    }
}
