/*
 * Describes a welded steel profile built from four lengths and three plate thicknesses, with width
 * taken as L1 and height as L2 + T1. It offers the same pieces as the I-shaped welded profile:
 * property accessors, an interpolation that returns an unchanged clone, a tolerance-based
 * DimEquals, and serialization tagged "1.0" whose reading constructor rejects newer tags.
 */
using System;
using System.Runtime.Serialization;
using FenreRia;
using CCES_BasicStructuralElements;

using BowStringApp.Struct.Section;


namespace BowStringApp.Struct.Section
{
	[Serializable]
	public class SteelProfileTableWelded : SteelProfileWelded, ISerializable
	{
		/// <summary>
		/// width of profile (1), [mm]
		/// </summary>
		private double l1;
		/// <summary>
		/// height of profile in [mm]
		/// </summary>
		private double l2;
		/// <summary>
		/// length 3 in [mm]
		/// </summary>
		private double l3;
		/// <summary>
		/// length 4 in [mm]
		/// </summary>
		private double l4;
		/// <summary>
		/// thickness of flange 
		/// </summary>
		private double t1;
		/// <summary>
		/// thickness of top profile
		/// </summary>
		private double t2;
		/// <summary>
		/// thikness of bottom porfile
		/// </summary>
		private double t3;

        /// <summary>
        /// Width is L1 alone; with the defaults it is 400.
        /// </summary>
        public override double GetProfileWidth() { return l1; }
        /// <summary>
        /// Height is L2 plus the upper plate thickness T1; with the defaults that is 300 + 10 =
        /// 310.
        /// </summary>
        public override double GetProfileHeight() { return l2 + t1; }
        /// <summary>
        /// len and x are ignored, so the profile is constant along the member and each call returns
        /// a new clone.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        { return Clone() as SteelProfile; }

        /// <summary>
		/// width of profile
		/// </summary>
        public double L1
        {
          get{return l1;}
			set{l1 = value;}
        }
		/// <summary>
		/// height of profile
		/// </summary>
        public double L2
		{ 
			get{return l2;}
			set{l2 = value;}
		}
		/// <summary>
		/// Length 3
		/// </summary>
        public double L3
		{ 
			get{return l3;}
			set{l3 = value;}
		}
		/// <summary>
		/// Length 4. If L4 great zero then inclined plate.
		/// </summary>
        public double L4
		{ 
			get{return l4;}
			set{l4 = value;}
		}
		/// <summary>
		/// upper plate thickness
		/// </summary>
        public double T1
		{ 
			get{return t1;}
			set{t1 = value;}
		}
		/// <summary>
		/// left plate thickness
		/// </summary>
        public double T2
		{ 
			get{return t2;}
			set{t2 = value;}
		}
		/// <summary>
		/// right plate thikness
		/// </summary>
        public double T3
		{ 
			get{return t3;}
			set{t3 = value;}
		}
		#region constructors
		/// <summary>
		/// Values are stored unchecked, in the order L1, L2, L3, L4, T1, T2, T3.
		/// </summary>
		public SteelProfileTableWelded (string name, double L1, double L2, double L3, double L4 , double T1, double T2, double T3 )
			:base( name)
		{
			l1 = L1;
			l2 = L2;
			l3 = L3;
			l4 = L4;
			t1 = T1;
			t2 = T2;
			t3 = T3;
		}

        /// <summary>
        /// Returns false for any other profile class. Otherwise each of the seven dimensions must
        /// match within Geometry._Comparison_Len_Tolerance, and the first one outside it ends the
        /// check.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileTableWelded))
                return false;
            SteelProfileTableWelded prol = p as SteelProfileTableWelded;
            double prec = Geometry._Comparison_Len_Tolerance;
            if (System.Math.Abs(L1 - prol.L1) > prec)
                return false;
            if (System.Math.Abs(L2 - prol.L2) > prec)
                return false;
            if (System.Math.Abs(L3 - prol.L3) > prec)
                return false;
            if (System.Math.Abs(L4 - prol.L4) > prec)
                return false;
            if (System.Math.Abs(T1 - prol.T1) > prec)
                return false;
            if (System.Math.Abs(T2 - prol.T2) > prec)
                return false;
            if (System.Math.Abs(T3 - prol.T3) > prec)
                return false;
            return true;
        }

		/// <summary>
		/// Fills in default dimensions; with these values the width is 400 and the height is 310.
		/// </summary>
		public SteelProfileTableWelded (string name)
			:base( name)
		{
			l1 = 400;
			l2 = 300;
			l3 = 200;
			l4 = 55;
			t1 = 10;
			t2 = 30;
			t3 = 50;
		}

		#endregion

		#region Serialize Deserialize

		protected SteelProfileTableWelded(SerializationInfo info, StreamingContext context )
			:base(info,context)
		{
            // Only a tag that sorts after "1.0" under string.Compare is rejected. Equal or older
            // tags are read using the key names that GetObjectData writes.
            string version = info.GetString("SteelProfileTableWeldedVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileTableWeldedVersion File Version!");
            }

			l1 = info.GetDouble("l1");
			l2 = info.GetDouble("l2");
			l3 = info.GetDouble("l3");
			l4 = info.GetDouble("l4");
			t1 = info.GetDouble("t1");
			t2 = info.GetDouble("t2");
			t3 = info.GetDouble("t3");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			// Base data goes first, then the version tag, then one double per field under the
			// field's own name. Renaming a key here without changing the reading constructor
			// breaks loading of saved data.
			base.GetObjectData(info, context);

            info.AddValue("SteelProfileTableWeldedVersion", "1.0");

			info.AddValue("l1", l1);
			info.AddValue("l2", l2);
			info.AddValue("l3", l3);
			info.AddValue("l4", l4);
			info.AddValue("t1", t1);
			info.AddValue("t2", t2);
			info.AddValue("t3", t3);
		}

		#endregion
	}
}
