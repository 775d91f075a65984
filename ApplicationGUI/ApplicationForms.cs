#region "Using declaration"
using PassiveView.Results;
#endregion

namespace ApplicationGUI
{
    /// <summary>
    /// The results chart form, shown modeless by ResultsViewFacade.
    /// </summary>
    public interface IResultsForm : IApplicationForm
    {
    }

    /// <summary>
    /// The aero-elastic results form. IsRod picks which table the results are bound to, so it is set
    /// before the form is shown.
    /// </summary>
    public interface IAeroElasticResultsForm : IApplicationForm
    {
        bool IsRod { get; set; }
    }

    /// <summary>
    /// The colour selection tool, shown as a dialog through IApplicationForm.
    /// </summary>
    public interface IColorSelectionToolForm : IApplicationForm
    {
    }

    /// <summary>
    /// The displaced building form; its presenter drives it through IDisplacementsBuildingVco.
    /// </summary>
    public interface IDisplacementsBuildingForm : IApplicationForm, IDisplacementsBuildingVco
    {
    }

    /// <summary>
    /// The dynamic data form of a rail bridge, shown as a dialog.
    /// </summary>
    public interface IDynDataForm : IApplicationForm
    {
    }

    /// <summary>
    /// The eigen modes of the building; its presenter drives it through IEigenBuildingVco.
    /// </summary>
    public interface IEigenBuildingForm : IApplicationForm, IEigenBuildingVco
    {
    }

    /// <summary>
    /// A section editor form, shown as a dialog by the section binder.
    /// </summary>
    public interface ISectionForm : IApplicationForm
    {
    }
}

namespace ApplicationGUI.ApplicationForms
{
    /// <summary>
    /// The steel beam section manager; its presenter drives it through ISteelBeamSectionVco and
    /// reaches its profile drawing through IModelWorkplaneContainer.
    /// </summary>
    public interface ISteelBeamSectionForm : ISectionForm, PassiveView.Workplane.IModelWorkplaneContainer
    {
    }
}
