using PelraNex;
using CalveVia;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Builds default section types. Rolled defaults are looked up in the catalog, while welded
    /// defaults use the fixed dimensions of their profile constructors. Every default has the ID
    /// "dummy", false as the second argument, and a null factory.
    /// </summary>
    public static class SectionTypeFactory
    {
        /// <summary>
        /// These fields are static and not readonly, so assigning either one changes the profile
        /// used by all seven rolled I-profile defaults from then on. The hanger default does not
        /// read them.
        /// </summary>
        static string m_def_i_name = "IPE300";
        static string m_def_i_cat = "IPE";

        /// <summary>
        /// Each call runs a fresh adapter lookup and wraps the result in a new section object.
        /// </summary>
        public static SectionType GetDefaultRolledCrossBeamSection()
        {
            // GetProfile may return a profile from another catalog, or null, when IPE300 is
            // missing from the catalog.
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile(m_def_i_name, m_def_i_cat);
            return new CrossBeamSectionType("dummy", false, profile, null);
        }

        public static SectionType GetDefaultRolledEndCrossBeamSection()
        {
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile(m_def_i_name, m_def_i_cat);
            return new EndCrossBeamSectionType("dummy", false, profile, null);
        }

        public static SectionType GetDefaultRolledCompositeCrossBeamSection()
        {
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile(m_def_i_name, m_def_i_cat);
            return new CompositeCrossBeamSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultRolledCompositeEndCrossBeamSection()
        {
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile(m_def_i_name, m_def_i_cat);
            return new CompositeEndCrossBeamSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultRolledTieSection()
        {
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile(m_def_i_name, m_def_i_cat);
            return new TieSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultRolledArchSection()
        {
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile(m_def_i_name, m_def_i_cat);
            return new ArchSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultRolledBraceSection()
        {
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile(m_def_i_name, m_def_i_cat);
            return new BraceSectionType("dummy", false, profile, null);
        }

        /// <summary>
        /// Unlike the other rolled defaults, the name and catalog are literals here rather than the
        /// shared fields, so changing those fields does not affect hangers.
        /// </summary>
        public static SectionType GetDefaultRolledHangerSection()
        {
            // The hanger default is a circular hollow section. It falls back in the same way as
            // the other rolled defaults when this name is not found.
            SteelProfile profile = SteelProfileAdapter.Instance.GetProfile("C26.9x2.3", "CHS");
            return new HangerSectionType("dummy", false, profile, null);
        }
        // welded profiles
        public static SectionType GetDefaultWeldedCrossBeamSection()
        {
            // The profile is created directly, so this default does not depend on the adapter's
            // contents. Every welded profile gets the same name string.
            SteelProfile profile = new SteelProfileIWelded("profile_welded");
            return new CrossBeamSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultWeldedEndCrossBeamSection()
        {
            SteelProfile profile = new SteelProfileBoxWelded("profile_welded");
            return new EndCrossBeamSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultWeldedCompositeCrossBeamSection()
        {
            SteelProfile profile = new SteelProfileIWelded("profile_welded");
            return new CompositeCrossBeamSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultWeldedCompositeEndCrossBeamSection()
        {
            SteelProfile profile = new SteelProfileBoxWelded("profile_welded");
            return new CompositeEndCrossBeamSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultWeldedTieSection()
        {
            SteelProfile profile = new SteelProfileIWelded("profile_welded");
            return new TieSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultWeldedArchSection()
        {
            SteelProfile profile = new SteelProfileIWelded("profile_welded");
            return new ArchSectionType("dummy", false, profile, null);
        }
        public static SectionType GetDefaultWeldedBraceSection()
        {
            SteelProfile profile = new SteelProfileIWelded("profile_welded");
            return new BraceSectionType("dummy", false, profile, null);
        }
        /// <summary>
        /// The welded hanger uses a welded circular hollow profile, matching the CHS shape of the
        /// rolled hanger default.
        /// </summary>
        public static SectionType GetDefaultWeldedHangerSection()
        {
            SteelProfile profile = new SteelProfileCHSWelded("profile_welded");
            return new HangerSectionType("dummy", false, profile, null);
        }


        //end of welded profile types

        public static SectionType GetDefaultPlateSection()
        {
            // The second argument is the plate thickness, in the same units as the profile
            // dimensions.
            return new PlateSectionType("dummy", 200.0);
        }
        /// <summary>
        /// This passes the same second-argument value as the plate default.
        /// </summary>
        public static SectionType GetDefaultFootWaySection()
        {
            return new FootWaySectionType("dummy", 200.0);
        }
        /// <summary>
        /// This passes a larger second-argument value than the plate and footway defaults.
        /// </summary>
        public static SectionType GetDefaultCompositeSlabSection()
        {
            return new CompositeSlabSectionType("dummy", 300.0);
        }

        /// <summary>
        /// This is internal and returns the PelraNex base type rather than SectionType. The profile
        /// comes from GetDefaultConcreteProfile, so for example TAU produces a beam built on
        /// ConcreteProfileFactory.CreateTau().
        /// </summary>
        internal static PelraNex.SectionTypeBase GetDefaultConcreteBeamSectionType(ConcreteSectionType type)
        {
            ConcreteProfile prof = GetDefaultConcreteProfile(type);
            return new ConcreteBeamSection("dummy", prof);
        }

        /// <summary>
        /// For example, CIRC returns CreateCirc(), while ORTHO and any value not checked below both
        /// return CreateOrthogon().
        /// </summary>
        public static ConcreteProfile GetDefaultConcreteProfile(ConcreteSectionType type)
        {
            // Any concrete section type not listed here falls back to a rectangular profile.
            if (type == ConcreteSectionType.ORTHO) return ConcreteProfileFactory.CreateOrthogon();
            else
                if (type == ConcreteSectionType.TAU) return ConcreteProfileFactory.CreateTau();
                else if (type == ConcreteSectionType.CIRC) return ConcreteProfileFactory.CreateCirc();
                else return ConcreteProfileFactory.CreateOrthogon();
        }

        /// <summary>
        /// The whole mapping from STYPE to profile happens in the BuildingApp factory, and this
        /// method adds no default or fallback of its own.
        /// </summary>
        public static SteelProfile GetDefaultSteelProfile(STYPE type)
        {
            return BuildingApp.Structure.Section.SteelBeams.SteelProfiles.SteelProfileFactory.Create(type);
        }
    }
}
