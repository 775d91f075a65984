using System;
using System.Collections.Generic;
using System.Linq;

namespace Bdb_Reader.Sections
{
    using TP_Common.Section;
    using TP_Models.Sections;

    public class SectionsManager
    {
        private string m_pathDB;
        private string m_ISecPdbFile;
        private string m_LSecPdbFile;

        /// <summary>
        /// Each flag holds the last load result for its part. False means the part is not loaded or
        /// the load failed, and the next request tries again.
        /// </summary>
        private bool m_IHeadersLoaded;
        private bool m_LHeadersLoaded;
        private bool m_ICataloguesLoaded;
        private bool m_LCataloguesLoaded;
        private bool m_ISeriesLoaded;
        private bool m_LSeriesLoaded;
        private bool m_LInit;
        private bool m_IInit;
        /// <summary>
        /// Each field holds the last space-stripping choice for its catalogue list. A change forces
        /// a reload, because stripping rewrites the loaded names in place.
        /// </summary>
        private bool m_RemoveSpaces;
        private bool m_LRemoveSpaces;

        private DBImporterSection dbISec;
        private DBImporterSection dbLSec;

        public SectionsManager(string dbPath, string ISecPdbFile, string LSecPdbFile)
        {
            m_IHeadersLoaded = false; 
            m_LHeadersLoaded = false;
            m_ICataloguesLoaded = false; 
            m_LCataloguesLoaded = false;
            m_ISeriesLoaded = false; 
            m_LSeriesLoaded = false;
            m_pathDB = dbPath;
            m_ISecPdbFile = ISecPdbFile;
            m_LSecPdbFile = LSecPdbFile;

            dbISec = new DBImporterSection(DBImporterSection.SectionType.I_Sections);
            dbLSec = new DBImporterSection(DBImporterSection.SectionType.L_Sections);
            // The open results are kept in m_IInit and m_LInit, and construction goes on whatever
            // they are.
            m_IInit = dbISec.NewFile(System.IO.Path.Combine(m_pathDB, m_ISecPdbFile));
            m_LInit = dbLSec.NewFile(System.IO.Path.Combine(m_pathDB, m_LSecPdbFile));
        }

        private bool I_LoadHeaders() { return I_LoadHeaders(false); }
        /// <summary>
        /// The header import runs when it is not yet loaded or when reset is true. A failed import
        /// leaves the flag false, so the next call tries again.
        /// </summary>
        private bool I_LoadHeaders(bool reset)
        {
            if (!m_IHeadersLoaded || reset) m_IHeadersLoaded = dbISec.ImportByParams(DBImporterSection.ImportParams.IMPORT_HEADER, 0, reset);
            return m_IHeadersLoaded;
        }
        private bool I_LoadSeries() { return I_LoadSeries(false); }
        /// <summary>
        /// With reset, the three-argument import runs and receives reset. Otherwise the
        /// one-argument import runs only until it succeeds once.
        /// </summary>
        private bool I_LoadSeries(bool reset)
        {
            if (reset) m_ISeriesLoaded = dbISec.ImportByParams(DBImporterSection.ImportParams.IMPORT_SERIES, 0, reset);
            else if (!m_ISeriesLoaded) m_ISeriesLoaded = dbISec.ImportByParams(DBImporterSection.ImportParams.IMPORT_SERIES);
            return m_ISeriesLoaded;
        }
        private bool I_LoadCatalogues() { return I_LoadCatalogues(false); }
        private bool I_LoadCatalogues(bool reset)
        {
            if (reset) m_ICataloguesLoaded = dbISec.ImportByParams(DBImporterSection.ImportParams.IMPORT_CATALOGUES, 0, reset);
            else if (!m_ICataloguesLoaded) m_ICataloguesLoaded = dbISec.ImportByParams(DBImporterSection.ImportParams.IMPORT_CATALOGUES);
            return m_ICataloguesLoaded;
        }
        private bool I_LoadSerie(int SerieNo) { return I_LoadSerie(SerieNo, false); }
        /// <summary>
        /// Loads the series list first, then imports the profiles of series SerieNo. That last step
        /// is not cached and runs on every call, and a negative number fails at once.
        /// </summary>
        private bool I_LoadSerie(int SerieNo, bool reset)
        {
            if (SerieNo < 0) return false;
            else if (!I_LoadSeries(reset)) return false;
            else return dbISec.ImportByParams(DBImporterSection.ImportParams.IMPORT_PROFILES, SerieNo);
        }

        private bool L_LoadHeaders() { return L_LoadHeaders(false); }
        private bool L_LoadHeaders(bool reset)
        {
            // Same caching rule as I_LoadHeaders, applied to the L importer.
            if (!m_LHeadersLoaded || reset) m_LHeadersLoaded = dbLSec.ImportByParams(DBImporterSection.ImportParams.IMPORT_HEADER, 0, reset);
            return m_LHeadersLoaded;
        }
        private bool L_LoadSeries() { return L_LoadSeries(false); }
        private bool L_LoadSeries(bool reset)
        {
            if (reset) m_LSeriesLoaded = dbLSec.ImportByParams(DBImporterSection.ImportParams.IMPORT_SERIES, 0, reset);
            else if (!m_LSeriesLoaded) m_LSeriesLoaded = dbLSec.ImportByParams(DBImporterSection.ImportParams.IMPORT_SERIES);
            return m_LSeriesLoaded;
        }
        private bool L_LoadCatalogues() { return L_LoadCatalogues(false); }
        private bool L_LoadCatalogues(bool reset)
        {
            if (reset) m_LCataloguesLoaded = dbLSec.ImportByParams(DBImporterSection.ImportParams.IMPORT_CATALOGUES, 0, reset);
            else if (!m_LCataloguesLoaded) m_LCataloguesLoaded = dbLSec.ImportByParams(DBImporterSection.ImportParams.IMPORT_CATALOGUES);
            return m_LCataloguesLoaded;
        }
        private bool L_LoadSerie(int SerieNo) { return L_LoadSerie(SerieNo, false); }
        /// <summary>
        /// Same order as I_LoadSerie: the series list first, then the profiles of SerieNo on every
        /// call.
        /// </summary>
        private bool L_LoadSerie(int SerieNo, bool reset)
        {
            if (SerieNo < 0) return false;
            else if (!L_LoadSeries(reset)) return false;
            else return dbLSec.ImportByParams(DBImporterSection.ImportParams.IMPORT_PROFILES, SerieNo);
        }

        public Dictionary<int, string> GetICatalogues() { return GetICatalogues(true, false); }
        public Dictionary<int, string> GetICatalogues(bool removeSpaces) { return GetICatalogues(removeSpaces, false); }
        /// <summary>
        /// A removeSpaces value that differs from the last call forces a reload, because only a
        /// fresh import brings back spaces that were stripped earlier. A cached list that is null
        /// or empty is also reloaded.
        /// </summary>
        public Dictionary<int, string> GetICatalogues(bool removeSpaces, bool reset)
        {
            if (m_RemoveSpaces != removeSpaces)
            {
                m_RemoveSpaces = removeSpaces;
                reset = true;
            }
            if (m_ICataloguesLoaded && !reset)
            {
                if ((dbISec.Catalogue == null) || (dbISec.Catalogue.SeriesNames == null) || dbISec.Catalogue.SeriesNames.Count == 0) reset = true;
            }

            if (!I_LoadCatalogues(reset))
            {
                return null;
            }
            else
            {
                Dictionary<int, string> results = new Dictionary<int, string>();
                for (Int32 i = 0; i < dbISec.Catalogue.SeriesNames.Count; i++)
                {
                    // Names are overwritten in the importer's catalogue, so FamilyName in later
                    // profile results and lookups by name see the stripped form.
                    if(m_RemoveSpaces) dbISec.Catalogue.SeriesNames[i] = dbISec.Catalogue.SeriesNames[i].Replace(" ", string.Empty);
                    // Keys are the positions 0 to Count - 1, which is the index the profile
                    // overloads take.
                    results.Add(i, dbISec.Catalogue.SeriesNames[i]);
                }
                return results;
            }
        }

        public List<Section> GetICatalogueProfiles(int CatalogueIndex){ return GetICatalogueProfiles(CatalogueIndex, false); }
        /// <summary>
        /// A cached but empty series list forces a reset, so the series list is imported again
        /// before the profiles are read.
        /// </summary>
        public List<Section> GetICatalogueProfiles(int CatalogueIndex, bool reset)
        {
            if (m_ISeriesLoaded && !reset)
            {
                if ((dbISec.Series == null) || dbISec.Series.Count == 0) reset = true;
            }
            if (!I_LoadSerie(CatalogueIndex, reset)) return null;
            else
            {
                List<Section> results = new List<Section>();
                // A series with no profiles gives an empty list, while a failed load gives null.
                if ((dbISec.Series[CatalogueIndex].Profiles == null) || (dbISec.Series[CatalogueIndex].Profiles.Count == 0)) return results;
                Section sbProfile;
                foreach (Sections.ProfileBlock profile in dbISec.Series[CatalogueIndex].Profiles)
                {
                    sbProfile = new Section();
                    sbProfile.Name = profile.Label.Replace(" ", string.Empty);
                    // Id is the profile's position in this result list, starting at 0.
                    sbProfile.Id = results.Count;
                    sbProfile.FamilyId = CatalogueIndex;
                    sbProfile.FamilyName = dbISec.Catalogue.SeriesNames[CatalogueIndex];
                    for (Int32 i = 0; i < profile.ProfileValues.Length; i++)
                    {
                        // Value i is keyed by casting i to ISecAttributes, so that enum's order
                        // must follow the order of the values in the file record.
                        sbProfile.Data.Add(SecAttributes.ISecAttrNames[(ISecAttributes)i], profile.ProfileValues[i]);
                    }
                    for (Int32 i = 0; i < profile.nStandards.Count; i++)
                    {
                        sbProfile.SData.Add((int)profile.nStandards[i]);
                    }
                    for (Int32 i = 0; i < profile.nDeliveries.Count; i++)
                    {
                        sbProfile.DData.Add((int)profile.nDeliveries[i]);
                    }
                    results.Add(sbProfile);
                }

                return results;
            }
        }
        public List<Section> GetICatalogueProfiles(string CatalogueName){ return GetICatalogueProfiles(CatalogueName, false);}
        /// <summary>
        /// When the catalogues are not loaded or reset is set, they are loaded through
        /// GetICatalogues(), which strips spaces. The match ignores case and trims only the ends of
        /// the argument, so it compares against the names as currently stored. Reset is not passed
        /// on to the index overload.
        /// </summary>
        public List<Section> GetICatalogueProfiles(string CatalogueName, bool reset)
        {
            if (!m_ICataloguesLoaded || reset)
            {
                if (GetICatalogues() == null) return null;
            }
            int index = dbISec.Catalogue.SeriesNames.FindIndex(i => i.ToLower().Equals(CatalogueName.Trim().ToLower()));
            if (index < 0) return null;
            else return GetICatalogueProfiles(index);
        }

        public string GetIDBVersion()
        {
            I_LoadHeaders();
            // Builds the string from the header's Version characters after the load attempt.
            return new string(dbISec.Header.Version);
        }

        public Dictionary<int, string> GetLCatalogues() { return GetLCatalogues(true, false); }
        public Dictionary<int, string> GetLCatalogues(bool removeSpaces) { return GetLCatalogues(removeSpaces, false); }
        /// <summary>
        /// Works like GetICatalogues, with its own space-stripping flag for the L list.
        /// </summary>
        public Dictionary<int, string> GetLCatalogues(bool removeSpaces, bool reset)
        {
            if (m_LRemoveSpaces != removeSpaces)
            {
                m_LRemoveSpaces = removeSpaces; 
                reset = true;
            }
            if (m_LCataloguesLoaded && !reset)
            {
                if ((dbLSec.Catalogue == null) || (dbLSec.Catalogue.SeriesNames == null) || dbLSec.Catalogue.SeriesNames.Count == 0) reset = true;
            }

            if (!L_LoadCatalogues(reset))
            {
                return null;
            }
            else
            {
                Dictionary<int, string> results = new Dictionary<int, string>();
                for (Int32 i = 0; i < dbLSec.Catalogue.SeriesNames.Count; i++)
                {
                    // Series whose names start with "US" are left out; their keys are not used.
                    if (dbLSec.Catalogue.SeriesNames[i].StartsWith("US")) continue;
                    if (m_LRemoveSpaces) dbLSec.Catalogue.SeriesNames[i] = dbLSec.Catalogue.SeriesNames[i].Replace(" ", string.Empty);
                    // Keys are the position in the full series list, which is the index
                    // GetLCatalogueProfiles expects.
                    results.Add(i, dbLSec.Catalogue.SeriesNames[i]);
                }
                return results;
            }
        }

        public List<Section> GetLCatalogueProfiles(int CatalogueIndex) { return GetLCatalogueProfiles(CatalogueIndex, false); }
        /// <summary>
        /// Uses the same series cache check and profile mapping as the I-section overload, with
        /// values keyed through LSecAttributes.
        /// </summary>
        public List<Section> GetLCatalogueProfiles(int CatalogueIndex, bool reset)
        {
            if (m_LSeriesLoaded && !reset)
            {
                if ((dbLSec.Series == null) || dbLSec.Series.Count == 0) reset = true;
            }
            if (!L_LoadSerie(CatalogueIndex, reset)) return null;
            else
            {
                List<Section> results = new List<Section>();
                if ((dbLSec.Series[CatalogueIndex].Profiles == null) || (dbLSec.Series[CatalogueIndex].Profiles.Count == 0)) return results;
                Section sbProfile;
                foreach (Sections.ProfileBlock profile in dbLSec.Series[CatalogueIndex].Profiles)
                {
                    sbProfile = new Section();
                    sbProfile.Name = profile.Label.Replace(" ", string.Empty);
                    sbProfile.Id = results.Count;
                    sbProfile.FamilyId = CatalogueIndex;
                    sbProfile.FamilyName = dbLSec.Catalogue.SeriesNames[CatalogueIndex];
                    for (Int32 i = 0; i < profile.ProfileValues.Length; i++)
                    {
                        sbProfile.Data.Add(SecAttributes.LSecAttrNames[(LSecAttributes)i], profile.ProfileValues[i]);
                    }
                    for (Int32 i = 0; i < profile.nStandards.Count; i++)
                    {
                        sbProfile.SData.Add((int)profile.nStandards[i]);
                    }
                    for (Int32 i = 0; i < profile.nDeliveries.Count; i++)
                    {
                        sbProfile.DData.Add((int)profile.nDeliveries[i]);
                    }
                    // When attribute b equals H, b is replaced by -1 in the result. For example, H
                    // = 50 with b = 50 gives b = -1, while b = 40 is kept.
                    if (sbProfile.Data[SecAttributes.LSecAttrNames[LSecAttributes.b]] == sbProfile.Data[SecAttributes.LSecAttrNames[LSecAttributes.H]])
                        sbProfile.Data[SecAttributes.LSecAttrNames[LSecAttributes.b]] = -1;
                    results.Add(sbProfile);
                }

                return results;
            }
        }
        public List<Section> GetLCatalogueProfiles(string CatalogueName) { return GetLCatalogueProfiles(CatalogueName, false); }
        public List<Section> GetLCatalogueProfiles(string CatalogueName, bool reset)
        {
            if (!m_LCataloguesLoaded || reset)
            {
                if (GetLCatalogues() == null) return null;
            }
            // The search covers the full list, including the series that GetLCatalogues leaves
            // out, so such a name still resolves to its index.
            int index = dbLSec.Catalogue.SeriesNames.FindIndex(i => i.ToLower().Equals(CatalogueName.Trim().ToLower()));
            if (index < 0) return null;
            else return GetLCatalogueProfiles(index);
        }

        public string GetLDBVersion()
        {
            L_LoadHeaders();
            return new string(dbLSec.Header.Version);
        }

    }
}
