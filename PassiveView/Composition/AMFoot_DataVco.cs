/*
 * Extends the shared data view with one write-only string list, SV_List.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AMFoot_DataVco : AM_DataVco
    {
        System.Collections.Generic.List<string> SV_List { set; }
    }
}
