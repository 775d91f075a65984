/*
 * Extends the section list presenter, itself a DB observer, with a write-only operations adapter
 * and an OnAskedProperties event.
 */
using SupervisingController.MainView;
using BowStringApp;

namespace SupervisingController.WorkSpace
{
    public interface ISectionManager : ISectionListPresenter, IDBObserver
    {
        ISectionOperationsAdapter SectionOperationsAdapter { set; }

        event OnAskedPropertiesHandler OnAskedProperties;
    }
}
