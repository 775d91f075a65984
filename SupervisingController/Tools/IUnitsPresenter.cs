/*
 * Exposes only the units view; the interface has no other members.
 */
using PassiveView.Tools;

namespace SupervisingController.Tools
{
    public interface IUnitsPresenter
    {
        IUnitsVco View { get; }
    }
}
