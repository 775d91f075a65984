/*
 * Base for the structural editors: IModelVco plus Close and an Activated event.
 */
using System;
using PassiveView;

namespace PassiveView.StructuralForms
{
    public interface IStructuralVco : IModelVco
    {
        void Close();
        event System.EventHandler Activated;
    }
}
