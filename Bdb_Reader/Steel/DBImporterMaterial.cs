using System;
using System.Linq;
using System.Windows;
using System.IO;
using MathLib.Tools;

namespace Bdb_Reader.Steel
{
    /// <summary>
    /// Reads a steel grade file: the header gives the offsets of the standards block (ASB) and the
    /// grades block (ASG), and the grades block holds nSteels records of TSTE bytes each.
    /// </summary>
    public class DBImporterMaterial : CFileBase
    {
        /// <summary>
        /// Partie en tete
        /// </summary>
        public MaterialHeaderBlock Header;
        /// <summary>
        /// Partie listant les normes et leurs noms
        /// </summary>
        public MaterialStandardsBlock Standards;
        public MaterialGradesBlock GradesBlock;

        /// <summary>
        /// default constructor
        /// </summary>
        public DBImporterMaterial()
            : base()
        {
            SetFileDefExt("pdb");
            Init();
            Header = new MaterialHeaderBlock();
            Standards = new MaterialStandardsBlock();
            GradesBlock = new MaterialGradesBlock();
        }

        /// <summary>
        /// Create a file with a fullPath
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        public bool NewFile(string fullPath)
        {
            Close();
            Header.Reset();
            Standards.Reset();
            GradesBlock.Reset();
            // An empty path only resets the blocks and counts as success.
            if (!string.IsNullOrEmpty(fullPath))
                return SetFilePath(fullPath);
            return true;
        }

        /// <summary>
        /// Charge un fichier dont le chemin d'accès est specifié
        /// </summary>
        /// <param name="FullPath"></param>
        /// <returns></returns>
        public bool Import(string FullPath)
        {
            #region ... Importation Norme / Nuances
            try
            {
                if (!NewFile(FullPath) || !File.Exists(FullPath)) return false;
                using (FileStream sf = new FileStream(FullPath, FileMode.Open, System.IO.FileAccess.Read))
                {
                    // The header must be read first because the other blocks are located through
                    // its offsets and string widths.
                    Header.Read(sf, 0);
                    Standards.Read(sf, Header.ASB);
                    GradesBlock.Read(sf, Header.ASG);
                    if (GradesBlock.IsValidMember((int)MaterialGradesBlock.MEMBERS_DEF.Mem_nSteels) && GradesBlock.IsValidMember((int)MaterialGradesBlock.MEMBERS_DEF.Mem_TSTE))
                    {
                        GradesBlock.SteelData.Clear();
                        // The first steel record starts 6 bytes after the start of the grades
                        // block.
                        Int64 TBASG = Header.ASG + 6;
                        for (int i = 1; i <= GradesBlock.nSteels; ++i)
                        {
                            MaterialSteelBlock sb = new MaterialSteelBlock();
                            // nCg, nCq and nCn come from the header and are passed to each record
                            // read.
                            GradesBlock.nReadErrors.Add(sb.Read(sf, TBASG, Header.nCg, Header.nCq, Header.nCn));
                            GradesBlock.SteelData.Add(sb);
                            // Records sit at a fixed stride, so one bad record does not shift the
                            // start of the next one.
                            TBASG += GradesBlock.TSTE; // incrémentation de la position dans le fichier
                        }
                    }
                }
                return true;
            }
            catch { return false; }
            #endregion
        }

        /// <summary>
        /// Return a NormName for a grade index
        /// </summary>
        /// <param name="index">grade index</param>
        /// <param name="bGenerateByIndex">true::use form Pattern "Standard i" instead of Standard name</param>
        /// <returns></returns>
        public string GetStandardNameForGradeIndex(int index, bool bGenerateByIndex)
        {
            // Between(-1, index, Count) is assumed to hold for 0 up to Count - 1.
            if (!GradesBlock.IsValidMember((int)MaterialGradesBlock.MEMBERS_DEF.Mem_SteelData, index) || !CompareHelpers.Between(-1, index, GradesBlock.SteelData.Count) || !GradesBlock.SteelData[index].IsValidMember((int)MaterialSteelBlock.MEMBERS_DEF.Mem_iStandard))
                return string.Empty;
            return Standards.GetStandardName(GradesBlock.SteelData[index].iStandard, bGenerateByIndex);
        }
    }
}
