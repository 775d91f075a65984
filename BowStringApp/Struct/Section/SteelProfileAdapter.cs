using System.Collections.Generic;
using FenreRia;
using CCES.SectionsDBAccess;
using CalveVia;

namespace BowStringApp.Struct.Section
{
    public class SteelProfileAdapter : ISteelProfileAdapter
    {
        // singleton instance

        static private ISteelProfileAdapter instance = null;

        private string input_path;
        private string amdb_path;

        public SteelProfileAdapter()
        {
            // The paths are read once here; an instance that already exists keeps the strings it
            // captured.
            input_path = PelraNex.DirectoriesManager.Instance.DirSectionProfiles;
            amdb_path = PelraNex.DirectoriesManager.Instance.DirAMDB;
        }

        public bool ProfileExists(string name, string type)
        {
            SectionsDBAccess db = new SectionsDBAccess(input_path, amdb_path);
            return db.Exists(name, type);
        }

        public List<string> GetListOfSectionsNames(string type)
        {
            SectionsDBAccess db = new SectionsDBAccess(input_path, amdb_path);
            // The names are copied element by element into a new list, so callers may change the
            // result without touching the array.
            string[] srt = db.GetCatalogSectionNames(type);
            List<string> result = new List<string>();
            for (int i = 0; i < srt.Length; i++)
                result.Add(srt[i]);
            return result;
        }

        public List<string> GetListOfCatalogs(CAT_TYP t)
        {
            SectionsDBAccess db = new SectionsDBAccess(input_path, amdb_path);
            string[] srt = db.GetCatalogNames(t);
            List<string> result = new List<string>();
            for (int i = 0; i < srt.Length; i++)
                result.Add(srt[i]);
            return result;
        }

        /// <summary>
        /// Returns null when neither source has the section, or when the CCES source has it under a
        /// type the switch does not handle.
        /// </summary>
        private SteelProfile _getProfile(string name, string type)
        {
            SteelProfile profile = null;
            SectionsDBAccess db = new SectionsDBAccess(input_path, amdb_path);
            SectionData data = db.FindCCESSection(type, name);
            if (data != null)
            {
                // Only these six type strings are built from CCES data; "CHS" and "CHSF" share one
                // shape, as do "RHS" and "RHSF".
                switch (type)
                {
                    case "CHS":
                    case "CHSF":
                        profile = new SteelProfileCHS(type, name,
                            (double)(data.GetValueFor("d")), (double)(data.GetValueFor("t")));
                        break;
                    case "ROD":
                        profile = new SteelProfileRod(type, name,
                            (double)(data.GetValueFor("d")));
                        break;
                    case "BAR":
                        profile = new SteelProfileBar(type, name,
                            (double)(data.GetValueFor("L")), (double)(data.GetValueFor("t")));
                        break;

                    case "RHS":
                    case "RHSF":
                        // Both radii are set to 0.0 here, so every SteelProfileRHS this adapter
                        // makes has zero Re and Ri.
                        profile = new SteelProfileRHS(type, name,
                            (double)(data.GetValueFor("H")),
                            (double)(data.GetValueFor("b")),
                            (double)(data.GetValueFor("t")),
                            0.0, 0.0);
                        break;
                }
            }
            else
            {
                Dictionary<string, double> values;
                bool bI;
                values = db.FindArcelorSection(type, name, out bI);
                if (values != null)
                {
                    if (bI)
                    {
                        profile = new SteelProfileIRolled(type, name,
                            values["H"], values["b"], values["tw"], values["tf"], values["r"]);
                    }
                    else
                    {
                        double bb = 0.0;
                        bb = values["b"];
                        // A b of -1.0 is replaced by H; for example, H = 100 and b = -1 give a
                        // profile 100 by 100. Tp starts at 0.0.
                        if (bb == -1.0) bb = values["H"];
                        profile = new SteelProfileL2(type, name, values["H"],
                                bb, values["t"], values["r1"], 0.0);
                    }

                }

            }
            return profile;
        }

        public SteelProfile GetProfile(string name, string catalog)
        {
            // A missing name or catalog does not fail here; the caller gets GetSomeProfile's
            // result instead, which may come from another catalog and be another profile class.
            if (ProfileExists(name, catalog))
                return _getProfile(name, catalog);
            else return GetSomeProfile();
        }

        // trying to return some profile seeking for first catalog and first profile name within that catalog

        private SteelProfile GetSomeProfile()
        {
            // Passes the first catalog name as the type to _getProfile, so the result is null when
            // that catalog is empty or its first entry cannot be built.
            SectionsDBAccess db = new SectionsDBAccess(input_path, amdb_path);
            string[] catalogs = db.GetCatalogNames();
            if (catalogs.Length == 0) return null; // no profile found
            string[] names = db.GetCatalogSectionNames(catalogs[0]);
            if (names.Length == 0) return null; // no profile found
            return _getProfile(names[0], catalogs[0]); // return with default catalog name
        }

        public double GetProfileAttribute(string type, string name, string attribute)
        {
            SectionsDBAccess db = new SectionsDBAccess(input_path, amdb_path);
            SectionData data = db.FindCCESSection(type, name);
            // A CCES hit wins; the Arcelor lookup runs only when the CCES source has no such
            // section.
            if (data != null)
            {
                return (double)(data.GetValueFor(attribute));
            }
            else
            {
                bool bI;
                Dictionary<string, double> values;
                values = db.FindArcelorSection(type, name, out bI);
                // The indexer expects the Arcelor lookup to have found the section and to hold
                // this key; otherwise an exception is raised rather than a default returned.
                return values[attribute];
            }
        }

        private bool _isL(string type)
        {
            // Only these two exact strings count as angle types; Arcelor sections of any other
            // type use the non-angle names below.
            return type == "L(Eq)" || type == "L(Un)";
        }

        /// <summary>
        /// Picks a stored value name and a scale factor, then reads the value through the string
        /// overload and multiplies. A CCES hit keeps the attribute's own name, while Arcelor
        /// sections use names that differ for angles and for other shapes. For example, Ax of an
        /// Arcelor angle reads "A", and a stored 12.5 returns 1250.
        /// </summary>
        public double GetProfileAttribute(string type, string name, ProfileAttribute attribute)
        {
            // This instance only serves the FindCCESSection checks; the value itself is read
            // through the second SectionsDBAccess that the string overload opens.
            SectionsDBAccess db = new SectionsDBAccess(input_path, amdb_path);
            string attr_name = "";
            double attr_coeff = 1.0;
            switch (attribute)
            {

                case ProfileAttribute.Ax:
                    attr_coeff = 1E2;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Ax";
                    else
                    {
                        if (_isL(type)) attr_name = "A";
                        else attr_name = "Ax";
                    }
                    break;

                case ProfileAttribute.Ay:
                    attr_coeff = 1E2;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Ay";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else attr_name = "inexistant";
                    }
                    break;

                case ProfileAttribute.Az:
                    attr_coeff = 1E2;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Az";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else attr_name = "Avz";
                    }
                    break;

                case ProfileAttribute.Ix:
                    attr_coeff = 1E4;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Ix";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else attr_name = "Ix";
                    }
                    break;

                case ProfileAttribute.Iy:
                    attr_coeff = 1E4;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Iy";
                    else
                    {
                        if (_isL(type)) attr_name = "Iy";
                        else attr_name = "Iy";
                    }
                    break;

                case ProfileAttribute.Wely:
                    attr_coeff = 1E3;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Wely";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else attr_name = "Wely";
                    }
                    break;

                case ProfileAttribute.Welz:
                    attr_coeff = 1E3;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Welz";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else attr_name = "Welz";
                    }
                    break;

                case ProfileAttribute.Wply:
                    attr_coeff = 1E3;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Wply";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else attr_name = "Wply";
                    }
                    break;

                case ProfileAttribute.Wplz:
                    attr_coeff = 1E3;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Wplz";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else attr_name = "Wplz";
                    }
                    break;

                case ProfileAttribute.Iw:
                    attr_coeff = 1E6;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Iw";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else
                        {
                            // For non-angle Arcelor sections, Iw is scaled by 1E9 rather than the
                            // 1E6 used for CCES sections; a stored 2.0 returns 2.0E9.
                            attr_coeff = 1E9;
                            attr_name = "Iw";
                        }
                    }
                    break;

                case ProfileAttribute.Iz:
                    attr_coeff = 1E4;
                    if (db.FindCCESSection(type, name) != null) attr_name = "Iz";
                    else
                    {
                        if (_isL(type)) attr_name = "Iz";
                        else
                        {
                            attr_name = "Iz";
                        }
                    }
                    break;

                case ProfileAttribute.It:
                    attr_coeff = 1E4;
                    if (db.FindCCESSection(type, name) != null) attr_name = "It";
                    else
                    {
                        if (_isL(type)) attr_name = "inexistant";
                        else
                        {
                            attr_name = "It";
                        }
                    }
                    break;

                case ProfileAttribute.Ys:
                    attr_coeff = 10.0;
                    // Ys and Zs are looked up by a real name only for Arcelor angles, as "ys" and
                    // "zs".
                    if (db.FindCCESSection(type, name) != null) attr_name = "inexistant";
                    else
                    {
                        if (_isL(type)) attr_name = "ys";
                        else attr_name = "inexistant";
                    }
                    break;

                case ProfileAttribute.Zs:
                    attr_coeff = 10.0;
                    if (db.FindCCESSection(type, name) != null) attr_name = "inexistant";
                    else
                    {
                        if (_isL(type)) attr_name = "zs";
                        else attr_name = "inexistant";
                    }
                    break;

                case ProfileAttribute.h:
                    // Height keeps the factor 1.0; the round and square hollow types read "d" and
                    // all others read "h".
                    switch (type)
                    {
                        case "SHS":
                        case "SHSF":
                        case "CHS":
                        case "CHSF":
                            attr_name = "d";
                            break;

                        default:
                            attr_name = "h";
                            break;
                    }
                    break;
            }

            // The string overload repeats the CCES-then-Arcelor lookup for the chosen name.
            return GetProfileAttribute(type, name, attr_name) * attr_coeff;
        }

        #region ISingletonPattern Members

        public static ISteelProfileAdapter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SteelProfileAdapter();
                }
                return instance;
            }
        }

        #endregion
    }
}
