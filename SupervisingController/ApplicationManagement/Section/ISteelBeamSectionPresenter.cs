namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Steel beam section manager: rolled and welded profiles from the database or user dimensions.
    /// </summary>
    public interface ISteelBeamSectionPresenter : ISectionPresenter
    {
    }
}
