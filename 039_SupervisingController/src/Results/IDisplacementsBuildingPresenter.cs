namespace SupervisingController.Results
{
    /// <summary>
    /// Displaced shape of the bridge for a chosen load.
    /// </summary>
    public interface IDisplacementsBuildingPresenter
    {
    }
}
