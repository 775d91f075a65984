namespace TP_Services.UI
{
    using TP_Common.Enums;

    /// <summary>
    /// Defines the contract followed by resources service
    /// </summary>
    public interface IResourcesService
    {
        #region Public Methods and Operators

        /// <summary>
        /// Get the localized ui string based on string key (id)
        /// </summary>
        /// <param name="sId">a unique key that identifies the string value</param>
        /// <returns>the string value</returns>
        string GetUIString(string sId);

        /// <summary>
        /// Get the localized report string based on string key (id) 
        /// </summary>
        /// <param name="sId">a unique key that identifies the string value</param>
        /// <returns>the string value</returns>
        string GetRepString(string sId);

        /// <summary>
        /// Get the localized disclaimer string based on string key (id) 
        /// </summary>
        /// <param name="sId">a unique key that identifies the string value</param>
        /// <returns>the string value</returns>
        string GetDisString(string sId);

        /// <summary>
        /// Clears the cached UI strings so they can be loaded again, for example after a language
        /// change.
        /// </summary>
        void CleanUIStrings();

        /// <summary>
        /// Clears the cached report strings.
        /// </summary>
        void CleanReportStrings();

        /// <summary>
        /// Clears the cached disclaimer strings.
        /// </summary>
        void CleanDisclaimerStrings();

        /// <summary>
        /// Set the UI selected language
        /// </summary>
        /// <param name="lang">Selected language</param>
        void SetUILang(AppTypes.Languages lang);

        /// <summary>
        /// Set the Report selected language
        /// </summary>
        /// <param name="lang">Selected language</param>
        void SetReportLang(AppTypes.Languages lang);

        /// <summary>
        /// Get the UI selected language
        /// </summary>
        /// <returns>Selected language</returns>
        AppTypes.Languages GetUILang();

        /// <summary>
        /// Gets the corresponded string based on current UI selected language
        /// </summary>
        string GetUILangName();

        /// <summary>
        /// Get the Report selected language
        /// </summary>
        /// <returns>Selected language</returns>
        AppTypes.Languages GetReportLang();

        /// <summary>
        /// Translates a loading case name into the report language.
        /// </summary>
        string GetLocalizedLoadingCaseName(string loadingCase);

        /// <summary>
        /// When useUiLang is true, the UI language is used instead of the report language.
        /// </summary>
        string GetLocalizedLoadingCaseName(string loadingCase, bool useUiLang);

        #endregion
    }
}
