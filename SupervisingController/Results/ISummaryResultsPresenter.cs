/*
 * Exposes a summary results view and a flag saying whether there are results to present.
 */
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface ISummaryResultsPresenter
    {
        ISummaryResultsVco SummaryResultsVco { get; }
        bool HasResultsToPresent { get; }
    }
}
