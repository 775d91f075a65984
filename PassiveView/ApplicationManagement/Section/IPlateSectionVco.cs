/*
 * Extends ISectionVco with an editable Thickness and its change event.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IPlateSectionVco : ISectionVco
    {
        double Thickness { get; set; }
        event System.EventHandler Thickness_Changed;
    }
}
