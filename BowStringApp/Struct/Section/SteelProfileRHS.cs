/*
 * Represents a rectangular hollow section with a height, width, wall thickness and external and
 * internal radii. Width and height are returned as stored, and interpolation along a member
 * returns a copy whatever the position. Saving writes only a version string on top of the base
 * data. Loading refills all five values from SteelProfileAdapter by Name and Catalog; because the
 * adapter creates these profiles with both radii at 0.0, a loaded profile has Re and Ri of 0.0.
 * Dimension comparison checks every stored value against the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;


namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileRHS : SteelProfileRolled, System.Runtime.Serialization.ISerializable
    {
        private double h; //< inner height
        private double b; //< inner width
        private double t; //< thickness
        private double re; //< external radius
        private double ri; //< internal radius

        public override double GetProfileWidth()
        {
            return b;
        }

        public override double GetProfileHeight()
        {
            return h;
        }

        /// <summary>
        /// Every position along the member yields an unchanged copy.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            return Clone() as SteelProfile;
        }

        public double H
        {
            get
            {
                return h;
            }
            set
            {
                h = value;
            }
        }

        public double B
        {
            get
            {
                return b;
            }
            set
            {
                b = value;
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

        public double Re
        {
            get
            {
                return re;
            }
            set
            {
                re = value;
            }
        }
        public double Ri
        {
            get
            {
                return ri;
            }
            set
            {
                ri = value;
            }
        }

        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileRHS)) return false;
            SteelProfileRHS pp = p as SteelProfileRHS;
            // Two profiles with equal H, B and T but different radii are not dimensionally equal.
            double tol = Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H - pp.H) > tol) return false;
            if (Math.Abs(this.B - pp.B) > tol) return false;
            if (Math.Abs(this.T - pp.T) > tol) return false;
            if (Math.Abs(this.Re - pp.Re) > tol) return false;
            if (Math.Abs(this.Ri - pp.Ri) > tol) return false;
            return true;
        }

        #region Constructors

        /// <summary>
        /// The parameters run height, width, thickness, then external and internal radius; the
        /// adapter fills H, b and t from its values and passes 0.0 for both radii.
        /// </summary>
        public SteelProfileRHS(string catalog, string name,
            double H, double B, double T, double Re, double Ri)
            : base(catalog, name)
        {
            h = H;
            b = B;
            t = T;
            re = Re;
            ri = Ri;
        }

        #endregion

        #region Serialization

        // Deserialization constructor.  
        protected SteelProfileRHS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("SteelProfileRHSVersion");
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid SteelProfileRHS File Version!");
            }

            // initialize with database values - to support previous versions
            SteelProfileRHS prof = (SteelProfileRHS)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);
            if (prof == null) throw new System.Exception("Unable to init rolled profile");
            this.h = prof.H;
            this.b = prof.B;
            this.t = prof.T;
            this.re = prof.Re;
            this.ri = prof.Ri;
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Only the version is written here; the dimensions are taken from the catalog again on
            // load.
            info.AddValue("SteelProfileRHSVersion", "1.0");
        }
        #endregion

    }
}
