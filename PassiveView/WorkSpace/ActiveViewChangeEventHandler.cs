/*
 * Signature used by IWorkSpace.SetActiveView_Requested to pass the IMainVco to activate.
 */
using System;

namespace PassiveView.WorkSpace
{
    public delegate void ActiveViewChangeEventHandler(object sender, ActiveViewChangeEventArgs e);
}
