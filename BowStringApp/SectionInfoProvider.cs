using System.Collections.Generic;

namespace BowStringApp
{
    /// <summary>
    /// Distinguishes catalogue sections from welded, built-up ones.
    /// </summary>
    public enum SECTION_TYPE
    {
        STANDARD,
        WELDED,
        // A profile that cannot vary along its member.
        CONSTANT
    }


    /// <summary>
    /// Provides information on project section types
    /// </summary>
    public interface ISectionInfoProvider
    {

        /// <summary>
        /// Returns collections of arch sections of current type
        /// </summary>
        /// <returns></returns>
        IEnumerable<string> GetArchSections();

        /// <summary>
        /// Each list method returns section ids for one member kind; composite variants are kept
        /// apart from plain steel ones.
        /// </summary>
        IEnumerable<string> GetCrossBeamSections();

        IEnumerable<string> GetEndCrossBeamSections();

        IEnumerable<string> GetCompositeCrossBeamSections();

        IEnumerable<string> GetCompositeEndCrossBeamSections();

        IEnumerable<string> GetSlabSections();

        IEnumerable<string> GetCompositeSlabSections();

        IEnumerable<string> GetTieSections();

        IEnumerable<string> GetBraceSections();

        IEnumerable<string> GetHangerSections();

        string GetSectionDescription(string section_id);

        /// <summary>
        /// Thickness of the slab section with the given id; only meaningful for slab sections.
        /// </summary>
        double GetSlabSectionThick(string section_ID);

   
    }
}
