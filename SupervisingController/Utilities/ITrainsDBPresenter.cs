/*
 * Exposes only an ITrainDBVco view; the interface has no other members.
 */
using PassiveView.Tools;

namespace SupervisingController.Utilities
{
    public interface ITrainsDBPresenter
    {
        ITrainDBVco View { get; }
    }
}
