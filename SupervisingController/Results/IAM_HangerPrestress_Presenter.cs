/*
 * Exposes only the hanger prestress view; the interface has no other members.
 */
using PassiveView.Composition;

namespace SupervisingController.Results
{
    public interface IAM_HangerPrestress_Presenter
    {
        IHangerPrestressVco View { get; }
    }
}
