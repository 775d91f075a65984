/*
 * Gives callers read-only access to a workplane held by the implementing object.
 */
using System;

namespace PassiveView.Workplane
{
    public interface IModelWorkplaneContainer
    {
        IModelWorkplane WorkPlane { get; }
    }
}
