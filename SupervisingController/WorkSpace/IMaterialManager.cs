/*
 * A DB observer for the material list. It exposes the list view and takes its operations adapter,
 * resources, info provider and material view manager through write-only setters.
 */
using CalveVia;
using SupervisingController.MainView;
using PassiveView.WorkSpace;
using BowStringApp;

namespace SupervisingController.WorkSpace
{
    public interface IMaterialManager : IDBObserver
    {
        IMaterialOperationsAdapter MaterialOperationsAdapter { set; }
        IMaterialListVco View { get; }
        Resourcer ResourceMan { set; }
        IMaterialInfoProvider MaterialInfoProvider { set; }
        IMaterialViewManager MaterialViewManager { set; }
    }
}
