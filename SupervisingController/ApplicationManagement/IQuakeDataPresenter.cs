namespace SupervisingController.ApplicationManagement
{
    /// <summary>
    /// The generic quake data contract merged into IQuakePresenter.
    /// </summary>
    public interface IQuakeDataPresenter
    {
    }
}
