using System;
using System.Text;
using FenreRia;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileIRolled : SteelProfileRolled, System.Runtime.Serialization.ISerializable
    {
        private double h; //< height
        private double b; //< width
        private double tf; //< flange thickness
        private double tw; //< web thickness
        private double r; //< radius

        public override double GetProfileLFThick()
        {
            return tf;
        }

        public override double GetProfileUFWidth()
        {
            return b;
        }

        public override double GetProfileWidth()
        {
            return b;
        }

        public override double GetProfileHeight()
        {
            return h;
        }

        /// <summary>
        /// Ignores len and x and returns a copy, since the section is constant along the member.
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

        public double Tflange
        {
            get
            {
                return tf;
            }
            set
            {
                tf = value;
            }
        }

        public double Tweb
        {
            get
            {
                return tw;
            }
            set
            {
                tw = value;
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

        #region Constructors

        /// <summary>
        /// The constructor takes tweb before tflange, so callers pass the web thickness as the
        /// fifth argument and the flange thickness as the sixth.
        /// </summary>
        public SteelProfileIRolled(string catalog, string name,
                double H, double B, double tweb, double tflange, double R)
            : base(catalog, name)
        {
            h = H;
            b = B;
            tf = tflange;
            tw = tweb;
            r = R;
        }

        #endregion

        #region Serialization

        // Deserialization constructor.  
        protected SteelProfileIRolled(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("SteelProfileIRolledVersion");
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid SteelProfileIRolled File Version!");
            }

            // initialize with database values - to support previous versions
            SteelProfileIRolled prof = (SteelProfileIRolled)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);
            if (prof == null) throw new System.Exception("Unable to init rolled profile");
            this.h = prof.H;
            this.b = prof.B;
            this.tf = prof.Tflange;
            this.tw = prof.Tweb;
            this.r = prof.R;
        }

        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileIRolled)) return false;
            SteelProfileIRolled pp = p as SteelProfileIRolled;
            // Any dimension off by more than the tolerance makes the profiles unequal; a null or
            // another class has already returned false above.
            double tol = Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H - pp.H) > tol) return false;
            if (Math.Abs(this.B - pp.B) > tol) return false;
            if (Math.Abs(this.Tflange - pp.Tflange) > tol) return false;
            if (Math.Abs(this.Tweb - pp.Tweb) > tol) return false;
            if (Math.Abs(this.R - pp.R) > tol) return false;
            return true;
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("SteelProfileIRolledVersion", "1.0");
        }
        #endregion

    }
}
