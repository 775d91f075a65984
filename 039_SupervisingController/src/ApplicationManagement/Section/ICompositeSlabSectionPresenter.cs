namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Composite slab section editor.
    /// </summary>
    public interface ICompositeSlabSectionPresenter : ISectionPresenter
    {
    }
}
