namespace BuildingApp.Structure.AM.Static
{
    /// <summary>
    /// The kinds of analysis run for a model, each with one slot in the export and run status
    /// arrays that the static analyzer writes to the job status file (SIZE - 1 slots).
    /// </summary>
    public enum EXPORT_PROFIL
    {
        STATIC,
        MODES,
        ECCEN,
        DYNAMIC,
        SIZE = DYNAMIC + 2
    }
}
