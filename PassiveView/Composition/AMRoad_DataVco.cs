/*
 * Extends the shared data view with write-only inputs for the road form: string lists that fill
 * its choices, plus three Hashtables set next to the bridge class, fatigue traffic and traffic
 * direction lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AMRoad_DataVco : AM_DataVco
    {
        System.Collections.Generic.List<string> Abnormal_List { set; }
        System.Collections.Generic.List<string> BrClassTypes_List { set; }
        /// <summary>
        /// Hashtable is untyped, so its keys and values are object and whoever reads them must
        /// cast.
        /// </summary>
        System.Collections.Hashtable BrClassTypeToEnum { set; }
        System.Collections.Generic.List<string> Fatige_Traffic_List { set; }
        System.Collections.Hashtable FatigueTrafficTypeToEnum { set; }
        System.Collections.Generic.List<string> LM3_List { set; }
        System.Collections.Generic.List<string> TrafficDirsTypes_List { set; }
        System.Collections.Hashtable TrafficDirTypeToEnum { set; }
        System.Collections.Generic.List<string> Tram_List { set; }
        System.Collections.Generic.List<string> TramPos_List { set; }
    }
}
