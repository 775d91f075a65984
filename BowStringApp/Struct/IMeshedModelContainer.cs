namespace BowStringApp.Struct
{
    /// <summary>
    /// Interface for containers of mesh models
    /// </summary>
    public interface IMeshedModelContainer
    {
        /// <summary>
        /// Read-only; the meshed model is exposed but never replaced through this interface.
        /// </summary>
        MeshedModel MeshedData
        {
            get;
        }
    }
}
