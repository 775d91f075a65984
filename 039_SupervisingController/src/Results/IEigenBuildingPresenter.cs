namespace SupervisingController
{
    /// <summary>
    /// Drawing of one eigenmode shape, declared in the root namespace although the file is under Results.
    /// </summary>
    public interface IEigenBuildingPresenter
    {
    }
}
