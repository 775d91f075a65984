/*
 * Extends the shared data view with three write-only lists: TrackMaint and Traffic as strings,
 * Train_A as doubles.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AMRail_DataVco : AM_DataVco
    {
        System.Collections.Generic.List<string> TrackMaint_List { set; }
        System.Collections.Generic.List<string> Traffic_List { set; }
        System.Collections.Generic.List<double> Train_A_List { set; }
    }
}
