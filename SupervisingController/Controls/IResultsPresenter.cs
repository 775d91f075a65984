/*
 * Exposes a results view, a chart controller and a write-only initial model, and raises
 * OnAskedProperties through the main view's handler delegate.
 */
using PassiveView.Controls;
using SupervisingController.MainView;

namespace SupervisingController.Controls
{
    public interface IResultsPresenter
    {
        IResultsVco View { get; }
        IChartControler ChartControler { get; }
        object InitialModel { set; }
        
        event OnAskedPropertiesHandler OnAskedProperties;
    }

}
