/*
 * Defines serializable parameter sets for braces, cross beams, general calculation factors,
 * eccentricities and hanger restraints, and section heights. Each class sets its defaults in its
 * constructor, exposes its fields through properties, and implements ISerializable by hand. On
 * save, GetObjectData writes a version string first and then each field under a fixed key. On
 * load, a protected constructor reads that version and throws if it is newer than the class knows.
 * It then fills in defaults for fields an older version lacks and reads the remaining keys by
 * name. The load constructors never call _init, so only field initializers run before the stored
 * values are read.
 */
using System;
using BowStringApp.Quake;
using System.Runtime.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BowStringApp.Struct
{
	/// <summary>
	/// Класс для описания схемы связей
	/// </summary>
	[Serializable]
	public class BP_Brace_Data : ISerializable 
	{
		BP_BRACE_TYPE m_br_type;
		BP_BRACE_STYLE m_br_style;
		int m_brN;
		/// <summary>
		/// The default constructor overwrites these initializer values in _init. They survive only
		/// in the load constructor, which fills this six-slot array in place when reading an older
		/// version.
		/// </summary>
		double[] m_abr = {0.0, 0.1, 0.2, 0.3, 0.34, 0.38};
		double m_ybri;
		int m_brrem;

		// constructor
		public BP_Brace_Data() 
		{					
			// _init is virtual, so an override in a derived class runs here, before the derived
			// constructor's own body.
			_init();
		}

		protected virtual void _init()
		{
			m_br_type = BP_BRACE_TYPE.FREE;
			m_br_style = BP_BRACE_STYLE.I;
			m_brN = 5;			
			m_brrem = 0;
			m_abr[0] = 0.05;
			m_abr[1] = 0.1;
			m_abr[2] = 0.15;
			m_abr[3] = 0.2;
			m_abr[4] = 0.25;
			m_abr[5] = 0.3;		
			m_ybri = 0.4;
		}

		// properties	
		public BP_BRACE_TYPE Br_type
		{
			get { return m_br_type; }
			set { m_br_type = value; }
		}

		public BP_BRACE_STYLE Br_style
		{
			get { return m_br_style; }			
			set { m_br_style = value; }
		}		

		public int  BrN
		{
			get { return m_brN; }
			set { m_brN = value; }
		}

		public double[] Abr
		{
			get { return m_abr; }
			set { m_abr = value; }
		}

		public double Ybri
		{
			get { return m_ybri; }
			set { m_ybri = value; }
		}

		public int Brrem
		{
			get { return m_brrem; }
			set { m_brrem = value; }
		}			

		// for Serialization

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			// The version string is written first because the load constructor reads it to decide
			// which keys are present and which files to reject.
			info.AddValue("BP_Brace_Data_Version", "1.1");
			info.AddValue("m_br_type", m_br_type);
			info.AddValue("m_br_style", m_br_style);
			info.AddValue("m_brN", m_brN);
			info.AddValue("m_abr", m_abr);
			info.AddValue("m_ybri", m_ybri);
			info.AddValue("m_brrem", m_brrem);			
		}

		protected BP_Brace_Data(SerializationInfo info, StreamingContext context)
		{					
			string strVers = info.GetString("BP_Brace_Data_Version");
			// String.Compare compares text, not numbers. A stored version that sorts after "1.1"
			// is rejected with an exception before any field is read.
			if (0 < String.Compare(strVers, "1.1"))
			{
				throw new Exception("Invalid file version! - " + this.GetType().Name);
			}
			
			m_br_type = (BP_BRACE_TYPE)info.GetValue("m_br_type", typeof(BP_BRACE_TYPE));
			m_br_style = (BP_BRACE_STYLE)info.GetValue("m_br_style", typeof(BP_BRACE_STYLE));
			
			// Newer versions have already thrown, so this branch takes files stamped "1.1". The
			// else branch takes strings that sort lower, such as "1.0".
			if (String.Compare(strVers, "1.1") >= 0)
			{
				m_abr = (Double[])info.GetValue("m_abr", System.Type.GetType("System.Double[]"));
			}
			else
			{
				// The old array is copied element by element into the six-slot array from the
				// field initializer. Slots beyond the old length keep the initializer values, for
				// example 0.34 and 0.38 when four values are stored.
				double[] m_abrOld = (Double[])info.GetValue("m_abr", System.Type.GetType("System.Double[]"));
				for (int i = 0; i < m_abrOld.Length; i++)
				{
					m_abr[i] = m_abrOld[i];
				}
			}
			
			// Values are fetched by key, so reading them in a different order from GetObjectData
			// has no effect.
			m_ybri = info.GetDouble("m_ybri");
			m_brrem = info.GetInt32("m_brrem");
			m_brN = info.GetInt32("m_brN");
		}
	}
	
	/// <summary>
	/// Класс для описания данных по распорке:
	/// положения и параметров поперечных сечений (VE178)
	/// </summary>
	[Serializable]
	public class BP_CrossBeam_Data: ISerializable
	{
		double m_stud_fu;
		double m_stud_h;
		double m_stud_d;		
		BP_CB_TYPE m_cb_type;	
		BP_CB_KIND m_cb_kind;	
		double m_xcmbax;
		public BP_CrossBeam_Data()
		{
			// Defaults come from the virtual _init, as in BP_Brace_Data. The load constructor
			// bypasses _init.
			_init();
		}

		protected virtual void _init()
		{
			// The default cross beam has type FREE and kind Steel, with all stud values zero.
			m_xcmbax = 1000;
			m_cb_type = BP_CB_TYPE.FREE;
			m_cb_kind = BP_CB_KIND.Steel;
			m_stud_d = 0;
			m_stud_fu = 0;
			m_stud_h = 0;
		}

		
		// properties	
        public BP_CB_TYPE Cb_type
		{
			get { return m_cb_type; }
			set { m_cb_type = value; }
		}			

		public double Xcmbax 
		{
			get { return m_xcmbax;}
			set { m_xcmbax = value;}
		}

	    public BP_CB_KIND Cb_kind
		{			
			get { return m_cb_kind; }
			set { m_cb_kind = value; }		
		}

        public double Stud_fu
        {
            get { return m_stud_fu; }
            set { m_stud_fu = value; }
        }

        public double Stud_h
        {
            get { return m_stud_h; }
            set { m_stud_h = value; }
        }

        public double Stud_d
        {
            get { return m_stud_d; }
            set { m_stud_d = value; }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			// Since version "1.1", the three stud values are stored after the type, kind and
			// position.
			info.AddValue("BP_CrossBeam_Data_Version", "1.1");
			info.AddValue("m_cb_type", m_cb_type);
            info.AddValue("m_cb_kind", m_cb_kind);         
			info.AddValue("m_xcmbax", m_xcmbax);
            info.AddValue("m_stud_d", m_stud_d);
            info.AddValue("m_stud_fu", m_stud_fu);
            info.AddValue("m_stud_h", m_stud_h);
		}

        protected BP_CrossBeam_Data(SerializationInfo info, StreamingContext context)
		{			
            string strVers = info.GetString("BP_CrossBeam_Data_Version");
            // Any version string sorting after "1.1" throws, so only files this class wrote, or
            // older ones, load.
            if (0 < String.Compare(strVers, "1.1"))
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
          
			m_cb_type = (BP_CB_TYPE)info.GetValue("m_cb_type", typeof(BP_CB_TYPE));
            m_cb_kind = (BP_CB_KIND)info.GetValue("m_cb_kind", typeof(BP_CB_KIND));       
			m_xcmbax = info.GetDouble("m_xcmbax");
            // The stud fields are zeroed first so that files older than "1.1", which lack these
            // keys, load with the same zeros that _init gives.
            m_stud_d = 0;
            m_stud_fu = 0;
            m_stud_h = 0;
            if (0 <= String.Compare(strVers, "1.1"))
            {
                m_stud_d = info.GetDouble("m_stud_d");
                m_stud_fu = info.GetDouble("m_stud_fu");
                m_stud_h = info.GetDouble("m_stud_h");
            }
		}
	}

	/// <summary>
	/// Класс для описания общих параметров расчета
	/// </summary>
	[Serializable]
	public class BP_GeneralData : ISerializable
	{
		double	m_RA;

		double m_ast_cb;
		double m_ast_a;
		double m_ast_t;

		int		m_ICON;	    // 1 - по умолчанию (евостандарт) - подтяжки навстречу пролету							
							// 0 - еврокод
		
		/// <summary>
		/// Общий коэффициент надежности для еврокода
		/// </summary>
		double m_gamma_m0, m_gamma_m1_buckling, m_gamma_m1_class4,
		    m_gamma_m2, m_gamma_mw, m_gamma_c, m_gamma_s, m_gamma_v;

		/// <summary>
		/// Holds the seismic settings object. It is serialized as a nested object under the key
		/// "quakeInfo".
		/// </summary>
		BowStringApp.Quake.QuakeData quakeInfo;

		// constructor
		public BP_GeneralData()
		{
			_init();
		}

		protected virtual void _init()
		{
            m_gamma_m0 = 1.00;
            m_gamma_m1_buckling = 1.00;
            m_gamma_c = 1.50;
            m_gamma_s = 1.15;
            m_gamma_v = 1.25;
            m_gamma_mw = 1.25;
            m_gamma_m2 = 1.25;
            m_gamma_m1_class4 = 1.00;

            // The default is a QuakeDataEC8 instance. The property accepts any QuakeData, and the
            // load constructor restores whichever runtime type was saved.
            QuakeInfo = new QuakeDataEC8();

            // The defaults here must stay in line with the fallbacks in the load constructor,
            // which applies them to files that lack these keys.
            m_RA = 1.0;

            m_ast_cb = 500;
            m_ast_a = 500;
            m_ast_t = 500;

		    m_ICON = 1;
		}

        public QuakeData QuakeInfo
        {
            get { return quakeInfo; }
            set { quakeInfo = value; }
        }

		public double RA
		{
			get { return m_RA; }
            // Values outside the range greater than 0 up to 1 are ignored without an error.
            // Setting 1.5 or 0 leaves the previous value in place.
            set { if ((value > 0)&&(value <=1)) m_RA = value; }
		}

        public double AST_CB
        {
            get { return m_ast_cb; }
            // A negative value is dropped, so the field keeps its last accepted value. The same
            // rule applies to AST_T and AST_A.
            set { if (value >=0) m_ast_cb = value; }
        }

        public double AST_T
        {
            get { return m_ast_t; }
            set { if (value >= 0) m_ast_t = value; }
        }

        public double AST_A
        {
            get { return m_ast_a; }
            set { if (value >= 0) m_ast_a = value; }
        }

        public int ICON
	    {
	        get { return m_ICON; }
	        set { m_ICON = value; }
	    }

        public double Gamma_m0
        {
            get { return m_gamma_m0; }
            set { m_gamma_m0 = value; }
        }

        public double Gamma_m1_buckling
        {
            get { return m_gamma_m1_buckling; }
            set { m_gamma_m1_buckling = value; }
        }

        public double Gamma_m1_class4
        {
            get { return m_gamma_m1_class4; }
            set { m_gamma_m1_class4 = value; }
        }
    
        public double Gamma_m2
        {
            get { return m_gamma_m2; }
            set { m_gamma_m2 = value; }
        }

        public double Gamma_mw
        {
            get { return m_gamma_mw; }
            set { m_gamma_mw = value; }
        }

        public double Gamma_c
        {
            get { return m_gamma_c; }
            set { m_gamma_c = value; }
        }

        public double Gamma_s
        {
            get { return m_gamma_s; }
            set { m_gamma_s = value; }
        }

        public double Gamma_v
        {
            get { return m_gamma_v; }
            set { m_gamma_v = value; }
        }

        protected BP_GeneralData(SerializationInfo info, StreamingContext context)
		{			
			// The version this class writes. Files whose version string sorts after it are
			// refused.
			const string strCurrVersion = "1.3";

            // The key carries the spelling "BP_GeneralDatanVersion" exactly as GetObjectData
            // writes it. Both places must use the same string or loading fails.
            string strVers = info.GetString("BP_GeneralDatanVersion");
            if (0 < String.Compare(strVers, strCurrVersion))
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
            
            // Fallbacks are assigned before the conditional reads, so an older file keeps these
            // values for keys it does not contain.
            m_RA = 1.0;
            m_ICON = 1;

		    m_ast_cb = 500;
		    m_ast_t = 500;
		    m_ast_a = 500;

			// m_ICON and m_RA exist in files of version "1.1" and later. The stored values are
			// assigned directly, so the RA range check of the property does not apply on load.
			if (0 <= String.Compare(strVers, "1.1"))
			{
				m_ICON = info.GetInt32("m_ICON");
				m_RA = info.GetDouble("m_RA");
			}

            if (0 <= String.Compare(strVers, "1.2"))
            {
            }

            // The three AST values were added in version "1.3". Earlier files keep the 500
            // fallbacks.
            if (0 <= String.Compare(strVers, "1.3"))
            {
                m_ast_cb = info.GetDouble("m_ast_cb");
                m_ast_a = info.GetDouble("m_ast_a");
                m_ast_t = info.GetDouble("m_ast_t");
            }

            // The partial factors and quakeInfo are read without a version test. Every loadable
            // file must contain these keys, otherwise GetDouble throws a SerializationException.
            m_gamma_v = info.GetDouble("m_gamma_v");
            m_gamma_m0 = info.GetDouble("m_gamma_m0");
            // The buckling factor is stored under the shorter key "m_gamma_m1". GetObjectData uses
            // the same name.
            m_gamma_m1_buckling = info.GetDouble("m_gamma_m1");
            m_gamma_m1_class4 = info.GetDouble("m_gamma_m1_class4");
            m_gamma_m2 = info.GetDouble("m_gamma_m2");
            m_gamma_mw = info.GetDouble("m_gamma_mw");
            m_gamma_c = info.GetDouble("m_gamma_c");
            m_gamma_s = info.GetDouble("m_gamma_s");

            QuakeInfo = (QuakeData)info.GetValue("quakeInfo", typeof(QuakeData)); 
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			// The version key keeps the same spelling that the load constructor reads.
			info.AddValue("BP_GeneralDatanVersion", "1.3");

            info.AddValue("m_gamma_m0", m_gamma_m0);
            info.AddValue("m_gamma_m1", m_gamma_m1_buckling);
            info.AddValue("m_gamma_m1_class4", m_gamma_m1_class4);
            info.AddValue("m_gamma_m2", m_gamma_m2);
            info.AddValue("m_gamma_mw", m_gamma_mw);
            info.AddValue("m_gamma_c", m_gamma_c);
            info.AddValue("m_gamma_s", m_gamma_s);
            info.AddValue("m_gamma_v", m_gamma_v);

            // The seismic object is written as a nested value. It must itself be serializable for
            // saving to succeed.
            info.AddValue("quakeInfo", quakeInfo);            

		    info.AddValue("m_ICON", m_ICON);		
		    info.AddValue("m_RA", m_RA);
            info.AddValue("m_ast_cb", m_ast_cb);
            info.AddValue("m_ast_a", m_ast_a);
            info.AddValue("m_ast_t", m_ast_t);
		}

        /// <summary>
		/// Special method to realize Deep Copy of a class
		/// </summary>
        public static BP_GeneralData DeepCopy(BP_GeneralData data)
        {
            // The copy is made by serializing into memory, rewinding, and deserializing, so it
            // passes through the load constructor with all its version handling. The nested
            // quakeInfo is copied as a new object rather than shared.
            MemoryStream Buf = new MemoryStream();
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(Buf, data);
                Buf.Seek(0, SeekOrigin.Begin);
                return (BP_GeneralData)bf.Deserialize(Buf);
        }

	}


	/// <summary>
	/// Класс для описания параметров поперечных сечений поперечной рамы
	/// </summary>
	[Serializable]
	public class BP_ConstraintEcce_Data : ISerializable 
	{		
		/// <summary>
		/// The eccentricity settings pair a type with a distance, one pair for the cross beam and
		/// one for the hanger.
		/// </summary>
		BP_ECCE_TYPE m_cb_to_tie_type;
		double m_cb_to_tie_d;
		BP_ECCE_TYPE m_hang_to_tie_type;
		double m_hang_to_tie_d;
		/// <summary>
		/// The four flags are the rotational restraints Ry and Rz of the hanger at the tie and at
		/// the arch. GetHangerConstraints and SetHangerConstraints translate them to and from a
		/// single code.
		/// </summary>
		bool m_restraint_hang_to_tie_Ry;
		bool m_restraint_hang_to_tie_Rz;
		bool m_restraint_hang_to_arch_Ry;
		bool m_restraint_hang_to_arch_Rz;
		BP_BHINGE_TYPE m_bhinge;

        BasicEnums.CONSTRAINT_TYPE m_brRestr;
			
		/// <summary>
		/// All four restraints start true, so GetHangerConstraints on a new object returns BBBB.
		/// </summary>
		public BP_ConstraintEcce_Data()
		{
			m_cb_to_tie_type = BP_ECCE_TYPE.CENTER;
			m_cb_to_tie_d = 0.0;
			m_hang_to_tie_type = BP_ECCE_TYPE.CENTER;
			m_hang_to_tie_d = 0.0;
			m_restraint_hang_to_tie_Ry = true;
			m_restraint_hang_to_tie_Rz = true;
			m_restraint_hang_to_arch_Ry = true;
			m_restraint_hang_to_arch_Rz = true;
			m_bhinge = BP_BHINGE_TYPE.BH_0;

            m_brRestr = BasicEnums.CONSTRAINT_TYPE.SEMI_RIGID;
		}

		/// <summary>
		/// Each letter of the result follows the flag order tie Ry, tie Rz, arch Ry, arch Rz, with
		/// B for true and L for false. For example, tie Ry true, tie Rz false, arch Ry true and
		/// arch Rz false give BLBL. The sixteen branches cover every combination of the four flags.
		/// </summary>
		public BP_HANGERCONSTR_TYPE GetHangerConstraints()
		{
			if ((m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BBBB;
			else if ((m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BBBL;
			else if ((m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BBLB;
			else if ((m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BBLL;
			else if ((m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BLBB;
			else if ((m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BLBL;
			else if ((m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BLLB;
			else if ((m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.BLLL;
			else if ((!m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LBBB;
			else if ((!m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LBBL;
			else if ((!m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LBLB;
			else if ((!m_restraint_hang_to_tie_Ry)&&(m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LBLL;
			else if ((!m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LLBB;
			else if ((!m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LLBL;
			else if ((!m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LLLB;
			else if ((!m_restraint_hang_to_tie_Ry)&&(!m_restraint_hang_to_tie_Rz)&&(!m_restraint_hang_to_arch_Ry)&&(!m_restraint_hang_to_arch_Rz))
				return BP_HANGERCONSTR_TYPE.LLLL;
			else 
				return BP_HANGERCONSTR_TYPE.BBBB;
		}

		/// <summary>
		/// This is the inverse of GetHangerConstraints: each code sets the four flags by the same
		/// letter order. A value that matches none of the sixteen codes leaves all flags unchanged.
		/// </summary>
		public void SetHangerConstraints(BP_HANGERCONSTR_TYPE t)
		{
			if (t == BP_HANGERCONSTR_TYPE.BBBB)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.BBBL)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = false;
			}
			else if (t == BP_HANGERCONSTR_TYPE.BBLB)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.BBLL)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = false;
			}
			else if (t == BP_HANGERCONSTR_TYPE.BLBB)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.BLBL)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = false;
			}
			else if (t == BP_HANGERCONSTR_TYPE.BLLB)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.BLLL)
			{
				m_restraint_hang_to_tie_Ry = true;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = false;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LBBB)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LBBL)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = false;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LBLB)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LBLL)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = true;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = false;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LLBB)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LLBL)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = true;
				m_restraint_hang_to_arch_Rz = false;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LLLB)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = true;
			}
			else if (t == BP_HANGERCONSTR_TYPE.LLLL)
			{
				m_restraint_hang_to_tie_Ry = false;
				m_restraint_hang_to_tie_Rz = false;
				m_restraint_hang_to_arch_Ry = false;
				m_restraint_hang_to_arch_Rz = false;
			}
		}
			
		// properties	
		public BP_ECCE_TYPE Cb_to_tie_type
		{
			get { return m_cb_to_tie_type; }
			set 
			{
				m_cb_to_tie_type = value;
			}
		}			

		public double Cb_to_tie_d
		{
			get { return m_cb_to_tie_d; }
			set 
			{
				m_cb_to_tie_d = value;
			}
		}	 
			
		public BP_ECCE_TYPE Hang_to_tie_type
		{
			get { return m_hang_to_tie_type; }
			set { m_hang_to_tie_type = value; }
		}	

		public double Hang_to_tie_d
		{
			get { return m_hang_to_tie_d; }
			set { m_hang_to_tie_d = value; }
		}	

		public bool Restraint_hang_to_tie_Ry
		{
			get 
			{ 
				return m_restraint_hang_to_tie_Ry; 
			}
			set 
			{
				m_restraint_hang_to_tie_Ry = value;
			}
		}	

		public bool Restraint_hang_to_tie_Rz
		{
			get { return m_restraint_hang_to_tie_Rz; }
			set { m_restraint_hang_to_tie_Rz = value; }
		}	

		public bool Restraint_hang_to_arch_Ry
		{
			get { return m_restraint_hang_to_arch_Ry; }
			set { m_restraint_hang_to_arch_Ry = value; }
		}	

		/// <summary>
		/// The property name is written "arvh" here but sets the arch Rz flag.
		/// </summary>
		public bool Restraint_hang_to_arvh_Rz
		{
			get { return m_restraint_hang_to_arch_Rz; }
			set { m_restraint_hang_to_arch_Rz = value; }
		}	

		public BP_BHINGE_TYPE Bhinge
		{
			get { return m_bhinge; }
			set { m_bhinge = value; }
		}

        public BasicEnums.CONSTRAINT_TYPE BrRestr
        {
            get { return m_brRestr; }
            set { m_brRestr = value; }            
        }       

		// for Serialization

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			info.AddValue("BP_ConstraintEcce_Data_Version", "1.1");
			info.AddValue("m_cb_to_tie_type", m_cb_to_tie_type);
			info.AddValue("m_cb_to_tie_d", m_cb_to_tie_d);
			info.AddValue("m_hang_to_tie_type", m_hang_to_tie_type);
			info.AddValue("m_hang_to_tie_d", m_hang_to_tie_d);
			info.AddValue("m_restraint_hang_to_tie_Ry", m_restraint_hang_to_tie_Ry);
			info.AddValue("m_restraint_hang_to_tie_Rz", m_restraint_hang_to_tie_Rz);
			info.AddValue("m_restraint_hang_to_arch_Ry", m_restraint_hang_to_arch_Ry);
			// The key "m_restraint_hang_to_arvh_Rz" must match the one the load constructor reads.
			info.AddValue("m_restraint_hang_to_arvh_Rz", m_restraint_hang_to_arch_Rz);
			info.AddValue("m_bhinge", m_bhinge);
            info.AddValue("m_brRestr", m_brRestr);
		}

        /// <summary>
		/// Special method to realize Deep Copy of a class
		/// </summary>
        public static BP_ConstraintEcce_Data DeepCopy(BP_ConstraintEcce_Data data)
        {
                // MemberwiseClone makes a shallow, field-by-field copy without running any
                // constructor. This differs from the serialization round trip that BP_GeneralData
                // uses.
                return (BP_ConstraintEcce_Data)data.MemberwiseClone();
        }

        protected BP_ConstraintEcce_Data(SerializationInfo info, StreamingContext context)
		{					
            string strVers = info.GetString("BP_ConstraintEcce_Data_Version");
            // Only versions that sort at or below "1.1" load. Newer strings throw before any field
            // is read.
            if (0 < String.Compare(strVers, "1.1"))
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
            
			m_cb_to_tie_type = (BP_ECCE_TYPE)info.GetValue("m_cb_to_tie_type", typeof(BP_ECCE_TYPE));
			m_hang_to_tie_type = (BP_ECCE_TYPE)info.GetValue("m_hang_to_tie_type", typeof(BP_ECCE_TYPE));
			m_bhinge = (BP_BHINGE_TYPE)info.GetValue("m_bhinge", typeof(BP_BHINGE_TYPE));
	
			m_cb_to_tie_d = info.GetDouble("m_cb_to_tie_d");
			m_hang_to_tie_d = info.GetDouble("m_hang_to_tie_d");
			m_restraint_hang_to_tie_Ry = info.GetBoolean("m_restraint_hang_to_tie_Ry");
			m_restraint_hang_to_tie_Rz = info.GetBoolean("m_restraint_hang_to_tie_Rz");
			m_restraint_hang_to_arch_Ry = info.GetBoolean("m_restraint_hang_to_arch_Ry");
			m_restraint_hang_to_arch_Rz = info.GetBoolean("m_restraint_hang_to_arvh_Rz");

            //*** Not used in ver 1.0
            if (0 <= String.Compare(strVers, "1.1"))
            {
                // Only files of version "1.1" and later store m_brRestr. The else branch gives
                // older files the same SEMI_RIGID default as the constructor.
                m_brRestr = (BasicEnums.CONSTRAINT_TYPE)info.GetValue("m_brRestr", typeof(BasicEnums.CONSTRAINT_TYPE));
            }
            else
            {
                // for ver 1.0
                m_brRestr = BasicEnums.CONSTRAINT_TYPE.SEMI_RIGID;
            }
		}
	}

	/// <summary>
	/// Класс для описания настроек пролетного и опорного сечения (существующие свойства класса BP_LDS_Data)
	/// </summary>
	[Serializable]
	public class BP_LDS_Data : ISerializable 
	{
		/// <summary>
		/// The section type in m_lds_type decides which of the minimum heights is kept and how
		/// Hcmean and Hsmean compute their results.
		/// </summary>
		BP_LDS_TYPE m_lds_type;
		double m_hc;
		double m_hcmin;
		double m_hs;
		double m_hsmin;
		double m_hi;
		double m_hfL;
		double m_str;
		double m_ytr;
			
		public BP_LDS_Data()
		{
			_init();
		}

		protected virtual void _init()
		{
			m_lds_type = BP_LDS_TYPE.E;
			m_hc = 200.0;
			m_hcmin = 0.0;
			m_hs = 80.0;
			m_hsmin = 0.0;
			m_hi = 30.0;
			m_hfL = 80.0;
			m_str = 0.0;
			m_ytr = 0.0;
			// _recalc runs last so that the minimums agree with the starting type E. Type E falls
			// into the branch that zeroes both.
			_recalc();
		}

		// properties	
		public BP_LDS_TYPE Lds_type
		{
			get 
			{ 
				return m_lds_type; 
			}
			set 
			{
				m_lds_type = value;
				// Changing the type re-applies the rule in _recalc, which may reset a minimum that
				// was set earlier.
				_recalc();
			}
		}			

		/// <summary>
		/// Types A and B reset m_hsmin, type C resets m_hcmin, and every other type resets both. As
		/// a result, m_hcmin survives only for A and B, and m_hsmin survives only for C.
		/// </summary>
		private void _recalc()
		{			
			if (m_lds_type == BP_LDS_TYPE.A)
			{
				m_hsmin = 0.0;				
			}
			else if (m_lds_type == BP_LDS_TYPE.B)
			{
				m_hsmin = 0.0;				
			}
			else if (m_lds_type == BP_LDS_TYPE.C)
			{
				m_hcmin = 0.0;				
			}
			else
			{
				m_hsmin = 0.0;
				m_hcmin = 0.0;
			}
		}

		public double Hc
		{
			get 
			{ 
				return m_hc; 
			}
			set 
			{
				m_hc = value;
			}
		}	 

		public double Hcmin
		{
			get { return m_hcmin; }
			set 
			{
				m_hcmin = value;
				// The value is stored and then passed through _recalc. With type C or E, setting
				// Hcmin to 10 leaves it at 0, while with type A it stays 10.
				_recalc();
			}
		}	

		public double Hs
		{
			get { return m_hs; }
			set { m_hs = value; }
		}	

		public double Hsmin
		{
			get { return m_hsmin; }
			set 
			{
				m_hsmin = value;
				// As with Hcmin, the value holds only for type C. For A, B or any other type it is
				// reset to 0 at once.
				_recalc();
			}
		}	

		public double Hcmean(double w)
		{
			double _res = 0.0;
			// The A and B types average over width w. With hcmin=10, ytr=2, str=0.5, w=4: sdw=11,
			// S=21*2/2+21*2/2=42, result 10.5. A w of zero gives a division by zero, which yields
			// Infinity or NaN rather than an exception.
			if (m_lds_type == BP_LDS_TYPE.A || m_lds_type == BP_LDS_TYPE.B)
			{
				double _S = 0.0;
				double _sdw = m_hcmin + m_ytr * m_str;
				// S reduces to (m_hcmin + _sdw) * w / 2, so for any non-zero w the result is
				// (m_hcmin + _sdw) / 2 whatever w is.
				_S = (m_hcmin + _sdw) * m_ytr / 2.0 + (m_hcmin + _sdw) * (w - m_ytr)/2.0;
				_res = _S / w;
			}
			else 
			{
				// Types other than A and B skip the averaging and return the plain height m_hc.
				_res = m_hc;
			}
			return _res;
		}

		public double Hsmean(double w)
		{
			double _res = 0.0;
			// Only type C averages here, with the same formula as Hcmean applied to m_hsmin. With
			// hsmin=20, ytr=1, str=0.2 and w=3, sdw=20.2 and the result is 20.1. A w of zero gives
			// Infinity or NaN.
			if (m_lds_type == BP_LDS_TYPE.C)
			{
				double _S = 0.0;
				double _sdw = m_hsmin + m_ytr * m_str;
				_S = (m_hsmin + _sdw) * m_ytr / 2.0 + (m_hsmin + _sdw) * (w - m_ytr)/2.0;
				_res = _S / w;
			}
			else 
			{
				_res = m_hs;
			}
			return _res;
		}

		public double Hi
		{
			get { return m_hi; }
			set { m_hi = value; }
		}	
			
		public double HfL
		{
			get { return m_hfL; }
			set { m_hfL = value; }
		}	

		public double Str
		{
			get { return m_str; }
			set 
			{
				m_str = value;
				// _recalc does not touch m_str or m_ytr. It only re-applies the type rule to the
				// minimums.
				_recalc();
			}
		}	

		public double Ytr
		{
			get { return m_ytr; }
			set 
			{
				m_ytr = value;
				_recalc();
			}
		}	

		// for Serialization

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			// This class writes version "1.0", and the load constructor refuses anything that
			// sorts higher.
			info.AddValue("BP_LDS_Data_Version", "1.0");
			info.AddValue("m_lds_type", m_lds_type);
			info.AddValue("m_hc", m_hc);
			info.AddValue("m_hcmin", m_hcmin);			
			info.AddValue("m_hs", m_hs);
			info.AddValue("m_hsmin", m_hsmin);	
			info.AddValue("m_hi", m_hi);
			info.AddValue("m_hfL", m_hfL);	
			info.AddValue("m_str", m_str);	
			info.AddValue("m_ytr", m_ytr);	
		}

		protected BP_LDS_Data(SerializationInfo info, StreamingContext context)
		{			

			string strVers = info.GetString("BP_LDS_Data_Version");
			if (0 < String.Compare(strVers,"1.0"))
			{
				throw new Exception("Invalid file version! - " + this.GetType().Name);
			}
			// Fields are assigned directly without calling _recalc, so the stored minimums are
			// loaded exactly as saved.
			m_lds_type = (BP_LDS_TYPE)info.GetValue("m_lds_type", typeof(BP_LDS_TYPE));
			m_hc = info.GetDouble("m_hc");
			m_hcmin = info.GetDouble("m_hcmin");
			m_hs = info.GetDouble("m_hs");
			m_hsmin = info.GetDouble("m_hsmin");
			m_hi = info.GetDouble("m_hi");
			m_hfL = info.GetDouble("m_hfL");
			m_str = info.GetDouble("m_str");
			m_ytr = info.GetDouble("m_ytr");
		}
	}

}
