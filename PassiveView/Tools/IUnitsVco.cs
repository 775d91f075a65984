/*
 * Unit-choice view with read-write angle, force and length units, each with a plain-EventArgs
 * change event, so handlers read the property for the choice; ClosedOK and Loaded frame the
 * dialog.
 */
using System;

namespace PassiveView.Tools
{
    public interface IUnitsVco
    {
        Unit_Angle unitAngle { get; set; }
        Unit_Force unitForce { get; set; }
        Unit_Len unitLength { get; set; }
        event System.EventHandler ClosedOK;
        event System.EventHandler Loaded;
        event System.EventHandler unitAngle_Changed;
        event System.EventHandler unitForce_Changed;
        event System.EventHandler unitLength_Changed;
    }
}
