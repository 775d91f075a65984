/*
 * Composite beam editor contract built on IStructuralVco. The end points X1 to Z2, the section
 * description and the lists of materials, stud materials, sections and temporary supports are only
 * pushed in. Angle, beam type, constraints, material, section, stud material and the connector
 * settings (ConnectorType, ConnectorNSer, ConnectorLongDist, ConnectorTransDist) are read and
 * written, each with a matching _Changed event. ConnectorData pushes a ConnectorComDataSet stud
 * table, and StudInfoUpdate_Requested goes to the listener. RequestChangeValue carries temporary
 * support edits through RequestTempSuppRowChangedHandler.
 */
using System;
using PassiveView.ApplicationManagement.Structural;

namespace PassiveView.StructuralForms
{
    public interface ICompositeBeamVco : IStructuralVco
    {
        double Angle { get; set; }
        BasicEnums.BEAM_TYPE BeamType { get; set; }
        double ConnectorLongDist { get; set; }
        int ConnectorNSer { get; set; }
        double ConnectorTransDist { get; set; }
        string ConnectorType { get; set; }
        string ElementName { get; set; }
        BasicEnums.CONSTRAINT_TYPE EndConstraint { get; set; }
        string Material { get; set; }
        string Section { get; set; }
        BasicEnums.CONSTRAINT_TYPE StartConstraint { get; set; }
        string StudMaterial { get; set; }
        event System.EventHandler Angle_Changed;
        event System.EventHandler BeamType_Changed;
        ConnectorComDataSet.tblStudDataTable ConnectorData { set; }
        event System.EventHandler ConnectorLongDist_Changed;
        event System.EventHandler ConnectorNSer_Changed;
        event System.EventHandler ConnectorTransDist_Changed;
        event System.EventHandler ConnectorType_Changed;
        event System.EventHandler EndConstraint_Changed;
        bool EndConstraintEnabled { set; }
        event System.EventHandler LoadsView_Requested;
        event System.EventHandler Material_Changed;
        System.Collections.Generic.IEnumerable<string> Material_list { set; }
        event RequestTempSuppRowChangedHandler RequestChangeValue;
        event System.EventHandler Section_Changed;
        System.Collections.Generic.IEnumerable<string> Section_list { set; }
        string SectionDescription { set; }
        event System.EventHandler StartConstraint_Changed;
        bool StartConstraintEnabled { set; }
        System.Collections.Generic.IEnumerable<string> Stud_Material_list { set; }
        event System.EventHandler StudInfoUpdate_Requested;
        event System.EventHandler StudMaterial_Changed;
        /// <summary>
        /// The list is a Dictionary keyed by string, so two temporary supports can never share a
        /// key when they are pushed in.
        /// </summary>
        System.Collections.Generic.Dictionary<string, double> TempSupportsList { set; }
        double X1 { set; }
        double X2 { set; }
        double Y1 { set; }
        double Y2 { set; }
        double Z1 { set; }
        double Z2 { set; }
    }
}
