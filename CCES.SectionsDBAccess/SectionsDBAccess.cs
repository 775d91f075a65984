using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace CCES.SectionsDBAccess
{
    // The sections database: no part of the first commit holds it. Written from its callers in
    // 001 (SteelProfileAdapter, BP_Section_Data). It reads two plain XML files:
    //  - the sections file (DirectoriesManager.DirSectionProfiles, SectionsDB.xml): the program's
    //    own catalogs (CHS, RHS, rods, bars), one <Catalog Name= Type=> a catalog, one
    //    <Section Name= .../> a section, its values as attributes;
    //  - AMDB\AMDB.xml in the AM folder (DirectoriesManager.DirAMDB): the rolled catalogs in the
    //    same form (Shape="I" or "L"), and the AM steels, one <Material Name= Standard= Grade=
    //    Quality= Curve=/> a steel.

    /// <summary>
    /// Groups of catalogs.
    /// </summary>
    public enum CAT_TYP { CAT_IH, CAT_2XANGLES, CAT_CHS, CAT_RHS, CAT_RODS, CAT_BARS }

    /// <summary>
    /// The values of one section of the program's own catalogs.
    /// </summary>
    public class SectionData
    {
        private readonly Dictionary<string, double> m_values;

        internal SectionData(Dictionary<string, double> values)
        {
            m_values = values;
        }

        public double GetValueFor(string name)
        {
            return m_values[name];
        }
    }

    public class SectionsDBAccess
    {
        private readonly XmlDocument m_cces = new XmlDocument();
        private readonly XmlDocument m_am = new XmlDocument();

        public SectionsDBAccess(string sectionsFile, string amdbDir)
        {
            m_cces.Load(sectionsFile);
            m_am.Load(amdbDir + @"\AMDB.xml");
        }

        private static XmlNodeList Catalogs(XmlDocument doc)
        {
            return doc.DocumentElement.SelectNodes("Catalog");
        }

        private XmlElement FindSection(XmlDocument doc, string type, string name)
        {
            foreach (XmlElement cat in Catalogs(doc))
                if (cat.GetAttribute("Name") == type)
                    foreach (XmlElement sec in cat.SelectNodes("Section"))
                        if (sec.GetAttribute("Name") == name)
                            return sec;
            return null;
        }

        private static Dictionary<string, double> Values(XmlElement sec)
        {
            Dictionary<string, double> values = new Dictionary<string, double>();
            foreach (XmlAttribute a in sec.Attributes)
                if (a.Name != "Name")
                    values.Add(a.Name, double.Parse(a.Value, CultureInfo.InvariantCulture));
            return values;
        }

        public bool Exists(string name, string type)
        {
            return FindSection(m_cces, type, name) != null || FindSection(m_am, type, name) != null;
        }

        /// <summary>
        /// A section of the program's own catalogs, or null.
        /// </summary>
        public SectionData FindCCESSection(string type, string name)
        {
            XmlElement sec = FindSection(m_cces, type, name);
            return sec == null ? null : new SectionData(Values(sec));
        }

        /// <summary>
        /// A section of the rolled catalogs, or null; isI tells an I/H section from an angle.
        /// </summary>
        public Dictionary<string, double> FindArcelorSection(string type, string name, out bool isI)
        {
            XmlElement sec = FindSection(m_am, type, name);
            isI = sec != null && ((XmlElement)sec.ParentNode).GetAttribute("Shape") == "I";
            return sec == null ? null : Values(sec);
        }

        public string[] GetCatalogNames()
        {
            List<string> names = new List<string>();
            foreach (XmlDocument doc in new XmlDocument[] { m_am, m_cces })
                foreach (XmlElement cat in Catalogs(doc))
                    names.Add(cat.GetAttribute("Name"));
            return names.ToArray();
        }

        public string[] GetCatalogNames(CAT_TYP t)
        {
            List<string> names = new List<string>();
            foreach (XmlDocument doc in new XmlDocument[] { m_am, m_cces })
                foreach (XmlElement cat in Catalogs(doc))
                    if (cat.GetAttribute("Type") == t.ToString())
                        names.Add(cat.GetAttribute("Name"));
            return names.ToArray();
        }

        public string[] GetCatalogSectionNames(string type)
        {
            List<string> names = new List<string>();
            foreach (XmlDocument doc in new XmlDocument[] { m_am, m_cces })
                foreach (XmlElement cat in Catalogs(doc))
                    if (cat.GetAttribute("Name") == type)
                        foreach (XmlElement sec in cat.SelectNodes("Section"))
                            names.Add(sec.GetAttribute("Name"));
            return names.ToArray();
        }

        /// <summary>
        /// The names of all AM steels.
        /// </summary>
        public List<string> Get_AM_MaterialList()
        {
            List<string> names = new List<string>();
            foreach (XmlElement mat in m_am.DocumentElement.SelectNodes("Material"))
                names.Add(mat.GetAttribute("Name"));
            return names;
        }

        /// <summary>
        /// The AM steels a rolled profile is made in: all of them for a section of the rolled
        /// catalogs, none for any other.
        /// </summary>
        public List<string> Get_AM_MaterialList(string catalog, string profile)
        {
            if (FindSection(m_am, catalog, profile) == null)
                return new List<string>();
            return Get_AM_MaterialList();
        }

        public void Get_AM_Material_Values(string name, ref int iStandard, ref string grade, ref string quality, ref string curve)
        {
            foreach (XmlElement mat in m_am.DocumentElement.SelectNodes("Material"))
                if (mat.GetAttribute("Name") == name)
                {
                    iStandard = int.Parse(mat.GetAttribute("Standard"), CultureInfo.InvariantCulture);
                    grade = mat.GetAttribute("Grade");
                    quality = mat.GetAttribute("Quality");
                    curve = mat.GetAttribute("Curve");
                    return;
                }
        }

        /// <summary>
        /// The yield strength of an AM steel, or else of the grade of a welded-section steel
        /// ("S355 J4": S355 in DataBase.xml), by thickness band: band upper thickness (mm) to fy (MPa), ordered by thickness; empty for
        /// an unknown steel.
        /// </summary>
        public Dictionary<double, double> Get_Material_Grades(string name)
        {
            Dictionary<double, double> bands = Bands(name, "fy");
            return bands.Count > 0 ? bands : PelraNex.Database_Access.DatabaseFacade.Instance.GetSteelGrades(name.Split(' ')[0]);
        }

        /// <summary>
        /// The ultimate strength of a steel by thickness band, as Get_Material_Grades.
        /// </summary>
        public Dictionary<double, double> Get_Material_Grades_Fu(string name)
        {
            Dictionary<double, double> bands = Bands(name, "fu");
            return bands.Count > 0 ? bands : PelraNex.Database_Access.DatabaseFacade.Instance.GetSteelGrades_Fu(name.Split(' ')[0]);
        }

        private Dictionary<double, double> Bands(string name, string value)
        {
            SortedDictionary<double, double> bands = new SortedDictionary<double, double>();
            foreach (XmlElement mat in m_am.DocumentElement.SelectNodes("Material"))
                if (mat.GetAttribute("Name") == name)
                    foreach (XmlElement band in mat.SelectNodes("Band"))
                        bands[double.Parse(band.GetAttribute("T"), CultureInfo.InvariantCulture)] =
                            double.Parse(band.GetAttribute(value), CultureInfo.InvariantCulture);
            return new Dictionary<double, double>(bands);
        }
    }
}
