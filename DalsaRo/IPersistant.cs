namespace DalsaRo
{
    /// <summary>
    /// Implements persistence for the class
    /// </summary>
    public interface IPersistant
    {
        /// <summary>
        /// Defines event modification to report external implementation about the modification of the property
        /// </summary>
        event System.EventHandler<PersistEventArgs> OnModify;
    }
}
