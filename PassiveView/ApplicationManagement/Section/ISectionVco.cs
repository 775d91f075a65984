/*
 * Section view contract adding a read-only AcceptChanges flag to IModelVco.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface ISectionVco : IModelVco
    {
        bool AcceptChanges { get; }
    }
}
