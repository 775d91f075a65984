/*
 * Exposes a tough results view and a flag saying whether there are results to present.
 */
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface IToughResultsPresenter
    {
        IToughResultsVco ToughResultsVco { get; }
        bool HasResultsToPresent { get; }
    }
}
