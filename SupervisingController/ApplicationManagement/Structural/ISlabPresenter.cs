using PelraNex;

namespace SupervisingController.ApplicationManagement.Structural
{
    /// <summary>
    /// Slab editor: section, material and mark of a slab, with the same contract as the other element editors.
    /// </summary>
    public interface ISlabPresenter : IStructuralPresenter, IModelPresenter, IObserver
    {
    }
}
