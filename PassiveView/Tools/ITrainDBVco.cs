/*
 * Write-only view contract: callers push a train list, string property pairs and coordinate
 * arrays, and the view raises SelectedItemChange_Requested; none of these can be read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.Tools
{
    public interface ITrainDBVco
    {
        System.Collections.Generic.List<double[]> CoordList { set; }
        System.Collections.Generic.Dictionary<string, string> PropertyList { set; }
        event SelectedItemChangedHandler SelectedItemChange_Requested;
        System.Collections.Generic.List<string> TrainList { set; }
    }
}
