using CalveVia;
using Struct = BowStringApp.Struct;

namespace BuildingApp.Structure.Section.SteelBeams.SteelProfiles
{
	/// <summary>
	/// Builds steel profiles by section type. Rolled types come from the profile adapter's catalog,
	/// welded types are built new with the name "dummy", and any type not listed yields null.
	/// </summary>
	public static class SteelProfileFactory
	{
		#region members

		#region member function - default section name
		static string m_def_i_name="IPE300";
		static string m_def_i_cat="IPE";
		/// <summary>
		/// The default L name and catalog are used only by the L2ROLLED branch of the internal
		/// overload. These fields are not readonly, so an assignment elsewhere changes the defaults
		/// for all later calls.
		/// </summary>
		static string m_def_l_name="L300x300x35";
		static string m_def_l_cat="L(Eq)";
		#endregion

		#endregion


		#region static functions - createprofile

		/// <summary>
		/// Gives a starting profile for a section type with no catalog entry chosen yet. Plain
		/// rolled types return what the adapter returns for a fixed name and catalog, while welded
		/// types get a new object named "dummy".
		/// </summary>
		internal static BowStringApp.Struct.Section.SteelProfile Create(STYPE type)
		{
			// Any STYPE value not tested in this chain falls through to the final else and yields
			// null.
			if(type==STYPE.IROLLED)
				return Struct.Section.SteelProfileAdapter.Instance.GetProfile(m_def_i_name,m_def_i_cat);
			else if(type==STYPE.IWELDED)
				return new Struct.Section.SteelProfileIWelded("dummy");
			else if(type==STYPE.HROLLED)
			{
				// The as-cast gives null if the adapter returns a non-I profile, and the next line
				// would then throw on prof.Catalog.
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(m_def_i_name,m_def_i_cat) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileHRolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.HWELDED)
				return new Struct.Section.SteelProfileHWelded("dummy");
			else if(type==STYPE.IROLLEDDOUBLE)
			{
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(m_def_i_name,m_def_i_cat) as Struct.Section.SteelProfileIRolled;
				// The double-I profile takes the same seven values in the same order as the single
				// H profile.
				return new Struct.Section.SteelProfileI2Rolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.HROLLEDDOUBLE)
			{
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(m_def_i_name,m_def_i_cat) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileH2Rolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.WELDEDBOX)
				return new Struct.Section.SteelProfileBoxWelded("dummy");
			else if(type==STYPE.IROLLEDBAR)
			{
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(m_def_i_name,m_def_i_cat) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileIBarRolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.IROLLED2BARS)
			{
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(m_def_i_name,m_def_i_cat) as Struct.Section.SteelProfileIRolled;
				// The I-with-two-bars profile is built from the same seven values as the other
				// I-derived kinds.
				return new Struct.Section.SteelProfileI2BarRolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.IWELDEDBAR)
				return new Struct.Section.SteelProfileIBarWelded("dummy");
			else if(type==STYPE.IWELDED2BARS)
				return new Struct.Section.SteelProfileI2BarWelded("dummy");
			else if(type==STYPE.WELDEDTABLE)
				return new Struct.Section.SteelProfileTableWelded("dummy");
			else if(type==STYPE.CROLLED)
                return Struct.Section.SteelProfileAdapter.Instance.GetProfile("C21.3x2.3","CHS");
			else if(type==STYPE.CWELDED)
				return new Struct.Section.SteelProfileCHSWelded("dummy");
			else if(type==STYPE.RROLLED)
                return Struct.Section.SteelProfileAdapter.Instance.GetProfile("R50x25x2.6","RHS");
				else if(type==STYPE.RWELDED)
				return new Struct.Section.SteelProfileRHSWelded("dummy");
			else if(type==STYPE.RODROLLED)
                return Struct.Section.SteelProfileAdapter.Instance.GetProfile("RD21.3","ROD");
			else if(type==STYPE.RODWELDED)
				return new Struct.Section.SteelProfileRodWelded("dummy");
			else if(type==STYPE.BARROLLED)
                return Struct.Section.SteelProfileAdapter.Instance.GetProfile("BAR100","BAR");
			else if(type==STYPE.BARWELDED)
				return new Struct.Section.SteelProfileBarWelded("dummy");
			else if(type==STYPE.L2ROLLED)
				return Struct.Section.SteelProfileAdapter.Instance.GetProfile(m_def_l_name,m_def_l_cat);
			else if(type==STYPE.L2WELDED)
				return new Struct.Section.SteelProfileL2Welded("dummy");
			else if(type==STYPE.CROSS)
				return new Struct.Section.SteelProfileCross("dummy");
			else if(type==STYPE.TCONST)
				return new Struct.Section.SteelProfileTWelded("dummy");
			else if(type==STYPE.TVARIA)
				return new Struct.Section.SteelProfileTVARWelded("dummy");
			else
				return null;
		}

		/// <summary>
		/// Looks up a rolled profile by catalog and name. Every welded type returns null here, so
		/// callers must check the result.
		/// </summary>
		public static BowStringApp.Struct.Section.SteelProfile Create(STYPE type,string catalog,string name)
		{
			// This branch passes catalog first and name second. The default overload passes name
			// first and category second, so the two overloads disagree on argument order.
			if(type==STYPE.IROLLED)
				return Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name);
			else if(type==STYPE.IWELDED)
				return null;
			else if(type==STYPE.HROLLED)
			{
				// If the lookup fails or returns another profile kind, prof is null and the
				// constructor call below throws.
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileHRolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.HWELDED)
				return null;
			else if(type==STYPE.IROLLEDDOUBLE)
			{
				// The double-I lookup uses the caller's catalog and name, the same as the H
				// branch.
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileI2Rolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.HROLLEDDOUBLE)
			{
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileH2Rolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.WELDEDBOX)
				return null;
			else if(type==STYPE.IROLLEDBAR)
			{
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileIBarRolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.IROLLED2BARS)
			{
				Struct.Section.SteelProfileIRolled prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileIRolled;
				return new Struct.Section.SteelProfileI2BarRolled(prof.Catalog,prof.Name,prof.H,prof.B,prof.Tweb,prof.Tflange,prof.R);
			}
			else if(type==STYPE.IWELDEDBAR)
				return null;
			else if(type==STYPE.IWELDED2BARS)
				return null;
			else if(type==STYPE.WELDEDTABLE)
				return null;
			else if(type==STYPE.CROLLED)
			{
				// Builds a new CHS object from the catalog entry's diameter and thickness rather
				// than returning the adapter's instance.
				Struct.Section.SteelProfileCHS prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileCHS;
				return new Struct.Section.SteelProfileCHS(prof.Catalog,prof.Name,prof.D,prof.T);
			}
			else if(type==STYPE.CWELDED)
				return null;
			else if(type==STYPE.RROLLED)
			{
				// A rectangular hollow entry is read, and its values are copied into a new
				// SteelProfileRHS.
				Struct.Section.SteelProfileRHS prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileRHS;
				// Five dimension values are copied: H, B, T, Re and Ri. The new object also keeps
				// the entry's catalog and name.
				return new Struct.Section.SteelProfileRHS(prof.Catalog,prof.Name,prof.H,prof.B,prof.T,prof.Re,prof.Ri);
			}
				else if(type==STYPE.RWELDED)
				return null;
			else if(type==STYPE.RODROLLED)
			{
				// A rod entry is read, and only its catalog, name and D are copied.
				Struct.Section.SteelProfileRod prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileRod;
				// D is the only dimension passed on; nothing else from the catalog entry is copied
				// to the new rod.
				return new Struct.Section.SteelProfileRod(prof.Catalog,prof.Name,prof.D);
			}
			else if(type==STYPE.RODWELDED)
				return null;
			else if(type==STYPE.BARWELDED)
				return null;
			else if(type==STYPE.BARROLLED)
			{
				// Bar_Welded is tested before Bar_Rolled here. The order does not matter, since
				// each branch checks a distinct value.
				Struct.Section.SteelProfileBar prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileBar;
				// A bar needs only L and T beyond catalog and name.
				return new Struct.Section.SteelProfileBar(prof.Catalog,prof.Name,prof.L,prof.T);
			}
			else if(type==STYPE.L2ROLLED)
			{
				// Angle profiles are read as SteelProfileL2, and the extra Tp value is passed
				// through.
				Struct.Section.SteelProfileL2 prof=
					Struct.Section.SteelProfileAdapter.Instance.GetProfile(catalog,name) as Struct.Section.SteelProfileL2;
				return new Struct.Section.SteelProfileL2(prof.Catalog,prof.Name,prof.H,prof.B,prof.T,prof.R,prof.Tp);
			}
			else if(type==STYPE.L2WELDED)
				return null;
			else if(type==STYPE.CROSS)
				return null;
			else if(type==STYPE.TCONST)
				return null;
			else if(type==STYPE.TVARIA)
				return null;
			else
				return null;
		}
		#endregion

	}
}
