namespace TP_Services.Sections
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bdb_Reader.Steel;
    using Files;
    using Ionic.Zip;
    using TP_Models.Sections;
    using TP_Common.Enums;
    using TP_Models;
    using TP_Models.CustomExceptions;

    using GradeManager = Bdb_Reader.Steel.GradeManager;
    using SectionsManager = Bdb_Reader.Sections.SectionsManager;

    public class SectionsService : ISectionsService
    {
        #region Private Fields

        private SectionsManager m_SectionsMan;
        private GradeManager m_GradeManager;
        /// <summary>
        /// Cache of the materials from all grade catalogues, sorted by Grade and then Curve. An
        /// empty list means it is not built yet, and Reset replaces it with a new empty list.
        /// </summary>
        private List<Material> m_SortedMaterials;

        private IFilesService m_FilesSvc;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The file service must already hold the intended database path, because Reset reads it
        /// here to open the readers.
        /// </summary>
        public SectionsService(IFilesService _FilesSvc)
        {
            this.m_FilesSvc = _FilesSvc;
            this.Reset();
        }

        #endregion

        #region Public Methods and Operators

        public Dictionary<int, string> GetCatalogues(AppTypes.SectionTypes secType)
        {
            return this.GetCatalogues(secType, true);
        }

        public Dictionary<int, string> GetCatalogues(AppTypes.SectionTypes secType, bool removeSpaces)
        {
            switch (secType)
            {
                case AppTypes.SectionTypes.DOUBLE_L:
                    return this.m_SectionsMan.GetLCatalogues(removeSpaces);
                case AppTypes.SectionTypes.I:
                    return this.m_SectionsMan.GetICatalogues(removeSpaces);
            }

            return this.m_SectionsMan.GetICatalogues(removeSpaces);
        }

        /// <summary>
        /// Calls LoadFromDB when the grade manager has no catalogues, then returns the cached list
        /// if it is already built. Otherwise it flattens every catalogue's materials in order and
        /// sorts them with adjacent swaps. The same list instance goes to every caller, so a
        /// caller's changes alter the cache.
        /// </summary>
        public List<Material> GetAllMaterials()
        {
            if (this.m_GradeManager.Catalogues == null || this.m_GradeManager.Catalogues.Count == 0)
            {
                this.m_GradeManager.LoadFromDB();
            }

            if (this.m_SortedMaterials != null && this.m_SortedMaterials.Count > 0)
            {
                return this.m_SortedMaterials;
            }

            for (int i = 0; i < this.m_GradeManager.Catalogues.Count; i++)
            {
                for (int j = 0; j < this.m_GradeManager.Catalogues[i].Materials.Count; j++)
                {
                    this.m_SortedMaterials.Add(this.m_GradeManager.Catalogues[i].Materials[j]);
                }
            }

            // A bubble sort by culture-sensitive String.Compare on Grade, then on Curve; entries
            // equal in both keys keep their catalogue order. For example, S355/b before S235/c
            // swaps, and S235/c before S235/b swaps on the curve alone. Swapped entries are
            // replaced by clones, so those are no longer the grade manager's own objects.
            for (int n = 0; n < this.m_SortedMaterials.Count; n++)
            {
                for (int i = 0; i < this.m_SortedMaterials.Count - 1; i++)
                {
                    var grade1 = this.m_SortedMaterials[i].Grade;
                    var grade2 = this.m_SortedMaterials[i + 1].Grade;
                    var curve1 = this.m_SortedMaterials[i].Curve;
                    var curve2 = this.m_SortedMaterials[i + 1].Curve;
                    if (String.Compare(grade1, grade2) > 0 || (String.Compare(grade1, grade2) == 0 && String.Compare(curve1, curve2) > 0))
                    {
                        var tmp = this.m_SortedMaterials[i + 1].Clone() as Material;
                        this.m_SortedMaterials[i + 1] = this.m_SortedMaterials[i].Clone() as Material;
                        this.m_SortedMaterials[i] = tmp;
                    }
                }
            }

            return this.m_SortedMaterials;
        }

        public string GetIDbVersion()
        {
            return this.m_SectionsMan.GetIDBVersion();
        }

        public string GetLDbVersion()
        {
            return this.m_SectionsMan.GetLDBVersion();
        }

        public string GetSteelDbVersion()
        {
            return this.m_GradeManager.GetVersion();
        }

        /// <summary>
        /// Returns the first cached material matching every active criterion. iStandard counts only
        /// above zero, and Grade, Curve and Quality count only when non-empty. Any mismatch resets
        /// iMatInd to -1 and moves on, and the loop stops once a material passes all checks. With
        /// no match, or no active criterion, the first sorted material is returned instead of null.
        /// </summary>
        public Material GetMaterialData(int iStandard, string Grade, string Curve, string Quality)
        {
            if (this.m_SortedMaterials == null || this.m_SortedMaterials.Count == 0) this.GetAllMaterials();
            int iMatInd = -1;
            var materials = this.m_SortedMaterials;
            for (int i = 0; i < materials.Count && iMatInd < 0; i++)
            {
                if (iStandard > 0)
                {
                    if (iStandard == materials[i].iStandard)
                        iMatInd = i;
                    else
                    {
                        iMatInd = -1;
                        continue;
                    }
                }
                if (!string.IsNullOrEmpty(Grade))
                {
                    if (Grade == materials[i].Grade)
                        iMatInd = i;
                    else
                    {
                        iMatInd = -1;
                        continue;
                    }
                }
                if (!string.IsNullOrEmpty(Curve))
                {
                    if (Curve == materials[i].Curve)
                        iMatInd = i;
                    else
                    {
                        iMatInd = -1;
                        continue;
                    }
                }
                if (!string.IsNullOrEmpty(Quality))
                {
                    if (Quality == materials[i].Quality)
                        iMatInd = i;
                    else
                    {
                        iMatInd = -1;
                    }
                }

            }
            if (iMatInd < 0) iMatInd = 0;
            return materials[iMatInd];
        }

        /// <summary>
        /// Uses the first grade row whose Thickness is at least thick, and the last row when thick
        /// exceeds every row. For example, with rows of 16, 40 and 63, thick 20 gives the 40 row
        /// and thick 70 the 63 row.
        /// </summary>
        public double GetSectionFy(int iStandard, string Grade, string Curve, string Quality, double thick)
        {
            var iRow = -1;
            Material material = this.GetMaterialData(iStandard, Grade, Curve, Quality);

            for (var i = 0; i < material.Grades.Count && iRow < 0; i++)
            {
                if (thick <= material.Grades[i].Thickness)
                {
                    iRow = i;

                }
            }

            if (iRow < 0)
            {
                iRow = material.Grades.Count - 1;

            }
            return material.Grades[iRow].Fy;
        }

        /// <summary>
        /// Picks the row exactly as GetSectionFy does, but returns that row's Fu.
        /// </summary>
        public double GetSectionFu(int iStandard, string Grade, string Curve, string Quality, double thick)
        {
            var iRow = -1;
            Material material = this.GetMaterialData(iStandard, Grade, Curve, Quality);

            for (var i = 0; i < material.Grades.Count && iRow < 0; i++)
            {
                if (thick <= material.Grades[i].Thickness)
                {
                    iRow = i;
            
                }
            }

            // Thicker than every row uses the last row's Fu.
            if (iRow < 0)
            {
                iRow = material.Grades.Count - 1;

            }
            return material.Grades[iRow].Fu;
        }

        /// <summary>
        /// Returns -1.0 when the attribute is absent or any exception is raised. The A and Ax areas
        /// are multiplied by 100 and doubled again for DOUBLE_L. The four inertia names are
        /// multiplied by 10000, the L width b by 10, and other attributes are returned as stored.
        /// </summary>
        public double GetSecAttribute(Section section, string attrName, int beta, AppTypes.SectionTypes secType)
        {
            try
            {
                double attrValue = -1.0;
                // The swap changes only the name looked up, so Iy's value is returned for Iz and
                // vice versa, and the result still falls into the inertia scaling below.
                if (beta > 0 && (attrName.Equals(TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Iz]) ||
                  attrName == TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Iy]))
                {
                    if (attrName.Equals(TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Iz]))
                    {
                        attrName = TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Iy];
                    }
                    else
                    {
                        attrName = TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Iz];
                    }
                }

                if (section.Data.ContainsKey(attrName))
                    attrValue = section.Data[attrName];
                else
                    return -1.0;

                if (attrName.Equals(TP_Common.Section.SecAttributes.LSecAttrNames[TP_Common.Section.LSecAttributes.A]) ||
                    attrName.Equals(TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Ax]))
                {
                    attrValue = attrValue * 100.0;
                    if (secType == AppTypes.SectionTypes.DOUBLE_L)
                    {
                        // Example: an L area stored as 3.0 becomes 300.0 and then 600.0 for
                        // DOUBLE_L.
                        attrValue = 2.0 * attrValue;
                    }
                }
                else if (attrName.Equals(TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Iz]) ||
                         attrName.Equals(TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.Iy]) ||
                  attrName.Equals(TP_Common.Section.SecAttributes.LSecAttrNames[TP_Common.Section.LSecAttributes.Iz]) ||
                  attrName.Equals(TP_Common.Section.SecAttributes.LSecAttrNames[TP_Common.Section.LSecAttributes.Iy]))
                {
                    attrValue = attrValue * 10000.0;
                }
                else if (attrName.Equals(TP_Common.Section.SecAttributes.LSecAttrNames[TP_Common.Section.LSecAttributes.b]))
                {
                    attrValue = attrValue * 10.0;
                }

                return attrValue;
            }
            catch
            {
                return -1.0;
            }
        }

        /// <summary>
        /// Formats the raw stored value with no swapping or scaling, in the current culture's
        /// number format, and returns "-" when the attribute is missing or reading fails.
        /// </summary>
        public string ReadSecAttribute(Section section, string attrName)
        {
            try
            {
                double attrValue = -1.0;

                if (section.Data.ContainsKey(attrName))
                    attrValue = section.Data[attrName];
                else
                    return "-";

                return attrValue.ToString();
            }
            catch
            {
                return "-";
            }
        }

        public List<Section> FilterSections(string FamilyName, int iStandard, string Grade, string Curve, string Quality, AppTypes.SectionTypes secType)
        {
            List<Section> allSections;
            List<Section> filteredSections = new List<Section>();

            if (secType == AppTypes.SectionTypes.I)
            {
                allSections = this.m_SectionsMan.GetICatalogueProfiles(FamilyName.Trim());
            }
            else
            {
                allSections = this.m_SectionsMan.GetLCatalogueProfiles(FamilyName.Trim());
            }

            if (allSections == null)
                throw new SectionSvcException(String.Format("{0} {1}", "error1", FamilyName));

            if (iStandard < 0)
                return allSections;

            bool chk;
            // The upper bound is the largest Thickness among the grade rows of the material chosen
            // by GetMaterialData.
            double maxThick = GetMaterialData(iStandard, Grade, Curve, Quality).Grades.Max(i => i.Thickness);
            double tf = 0;
            foreach (var section in allSections)
            {
                // SData holds one flag per standard, read with a 1-based iStandard, so standard 2
                // checks SData[1]. Sections whose SData is shorter than iStandard are excluded.
                chk = iStandard <= section.SData.Count && section.SData[iStandard - 1] == 1;
                if (chk)
                {
                    if (secType == AppTypes.SectionTypes.DOUBLE_L)
                    {
                        // For DOUBLE_L the governing thickness is t. The section object from the
                        // manager's list gets its name prefixed with 2, and the StartsWith check
                        // stops a later filter from adding a second 2.
                        tf = this.GetSecAttribute(section, TP_Common.Section.SecAttributes.LSecAttrNames[TP_Common.Section.LSecAttributes.t], 0, secType);
                        if (!section.Name.StartsWith("2"))
                            section.Name = "2" + section.Name;

                    }
                    else
                    {
                        var tw = this.GetSecAttribute(section, TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.tw], 0, secType);

                        var tt = this.GetSecAttribute(section, TP_Common.Section.SecAttributes.ISecAttrNames[TP_Common.Section.ISecAttributes.tf], 0, secType);

                        tf = Math.Min(tw, tt);
                    }
                    // A section is kept only when strictly thinner than maxThick. A missing
                    // attribute reads as -1.0, which is below any positive maxThick, so such a
                    // section is kept.
                    if (tf < maxThick) filteredSections.Add(section);
                }
            }

            return filteredSections;
        }

        /// <summary>
        /// Returns the unfiltered catalogue for the trimmed family name; unlike FilterSections, a
        /// null result is passed on to the caller.
        /// </summary>
        public List<Section> GetAllSections(string FamilyName, AppTypes.SectionTypes secType)
        {
            if (secType == AppTypes.SectionTypes.I)
            {
                return this.m_SectionsMan.GetICatalogueProfiles(FamilyName.Trim());
            }
            return this.m_SectionsMan.GetLCatalogueProfiles(FamilyName.Trim());
        }

        /// <summary>
        /// Returns null when neither id nor name is given. With a non-negative secid, a section
        /// matching both id and name is preferred, and an id-only match is the fallback; with a
        /// negative secid only the name is matched, exactly and case-sensitively. Throws
        /// SectionSvcException when the catalogue is null.
        /// </summary>
        public Section FetchProperSec(string FamilyName, int secid, string sec_name, AppTypes.SectionTypes secType)
        {
            if (secid < 0 && string.IsNullOrEmpty(sec_name))
                return null;

            List<Section> allSections;
            if (secType == AppTypes.SectionTypes.I)
            {
                allSections = this.m_SectionsMan.GetICatalogueProfiles(FamilyName.Trim());
            }
            else
            {
                allSections = this.m_SectionsMan.GetLCatalogueProfiles(FamilyName.Trim());
            }

            if (allSections == null)
                throw new SectionSvcException(String.Format("{0} {1}", "error2", FamilyName));

            Section tmpSec = null;
            if (secid >= 0)
            {
                if(!string.IsNullOrEmpty(sec_name))
                    tmpSec = allSections.FirstOrDefault(i => i.Id == secid && i.Name.Equals(sec_name));
                if (tmpSec == null)
                    tmpSec = allSections.FirstOrDefault(i => i.Id == secid);
            }
            else
            {
                if (!string.IsNullOrEmpty(sec_name))
                    tmpSec = allSections.FirstOrDefault(i => i.Name.Equals(sec_name));
            }
            return tmpSec;
        }

        /// <summary>
        /// Builds both readers from the file service's current db path and bdb file names and
        /// clears the material cache, so later lookups read from that location.
        /// </summary>
        public void Reset()
        {
            this.m_SortedMaterials = new List<Material>();
            this.m_SectionsMan = new SectionsManager(this.m_FilesSvc.GetDbPath(), this.m_FilesSvc.GetISecFileName(), this.m_FilesSvc.GetLSecFileName());
            this.m_GradeManager = new GradeManager(this.m_FilesSvc.GetDbPath(), this.m_FilesSvc.GetSteelsFileName());
        }

        #endregion
    }
}
