/*
 * Provides DefaultTestEC4 overloads for road, rail and foot composition data; the argument's
 * static type picks the overload.
 */
using BowStringApp.Struct;

namespace BowStringApp
{
	static class DefaultFactory
	{
		#region Testing LTBot - EC4  - DefaultsForTest
		internal static void DefaultTestEC4(BPRoad_Composition_Data data)
		{
			
		}
		internal static void DefaultTestEC4(BPRail_Composition_Data data)
		{
			
		}
		internal static void DefaultTestEC4(BPFoot_Composition_Data data)
		{
			
		}
		#endregion
	}

}
