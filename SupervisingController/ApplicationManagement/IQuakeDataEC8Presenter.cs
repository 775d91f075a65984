namespace SupervisingController.ApplicationManagement
{
    /// <summary>
    /// The EC8 quake data contract merged into IQuakePresenter.
    /// </summary>
    public interface IQuakeDataEC8Presenter
    {
    }
}
