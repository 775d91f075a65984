/*
 * Holds the shared arch geometry (chord length, width, relative rise, curvature angle, horizontal
 * eccentricity) plus sub-objects for hangers, supports, cross beams, braces, sections, loads and
 * serviceability. The virtual _InitDefaults fills in defaults at construction. CheckConsistency
 * tests the fields in a fixed order and returns the first error code it meets, or OK. Setting
 * Bridge_reference pushes the bridge into the section data and re-derives the serviceability
 * road/rail flag through _set_sls, which depends on the runtime type and, for road data, on tram
 * loading. Serialization writes each field under versioned keys, and older files fall back to
 * defaults.
 */
using System;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
	public class CommonComposition_Data : Composition_Data, ISerializable
	{
		// Members
		private double m_Lb;		// длина арки			//-- Arc length 
		private double m_bb;		// ширина арки			//-- Width arch 
		/// <summary>
		/// Relative rise: Hb multiplies m_Lb by this ratio, and CheckConsistency accepts only
		/// values from 0.05 to 0.4.
		/// </summary>
		private double m_as;		// стрела подъема		//-- Boom lift 
		/// <summary>
		/// Angle in degrees, since ArchLen converts it with PI/180. CheckConsistency keeps it
		/// within -60 to 60 and treats exactly 0 as a separate case in several rules.
		/// </summary>
		private double m_ab;		// кривизна арки		//-- Curvature of the arc 
		/// <summary>
		/// CheckConsistency accepts values from -45 up to, but not including, Acc, and a non-zero
		/// value only when m_ab is 0.
		/// </summary>
		private double m_aa;		// внецентренность		//-- External centering 

		private ConvoyLib.ConvoyLib m_lib;
		#region ConvoyLib
		/// <summary>
		/// Created on first read from the configured convoys directory and reused afterwards. m_lib
		/// is not among the serialized values, so a deserialized or deep-copied object builds its
		/// own on first use.
		/// </summary>
		protected ConvoyLib.ConvoyLib _lib
		{
			get
			{
				if (m_lib == null)
				{
					m_lib = new ConvoyLib.ConvoyLib(PelraNex.DirectoriesManager.Instance.ConvoysDir);
				}
				return m_lib;
			}
		}
		#endregion

		#region private members
		// настройки и фичи отдельных узлов
		private BP_GeneralData m_general_data;		// TFS_#1			
		private BP_LDS_Data m_lds_data;				// [7] Общие параметры арки
		private BP_ConstraintEcce_Data m_constraint_ecce_Data;		// [11] Задание схемы опирания тяжей
		private BP_Hanger_Data m_hanger_data;		// [8] Задание подвесов вертикальных
		private BP_CrossBeam_Data m_cb_data;		// [9] Поперечные балки
		private BP_Brace_Data m_brace_data;			// [10] Задание схемы горизонтальных связей
		private BP_Section_Data m_section_data;		// [13] Данные для отрисовки сечений элементов
		private BP_SLSVER_Data m_sls_data; // Serviceability limit state
		#endregion
		// настройки и фичи модели
		protected BP_Common_LoadData m_load_data;	// Раздел [15] Loads data
		// Structural data
		private string m_material_concrete = "C20/25";	// Material's class
		/// <summary>
		/// The deserialization constructor reapplies both material defaults and keeps them for data
		/// older than version 1.1.
		/// </summary>
		private string m_material_reinf = "S500";	// Reinforcement material's class

		/// <summary>
		/// Runs from the base constructor before _InitDefaults, while m_section_data and m_sls_data
		/// are still null, so both null checks matter (the second one is inside _set_sls). Later
		/// assignments, including the one in DeepCopy, update the section data and the road/rail
		/// serviceability flag.
		/// </summary>
		public override AM_Bridge Bridge_reference
		{
			get { return m_bridge_reference; }
			set
			{
				m_bridge_reference = value;
				if (m_section_data != null)
					m_section_data.Br = value;
				_set_sls();
			}
		}

		// Вычисление физических размеров арки
		public double Hb
		{
			// Example: the defaults Lb 30000 and As 0.1 give a rise of 3000.
			get { return m_Lb * m_as; }
		}

		public double ArchLen
		{
			get
			{
				double Chord_Length = Lb;
				double Height = Hb;
				double Bb = this.Bb;
				// W = Bb·tan(Ab). At the default Ab of 0, W is 0; at 45 degrees with Bb 8000, W is
				// about 8000. The arch starts at offsets -W/2 and -Bb/2.
				double W = Bb * Math.Tan(m_ab * Math.PI / 180);
				// Uses Bridge_reference's Mediator, so a bridge must be attached before this
				// property is read.
				Arch ca = Arch.Generate(-W / 2, Chord_Length, Height, -Bb / 2, "", "", "", 0.0, Bridge_reference.Mediator);

				// Returns the length the generated arch reports for the whole chord Lb.
				return ca.ChordToArch(Chord_Length);
			}
		}

		public double Lb // Длина арки
		{
			get { return m_Lb; }
			set { m_Lb = value; }
		}

		public double Bb // Ширина арки
		{
			get { return m_bb; }
			set { m_bb = value; }
		}

		public double As // Относительная стрела подъема
		{
			get { return m_as; }
			set { m_as = value; }
		}

		public double Ab // Кривизна
		{
			get { return m_ab; }
			set { m_ab = value; }
		}

		public double Acc // Угол смещения оси тяжей
		{
			get
			{
				// двойная стрела подъема на полпролёта арки
				double tmp = 2 * m_as * m_Lb;
				// A zero or negative rise or length yields 0 instead of dividing by zero.
				if (tmp <= 0.0)
					return 0.0;

				// Example: the defaults give 8000 / (2 × 0.1 × 30000) ≈ 1.333, so Acc is about
				// 53.13 degrees. A non-positive width also yields 0.
				double ratio = m_bb / tmp;
				if (ratio <= 0.0)
					return 0.0;

				double value = Math.Atan(ratio);
				return (value * 180 / Math.PI); // градусы
			}
		}

		public double Aa // Горизонтальная внецентренность
		{
			get { return m_aa; }
			set { m_aa = value; }
		}

		public BP_LDS_Data Lds_data
		{
			get { return m_lds_data; }
			set { m_lds_data = value; }
		}

		public BP_Hanger_Data Hanger_data
		{
			get { return m_hanger_data; }
			set { m_hanger_data = value; }
		}

		public BP_CrossBeam_Data Cb_data
		{
			get { return m_cb_data; }
			set { m_cb_data = value; }
		}

		public BP_Brace_Data Brace_data
		{
			get { return m_brace_data; }
			set { m_brace_data = value; }
		}

		public BP_Section_Data Section_data
		{
			get { return m_section_data; }
			set { m_section_data = value; }
		}
		
		/// <summary>
		/// Brings the fatigue data in line with a changed section; each bridge kind says how.
		/// </summary>
		internal virtual void CheckUpdateFatigue(BowStringApp.Struct.Section.SteelProfile sec, PROF_T prType)
		{
		}

		/// <summary>
		/// Returns at the first failed rule, so each call reports one error, and the order of the
		/// checks decides which code wins when several apply. It reads the hanger, cross-beam,
		/// brace, section, constraint, LDS and load objects without null checks. LoadData in
		/// particular must be assigned beforehand, because the base _InitDefaults leaves it unset.
		/// </summary>
		public virtual BP_Composition_Error CheckConsistency()
		{
			if (m_bb <= 0 || m_Lb <= 0)
				return BP_Composition_Error.ERROR_NEGLEN;
			if (m_as < 0.05 || m_as > 0.4)
				return BP_Composition_Error.ERROR_AS;
			if (m_ab < -60 || m_ab > 60)
				return BP_Composition_Error.ERROR_AB;
			// Acc follows from width, rise and length, so changing any of them can move Aa out of
			// range. With the defaults, Aa must lie in [-45, about 53.13).
			if (m_aa < -45 || m_aa >= Acc)
				return BP_Composition_Error.ERROR_AA;
			// Проверим параметры подвесов
			if (m_hanger_data.Hanger_type == BP_HANGER_TYPE.VERTICAL)
			{
				if (m_hanger_data.Nh < 4 || m_hanger_data.Nh > 50)
					return BP_Composition_Error.ERROR_HANGER_NH;
				// Ah1 is range-checked only when Ab is exactly 0; with any curvature it passes
				// unchecked. The same rule repeats for radial, fan and truss hangers.
				if ((m_hanger_data.Ah1 < 0.1 || m_hanger_data.Ah1 > 3.0) && m_ab == 0.0) return BP_Composition_Error.ERROR_HANGER_AH1;
			}
			else if (m_hanger_data.Hanger_type == BP_HANGER_TYPE.RADIAL)
			{
				if (m_hanger_data.Nh < 4 || m_hanger_data.Nh > 50)
					return BP_Composition_Error.ERROR_HANGER_NH;
				if ((m_hanger_data.Ah1 < 0.1 || m_hanger_data.Ah1 > 3.0) && m_ab == 0.0) return BP_Composition_Error.ERROR_HANGER_AH1;
			}
			else if (m_hanger_data.Hanger_type == BP_HANGER_TYPE.FAN)
			{
				if (m_hanger_data.Nh < 4 || m_hanger_data.Nh > 50)
					return BP_Composition_Error.ERROR_HANGER_NH;
				if ((m_hanger_data.Ah1 < 0.1 || m_hanger_data.Ah1 > 3.0) && m_ab == 0.0) return BP_Composition_Error.ERROR_HANGER_AH1;
				// Only fan hangers also bound Afs, to 2 through 10.
				if (m_hanger_data.Afs < 2.0 || m_hanger_data.Afs > 10.0) return BP_Composition_Error.ERROR_HANGER_AFS;
			}
			else if (m_hanger_data.Hanger_type == BP_HANGER_TYPE.TRUSS)
			{
				// Truss and network hangers are counted by Nst, from 4 to 30, not by Nh.
				if (m_hanger_data.Nst < 4 || m_hanger_data.Nst > 30)
					return BP_Composition_Error.ERROR_HANGER_NST;
				if ((m_hanger_data.Ah1 < 0.1 || m_hanger_data.Ah1 > 3.0) && m_ab == 0.0)
					return BP_Composition_Error.ERROR_HANGER_AH1;
			}
			else if (m_hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK)
			{
				if (m_hanger_data.Nst < 4 || m_hanger_data.Nst > 30)
					return BP_Composition_Error.ERROR_HANGER_NST;
				// Network hangers skip the Ah1 test. Instead they bound B to 20–50, And to
				// 0.01–0.4 and Anh to 0.5–0.9.
				if (m_hanger_data.B < 20 || m_hanger_data.B > 50) return BP_Composition_Error.ERROR_HANGER_B;
				if (m_hanger_data.And < 0.01 || m_hanger_data.And > 0.4) return BP_Composition_Error.ERROR_HANGER_AND;
				if (m_hanger_data.Anh < 0.5 || m_hanger_data.Anh > 0.9) return BP_Composition_Error.ERROR_HANGER_ANH;

			}
			// Проверка смысла использования inclined ties и horizontal eccentricity одновременно
			if (!(m_ab == 0.0 || m_aa == 0.0)) return BP_Composition_Error.ERROR_INCLIN_VS_BIAIS;
			// Проверить положение поперечной балки
			if (m_cb_data.Xcmbax < 500 || m_cb_data.Xcmbax > 10000)
				return BP_Composition_Error.ERROR_CB_X;

			if (m_cb_data.Cb_kind == BP_CB_KIND.Filler)
			{

				if (m_cb_data.Cb_type != BP_CB_TYPE.FREE)
					return BP_Composition_Error.ERROR_CBTYP_VS_CBKIND;
				// Hcmean is computed once from the width and reused for both the inner and the end
				// cross-beam sections.
				double Hcmean = m_lds_data.Hcmean(m_bb);
				Section.SteelProfile profile = m_section_data.Cb_section;
				if (profile is Section.SteelProfileIRolled)
				{
					Section.SteelProfileIRolled iprofile = profile as Section.SteelProfileIRolled;
					double Tfl = iprofile.Tflange;
					double Htf = iprofile.H;
					if (Hcmean - Htf + Tfl < 0.0)
					{
						return BP_Composition_Error.ERROR_CB_FILLER_HEIGHT;
					}
				}
				else if (profile is Section.SteelProfileIWelded)
				{
					Section.SteelProfileIWelded iprofile = profile as Section.SteelProfileIWelded;
					double Tfl = iprofile.Tlf;
					double Htf = iprofile.H;
					if (Hcmean - Htf + Tfl < 0.0)
					{
						return BP_Composition_Error.ERROR_CB_FILLER_HEIGHT;
					}
				}

				// The end cross-beam section is tested the same way but reports its own code,
				// ERROR_ECB_FILLER_HEIGHT.
				profile = m_section_data.End_cb_section;
				if (profile is Section.SteelProfileIRolled)
				{
					Section.SteelProfileIRolled iprofile = profile as Section.SteelProfileIRolled;
					double Tfl = iprofile.Tflange;
					double Htf = iprofile.H;
					if (Hcmean - Htf + Tfl < 0.0)
					{
						return BP_Composition_Error.ERROR_ECB_FILLER_HEIGHT;
					}
				}
				else if (profile is Section.SteelProfileIWelded)
				{
					Section.SteelProfileIWelded iprofile = profile as Section.SteelProfileIWelded;
					double Tfl = iprofile.Tlf;
					double Htf = iprofile.H;
					if (Hcmean - Htf + Tfl < 0.0)
					{
						return BP_Composition_Error.ERROR_ECB_FILLER_HEIGHT;
					}
				}
			}

			// Only a filler cross beam may use a hinge type other than BH_0.
			if (m_cb_data.Cb_kind != BP_CB_KIND.Filler)
			{

				if (m_constraint_ecce_Data.Bhinge != BP_BHINGE_TYPE.BH_0)
					return BP_Composition_Error.ERROR_CBHING_VS_CBKIND;
			}

			// flag records whether the cross-beam type suits the hanger type and curvature. With
			// Ab 0, FREE passes for any hanger type (the first two tests together cover network
			// and non-network), and FIXED passes only without network hangers. With a curved arch,
			// FREE always passes, while FIXED1, FIXED2 and FREALLIGNED pass only without network
			// hangers. Every other pairing, such as FIXED with a non-zero Ab, returns
			// ERROR_CBTYP_VS_HANGERTYP.
			bool flag = false;
			if (m_ab == 0)
			{
				if (m_hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK && m_cb_data.Cb_type == BP_CB_TYPE.FREE)
					flag = true;
				if (m_hanger_data.Hanger_type != BP_HANGER_TYPE.NETWORK && m_cb_data.Cb_type == BP_CB_TYPE.FREE)
					flag = true;
				if (m_hanger_data.Hanger_type != BP_HANGER_TYPE.NETWORK && m_cb_data.Cb_type == BP_CB_TYPE.FIXED)
					flag = true;
			}
			else
			{
				if (m_cb_data.Cb_type == BP_CB_TYPE.FREE) flag = true;
				if (m_cb_data.Cb_type == BP_CB_TYPE.FIXED1
						|| m_cb_data.Cb_type == BP_CB_TYPE.FIXED2
						|| m_cb_data.Cb_type == BP_CB_TYPE.FREALLIGNED)
				{
					if (m_hanger_data.Hanger_type != BP_HANGER_TYPE.NETWORK) flag = true;
				}
			}

			if (!flag) return BP_Composition_Error.ERROR_CBTYP_VS_HANGERTYP;
			// Проверка данных связей
			if (m_brace_data.Br_type == BP_BRACE_TYPE.FREE)
			{
				// допустимы только типы I, K or KI
				if (m_ab == 0.0)
				{
					// Both branches allow the same styles (I, K, KI, NONE), so Ab does not change
					// the outcome for free bracing.
					if (m_brace_data.Br_style != BP_BRACE_STYLE.I && m_brace_data.Br_style != BP_BRACE_STYLE.K
							&& m_brace_data.Br_style != BP_BRACE_STYLE.KI && m_brace_data.Br_style != BP_BRACE_STYLE.NONE)
						return BP_Composition_Error.ERROR_BRACE_STYLE;
				}
				else
				{
					if (m_brace_data.Br_style != BP_BRACE_STYLE.I && m_brace_data.Br_style != BP_BRACE_STYLE.K
							&& m_brace_data.Br_style != BP_BRACE_STYLE.KI && m_brace_data.Br_style != BP_BRACE_STYLE.NONE)
						return BP_Composition_Error.ERROR_BRACE_STYLE;
				}
				if (m_brace_data.BrN < 0 || m_brace_data.BrN > 13)
					return BP_Composition_Error.ERROR_BRACE_BRN;
				// Integer division: a BrN of 13 checks the first 6 Abr values, each within 0.001
				// to 0.4 and strictly rising. BrN 0 or 1 checks none. Abr must hold at least BrN /
				// 2 entries.
				int nt = m_brace_data.BrN / 2;
				for (int i = 0; i < nt; i++)
				{
					if (m_brace_data.Abr[i] < 0.001 || m_brace_data.Abr[i] > 0.4)
						return BP_Composition_Error.ERROR_BRACE_ABRI;
				}
				// Раскладка по w
				for (int i = 1; i < nt; i++)
				{
					if (m_brace_data.Abr[i] <= m_brace_data.Abr[i - 1])
						return BP_Composition_Error.ERROR_BRACE_ABRI;
				}
				if (m_brace_data.Ybri < 0.2 || m_brace_data.Ybri > 4.0)
					return BP_Composition_Error.ERROR_BRACE_YBR;
				// Parity is tested last, so an odd K-style count with bad Abr values reports
				// ERROR_BRACE_ABRI instead.
				if (m_brace_data.Br_style == BP_BRACE_STYLE.K && m_brace_data.BrN % 2 != 0)
					return BP_Composition_Error.ERROR_BRACE_EVENONLY;
			}
			else if (m_brace_data.Br_type == BP_BRACE_TYPE.FIXED)
			{
				if (m_brace_data.Br_style != BP_BRACE_STYLE.I && m_brace_data.Br_style != BP_BRACE_STYLE.NONE
						&& m_brace_data.Br_style != BP_BRACE_STYLE.XI)
					return BP_Composition_Error.ERROR_BRACE_STYLE;
				if (m_brace_data.Brrem < 0 || m_brace_data.Brrem > 10)
					return BP_Composition_Error.ERROR_BRACE_BREM;
			}
			else if (m_brace_data.Br_type == BP_BRACE_TYPE.FIXEDORTHO)
			{
				// должно быть ненулевое уклонение оси тяжей
				if (m_ab == 0.0) return BP_Composition_Error.ERROR_BRACE_TYPE;
				// допустим только тип I
				if (m_brace_data.Br_style != BP_BRACE_STYLE.I)
					return BP_Composition_Error.ERROR_BRACE_STYLE;
			};
			// Network hangers need bracing, so a NONE brace type is rejected with them.
			if (m_brace_data.Br_type == BP_BRACE_TYPE.NONE && m_hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK)
				return BP_Composition_Error.ERROR_BRACETYP_VS_HANGERTYP;

			// Both section ratios must lie within 0 to 0.5. The temperature rule that follows
			// requires T_min ≤ Tk ≤ T_max.
			if (m_section_data.Aa_cs < 0.0 || m_section_data.Aa_cs > 0.5) return BP_Composition_Error.ERROR_SEC_AACS;
			if (m_section_data.At_cs < 0.0 || m_section_data.At_cs > 0.5) return BP_Composition_Error.ERROR_SEC_ATCS;

			// Проверяем параметры температуры
			if (m_load_data.T_max < m_load_data.T_min || m_load_data.Tk < m_load_data.T_min
					|| m_load_data.Tk > m_load_data.T_max)
				return BP_Composition_Error.ERROR_TEMP;

			BP_CB_KIND cb_kind = Cb_data.Cb_kind;
			if (cb_kind != BP_CB_KIND.NONE)
			{
				Section.SteelProfile profile_1 = Section_data.Cb_section;
				bool isIorIW = ((profile_1 is Section.SteelProfileIRolled) || (profile_1 is Section.SteelProfileIWelded));
				if (!isIorIW)
				{
					return BP_Composition_Error.ERROR_COMP;
				};
			};
			return BP_Composition_Error.OK;
		}

		#region Constructor
		/// <summary>
		/// The base constructor sets Bridge_reference through the overridden setter before
		/// _InitDefaults runs, so m_bridge_reference is already set when the section data is built.
		/// </summary>
		public CommonComposition_Data(AM_Bridge be) : base(be)
		{
			_InitDefaults();
		}
		#endregion

		/// <summary>
		/// A derived override runs during construction, before the derived constructor body. This
		/// version leaves m_load_data unassigned.
		/// </summary>
		protected virtual void _InitDefaults()
		{
			m_Lb = 30000;
			m_bb = 8000;
			m_as = 0.1;
			m_ab = 0.0;
			m_aa = 0.0;

			m_constraint_ecce_Data = new BP_ConstraintEcce_Data();
			m_hanger_data = new BP_Hanger_Data();
			m_cb_data = new BP_CrossBeam_Data();
			m_brace_data = new BP_Brace_Data();
			// Subscribed after the hanger data is constructed, so the event raised inside its
			// _init never reaches this handler; later changes to Hanger_type, Nh or Nst do.
			m_hanger_data.StiffNoChanged += new EventHandler(m_hanger_data_StiffNoChanged);
			m_section_data = new BP_Section_Data(m_bridge_reference);

			m_lds_data = new BP_LDS_Data();
			// Ytr starts at half the width (4000 with the default 8000) and does not follow later
			// changes to Bb.
			m_lds_data.Ytr = m_bb / 2;

			m_general_data = new BP_GeneralData();

			m_sls_data = new BP_SLSVER_Data();
			// Called last because it needs m_sls_data, which the earlier call from the
			// Bridge_reference setter found null.
			_set_sls();
		}

		/// <summary>
		/// Rail data, and road data carrying a tram load, use the railway rules; everything else
		/// counts as road or pedestrian. Setting IsRoad_Or_Pedestrian to false makes the SLS data
		/// derive DvCoef from V: 800 below 80, 15V − 400 up to 200 (V 120 gives 1400), and 2600
		/// above.
		/// </summary>
		public void _set_sls()
		{
			// otherwise, modern railways
			bool isForOldUemosla = false;
			if (this is BPRoad_Composition_Data)
			{
				BPRoad_Composition_Data data = this as BPRoad_Composition_Data;
				bool tram_exists = false;
				if (data.Load_data != null)
					tram_exists = data.Load_data.Tram_exists;
				if (tram_exists)
					isForOldUemosla = true;
			}
			else if (this is BPRail_Composition_Data)
				isForOldUemosla = true;
			if (m_sls_data != null)
				m_sls_data.IsRoad_Or_Pedestrian = !isForOldUemosla;
		}

		/// <summary>
		/// Starts from Nh and, for truss or network hangers, replaces it with 2·Nst, less 2 when
		/// Ar1 is set. Example: Nst 10 with Ar1 gives 18.
		/// </summary>
		private void m_hanger_data_StiffNoChanged(object sender, EventArgs e)
		{
			int nh = m_hanger_data.Nh;
			if (m_hanger_data.Hanger_type == BP_HANGER_TYPE.TRUSS || m_hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK)
			{
				nh = m_hanger_data.Nst * 2;
				if (m_hanger_data.Ar1) nh -= 2;
			}
		}

		public BP_Common_LoadData LoadData
		{
			get { return m_load_data; }
			set { m_load_data = value; }
		}

		public BP_GeneralData General_data // TFS_#1
		{
			get { return m_general_data; }
			set { m_general_data = value; }
		}

		public BP_ConstraintEcce_Data Constraint_ecce_Data
		{
			get { return m_constraint_ecce_Data; }
			set { m_constraint_ecce_Data = value; }
		}

		public string Material_concrete
		{
			get { return m_material_concrete; }
			set { m_material_concrete = value; }
		}

		public string Material_reinf
		{
			get { return m_material_reinf; }
			set { m_material_reinf = value; }
		}

		public BP_SLSVER_Data Sls_data
		{
			get { return m_sls_data; }
			set { m_sls_data = value; }
		}

		#region Serialization Code
		/// <summary>
		/// new hides the base method, but the class lists ISerializable again, so the interface
		/// maps to this method. It first writes the base version and m_na, then its own fields
		/// under version 1.2. Neither m_lib nor the bridge reference is written.
		/// </summary>
		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("CommonComposition_Data_Version", "1.2");
			info.AddValue("m_Lb", m_Lb);
			info.AddValue("m_bb", m_bb);
			info.AddValue("m_as", m_as);
			info.AddValue("m_ab", m_ab);
			info.AddValue("m_aa", m_aa);
			info.AddValue("m_hanger_data", m_hanger_data);
			info.AddValue("m_constraint_ecce_Data", m_constraint_ecce_Data);
			info.AddValue("m_cb_data", m_cb_data);
			info.AddValue("m_brace_data", m_brace_data);
			info.AddValue("m_section_data", m_section_data);
			info.AddValue("m_lds_data", m_lds_data);
			info.AddValue("m_load_data", m_load_data);
			info.AddValue("m_general_data", m_general_data);
			info.AddValue("m_material_concrete", m_material_concrete);
			info.AddValue("m_material_reinf", m_material_reinf);
			info.AddValue("m_sls_data", m_sls_data);
		}

		/// <summary>
		/// Rejects any version string that String.Compare orders after "1.2". The base constructor
		/// has already restored m_na.
		/// </summary>
		protected CommonComposition_Data(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			string ver = info.GetString("CommonComposition_Data_Version");

			if (String.Compare(ver, "1.2") > 0)
			{
				throw new System.Exception("Invalid file version! - " + GetType().Name);
			}

			m_Lb = info.GetDouble("m_Lb");
			m_bb = info.GetDouble("m_bb");
			m_as = info.GetDouble("m_as");
			m_ab = info.GetDouble("m_ab");
			m_aa = info.GetDouble("m_aa");
			m_hanger_data = (BP_Hanger_Data)info.GetValue("m_hanger_data", typeof(BP_Hanger_Data));
			m_constraint_ecce_Data = (BP_ConstraintEcce_Data)info.GetValue("m_constraint_ecce_Data", typeof(BP_ConstraintEcce_Data));
			m_cb_data = (BP_CrossBeam_Data)info.GetValue("m_cb_data", typeof(BP_CrossBeam_Data));
			m_brace_data = (BP_Brace_Data)info.GetValue("m_brace_data", typeof(BP_Brace_Data));
			m_section_data = (BP_Section_Data)info.GetValue("m_section_data", typeof(BP_Section_Data));
			m_lds_data = (BP_LDS_Data)info.GetValue("m_lds_data", typeof(BP_LDS_Data));
			m_load_data = (BP_Common_LoadData)info.GetValue("m_load_data", typeof(BP_Common_LoadData));
			m_general_data = (BP_GeneralData)info.GetValue("m_general_data", typeof(BP_GeneralData));

			m_material_concrete = "C20/25";
			m_material_reinf = "S500";
			// Files older than 1.1 keep the material defaults assigned just above.
			if (String.Compare(ver, "1.1") >= 0)
			{
				m_material_concrete = info.GetString("m_material_concrete");
				m_material_reinf = info.GetString("m_material_reinf");
			}

			// A fresh SLS object is built, and its road/rail flag derived, only after all
			// sub-objects are read. Files at 1.2 or later then replace it with the stored object.
			m_sls_data = new BP_SLSVER_Data();
			_set_sls();
			if (String.Compare(ver, "1.2") >= 0)
			{
				m_sls_data = (BP_SLSVER_Data)info.GetValue("m_sls_data", typeof(BP_SLSVER_Data));
			}
		}
		#endregion

		/// <summary>
		/// Always returns false.
		/// </summary>
		public bool CalculateLenDifferences()
		{
			return false;
		}
	}
}
