/*
 * Describes a solid round section taken from a rolled-section catalog by catalog and name, with D
 * used as both its width and its height. Only a version tag is serialized. On load, D is fetched
 * again from the catalog through SteelProfileAdapter using the restored Name and Catalog.
 * DimEquals compares D within the shared length tolerance.
 */
using System;
using System.Text;
using CCES.SectionsDBAccess;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileRod : SteelProfileRolled, ISerializable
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

        public SteelProfileRod(string catalog, string name, double D)
            : base(catalog, name)
        {
            this.D = D;
        }

        /// <summary>
        /// Null or another profile type gives false. A difference equal to the tolerance still
        /// matches.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileRod))
                return false;
            SteelProfileRod t = p as SteelProfileRod;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.D - t.D) > tolerance)
                return false;
            return true;
        }

        #region De-Serialization

        protected SteelProfileRod(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A tag sorting after "1.0" is rejected before the catalog lookup.
            string strVersion = info.GetString("SteelProfileRodVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileRod File Version!");
            }

            // A catalog result of another type makes the cast throw. A null result triggers the
            // exception below.
            SteelProfileRod iprof = (SteelProfileRod)(SteelProfileAdapter.Instance.GetProfile(this.Name, this.Catalog));
            if (iprof == null)
                throw new Exception("Unable to init rolled profile");

            this.D = iprof.D;
        }
        #endregion

        #region Serialization

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // D is not written, because it is restored from the catalog on load.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileRodVersion", "1.0");
        }
        #endregion
    }
}
