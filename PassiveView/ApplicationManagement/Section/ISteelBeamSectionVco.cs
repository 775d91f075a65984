/*
 * Describes a beam section view that is given a list of profile types, reports the chosen one
 * through ProfileType_Changed, and exposes its active child view and a drawing area for the
 * profile.
 */
using System;
using PassiveView;
using PassiveView.Sections;

namespace PassiveView.ApplicationManagement.Section
{
    public interface ISteelBeamSectionVco : ISectionVco
    {
        void Disab();
        void SetModelVco(CalveVia.STYPE t);
        IModelVco ActiveView { get; }
        IObjectDrawArea ProfileDrawArea { get; }
        string ProfileType { get; set; }
        dsSectChars Ds { set; }
        System.Collections.Generic.IEnumerable<string> ListOfTypes { set; }
        event System.EventHandler ProfileType_Changed;
    }
}
