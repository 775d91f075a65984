/*
 * Shows six result tables, all of type tblDynResDataTable: displacement, rotation and
 * acceleration, each paired with an L-suffixed variant. It signals Loaded when it is ready.
 */
using System;

namespace PassiveView.Results
{
    public interface IDynResVco
    {
        event System.EventHandler Loaded;
        DataSetDynLC.tblDynResDataTable TableAccel { set; }
        DataSetDynLC.tblDynResDataTable TableAccelL { set; }
        DataSetDynLC.tblDynResDataTable TableDisp { set; }
        DataSetDynLC.tblDynResDataTable TableDispL { set; }
        DataSetDynLC.tblDynResDataTable TableRot { set; }
        DataSetDynLC.tblDynResDataTable TableRotL { set; }
    }
}
