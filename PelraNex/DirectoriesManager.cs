/*
 * Maps one install directory and one working job file onto the file and folder paths the
 * application reads or writes, through a single lazily created shared instance.
 * InitializeDirectories must run first, because until then the install fields are null and
 * concatenations yield only their suffix. Job paths all derive from WorkingFilePath plus JobName,
 * which is the working file name without its last extension, so WorkingFileName must be set and
 * contain a dot before any of them is read. Many getters create the folders they return, so
 * reading a property can write to disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CalveVia;


namespace PelraNex
{
    public class DirectoriesManager
    {
        /// <summary>
        /// Holds the full path of the SectionsDB.xml file under the install directory, not a
        /// folder.
        /// </summary>
        private string m_SectionProfilesDir;

        /// <summary>
        /// Full path of Abnormal.xml after initialization; ConvoysDir can replace it.
        /// </summary>
        private string m_ConvoysDir;

        /// <summary>
        /// Full path of NationalAnnexes.xml after initialization; NADir can replace it.
        /// </summary>
        private string m_NADir;

        private string m_DirAMDB;

        private string m_compositeRunErrorFile;

        /// <summary>
        /// Set to the install directory itself, with no file name appended.
        /// </summary>
        private string m_DirUnitsFile;

        private string m_DirGeneralDB;
        
        private string m_anasisDir;
        
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static DirectoriesManager instance;

        private string m_mru_file;

        private string m_layout_target_parent;

        private string m_layout_target_child;

        /// <summary>
        /// Job paths concatenate JobName straight onto this value with no separator, so it is
        /// expected to end with one: C:\Jobs\ plus Bridge gives C:\Jobs\Bridge, while C:\Jobs would
        /// give C:\JobsBridge.
        /// </summary>
        private string m_WorkingFilePath;

        /// <summary>
        /// The install directory passed to InitializeDirectories and the root for configs, ini
        /// files and the fallback autosave file.
        /// </summary>
        private string m_basicDir;

        /// <summary>
        /// Working file name with its extension, for example Bridge.amb; JobName strips the last
        /// extension from it.
        /// </summary>
        private string m_WorkingFileName;        

        /// <summary>
        /// Exposed by reference through Exlusions, so callers add to and read this same list.
        /// </summary>
        private List<string> _exlusions = new List<string>();


        public string DirSectionProfiles
        {
            get
            {
                return m_SectionProfilesDir;
            }
        }

        public string DirAMDB
        {
            get
            {
                return m_DirAMDB;
            }
        }

        public string CompositeRunErrorFile
        {
            get
            {
                return m_compositeRunErrorFile;
            }
        }

        public string DirUnitsFile
        {
            get
            {
                return m_DirUnitsFile;
            }
        }

        public string DirGeneralDB
        {
            get
            {
                return m_DirGeneralDB;
            }
        }
        public string AnasisDir
        {
            get
            {
                return m_anasisDir;
            }
        }

        /// <summary>
        /// Pairs each description with a pattern, separated by '|', in the format that file dialog
        /// Filter properties expect: .amb files first, then all files.
        /// </summary>
        public string FileFilter
        {
            get
            {
                return @"(*.amb)|*.amb|All Files (*.*)|*.*";
            }
        }

        /// <summary>
        /// Creates the shared instance on first access and returns that same object afterwards. Its
        /// paths stay null until InitializeDirectories is called on it.
        /// </summary>
        public static DirectoriesManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DirectoriesManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain an object.
        /// </summary>
        private DirectoriesManager()
        {
        }

        /// <summary>
        /// Appends a culture-specific application config file name to the install directory. The
        /// switch compares strings exactly and case-sensitively, so only the listed codes match:
        /// "de-DE" gives ...\AM_BowString_de.exe.config, while "de-AT" or "DE" fall to the default
        /// BowstringPRO.exe.config.
        /// </summary>
        public string GetExeConfig(string culture)
        {
            string dir = m_basicDir;

            switch (culture)
            {
                case "pl":
                case "pl-PL":
                    dir += @"\AM_BowString_pl.exe.config";
                    break;

                case "de":
                case "de-DE":
                    dir += @"\AM_BowString_de.exe.config";
                    break;

                case "fr":
                case "fr-FR":
                    dir += @"\AM_BowString_fr.exe.config";
                    break;

                case "en-US":
                case "en":
                    dir += @"\AM_BowString_en.exe.config";
                    break;

                default:
                    dir += @"\BowstringPRO.exe.config";
                    break;  
            }

            return dir;
        }

        /// <summary>
        /// Chooses the report viewer config file in the install directory for a culture; unlisted
        /// cultures get ReportsViewer.exe.config.
        /// </summary>
        public string GetReportsConfig(string culture)
        {
            string dir = m_basicDir;

            switch (culture)
            {
                case "el":
                case "el-GR":
                    dir += @"\ReportsViewer_el.exe.config";
                    break;

                case "en-US":
                case "en":
                    dir += @"\ReportsViewer_en.exe.config";
                    break;

                case "fr-FR":
                case "fr":                    
                    dir += @"\ReportsViewer_en.exe.config";
                    break;

                default:
                    dir += @"\ReportsViewer.exe.config";
                    break;                    
            }

            return dir;
        }

        /// <summary>
        /// Returns only a file name prefixed with a backslash and no directory, so callers prepend
        /// a folder themselves. Greek codes and any unlisted culture share BuildingReport2.tx.
        /// </summary>
        public string GetReportsTemplate(string culture)
        {
            string filename = "";

            switch (culture)
            {
                case "el":
                case "el-GR":                   
                    filename += @"\BuildingReport2.tx";
                    break;

                case "en-US":
                case "en":
                    filename += @"\BuildingReport2_en.tx";
                    break;

                case "fr-FR":
                case "fr":
                    filename += @"\BuildingReport2_fr.tx";
                    break;

                default:
                    filename += @"\BuildingReport2.tx";
                    break;
            }
            return filename;
        }

        /// <summary>
        /// Derives every install-relative path from initDir by plain concatenation, so initDir
        /// should not end with a separator: C:\App gives C:\App\SectionsDB.xml. Calling it again
        /// overwrites all of these paths, including any value set through ConvoysDir or NADir.
        /// </summary>
        public void InitializeDirectories(string initDir)
        {
            m_SectionProfilesDir = initDir + @"\SectionsDB.xml";
            m_DirAMDB = initDir + @"\AMDB";
            m_compositeRunErrorFile = initDir + @"\ErrorLog.txt";
            m_DirUnitsFile = initDir;
            m_ConvoysDir = initDir + @"\Abnormal.xml";
            // The general database lives one level down, in a DataBase subfolder.
            m_DirGeneralDB = initDir + @"\DataBase\DataBase.xml";
            m_NADir = initDir + @"\NationalAnnexes.xml";
            m_anasisDir = initDir + @"\Anasis";
            m_basicDir = initDir;
            m_layout_target_parent = initDir + @"\ParentLayout.xml";
            m_layout_target_child = initDir + @"\ChildLayout.xml";
            m_mru_file = initDir + @"\MRU.txt";
        }

        public string VELVORIX_Site
        {
            get {
                return @"http://engineering-software.example/";
                }
        }

        public string Mru_file
        {
            get { return m_mru_file; }
        }

        public string Layout_target_parent
        {
            get { return m_layout_target_parent; }
        }

        public string Layout_target_child
        {
            get { return m_layout_target_child; }
        }

        public string WorkingFilePath
        {
            get
            { return m_WorkingFilePath; }
            set
            { m_WorkingFilePath = value; }
        }

        public string BasicDir
        {
            get { return m_basicDir; }
        }

        public string WorkingFileName
        {
            get
            { return m_WorkingFileName; }
            set
            { m_WorkingFileName = value; }
        }

        /// <summary>
        /// Chooses the backup file for autosave. Only an empty WorkingFileName selects active.bkup
        /// in the install directory, and a null name takes the second branch like a real one. With
        /// path C:\Jobs\ and name Bridge.amb the result is C:\Jobs\Bridge.amb.bkup, which keeps the
        /// original extension.
        /// </summary>
        public string AutoSavePath
        {
            get
            {
                if (m_WorkingFileName == "")
                {
                    return m_basicDir + @"//active.bkup";             
                }
                else
                {                  
                    return m_WorkingFilePath + m_WorkingFileName+ ".bkup";
                }
            }
        }

        /// <summary>
        /// A fixed CSV file in the install directory, distinct from ToughnessFName, which lives in
        /// the job's AJF folder.
        /// </summary>
        public string ToughnessFile
        {
            get
            {
                return m_basicDir + @"//tough.csv";
            }
        }

        /// <summary>
        /// Public entry to the job directory; the call creates the folder if it is absent.
        /// </summary>
        public string GetJobDir()
        {
            return _getJobDir();
        }

        /// <summary>
        /// Builds WorkingFilePath + JobName, so C:\Jobs\ and Bridge.amb give C:\Jobs\Bridge, and
        /// creates that folder when it does not yet exist.
        /// </summary>
        private string _getJobDir()
        {
            string jobdir = m_WorkingFilePath + JobName;
            if (!Directory.Exists(jobdir))
                Directory.CreateDirectory(jobdir);
            return jobdir;
        }

        /// <summary>
        /// Combines the T3L or EULER folder with the job name and a .t3l extension, for example
        /// C:\Jobs\Bridge\T3L\Bridge.t3l; reading it creates that folder.
        /// </summary>
        public string T3L_FileFullPath
        {
            get
            {
                return T3LDir + @"\" + T3L_FileName + ".t3l";
            }
        }

        /// <summary>
        /// Cuts WorkingFileName at its last dot, so Bridge.v2.amb gives Bridge.v2. The name must
        /// contain a dot, because LastIndexOf returns -1 otherwise and Substring(0, -1) throws
        /// ArgumentOutOfRangeException; a null name throws NullReferenceException. Every job-based
        /// path depends on this property.
        /// </summary>
        public string T3L_FileName
        {
            get
            {
                int index = m_WorkingFileName.LastIndexOf('.');
                return m_WorkingFileName.Substring(0, index);
            }
        }

        /// <summary>
        /// Returns the per-job .ajf folder and creates it and its parents on each read.
        /// </summary>
        public string AJFDir
        {
            get
            {
                return _getAJFDir();

            }
        }

        public string T3LDir
        {
            get
            {
                return _getT3LDirectory();
            }
        }

        /// <summary>
        /// Same value as T3L_FileName; the job folder and the prefix of every per-job result file
        /// are named after it.
        /// </summary>
        public string JobName
        {
            get
            {
                return T3L_FileName;
            }
        }

        /// <summary>
        /// Joins AJFDir, JobName and ext with a dot between name and extension, so ext is passed
        /// without its own leading dot, for example "TOU".
        /// </summary>
        public string GetJobFilePath(string ext)
        {
            return string.Format("{0}\\{1}.{2}", AJFDir, JobName, ext);
        }

        /// <summary>
        /// Picks EULER or T3L from IsEuler at the moment of the call, so toggling IsEuler moves
        /// every path built on this folder. The folder is created if it is missing.
        /// </summary>
        private string _getT3LDirectory()
        {
            var dir = IsEuler ? "\\EULER" : "\\T3L";

            string jobdir = m_WorkingFilePath + JobName + dir;
            if (!Directory.Exists(jobdir))
                Directory.CreateDirectory(jobdir);
            return jobdir;
        }

        /// <summary>
        /// Switches the analysis subfolder between EULER and T3L for T3LDir, AJFDir and every
        /// result file name built on them.
        /// </summary>
        public bool IsEuler { get; set; }

        /// <summary>
        /// Nests the .ajf folder inside the T3L or EULER folder, for example
        /// C:\Jobs\Bridge\T3L\Bridge.ajf\ with a trailing backslash, and creates it if needed.
        /// </summary>
        private string _getAJFDir()
        {
            var jobname = JobName;
            var t3ldir_ = _getT3LDirectory();
            var ajfdir = t3ldir_ + "\\" + jobname + ".ajf\\";
            if (!Directory.Exists(ajfdir))
                Directory.CreateDirectory(ajfdir);
            return ajfdir;
        }

        /// <summary>
        /// Sits in the root of the job folder, outside the T3L or EULER tree, so it does not depend
        /// on IsEuler.
        /// </summary>
        public string InstantDataFile
        {
            get
            {
                return _getJobDir() + @"\i_data.xml";
            }
        }

        /// <summary>
        /// Called only for its side effect: building the AJF path creates the job, T3L or EULER,
        /// and .ajf folders. The returned path is discarded.
        /// </summary>
        public void GenerateInstantPaths()
        {
            _getAJFDir();            
        }

        public List<string> Exlusions
        {
            get => _exlusions;
        }

        /// <summary>
        /// Per-job result file in the AJF folder; unlike ToughnessFile it follows the job and
        /// IsEuler.
        /// </summary>
        public string ToughnessFName {
            get
            {
                return _getAJFDir() + "\\" + JobName + ".TOU";
            }

        }

        /// <summary>
        /// Returns the file containing the serialized file for aeroelastic results.
        /// </summary>
        public string AERO_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_AERO.xml";
            }

        }

        /// <summary>
        /// Each result-file property from here on follows one pattern: the AJF folder, then
        /// JobName, then a fixed suffix such as _MD.xml. Each read may create the folders.
        /// </summary>
        public string MD_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_MD.xml";
            }

        }

        public string MDCP_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_MDCP.xml";
            }

        }

        public string SC_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_SC.xml";
            }

        }

        public string RF_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_RF.xml";
            }

        }

        public string FAT_CRT_NORMAL_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_FAT_CRT_NORMAL.xml";
            }

        }

        public string FAT_CRT_SHEAR_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_FAT_CRT_SHEAR.xml";
            }

        }

        public string FAT_CRT_BETON1_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_FAT_CRT_BETON1.xml";
            }

        }

        public string FAT_CRT_BETON2_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_FAT_CRT_BETON2.xml";
            }

        }

        public string FAT_CRT_STUDS_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_FAT_CRT_STUDS.xml";
            }

        }

        public string SD_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_SD.xml";
            }

        }

        public string SLS_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_SLS.xml";
            }

        }

        public string SLSGLOB_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_SLSGLOB.xml";
            }

        }

        public string SLSGLOBCP_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_SLSGLOBCP.xml";
            }

        }

        public string SDCP_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_SDCP.xml";
            }

        }

        /// <summary>
        /// Returns the file containing the serialized file for dynamic accelerations results.
        /// </summary>
        public string DYNACCE_FName
        {
            get
            {
                // The suffix on disk is _DACCE, not the property name, just as rotational and
                // displacement results use _DROT and _DDISP.
                return _getAJFDir() + "\\" + JobName + @"_DACCE.xml";
            }

        }

        /// <summary>
        /// Returns the file containing the serialized file for dynamic rotational results.
        /// </summary>
        public string DYNROT_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_DROT.xml";
            }

        }

        /// <summary>
        /// Returns the file containing the serialized file for dynamic displacement results.
        /// </summary>
        public string DYNDISP_FName
        {
            get
            {
                return _getAJFDir() + "\\" + JobName + @"_DDISP.xml";
            }

        }

        /// <summary>
        /// Creates and returns a named subfolder directly under the job folder; the EC4 folder
        /// properties go through here.
        /// </summary>
        private string GetEC4_Path(string name)
        {
            string dir = m_WorkingFilePath + JobName + @"\" + name;

            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            return dir;
        }

        public string EC4_Path_Beams
        {
            get { return GetEC4_Path(@"EC4-Beams"); }
        }

        /// <summary>
        /// A single tmp folder that both the slab and the beam helpers use when inTmpFolder is
        /// true.
        /// </summary>
        public string EC4_Path_Tmp
        {
            get { return GetEC4_Path(@"tmp"); }
        }

        public string EC4_Path_Slabs
        {
            get { return GetEC4_Path(@"EC4-Slabs"); }
        }

        /// <summary>
        /// Uses p twice, as a folder and then a subfolder, so p = S1 gives
        /// ...\EC4-Slabs\S1\S1\VerificationResults.xml. Only EC4-Slabs itself is created here; the
        /// S1 levels are not.
        /// </summary>
        public string GetEC4SlabOutputFileName(string p)
        {
            string res = EC4_Path_Slabs;
            res += @"\";
            res += p;
            res += @"\";
            res += p;
            res += @"\VerificationResults.xml";
            return res;
        }

        /// <summary>
        /// Same nesting for beams under EC4-Beams, so B1 gives
        /// ...\EC4-Beams\B1\B1\VerificationResults.xml.
        /// </summary>
        public string GetEC4BeamOutputFileName(string p)
        {
            string res = EC4_Path_Beams;
            res += @"\";
            res += p;
            res += @"\";
            res += p;
            res += @"\VerificationResults.xml";
            return res;
        }

        /// <summary>
        /// Puts p_Data.xml directly in tmp or EC4-Slabs, not inside the p folder that holds the
        /// results.
        /// </summary>
        public string GetEC4SlabXmlDataFileName(string p, bool inTmpFolder)
        {
            string res = @"";
            if (inTmpFolder)
                res = EC4_Path_Tmp;
            else
                res = EC4_Path_Slabs;

            res += @"\";
            res += p;
            res += @"_Data.xml";

            return res;
        }

        public string GetEC4BeamXmlFileName(string p, bool inTmpFolder)
        {
            string res = @"";
            if (inTmpFolder)
                res = EC4_Path_Tmp;
            else
                res = EC4_Path_Beams;

            res += @"\";
            res += p;
            res += @"_Data.xml";

            return res;
        }

        /// <summary>
        /// Adds .cmp to the directory name, so S1 yields the file ...\EC4-Slabs\S1.cmp beside the
        /// S1 folder.
        /// </summary>
        public string GetEC4SlabFileName(string p, bool inTmpFolder)
        {
            return (GetEC4SlabDirectoryName(p, inTmpFolder) + ".cmp");
        }

        public string GetEC4BeamFileName(string p, bool inTmpFolder)
        {
            return (GetEC4BeamDirectoryName(p, inTmpFolder) + ".cmp");
        }

        public string GetEC4SlabDirectoryName(string p, bool inTmpFolder)
        {

            string res = @"";
            if (inTmpFolder)
                res = EC4_Path_Tmp;
            else
                res = EC4_Path_Slabs;

            res += @"\";
            res += p;

            return res;
        }

        public string GetEC4BeamDirectoryName(string p, bool inTmpFolder)
        {

            string res = "";
            if (inTmpFolder)
                res = EC4_Path_Tmp;
            else
                res = EC4_Path_Beams;

            res += @"\";
            res += p;

            return res;
        }

        /// <summary>
        /// Creates and returns a named folder directly under the job folder; all member, wall,
        /// strip, CC and base design paths go through here.
        /// </summary>
        private string getMD_Path(string name)
        {
            string dir = m_WorkingFilePath + JobName + @"\" + name;

            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            return dir;
        }

        /// <summary>
        /// A fixed file in the root of the job folder rather than in the MemberDesign folder.
        /// </summary>
        public string LinkedInstant_MD_DataFile
        {
            get
            {
                return _getJobDir() + @"\renrotro_data.xml";
            }
        }

        public string LinkedInstant_MD_DataPath
        {
            get { return getMD_Path(@"MemberDesign"); }
        }

        /// <summary>
        /// Places p.xml in MemberDesign, so B1 gives ...\Bridge\MemberDesign\B1.xml; reading the
        /// path creates that folder.
        /// </summary>
        public string GetMemeberDesign_OutputFileName(string p)
        {
            string res = LinkedInstant_MD_DataPath;
            res += @"\";
            res += p;
            res += @".xml";
            return res;
        }

        public string GetMemeberDesign_ReportFileName(string p)
        {
            string res = LinkedInstant_MD_DataPath;
            res += @"\";
            res += p;
            res += @".txt";
            return res;
        }

        /// <summary>
        /// Adds the culture code before the extension, so p B1 with culture el gives B1_el.txt.
        /// </summary>
        public string GetMemeberDesign_ReportFileName(string p, string culture)
        {
            string res = LinkedInstant_MD_DataPath;
            res += @"\";
            res += p;
            res += "_";
            res += culture;
            res += @".txt";
            return res;
        }

        /// <summary>
        /// Same report naming as the linked variant, but under StandAloneMemberDesign.
        /// </summary>
        public string GetStdMemeberDesign_ReportFileName(string p)
        {
            string res = StandAloneInstant_MD_DataPath;
            res += @"\";
            res += p;
            res += @".txt";
            return res;
        }

        public string GetStdMemeberDesign_ReportFileName(string p, string culture)
        {
            string res = StandAloneInstant_MD_DataPath;
            res += @"\";
            res += p;
            res += "_";
            res += culture;
            res += @".txt";
            return res;
        }

        /// <summary>
        /// Uses the fixed ALL prefix that matches GetStandAloneMemeberDesignDirName_All, giving
        /// ...\StandAloneMemberDesign\ALL_STD_Data.xml.
        /// </summary>
        public string GetStandAloneMemberDesignXmlFileName_ALL()
        {
            string res = StandAloneInstant_MD_DataPath;
            res += @"\";
            res += "ALL";
            res += "_STD_Data.xml";

            return res;
        }

        public string GetStandAloneMemberDesignXmlFileName(string baseName)
        {
            string res = StandAloneInstant_MD_DataPath;
            res += @"\";
            res += baseName;
            res += "_STD_Data.xml";

            return res;
        }

        /// <summary>
        /// Same file name as the method without Tmp, but placed in StandAloneMemberDesign_Tmp.
        /// </summary>
        public string GetStandAloneMemberDesignXmlFileName_Tmp(string baseName)
        {
            string res = StandAloneInstant_MD_DataPath_Tmp;
            res += @"\";
            res += baseName;
            res += "_STD_Data.xml";

            return res;
        }

        public string GetStandAloneMemberDesignFullDireName(string baseName)
        {
            string res = StandAloneInstant_MD_DataPath;
            res += @"\";
            res += baseName;
            return res;
        }

        public string GetStandAloneMemberDesignFullDireName_Tmp(string baseName)
        {
            string res = StandAloneInstant_MD_DataPath_Tmp;
            res += @"\";
            res += baseName;
            return res;
        }

        /// <summary>
        /// Returns baseName unchanged, so the folder name is just the base name.
        /// </summary>
        public string GetStandAloneMemeberDesignDirName(string baseName)
        {
            return baseName;
        }

        public string GetStandAloneMemeberDesignDirName_All()
        {
            return "ALL";
        }

        /// <summary>
        /// Hard-codes index 1, so B1 gives B1_STD_Res_1.xml. That is the same name
        /// GetStandAloneMemeberDesign_OutputBaseFileName yields once a caller appends 1.xml.
        /// </summary>
        public string GetStandAloneMemeberDesign_OutputFileName(string p)
        {
            string res = StandAloneInstant_MD_DataPath;
            res += @"\";
            res += p;
            res += "_STD_Res_1.xml";
            return res;
        }

        public string GetStandAloneMemeberDesign_OutputFileName_Tmp(string p)
        {
            string res = StandAloneInstant_MD_DataPath_Tmp;
            res += @"\";
            res += p;
            res += "_STD_Res_1.xml";
            return res;
        }

        /// <summary>
        /// Returns a prefix ending in _STD_Res_ with neither index nor extension, for callers to
        /// complete.
        /// </summary>
        public string GetStandAloneMemeberDesign_OutputBaseFileName(string p)
        {
            string res = StandAloneInstant_MD_DataPath;
            res += @"\";
            res += p;
            res += "_STD_Res_";
            return res;
        }

        public string StandAloneInstant_MD_DataPath
        {
            get { return getMD_Path(@"StandAloneMemberDesign"); }
        }


        public string StandAloneInstant_MD_DataPath_Tmp
        {
            get { return getMD_Path(@"StandAloneMemberDesign_Tmp"); }
        }

        /// <summary>
        /// Wall, strip, CC and base design each use a pair of job subfolders, a main one and a _tmp
        /// one, and both are created on read.
        /// </summary>
        public string ShearWallDesign_Path
        {
            get { return getMD_Path(@"ShearWallDesign"); }
        }

        public string ShearWallDesign_Path_Tmp
        {
            get { return getMD_Path(@"ShearWallDesign_tmp"); }
        }

        /// <summary>
        /// SWMD_Res_ plus the wall name, so W1 gives SWMD_Res_W1.xml.
        /// </summary>
        public string GetShearWallDesign_OutputFileName(string wallName)
        {
            string res = ShearWallDesign_Path;
            res += @"\";
            res += "SWMD_Res_" + wallName;
            res += ".xml";
            return res;
        }

        public string GetShearWallDesign_InputFileName(string wallName)
        {
            string res = ShearWallDesign_Path;
            res += @"\";
            res += "SWMD_Data_" + wallName;
            res += ".xml";
            return res;
        }

        public string GetShearWallDesign_OutputFileName_Tmp(string wallName)
        {
            string res = ShearWallDesign_Path_Tmp;
            res += @"\";
            res += "SWMD_Res_" + wallName;
            res += ".xml";
            return res;
        }

        public string GetShearWallDesign_InputFileName_Tmp(string wallName)
        {
            string res = ShearWallDesign_Path_Tmp;
            res += @"\";
            res += "SWMD_Data_" + wallName;
            res += ".xml";
            return res;
        }

        /// <summary>
        /// Internal file names put a space, not an underscore, before the name: W1 gives
        /// "WallsResults W1.xml", distinct from the SWMD_ files in the same folder.
        /// </summary>
        public string GetInternalShearWallDesign_OutputFileName(string wallName)
        {
            string res = ShearWallDesign_Path;
            res += @"\";
            res += "WallsResults " + wallName;
            res += ".xml";
            return res;
        }

        public string GetInternalShearWallDesign_InputFileName(string wallName)
        {
            string res = ShearWallDesign_Path;
            res += @"\";
            res += "WallsData " + wallName;
            res += ".xml";
            return res;
        }

        public string GetInternalShearWallDesign_OutputFileName_Tmp(string wallName)
        {
            string res = ShearWallDesign_Path_Tmp;
            res += @"\";
            res += "WallsResults " + wallName;
            res += ".xml";
            return res;
        }

        public string GetInternalShearWallDesign_InputFileName_Tmp(string wallName)
        {
            string res = ShearWallDesign_Path_Tmp;
            res += @"\";
            res += "WallsData " + wallName;
            res += ".xml";
            return res;
        }

        public string StripDesign_Path
        {
            get { return getMD_Path(@"StripDesign"); }
        }

        public string StripDesign_Path_Tmp
        {
            get { return getMD_Path(@"StripDesign_tmp"); }
        }

        /// <summary>
        /// Strip files use the SFMD_ prefix, so S1 gives SFMD_Res_S1.xml in StripDesign.
        /// </summary>
        public string GetStripDesign_OutputFileName(string stripName)
        {
            string res = StripDesign_Path;
            res += @"\";
            res += "SFMD_Res_" + stripName;
            res += ".xml";
            return res;
        }

        public string GetStripDesign_InputFileName(string stripName)
        {
            string res = StripDesign_Path;
            res += @"\";
            res += "SFMD_Data_" + stripName;
            res += ".xml";
            return res;
        }

        public string GetStripDesign_OutputFileName_Tmp(string stripName)
        {
            string res = StripDesign_Path_Tmp;
            res += @"\";
            res += "SFMD_Res_" + stripName;
            res += ".xml";
            return res;
        }

        public string GetStripDesign_InputFileName_Tmp(string stripName)
        {
            string res = StripDesign_Path_Tmp;
            res += @"\";
            res += "SFMD_Data_" + stripName;
            res += ".xml";
            return res;
        }

        /// <summary>
        /// Internal strip names also use a space, for example "StripsData S1.xml".
        /// </summary>
        public string GetInternalStripDesign_OutputFileName(string stripName)
        {
            string res = StripDesign_Path;
            res += @"\";
            res += "StripsResults " + stripName;
            res += ".xml";
            return res;
        }

        public string GetInternalStripDesign_InputFileName(string stripName)
        {
            string res = StripDesign_Path;
            res += @"\";
            res += "StripsData " + stripName;
            res += ".xml";
            return res;
        }

        public string GetInternalStripDesign_OutputFileName_Tmp(string stripName)
        {
            string res = StripDesign_Path_Tmp;
            res += @"\";
            res += "StripsResults " + stripName;
            res += ".xml";
            return res;
        }

        public string GetInternalStripDesign_InputFileName_Tmp(string stripName)
        {
            string res = StripDesign_Path_Tmp;
            res += @"\";
            res += "StripsData " + stripName;
            res += ".xml";
            return res;
        }

        public string CC_Design_Path
        {
            get { return getMD_Path(@"CC_Design"); }
        }

        public string CC_Design_Path_Tmp
        {
            get { return getMD_Path(@"CC_Design_tmp"); }
        }

        /// <summary>
        /// CC files use the CCMD_ prefix in CC_Design; the parameter is still called stripName.
        /// </summary>
        public string GetCC_Design_OutputFileName(string stripName)
        {
            string res = CC_Design_Path;
            res += @"\";
            res += "CCMD_Res_" + stripName;
            res += ".xml";
            return res;
        }

        public string GetCC_Design_InputFileName(string stripName)
        {
            string res = CC_Design_Path;
            res += @"\";
            res += "CCMD_Data_" + stripName;
            res += ".xml";
            return res;
        }

        public string GetCC_Design_OutputFileName_Tmp(string stripName)
        {
            string res = CC_Design_Path_Tmp;
            res += @"\";
            res += "CCMD_Res_" + stripName;
            res += ".xml";
            return res;
        }

        public string GetCC_Design_InputFileName_Tmp(string stripName)
        {
            string res = CC_Design_Path_Tmp;
            res += @"\";
            res += "CCMD_Data_"+stripName;
            res += ".xml";
            return res;
        }

        /// <summary>
        /// Internal CC names put a space after CC_Results or CC_Data.
        /// </summary>
        public string GetInternalCC_Design_OutputFileName(string stripName)
        {
            string res = CC_Design_Path;
            res += @"\";
            res += "CC_Results " + stripName;
            res += ".xml";
            return res;
        }

        public string GetInternalCC_Design_InputFileName(string stripName)
        {
            string res = CC_Design_Path;
            res += @"\";
            res += "CC_Data " + stripName;
            res += ".xml";
            return res;
        }

        public string GetInternalCC_Design_OutputFileName_Tmp(string stripName)
        {
            string res = CC_Design_Path_Tmp;
            res += @"\";
            res += "CC_Results " + stripName;
            res += ".xml";
            return res;
        }

        public string GetInternalCC_Design_InputFileName_Tmp(string stripName)
        {
            string res = CC_Design_Path_Tmp;
            res += @"\";
            res += "CC_Data " + stripName;
            res += ".xml";
            return res;
        }

        public string BaseDesign_Path
        {
            get { return getMD_Path(@"BaseDesign"); }
        }

        public string BaseDesign_Path_Tmp
        {
            get { return getMD_Path(@"BaseDesign_tmp"); }
        }

        /// <summary>
        /// Base files use the BEMD_ prefix in BaseDesign, so F1 gives BEMD_Res_F1.xml.
        /// </summary>
        public string GetBaseDesign_OutputFileName(string baseName)
        {
            string res = BaseDesign_Path;
            res += @"\";
            res += "BEMD_Res_" + baseName;
            res += ".xml";
            return res;
        }

        public string GetBaseDesign_InputFileName(string baseName)
        {
            string res = BaseDesign_Path;
            res += @"\";
            res += "BEMD_Data_" + baseName;
            res += ".xml";
            return res;
        }

        public string GetBaseDesign_OutputFileName_Tmp(string baseName)
        {
            string res = BaseDesign_Path_Tmp;
            res += @"\";
            res += "BEMD_Res_" + baseName;
            res += ".xml";
            return res;
        }

        public string GetBaseDesign_InputFileName_Tmp(string baseName)
        {
            string res = BaseDesign_Path_Tmp;
            res += @"\";
            res += "BEMD_Data_" + baseName;
            res += ".xml";
            return res;
        }

        /// <summary>
        /// Internal base names follow the spaced pattern, as in "BaseResults F1.xml" and "BaseData
        /// F1.xml".
        /// </summary>
        public string GetInternalBaseDesign_OutputFileName(string baseName)
        {
            string res = BaseDesign_Path;
            res += @"\";
            res += "BaseResults " + baseName;
            res += ".xml";
            return res;
        }

        public string GetInternalBaseDesign_InputFileName(string baseName)
        {
            string res = BaseDesign_Path;
            res += @"\";
            res += "BaseData " + baseName;
            res += ".xml";
            return res;
        }

        public string GetInternalBaseDesign_OutputFileName_Tmp(string baseName)
        {
            string res = BaseDesign_Path_Tmp;
            res += @"\";
            res += "BaseResults " + baseName;
            res += ".xml";
            return res;
        }

        public string GetInternalBaseDesign_InputFileName_Tmp(string baseName)
        {
            string res = BaseDesign_Path_Tmp;
            res += @"\";
            res += "BaseData " + baseName ;
            res += ".xml";
            return res;
        }

        /// <summary>
        /// These report images share one folder beside the executable rather than the job folder,
        /// so every job writes the same file names there.
        /// </summary>
        public string GetReportsImageName()
        {
            string dir = GetReportsImagesDir();
            dir += @"\" + "image_full.jpg";
            return dir;
        }

        public string GetReportsImageNameTop()
        {
            string dir = GetReportsImagesDir();
            dir += @"\" + "image_top.jpg";
            return dir;
        }

        public string GetReportsImageNameFront()
        {
            string dir = GetReportsImagesDir();
            dir += @"\" + "image_front.jpg";
            return dir;
        }

        public string GetReportsImageNameFrontIntermediate()
        {
            string dir = GetReportsImagesDir();
            dir += @"\" + "image_front_interm.jpg";
            return dir;
        }

        public string GetReportsImageNameSide()
        {
            string dir = GetReportsImagesDir();
            dir += @"\" + "image_side.jpg";
            return dir;
        }

        /// <summary>
        /// level.ToString() uses the current culture, so 3.5 becomes image_3.5_beams.jpg or
        /// image_3,5_beams.jpg depending on the decimal separator; beams false gives _elements
        /// instead.
        /// </summary>
        public string GetReportsImageName(double level , bool beams)
        {
            string dir = GetReportsImagesDir() + @"\" + "image_" + level.ToString();
            if (beams)
                dir += "_beams";
            else
                dir += "_elements";
            dir += ".jpg";
            return dir;
        }

        /// <summary>
        /// Builds images\temp under the folder holding this assembly, found through
        /// Assembly.Location, and creates it if missing; the path does not depend on the job.
        /// </summary>
        public string GetReportsImagesDir()
        {
            string dir = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\temp");
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A reports folder beside the assembly, separate from the per-job Reports folder that
        /// GetReportsDir returns.
        /// </summary>
        public string GetReportsDummyDir()
        {
            string dir = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"reports");
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Appends the mode index right after image_full, so i = 2 gives image_full2.jpg in the
        /// job's Reports\images_eigen folder.
        /// </summary>
        public string GetReportsImageEigenName(int i)
        {
            string dir = GetReportsImagesDirEigenModes();
			dir += @"\" + "image_full" + i.ToString() + ".jpg";
            return dir;
        }

        /// <summary>
        /// Unlike the other image paths this one is per job, nested under GetReportsDir.
        /// </summary>
        public string GetReportsImagesDirEigenModes()
        {
            string dir = GetReportsDir() + @"\images_eigen";
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            return dir;
        }       
        
        /// <summary>
        /// Builds WorkingFilePath + JobName + \Reports and creates it. Any exception, such as a
        /// missing or dotless WorkingFileName or a failed CreateDirectory, returns an empty string,
        /// and GetReportsImagesDirEigenModes then builds its path on that empty prefix.
        /// </summary>
        public string GetReportsDir()
        {
            try
            {
            var dir = $@"{m_WorkingFilePath}{JobName}\Reports";

                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);

                    return dir;
            }
            catch (Exception)
            {
                return "";
            }

        }


        public string GetReportsImageNameSupports()
        {
            string dir = GetReportsImagesDir();
            dir += @"\" + "image_supp.jpg";
            return dir;
        }

        /// <summary>
        /// The combinations data file lives in the install directory, not per job.
        /// </summary>
        public string GetCombinations_XML()
        {
            return m_basicDir + "\\" + "CombinationsData.xml";
        }

        /// <summary>
        /// Switches on ConfigurationAdapter.Culture; every branch returns the manual PDF in the
        /// install directory.
        /// </summary>
        public string GetHelpFile()
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return m_basicDir + "\\" + "UserManual-TechnicalReference.pdf";
                case "fr":
                case "fr-FR":
                default:
                    return m_basicDir + "\\" + "UserManual-TechnicalReference.pdf";
            }
        }

        public string GetInstantIniFileName()
        {
            return m_basicDir + @"\Instant.ini";
        }

        /// <summary>
        /// The Connections\Bin copies of the ini files sit under the install directory, apart from
        /// the top-level Instant.ini and KeyWizard.ini.
        /// </summary>
        public string GetInstantIniConnectionsFileName()
        {
            return m_basicDir + @"\Connections\Bin\Instant.ini";
        }

        public string GetKeyWizardIniFileName()
        {
            return m_basicDir + @"\KeyWizard.ini";
        }

        public string GetKeyWizardIniConnectionsFileName()
        {
            return m_basicDir + @"\Connections\Bin\KeyWizard.ini";
        }
        /// <summary>
        /// Settable, unlike the other install paths, so a caller can redirect it; a later
        /// InitializeDirectories call overwrites it again, as it does NADir.
        /// </summary>
        public string ConvoysDir { get => m_ConvoysDir; set => m_ConvoysDir = value; }
        public string NADir { get => m_NADir; set => m_NADir = value; }
    }
}
