/*
 * Base contract that many presenters here extend, exposing a view and a read-only source object.
 */
using PassiveView;

namespace SupervisingController
{
    public interface IModelPresenter
    {
        IModelVco View { get; }
        object Source { get; }
    }
}
