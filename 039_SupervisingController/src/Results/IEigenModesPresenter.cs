namespace SupervisingController
{
    /// <summary>
    /// List of eigenmodes or Euler buckling modes, declared in the root namespace although the file is under Results.
    /// </summary>
    public interface IEigenModesPresenter
    {
    }
}
