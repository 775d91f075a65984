using System;
using CS_Exports.Structures;

namespace CS_Exports.Source_Files
{

	public class X_pri
	{
		/// <summary>
		/// Computes the block layout for the given structure, then creates the index file and
		/// writes the resulting layout record into it.
		/// </summary>
		public static void X_Printing(VIGN_REC Vign)
		{
			TPI_REC PISize = PR_MakeIndexes(Vign);
			Tools.CreateFile(X_declar.ITPIName);
			Tools.WriteObjectToFile(PISize, X_declar.ITPIName);
		}

		private static TPI_REC PR_MakeIndexes(VIGN_REC Vign)
		{
			int LC;
			TPI_REC aux = new TPI_REC();

			// A StructureDims of 2 gives 0 and 3 gives 1, so the 2D case later tests as Is3D == 0.
			aux.Is3D = (short)(X_main.StructureDims - 2);
			aux.Type = X_main.FormatType;

			aux.NodeSize = (uint)(Vign.NNodes * 32);
			aux.BeamSize = (uint)(Vign.NBeams * 32);
			aux.SuppSize = (uint)(Vign.NRigSup * 64);
			aux.ConnSize = (uint)(Vign.NConnec * 64);
			aux.SectSize = (uint)(Vign.NSections * 96);
			aux.MateSize = (uint)(Vign.NMaterials * 64);

			// Static load cases
			for (LC = 1; LC <= Vign.NLoCases; LC++)
			{
				// Load case slots are 1-based, with slot 0 reserved for chaining; each case gets a
				// 32-byte header.
				aux.StatSize[LC] = 32;
				if ((aux.Is3D == 0) || (Vign.LocArr[LC - 1].NSelf != 0))
				{
					// Two bytes per listed beam are added only when some but not all beams carry
					// self-weight: NSelf 5 of 10 beams gives 32 + 10 = 42.
					if ((Vign.LocArr[LC - 1].NSelf != 0) && (Vign.LocArr[LC - 1].NSelf != Vign.NBeams))
					{
						aux.StatSize[LC] += (uint)(2 * Vign.LocArr[LC - 1].NSelf);
					}
				}
			}

			aux.BStaSize = (uint)(Vign.NBLoads * 64);
			aux.NStaSize = (uint)(Vign.NNLoads * 64);
			aux.BMasSize = (uint)(Vign.D.Dp.BMass * 64);
			aux.NMasSize = (uint)(Vign.D.Dp.NMass * 64);
			aux.HaHiSize = (uint)(Vign.D.NDynLoads * 64);

			// Dynamic load cases
			for (LC = 1; LC <= Vign.D.NLoCases; LC++)
			{
				// With NTimes 4 this is 32 + (4 + 6) * 16 = 192.
				aux.DynaSize[LC] = (uint)(32 + (Vign.D.LcaArr[LC - 1].NTimes + 6) * 16);
				aux.NDynSize[LC] = Vign.D.LcaArr[LC - 1].NLoads * 32u;
				aux.IDynSize[LC] = (uint)(Vign.D.LcaArr[LC - 1].Ninits * 96);
			}

			aux.PosNodes = 258;
			aux.PosBeams = aux.PosNodes + aux.NodeSize;
			aux.PosSupps = aux.PosBeams + aux.BeamSize;
			aux.PosConns = aux.PosSupps + aux.SuppSize;
			aux.PosSects = aux.PosConns + aux.ConnSize;
			aux.PosMates = aux.PosSects + aux.SectSize;
			// Slot 0 holds the materials block, so PosStats[1] = PosMates + MateSize and each case
			// follows the one before.
			aux.PosStats[0] = aux.PosMates;
			aux.StatSize[0] = aux.MateSize;
			for (LC = 1; LC <= Vign.NLoCases; LC++)
			{
				aux.PosStats[LC] = aux.PosStats[LC - 1] + aux.StatSize[LC - 1];
			}

			aux.PosBStas = aux.PosStats[Vign.NLoCases] + aux.StatSize[Vign.NLoCases];
			aux.PosNStas = aux.PosBStas + aux.BStaSize;
			aux.PosBMass = aux.PosNStas + aux.NStaSize;
			aux.PosNMass = aux.PosBMass + aux.BMasSize;
			aux.PosHaHis = aux.PosNMass + aux.NMasSize;
			// Slot 0 holds the harmonic block; each dynamic case starts after the previous case's
			// three blocks, and its node-load and initial blocks follow its own.
			aux.PosDynas[0] = aux.PosHaHis;
			aux.DynaSize[0] = aux.HaHiSize;
			for (LC = 1; LC <= Vign.D.NLoCases; LC++)
			{
				aux.PosDynas[LC] = aux.PosDynas[LC - 1] + aux.DynaSize[LC - 1] + aux.NDynSize[LC - 1] + aux.IDynSize[LC - 1];
				aux.PosNDyns[LC] = aux.PosDynas[LC] + aux.DynaSize[LC];
				aux.PosIDyns[LC] = aux.PosNDyns[LC] + aux.NDynSize[LC];
			}
			return aux;
		}
	}
}
