/*
 * Exposes only the location tool view; the interface has no other members.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface ILocationToolPresenter
    {
        ILocationToolVco View { get; }
    }
}
