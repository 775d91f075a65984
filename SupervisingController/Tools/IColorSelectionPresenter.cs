/*
 * Exposes the color selection view and a read-only Dirty flag.
 */
using PassiveView.Tools;

namespace SupervisingController.Tools
{
    public interface IColorSelectionPresenter
    {
        IColorSelectionVco View { get; }

        bool Dirty { get; }
    }
}
