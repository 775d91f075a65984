/*
 * Represents a section whose overall width is twice the width b plus a plate thickness tp, and
 * whose height is h. For example, b = 100 and tp = 10 give a width of 210. On loading, h, b, t and
 * r are refilled from the adapter by Name and Catalog. tp is read from the stream instead, because
 * the adapter builds every profile of this class with tp = 0.0. Dimension comparison checks all
 * five values, including tp, against the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileL2 : SteelProfileRolled, System.Runtime.Serialization.ISerializable
    {
        private double h; //< inner height
        private double b; //< inner width
        private double t; //< thickness
        private double r; //< profile radius
        private double tp; //< plate in between

        public override double GetProfileWidth()
        {
            return 2.0 * b + tp;
        }

        public override double GetProfileHeight()
        {
            return h;
        }

        /// <summary>
        /// Returns a copy for any len and x.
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

        public double R
        {
            get
            {
                return r;
            }
            set
            {
                r = value;
            }
        }
        public double Tp
        {
            get
            {
                return tp;
            }
            set
            {
                tp = value;
            }
        }

        #region Constructors

        public SteelProfileL2(string catalog, string name,
                double H, double B, double T, double R, double Tp)
            : base(catalog, name)
        {
            h = H;
            b = B;
            t = T;
            r = R;
            tp = Tp;
        }

        #endregion

        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileL2)) return false;
            SteelProfileL2 pp = p as SteelProfileL2;
            double tol = Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H - pp.H) > tol) return false;
            if (Math.Abs(this.B - pp.B) > tol) return false;
            if (Math.Abs(this.T - pp.T) > tol) return false;
            if (Math.Abs(this.R - pp.R) > tol) return false;
            // A profile with the same h, b, t and r but a different plate thickness is not
            // dimensionally equal.
            if (Math.Abs(this.Tp - pp.Tp) > tol) return false;
            return true;
        }

        #region Serialization

        // Deserialization constructor.  
        protected SteelProfileL2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("SteelProfileL2Version");
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid SteelProfileL2 File Version!");
            }

            // initialize with database values - to support previous versions
            SteelProfileL2 prof = (SteelProfileL2)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);
            if (prof == null) throw new System.Exception("Unable to init rolled profile");
            this.h = prof.H;
            this.b = prof.B;
            this.t = prof.T;
            this.r = prof.R;

            // tp comes from the stream and replaces the 0.0 that the adapter gives every profile
            // of this class.
            this.tp = info.GetDouble("tp");
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("SteelProfileL2Version", "1.0");
            // tp is the only dimension written; the others are taken from the catalog again on
            // load.
            info.AddValue("tp", this.tp);
        }
        #endregion

    }
}
