/*
 * Extends the model presenter contract with read-only Dirty and NeedsRedraw flags.
 */
using BowStringApp;

namespace SupervisingController.ApplicationManagement.Section
{
    public interface ISectionPresenter : IModelPresenter
    {
        bool Dirty { get; }
        bool NeedsRedraw { get; }
    }
}
