namespace BowStringApp
{
    /// <summary>
    /// Version files enum.
    /// </summary>
    internal enum BLD_DOC_VER_ENUM
    {
        /// <summary>
        /// Only member, so every file is tagged with the current version.
        /// </summary>
        VER_CURR
    }
}
