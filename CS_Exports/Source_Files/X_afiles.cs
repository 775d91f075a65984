/*
 * Prepares the on-disk layout of an analysis job and the data file paths that the rest of the
 * program reads through X_declar. T_Create_Paths_And_Names is the entry point: it fills every name
 * property from WorkPath and AnaJobName, creates or cleans the Job.ajf directory and its fixed
 * subdirectories, and then writes TEST.FLS listing the leading data files. All methods share state
 * through the static X_main.WorkPath, which is temporarily rewritten to deeper paths and restored,
 * so the order of these calls matters. Each file's extension is looked up in AnaExt using the
 * integer value of an AnaExtIndex member.
 */
using System;
using System.IO;

using CS_Exports.Structures;
using CS_Exports.Source_Files;


namespace CS_Exports.Source_Files
{
    public class X_afiles
    {
        /// <summary>
        /// Each member's integer value is used directly as an index into AnaExt, and Cleanup and
        /// T_Create_TEST_FLS iterate over ranges of these values, so reordering members changes
        /// which files are built, deleted or listed.
        /// </summary>
        public enum AnaExtIndex
        {
            R00 = 0, R01, R02, R03, R04, R05, R06, R07, R08, R09,
            R10, R11, R12, R13, R14, R15, R16, R17, R18, R19, R20,
            W00, W01, W02, W03, W04, W05, W06, W6P, W07, W08, W09,
            W10, W11, W12, W13, W14, W15, W16, W17, W18, W19, W20, W21, W22, W23, W24,
            INC,
            NAM, CMI, ENV, DYN, TOP, TOR, TPD, TPI, JOB, XXX, DDM, DCM, DMM, RES, OPT, TMP, ELR, MTI
        };

        /// <summary>
        /// Extension strings in the same order as AnaExtIndex, followed by a trailing null; an
        /// entry added to one must be added at the same position in the other.
        /// </summary>
        public static string[] AnaExt = { "R00", "R01", "R02", "R03", "R04", "R05", "R06", "R07", "R08", "R09",
                             "R10", "R11", "R12", "R13", "R14", "R15", "R16", "R17", "R18", "R19", "R20",
                             "W00", "W01", "W02", "W03", "W04", "W05", "W06", "W6P", "W07", "W08", "W09",
                             "W10", "W11", "W12", "W13", "W14", "W15", "W16", "W17", "W18", "W19", "W20", "W21", "W22", "W23", "W24",
                             "INC",
                             "NAM", "CMI", "ENV", "DYN", "TOP", "TOR", "TPD", "TPI", "JOB", "XXX", "DDM", "DCM", "DMM", "RES", "OPT", "TMP", "ELR", "MTS",
                             null};

        //	Creates path structure and data file names
        //	Path is WorkPath|JobName.AJF
        //	returns			true for success
        public static bool T_Create_Paths_And_Names(VIGN_REC Vign)
        {
            // "Root|Test" Path String Backup
            String wp = X_main.WorkPath;

            // Runs first, while WorkPath is still the base path, because it derives every file
            // name from that base and restores it when done.
            T_Create_Data_FileNames();

            // Argument 1 makes an existing job directory have its files cleaned up instead of
            // being left alone; the nulls keep the current WorkPath and AnaJobName.
            if (T_CreatePathStructure(null, null, 1, Vign) == false)
            {
                return (false);
            }
            else
            {
                // Runs while WorkPath still points at the job directory with its trailing
                // separator, so TEST.FLS is created inside Job.ajf; the saved base path is put
                // back only afterwards.
                T_Create_TEST_FLS();
                X_main.WorkPath = wp;

                return (true);
            }
        }

        /// <summary>
        /// Fills the X_declar name properties with full file paths. With WorkPath Root\Test and job
        /// J1, WorkPath becomes Root\Test\J1.ajf\J1, so R00 maps to Root\Test\J1.ajf\J1.R00. The
        /// base directory is created if it is missing, but the .ajf directory is not created here.
        /// </summary>
        private static void T_Create_Data_FileNames()
        {
            if (!Directory.Exists(X_main.WorkPath)) Directory.CreateDirectory(X_main.WorkPath);

            String wp = X_main.WorkPath;
            X_main.WorkPath = string.Format("{0}\\{1}.ajf\\{1}", X_main.WorkPath, X_main.AnaJobName);

            X_declar.IR00Name = T_CreateInputFileName(AnaExtIndex.R00);
            X_declar.IR01Name = T_CreateInputFileName(AnaExtIndex.R01);
            X_declar.IR02Name = T_CreateInputFileName(AnaExtIndex.R02);
            X_declar.IR03Name = T_CreateInputFileName(AnaExtIndex.R03);
            X_declar.IR04Name = T_CreateInputFileName(AnaExtIndex.R04);
            X_declar.IR05Name = T_CreateInputFileName(AnaExtIndex.R05);
            X_declar.IR06Name = T_CreateInputFileName(AnaExtIndex.R06);
            X_declar.IR08Name = T_CreateInputFileName(AnaExtIndex.R08);
            X_declar.IR10Name = T_CreateInputFileName(AnaExtIndex.R10);
            X_declar.IR11Name = T_CreateInputFileName(AnaExtIndex.R11);
            X_declar.IR12Name = T_CreateInputFileName(AnaExtIndex.R12);
            X_declar.IR13Name = T_CreateInputFileName(AnaExtIndex.R13);
            X_declar.IR14Name = T_CreateInputFileName(AnaExtIndex.R14);
            X_declar.IR15Name = T_CreateInputFileName(AnaExtIndex.R15);
            X_declar.IR16Name = T_CreateInputFileName(AnaExtIndex.R16);
            X_declar.IR17Name = T_CreateInputFileName(AnaExtIndex.R17);
            X_declar.IR18Name = T_CreateInputFileName(AnaExtIndex.R18);
            X_declar.IR19Name = T_CreateInputFileName(AnaExtIndex.R19);
            X_declar.IR20Name = T_CreateInputFileName(AnaExtIndex.R20);

            X_declar.IINCName = T_CreateInputFileName(AnaExtIndex.INC);
            X_declar.INAMName = T_CreateInputFileName(AnaExtIndex.NAM);

            X_declar.ICMIName = T_CreateInputFileName(AnaExtIndex.CMI);
            // The CMI variants reuse the CMI path and add a suffix after the extension, giving for
            // example Root\Test\J1.ajf\J1.CMI_ULS.
            X_declar.ICMIName_SLS_FAT = T_CreateInputFileName(AnaExtIndex.CMI) + "_SLS_FAT";
            X_declar.ICMIName_SLS_CHAR = T_CreateInputFileName(AnaExtIndex.CMI) + "_SLS_CHAR";
            X_declar.ICMIName_SLS_FREQ = T_CreateInputFileName(AnaExtIndex.CMI) + "_SLS_FREQ";
            X_declar.ICMIName_SLS_QP = T_CreateInputFileName(AnaExtIndex.CMI) + "_SLS_QP";
            X_declar.ICMIName_ULS = T_CreateInputFileName(AnaExtIndex.CMI) + "_ULS";
            X_declar.ICMIName_ULA = T_CreateInputFileName(AnaExtIndex.CMI) + "_ULA";

            X_declar.IENVName = T_CreateInputFileName(AnaExtIndex.ENV);
            X_declar.IDYNName = T_CreateInputFileName(AnaExtIndex.DYN);
            X_declar.ITOPName = T_CreateInputFileName(AnaExtIndex.TOP);
            X_declar.ITORName = T_CreateInputFileName(AnaExtIndex.TOR);
            X_declar.ITPDName = T_CreateInputFileName(AnaExtIndex.TPD);
            X_declar.ITPIName = T_CreateInputFileName(AnaExtIndex.TPI);
            X_declar.IJOBName = T_CreateInputFileName(AnaExtIndex.JOB);
            X_declar.IXXXName = T_CreateInputFileName(AnaExtIndex.XXX);
            X_declar.IDDMName = T_CreateInputFileName(AnaExtIndex.DDM);
            X_declar.IDCMName = T_CreateInputFileName(AnaExtIndex.DCM);
            X_declar.IDMMName = T_CreateInputFileName(AnaExtIndex.DMM);
            X_declar.IRESName = T_CreateInputFileName(AnaExtIndex.RES);
            X_declar.IOPTName = T_CreateInputFileName(AnaExtIndex.OPT);
            X_declar.ITMPName = T_CreateInputFileName(AnaExtIndex.TMP);
            X_declar.ELRName = T_CreateInputFileName(AnaExtIndex.ELR);

            X_declar.MTIName = T_CreateInputFileName(AnaExtIndex.MTI);

            // Restores the base path so that later steps see WorkPath unchanged.
            X_main.WorkPath = wp;
        }
        /// <summary>
        /// Expects the caller to have already extended WorkPath to the job file stem; this method
        /// appends only a dot and the extension.
        /// </summary>
        private static string T_CreateInputFileName(AnaExtIndex Ext)
        {
            return string.Format("{0}.{1}", X_main.WorkPath, AnaExt[(int)Ext]);
        }


        //	Creates the job directory and its subdirectories
        //	Path is Root|Test|Pathname
        //	Pathname	JobName.AJF
        //	szPath, szJobName	Destination path and AnaJobName (null keeps the current ones)
        //	bCalledFromDLL	non-zero to clean up an existing job directory
        //	returns			true for success
        private static bool T_CreatePathStructure(String szPath, String szJobName, short bCalledFromDLL,
            VIGN_REC Vign)
        {
            // Create Root|Test|JobName.AJF
            if (szPath != null)
            {
                // A non-null szPath replaces the base path for the rest of the run, because
                // WorkPath is not restored in this method.
                X_main.WorkPath = szPath;
            }

            //	X_main.WorkPath does not end with '/'
            if (szJobName != null)
            {
                X_main.AnaJobName = szJobName;
            }

            // From here on WorkPath names the job directory, for example Root\Test\J1.ajf, which
            // T_Make_AJF_Directory then creates or cleans.
            X_main.WorkPath = string.Format("{0}\\{1}.ajf", X_main.WorkPath, X_main.AnaJobName);

            if (T_Make_AJF_Directory(bCalledFromDLL, Vign) == false) return false;

            // The trailing separator is added only after the directory step, so the existence test
            // and Cleanup both see the path without it.
            X_main.WorkPath = string.Format("{0}\\", X_main.WorkPath);

            // Stops and returns false at the first subdirectory that cannot be created, and any
            // subdirectories already made are kept. A subdirectory that already exists counts as
            // success.
            if (MakeSubDirAJF("PRINTOUT") == false) return false;
            if (MakeSubDirAJF("PLOTS") == false) return false;
            if (MakeSubDirAJF("Views") == false) return false;
            if (MakeSubDirAJF("MDEC3") == false) return false;
            if (MakeSubDirAJF("MDEC9") == false) return false;

            if (MakeSubDirAJF("Conec3") == false) return false;

            if (MakeSubDirAJF("MDlpt") == false) return false;

            return true;
        }
        /// <summary>
        /// Creates a missing job directory and returns true at once. For an existing directory it
        /// does nothing unless bCalledFromDLL is positive. In that case it either calls KeepFiles
        /// or records the directory plus a trailing separator as KeepPath, depending on Keep, and
        /// then runs Cleanup between two passes of SwapFiles. The result is Cleanup's result, and
        /// the second SwapFiles pass runs even when Cleanup fails.
        /// </summary>
        private static bool T_Make_AJF_Directory(short bCalledFromDLL, VIGN_REC Vign)
        {
            bool bResult = true;
            if (!Directory.Exists(X_main.WorkPath))
            {
                //	Directory doesn't exists
                Directory.CreateDirectory(X_main.WorkPath);
                return true;
            }
            else
            {
                if (bCalledFromDLL > 0)
                {
                    if (X_declar.Keep > 0)
                        X_lca.KeepFiles(Vign);
                    else
                    {
                        X_declar.KeepPath = string.Format("{0}\\", X_main.WorkPath); // WorkPath has no '/'
                    }

                    // The same ten extensions are passed with 1 here and with 0 after Cleanup, so
                    // the two lists must be kept matched whenever one of them changes.
                    X_lca.SwapFiles(1, ".SE");
                    X_lca.SwapFiles(1, ".AE");
                    X_lca.SwapFiles(1, ".DPH");
                    X_lca.SwapFiles(1, ".WAL");
                    X_lca.SwapFiles(1, ".COR");
                    X_lca.SwapFiles(1, ".CBR");
                    X_lca.SwapFiles(1, ".BEF");
                    X_lca.SwapFiles(1, ".HST");
                    X_lca.SwapFiles(1, ".CNI");
                    X_lca.SwapFiles(1, ".GVE");

                    //	Directory exists
                    bResult = Cleanup(X_main.WorkPath, X_main.AnaJobName);

                    X_lca.SwapFiles(0, ".GVE");
                    X_lca.SwapFiles(0, ".CNI");
                    X_lca.SwapFiles(0, ".HST");
                    X_lca.SwapFiles(0, ".BEF");
                    X_lca.SwapFiles(0, ".SE");
                    X_lca.SwapFiles(0, ".AE");
                    X_lca.SwapFiles(0, ".DPH");
                    X_lca.SwapFiles(0, ".WAL");
                    X_lca.SwapFiles(0, ".COR");
                    X_lca.SwapFiles(0, ".CBR");
                }
            }

            return bResult;
        }
        /// <summary>
        /// Deletes the subdirectories of path whose names match jobname.*, then deletes job files
        /// in one of three ways chosen by the run flags in X_main. Any exception stops all further
        /// deletions and makes the result false.
        /// </summary>
        private static bool Cleanup(string path, string jobname)
        {
            bool bResult = true;

            try
            {
                // With job J1 the pattern is J1.*, which matches J1.R00 or J1.CMI_ULS but not
                // TEST.FLS.
                string pattern = string.Format("{0}.*", jobname);
                string[] dirs = Directory.GetDirectories(path, pattern);
                foreach (string dirName in dirs)
                {
                    Directory.Delete(dirName, true);
                }

                // Composite intermediate runs remove only R00 through R20 and TMP, and keep every
                // other job file.
                if (X_main.IsCompositeIntermediateRun)
                {
                    for (int i = AnaExtIndex.R00.GetHashCode(); i <= AnaExtIndex.R20.GetHashCode(); i++)
                    {
                        DeleteFile(i);
                    }

                    DeleteFile(AnaExtIndex.TMP.GetHashCode());

                }
                else
                {
                    // Convoy, spectral and Euler runs remove R00 through R20 and the range INC
                    // through DMM except NAM and JOB; the W files and every entry after DMM are
                    // kept.
                    if ((X_main.IsConvoyRun) || (X_main.IsSpectralRun) || (X_main.IsEulerRun))
                    {
                        for (int I = AnaExtIndex.R00.GetHashCode(); I <= AnaExtIndex.R20.GetHashCode(); I++)
                        {
                            DeleteFile(I);
                        }

                        for (int I = AnaExtIndex.INC.GetHashCode(); I <= AnaExtIndex.DMM.GetHashCode(); I++)
                        {
                            if (I == AnaExtIndex.NAM.GetHashCode() || I == AnaExtIndex.JOB.GetHashCode())
                            {
                                continue;
                            }
                            DeleteFile(I);
                        }
                    }
                    else
                    {
                        // All other runs delete every file in path that matches jobname.*.
                        string[] filenames = Directory.GetFiles(path, pattern);
                        foreach (string name in filenames)
                        {
                            File.Delete(name);
                        }

                    }
                }

            }
            catch (Exception)
            {
                // Deletion errors are reported to the caller only through the false result.
                bResult = false;
            }

            return bResult;
        }
        /// <summary>
        /// Builds WorkPath\AnaJobName.EXT from the AnaExt index and deletes that file if it exists.
        /// It reads X_main.WorkPath rather than Cleanup's path argument; the two are equal when
        /// called from T_Make_AJF_Directory. Exceptions pass up to Cleanup's catch.
        /// </summary>
        private static void DeleteFile(int FileC)
        {
            string FileName =
                string.Format("{0}\\{1}.{2}", X_main.WorkPath, X_main.AnaJobName, AnaExt[FileC]);
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
        }

        /// <summary>
        /// Directory.CreateDirectory also succeeds when the directory already exists, so false is
        /// returned only when an exception is thrown.
        /// </summary>
        private static bool MakeSubDirAJF(string dirName)
        {
            try
            {
                string dirPath = string.Format("{0}\\{1}", X_main.WorkPath, dirName);
                Directory.CreateDirectory(dirPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Overwrites TEST.FLS with one full data file path per line.
        /// </summary>
        private static void T_Create_TEST_FLS()
        {
            string fileName = string.Format("{0}\\TEST.FLS", X_main.WorkPath);
            using (FileStream fs = File.Open(fileName, FileMode.Create))
            {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    // The loop stops before CMI, so the file lists the 49 entries R00 through NAM:
                    // every R and W file plus INC and NAM.
                    for (int i = 0; i < AnaExtIndex.CMI.GetHashCode(); i++)
                    {
                        string s = string.Format("{0}\\{1}.{2}", X_main.WorkPath, X_main.AnaJobName, AnaExt[i]);
                        sw.WriteLine(s);
                    }
                }
            }
        }
    }
}
