/*
 * Steel beam editor contract built on IStructuralVco. Beam type, element name, material, section
 * and the start and end constraints are read and written, each announced by a _Changed event.
 * Angle, the end points X1 to Z2, the descriptions and the material and section lists are only
 * pushed in. BeamTypeVisible and the two ...Enabled flags control what the user can see or edit.
 * Unlike the arch and tie contracts, it uses a single Section name instead of a _SectionRegion
 * dictionary.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface ISteelBeamVco : IStructuralVco
    {
        BasicEnums.BEAM_TYPE BeamType { get; set; }
        string ElementName { get; set; }
        BasicEnums.CONSTRAINT_TYPE EndConstraint { get; set; }
        string Material { get; set; }
        string Section { get; set; }
        BasicEnums.CONSTRAINT_TYPE StartConstraint { get; set; }
        double Angle { set; }
        event System.EventHandler Angle_Changed;
        event System.EventHandler BeamType_Changed;
        bool BeamTypeVisible { set; }
        event System.EventHandler EndConstraint_Changed;
        bool EndConstraintEnabled { set; }
        event System.EventHandler LoadsView_Requested;
        event System.EventHandler Material_Changed;
        System.Collections.Generic.IEnumerable<string> Material_list { set; }
        string MaterialDescription { set; }
        event System.EventHandler SectDet_Requested;
        event System.EventHandler Section_Changed;
        System.Collections.Generic.IEnumerable<string> Section_list { set; }
        string SectionDescription { set; }
        event System.EventHandler StartConstraint_Changed;
        bool StartConstraintEnabled { set; }
        double X1 { set; }
        double X2 { set; }
        double Y1 { set; }
        double Y2 { set; }
        double Z1 { set; }
        double Z2 { set; }
    }
}
