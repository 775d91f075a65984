/*
 * Receives a CombinDataSet to show, raises Activated, and can be told to Close.
 */
using System;
using PassiveView;

namespace PassiveView.StructuralForms
{
    public interface IBrCombinationsVco : IModelVco
    {
        void Close();
        event System.EventHandler Activated;
        CombinDataSet dataSet { set; }
    }
}
