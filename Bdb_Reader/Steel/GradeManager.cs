/*
 * Loads steel material data from one database file and groups it into catalogues, one for each
 * standard index found in the file. Each steel record becomes a Material identified by grade,
 * reduction curve and quality, or is merged into one that already matches. Its thickness ranges
 * become SteelGrade entries: one grade is added at the last thickness, then split at each range
 * boundary. Catalogues is rebuilt on every successful load, and the version read from the file
 * header is kept for GetVersion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathLib.Tools;

namespace Bdb_Reader.Steel
{
    using TP_Models.Sections;

    public class GradeManager
    {
        private string m_pathDB;
        private string m_SteelFile;
        private string m_VersionDB;

        public List<SData> Catalogues { get; private set; }

        public GradeManager(string DbPath, string SteelFile) {
            m_pathDB = DbPath;
            m_SteelFile = SteelFile;
            m_VersionDB = string.Empty;
            Catalogues = new List<SData>();
        }

        private int CreateUniqueMaterialID(int catalogueId, int grade)
        {
            // Pairs the catalogue id and material index into one id, so distinct pairs never share an id.
            int sum = catalogueId + grade;
            // Example: catalogue 2 with index 3 gives sum 5, then 5 * 6 / 2 + 3 = 18, while
            // catalogue 3 with index 2 gives 15 + 2 = 17.
            return sum * (sum + 1) / 2 + grade;
        }
        /// <summary>
        /// Splits the grade that covers thick_min. It finds the first grade whose Thickness is at
        /// least thick_min, inserts before it a copy with Thickness thick_min and the old Fy and
        /// Fu, then gives the old entry the new fy and fu. A zero argument, no covering grade, or
        /// strengths equal to the found grade's leave the list unchanged and return false. The
        /// search stops at the first match, so the split lands in the right place only when Grades
        /// is in ascending Thickness.
        /// </summary>
        private bool SplitGradeValuesAt(Material material, double thick_min , double fy, double fu)
        {
            if (CompareHelpers.EqualF(thick_min, default(double)) || CompareHelpers.EqualF(fy, default(double)) || CompareHelpers.EqualF(fu, default(double)))
                return false;

            // Find Index of insertion
            int index = -1;
            for (int i = 0; i < material.Grades.Count; ++i)
            {
                if (thick_min <= material.Grades[i].Thickness)
                {
                    index = i;
                    break;
                }
            }
            if ((index == -1) || (index >= material.Grades.Count)) return false;//sth wrong occure
           
            SteelGrade sg = material.Grades[index];
            if (CompareHelpers.EqualF(sg.Fy, fy) && CompareHelpers.EqualF(sg.Fu, fu))
                return false;

            material.Grades.Insert(index, new SteelGrade() { Thickness = thick_min, Fy = sg.Fy, Fu = sg.Fu});

            material.Grades[index + 1].Fu = fu;
            material.Grades[index + 1].Fy = fy;

            return true;
        }
        
           
        public Material GetMaterial(SData catalogue, string gradeName, string curve, string qualityName)
        {
            // Matching is exact and case-sensitive on all three strings, so records that differ
            // only in quality create separate materials.
            Material material = catalogue.Materials.FirstOrDefault(i => i.Grade.Equals(gradeName) && i.Curve.Equals(curve) && i.Quality.Equals(qualityName));
            if (material == null)
            {
                // A new material's id combines the catalogue id with the material count before it
                // is added, so each new material in a catalogue gets a distinct id.
                material = new Material()
                {
                    Id = CreateUniqueMaterialID(catalogue.Id, catalogue.Materials.Count),
                    Curve = curve,
                    Quality = qualityName,
                    Grade = gradeName,
                };
                catalogue.Materials.Add(material);
            }
            return material;
        }

        public string GetVersion()
        {
            // An empty version triggers a load. If the load fails, the version stays empty and the
            // next call tries again.
            if(string.IsNullOrEmpty(m_VersionDB))
            {
                LoadVALNETRO();
            }
            return m_VersionDB;
        }

        /// <summary>
        /// Always reloads the file and rebuilds Catalogues.
        /// </summary>
        public bool LoadFromDB()
        {
            return LoadVALNETRO();
        }

        /// <summary>
        /// Charge la base des nuances d'acier
        /// </summary>
        /// <returns></returns>
        private bool LoadVALNETRO()
        {
            string file = System.IO.Path.Combine(m_pathDB, m_SteelFile);
            DBImporterMaterial sb = new DBImporterMaterial();
            // A failed import returns before Catalogues is cleared, so the previous data stays.
            if (!sb.Import(file)) return false;
            m_VersionDB = new string(sb.Header.Version);
            Catalogues.Clear();
            int nbCat = 0;
            int nbValue = 0;
            if (sb.GradesBlock.IsValidMember((int)MaterialGradesBlock.MEMBERS_DEF.Mem_nSteels))
            {
                for (int i = 0; i < sb.GradesBlock.nSteels; ++i)
                {
                    if (!sb.GradesBlock.IsValidMember((int)MaterialGradesBlock.MEMBERS_DEF.Mem_SteelData, i)) continue;
                    // Records without ranges, or without thickness, fy or fu values, are skipped,
                    // because the first grade needs fy[0] and fu[0].
                    if (sb.GradesBlock.SteelData[i].NbRanges <= 0
                        || sb.GradesBlock.SteelData[i].Ep.Count() <= 0
                        || sb.GradesBlock.SteelData[i].fy.Count() <= 0
                        || sb.GradesBlock.SteelData[i].fu.Count() <= 0
                        ) continue; // missing necessary information (tweak 16-16026-1-2)
                    
                    int sIdx = sb.GradesBlock.SteelData[i].iStandard;
                    string normeName = CompareHelpers.BetweenEqual(1, sIdx, sb.Standards.Norms.Count()) ? sb.Standards.Norms[sIdx - 1] : string.Format("Standard {0}", sIdx);
                    // Catalogues are keyed by standard index, and Id counts them from 1 in the
                    // order they are first seen.
                    SData catlogue = Catalogues.FirstOrDefault(c => c.iStandard == sIdx);
                    if (catlogue == null)
                    {
                        ++nbCat;
                        catlogue = new SData(sIdx) { Id = nbCat };
                        Catalogues.Add(catlogue);
                    }

                    string name = sb.GradesBlock.SteelData[i].Grade;
                    string curve = sb.GradesBlock.SteelData[i].ReductionCurv;
                    string qualityName = sb.GradesBlock.SteelData[i].Quality;

                    //Special Hack - Ref #19652
                    if (name.ToLower().Contains("histar") && qualityName.Equals("/"))
                    {
                        qualityName = "";
                    }
                    //End Special Hack

                    Material material = GetMaterial(catlogue, name, curve, qualityName);
                    material.iStandard = sIdx;
                    SteelGrade grade = new SteelGrade();
                    // The first grade reaches up to EpLast with the strengths of the first range,
                    // and the loop below splits it at each range boundary.
                    grade.Thickness = sb.GradesBlock.SteelData[i].EpLast;
                    grade.Fy = sb.GradesBlock.SteelData[i].fy[0];
                    grade.Fu = sb.GradesBlock.SteelData[i].fu[0];
                    material.Grades.Add(grade);
                    ++nbValue;
                    // Runs NbRanges times, but stops early at the length of the shortest of Ep, fy
                    // and fu.
                    for (int j = 0; j < sb.GradesBlock.SteelData[i].NbRanges; j++)
                    {
                        if (sb.GradesBlock.SteelData[i].Ep.Count() <= j ||
                            sb.GradesBlock.SteelData[i].fy.Count() <= j ||
                            sb.GradesBlock.SteelData[i].fu.Count() <= j)
                        {
                            break;
                        }
                        // Example: EpLast 100, Ep [16, 40], fy [355, 345], fu [470, 470]. The
                        // first call changes nothing because the strengths match, and the second
                        // turns [{100, 355, 470}] into [{40, 355, 470}, {100, 345, 470}].
                        if (SplitGradeValuesAt(material, sb.GradesBlock.SteelData[i].Ep[j], sb.GradesBlock.SteelData[i].fy[j], sb.GradesBlock.SteelData[i].fu[j]))
                            ++nbValue;
                    }
                }
                
            }
            // True once any record produced a grade; nbValue counts first grades plus successful
            // splits.
            return nbValue > 0;
        }
    }
}
