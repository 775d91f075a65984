using System;
using System.Runtime.Serialization;
using FenreRia;
using CCES_BasicStructuralElements;

using BowStringApp.Struct.Section;
using PelraNex;
namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Rolled profile made of two I sections placed at a distance.
    /// </summary>
    /// 
    [Serializable]
    public class SteelProfileI2Rolled : SteelProfileRolled, ISerializable
    {
        /// <summary>
		/// height of I_Rolled profile in [mm].
		/// </summary>
        private double h;
        /// <summary>
		/// width of I_Rolled profile in [mm].
		/// </summary>
        private double b;
        /// <summary>
		/// thickness of flange in [mm].
		/// </summary>
        private double tf;
        /// <summary>
		/// thickness of web in [mm].
		/// </summary>
        private double tw;
        /// <summary>
        /// fillet radius in [mm]
        /// </summary>
        private double r;
        /// <summary>
        /// distance in [mm] between the two parts
        /// </summary>
        private double d;

        public override double GetProfileWidth()
        {
            return 2 * b + d;
        }
        public override double GetProfileHeight() { return h; }
        public override SteelProfile GetProfileInterpol(double len, double x)
        { return Clone() as SteelProfile; }

        /// <summary>
		/// height of I_Rolled profile
		/// </summary>
        public double H
        {
            get { return h; }
            set { h = value; }
        }

        /// <summary>
		/// distance between the two parts
		/// </summary>
        public double D
        {
            get { return d; }
            set { d = value; }
        }

        /// <summary>
		/// width of I_Rolled profile
		/// </summary>
        public double B
        {
            get { return b; }
            set { b = value; }
        }
        /// <summary>
		/// thickness of flange
		/// </summary>
        public double Tflange
        {
            get { return tf; }
            set { tf = value; }
        }
        /// <summary>
		/// thickness of web
		/// </summary>
        public double Tweb
        {
            get { return tw; }
            set { tw = value; }
        }
        public double R
        {
            get { return r; }
            set { r = value; }
        }

        #region constructors

        public SteelProfileI2Rolled(string catalog, string name, double H,
			double B, double tweb, double tflange, double R)
            : this(catalog, name, H, B, tweb, tflange, R, 0)
        { }
        public SteelProfileI2Rolled(string catalog, string name, double H, double B, double tweb, double tflange, double R, double D)
			: base(catalog, name)
		{
			h = H;
			b = B;
			tf = tflange;
			tw = tweb;
			r = R;
            d = D;
		}

        #endregion

        #region methods
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileI2Rolled))
                return false;
            SteelProfileI2Rolled prol = p as SteelProfileI2Rolled;
            double prec = Geometry._Comparison_Len_Tolerance;
            if (System.Math.Abs(H - prol.H) > prec)
                return false;
            if (System.Math.Abs(B - prol.B) > prec)
                return false;
            if (System.Math.Abs(Tflange - prol.Tflange) > prec)
                return false;
            if (System.Math.Abs(Tweb - prol.Tweb) > prec)
                return false;
            if (System.Math.Abs(R - prol.R) > prec)
                return false;
            if (System.Math.Abs(D - prol.D) > prec)
                return false;
            return true;
        }
        #endregion

        #region Serialize Deserialize

        protected SteelProfileI2Rolled(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            string version = info.GetString("SteelProfileI2RolledVersion");
            if ( string.Compare(version, "1.0") > 0 )
            {
                throw new Exception("Invalid SteelProfileI2Rolled File Version!");
            }

            SteelProfileIRolled prof = SteelProfileAdapter.Instance.GetProfile(Name, Catalog) as SteelProfileIRolled;
            if (prof == null)
                throw new Exception("Unable to init rolled profile");

            h = prof.H;
            b = prof.B;
            tf = prof.Tflange;
            tw = prof.Tweb;
            r = prof.R;
            d = info.GetDouble("d");
		}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			base.GetObjectData(info, context);

            info.AddValue("SteelProfileI2RolledVersion", "1.0");

            info.AddValue("d", d);
		}
		#endregion
	}
}
