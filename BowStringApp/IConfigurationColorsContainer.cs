namespace BowStringApp
{
    /// <summary>
    /// Aggregates all colors stored in the configuration and allows for easy retrieval
    /// </summary>
    public interface IConfigurationColorsContainer
    {
        /// <summary>
        /// Re-reads the colors held by this container from the configuration.
        /// </summary>
        void ReloadColors();
    }
}
