namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Plate section editor.
    /// </summary>
    public interface IPlateSectionPresenter : ISectionPresenter
    {
    }
}
