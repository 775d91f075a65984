/*
 * Exposes an aeroelastic results view and a flag saying whether there are results to present.
 */
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface IAeroElasticResultsPresenter
    {
        IAeroElasticResultsVco AeroElasticResultsVco { get; }
        bool HasResultsToPresent { get; }
    }
}
