/*
 * Describes a flat bar section taken from a rolled-section catalog by catalog and name, with L
 * used as its width and T as its height. The section does not vary along a member, and DimEquals
 * compares L and T within the shared length tolerance. Only a version tag is serialized. On load
 * both dimensions are fetched again from the catalog through SteelProfileAdapter, using the Name
 * and Catalog available after the base constructor has run, so loading depends on that catalog
 * entry still existing.
 */
using System;
using System.Text;
using FenreRia;
using CCES.SectionsDBAccess;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileBar : SteelProfileRolled, ISerializable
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
        /// The arguments len and x are ignored, so every position along the member gets an
        /// identical copy.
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

        public SteelProfileBar(string catalog, string name, double L, double T)
            : base(catalog, name)
        {
            this.L = L;
            this.T = T;
        }

        /// <summary>
        /// A null argument or any other profile type gives false. A difference exactly equal to the
        /// tolerance still counts as a match.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileBar))
                return false;
            SteelProfileBar t = p as SteelProfileBar;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.L - t.L) > tolerance)
                return false;
            if (Math.Abs(this.T - t.T) > tolerance)
                return false;
            return true;
        }

        #region De-Serialization

        protected SteelProfileBar(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A tag that sorts after "1.0", such as "1.1" or "2.0", is rejected. "1.0" itself
            // passes.
            string strVersion = info.GetString("SteelProfileBarVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileBar File Version!");
            }

            // If the catalog returns a profile of another type, the cast throws. A missing entry
            // yields null, and the check below throws instead.
            SteelProfileBar iprof = (SteelProfileBar)(SteelProfileAdapter.Instance.GetProfile(this.Name, this.Catalog));
            if (iprof == null)
                throw new Exception("Unable to init rolled profile");

            this.L = iprof.L;
            this.T = iprof.T;
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first, and no dimensions are written, because the
            // deserializing constructor restores L and T from the catalog.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileBarVersion", "1.0");
        }
        #endregion
    }
}
