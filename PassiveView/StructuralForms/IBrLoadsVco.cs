/*
 * Receives an LCDataSet together with the Dirs_list, DirsM_list and Types_list name lists. It
 * reports the user's picks through SelectedCaseChange_Request and SelectedLoadElemChange_Request,
 * both typed as SelectedCaseChangeHandler.
 */
using System;
using PassiveView;

namespace PassiveView.StructuralForms
{
    public interface IBrLoadsVco : IModelVco
    {
        void Close();
        event System.EventHandler Activated;
        LCDataSet dataSet { set; }
        System.Collections.Generic.IEnumerable<string> Dirs_list { set; }
        System.Collections.Generic.IEnumerable<string> DirsM_list { set; }
        event SelectedCaseChangeHandler SelectedCaseChange_Request;
        event SelectedCaseChangeHandler SelectedLoadElemChange_Request;
        System.Collections.Generic.IEnumerable<string> Types_list { set; }
    }
}
