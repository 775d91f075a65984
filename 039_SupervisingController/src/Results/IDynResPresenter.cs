namespace SupervisingController.Results
{
    /// <summary>
    /// Dynamic analysis results view.
    /// </summary>
    public interface IDynResPresenter
    {
    }
}
