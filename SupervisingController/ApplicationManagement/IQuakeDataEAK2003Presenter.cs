namespace SupervisingController.ApplicationManagement
{
    /// <summary>
    /// The EAK2003 quake data contract merged into IQuakePresenter.
    /// </summary>
    public interface IQuakeDataEAK2003Presenter
    {
    }
}
