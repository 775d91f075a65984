/*
 * Holds seismic load settings on top of the base quake flags: directional coefficients, peak
 * ground acceleration, ground category, frame type, an importance label and the factor gamma1
 * looked up from that label. The constructor and the Importance setter both call updateGamma,
 * which fetches gamma1 through the database facade for the current importance. Serialization
 * writes the base entries first and then this class's own version key and fields. Equality
 * compares the seismic fields declared here.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using BasicEnums;
using PelraNex.Database_Access;

namespace BowStringApp.Quake
{
	[Serializable]
	public class QuakeDataEC8 : QuakeData, ISerializable
	{
		private QUAKE_GROUND_CATEGORY groundCategory;
		private double qx;        //UBLStr: 地震荷重係数Cx
		private double qy;        //UBLStr: 地震荷重係数Cy
		private double qz;        //UBLStr: 地震荷重係数Cv
		private double alpha;     //Peak ground acceleration maximum value of the seismic zone : 設計用地表面最大加速度agR [m/s^2]
		private double gamma1;
		private QUAKE_FRAMETYPE frameType;
		private string importance;
		private double psi21;

		public QuakeDataEC8()
		{
			// The default importance is the second entry of the database list, so that list must
			// hold at least two entries.
			IList<string> importances = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.DEFAULT);
			importance = importances[1];

			// Must come after importance is set, because the lookup reads it.
			updateGamma();

			alpha = 0.25;// default value defined by Building code of Japan as Z * V0 = 0.8 * 0.32 = 0.256.
			qx = qy = qz = 1;
			frameType = QUAKE_FRAMETYPE.Type1;
			groundCategory = QUAKE_GROUND_CATEGORY.B;
			psi21 = 0.2;
		}

        
		public QUAKE_GROUND_CATEGORY GroundCategory
		{
			get
			{
				return groundCategory;
			}
			set
			{
				groundCategory = value;
			}
		}

		public double Qz
		{
			get
			{
				return qz;
			}
			set
			{
				qz = value;
			}
		}

		public double Qy
		{
			get
			{
				return qy;
			}
			set
			{
				qy = value;
			}
		}

		public double Qx
		{
			get
			{
				return qx;
			}
			set
			{
				qx = value;
			}
		}

		/// <summary>
		/// A value set here is not checked against the importance, and the next accepted Importance
		/// assignment overwrites it with the looked-up value.
		/// </summary>
		public double Gamma1
		{
			get
			{
				return gamma1;
			}
			set
			{
				gamma1 = value;
			}
		}

		public double Alpha
		{
			get
			{
				return alpha;
			}
			set
			{
				// Values outside the open range 0 to 1 are ignored and the old value is kept. For
				// example, setting 1.2 leaves the default 0.25 in place.
				if(value > 0 && value < 1)
					alpha = value;
			}
		}

		public QUAKE_FRAMETYPE FrameType
		{
			get
			{
				return frameType;
			}
			set
			{
				frameType = value;
			}
		}

		public string Importance
		{
			get
			{
				return importance;
			}
			set
			{
				IList<string> importances = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.DEFAULT);

				// An importance missing from the database list is silently ignored, so importance
				// and gamma1 both stay unchanged.
				if(importances.Contains(value))
				{
					importance = value;

					updateGamma();
				}
			}
		}

		public double Psi21
		{
			get{return psi21;}
			set{psi21 = value;}
		}

		private void updateGamma()
		{
			// updating Gamma1.
			double gamma1 = 0.0;

			gamma1 = DatabaseFacade.Instance.GetQuakeEC8Gamma(importance);

			this.gamma1 = gamma1;
		}


		#region Serialization Related Functions		
		/// <summary>
		/// Values are taken as stored, and gamma1 is not recomputed from the importance, so no
		/// database lookup happens while loading.
		/// </summary>
		protected QuakeDataEC8(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			string version_number = info.GetString("QuakeDataEC8Version");

			// make sure that we can read the file
			if( string.Compare( version_number, "1.0" ) > 0 ) 
			{
				throw new Exception("Invalid QuakeDataEC8Version File Version!");
			}

			qx = info.GetDouble("qx");
			qy = info.GetDouble("qy");
			qz = info.GetDouble("qz");

			psi21 = info.GetDouble("psi21");

			alpha = info.GetDouble("alpha");
			gamma1 = info.GetDouble("gamma1");
			importance = info.GetString("importance");
			frameType = (QUAKE_FRAMETYPE)info.GetValue("frameType",typeof(QUAKE_FRAMETYPE));
			groundCategory = (QUAKE_GROUND_CATEGORY)info.GetValue("groundCategory",typeof(QUAKE_GROUND_CATEGORY));
		}

		/// <summary>
		/// Base entries go first so a single SerializationInfo carries both version keys. The base
		/// Clone depends on this to rebuild a copy through the protected constructor.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			//Added for UseQuake 
			base.GetObjectData(info, context);

			info.AddValue("QuakeDataEC8Version", "1.0");

			info.AddValue("qx", qx);
			info.AddValue("qy", qy);
			info.AddValue("qz", qz);
			info.AddValue("gamma1", gamma1);
			info.AddValue("alpha", alpha);
			info.AddValue("importance", importance);
			info.AddValue("frameType", frameType);
			info.AddValue("groundCategory", groundCategory);

			info.AddValue("psi21", psi21);
		}
		#endregion

		#region operators
		static public bool operator == ( QuakeDataEC8 c1, QuakeDataEC8 c2 ) 
		{
			// Two null references are equal. A null left side with a non-null right side is not
			// equal.
			if ((object)c1 == null) return (object)c2 == null;
			return c1.Equals ( c2 );
		}  

		static public bool operator != ( QuakeDataEC8 c1, QuakeDataEC8 c2 ) 
		{
			if ((object)c1 == null) return (object)c2 != null;
			return !c1.Equals ( c2 );
		}

		/// <summary>
		/// Doubles are compared exactly, so values that differ only by rounding count as unequal. A
		/// null argument or any other type returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is QuakeDataEC8)
			{
				QuakeDataEC8 c = obj as QuakeDataEC8;

				if (this.qx != c.qx) return false;
				if (this.qy != c.qy) return false;
				if (this.qz != c.qz) return false;
				if (this.gamma1 != c.gamma1) return false;
				if (this.alpha != c.alpha) return false;
				if (this.importance != c.importance) return false;
				if (this.frameType != c.frameType) return false;
				if (this.groundCategory != c.groundCategory) return false;
				if (this.psi21 != c.psi21) return false;				
				return true;
			}
			return false;
		}
		#endregion
	}
}
