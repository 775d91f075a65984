/*
 * Runs one export of a structural model into a set of analysis files. PrepareForExport stores the
 * job's paths and options in static fields. ExportForAnasis then sets the run-mode flags, builds
 * paths, reworks the model's loads, and writes every data file in a fixed sequence. After that it
 * restores kept files or writes the case names, and for plain runs it reads curves. The static
 * fields are shared with other classes: X_lca reads ConvoyLCName, IsSpectralRun, IsEulerRun and
 * AnaJobName. ExportForAnasis reads X_declar.Keep, which PrepareForExport sets. FileEquals
 * compares two jobs' outputs extension by extension.
 */
using System;
using System.Linq;
using CS_Exports.Structures;
using System.IO;
using CS_Exports.Writing_Files;

// ReSharper disable once CheckNamespace
namespace CS_Exports.Source_Files
{
    public class X_main
    {
        public const int MAX_PATH = 260;

        public static string InputSource = null;
        public static string JobName = null;
        public static string InputPath = null;
        public static string AnaJobName = null;
        public static string WorkPath = null;
        public static short StructureDims = 0;
        public static short FormatType = 0;
        public static bool IsEulerRun { get; set; }
        public static int Anasis_MAXDIM = 0;
        public static byte bJobEAK = 0;
        public static byte bJobDiaph = 0;
        public static byte bJobEccen = 0;
        public static byte bStructEccen = 0;
        public static byte bTGVResults = 0;
        public static int DiaphTolerance = 0;		//diaphragm tolerance scaled to integer
        public static string ConvoyLCName = null;
        public static bool IsConvoyRun
        {
            // Any non-null name makes this a convoy run, an empty string included. ExportForAnasis
            // overwrites the name on every call.
            get { return ConvoyLCName != null; }
        }
		public static bool IsSpectralRun = false;
		public static bool IsCompositeIntermediateRun = false;

        private const string SwayLCName = "Sway";

        public void PrepareForExport(short Dimensions,
            string OriginalPathName, string ImportPath, string ImportJob, string ExportPath, string ExportJob,
            short Export_Type, short Keep_Type, int nAnasis_MAXDIM, byte bEAK, byte bDiaph, float fDiaphTol, byte bEccen, byte bStrucEcc, byte bTGV)
        {
            InputSource = OriginalPathName;

            JobName = ImportJob;
            InputPath = ImportPath;

            AnaJobName = ExportJob;
            WorkPath = ExportPath;

            StructureDims = Dimensions;
            FormatType = Export_Type;
            X_declar.Keep = Keep_Type;

            Anasis_MAXDIM = nAnasis_MAXDIM;
            bJobEAK = bEAK;
            bJobDiaph = bDiaph;
            bJobEccen = bEccen;
            bStructEccen = bStrucEcc;
            bTGVResults = bTGV;
            // The cast drops the fraction, so 2.9 becomes 2 and -2.9 becomes -2.
            DiaphTolerance = (int)fDiaphTol;

            // All three mass flags are reset to 1 on every preparation.
            X_declar.bMassX = X_declar.bMassY = X_declar.bMassZ = 1;
        }

        public bool ExportForAnasis(VIGN_REC Vign, bool isCompRun = false, string convoyLCName = null, bool isSpectralRun = false, bool isEuler = false, int EULER_ICOMB = 0, int EULER_IADC = 0, bool isEulerConvoy = false)
        {
            // The mode flags are set before anything else because the later steps, X_lca included,
            // read these statics.
            IsSpectralRun = isSpectralRun;

            ConvoyLCName = convoyLCName;
            IsEulerRun = isEuler;
            IsCompositeIntermediateRun = isCompRun;
            // If paths can't be built, any kept files are still moved back before failing, so they
            // aren't left under KEEP names.
            if (!X_afiles.T_Create_Paths_And_Names(Vign))
            {
                if (X_declar.Keep > 0) X_lca.RestoreFiles(Vign);  // SAM ANALYSIS FILES
                return false;
            }

            //---------------  First things first: ProcessInput ... ---
            Vign = ProcessInput(Vign);
            //
            //------------------------  Data printing -----
            X_pri.X_Printing(Vign);
            //
            //------------------------  Write ANASIS data files -----
            //
            X_top xTop = new X_top(Vign);
            // The writers run in this fixed sequence on the same model. r00 writes the RES file
            // now and is used again for IR00 after IR08.
            xTop.WriteFile();
            //----
            X_tor xTor = new X_tor(Vign);
            xTor.WriteFile();
            //----
            X_ddm xDdm = new X_ddm(Vign);
            xDdm.WriteFile();
            //----

            X_job xJob = new X_job(Vign);
            xJob.WriteFile();

            //----
            X_r00 r00 = new X_r00(Vign);
            r00.A_Write_RES();  // RES-file
            //----
            X_r03 r03 = new X_r03(Vign);
            r03.A_Write_IR03();
            //----
            X_r06 r06 = new X_r06(Vign);
            r06.A_Write_IR06();
            //----
            X_r08 r08 = new X_r08(Vign);
            r08.A_Write_IR08();
            //----
            r00.A_Write_IR00();
            //---
            X_r01 r01 = new X_r01(Vign);
            r01.A_Write_IR01();

            X_r02 r02 = new X_r02(Vign);
            r02.A_Write_IR02();

            //---
            X_r45 r45 = new X_r45(Vign);
            r45.A_Write_IR04();
            r45.A_Write_IR05();
            //---
            X_r10 r10 = new X_r10(Vign);
            r10.A_Write_IR10(isEuler);
            //-----------------
            X_r11 r11 = new X_r11(Vign);
            r11.A_Write_IR11();
            X_r12 r12 = new X_r12(Vign);
            r12.A_Write_IR12();
            X_r13 r13 = new X_r13(Vign);
            r13.A_Write_IR13();
            X_r14 r14 = new X_r14(Vign);
            r14.A_Write_IR14();
            X_r15 r15 = new X_r15(Vign);
            r15.A_Write_IR15();
            r15.A_Write_IR16();
			X_r17 r17 = new X_r17(Vign);
			r17.A_Write_IR17();
            X_r18 r18 = new X_r18(Vign);
            r18.A_Write_IR18();
            X_r19 r19 = new X_r19(Vign);
			r19.A_Write_IR19();
            // An Euler run writes the X_elr file with its combination and IADC numbers in place of
            // IR20.
            if (isEuler)
            {
                var elr = new X_elr(Vign);
                elr.WriteFile(EULER_ICOMB, EULER_IADC);
            }
            else
            {
                X_r20 r20 = new X_r20(Vign);
                r20.A_Write_IR20();
            }
            // 
            if (X_declar.Keep > 0) X_lca.RestoreFiles(Vign); // SAM ANALYSIS FILES
			else
			{
				//make sure we have at least one case even when file will be empty
				X_lca.A_Write_CASE_Static(Vign, isEulerConvoy);
				X_lca.A_Write_CASE_Dynamic(Vign);
			}

            // Curves are read only for plain runs. Their failure makes the export return false
            // even though every file has already been written.
            if (!IsConvoyRun && !IsSpectralRun && !isEuler)
            {
                if (!X_inc.A_CurvesInput(Vign))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Checks AnaExt entries 0 to 60, so AnaExt must hold at least 61 extensions. A file
        /// present in one job and absent in the other is reported as False. When both are missing
        /// nothing is printed, and when both exist their bytes are compared.
        /// </summary>
        public static void FileEquals(string fileName1, string fileName2)
        {
            Console.WriteLine(fileName1);
            Console.WriteLine(fileName2);

            for (int i = 0; i <= 60; i++)
            {
                var file1 = string.Format("{0}.{1}", fileName1, X_afiles.AnaExt[i]);
                var file2 = string.Format("{0}.{1}", fileName2, X_afiles.AnaExt[i]);

                var file1Exists = File.Exists(file1);
                var file2Exists = File.Exists(file2);

                if (!file1Exists || !file2Exists)
                {
                    if (file1Exists != file2Exists)
                    {
                        Console.WriteLine(string.Format("{0} - False, {1}{2}",
                            X_afiles.AnaExt[i],
                            file1Exists ? "" : " file1 missing",
                            file2Exists ? "" : " file2 missing"
                            ));
                        continue;
                    }
                }

                if (file1Exists && file2Exists)
                {
                    using (FileStream stream1 = new FileStream(file1, FileMode.Open), stream2 = new FileStream(file2, FileMode.Open))
                    {
                        var equals = FileStreamEquals(stream1, stream2, X_afiles.AnaExt[i]);
                        Console.WriteLine(string.Format("{0} - {1}, {2} {3}", X_afiles.AnaExt[i], equals, stream1.Length, stream2.Length));
                    }
                }
            }
        }

        /// <summary>
        /// Compares the streams in 2048-byte chunks. Unequal read counts give false, and both
        /// counts reaching 0 gives true. For example, two 3000-byte files read 2048/2048, then
        /// 952/952, then 0/0, giving true. A 3000-byte and a 2048-byte file read 952/0 on the
        /// second round, giving false.
        /// </summary>
        static bool FileStreamEquals(Stream stream1, Stream stream2, string Fille)
        {
            const int bufferSize = 2048;
            byte[] buffer1 = new byte[bufferSize];
            byte[] buffer2 = new byte[bufferSize];
            while (true)
            {
                int bytesRead1 = stream1.Read(buffer1, 0, bufferSize);
                int bytesRead2 = stream2.Read(buffer2, 0, bufferSize);


                if (bytesRead1 != bytesRead2) return false;
                if (bytesRead1 == 0) return true;

                if (!buffer1.Take(bytesRead1).SequenceEqual(buffer2.Take(bytesRead2))) return false;
            }
        }
        public X_main()
        {
        }

        /// <summary>
        /// The order matters. Temperature and self-weight loads are generated first, so the cleanup
        /// also drops any of them that came out zero. Empty cases are removed after the cleanup, so
        /// a case whose loads were all zero disappears. The BEF loads are appended last, so they
        /// can't keep an otherwise empty case from being removed.
        /// </summary>
        private VIGN_REC ProcessInput(VIGN_REC Vign)
        {
            X_temper xTemper = new X_temper(Vign);
            Vign = xTemper.T_CreateLoadsFromTemperature();
            //----------
            X_ploads xp = new X_ploads(Vign);
            Vign = xp.T_CreateSelfWeightLoads();
            //------------------
            if (FormatType == (short)EXPORT_TYPE.MODIFIED_STAAD)
            {
                X_truloa xTr = new X_truloa(Vign);
                Vign = xTr.ConvertBeamLoadsToNodal();
            }
            //----------
            Vign = CleanupInvalidLoads(Vign);
            // A new X_ploads is built around the model the cleanup returned.
            xp = new X_ploads(Vign);
            Vign = xp.T_RemoveEmptyLoadingCases();
            //--------------
            Vign = AppendForcesOnBEFs(Vign);
            return Vign;
        }

        private VIGN_REC CleanupInvalidLoads(VIGN_REC Vign)
        {
            Vign = CleanupNodeLoads(Vign);
            Vign = CleanupBeamLoads(Vign);
            return Vign;
        }

        private VIGN_REC CleanupNodeLoads(VIGN_REC Vign)
        {
            // The loop walks backwards so that RemoveAt(i) only shifts entries already checked. It
            // takes NNLoads as the list count.
            for (int i = Vign.NNLoads - 1; i >= 0; i--)
            {
                NODEL_REC pNL = Vign.NLoadRoot[i];
                if (!ValidNodeLoad(pNL))
                {
                    Vign = X_malloc.T_RemoveNodeLoad(Vign, pNL, i);
                }
            }

            return Vign;
        }

        private VIGN_REC CleanupBeamLoads(VIGN_REC Vign)
        {
            for (int i = Vign.NBLoads - 1; i >= 0; i--)
            {
                BEAML_REC pBL = Vign.BLoadRoot[i];
                if (!ValidBeamLoad(pBL))
                {
                    Vign = X_malloc.T_RemoveBeamLoad(Vign, pBL, i);
                }
            }

            return Vign;
        }

        /// <summary>
        /// A load is kept when any component has magnitude at least 1e-6. For example, Data {0,
        /// 5e-7, 0} is dropped, and a null entry is dropped as well.
        /// </summary>
        private bool ValidNodeLoad(NODEL_REC pNL)
        {
            const double eps = 1e-06;
            if (pNL == null)
            {
                return false;
            }
            return pNL.Data.Any(d => Math.Abs(d) >= eps);
        }

        /// <summary>
        /// Only P1 and P2 are checked. For example, P1 = 4e-7 and P2 = -4e-7 sum in magnitude to
        /// 8e-7, which is below eps, so the load is dropped.
        /// </summary>
        private bool ValidBeamLoad(BEAML_REC pBL)
        {
            const double eps = 1e-06;
            float sumPL = 0f;
            if (pBL == null)
            {
                return false;
            }

            sumPL = Math.Abs(pBL.P1) + Math.Abs(pBL.P2);

            if (sumPL < eps)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Case numbers run 1-based from 1 to NLoCases. For each BEF with Ky &gt; 0, a -0.0001 load
        /// in direction 2 is added unless the beam already has a load in direction 2 or 6 for that
        /// case. For each BEF with Kz &gt; 0, one in direction 3 is added unless direction 3 or 5
        /// is loaded. With 2 cases, one BEF having both Ky and Kz positive, and no loads, this adds
        /// 4 loads.
        /// </summary>
        private VIGN_REC AppendForcesOnBEFs(VIGN_REC Vign)
        {
            for (int i = 1; i <= Vign.NLoCases; i++)
            {
                for (int j = 0; j < Vign.NBEFs; j++)
                {
                    // T_GetBeam gives null when no beam has that number, and BeamIsLoaded then
                    // matches only loads whose Bptr is null.
                    BEAM_REC pB = X_malloc.T_GetBeam(Vign.BeamRoot, Vign.BEFsArr[j].nBeam);
                    if (Vign.BEFsArr[j].Ky > 0.0)
                    {
                        if (!BeamIsLoaded(pB, i, 2, Vign) && !BeamIsLoaded(pB, i, 6, Vign))
                        {
                            Vign = AppendOneDistributed(i, 2, -0.0001f, pB, Vign);
                        }
                    }

                    if (Vign.BEFsArr[j].Kz > 0.0)
                    {
                        if (!BeamIsLoaded(pB, i, 3, Vign) && !BeamIsLoaded(pB, i, 5, Vign))
                        {
                            Vign = AppendOneDistributed(i, 3, -0.0001f, pB, Vign);
                        }
                    }
                }
            }
            return Vign;
        }

        /// <summary>
        /// Bptr is matched by reference, and a load of any type counts.
        /// </summary>
        private bool BeamIsLoaded(BEAM_REC pB, int LC, int dir, VIGN_REC Vign)
        {
            foreach (var pBL in Vign.BLoadRoot)
            {
                if (pBL.Bptr == pB && pBL.LodCas == LC && pBL.Dir == dir)
                {
                    return true;
                }
            }

            return false;
        }

        private VIGN_REC AppendOneDistributed(int lc, int dir, float val, BEAM_REC pB, VIGN_REC Vign)
        {
            BEAML_REC pLD = new BEAML_REC();

            // The pre-increment keeps the count and the new number in step. If NBLoads was 7, the
            // load gets 8 and NBLoads becomes 8.
            pLD.IntNum = ++Vign.NBLoads;
            pLD.LodCas = (short)lc;
            pLD.Type = X_input.DISTRIBUTED;
            pLD.System = (short)1;
            pLD.Dir = (short)dir;
            pLD.Defin = (short)2;
            pLD.L1 = 0f;
            pLD.L2 = 1f;
            pLD.P1 = pLD.P2 = val;
            pLD.Appl = (ushort)1;
            pLD.Bptr = pB;
            pLD.Pptr = null;

            Vign.BLoadRoot.Add(pLD);
            // The case is indexed with lc - 1, as T_RemoveBeamLoad uses LodCas - 1.
            Vign.LocArr[lc - 1].NDist++;
            return Vign;
        }

        private static void SetExtraData(float _PLL, float _PLR)
        {
            PLL = _PLL;
            PLR = _PLR;
        }

        public static float PLL = 0, PLR = 0;
    }
}
