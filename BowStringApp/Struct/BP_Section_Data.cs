/*
 * Keeps the steel profile and steel material for each bow-string member group, such as hangers,
 * ties, arches, braces and the cb and end-cb groups, together with two double values. The
 * constructor fills the defaults straight into the fields, reading profiles from the section
 * adapter and material values from the materials database. Each section setter stores the new
 * profile and then calls _checkUpdateMaterial. That call uses GetMatList to test whether the
 * group's material is allowed for the profile, replaces it with the first allowed name if not, and
 * then has the bridge's composition data refresh its fatigue data. Serialization writes and reads
 * every section, material and double under versioned keys, but never the bridge, so Br must be set
 * on a loaded instance before any section setter runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BowStringApp.Struct.Section;
using CCES.SectionsDBAccess;
using BowStringApp.Struct.Material;
using PelraNex;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Conjunto de datos de sección de acero
    /// </summary>
    [Serializable()]
    public class BP_Section_Data : ISerializable
    {
        /// <summary>
        /// Bridge whose composition data receives fatigue updates whenever a section changes.
        /// </summary>
        private AM_Bridge    m_br;

        // bow string 
        private  MaterialSteel m_hanger_material;
        /// <summary>
        /// Each material field is paired with one section field, and that section's setter may put
        /// a new MaterialSteel object into it, so a reference taken earlier through a getter can
        /// stop being the group's current material.
        /// </summary>
        private MaterialSteel m_brace_material;
        private MaterialSteel m_brace_2_material;
        private MaterialSteel m_brace_3_material;
        private MaterialSteel m_tie_material;
        private MaterialSteel m_tie_s_material;
        private MaterialSteel m_arch_material;
        private MaterialSteel m_arch_s_material;
        private MaterialSteel m_cb_material;
        /// <summary>
        /// Paired with m_end_cb_section through End_cb_section, even though the names differ.
        /// </summary>
        private MaterialSteel m_ecb_material;
        /// <summary>
        /// Never set in _init, so it starts at 0 until it is assigned or loaded from a file.
        /// </summary>
        private double m_aa_cs;
        /// <summary>
        /// Like m_aa_cs, it starts at 0 and is only stored, returned and serialized; nothing in
        /// this class uses it in a calculation.
        /// </summary>
        private double m_at_cs;

        /// <summary>
        /// _init and the deserializing constructor write these fields directly rather than through
        /// the properties, so neither path checks materials or touches fatigue data.
        /// </summary>
        private SteelProfile m_hanger_section;
        private SteelProfile m_tie_s_section;
        private SteelProfile m_tie_section;
        private SteelProfile m_cb_section;
        private SteelProfile m_end_cb_section;
        private SteelProfile m_brace_section;
        private SteelProfile m_brace_2_section;
        private SteelProfile m_brace_3_section;
        private SteelProfile m_arch_section;
        private SteelProfile m_arch_s_section;

        /// <summary>
        /// Setting Br only swaps the reference and refreshes nothing. On a deserialized instance it
        /// is null until set, and any section setter called before then throws when
        /// _checkUpdateFatigue dereferences it.
        /// </summary>
        public AM_Bridge Br
        {
            get { return m_br; }
            set { m_br = value; }
        }

        /// <summary>
        /// Constructor + puente de referencia
        /// </summary>
        public BP_Section_Data(AM_Bridge br)
        {
            // m_br is stored before _init runs, but _init never reaches the bridge because it
            // writes fields instead of calling setters.
            m_br = br;
            _init();
        }

        /// <summary>
        /// Construye una instancia por defecto y realiza las conexiones pertinentes
        /// </summary>
        protected virtual void _init()
        {
            // Datos acero 
            SteelProfile pr = SteelProfileAdapter.Instance.GetProfile("IPE300", "IPE");
            // Each member gets its own clone, so editing one member's profile never changes
            // another's.
            m_tie_section = (SteelProfile)pr.Clone();
            m_tie_s_section = (SteelProfile)pr.Clone();
            m_arch_section = (SteelProfile)pr.Clone();
            m_arch_s_section = (SteelProfile)pr.Clone();
            m_cb_section = (SteelProfile)pr.Clone();
            m_end_cb_section = (SteelProfile)pr.Clone();
            m_brace_section = (SteelProfile)pr.Clone();
            m_brace_2_section = (SteelProfile)pr.Clone();
            m_brace_3_section = (SteelProfile)pr.Clone();

            // Hangers default to a CHS tube; all other member groups start as IPE300.
            pr = SteelProfileAdapter.Instance.GetProfile("C26.9x2.3", "CHS");
            m_hanger_section = (SteelProfile)pr.Clone();

            // Every default material gets this same ID, and _checkUpdateMaterial keeps the ID on
            // replacement, so the ID does not tell member groups apart.
            string mid = "mat";
            // Unlike the other members, the hanger material is not filled by _makeAM here.
            m_hanger_material = new MaterialSteel(mid, null, null);
            m_brace_material = new MaterialSteel(mid, null, null);
            // Each _makeAM call opens its own SectionsDBAccess and repeats the same query, so one
            // constructor call runs nine identical lookups.
            _makeAM(ref m_brace_material);
            m_brace_2_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_brace_2_material);
            m_brace_3_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_brace_3_material);

            m_arch_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_arch_material);
            m_arch_s_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_arch_s_material);

            m_tie_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_tie_material);
            m_tie_s_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_tie_s_material);

            m_cb_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_cb_material);
            m_ecb_material = new MaterialSteel(mid, null, null);
            _makeAM(ref m_ecb_material);
        }

        /// <summary>
        /// Sets properties on the passed object and never reassigns mat, so the caller's field
        /// still points at the same instance afterwards.
        /// </summary>
        private void _makeAM(ref MaterialSteel mat)
        {
            // Takes the first material that the database lists for IPE300; this throws if that
            // list is empty.
            SectionsDBAccess sa = new SectionsDBAccess(DirectoriesManager.Instance.DirSectionProfiles, DirectoriesManager.Instance.DirAMDB);
            // The lookup is fixed to IPE300 in the IPE catalog whatever the member group, which
            // matches the default profile _init gives every group except hangers.
            List<String> ssList = sa.Get_AM_MaterialList("IPE", "IPE300");
            int iS = 0; String g = "", q = "", c = "";
            sa.Get_AM_Material_Values(ssList[0], ref iS, ref g, ref q, ref c);
            mat.Is_AM = true;
            mat.AM_iStandard = iS;
            mat.AM_Grade = g;
            mat.AM_Quality = q;
            mat.AM_Curve = c;
        }

        #region "serialización"

        /// <summary>
        /// Writes one entry per field under the field's own name, plus a version string. The
        /// deserializing constructor reads exactly these keys, so a key renamed here must be
        /// renamed there too. The bridge reference is not written.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This version must not compare above "1.0" under String.Compare, or files written by
            // this method would be rejected when read back.
            info.AddValue("BP_Section_Data_Version", "1.0");
            // Bow string
            info.AddValue("m_hanger_section", m_hanger_section);
            info.AddValue("m_tie_section", m_tie_section);
            info.AddValue("m_tie_s_section", m_tie_s_section);
            info.AddValue("m_end_cb_section", m_end_cb_section);
            info.AddValue("m_cb_section", m_cb_section);
            info.AddValue("m_brace_section", m_brace_section);
            info.AddValue("m_brace_2_section", m_brace_2_section);
            info.AddValue("m_brace_3_section", m_brace_3_section);
            info.AddValue("m_arch_section", m_arch_section);
            info.AddValue("m_arch_s_section", m_arch_s_section);
            // The doubles are stored by value; on loading, GetDouble throws if either key is
            // missing.
            info.AddValue("m_aa_cs", m_aa_cs);
            info.AddValue("m_at_cs", m_at_cs);

            info.AddValue("m_hanger_material", m_hanger_material);
            info.AddValue("m_brace_material", m_brace_material);
            info.AddValue("m_brace_2_material", m_brace_2_material);
            info.AddValue("m_brace_3_material", m_brace_3_material);
            info.AddValue("m_tie_material", m_tie_material);
            info.AddValue("m_arch_material", m_arch_material);
            info.AddValue("m_tie_s_material", m_tie_s_material);
            info.AddValue("m_arch_s_material", m_arch_s_material);
            info.AddValue("m_cb_material", m_cb_material);
            info.AddValue("m_ecb_material", m_ecb_material);
        }

        /// <summary>
        /// Rebuilds the fields from saved values without running _init, so it does not touch the
        /// database and leaves m_br null until Br is assigned.
        /// </summary>
        protected BP_Section_Data(SerializationInfo info, StreamingContext context)
        {
            string gds_filev = info.GetString("BP_Section_Data_Version");
            // Files newer than "1.0" are rejected; older or equal versions are read as they are.
            if (String.Compare(gds_filev, "1.0") > 0)
            {
                // The exception escapes the constructor and aborts deserialization of the whole
                // object graph that contains this instance.
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            // BowString
            m_hanger_section = (SteelProfile)info.GetValue("m_hanger_section", typeof(SteelProfile));
            // Every key is required; GetValue throws a SerializationException for any name missing
            // from the file.
            m_tie_section = (SteelProfile)info.GetValue("m_tie_section", typeof(SteelProfile));
            m_tie_s_section = (SteelProfile)info.GetValue("m_tie_s_section", typeof(SteelProfile));
            m_end_cb_section = (SteelProfile)info.GetValue("m_end_cb_section", typeof(SteelProfile));
            m_cb_section = (SteelProfile)info.GetValue("m_cb_section", typeof(SteelProfile));
            m_brace_section = (SteelProfile)info.GetValue("m_brace_section", typeof(SteelProfile));
            m_brace_2_section = (SteelProfile)info.GetValue("m_brace_2_section", typeof(SteelProfile));
            m_brace_3_section = (SteelProfile)info.GetValue("m_brace_3_section", typeof(SteelProfile));
            m_arch_section = (SteelProfile)info.GetValue("m_arch_section", typeof(SteelProfile));
            m_arch_s_section = (SteelProfile)info.GetValue("m_arch_s_section", typeof(SteelProfile));
            m_aa_cs = info.GetDouble("m_aa_cs");
            m_at_cs = info.GetDouble("m_at_cs");
            // Loaded materials are used exactly as saved and are not checked against GetMatList
            // for their profile.
            m_hanger_material = (MaterialSteel)info.GetValue("m_hanger_material", typeof(MaterialSteel));
            m_brace_material = (MaterialSteel)info.GetValue("m_brace_material", typeof(MaterialSteel));
            m_brace_2_material = (MaterialSteel)info.GetValue("m_brace_2_material", typeof(MaterialSteel));
            m_brace_3_material = (MaterialSteel)info.GetValue("m_brace_3_material", typeof(MaterialSteel));
            m_tie_material = (MaterialSteel)info.GetValue("m_tie_material", typeof(MaterialSteel));
            m_tie_s_material = (MaterialSteel)info.GetValue("m_tie_s_material", typeof(MaterialSteel));
            m_arch_material = (MaterialSteel)info.GetValue("m_arch_material", typeof(MaterialSteel));
            m_arch_s_material = (MaterialSteel)info.GetValue("m_arch_s_material", typeof(MaterialSteel));
            m_cb_material = (MaterialSteel)info.GetValue("m_cb_material", typeof(MaterialSteel));
            m_ecb_material = (MaterialSteel)info.GetValue("m_ecb_material", typeof(MaterialSteel));
            // This key is read twice; the second read gives the same value again.
            m_brace_material = (MaterialSteel)info.GetValue("m_brace_material", typeof(MaterialSteel));
        }
        #endregion

        #region "Bow String"

        /// <summary>
        /// Material setters assign without checking the paired section's allowed list and without a
        /// fatigue refresh; only the section setters do those.
        /// </summary>
        public MaterialSteel Hanger_material
        {
            get { return m_hanger_material; }
            set { m_hanger_material = value; }
        }

        public MaterialSteel Brace_material
        {
            get { return m_brace_material; }
            set { m_brace_material = value; }
        }

        public MaterialSteel Brace_2_material
        {
            get { return m_brace_2_material; }
            set { m_brace_2_material = value; }
        }

        public MaterialSteel Brace_3_material
        {
            get { return m_brace_3_material; }
            set { m_brace_3_material = value; }
        }

        public MaterialSteel Tie_material
        {
            get { return m_tie_material; }
            set { m_tie_material = value; }
        }

        public MaterialSteel Tie_s_material
        {
            get { return m_tie_s_material; }
            set { m_tie_s_material = value; }
        }

        public MaterialSteel Arch_material
        {
            get { return m_arch_material; }
            set { m_arch_material = value; }
        }

        public MaterialSteel Arch_s_material
        {
            get { return m_arch_s_material; }
            set { m_arch_s_material = value; }
        }

        public MaterialSteel Cb_material
        {
            get { return m_cb_material; }
            set { m_cb_material = value; }
        }

        public MaterialSteel Ecb_material
        {
            get { return m_ecb_material; }
            set { m_ecb_material = value; }
        }

        public double Aa_cs
        {
            get { return m_aa_cs; }
            set { m_aa_cs = value; }
        }

        public double At_cs
        {
            get { return m_at_cs; }
            set { m_at_cs = value; }
        }

        public SteelProfile Hanger_section
        {
            get { return m_hanger_section; }
            set
            {
                // The field is assigned before the check so that both the material test and the
                // fatigue refresh see the new profile rather than the old one.
                m_hanger_section = value;
                // Setting a section may replace the material, because the material must be one
                // that the new profile allows.
                _checkUpdateMaterial(ref m_hanger_material, m_hanger_section, PROF_T.HANGER);
            }
        }

        /// <summary>
        /// Works on the material field by reference, so a replacement lands straight in the member
        /// group's field. Example: a material named "S235 JR" on a CHS profile is in the list
        /// GetMatList builds and is kept. The same material on a rolled profile whose database list
        /// lacks that name is replaced. A null material throws at mat.Name.
        /// </summary>
        private void _checkUpdateMaterial(ref MaterialSteel mat, SteelProfile sec, PROF_T prT)
        {
            // Comprobar si material del acero es correcto
            List<string> matList = GetMatList(sec);
            // A material whose name is in the allowed list is kept unchanged.
            if (matList.Contains(mat.Name))
            {
                _checkUpdateFatigue(sec, prT);
                return;
            }
            // No debería pasar pero... genera un material del perfil indicado y el primero disponible de la lista
            if (matList.Count == 0) return;
            // Fetches every material name the database knows, with no profile filter, only to
            // decide below which of the two ways the chosen name is stored.
            SectionsDBAccess sa = new SectionsDBAccess(DirectoriesManager.Instance.DirSectionProfiles, DirectoriesManager.Instance.DirAMDB);
            List<String> ssList = sa.Get_AM_MaterialList();

            // The new material keeps the old ID but loses every other property.
            mat = new MaterialSteel(mat.ID, null, null);
            // Names known to the materials database are stored as its standard, grade, quality and
            // curve; any other name is split as "grade quality".
            if (ssList.Contains(matList[0]))
            {
                mat.Is_AM = true;
                String q = "", c = "", g = ""; int iS = -1;
                sa.Get_AM_Material_Values(matList[0], ref iS, ref g, ref q, ref c);
                mat.AM_Quality = q;
                mat.AM_iStandard = iS;
                mat.AM_Grade = g;
                mat.AM_Curve = c;
            }
            else
            {
                // Reached for names such as "S355 J2" that _add builds and the database list
                // lacks. The grade goes into Designation and the quality into AM_Quality, while
                // AM_Grade, AM_iStandard and AM_Curve are not assigned.
                mat.Is_AM = false;
                String g = "", q = "";
                Get_CCES_Mat(matList[0], ref g, ref q);
                mat.Designation = g;
                mat.AM_Quality = q;
            }
            // Fatigue data is refreshed when the material was replaced or kept, not when the list
            // was empty.
            _checkUpdateFatigue(sec, prT);
        }

        /// <summary>
        /// The bridge's Composition_data is cast with as, so if it is not a CommonComposition_Data
        /// the result is null and the call throws.
        /// </summary>
        private void _checkUpdateFatigue(SteelProfile sec, PROF_T prType)
        {
            (m_br.Composition_data as CommonComposition_Data).CheckUpdateFatigue(sec, prType);
        }

        /// <summary>
        /// grad is written before qual, so for a name with no space grad already holds the whole
        /// name when reading ss[1] throws.
        /// </summary>
        public static void Get_CCES_Mat(string v, ref string grad, ref string qual)
        {
            char[] chList = new char[] { ' ' };
            // Splits only at the first space, so "S275 K2,M,N" gives the grade "S275" and the
            // quality "K2,M,N"; a name with no space throws.
            string[] ss = v.Split(chList, 2);
            grad = ss[0].ToString();
            qual = ss[1].ToString();
        }

        /// <summary>
        /// Calidades del grado de material seleccionado
        /// </summary>
        /// <param name="grade"></param>
        /// <returns></returns>
        private static List<string> getMatQualityList(string grade)
        {
            // An unknown grade gives an empty list.
            List<String> matlist = new List<string>();
            // Grades are matched exactly and case-sensitively, so "s355" or "S355 " falls through
            // to the empty list. S420 gets the same six qualities as S355, and S460 adds three
            // more.
            if (grade == "S235")
            {
                matlist.Add("JR");
                matlist.Add("J0");
                matlist.Add("J2");
            }
            else if (grade == "S275")
            {
                matlist.Add("JR");
                matlist.Add("J0");
                matlist.Add("J2");
                matlist.Add("K2,M,N");
                matlist.Add("J5,ML,NL");
            }
            else if (grade == "S355")
            {
                matlist.Add("JR");
                matlist.Add("J0");
                matlist.Add("J2");
                matlist.Add("J4");
                matlist.Add("K2,M,N");
                matlist.Add("J5,ML,NL");
            }
            else if (grade == "S420")
            {
                matlist.Add("JR");
                matlist.Add("J0");
                matlist.Add("J2");
                matlist.Add("J4");
                matlist.Add("K2,M,N");
                matlist.Add("J5,ML,NL");
            }
            else if (grade == "S460")
            {
                matlist.Add("JR");
                matlist.Add("J0");
                matlist.Add("J2");
                matlist.Add("J4");
                matlist.Add("K2,M,N");
                matlist.Add("J5,ML,NL");
                matlist.Add("Q");
                matlist.Add("QL");
                matlist.Add("QL1");
            }
            return matlist;
        }

        /// <summary>
        /// For the five listed profile kinds, the list comes from _add in grade order and has 29
        /// entries: 3 for S235, 5 for S275, 6 each for S355 and S420, and 9 for S460. Its first
        /// entry, "S235 JR", is what _checkUpdateMaterial picks when it must replace a material. A
        /// null sec reaches the else branch and throws at sec.Name.
        /// </summary>
        public static List<string> GetMatList(SteelProfile sec)
        {
            List<string> matList = new List<string>();
            // Welded, bar, CHS, RHS and rod profiles allow every grade and quality built here; any
            // other profile is assumed to be rolled and is looked up in the database by catalog
            // and name.
            if (sec is SteelProfileWelded || sec is SteelProfileBar || sec is SteelProfileCHS || sec is SteelProfileRHS || sec is SteelProfileRod)
            {
                _add(matList, "S235");
                _add(matList, "S275");
                _add(matList, "S355");
                _add(matList, "S420");
                _add(matList, "S460");
            }
            else
            {
                string p = sec.Name;
                // A profile that is not rolled gives null here, and the next use then throws.
                string c = (sec as SteelProfileRolled).Catalog;
                SectionsDBAccess sa = new SectionsDBAccess(DirectoriesManager.Instance.DirSectionProfiles, DirectoriesManager.Instance.DirAMDB);
                // The empty list is replaced by the database's list for this catalog and profile
                // name; its first entry becomes the replacement material in _checkUpdateMaterial.
                matList = sa.Get_AM_MaterialList(c, p);
            }
            return matList;
        }

        /// <summary>
        /// Each entry is the grade, one space, then the quality, for example "S460 QL1".
        /// Get_CCES_Mat splits that at the space back into "S460" and "QL1".
        /// </summary>
        private static void _add(List<string> matlist, string grade)
        {
            List<String> mql = getMatQualityList(grade);
            foreach (String mq in mql)
                matlist.Add(grade + " " + mq);
        }

        /// <summary>
        /// Like Hanger_section, each section setter stores the profile and then checks only its own
        /// paired material, reporting its own PROF_T value, here TIES.
        /// </summary>
        public SteelProfile Tie_s_section
        {
            get { return m_tie_s_section; }
            set
            {
                m_tie_s_section = value;
                _checkUpdateMaterial(ref m_tie_s_material, m_tie_s_section, PROF_T.TIES);
            }
        }

        public SteelProfile Tie_section
        {
            get { return m_tie_section; }
            set
            {
                m_tie_section = value;
                _checkUpdateMaterial(ref m_tie_material, m_tie_section, PROF_T.TIE);
            }
        }

        /// <summary>
        /// Pairs with m_cb_material and reports PROF_T.CB to the fatigue refresh.
        /// </summary>
        public SteelProfile Cb_section
        {
            get { return m_cb_section; }
            set
            {
                m_cb_section = value;
                _checkUpdateMaterial(ref m_cb_material, m_cb_section, PROF_T.CB);
            }
        }
        /// <summary>
        /// Updates m_ecb_material, the field exposed by Ecb_material, and reports PROF_T.ECB.
        /// </summary>
        public SteelProfile End_cb_section
        {
            get { return m_end_cb_section; }
            set
            {
                m_end_cb_section = value;
                _checkUpdateMaterial(ref m_ecb_material, m_end_cb_section, PROF_T.ECB);
            }
        }
        /// <summary>
        /// The three brace setters map to BR1, BR2 and BR3 in that order; pairing a setter with
        /// another brace's material or type would refresh the wrong group.
        /// </summary>
        public SteelProfile Brace_section
        {
            get { return m_brace_section; }
            set
            {
                m_brace_section = value;
                _checkUpdateMaterial(ref m_brace_material, m_brace_section, PROF_T.BR1);
            }
        }

        public SteelProfile Brace_2_section
        {
            get { return m_brace_2_section; }
            set
            {
                m_brace_2_section = value;
                _checkUpdateMaterial(ref m_brace_2_material, m_brace_2_section, PROF_T.BR2);
            }
        }

        public SteelProfile Brace_3_section
        {
            get { return m_brace_3_section; }
            set
            {
                m_brace_3_section = value;
                _checkUpdateMaterial(ref m_brace_3_material, m_brace_3_section, PROF_T.BR3);
            }
        }
        /// <summary>
        /// Arch_section and Arch_s_section share no state; each one checks and may replace only its
        /// own material.
        /// </summary>
        public SteelProfile Arch_section
        {
            get { return m_arch_section; }
            set
            {
                m_arch_section = value;
                _checkUpdateMaterial(ref m_arch_material, m_arch_section, PROF_T.ARCH);
            }
        }

        /// <summary>
        /// No equality test guards these setters, so assigning the same profile again still reruns
        /// the material check and the fatigue refresh.
        /// </summary>
        public SteelProfile Arch_s_section
        {
            get { return m_arch_s_section; }
            set
            {
                m_arch_s_section = value;
                _checkUpdateMaterial(ref m_arch_s_material, m_arch_s_section, PROF_T.ARCHS);
            }
        }

        #endregion

    }
}
