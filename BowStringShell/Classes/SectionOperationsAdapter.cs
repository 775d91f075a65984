/*
 * Two thin adapters over section data. SectionInfoProvider forwards every query unchanged to the
 * ISectionInfoProvider it wraps. SectionOperationsAdapter turns add, remove, rename, lookup and
 * change-notification requests into calls on BowStringApplication. It resolves IDs to
 * SectionTypeBase objects through the document's Construction.Informer and reports edits through
 * its BowStringMediator.
 */
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using PelraNex;
using System.Collections.Generic;

namespace BowStringShell.Classes
{
    /// <summary>
    /// The six cross-beam and slab list methods are explicit interface implementations, reachable
    /// only through an ISectionInfoProvider reference; the rest are public. The wrapped provider is
    /// not checked, so a null input fails on the first call rather than in the constructor.
    /// </summary>
    public class SectionInfoProvider : IXtraSectionInfoProvider, ISectionInfoProvider
    {
        private ISectionInfoProvider helper;
        public SectionInfoProvider(ISectionInfoProvider input)
        {
            helper = input;
        }
        IEnumerable<string> ISectionInfoProvider.GetCrossBeamSections()
        {
            return helper.GetCrossBeamSections();
        }

        IEnumerable<string> ISectionInfoProvider.GetEndCrossBeamSections()
        {
            return helper.GetEndCrossBeamSections();
        }

        IEnumerable<string> ISectionInfoProvider.GetCompositeCrossBeamSections()
        {
            return helper.GetCompositeCrossBeamSections();
        }

        IEnumerable<string> ISectionInfoProvider.GetCompositeEndCrossBeamSections()
        {
            return helper.GetCompositeEndCrossBeamSections();
        }

        IEnumerable<string> ISectionInfoProvider.GetSlabSections()
        {
            return helper.GetSlabSections();
        }

        IEnumerable<string> ISectionInfoProvider.GetCompositeSlabSections()
        {
            return helper.GetCompositeSlabSections();
        }

        public string GetSectionDescription(string section_id)
        {
            return helper.GetSectionDescription(section_id);
        }

        public IEnumerable<string> GetArchSections()
        {
            return helper.GetArchSections();
        }

        public IEnumerable<string> GetTieSections()
        {
            return helper.GetTieSections();
        }

        public IEnumerable<string> GetBraceSections()
        {
            return helper.GetBraceSections();
        }

        public IEnumerable<string> GetHangerSections()
        {
            return helper.GetHangerSections();
        }

        public double GetSlabSectionThick(string section_ID)
        {
            return helper.GetSlabSectionThick(section_ID);
        }
    }
    public class SectionOperationsAdapter : ISectionOperationsAdapter
    {
        BowStringApplication theApp;
        public SectionOperationsAdapter(BowStringApplication app)
        {
            theApp = app;
        }
        #region ISectionOperationsAdapter 成员

        /// <summary>
        /// Returns the new section's ID; the cross beam and composite cross beam adds pass (true,
        /// true), while the two end-cross-beam adds pass false as their first argument.
        /// </summary>
        string ISectionOperationsAdapter.AddCrossBeamSection()
        {
            SectionTypeBase st = theApp.AddCrossBeamSectionType(true, true) ;
            return st.ID;
        }

        string ISectionOperationsAdapter.AddCompositeCrossBeamSection()
        {
            SectionTypeBase st = theApp.AddCompositeCrossBeamSectionType(true, true);
            return st.ID;
        }
        string ISectionOperationsAdapter.AddEndCrossBeamSection()
        {
            SectionTypeBase st = theApp.AddEndCrossBeamSectionType(false, true);
            return st.ID;
        }

        string ISectionOperationsAdapter.AddCompositeEndCrossBeamSection()
        {
            SectionTypeBase st = theApp.AddCompositeEndCrossBeamSectionType(false, true);
            return st.ID;
        }

        string ISectionOperationsAdapter.AddPlateSection()
        {
            SectionTypeBase st = theApp.AddPlateSectionType(true);
            return st.ID;
        }

        string ISectionOperationsAdapter.AddCompositeSlabSection()
        {
            SectionTypeBase st = theApp.AddCompositeSlabSectionType(true);
            return st.ID;
        }

        /// <summary>
        /// Returns false when no section has this ID or when the application refuses removal; the
        /// second check returns the same value as res.
        /// </summary>
        bool ISectionOperationsAdapter.RemoveSection(string id)
        {
            // The cast uses as, so a document construction that is not a Construction makes the
            // Informer access throw instead of returning false.
            SectionTypeBase sect = (theApp.Document.Construction as Construction).Informer.GetSection(id);
            if (sect == null)
                return false;
            bool res = theApp.RemoveSectionType(sect);
            if (!res)
                return res;
            return true;
        }

        /// <summary>
        /// An unknown oldVal leaves ok false and nothing is renamed; otherwise RenameSectionType's
        /// result decides.
        /// </summary>
        bool ISectionOperationsAdapter.RenameSection(string oldVal, string newVal)
        {
            SectionTypeBase sect = (theApp.Document.Construction as Construction).Informer.GetSection(oldVal);
            bool ok = false;
            if (sect != null)
                ok = theApp.RenameSectionType(sect, newVal);
            return ok;
        }

        SectionTypeBase ISectionOperationsAdapter.GetSection(string id)
        {
            // RemoveSection and RenameSection treat a null from this same lookup as an unknown ID,
            // so callers should check for it too.
            return (theApp.Document.Construction as Construction).Informer.GetSection(id);
        }

        /// <summary>
        /// Returns true whenever notification succeeds; a null sect, or a mediator that is not a
        /// BowStringMediator, throws rather than returning false.
        /// </summary>
        bool ISectionOperationsAdapter.NotifySectionChanged(SectionTypeBase sect)
        {
            Construction c = theApp.Document.Construction as Construction;
            BowStringMediator m = c.Mediator as BowStringMediator;
            m.NotifySectionTypeChange(sect.ID);
            return true;
        }

        #endregion

        #region Tie, arch, brace and hanger sections

        /// <summary>
        /// These four adds are public members outside ISectionOperationsAdapter, so callers need a
        /// SectionOperationsAdapter reference; each passes (true, true).
        /// </summary>
        public string AddTieSection()
        {
            SectionTypeBase st = theApp.AddTieSectionType(true, true);
            return st.ID;
        }

        public string AddArchSection()
        {
            SectionTypeBase st = theApp.AddArchSectionType(true, true);
            return st.ID;
        }

        public string AddBraceSection()
        {
            SectionTypeBase st = theApp.AddBraceSectionType(true, true);
            return st.ID;
        }

        public string AddHangerSection()
        {
            SectionTypeBase st = theApp.AddHangerSectionType(true, true);
            return st.ID;
        }

        #endregion
    }
}
