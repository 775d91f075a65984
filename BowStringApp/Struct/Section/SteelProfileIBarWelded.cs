using System;
using System.Runtime.Serialization;
using FenreRia;
using CCES_BasicStructuralElements;

using BowStringApp.Struct.Section;


namespace BowStringApp.Struct.Section
{
	[Serializable]
	public class SteelProfileIBarWelded : SteelProfileWelded, ISerializable
	{
		/// <summary>
		/// height of profile in [mm]
		/// </summary>
		private double h;
		/// <summary>
		/// thikness of web in [mm]
		/// </summary>
		private double tw;
		/// <summary>
		/// width of flange in [mm]
		/// </summary>
		private double b;
		/// <summary>
		/// thikness of flange 1 in [mm]
		/// </summary>
		private double tf1;
		/// <summary>
		/// thikness of flange 2 in [mm]
		/// </summary>
		private double tf2;
		/// <summary>
		/// length 1 in [mm]
		/// </summary>
		private double l;
		/// <summary>
		/// thikness of Length 1 in [mm]
		/// </summary>
		private double t;

        public override double GetProfileWidth() { return l; }
        public override double GetProfileHeight() { return b + t; }
        public override SteelProfile GetProfileInterpol(double len, double x) { return Clone() as SteelProfile ; }

		/// <summary>
		/// height of profile
		/// </summary>
        public double H
		{ 
			get{return h;}
			set{h = value;}
		}
		/// <summary>
		/// thikness of web
		/// </summary>
        public double Tw
		{ 
			get{return tw;}
			set{tw = value;}
		}
		/// <summary>
		/// width of flange
		/// </summary>
        public double B
		{ 
			get{return b;}
			set{b = value;}
		}
		/// <summary>
		/// thikness of flange 1
		/// </summary>
        public double Tf1
		{ 
			get{return tf1;}
			set{tf1 = value;}
		}
		/// <summary>
		/// thikness of flange 2
		/// </summary>
        public double Tf2
		{ 
			get{return tf2;}
			set{tf2 = value;}
		}
		/// <summary>
		/// length 1
		/// </summary>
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
		public SteelProfileIBarWelded (string name,
			double H, double Tw, double B, double Tf1, double Tf2,
			double L, double T)
			:base( name)
		{
			h = H;
			tw = Tw;
			b = B;
			tf1 = Tf1;
			tf2 = Tf2;
			l = L;
			t = T;
		}
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileIBarWelded))
                return false;
            SteelProfileIBarWelded prol = p as SteelProfileIBarWelded;
            double prec = Geometry._Comparison_Len_Tolerance;
            if (System.Math.Abs(H - prol.H) > prec)
                return false;
            if (System.Math.Abs(B - prol.B) > prec)
                return false;
            if (System.Math.Abs(Tf1 - prol.Tf1) > prec)
                return false;
            if (System.Math.Abs(Tf2 - prol.Tf2) > prec)
                return false;
            if (System.Math.Abs(Tw - prol.Tw) > prec)
                return false;
            if (System.Math.Abs(L - prol.L) > prec)
                return false;
            if (System.Math.Abs(T - prol.T) > prec)
                return false;
            return true;
        }

		public SteelProfileIBarWelded (string name)
			:base( name)
		{
			h = 200;
			tw = 20;
			b = 200;
			tf1 = 20;
			tf2 = 20;
			l = 300;
			t = 40;
		}
		#endregion

		#region Serialize Deserialize

		protected SteelProfileIBarWelded(SerializationInfo info, StreamingContext context )
			:base(info,context)
		{
            string version = info.GetString("SteelProfileIBarWeldedVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileIBarWeldedVersion File Version!");
            }

			h = info.GetDouble("h");
			tw = info.GetDouble("tw");
			b = info.GetDouble("b");
			tf1 = info.GetDouble("tf1");
			tf2 = info.GetDouble("tf2");
			l = info.GetDouble("l");
			t = info.GetDouble("t");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			base.GetObjectData(info, context);

            info.AddValue("SteelProfileIBarWeldedVersion", "1.0");

			info.AddValue("h", h);
			info.AddValue("tw", tw);
			info.AddValue("b", b);
			info.AddValue("tf1", tf1);
			info.AddValue("tf2", tf2);
			info.AddValue("l", l);
			info.AddValue("t", t);
		}

		#endregion

	}
}
