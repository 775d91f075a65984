/*
 * CombinationPart holds one weighted load case inside a combination: its name, 1-based case
 * number, type code and factor.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
	public class CombinationPart
	{
		public string sName;

		public int nLC;

		public int nType;

		public float fFactor;

		public CombinationPart()
		{
			// -1 marks a part that is not yet linked to any load case.
			nLC = -1;
			nType = 0;
			fFactor = 0;
		}

		public CombinationPart(int LC, int type, float factor)
		{
			nLC = LC;
			nType = type;
			fFactor = factor;
		}

	}
}
