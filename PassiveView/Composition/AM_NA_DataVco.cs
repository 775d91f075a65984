/*
 * A small contract: one int choice with its string list and a get-only ExitOnOk, with no change
 * events.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AM_NA_DataVco
    {
        bool ExitOnOk { get; }
        int ICON { get; set; }
        event System.EventHandler Disposed;
        System.Collections.Generic.IList<string> ICON_list { set; }
        event System.EventHandler Loaded;
    }
}
