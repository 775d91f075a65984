/*
 * Wraps one steel profile and its material name, building a sections-database access from two
 * configured directories and a characteristics visitor that is run over the profile once in the
 * constructor. Attribute, yield-strength, ultimate-strength and maximum-thickness queries are then
 * forwarded to that same visitor; height is the exception and comes from the profile itself.
 */
using BowStringApp.Struct.Section;
using CCES.SectionsDBAccess;

namespace BowStringShell.RunAnalysis
{
    public class AM_ProfileAdapter
    {

        SteelProfileAdapter steelProfileAdapter = new SteelProfileAdapter();
        SteelProfile m_steelProfile;
        string m_material;
        string input_path;
        string amdb_path;
        CCES.SectionsDBAccess.SectionsDBAccess m_sdb;
        CalveVia.Resourcer m_res;
        SteelChars.SteelProfilesCharsVisitor_X m_vis;

        public AM_ProfileAdapter(SteelProfile steelProfile, string mat, CalveVia.Resourcer res, bool lite = true)
        {   input_path = PelraNex.DirectoriesManager.Instance.DirSectionProfiles;
            amdb_path = PelraNex.DirectoriesManager.Instance.DirAMDB;
            m_sdb = new CCES.SectionsDBAccess.SectionsDBAccess(input_path, amdb_path);
            m_vis = new SteelChars.SteelProfilesCharsVisitor_X(res, mat, m_sdb, lite, false);
            this.m_steelProfile = steelProfile;
            // Accept runs only after m_vis is built, and every later query goes to this same
            // visitor instance.
            this.m_steelProfile.Accept(m_vis);
            this.m_material = mat;
        }

        public CalveVia.Resourcer Res
        {
            get { return this.m_res; }
            // The constructor passes res only to the visitor, so the getter returns null until
            // this setter runs; setting it keeps both references in step.
            set
            {
                this.m_res = value;
                this.m_vis.Res = value;
            }
        }

        public SteelProfile SteelProfile
        {
            get { return this.m_steelProfile; }
        }

        public string Material
        {
            get { return this.m_material; }
        }

        public double GetProfileAttrib(ProfileAttribute_X attribute)
        {
            // Height is read from the profile directly; every other attribute is answered by
            // m_vis.
            if (attribute == ProfileAttribute_X.h)
                return this.m_steelProfile.GetProfileHeight();

            else
                return this.m_vis.GetAttrib(attribute);
        }
        /// <summary>
        /// thethick and FYD are passed by ref straight to the visitor, which may write results into
        /// them.
        /// </summary>
        public void GetFy(SteelProfile prof1, string mat, ref double thethick, ref  double FYD)
        {
            m_vis.GetFyThick(prof1, mat, ref thethick, ref  FYD);
        }
        public void GetFu(string mat, double thethick, ref  double fu)
        {
            m_vis.GetFu(mat, thethick, ref fu);
        }
        public double GetMaxThick(SteelProfile prof1)
        {
            return m_vis.GetMaxThick(prof1);
        }

    }
}
