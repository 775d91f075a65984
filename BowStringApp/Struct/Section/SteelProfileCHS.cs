/*
 * Represents a circular hollow section described by its diameter and wall thickness, whose width
 * and height both equal the diameter. Saving writes only a version string on top of the base data.
 * Loading takes Name and Catalog from the base class and rebuilds D and T by asking
 * SteelProfileAdapter for that catalog profile. The shape does not vary along a member, so
 * interpolation returns a clone.
 */
using System;
using System.Text;
using FenreRia;
namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileCHS : SteelProfileRolled, System.Runtime.Serialization.ISerializable
    {
        private double d; //< diameter
        private double t; //< thickness

        public override double GetProfileWidth()
        {
            return d;
        }

        public override double GetProfileHeight()
        {
            return d;
        }

        /// <summary>
        /// len and x are ignored; every position yields a copy of this profile.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            return Clone() as SteelProfile;
        }

        public double D
        {
            get
            {
                return d;
            }
            set
            {
                d = value;
            }
        }

        public double T
        {
            get
            {
                return t;
            }
            set
            {
                t = value;
            }
        }

        #region Constructors

        public SteelProfileCHS(string catalog, string name,
                double D, double T)
            : base(catalog, name)
        {
            this.D = D;
            this.T = T;
        }

        #endregion

        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileCHS)) return false;
            SteelProfileCHS pp = p as SteelProfileCHS;
            // Both dimensions must agree within the shared length tolerance, and an object of
            // another class is never equal.
            double tol = Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.D - pp.D) > tol) return false;
            if (Math.Abs(this.T - pp.T) > tol) return false;
            return true;
        }

        #region Serialization

        // Deserialization constructor.  
        protected SteelProfileCHS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("SteelProfileCHSVersion");
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid SteelProfileCHS File Version!");
            }

            // initialize with database values - to support previous versions
            SteelProfileCHS prof = (SteelProfileCHS)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);
            if (prof == null) throw new System.Exception("Unable to init rolled profile");
            D = prof.D;
            T = prof.T;
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("SteelProfileCHSVersion", "1.0");
        }
        #endregion

    }
}
