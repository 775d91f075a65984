/*
 * Drawing area whose only member is the OnModeChanged event.
 */
using System;

namespace PassiveView.Results
{
    public interface IResDrawArea
    {
        event System.EventHandler OnModeChanged;
    }
}
