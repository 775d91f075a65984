/*
 * Writes the load-case name files for a job and handles keeping files across an export. Static
 * case names go as text lines to the INAM file, and the CMI and ENV files are filled with zero
 * characters. Dynamic case names go as 32-character space-padded blocks to the IDYN file. When the
 * statics or dynamics are unchanged, KeepFiles moves the job's files for those extensions to
 * KEEP-named files, and RestoreFiles moves them back afterwards; otherwise RestoreFiles writes
 * fresh names. Both read the X_declar flags SameStatics, SameDynamics and DCMExists, and KeepFiles
 * sets DCMExists.
 */
using System;
using System.Linq;
using CalveVia;
using PelraNex;
using System.IO;
using CS_Exports.Structures;
using CS_Exports.Writing_Files;

namespace CS_Exports.Source_Files
{
    public class X_lca
    {
        /// <summary>
        /// Width in characters of each fixed-size name block written by AddNameBinary and
        /// A_Write_CASE_Dynamic.
        /// </summary>
        private static readonly int STRLEN = 32;
        //
        public static void RestoreFiles(VIGN_REC Vign)
        {
            // With unchanged statics, the kept static files are moved back under the job name;
            // otherwise the static names are written again.
            if (X_declar.SameStatics > 0)
            {
                SwapFiles(0, ".NAM");
                SwapFiles(0, ".CMI");  // keep one 0 and delete others 1
                SwapFiles(0, ".ENV");
                SwapFiles(0, ".SLC");
                if (X_declar.DCMExists > 0) SwapFiles(0, ".DCM");
            }
            else
            {
                A_Write_CASE_Static(Vign, false);
            }
            if (X_declar.SameDynamics > 0)
            {
                SwapFiles(0, ".DYN");
            }
            else
            {
                A_Write_CASE_Dynamic(Vign);
            }
        }
        //

		public static void A_Write_CASE_Static(VIGN_REC Vign, bool isEulerConvoy)
		{
			// CreateFile makes the file only when it is missing and AddName appends, so each run's
			// names follow those of the job's earlier runs that the cleanup kept; a spectral
			// (modes) or Euler run, which adds no static results, keeps them as they are.
			Tools.CreateFile(X_declar.INAMName);
			char[] arr;
			// The per-case list is used only when neither the spectral nor the Euler flag is set
			// and the run is either not a convoy or an Euler convoy. Any other convoy run gets the
			// twelve envelope names and returns before the CMI and ENV files are written.
			if ((!X_main.IsConvoyRun || isEulerConvoy) && !X_main.IsSpectralRun && !X_main.IsEulerRun)
			{
				for (int i = 0; i < Vign.NLoCases; i++)
				{
					AddName(Vign.LocArr[i].Name);
				}
			}
			else if (X_main.IsConvoyRun)
			{
				AddName(X_main.ConvoyLCName + "#(Max Fx)");
				AddName(X_main.ConvoyLCName + "#(Min Fx)");
				AddName(X_main.ConvoyLCName + "#(Max Fy)");
				AddName(X_main.ConvoyLCName + "#(Min Fy)");
				AddName(X_main.ConvoyLCName + "#(Max Fz)");
				AddName(X_main.ConvoyLCName + "#(Min Fz)");

				AddName(X_main.ConvoyLCName + "#(Max Mx)");
				AddName(X_main.ConvoyLCName + "#(Min Mx)");
				AddName(X_main.ConvoyLCName + "#(Max My)");
				AddName(X_main.ConvoyLCName + "#(Min My)");
				AddName(X_main.ConvoyLCName + "#(Max Mz)");
				AddName(X_main.ConvoyLCName + "#(Min Mz)");
				return;
			}

			// One zero-filled buffer is written to both the CMI file and the ENV file.
			arr = new char[1604];
			for (int i = 0; i < arr.Length; i++)
			{
				arr[i] = Convert.ToChar(0);
			}

			Tools.CreateFile(X_declar.ICMIName);
			Tools.WriteArrayToFile(arr, X_declar.ICMIName);
			Tools.CreateFile(X_declar.IENVName);
			Tools.WriteArrayToFile(arr, X_declar.IENVName);
		}

        public static void AddCombinationName(string name)
        {
            AddName(name);
        }

        /// <summary>
        /// Adds twelve names of the form base#(Max Fx), in the same max-then-min order for Fx, Fy,
        /// Fz, Mx, My and Mz as the convoy block above.
        /// </summary>
        public static void AddEnvelopNames(string bn)
        {
            AddName(string.Format("{0}#{1}", bn, "(Max Fx)"));
            AddName(string.Format("{0}#{1}", bn, "(Min Fx)"));
            AddName(string.Format("{0}#{1}", bn, "(Max Fy)"));
            AddName(string.Format("{0}#{1}", bn, "(Min Fy)"));
            AddName(string.Format("{0}#{1}", bn, "(Max Fz)"));
            AddName(string.Format("{0}#{1}", bn, "(Min Fz)"));

            AddName(string.Format("{0}#{1}", bn, "(Max Mx)"));
            AddName(string.Format("{0}#{1}", bn, "(Min Mx)"));
            AddName(string.Format("{0}#{1}", bn, "(Max My)"));
            AddName(string.Format("{0}#{1}", bn, "(Min My)"));
            AddName(string.Format("{0}#{1}", bn, "(Max Mz)"));
            AddName(string.Format("{0}#{1}", bn, "(Min Mz)"));
        }

        /// <summary>
        /// Padding starts at the name's length, so a 3-character name such as "LC1" gets spaces in
        /// positions 3 to 31. A name of STRLEN characters or more gets no padding.
        /// </summary>
        private static void AddNameBinary(string LCName)
        {
            char[] nameChars = Tools.StringToCharArray(LCName, STRLEN);

            for (int i = LCName.Length; i < nameChars.Length; i++)
            {
                nameChars[i] = Convert.ToChar(' ');
            }

            Tools.WriteArrayToFile(nameChars, X_declar.INAMName);
        }

        /// <summary>
        /// Each call reopens the file in append mode and writes one line. Any exception is
        /// discarded, so a name that can't be written is skipped and the export goes on.
        /// </summary>
        private static void AddName(string LCName)
        {
            try
            {
                using (FileStream fs = File.Open(X_declar.INAMName, FileMode.Append))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.WriteLine(LCName);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For each dynamic case, the name is padded with spaces to STRLEN characters and appended
        /// as one block. For example, a 5-character name gets spaces in positions 5 to 31.
        /// </summary>
        public static void A_Write_CASE_Dynamic(VIGN_REC Vign)
        {
            Tools.CreateFile(X_declar.IDYNName);
            short k;
            char[] nameChars;
            for (k = 0; k < Vign.D.NLoCases; k++)
            {
                nameChars = Tools.StringToCharArray(Vign.D.LcaArr[k].Name, STRLEN);

                for (int j = Vign.D.LcaArr[k].Name.Length; j < nameChars.Length; j++)
                {
                    nameChars[j] = Convert.ToChar(' ');
                }

                Tools.WriteArrayToFile(nameChars, X_declar.IDYNName);
            }
        }
        //
        public static void KeepFiles(VIGN_REC Vign)
        {
            // The TOP check runs even when keeping is off; only the swapping below depends on
            // Keep.
            X_top.CheckExistingTOP(Vign);
            if (X_declar.Keep == 0) return;

            // DCMExists is set here so that both this method and RestoreFiles swap the DCM file
            // only when it was present.
            CheckForDCMFile();

            if (X_declar.SameStatics > 0)
            {
                SwapFiles(1, ".NAM");
                SwapFiles(1, ".CMI");
                SwapFiles(1, ".ENV");
                SwapFiles(1, ".SLC");
                if (X_declar.DCMExists > 0) SwapFiles(1, ".DCM");
            }
            if (X_declar.SameDynamics > 0)
            {
                SwapFiles(1, ".DYN");
            }
        }

        private static void CheckForDCMFile()
        {
            X_declar.DCMExists = (short)(File.Exists(X_declar.IDCMName) ? 1 : 0);
        }

        /// <summary>
        /// With Hide &gt; 0, the file &lt;KeepPath&gt;&lt;AnaJobName&gt;&lt;ext&gt; is moved to
        /// &lt;KeepPath&gt;KEEP&lt;ext&gt;, replacing any earlier KEEP file; Hide = 0 moves it
        /// back. If the source file is missing, nothing happens. For example, job BR1 with ".NAM"
        /// moves BR1.NAM to KEEP.NAM.
        /// </summary>
        public static void SwapFiles(short Hide, string Extension)
        {
            string OriginalFileName = string.Format("{0}{1}{2}", X_declar.KeepPath, X_main.AnaJobName, Extension);
            string KeepFileName = string.Format("{0}KEEP{1}", X_declar.KeepPath, Extension);

            if (Hide > 0)
            {
                if (!File.Exists(OriginalFileName)) return;

                if (File.Exists(KeepFileName)) File.Delete(KeepFileName);
                File.Move(OriginalFileName, KeepFileName);
               
				if (File.Exists(OriginalFileName))
                {
                    File.Delete(OriginalFileName);
                }
            }
            else
            {
                if (!File.Exists(KeepFileName)) return;
                if (File.Exists(OriginalFileName)) File.Delete(OriginalFileName);
                File.Move(KeepFileName, OriginalFileName);
                if (File.Exists(KeepFileName))
                {
                    File.Delete(KeepFileName);
                }
            }
        }
    }
}
