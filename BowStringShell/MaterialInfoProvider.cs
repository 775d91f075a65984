/*
 * Wraps another material provider and forwards every call to it unchanged, adding no filtering or
 * caching. The list getters are explicit interface implementations, so they are reachable only
 * through an IMaterialInfoProvider reference, while GetMaterialDescription and GetMaterialGrade
 * are public members of the class.
 */
using System.Collections.Generic;
using System.Collections;

using BowStringApp;

namespace BowStringShell
{
	public class MaterialInfoProvider : IXtraMaterialInfoProvider, IMaterialInfoProvider
	{
		/// <summary>
		/// Not null-checked in the constructor, so a null input makes every later call throw
		/// NullReferenceException.
		/// </summary>
		private IMaterialInfoProvider helper;

		public MaterialInfoProvider(IMaterialInfoProvider input)
		{
			helper=input;
		}

		#region IMaterialInfoProvider Members

		IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteel()
		{
			return helper.GetMaterialsSteel();
		}

		IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteelSheet()
		{
			return helper.GetMaterialsSteelSheet();
		}

		IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteelStud()
		{
			return helper.GetMaterialsSteelStud();
		}

		IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteelReinf()
		{
			return helper.GetMaterialsSteelReinf();
		}

		IEnumerable<string> IMaterialInfoProvider.GetMaterialsConcrete()
		{
			return helper.GetMaterialsConcrete();
		}

		IEnumerable<string> IMaterialInfoProvider.GetMaterialsUsers()
		{
			return helper.GetMaterialsUsers();
		}

		#endregion

		public string GetMaterialDescription(string mat_id)
		{
			return helper.GetMaterialDescription(mat_id);
		}

		public string GetMaterialGrade(string mat_id)
		{
			return helper.GetMaterialGrade(mat_id);
		}

		IEnumerable<string> IMaterialInfoProvider.GetMaterialsSoil()
		{
			return helper.GetMaterialsSoil();
		}
	}
}
