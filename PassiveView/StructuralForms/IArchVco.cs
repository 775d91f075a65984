/*
 * Arch element editor contract built on IStructuralVco. Beam type, element name, material, start
 * and end constraints and the _SectionRegion dictionary are read and written. Angle, D,
 * Inclination, L, the end points X1 to Z2 and the material and section name lists are only pushed
 * in. Each editable choice raises a _Changed event, and section region rows are edited through the
 * RequestChangeValue, RequestedRowAddition and RequestedRowRemoval events. SelSect is a read-only
 * int, and the two ...Enabled flags control whether the constraints can be edited.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface IArchVco : IStructuralVco
    {
        BasicEnums.BEAM_TYPE BeamType { get; set; }
        string ElementName { get; set; }
        BasicEnums.CONSTRAINT_TYPE EndConstraint { get; set; }
        string Material { get; set; }
        System.Collections.Generic.IDictionary<string, _SectionRegion> SectionList { get; set; }
        int SelSect { get; }
        BasicEnums.CONSTRAINT_TYPE StartConstraint { get; set; }
        double Angle { set; }
        event System.EventHandler BeamType_Changed;
        double D { set; }
        event System.EventHandler EndConstraint_Changed;
        bool EndConstraintEnabled { set; }
        double Inclination { set; }
        double L { set; }
        event System.EventHandler LoadsView_Requested;
        event System.EventHandler Material_Changed;
        System.Collections.Generic.IEnumerable<string> Material_list { set; }
        event RequestSRRowChangedHandler RequestChangeValue;
        event RequestSRRowAdditionHandler RequestedRowAddition;
        event RequestSRRowRemovalHandler RequestedRowRemoval;
        event System.EventHandler SectDet_Requested;
        System.Collections.Generic.IEnumerable<string> Section_list { set; }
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
