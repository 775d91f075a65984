/*
 * Extends the model presenter contract with a read-only Dirty flag.
 */
using CalveVia;
using BowStringApp;

namespace SupervisingController.ApplicationManagement.Material
{
    public interface IMaterialPresenter : IModelPresenter
    {
        bool Dirty { get; }
    }
}
