using PelraNex;
using System;


namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Factory class returning fresh instances of sections
    /// </summary>
    [Obsolete]
    internal interface ISectionTypeFactory
    {
        /// <summary>
        /// Returns a defaut instance of a cross beam section
        /// </summary>
        /// <returns></returns>
        /// <remarks>The user has to cast it explicity</remarks>
        SectionType GetDefaultSection();
    }
}
