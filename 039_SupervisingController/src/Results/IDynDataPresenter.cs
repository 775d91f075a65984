namespace SupervisingController.Results
{
    /// <summary>
    /// Dynamic analysis data of a rail bridge: trains, speeds and damping, and the run request.
    /// </summary>
    public interface IDynDataPresenter
    {
    }
}
