namespace BowStringApp.Struct
{
    /// <summary>
    /// Interface for classes containing MeshedModel informations at them desposal
    /// </summary>
    public interface RENROTROInfo_Container
    {
        /// <summary>
        /// Prepares run data before the meshed model is used.
        /// </summary>
        void InitializeRunData();
    }
}
