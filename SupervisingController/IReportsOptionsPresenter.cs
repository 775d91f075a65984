/*
 * Exposes a report options view and a read-only Culture string.
 */
using PassiveView.Reports;

namespace SupervisingController
{
    public interface IReportsOptionsPresenter
    {
        IReportsOptionsVco View { get; }
        string Culture { get; }
    }
}
