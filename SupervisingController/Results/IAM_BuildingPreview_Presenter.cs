/*
 * Exposes only the building preview view; the interface has no other members.
 */
using PassiveView.Composition;

namespace SupervisingController.Results
{
    public interface IAM_BuildingPreview_Presenter
    {
        IBuildingPreviewVco View { get; }
    }
}
