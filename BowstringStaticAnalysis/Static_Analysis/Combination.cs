/*
 * Combination describes one load combination built from weighted load cases: AddPart looks up a
 * load case by its type code, stores it as a CombinationPart, and adds to two running power-of-ten
 * weight sums. GetName then labels the combination either by listing its parts with factors or by
 * its kind and number.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
	using BowstringStaticAnalysis.Static_Analysis.Readers_Writers;
	using System.Collections.Generic;
	using System;

	public class Combination
	{
		/// <summary>
		/// CT_SLS_FAT is set to 1, so the members after it take 2 to 6 in order.
		/// </summary>
		public enum CombType
		{
			CT_NONE = 0,
			CT_SLS_FAT = 0x1,
			CT_SLS_CHAR,
			CT_SLS_FREQ,
			CT_SLS_QP,
			CT_ULS,
			CT_ULA
		};

		/// <summary>
		/// Number printed by GetName in short form, padded to three digits.
		/// </summary>
		public int IntNum;

		public IList<CombinationPart> Parts;

		public CombType Type;

		/// <summary>
		/// Running sum of 10^order * factor over the accepted parts; w2 sums 10^order alone.
		/// </summary>
		public double w1;

		public double w2;

		public Combination()
		{
			IntNum = 0;
			Parts = new List<CombinationPart>();
			this.Type = CombType.CT_NONE;
			w1 = w2 = 0;
		}

		/// <summary>
		/// Links the first entry in LDCases whose nType equals type, storing its 1-based position
		/// as nLC. If no entry matches, nLC stays -1 from the CombinationPart constructor and
		/// nothing is added. A part is kept only when its factor is above zero. Example: order 2
		/// with factor 1.35 adds 135 to w1 and 100 to w2.
		/// </summary>
		public void AddPart(T3L.T3LGenerator.LCD_TYPES type,
			IList<JOBReader.LdCaseEx> LDCases, double factor,
			string name,	// the name of that particular part LC/Comb
			int order)
		{
			var part = new CombinationPart();
			for (var i = 0; i < LDCases.Count; i++)
				if ((LDCases[i].nType) == (byte)type)
				{
					part.nLC = i + 1;
					part.nType = (int)type;
					break;
				}

			if (part.nLC < 1)
				return;

			part.fFactor = (float)factor;
			part.sName = name;
			if (part.fFactor > 0f)
			{
				this.Parts.Add(part);
				w1 += Math.Pow(10, order) * factor;
				w2 += Math.Pow(10, order);
			}
		}

		public string GetName(bool bDetailed)
		{
			var str = "";
			// Detailed form joins the parts as "name*factor" with "+", giving factors two
			// decimals, such as "A*1.35+B*1.50"; with no parts it returns an empty string.
			if (bDetailed)
			{
				foreach (var part in Parts)
				{
					if (str.Length > 0)
						str += "+";
					str += String.Format("{0}*{1:F2}", part.sName, part.fFactor);
				}
				;
			}
			else
			{
				string type = "";
				switch (Type)
				{
					case CombType.CT_NONE:
						break;
					case CombType.CT_SLS_FAT:
						{
							type = "SLS_FAT";
							break;
						}
					case CombType.CT_SLS_CHAR:
						{
							type = "SLS_CHAR";
							break;
						}
					case CombType.CT_SLS_FREQ:
						{
							type = "SLS_FREQ";
							break;
						}
					case CombType.CT_SLS_QP:
						{
							type = "SLS_QP";
							break;
						}
					case CombType.CT_ULS:
						{
							type = "ULS";
							break;
						}
					case CombType.CT_ULA:
						{
							type = "ULA";
							break;
						}
				}
				;
				// D03 pads IntNum to three digits, so CT_ULS with IntNum 7 gives "ULS 007";
				// CT_NONE leaves the label empty and gives " 007".
				str = String.Format("{0} {1:D03}", type, this.IntNum);
			}

			return str;
		}
	}
}
