/*
 * Describes a rolled steel section made of I-profile dimensions plus l and t, with an outline l
 * wide and b + t high. The full constructor takes every dimension, and the short one derives l and
 * t from H and tweb. Serialization keeps only l, t and a version tag beside the base data. On
 * reading, the other dimensions come back from the catalog profile named by Name and Catalog.
 */
using System;
using System.Runtime.Serialization;
using FenreRia;
using CCES_BasicStructuralElements;

using BowStringApp.Struct.Section;

namespace BowStringApp.Struct.Section
{
	[Serializable]
		public class SteelProfileIBarRolled :  SteelProfileRolled, ISerializable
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
		/// length 1 in [mm]
		/// </summary>
        private double l;
		/// <summary>
		/// thikness of Length 1 in [mm]
		/// </summary>
        private double t;

        /// <summary>
        /// Width is l alone, not b or H.
        /// </summary>
        public override double GetProfileWidth() { return l; }
        /// <summary>
        /// Height adds t once to b: b = 100 and t = 10 give 110.
        /// </summary>
        public override double GetProfileHeight() { return b + t; }
        /// <summary>
        /// len and x are ignored; every position gets a clone, or null if Clone returns a
        /// non-SteelProfile.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x) { return Clone() as SteelProfile; }

		/// <summary>
		/// height of I_Rolled profile
		/// </summary>
        public double H
		{ 
			get{return h;}
			set{h = value;}
		}

		/// <summary>
		/// width of I_Rolled profile
		/// </summary>
        public double B
		{ 
			get{return b;}
			set{b = value;}
		}
		/// <summary>
		/// thickness of flange
		/// </summary>
        public double Tflange
		{ 
			get{return tf;}
			set{tf = value;}
		}
		/// <summary>
		/// thickness of web
		/// </summary>
        public double Tweb
		{ 
			get{return tw;}
			set{tw = value;}
		}
		public double R
		{ 
			get{return r;}
			set{r = value;}
		}

        public double L
        { 
			get{return l;}
			set{l = value;}
		}
		/// <summary>
		/// thikness of length 1
		/// </summary>
        public double T
		{ 
			get{return t;}
			set{t = value;}
		}

		#region constructors
		/// <summary>
		/// tweb precedes tflange in the parameter list, so argument order matters.
		/// </summary>
		public SteelProfileIBarRolled(string catalog, string name, double H,
			double B, double tweb, double tflange, double R, 
            double L, double T)
			:base(catalog, name)
		{
			h = H;
			b = B;
			tf = tflange;
			tw = tweb;
			r = R;
			l = L;
			t = T;
		}
		public SteelProfileIBarRolled(string catalog, string name, double H,
			double B, double tweb, double tflange, double R)
			:base(catalog, name)
		{
			h = H;
			b = B;
			tf = tflange;
			tw = tweb;
			r = R;
			// H = 200 gives l = 240.
			l = H*1.2;
			// With t equal to tweb, the reported height becomes b + tweb.
			t = tweb;
		}
      
		#endregion

		#region methods
		/// <summary>
		/// Only another SteelProfileIBarRolled or a subclass can match, and all seven dimensions
		/// must lie within Geometry._Comparison_Len_Tolerance of each other. A null p returns
		/// false, and Name and Catalog are ignored.
		/// </summary>
		public override bool DimEquals(SteelProfile p)
		{
			if( !(p is SteelProfileIBarRolled))
				return false;
			SteelProfileIBarRolled prol = p as SteelProfileIBarRolled;
			double prec = Geometry._Comparison_Len_Tolerance;
			if( System.Math.Abs(H-prol.H) > prec)
				return false;
			if( System.Math.Abs(B-prol.B) > prec)
				return false;
			if( System.Math.Abs(Tflange-prol.Tflange) > prec)
				return false;
			if( System.Math.Abs(Tweb-prol.Tweb) > prec)
				return false;
			if( System.Math.Abs(R-prol.R) > prec)
				return false;
			if( System.Math.Abs(L-prol.L) > prec)
				return false;
			if( System.Math.Abs(T-prol.T) > prec)
				return false;
			return true;
		}
		#endregion

		#region Serialize Deserialize

		protected SteelProfileIBarRolled(SerializationInfo info, StreamingContext context )
			:base(info,context)
		{
            // A stored version sorting after "1.0" is rejected; a missing key throws from
            // GetString.
            string version = info.GetString("SteelProfileIBarRolledVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileIBarRolled File Version!");
            }


            // Needs Name and Catalog already restored by the base constructor. A profile that is
            // absent or not a SteelProfileIRolled ends loading with an exception.
            SteelProfileIRolled prof = SteelProfileAdapter.Instance.GetProfile(Name, Catalog) as SteelProfileIRolled;
            if (prof == null)
                throw new Exception("Unable to init rolled profile");
            
            h = prof.H;
			b = prof.B;
			tf = prof.Tflange;
			tw = prof.Tweb;
			r = prof.R;
			// Only l and t come from the stream.
			l = info.GetDouble("l");
			t = info.GetDouble("t");
  	    }

		/// <summary>
		/// Keys must match those read by the serialization constructor; H, B, Tflange, Tweb and R
		/// are never written.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

            info.AddValue("SteelProfileIBarRolledVersion", "1.0");

			info.AddValue("l", l);
			info.AddValue("t", t);
        }

		#endregion

	}
}
