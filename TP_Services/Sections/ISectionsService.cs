/*
 * Contract for the steel section service: catalogue lists, profile lists filtered by family and
 * material, single section lookup, attribute values, material Fy and Fu by thickness, and database
 * versions.
 */
namespace TP_Services.Sections
{
    using System.Collections.Generic;

    using TP_Models.Sections;

    using TP_Common.Enums;

    public interface ISectionsService
    {
        #region Public Methods and Operators

        Dictionary<int, string> GetCatalogues(AppTypes.SectionTypes secType, bool removeSpaces);
        Dictionary<int, string> GetCatalogues(AppTypes.SectionTypes secType);
        List<Material> GetAllMaterials();
        
        string GetSteelDbVersion();

        string GetIDbVersion();

        string GetLDbVersion();

        Material GetMaterialData(int iStandard, string Grade, string Curve, string Label);

        double GetSectionFy(int iStandard, string Grade, string Curve, string Label, double thick);
        double GetSectionFu(int iStandard, string Grade, string Curve, string Label, double thick);

        /// <summary>
        /// In the implementation, a beta above zero swaps Iz and Iy, and a missing attribute
        /// returns -1.0.
        /// </summary>
        double GetSecAttribute(Section section, string attrName, int beta, AppTypes.SectionTypes secType);

        string ReadSecAttribute(Section section, string attrName);

        List<Section> FilterSections(string FamilyName, int iStandard, string Grade, string Curve, string Label, AppTypes.SectionTypes secType);

        List<Section> GetAllSections(string FamilyName, AppTypes.SectionTypes secType);

        Section FetchProperSec(string FamilyName, int secid, string sec_name, AppTypes.SectionTypes secType);

        /// <summary>
        /// Rebuilds the underlying readers from the file service, so it is called after the
        /// database location changes.
        /// </summary>
        void Reset();

        #endregion
    }
}
