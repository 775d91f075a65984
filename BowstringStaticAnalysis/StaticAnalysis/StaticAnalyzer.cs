/*
 * Runs a fixed sequence of external analysis executables for a structural job and keeps the job
 * files in step between runs. The job is first exported with the native ExportForAnasis, which
 * also records the job path and name, and SetAnasisDir sets the working folder; every Run* method
 * needs both. Each Run* method then picks an ordered AM pack and clears its run flags. It hands
 * the pack to RunAnalysisPack, which launches one executable per entry and checks a shared error
 * file after each. Results go into the static ExportType/RunStatus arrays, which WriteJobStatus
 * stores in the job's .job file.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using BuildingApp.Structure;
using BuildingApp.Structure.AM.Dynamic;
using BuildingApp.Structure.AM.Static;
using PelraNex;
using BowstringStaticAnalysis.T3L;
using BowstringStaticAnalysis.Static_Analysis;
#endregion

namespace BowstringStaticAnalysis.StaticAnalysis
{
	public class StaticAnalyzer
	{
		/// <summary>
		/// Resource helper for the analysis string table; the AnasisProg initializer below reads
		/// its progress texts through it.
		/// </summary>
		private static CalveVia.Resourcer Rm = new CalveVia.Resourcer(CalveVia.RESOURCE_TYPE.ANALYSIS);

		/// <summary>
		/// Each member's integer value is used directly as an index into AnasisProg, so the order
		/// here must match that array entry for entry.
		/// </summary>
		public enum AM
		{
			STOP,			//όρισμα για το StaticAnalyzer
			OPTCS,			//Αξονική , καμπτική , διατμητική δυσκαμψία
		    DIMSCS,			//έλεγχος συστήματος
			LOCBCS,			//Κινηματικές συνεισφορές
			EQFRCS,			//Αδρανειακές φορτίσεις
			ASSECS,			//Συναρμολόγηση μητρώων δομήματος
			STATCS,			//Στατική ανάλυση για στατικές φορτίσεις
			REACCS,			//Υπολογισμός αντιδράσεων & Στατικά ορμώμενα μεγέθη
			EFFBCS,			//Υπολογισμός αναγκών σχεδιασμού
			TOP2CS,			//εξαγωγή αποτελεσμάτων για στατικές φορτίσεις
			ARCEXT,			//εξαγωγή για Arcelor
			MASDCS,			//υπολογισμός μητρώου μαζών - Αεροδυναμική στροφή
			VVPDCS,			//Υπολογισμός ιδιομορφών-Δυνατότητα αεροδυναμικής στροφής
			TOP2FS,			//εξαγωγή αποτελεσμάτων για ιδιομορφές
			DYNDCS,			//Υπολογισμός αποκρίσεων σε χρόνο
			MASCCS,			//υπολογισμός μητρώου μαζών
			VVPCCS,			//Υπολογισμός ιδιομορφών
			DYBCCS,			//Υπολογισμός αποκρίσεων σε χρόνο
			DIAMCS,			//Διαμήκης ταλάντωση διαφραγμάτων
			VVDCCS,			//Υπολογισμός ιδιομορφών για διαμήκης ταλαντώσεις
			TOPSPDEX,		//ΑΝΤΟΤ: εξαγωγή αποτελεσμάτων για φάσματα
			TOPSPREX,		//ΑΝΤΟΤ: αναγνωση αποτελεσμάτων για φάσματα
			EULER,			//Eulerian-ΑΝΤΟΤ
			TOP2PH,			//Export results for Convoy - phased analysis
			UMAXNUML,
			TOP2RD,			//Export results for Spiral seism - Dynamic Post
			TOP2TE,         //Export results for Spiral seism - Torsional Ecc
   			VVPSCS		//Free Vibrations for Spiral seism - Dynamic Post
		};

		public enum SA_MESSAGE
		{
			INFO, WARNING, ERROR
		}

		public enum Axes
		{
			X = 0, Y, Z
		}

		/// <summary>
		/// One table row per AM value: Programm is the executable's base name (".exe" is appended
		/// when launched), Run becomes 1 once that program has finished in the current pack, and
		/// Message is the progress text.
		/// </summary>
		private struct AnasisPrograms
		{
			public string Programm;
			public short Run;
			public string Message;

			public AnasisPrograms(string programm, short run, string msg)
			{
				Programm = programm; Run = run; Message = msg;
			}
		}
		
		/// <summary>
		/// Indexed by (int)AM, so row 24 is UMAXNUML, which RunAnalysisPack handles inline without
		/// launching anything. The Run flags in this static table are shared by every pack, so one
		/// pack's completed steps affect a later pack unless InitializeRunStatus resets them first.
		/// </summary>
		private static AnasisPrograms[] AnasisProg = 
		{
			new AnasisPrograms("", 0, ""), //STOP
			new AnasisPrograms("OPTCS", 0, Rm.GetResourceString("IDS_STIFFM_OPT")),
			new AnasisPrograms("DIMSCS", 0, Rm.GetResourceString("IDS_MEM_CHECK")),
			new AnasisPrograms("LOCBCS", 0, Rm.GetResourceString("IDS_LOCAL_STIFFM")),
			new AnasisPrograms("EQFRCS", 0, Rm.GetResourceString("IDS_EQUIV_LOADS")),
			new AnasisPrograms("ASSECS", 0, Rm.GetResourceString("IDS_BUILD_MATS")),
			new AnasisPrograms("STATCS", 0, Rm.GetResourceString("IDS_STATIC_ANALYSIS")),
			new AnasisPrograms("REACCS", 0, Rm.GetResourceString("IDS_CALC_REACTIONS")),
			new AnasisPrograms("EFFBCS", 0, Rm.GetResourceString("IDS_CALC_INTF")),
			new AnasisPrograms("TOP2CS", 0, Rm.GetResourceString("IDS_WRITE_OUT")),
			new AnasisPrograms("ARCEXT", 0,"test ARCEXT"),      
			new AnasisPrograms("MASDCS", 0, Rm.GetResourceString("IDS_MASS_MATRIX")),
			new AnasisPrograms("VVPDCS", 0, Rm.GetResourceString("IDS_FREE_VIB")),
			new AnasisPrograms("TOP2FS", 0, Rm.GetResourceString("IDS_WRITE_VIB")),
			new AnasisPrograms("DYNDCS", 0, Rm.GetResourceString("IDS_CALC_DYN")),
			new AnasisPrograms("MASCCS", 0, Rm.GetResourceString("IDS_MASS_MATRIX")),
			new AnasisPrograms("VVPCCS", 0, Rm.GetResourceString("IDS_FREE_VIB")),
			new AnasisPrograms("DYBCCS", 0, Rm.GetResourceString("IDS_CALC_DYN")),
			new AnasisPrograms("DIAMCS", 0, ""),
			new AnasisPrograms("VVDCCS", 0, ""),
			new AnasisPrograms("TOPSPDEx", 0, Rm.GetResourceString("IDS_TOPSPDEX")),
			new AnasisPrograms("TOPSPREx", 0, Rm.GetResourceString("IDS_TOPSPREX")),
			new AnasisPrograms("EULER", 0, Rm.GetResourceString("IDS_EULER")),
			new AnasisPrograms("TOP2PH", 0, Rm.GetResourceString("IDS_WRITE_OUT")),
			new AnasisPrograms("", 0, ""),
			new AnasisPrograms("TOP2RD", 0, Rm.GetResourceString("IDS_TOP2RD")),
			new AnasisPrograms("TOP2TE", 0, Rm.GetResourceString("IDS_TOP2TE")),
			new AnasisPrograms("VVPSCS", 0, Rm.GetResourceString("IDS_FREE_VIB"))
		};

		/// <summary>
		/// Progress callback: position, maximum, severity and text. RunAnalysisPack always passes
		/// 10 as the maximum, and errors are reported with position 0.
		/// </summary>
		public delegate void Progress(int currentValue, int MaxValue, StaticAnalyzer.SA_MESSAGE type, string Message);

		public static event StaticAnalyzer.Progress OnProgress;

		#region Anasis Programs Entry Program List
		// Πίνακας εισόδου προγραμμάτων ANASIS στατικού       
		private static AM[] A_Static =
		{
			AM.OPTCS, AM.DIMSCS,  AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.STATCS, AM.REACCS, AM.EFFBCS, AM.TOP2CS, AM.STOP, AM.STOP, AM.STOP
		};

		/// <summary>
		/// Every pack is read only up to its first STOP, so trailing extra STOP entries have no
		/// effect. A program listed twice in one pack runs only once, because after its first
		/// success its Run flag is already 1.
		/// </summary>
		private static AM[] A_Euler =
		{
			AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.EULER, AM.LOCBCS, AM.MASCCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		private static AM[] A_Euler1 =
		{
			AM.DIMSCS,AM.STOP
		};

		private static AM[] A_Euler2 =
		{
			AM.ASSECS,AM.EULER,AM.LOCBCS,AM.MASCCS,AM.VVPSCS,AM.TOP2FS,AM.STOP
		};

		private static AM[] A_Static_Convoy =
		{
			AM.OPTCS,AM.EQFRCS, AM.ASSECS, AM.STATCS, AM.REACCS, AM.EFFBCS, AM.TOP2CS, AM.STOP, AM.STOP, AM.STOP
		};

		private static AM[] A_Static_P3 =
		{
			AM.OPTCS, AM.DIMSCS ,AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.STATCS, AM.REACCS, AM.EFFBCS, AM.TOP2CS, AM.TOP2PH,AM.STOP, AM.STOP
		};

		// Πίνακας εισόδου προγραμμάτων ANASIS ιδιομορφών           
		private static AM[] A_Free1 =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS, AM.VVPDCS, AM.TOP2FS, AM.STOP, AM.STOP, AM.STOP
		};

		// Πίνακας εισόδου προγραμμάτων ANASIS δυναμικού
		private static AM[] A_Dyn1 =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS ,AM.VVPDCS ,AM.TOP2FS ,AM.DYNDCS, AM.STOP
		};

		private static AM[] A_Free2 =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS, AM.MASCCS, AM.VVPCCS, AM.TOP2FS, AM.STOP, AM.STOP
		};

		private static AM[] A_Free3 =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASCCS, AM.VVPCCS, AM.TOP2FS, AM.STOP, AM.STOP, AM.STOP
		};

		private static AM[] A_Dyn2 =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASCCS ,AM.VVPCCS ,AM.TOP2FS ,AM.DYBCCS, AM.STOP
		};

		private static AM[] A_Free1_D =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS, AM.MASCCS, AM.DIAMCS, AM.VVPCCS, AM.TOP2FS,AM.STOP
		};

		private static AM[] A_Free2_D =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS, AM.MASCCS, AM.DIAMCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		private static AM[] A_Free1_W =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS, AM.MASCCS, AM.DIAMCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		private static AM[] A_Free2_W =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS, AM.MASCCS, AM.DIAMCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		private static AM[] A_Wall_Dyn =
		{
			AM.LOCBCS, AM.ASSECS,  AM.STOP
		};

		private static AM[] A_DynPost =
		{
			AM.TOP2RD, AM.TOP2TE, AM.STOP
		};

		// Πίνακάς εισόδου Φασματικής ανάλυσης
		private static AM[] A_Spectral =
		{
			AM.TOPSPDEX, AM.UMAXNUML, AM.STATCS, AM.REACCS, AM.EFFBCS, AM.TOPSPREX, AM.STOP
		};

		// Πίνακάς εισόδου Φασματικής ανάλυσης - εκκεντρότητες
		private static AM[] A_Spectral_Ecc =
		{
			AM.TOPSPDEX, AM.UMAXNUML, AM.STATCS, AM.REACCS, AM.EFFBCS, AM.TOPSPREX, AM.STOP
		};

		// Eccentricity - Free Vibrations
		private static AM[] A_Free1_E =
		{
			AM.OPTCS, AM.DIMSCS, AM.LOCBCS, AM.EQFRCS, AM.ASSECS, AM.MASDCS, AM.MASCCS,  AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		private static AM[] A_Ecc1 =
		{
			AM.MASDCS, AM.MASCCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		private static AM[] A_Ecc2 =
		{
			AM.MASDCS, AM.MASCCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		// Eccentricity - Free Vibrations -Diaphragms
		private static AM[] A_Ecc1_D =
		{
			AM.MASDCS, AM.MASCCS, AM.DIAMCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		private static AM[] A_Ecc2_D =
		{
			AM.MASDCS, AM.MASCCS, AM.DIAMCS, AM.VVPCCS, AM.TOP2FS, AM.STOP
		};

		#endregion


        /// <summary>
        /// The managed wrapper of the same name treats a return value of 1 as success and anything
        /// else as failure.
        /// </summary>
        [DllImport("Exports.dll", EntryPoint = "ExportForAnasis")]
        unsafe private static extern int ExportForAnasis(
            short Dimensions,		//Static or Dynamic System(STA_SYSTEM=2,DYN_SYSTEM=3)
            char* OriginalPathName,
            char* ImportPath,		//Import Job Path
            char* ImportJob,		//Import Job Name (without extension)
            char* ExportPath,		//Export Job Path
            char* ExportJob,		//Export Job Name (without extension)
            short Export_Type,		//Provides data according to type
            short Keep_Type,		//Number of Jobs to be saved
            int nAnasis_MAXDIM,		//Maximum variables determined by size of matrices
            byte bEAK,
            byte bDiaph,
            float fDiaphTol,
            byte bEccen,
            byte bStructEccen,
            byte bTGV
        );

		// Καλεί την έξοδο σε DATA FILES για τις διάφορες φάσεις της ανάλυσης (κατάλληλο για ANASIS) 
		//per phase  
		[DllImport("Preproc.dll", EntryPoint = "PREPROC")]
		unsafe private static extern void PREPROC(
			IntPtr logfile,		//Το αρχείο του log (i.e. warnings.txt), μπορεί να είναι null
			char* job,			//Το όνομα του job
			char* jobpath,		//Το directory του job

			//για το χειρισμό προβλημάτων μνήμης 
			short first,		//Πρώτο  κλήση?  !=0 στην πρώτη κλήση και 0 στη δεύτερη 

			void* vptr,			//Buffer διαχείρισης μνήμης -χωρίς σημασία
			void* Abuf,			//Buffer διαχείρισης μνήμης -χωρίς σημασία
			void* Bbuf,			//Buffer διαχείρισης μνήμης -χωρίς σημασία
			void* supidx		//Buffer διαχείρισης μνήμης -χωρίς σημασία
		);

		// Καλεί την είσοδο από το ANASIS (ENDP) 
		[DllImport("Preproc.dll", EntryPoint = "POSTPROC")]
		unsafe private static extern
			short POSTPROC(
			//Επιστροφή λαθών στο error path 
			IntPtr szError,		//θα πρέπει να είναι NULL ==

			char* ANASISpath,	//ANASIS directory path
			IntPtr hwProgress,	//Χειριστής  
			IntPtr errFile,		//file λαθών για γραψιμο ==

			char* job,			//το όνομα του job
			char* jobpath,		//το directory του job            

			//για το χειρισμό προβλημάτων μνήμης
			short first,		//Πρώτο  call? Υποχρεώνεται να είναι !=0

			void* vptr,			//Buffer διαχείρισης μνήμης -χωρίς σημασία
			void* Abuf,			//Buffer διαχείρισης μνήμης -χωρίς σημασία
			void* Bbuf,			//Buffer διαχείρισης μνήμης -χωρίς σημασία
			void* supidx,		//Buffer διαχείρισης μνήμης -χωρίς σημασία

			int bShow			//PostAnasis Screen off/on (0/1)
		);

		#region Arcelor

		/// <summary>
		/// Both entry points get a 256-byte ASCII buffer holding the file name plus the five counts
		/// by reference; RunStaticAnalysisConvoy picks ARCEXT_ELR when its isEuler argument is set
		/// and ARCEXT otherwise.
		/// </summary>
		[DllImport("ARCELOR.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ARCEXT")]
		public static extern void ARCEXT([In] ref int NUMN, [In] ref int NUMSP, [In] ref int NUMBE, [In] ref int LDC, [In] ref int NNAME, [In, MarshalAs(UnmanagedType.LPArray, SizeConst = 256)] byte[] FILEN, int FILEN_len = 256);

		[DllImport("ARCELOR.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ARCEXT_ELR")]
		public static extern void ARCEXT_ELR([In] ref int NUMN, [In] ref int NUMSP, [In] ref int NUMBE, [In] ref int LDC, [In] ref int NNAME, [In, MarshalAs(UnmanagedType.LPArray, SizeConst = 256)] byte[] FILEN, int FILEN_len = 256);
		#endregion

		/// <summary>
		/// Central null check so that callers may pass a delegate with no subscribers.
		/// </summary>
		public static void OutputProgress(Progress OnProgress, int nPos, int nMaxPos, SA_MESSAGE msg, string str)
		{
			if (OnProgress != null)
				OnProgress(nPos, nMaxPos, msg, str);
		}

		
		/// <summary>
		/// Must be set before any Run* method: each of them returns false while this path is still
		/// the empty string.
		/// </summary>
		public static void SetAnasisDir(string anasisPath)
		{
			AnasisPath = anasisPath;
		}

		/// <summary>
		/// Seeds the error file in the current directory with a single 32-bit zero before each
		/// program runs, so CheckANASISError reads a fresh code. Write failures are ignored.
		/// </summary>
		public static void ResetANASISError()
		{
			try
			{
				FileStream fs = new FileStream("ANASIS.ERR", FileMode.Create);
				BinaryWriter bw = new BinaryWriter(fs);
				bw.Write((int)0);
				bw.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Overwrites the two 32-bit ints at byte offset 8 of the job's R12 file with the mode
		/// count and min(2n, n+8). Example: n=5 gives 10 (2n wins), n=12 gives 20 (n+8 wins).
		/// Errors are swallowed.
		/// </summary>
		public static void ReWriteR12(int nModes)
		{
			try
			{
				using (FileStream fs = File.OpenWrite(_GetJobFilePath("R12")))
				{
					BinaryWriter w = new BinaryWriter(fs);

					fs.Seek(8, SeekOrigin.Begin);
					int mrnam1 = nModes;
					int lflfix = Math.Min(nModes * 2, nModes + 8);
					w.Write(mrnam1);
					w.Write(lflfix);					
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies test.fls from the job's .ajf folder into the current directory (the executables'
		/// folder), overwriting any old copy. A missing source throws, and the Run* callers don't
		/// catch this.
		/// </summary>
		private static void CopyTestFLS()
		{
			string FilePath = StaticAnalExportJobPath + "\\" + StaticAnalExportJobName + ".ajf\\" + "test.fls";

			string CopyTST = "test.fls";

			File.Copy(FilePath, CopyTST, true);
		}

		//Read ANASIS.ERR file
		public static int CheckANASISError()
		{

			// Returns the first 32-bit int of the error file. A missing or unreadable file returns
			// 1, so it counts as an error.
			try
			{
				FileStream fs = new FileStream("ANASIS.ERR", FileMode.Open);
				BinaryReader br = new BinaryReader(fs);

				int nError = br.ReadInt32();
				br.Close();
				return nError;
			}
			catch
			{
				return 1;
			}
		}

		/// <summary>
		/// Εκτελεί την δέσμη προγραμμάτων Anasis
		/// Πρώτο όρισμα ο πίνακας με τα προγραμματα, όλα τα άλλα όρισμα 
		/// για να περάσουν δεδομένα στα Event Handlers.
		/// </summary>
		/// <param name="APack"></param>
		/// <param name="OnProgress"></param>
		/// <param name="nModes"></param>
		/// <returns></returns>
		public static int RunAnalysisPack(AM[] APack, Progress OnProgress, int nModes)
		{
			// Works out the spectral load-case count from the job without eccentricity variants
			// and forwards it to the full overload.
			int maxnuml = ComputeMAXNUML(false);
			return RunAnalysisPack(APack, OnProgress, maxnuml, nModes);
		}

		/// <summary>
		/// j counts auto-convergence retries. nModesMin/nModesMax bound the mode-count bisection,
		/// and action holds the last mode count that succeeded during that search.
		/// </summary>
		public static int RunAnalysisPack(AM[] APack, Progress OnProgress, int maxnuml, int nModes)
		{
			int nProgramm = 0, j = 0;
			int nModesMax = nModes, nModesMin = 1, action = 0;

			// Stops at the first STOP. A pack with no STOP would run past the end of the array.
			while (APack[nProgramm] != AM.STOP)
			{
				int nRef = (int)APack[nProgramm];
				// Skipped because it already completed since the last InitializeRunStatus; this is
				// why callers reset flags before each pack.
				if (AnasisProg[nRef].Run == 1)
				{
					++nProgramm;
					continue;
				}

				string strBat = AnasisProg[nRef].Programm + ".exe";

				// Reset before launch, so a stale error code from the previous program is not
				// picked up.
				ResetANASISError();

				Process proc = new Process();

				proc.StartInfo.FileName = strBat;
				proc.StartInfo.UseShellExecute = true;
				proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;



				string message;
				string strMessage = AnasisProg[nRef].Message;
				// Eigenvalue steps show the requested mode count after their text, e.g. "(20)".
				switch (APack[nProgramm])
				{
					case AM.VVPDCS:
					case AM.VVPCCS:
					case AM.VVDCCS:
						message = string.Format(strMessage + " ({0})", nModes);
						break;
					// No process for this entry: the REM file gets the precomputed load-case count
					// and the Newmark flag. The Run flag stays 0, so the step repeats whenever the
					// pack runs again.
					case AM.UMAXNUML:
						UpdateREM_MAXNUML(maxnuml);
						UpdateREM_NEWMARK(true);
						++nProgramm;
						continue;
					default:
						message = strMessage;
						break;
				}

				// Progress position is the pack index out of a fixed 10, so packs longer than ten
				// entries report past the maximum.
				OutputProgress(OnProgress, nProgramm, 10, SA_MESSAGE.INFO, message);

				// Runs synchronously; the executable finds its job data through the current
				// directory, which the calling Run* method set to AnasisPath.
				proc.Start();
				proc.WaitForExit();

				if (proc.ExitCode == 0)
				{

					int anaso = CheckANASISError();
					// Entered on an error code, and also after any auto-convergence retry (j>0),
					// so a successful retry still moves the bisection.
					if (anaso > 0 || j > 0)
					{

						switch (APack[nProgramm])
						{
							case AM.DIMSCS:
								message = Rm.GetResourceString("IDS_RESERVE_MORE_MEMORY");
								break;
							case AM.STATCS:
								message = string.Format("{0}", Rm.GetResourceString("IDS_BAD_STATIC_MODEL"));
								break;

							case AM.VVPDCS:
							case AM.VVPCCS:
							case AM.VVDCCS:

								// Bisection on the mode count while enabled, under the retry limit
								// and with the interval still open. Example with nModes=20: a
								// failure sets max=20 and retries with (20+1)/2=10. Success at 10
								// sets min=action=10 and tries 15. The same program is re-run via
								// continue without moving nProgramm.
								if (CalveVia.ConfigurationAdapter.AnalysisAdapter.EnableAutoConverge && j < CalveVia.ConfigurationAdapter.AnalysisAdapter.AutoConvergeRuns && nModesMax > nModesMin)
								{
									int old = nModes;

									if (anaso>0) nModesMax = nModes; else nModesMin = action = nModes;

									nModes = (nModesMax + nModesMin) / 2;

									// When the midpoint no longer changes, the interval has
									// closed; j is cleared and the current code decides below.
									if (nModes != old)
									{
										ReWriteR12(nModes);
										j++;
										continue;
									}
									else
									{
										j = 0;
									}
								}
								else
								{
									// Search finished: if a smaller count had succeeded earlier
									// (action), R12 is set back to it, the error is cleared and
									// convergence is reported without running the program again.
									if (action > 0)
									{
										if (action != nModes)
										{
											nModes = action;
											ReWriteR12(nModes);
											anaso = 0;
											j = 0;
											message = string.Format(Rm.GetResourceString("IDF_FREE_VIB_CONVERGED"), nModes);
											OutputProgress(OnProgress, nProgramm, 10, SA_MESSAGE.INFO, message);
										}
										else
										{
											j = 0;
										}
									} else
									{
										// No successful count was found; a remaining error is
										// reported as not converged with the last tried count.
										if (anaso != 0)
											message = string.Format(Rm.GetResourceString("IDF_FREE_VIB_NOT_CONVERGED"), nModes);
										j = 0;
									}
								}
								break;

							default:
								message = string.Format(Rm.GetResourceString("IDF_ANASIS_EXE_ERROR"), strBat, anaso);
								break;
						}

						// Only a positive error code aborts the pack with 0. The memory and
						// static-model messages above are shown only through this report.
						if (anaso > 0)
						{
							OutputProgress(OnProgress, 0, 10, SA_MESSAGE.ERROR, message);
							return 0;
						}
					}

					// Marked done only after a clean finish or a cleared error, so a later pack
					// sharing this entry skips it.
					AnasisProg[nRef].Run = 1;
				}
				else
				{
					// A nonzero process exit code aborts the whole pack at once, with no
					// error-file check and no retry.
					string strErrMessage = string.Format(Rm.GetResourceString("IDF_ANASIS_EXE_FAILED"), strBat);
					OutputProgress(OnProgress, 0, 10, SA_MESSAGE.ERROR, strErrMessage);

					return 0;
				}
				++nProgramm;
			}

			return 1;
		}

		
		/// <summary>
		/// Both arrays are indexed by EXPORT_PROFIL values and hold SIZE-1 shorts each;
		/// WriteJobStatus stores them in this order in the .job file.
		/// </summary>
		private static short[] ExportType = new short[(int)EXPORT_PROFIL.SIZE - 1];

		private static short[] RunStatus = new short[(int)EXPORT_PROFIL.SIZE - 1];

		/// <summary>
		/// Sets the shared Run flag of every program up to the pack's first STOP; 0 makes
		/// RunAnalysisPack run them again.
		/// </summary>
		private static void InitializeRunStatus(AM[] APack, short status)
		{
			short nProgramm = 0;

			while (APack[nProgramm] != AM.STOP)
			{
				AnasisProg[(int)APack[nProgramm]].Run = status;
				nProgramm++;
			}
		}

		/// <summary>
		/// Creates the filename (path + name + filename + extension) of the analysis files
		/// </summary>
		/// <param name="ext">The extension of the file</param>
		/// <returns></returns>
		static string _GetJobFilePath(string ext, int nEcc)
		{
			string ret;

			// Variant numbers 1 to 4 give the suffixed file, e.g. ext "FVI" with 2 gives
			// "<path>\<name>.AJF\<name>.FVI_2"; any other number, such as 0, falls back to the
			// unsuffixed path.
			if (nEcc >= nStartEcc && nEcc <= nEndEcc)
				ret = string.Format("{0}\\{1}.AJF\\{2}.{3}_{4}", StaticAnalExportJobPath, StaticAnalExportJobName, StaticAnalExportJobName, ext, nEcc);
			else
				ret = _GetJobFilePath(ext);

			return ret;
		}

		/// <summary>
		/// Range of eccentricity variant numbers used for suffixed job files, matching the values
		/// of ECCS.
		/// </summary>
		private static int nStartEcc = 1;
		private static int nEndEcc = 4;

		/// <summary>
		/// All unsuffixed job file paths come from the directory manager singleton, not from
		/// StaticAnalExportJobPath/Name.
		/// </summary>
		public static string _GetJobFilePath(string ext)
		{
			return PelraNex.DirectoriesManager.Instance.GetJobFilePath(ext);
		}

		/// <summary>
		/// Exports the spectral modes file (SPM)
		/// </summary>
		/// <param name="JobPath">job path</param>
		/// <param name="JobName">job name</param>
		/// <param name="qd">quake parameters</param>
		public static bool PrepareSpectral(string JobPath, string JobName, BowstringStaticAnalysis.Static_Analysis.Readers_Writers.QuakeData qd)
		{
			//********** number of nodes computation
			int nNod = 0;

			// A failed TOP read leaves the node count at 0, and the FVI reader is still built with
			// it.
			try
			{
				TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
				TOP.ReadFile();
				nNod = TOP.NNodes;
			}
			catch
			{
			}

			try
			{
				//********** read mode accelerations
				BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader FVI = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader(_GetJobFilePath("FVI"), nNod);

				//********** create SPM file
				BowstringStaticAnalysis.Static_Analysis.Readers_Writers.SPMFile SP = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.SPMFile(_GetJobFilePath("SPM"));
				SP.WriteFile(qd, FVI, 0);


				// Records the export type for the dynamic profile: 1 when the quake data carries
				// the eak2003 block, otherwise 2. RunSpectral copies it into RunStatus after a
				// successful spectral pack.
				ExportType[(int)EXPORT_PROFIL.DYNAMIC] = (short)(qd.eak2003 != null ? 1 : 2);
			}
			catch
			{
			}
			// Always reports true, since read or write failures above are swallowed.
			return true;
		}


	//=========== SPECTRAL COMBINATIONS CODE ===============

		private static int NUML(int e)
		{
			// Load cases for one FVI variant: the modes passing in each axis plus one per axis
			// with any passing mode. Example X=3, Y=2, Z=0 gives 5+2=7. An unreadable file or any
			// exception gives 0.
			int ret;

			int nNod = 0;
			int nCount = 0;

			try
			{
				TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
				TOP.ReadFile();
				nNod = TOP.NNodes;


				//********** read mode accelerations
				BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader FVI = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader(_GetJobFilePath("FVI", e), nNod);

				if (!FVI.ReadFile())
				{
					ret = 0;
				}
				else
				{
					FVI.PassCalculation();
					var Xpass = FVI.GetNumPassedX();
					var Ypass = FVI.GetNumPassedY();
					var Zpass = FVI.GetNumPassedZ();

					if (Xpass > 0) nCount++;
					if (Ypass > 0) nCount++;
					if (Zpass > 0) nCount++;

					ret = Xpass + Ypass + Zpass + nCount;
				}
			}
			catch
			{
				ret = 0;
			}
			return ret;
		}

		/// <summary>
		/// With eccentricity variants takes the largest count over FVI_1..FVI_4; otherwise reads
		/// the plain FVI (variant 0 maps to the unsuffixed path).
		/// </summary>
		private static int ComputeMAXNUML(bool hasAEs)
		{
			int nMax = 0;
			if (hasAEs)
			{
				for (int i = 1; i <= 4; ++i)
				{
					nMax = Math.Max(nMax, NUML(i));
				}
			}
			else nMax = NUML(0);
			return nMax;
		}

		/// <summary>
		/// Writes the count as a 32-bit int at byte 40 of the REM file, in place; open or write
		/// failures are ignored.
		/// </summary>
		private static void UpdateREM_MAXNUML(int maxnuml)
		{
			string path = _GetJobFilePath("REM");

			try
			{
				FileStream fs = new FileStream(path, FileMode.Open);
				BinaryWriter br = new BinaryWriter(fs);

				br.BaseStream.Seek(40, SeekOrigin.Begin);
				br.Write(maxnuml);

				br.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Stores the flag as a 32-bit 1 or 0 at byte 44 of the REM file, next to the count written
		/// above.
		/// </summary>
		private static void UpdateREM_NEWMARK(bool b)
		{
			string path = _GetJobFilePath("REM");

			try
			{
				FileStream fs = new FileStream(path, FileMode.Open);
				BinaryWriter br = new BinaryWriter(fs);

				br.BaseStream.Seek(44, SeekOrigin.Begin);
				br.Write(b?1:0);

				br.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Pairs the seven result files with backup names by array position. bRevert=false copies
		/// originals to backups and true copies them back, overwriting in both cases. A missing
		/// source throws to the caller.
		/// </summary>
		private static void BackupANASISFiles(bool bRevert)
		{
			string[] origName = {"R00", "R04", "R05", "W04", "W05", "W07", "W08"};
			string[] backName = {"R_0", "R_4", "R_5", "W_4", "W_5", "W_7", "W_8"};

			for (int i = 0; i < origName.Length; ++i)
			{
				string origFilePath = _GetJobFilePath(origName[i]);
				string backFilePath = _GetJobFilePath(backName[i]);

				if (bRevert)
					File.Copy(backFilePath, origFilePath, true);
				else
					File.Copy(origFilePath, backFilePath, true);
			}
		}

		/// <summary>
		/// Εκτελεί τη δέσμη προγραμμάτων ANASIS της στατικής ανάλυσης
		/// </summary>
		/// <param name="xml_dataFile"></param>
		/// <param name="HasWalls"></param>
		/// <param name="HasAEs"></param>
		/// <param name="rq"></param>
		/// <param name="ifld"></param>
		/// <returns></returns>
		public static bool RunStaticAnalysis(string xml_dataFile, bool HasWalls, bool HasAEs, bool rq, int ifld)
		{
			// Empty path means SetAnasisDir was never called; a failure to change directory is
			// ignored and the run goes ahead.
			if (AnasisPath == "") return false;

			try
			{
				System.IO.Directory.SetCurrentDirectory(AnasisPath);
			}
			catch
			{
			}

			CopyTestFLS();

			// ifld 1 uses the plain static pack; any other value uses A_Static_P3, which adds
			// TOP2PH.
			if (ifld == 1)
				InitializeRunStatus(A_Static, 0);
			else
				InitializeRunStatus(A_Static_P3, 0);

			// Also clears the free-vibration flags, so the shared steps run again in a later modes
			// pack.
			InitializeRunStatus(A_Free1, 0);

			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_Starting_ANASIS"));

			// With eccentricity variants the first variant's R02/R18 (suffix _1) is renamed back
			// to the plain names the executables read; File.Move throws if it is missing.
			if(HasAEs)
			{
				FixFileExt("R02", nStartEcc, false);
				FixFileExt("R18", nStartEcc, false);
			}
			// The configured maximum mode count is passed only as nModes; the static steps use it
			// for nothing but progress text.
			if (ifld == 1) RunStatus[(int)EXPORT_PROFIL.STATIC] = (short)RunAnalysisPack(A_Static, OnProgress, CalveVia.ConfigurationAdapter.AnalysisAdapter.MaxModes);
			else RunStatus[(int)EXPORT_PROFIL.STATIC] = (short)RunAnalysisPack(A_Static_P3, OnProgress, CalveVia.ConfigurationAdapter.AnalysisAdapter.MaxModes);

			// Writes status even on failure, so the .job file records RunStatus 0 for the static
			// profile.
			WriteJobStatus();
			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_DONE"));

			return RunStatus[(int)EXPORT_PROFIL.STATIC] == 1;
		}

		public static bool RunStaticAnalysisConvoy(string xml_dataFile, bool HasWalls, bool HasAEs, bool rq, char[] filen, int nname, int numn, int numsp, int numbe, int ldc, bool isEuler)
		{
			if (AnasisPath == "") return false;

			try
			{
				System.IO.Directory.SetCurrentDirectory(AnasisPath);
			}
			catch
			{
			}

			CopyTestFLS();

			InitializeRunStatus(A_Static_Convoy, 0);
			InitializeRunStatus(A_Free1, 0);

			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_Starting_ANASIS"));

			if (HasAEs)
			{
				FixFileExt("R02", nStartEcc, false);
				FixFileExt("R18", nStartEcc, false);
			}

			// File.Delete does not throw when the TMP file is already absent.
			File.Delete(DirectoriesManager.Instance.GetJobFilePath("TMP"));

			RunStatus[(int)EXPORT_PROFIL.STATIC] = (short)RunAnalysisPack(A_Static_Convoy, OnProgress, CalveVia.ConfigurationAdapter.AnalysisAdapter.MaxModes);

			if (RunStatus[(int)EXPORT_PROFIL.STATIC] == 1)
			{
				// filen is ASCII-encoded into a zero-padded 256-byte buffer; longer names are cut
				// at 256 bytes.
				byte[] vr = new byte[256];
				byte[] temp = System.Text.Encoding.ASCII.GetBytes(filen);
				Array.Copy(temp, vr, Math.Min(temp.Length, 256));
				int nn = nname, rnum = numn, rnump = numsp, rnumbe = numbe, ilk = ldc;

				if (isEuler)
				{
					ARCEXT_ELR(ref rnum, ref rnump, ref rnumbe, ref ilk, ref nn, vr, 256);
				}
				else
				{
					ARCEXT(ref rnum, ref rnump, ref rnumbe, ref ilk, ref nn, vr, 256);
				}
			}

			WriteJobStatus();
			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_DONE"));

			// Returns true whenever it reaches this point; the pack result is only in RunStatus
			// and the .job file.
			return true;
		}

		private static void FixWallSections(string xml_dataFile)
		{
			try
			{
				//Read TOP
				TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
				TOP.ReadFile();

				//R02
				string path = _GetJobFilePath("R02");
				// One stream with both a reader and a writer, so reads and writes share the same
				// position.
				FileStream fsmodif = new FileStream(path, FileMode.Open);
				BinaryReader brr02 = new BinaryReader(fsmodif);
				BinaryWriter bwr02 = new BinaryWriter(fsmodif);

				float fx = 0.1f;
				float fyz = 0.6666667f;

				ConstructionDataSet ccDataSet = new ConstructionDataSet();
				// Without the XML data file the method returns before any scaling.
				if (!File.Exists(xml_dataFile))
					return;

				ccDataSet.ReadXml(xml_dataFile);

				ConstructionDataSetAdaptor cc2dsa = new ConstructionDataSetAdaptor(ccDataSet);
				// "EAK2003" uses 0.1 and 2/3; every other regulation string, including "EC8", uses
				// 1 and 0.5.
				switch (cc2dsa.GetRegulation())
				{
					case "EAK2003":
						fx = 0.1f;
						fyz = 0.6666667f;
						break;
					case "EC8":		//8.4.2
					default:
						fx = 1f;
						fyz = 0.5f;
						break;
				}

				//Οι τοίχοι αποτελούν ένα τύπο δοκού και έχουν τροποποιΐσει και ρ,τιμες αδράνειας 
				//ώστε να έχουν απόκριση σύμφωνη με τις απαιτήσεις του ΕΑΚ και του EC8.
				for (int i = 0; i < TOP.NBeams; i++)
				{
					IR02 R02Data = new IR02();
					// R02 holds fixed-size records, one per beam in TOP order; the 8-char id is at
					// the start and three floats sit at byte 372 of each record.
					int index = i * R02Data.Size;

					brr02.BaseStream.Seek(index, SeekOrigin.Begin);
					R02Data.IBAR = brr02.ReadChars(8);

					brr02.BaseStream.Seek(index + 372, SeekOrigin.Begin);
					R02Data.XI = brr02.ReadSingle();
					R02Data.YI = brr02.ReadSingle();
					R02Data.ZI = brr02.ReadSingle();

					// Skips the first id character and parses the rest; a failed parse leaves 0,
					// which normally finds no beam and skips the record.
					string s = new string(R02Data.IBAR, 1, R02Data.IBAR.Length - 1);
					short elemId;
					short.TryParse(s, out elemId);

					TOPReader.Beam B = TOP.GetBeam(elemId);

					if (B == null) continue;

					TOPReader.Section S = TOP.GetSection(B.Section);
					if (S == null) continue;

					// Only wall-family sections are scaled: XI by fx and YI, ZI by fyz, written
					// back in place at the same offset.
					if (S.Family == Consts.SEC_WALL)
					{
						R02Data.XI *= fx;
						R02Data.YI *= fyz;
						R02Data.ZI *= fyz;

						bwr02.BaseStream.Seek(index + 372, SeekOrigin.Begin);
						bwr02.Write(R02Data.XI);
						bwr02.Write(R02Data.YI);
						bwr02.Write(R02Data.ZI);
					}
				}

				brr02.Close();
				bwr02.Close();
			}
			catch
				{

				}
		}

		private static void FixFileExt(string ext, int nEcc, bool set)
		{
			string file1 = _GetJobFilePath(ext);
			string file2 = string.Format("{0}_{1}", file1, nEcc);

			if(set) File.Move(file1, file2);
			else File.Move(file2, file1);
		}

		/// <summary>
		/// Copies two 32-bit fields (offsets 20 and 188 of each beam record) from the previous
		/// variant's R02_(n-1) into the current R02, leaving the rest of the record untouched.
		/// </summary>
		private static void UpdateR02(int nEcc)
		{
			try
			{
				//Read TOP
				TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
				TOP.ReadFile();

				string path_r02 = _GetJobFilePath("R02");
				string path_old = string.Format("{0}_{1}", path_r02, nEcc - 1);

				FileStream oldFs = new FileStream(path_old, FileMode.Open);
				BinaryReader oldBr = new BinaryReader(oldFs);

				FileStream fsmodif = new FileStream(path_r02, FileMode.Open, FileAccess.ReadWrite);
				BinaryWriter br = new BinaryWriter(fsmodif);
			
				for (int i = 0; i < TOP.NBeams; i++)
				{
					IR02 R02Data = new IR02();
					int index = i * R02Data.Size;

					int NT1OP_OFFSET = 20;
					int BEMFL_OFFSET = 188;

					oldBr.BaseStream.Seek(index + NT1OP_OFFSET, SeekOrigin.Begin);
					int nt1op = oldBr.ReadInt32();

					oldBr.BaseStream.Seek(index + BEMFL_OFFSET, SeekOrigin.Begin);
					int bemfl = oldBr.ReadInt32();

					br.BaseStream.Seek(index + NT1OP_OFFSET, SeekOrigin.Begin);
					br.Write(nt1op);

					br.BaseStream.Seek(index + BEMFL_OFFSET, SeekOrigin.Begin);
					br.Write(bemfl);

					br.Flush();
				}

				oldBr.Close();
				br.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The first int of the previous variant's R18 is the record count. For each record the int
		/// at (i+1)*16 is copied into the current R18, e.g. record 0 at byte 16 and record 1 at
		/// byte 32.
		/// </summary>
		private static void UpdateR18(int nEcc)
		{
			try
			{
				string path_r18 = _GetJobFilePath("R18");
				string path_old = string.Format("{0}_{1}", path_r18, nEcc - 1);

				FileStream oldFs = new FileStream(path_old, FileMode.Open);
				BinaryReader oldBr = new BinaryReader(oldFs);

				FileStream fsmodif = new FileStream(path_r18, FileMode.Open, FileAccess.ReadWrite);
				BinaryWriter br = new BinaryWriter(fsmodif);

				int nBens = oldBr.ReadInt32();
			
				int blockSize = 4 * 4;
			
				for (int i = 0; i < nBens; i++)
				{
					int index = (i + 1) * blockSize;

					oldBr.BaseStream.Seek(index, SeekOrigin.Begin);
					int nt1op = oldBr.ReadInt32();

					br.BaseStream.Seek(index, SeekOrigin.Begin);
					br.Write(nt1op);

					br.Flush();
				}

				oldBr.Close();
				br.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs Euler ANASIS package
		/// </summary>
		/// <returns>true: success</returns>
		public static bool RunEuler()
		{
			if (AnasisPath == "") return false;

			try
			{
				System.IO.Directory.SetCurrentDirectory(AnasisPath);
			}
			catch
			{
			}

			CopyTestFLS();

			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_Starting_ANASIS"));

			InitializeRunStatus(A_Euler1, 0);
			// First pack runs only DIMSCS, with 20 passed as the mode count.
			RunStatus[(int)EXPORT_PROFIL.MODES] = (short)RunAnalysisPack(A_Euler1, OnProgress, 20);

			int maxnn = 0;

			//Obtain max values for no of edof and nuf
			try
			{
				int nbar = 0;

				// Reads the R00 header's first 12 ints; only the third, the bar count, is kept and
				// used to size the R20 read below.
				using (FileStream fs = File.OpenRead(_GetJobFilePath("R00")))
				{
					BinaryReader r = new BinaryReader(fs);

					fs.Seek(0, SeekOrigin.Begin);

					int m1 = r.ReadInt32();
					int m2 = r.ReadInt32();
					nbar = r.ReadInt32();
					int nswayn = r.ReadInt32(),nswyn = r.ReadInt32(),nswzn = r.ReadInt32();
					int impodps = r.ReadInt32(), nbad = r.ReadInt32(), nofrs = r.ReadInt32();
					int m3 = r.ReadInt32(), m4 = r.ReadInt32(), m5 = r.ReadInt32();
				}

				// After a 6-int header, R20 holds one int per bar followed by an int and a float.
				// Any read failure, such as a missing or short file, returns false before the
				// modes pack runs.
				using (FileStream fs = File.OpenRead(_GetJobFilePath("R20")))
				{
					BinaryReader r = new BinaryReader(fs);

					fs.Seek(0, SeekOrigin.Begin);

					int job = r.ReadInt32();
					int date = r.ReadInt32(), m1 = r.ReadInt32(), m2 = r.ReadInt32(),m3 = r.ReadInt32(),nameref = r.ReadInt32();

					int ifRun;
					for (ifRun = 0; ifRun < nbar; ifRun++)
					{
						int edf = r.ReadInt32();
					}
					int maxUnf = r.ReadInt32();
					float A = r.ReadSingle();
				}
			}
			catch (System.Exception)
			{
				return false;
			}

			//Run Modes
			InitializeRunStatus(A_Euler2, 0);
			// This result overwrites the first pack's status in RunStatus.
			RunStatus[(int)EXPORT_PROFIL.MODES] = (short)RunAnalysisPack(A_Euler2, OnProgress, 20);

			TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
			TOP.ReadFile();

			BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader FVI = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader(
				_GetJobFilePath("FVI"), TOP.NNodes);

			// The result depends only on whether the FVI file can be read, not on the pack's
			// return value.
			if (!FVI.ReadFile())
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static bool RunDynamicPost(Rail_DynLoad load)
		{
			if (AnasisPath == "") return false;

			try
			{
				System.IO.Directory.SetCurrentDirectory(AnasisPath);
			}
			catch
			{
			}

			CopyTestFLS();

			InitializeRunStatus(A_DynPost, 0);

			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_Starting_ANASIS"));

			// Fails only when the post-processing pack returned 0.
			RunStatus[(int)EXPORT_PROFIL.MODES] = (short)RunAnalysisPack(A_DynPost, OnProgress, CalveVia.ConfigurationAdapter.AnalysisAdapter.MaxModes);

			if (RunStatus[(int)EXPORT_PROFIL.MODES] == 0) return false;

			return true;
		}

		public static bool RunDynamic(int nmodes)
		{
			if (AnasisPath == "") return false;

			try
			{
				System.IO.Directory.SetCurrentDirectory(AnasisPath);
			}
			catch
			{
			}

			CopyTestFLS();

			// Solver setting 1 selects the A_Dyn1 pack and 5 selects A_Dyn2; any other value
			// returns false without running anything.
			short solver = (short)CalveVia.ConfigurationAdapter.AnalysisAdapter.MASMA;

			if(solver == 1)
				InitializeRunStatus(A_Dyn1, 0);
			else if(solver == 5)
				InitializeRunStatus(A_Dyn2, 0);
			else
				return false;

			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_Starting_ANASIS"));

			if (solver == 1)
				RunStatus[(int)EXPORT_PROFIL.MODES] = (short)RunAnalysisPack(A_Dyn1, OnProgress, nmodes);
			else if (solver == 5)
				RunStatus[(int)EXPORT_PROFIL.MODES] = (short)RunAnalysisPack(A_Dyn2, OnProgress, nmodes);
			else
				return false;

			if (RunStatus[(int)EXPORT_PROFIL.MODES] == 0) return false;

			return true;
		}

		public static bool RunSpectral(
			BowstringStaticAnalysis.Static_Analysis.Readers_Writers.QuakeData quakeData,
			ref int pr,
			bool justmodes,
			int Nmodes
			)
		{
			// pr stays 0 unless the frequency check below fails, in which case it becomes -1.
			pr = 0;

			if (AnasisPath == "") return false;

			try
			{
				System.IO.Directory.SetCurrentDirectory(AnasisPath);
			}
			catch
			{
			}

			CopyTestFLS();

			short solver = (short)CalveVia.ConfigurationAdapter.AnalysisAdapter.MASMA;
			// Solver setting 1 selects A_Free1 and 5 selects A_Free3; other values return false
			// before anything runs.
			if (solver == 1)
				InitializeRunStatus(A_Free1, 0);
			else if (solver == 5)
				InitializeRunStatus(A_Free3, 0);
			else
				return false;

			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_Starting_ANASIS"));

			if (solver == 1)
				RunStatus[(int)EXPORT_PROFIL.MODES] = (short)RunAnalysisPack(A_Free1, OnProgress, Nmodes);
			else if (solver == 5)
				RunStatus[(int)EXPORT_PROFIL.MODES] = (short)RunAnalysisPack(A_Free3, OnProgress, Nmodes);
			else
				return false;

			if (RunStatus[(int)EXPORT_PROFIL.MODES] == 0) return false;

			TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
			TOP.ReadFile();

			BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader FVI = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader(_GetJobFilePath("FVI"), TOP.NNodes);
			
			// A readable FVI whose frequencies fail FreqCorrect is reported through pr = -1, apart
			// from a plain read failure.
			if (!FVI.ReadFile())
			{
				return false;
			}
			else if (!FVI.FreqCorrect())
			{
				pr = -1;
				return false;
			}

			// With justmodes the method returns before the spectral pack and before
			// WriteJobStatus.
			if (justmodes) return true;

			if (RunStatus[(int)EXPORT_PROFIL.MODES] == 1 || RunStatus[(int)EXPORT_PROFIL.ECCEN] == 1)
			{
				// Resetting A_Spectral makes STATCS, REACCS and EFFBCS run again even though the
				// static pack marked them done.
				InitializeRunStatus(A_Spectral, 0);

				// Create special spectral files
				if (PrepareSpectral(StaticAnalExportJobPath, StaticAnalExportJobName, quakeData))
				{
					// The spectral pack rewrites the static result files; they are saved first and
					// restored afterwards whether or not the pack succeeded.
					BackupANASISFiles(false);

					if (RunAnalysisPack(A_Spectral, OnProgress, CalveVia.ConfigurationAdapter.AnalysisAdapter.MaxModes) == 1)
						RunStatus[(int)EXPORT_PROFIL.DYNAMIC] = ExportType[(int)EXPORT_PROFIL.DYNAMIC];

					BackupANASISFiles(true);
				}
			}

			WriteJobStatus();
			OutputProgress(OnProgress, 0, 10, SA_MESSAGE.INFO, Rm.GetResourceString("IDS_DONE"));

			return true;
		}

		/// <summary>
		/// Copies &lt;ijp&gt;\&lt;ijn&gt;&lt;ext&gt; into the export job's .AJF folder under the
		/// export name, overwriting; a missing source is skipped silently.
		/// </summary>
		private static void CopyFile(string ijp, string ijn, string ejp, string ejn, string ext)
		{
			string ipath = ijp + "\\" + ijn + ext;
			if (System.IO.File.Exists(ipath))
			{
				string epath = ejp + "\\" + ejn + ".AJF\\" + ejn + ext;
				System.IO.File.Copy(ipath, epath, true);
			}
		}

		public static bool ExportForAnasis(string ImportJobPath, string ImportJobName, string ExportJobPath, string ExportJobName, bool HasDiaphs, bool HasAEs)
		{
			try
			{
				// Strings go to native code as ANSI bytes on the unmanaged heap and are passed as
				// char* pointers to that memory.
				IntPtr ImportJobPathPtr = Marshal.StringToHGlobalAnsi(ImportJobPath);
				IntPtr ImportJobNamePtr = Marshal.StringToHGlobalAnsi(ImportJobName);
				IntPtr ExportJobPathPtr = Marshal.StringToHGlobalAnsi(ExportJobPath);
				IntPtr ExportJobNamePtr = Marshal.StringToHGlobalAnsi(ExportJobName);
				IntPtr PathNamePtr = Marshal.StringToHGlobalAnsi(ExportJobPath + "\\" + ExportJobName + ".T3L");
				unsafe
				{
					char* ImportJobPathChar = (char*)ImportJobPathPtr.ToPointer();
					char* ImportJobNameChar = (char*)ImportJobNamePtr.ToPointer();
					char* ExportJobPathChar = (char*)ExportJobPathPtr.ToPointer();
					char* ExportJobNameChar = (char*)ExportJobNamePtr.ToPointer();
					char* PathNameChar = (char*)PathNamePtr.ToPointer();

					// Side files are copied before the native export and the .sto file only after
					// it returns 1.
					CopyFile(ImportJobPath, ImportJobName, ExportJobPath, ExportJobName, ".dph");
					CopyFile(ImportJobPath, ImportJobName, ExportJobPath, ExportJobName, ".wal");
					CopyFile(ImportJobPath, ImportJobName, ExportJobPath, ExportJobName, ".bef");
					CopyFile(ImportJobPath, ImportJobName, ExportJobPath, ExportJobName, ".ae");
					byte bDiaph = (byte)(HasDiaphs ? 1 : 0);
					byte hasAEs = (byte)(HasAEs ? 1 : 0);
					short export_wos = (short)(CalveVia.ConfigurationAdapter.AnalysisAdapter.EnableWorkOfShear ? 2 : 0);
					// Arguments: 3 dimensions, export type 2 when work of shear is on (else 0), 0
					// jobs kept, 6000000 as MAXDIM, bEAK 1, diaphragm flag and node tolerance,
					// eccentricity from HasAEs, and 0 for structural eccentricity and TGV.
					if (1 != ExportForAnasis((short)3, PathNameChar, ImportJobPathChar, ImportJobNameChar, ExportJobPathChar, ExportJobNameChar, export_wos, 0, 6000000, 1, bDiaph, (float)CalveVia.ConfigurationAdapter.AnalysisAdapter.NodeTolerance, hasAEs, 0, 0))
						return false;
					else CopyFile(ImportJobPath, ImportJobName, ExportJobPath, ExportJobName, ".sto");
				}
			}
			catch
			{
				return false;
			}

			// Job path and name are stored only after a successful export; CopyTestFLS,
			// WriteJobStatus and the suffixed job paths depend on them.
			StaticAnalExportJobName = ExportJobName;
			StaticAnalExportJobPath = ExportJobPath;

			return true;
		}

		/// <summary>
		/// Sets the same job path and name as a successful ExportForAnasis, for a job that is
		/// already exported.
		/// </summary>
		public static void SetPaths(string ExportJobPath, string ExportJobName)
		{
			StaticAnalExportJobName = ExportJobName;
			StaticAnalExportJobPath = ExportJobPath;
		}

		static string AnasisPath = "";
		static string StaticAnalExportJobPath = "";
		static string StaticAnalExportJobName = "";

		private static void Preproc(string ExportJobName, string ExportJobPath, short first)
		{
			IntPtr ExportJobNamePtr = Marshal.StringToHGlobalAnsi(ExportJobName);
			IntPtr ExportJobPathPtr = Marshal.StringToHGlobalAnsi(ExportJobPath);

			unsafe
			{
				char* ExportJobNameChar = (char*)ExportJobNamePtr.ToPointer();
				char* ExportJobPathChar = (char*)ExportJobPathPtr.ToPointer();
				// The log file pointer and all four buffer pointers are passed as null.
				PREPROC(IntPtr.Zero, ExportJobNameChar, ExportJobPathChar, first, (void*)0, (void*)0, (void*)0, (void*)0);
			}
		}

		private static void WriteJobStatus()
		{
			// The .job file must already exist; FileMode.Open throws otherwise. Both arrays
			// overwrite its first bytes as consecutive shorts.
			string jobPath = StaticAnalExportJobPath + "\\" + StaticAnalExportJobName + ".ajf\\" + StaticAnalExportJobName + ".job";

			BinaryWriter bw = new BinaryWriter(new FileStream(jobPath, FileMode.Open));

			for (int i = 0; i < ExportType.Length; i++)
			{
				bw.Write(ExportType[i]);
			}

			for (int i = 0; i < RunStatus.Length; i++)
			{
				bw.Write(RunStatus[i]);
			}

			bw.Close();
		}

		//push data της ANASIS
		private static bool Postproc(string JobName, string JobPath, short first)
		{
			if (AnasisPath == "") return false;

			try
			{
				System.IO.Directory.SetCurrentDirectory(AnasisPath);
			}
			catch
			{
			}

			IntPtr AnasisPathPtr = Marshal.StringToHGlobalAnsi(AnasisPath);
			IntPtr JobNamePtr = Marshal.StringToHGlobalAnsi(JobName);
			IntPtr JobPathPtr = Marshal.StringToHGlobalAnsi(JobPath);
			unsafe
			{
				char* AnasisPathChar = (char*)AnasisPathPtr.ToPointer();
				char* JobNameChar = (char*)JobNamePtr.ToPointer();
				char* JobPathChar = (char*)JobPathPtr.ToPointer();
				// POSTPROC returning 1 means success; the error, progress and error-file handles
				// are passed as zero and the screen flag as 0.
				if (1 != POSTPROC(IntPtr.Zero, AnasisPathChar, IntPtr.Zero, IntPtr.Zero, JobNameChar, JobPathChar, first, (void*)0, (void*)0, (void*)0, (void*)0, 0))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Same sum as NUML plus one more. Example X=3, Y=2, Z=0: 5 modes + 2 axes with modes + 1 =
		/// 8.
		/// </summary>
		static private int GetSpectralLCIndex(int Xmodes, int Ymodes, int Zmodes)
		{
			return Xmodes + Ymodes + Zmodes + (Xmodes > 0 ? 1 : 0) + (Ymodes > 0 ? 1 : 0) + (Zmodes > 0 ? 1 : 0) + 1;
		}

		private class CombinationComparer : IComparer<Static_Analysis.Combination>
		{
			public int Compare(Static_Analysis.Combination a, Static_Analysis.Combination b)
			{
				// Nulls sort before everything else; non-null items are ordered by w1 ascending,
				// and equal w1 compares as 0.
				if (a == null) { if (b == null) return 0; else return -1; }
				
				if (b == null) return 1;

				if (a.w1 == b.w1) return 0;
				if (a.w1 > b.w1) return 1;
				return -1;
			}
		}

		/// <summary>
		/// Names are built once and kept index-aligned with the list copy, so every removal happens
		/// in both lists together.
		/// </summary>
		private static void EliminateSameDefCombinations(ref List<Static_Analysis.Combination> combs, bool use_quake)
		{
			var Combinations = new List<Static_Analysis.Combination>(combs);
			var CombNames = new List<string>();

			for (int i = 0; i < Combinations.Count; i++)
			{
				var iName = _makeCombinName(Combinations[i]);
				CombNames.Add(iName);
			}

			for (int i = 0; i < Combinations.Count; )
			{
				var comb = Combinations[i];
				// With quake ULA combinations are kept but never used as the reference for
				// duplicates; without quake they are removed outright.
				if (use_quake)
				{
					if (comb.Type == Static_Analysis.Combination.CombType.CT_ULA)
					{
						++i;
						continue;
					}
				}
				else
				{
					if (comb.Type == Static_Analysis.Combination.CombType.CT_ULA)
					{
						CombNames.RemoveAt(i);
						Combinations.Remove(comb);
						continue;
					}
				}

				string iName = CombNames[i];

				// Later combinations with the same name are dropped, so the first of each group
				// stays; --j rechecks the item that moved into slot j.
				for (int j = i + 1; j < Combinations.Count; j++)
				{
					var c = Combinations[j];
					string cName = CombNames[j];

					if (iName == cName)
					{
						CombNames.RemoveAt(j);
						Combinations.Remove(c);
						--j;
					}
				}
				++i;
			}

			combs = Combinations;
		}

		/// <summary>
		/// The key is the type tag plus "factor*name" parts joined by "+", e.g. "ULS 1.35*G+1.5*Q",
		/// so combinations with the same type, parts and factors compare equal.
		/// </summary>
		private static string _makeCombinName(BowstringStaticAnalysis.Static_Analysis.Combination combination)
		{
			var CombinationName = "";
			string sType = "";
			if (combination.Type == Static_Analysis.Combination.CombType.CT_NONE) sType = "";
			else if (combination.Type == Static_Analysis.Combination.CombType.CT_SLS_FAT) sType = "SLS_FAT";
 			else if (combination.Type == Static_Analysis.Combination.CombType.CT_SLS_CHAR) sType = "SLS_CHAR";
			else if (combination.Type == Static_Analysis.Combination.CombType.CT_SLS_FREQ) sType = "SLS_FREQ";
			else if (combination.Type == Static_Analysis.Combination.CombType.CT_SLS_QP) sType = "SLS_QP";
			else if (combination.Type == Static_Analysis.Combination.CombType.CT_ULA) sType = "ULA";
			else if (combination.Type == Static_Analysis.Combination.CombType.CT_ULS) sType = "ULS";

			CombinationName = sType + " ";
			for (int iPart = 0; iPart < combination.Parts.Count; iPart++)
			{
				string ptStr = combination.Parts[iPart].fFactor.ToString() + "*" + combination.Parts[iPart].sName;
				if (iPart > 0) CombinationName = CombinationName + "+";
				CombinationName = CombinationName + ptStr;
			}

			return CombinationName;
		}

		private static void EliminateLesserCombinations(ref List<Static_Analysis.Combination> combs)
		{

			var Combinations = new List<Static_Analysis.Combination>(combs);

			CombinationComparer cc = new CombinationComparer();
			// Sorting a copy keeps the caller's order for the final filter below.
			Combinations.Sort(cc);
	
			var Cc = new List<Static_Analysis.Combination>();
			double MaxW = 0.0;
			// w1 == -1 entries are always kept and don't move MaxW. Others are kept when w1
			// differs from the last kept value, or when it is the last item. Example w1 0.5, 0.5,
			// 0.8 keeps the first 0.5 and the 0.8. A leading w1 of 0 equals the starting MaxW and
			// is dropped unless it is last.
			for (int i = 0; i < Combinations.Count; i++)
			{
				if (Combinations[i].w1 == -1.0)
				{
					Cc.Add(Combinations[i]);
					continue;
				}
				if (Combinations[i].w1 != MaxW || i == Combinations.Count - 1)
				{
					MaxW = Combinations[i].w1;
					Cc.Add(Combinations[i]);
				}
			}

            var rcs = new List<BowstringStaticAnalysis.Static_Analysis.Combination>();
			
            // Rebuilds the result in the original order, keeping only combinations selected above.
            foreach (BowstringStaticAnalysis.Static_Analysis.Combination comb in combs)
            {
			    if(Cc.IndexOf(comb) > -1) rcs.Add(comb);
            }

            combs = rcs;
		}

		public static bool RunCombinationsComputation()
		{
			try
			{
				if (AnasisPath == "") return false;

				try
				{
					System.IO.Directory.SetCurrentDirectory(AnasisPath);
				}
				catch
				{
				}

				CopyTestFLS();

				Process proc = new Process();

				// The exit code is not checked; false comes only from an exception such as a
				// failed start.
				proc.StartInfo.FileName = "top2cm.exe";
				proc.StartInfo.UseShellExecute = true;
				proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

				proc.Start();
				proc.WaitForExit();

				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Values 1 to 4 cover the same range as nStartEcc..nEndEcc.
		/// </summary>
		private enum ECCS
		{
			ECC_XP_0 = 1,
			ECC_XM_0 = 2,
			ECC_0_ZP = 3,
			ECC_0_ZM = 4
		}

		private static int GetSpectralLC(StaticAnalyzer.Axes axis)
		{
			TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
			TOP.ReadFile();

			BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader FVI = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.FVIReader(_GetJobFilePath("FVI"), TOP.NNodes);

			if (!FVI.ReadFile())
				return -1;

			FVI.PassCalculation();

			// Load-case count up to the given axis. Example X=3, Y=2, Z=0: 5 modes, +1 for X gives
			// 6; for Y 5+1+1 gives 7. Returns -1 when the FVI can't be read.
			int nLC = FVI.GetNumPassedX() + FVI.GetNumPassedY() + FVI.GetNumPassedZ();
			int hasX = FVI.GetNumPassedX() > 0 ? 1 : 0;
			int hasY = FVI.GetNumPassedY() > 0 ? 1 : 0;
			int hasZ = FVI.GetNumPassedZ() > 0 ? 1 : 0;

			switch (axis)
			{
				case StaticAnalyzer.Axes.X:
					nLC += hasX;
					break;
				case StaticAnalyzer.Axes.Y:
					nLC += hasX + hasY;
					break;
				case StaticAnalyzer.Axes.Z:
					nLC += hasX + hasY + hasZ;
					break;
			}

			return nLC;
		}

		private static int GetSwayLC()
		{
			TOPReader TOP = new TOPReader(_GetJobFilePath("TOP"));
			TOP.ReadFile();

			var jobR = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.JOBReader(_GetJobFilePath("JOB"), TOP.NStaticLCs);
			jobR.ReadFile();

			// 1-based position of the first load case whose type code is 17, or 0 when there is
			// none.
			for (int i = 0; i < jobR.LdCases.Count; i++)
			{
				if (jobR.LdCases[i].nType == 17)
					return i + 1;
			}

			return 0;
		}

		private static float GetQ(StaticAnalyzer.Axes axis)
		{
			var spm      = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.SPMFile(_GetJobFilePath("SPM"));
			var quakData = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.QuakeData();
			// The eak2003 block gives one q for every axis. Otherwise the ec8 qf entry for the
			// axis (X 0, Y 1, Z 2) is used, and 0 comes back when the SPM can't be read or has
			// neither block.
			if (spm.ReadFile(ref quakData))
			{
				if (quakData.eak2003 != null)
					return (float)quakData.eak2003.q;

				if (quakData.ec8 != null)
 				switch (axis)
				{
					case StaticAnalyzer.Axes.X: return (float)quakData.ec8.qf[0];
					case StaticAnalyzer.Axes.Y: return (float)quakData.ec8.qf[1];
					case StaticAnalyzer.Axes.Z: return (float)quakData.ec8.qf[2];
				}

			}

			return 0f;
		}
	}
}
