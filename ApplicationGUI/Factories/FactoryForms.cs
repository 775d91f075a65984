namespace ApplicationGUI.Factories
{
    /// <summary>
    /// The design checks results form. DesignResultsViewFacade shows it as a dialog and closes it
    /// when the document it belongs to goes away.
    /// </summary>
    public interface IDesignResultsForm : IApplicationForm
    {
        void Close();
    }

    /// <summary>
    /// The eigen (and Euler) modes form, shown as a dialog.
    /// </summary>
    public interface IEigenForm : IApplicationForm
    {
    }

    /// <summary>
    /// The toughness results form, shown modeless.
    /// </summary>
    public interface IToughResultsForm : IApplicationForm
    {
    }

    /// <summary>
    /// The trains database form, shown as a dialog.
    /// </summary>
    public interface ITrainDBForm : IApplicationForm
    {
    }

    /// <summary>
    /// The dynamic results form, shown as a dialog.
    /// </summary>
    public interface IDynResForm : IApplicationForm
    {
    }

    /// <summary>
    /// The reports options form, shown as a dialog before a report is written.
    /// </summary>
    public interface IReportsOptionsForm : IApplicationForm
    {
    }

    /// <summary>
    /// The units form, shown as a dialog.
    /// </summary>
    public interface IUnitsForm : IApplicationForm
    {
    }
}
