/*
 * Models a load combination as an ordered list of weighted load entries and builds readable text
 * from them, such as "1.35*[G] + 1.5*[Q (Max Mx)]". Each entry names a load, a result selector
 * (LOADCOMB_TYPE) and a coefficient. LoadEntry keeps the raw resource name and decodes it through
 * Resourcer only when a display name is read. Both types persist through ISerializable with a
 * version string, and any version that sorts after "1.0" is rejected. GetRunLCs lists the result
 * names that each loading case adds to a run.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Runtime.Serialization;

using PelraNex;
using DalsaRo;
using GarteMex;
using FenreRia;
using CCES_BasicStructuralElements;
using CalveVia;

namespace BowStringApp.Struct.Loadings
{
    /// <summary>
    /// A value type, so copying an entry, or a list of entries, copies its name, type and
    /// coefficient instead of sharing them.
    /// </summary>
    [Serializable]
    public struct LoadEntry : ISerializable
    {
        /// <summary>
        /// Backing store for LoadNameRESX; it holds the resource name before decoding.
        /// </summary>
        string q;
        public LOADCOMB_TYPE LType;
        public double Coeff;

        public LoadEntry(string l, LOADCOMB_TYPE t, double c)
        {
            LoadNameRESX = l;
            LType = t;
            Coeff = c;
        }

        /// <summary>
        /// Reading decodes the stored name through Resourcer, with "" as the second argument.
        /// Writing stores the given text as it is, so a value read here and written back is stored
        /// in its decoded form.
        /// </summary>
        public string LoadName { get => Resourcer.GetRESXDecodedName(LoadNameRESX, ""); set => LoadNameRESX = value; }

        public string LoadNameRESX { get => q; private set => q = value; }

        /// <summary>
        /// SPECTRAL entries get the "SPE " prefix and no suffix. The twelve MAX/MIN types append a
        /// label, and Q types are shown as forces: MAX_QX gives " (Max Fx)". Any other type returns
        /// the name alone.
        /// </summary>
        public string LoadDesc
        {
            get
            {
                string loadName = Resourcer.GetRESXDecodedName(LoadName, "");
                if (LType == LOADCOMB_TYPE.SPECTRAL) return "SPE " + loadName;
                string _loadDesc = loadName;
                if (LType == LOADCOMB_TYPE.MAX_MX) _loadDesc += " (Max Mx)";
                else if (LType == LOADCOMB_TYPE.MIN_MX) _loadDesc += " (Min Mx)";
                else if (LType == LOADCOMB_TYPE.MAX_MY) _loadDesc += " (Max My)";
                else if (LType == LOADCOMB_TYPE.MIN_MY) _loadDesc += " (Min My)";
                else if (LType == LOADCOMB_TYPE.MAX_MZ) _loadDesc += " (Max Mz)";
                else if (LType == LOADCOMB_TYPE.MIN_MZ) _loadDesc += " (Min Mz)";
                else if (LType == LOADCOMB_TYPE.MAX_QX) _loadDesc += " (Max Fx)";
                else if (LType == LOADCOMB_TYPE.MIN_QX) _loadDesc += " (Min Fx)";
                else if (LType == LOADCOMB_TYPE.MAX_QY) _loadDesc += " (Max Fy)";
                else if (LType == LOADCOMB_TYPE.MIN_QY) _loadDesc += " (Min Fy)";
                else if (LType == LOADCOMB_TYPE.MAX_QZ) _loadDesc += " (Max Fz)";
                else if (LType == LOADCOMB_TYPE.MIN_QZ) _loadDesc += " (Min Fz)";
                return _loadDesc;
            }
        }

        #region serialization

        public LoadEntry(SerializationInfo info, StreamingContext context)
        {
            string LoadEntryVersion;
            LoadEntryVersion = info.GetString("LoadEntryVersion");
            // String.Compare against "1.0" rejects any version that sorts after it; "1.0" itself
            // and anything sorting before it pass.
            if (String.Compare(LoadEntryVersion, "1.0") > 0)
            {
                throw new Exception("Invalid LoadEntryVersion File Version!");
            }

            // Defaults the name to empty, so an entry stored without either name key still gets a
            // non-null string.
            LoadNameRESX = "";
            // LType and Coeff are read by key first, so a stream that lacks either one fails here
            // before the loop runs.
            LType = (LOADCOMB_TYPE)info.GetValue("LType", typeof(LOADCOMB_TYPE));
            Coeff = info.GetDouble("Coeff");
            SerializationInfoEnumerator sie = info.GetEnumerator();
            while (sie.MoveNext())
            {
                SerializationEntry se = sie.Current;
                // Both "LoadNameRESX" and "LoadName" feed the same field; if a stream holds both,
                // whichever the enumerator yields last wins.
                switch (se.Name)
                {
                    case "LoadNameRESX":
                        LoadNameRESX = (string)se.Value;
                        break;
                    case "LoadName":
                        LoadNameRESX = (string)se.Value;
                        break;
                    case "LType":
                        LType = (LOADCOMB_TYPE)se.Value;
                        break;
                    case "Coeff":
                        Coeff = Convert.ToDouble(se.Value);
                        break;
                }
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the version first and the name only under "LoadNameRESX"; the keys must match
            // those the reading constructor looks up.
            info.AddValue("LoadEntryVersion", "1.0");
            info.AddValue("LoadNameRESX", LoadNameRESX);
            info.AddValue("LType", LType);
            info.AddValue("Coeff", Coeff);
        }
        #endregion
    }

    /// <summary>
    /// A leaf node holding one combination: its type, a factor Ftj and the ordered load entries.
    /// </summary>
    [Serializable]
    public class BrCombination : Leaf, ISerializable, ICloneable, ILoadFamily
    {
        double m_ftj;
        List<LoadEntry> m_loadEntries;
        COMB_TYPE m_combType;

        #region properties
        public double Ftj { get => m_ftj; set => m_ftj = value; }

        public List<LoadEntry> LoadEntries { get => m_loadEntries; set => m_loadEntries = value; }

        public COMB_TYPE CombType { get => m_combType; set => m_combType = value; }

        public string Description
        {
            get
            {
                // Joins the entries as coeff*[desc] separated by " + ", then cuts the trailing
                // three characters. For example, entries (1.35, G) and (1.5, Q, MAX_MX) give
                // "1.35*[G] + 1.5*[Q (Max Mx)]", and an empty list stays "". Coefficients are
                // formatted with the current culture.
                string _desc = "";
                foreach (LoadEntry le in this.m_loadEntries)
                {
                    _desc += le.Coeff + "*[" + le.LoadDesc + "] + ";
                }
                if (_desc.Length >= 3)
                    _desc = _desc.Remove(_desc.Length - 3);
                return _desc;
            }
        }
        #endregion

        public BrCombination(string name, COMB_TYPE ct, double ftj, MediatorBase inMediator)
            : base(name, inMediator)
        {
            // Starts with an empty list, so Description and AddRange work right after
            // construction.
            this.m_loadEntries = new List<LoadEntry>();

            m_combType = ct;
            m_ftj = ftj;
        }

        /// <summary>
        /// The copy starts with its own entry list, holding the source's load entries.
        /// </summary>
        public BrCombination(BrCombination l)
            : this(l.Name, l.CombType, l.Ftj, l.Mediator)
        {
            // LoadEntry is a struct, so AddRange copies each entry and changes to the copy's
            // entries never reach the source.
            if (l.m_loadEntries != null)
                this.m_loadEntries.AddRange(l.m_loadEntries);
        }

        #region Serialization 

        BrCombination(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string brlcvscfileversion;
            brlcvscfileversion = info.GetString("BrCombinationVersion");
            // Streams newer than "1.0" are refused. For a version that sorts below "1.0", none of
            // the fields are read, which leaves Ftj at 0 and the entry list null.
            if (String.Compare(brlcvscfileversion, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
            if (String.Compare(brlcvscfileversion, "1.0") >= 0)
            {
                m_ftj = info.GetDouble("m_ftj");
                m_combType = (COMB_TYPE)info.GetValue("m_combType", typeof(COMB_TYPE));
                m_loadEntries = (List<LoadEntry>)info.GetValue("m_loadEntries", typeof(List<LoadEntry>));
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Calls the base first so the Leaf data is stored alongside these keys; the key names
            // must match the reading constructor.
            base.GetObjectData(info, context);
            info.AddValue("BrCombinationVersion", "1.0");
            info.AddValue("m_ftj", m_ftj);
            info.AddValue("m_loadEntries", m_loadEntries);
            info.AddValue("m_combType", m_combType);
        }
        #endregion

        public override object Clone()
        {
            return new BrCombination(this);
        }

        public static List<string> GetRunLCs(Composite LoadingCases)
        {
            // The foreach casts each child to LoadingCase, so a child of any other type throws. A
            // linear case adds its name once. A convoy case named C1 adds "C1 MAX M", "C1 MIN M",
            // "C1 MAX Q" and "C1 MIN Q". Other loading cases add nothing.
            List<string> load_names = new List<string>();
            foreach (LoadingCase lc in LoadingCases.GetChildren()) // Get all the load cases
            {
                if (lc is LinearLoadingCase)
                    load_names.Add(lc.Name);
                else if (lc is SimpleConvoyLoadingCase)
                {
                    string sc_lc_base_name = lc.Name;
                    load_names.Add(sc_lc_base_name + " MAX M");
                    load_names.Add(sc_lc_base_name + " MIN M");
                    load_names.Add(sc_lc_base_name + " MAX Q");
                    load_names.Add(sc_lc_base_name + " MIN Q");
				}
            }
            return load_names;
        }

    }
}
