/*
 * Declares the members a composite slab section view exposes to the code that drives it, on top of
 * ISectionVco. Readable and writable properties carry the inputs for three reinforcement groups,
 * the sheet values, the thicknesses and the construction method, and each has a matching _Changed
 * event for edits made in the view. Set-only properties push enable states, choice lists and a
 * sheet data table into the view. The Asked_ events report requests for calculations or database
 * lookups.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public interface ICompositeSlabSectionVco : ISectionVco
    {
        /// <summary>
        /// As1 and As2 have the same four members (value, grade, phi, pos), while As3 has nrods
        /// where the other two have phi.
        /// </summary>
        double As1 { get; set; }
        string As1_grade { get; set; }
        double As1_phi { get; set; }
        double As1_pos { get; set; }
        double As2 { get; set; }
        string As2_grade { get; set; }
        double As2_phi { get; set; }
        double As2_pos { get; set; }
        double As3 { get; set; }
        string As3_grade { get; set; }
        int As3_nrods { get; set; }
        double As3_pos { get; set; }
        /// <summary>
        /// ConstructionMethod is typed by the BasicEnums.CONSTRUCTION_METHOD enum, and its edits
        /// arrive through ConstructionMethod_Changed like those of the numeric fields.
        /// </summary>
        BasicEnums.CONSTRUCTION_METHOD ConstructionMethod { get; set; }
        double FloorCoverThickness { get; set; }
        double PredalleThickness { get; set; }
        double Sheet_A { get; set; }
        double Sheet_bwc { get; set; }
        double Sheet_bwe { get; set; }
        double Sheet_H { get; set; }
        double Sheet_I { get; set; }
        double Sheet_k { get; set; }
        double Sheet_m { get; set; }
        double Sheet_Mneg { get; set; }
        double Sheet_Mpos { get; set; }
        double Sheet_t { get; set; }
        double Sheet_tw { get; set; }
        double Sheet_z { get; set; }
        double Thickness { get; set; }
        /// <summary>
        /// Each value event is a plain EventHandler and carries no new value, so a handler has to
        /// read the matching property to get it.
        /// </summary>
        event System.EventHandler As1_Changed;
        event System.EventHandler As1_grade_Changed;
        event System.EventHandler As1_phi_Changed;
        event System.EventHandler As1_pos_Changed;
        event System.EventHandler As2_Changed;
        event System.EventHandler As2_grade_Changed;
        event System.EventHandler As2_phi_Changed;
        event System.EventHandler As2_pos_Changed;
        event System.EventHandler As3_Changed;
        event System.EventHandler As3_grade_Changed;
        event System.EventHandler As3_nrods_Changed;
        event System.EventHandler As3_pos_Changed;
        /// <summary>
        /// The As1 and As2 requests use their own delegate types, but the As3 and inertia requests
        /// are plain EventHandler and pass no extra arguments.
        /// </summary>
        event CalculateAsEventHandler Asked_As1Calculation;
        event AsFromDBEventHandler Asked_As1FromDB;
        event CalculateAsEventHandler Asked_As2Calculation;
        event AsFromDBEventHandler Asked_As2FromDB;
        event System.EventHandler Asked_As3Calculation;
        event System.EventHandler Asked_InertialsCalculation;
        event SheetFromDBEventHandler Asked_SheetFromDB;
        event System.EventHandler ConstructionMethod_Changed;
        event System.EventHandler FloorCoverThickness_Changed;
        /// <summary>
        /// Enable states, lists and SheetData have no getter, so whoever sets them has to keep its
        /// own copy if it needs the value again.
        /// </summary>
        bool Predalle_Thickness_Enabled { set; }
        event System.EventHandler PredalleThickness_Changed;
        System.Collections.Generic.IEnumerable<string> Reinforcements_Bar_list { set; }
        System.Collections.Generic.IEnumerable<string> Reinforcements_Diameter_list { set; }
        event System.EventHandler Sheet_A_Changed;
        bool Sheet_A_Enabled { set; }
        event System.EventHandler Sheet_bwc_Changed;
        bool Sheet_bwc_Enabled { set; }
        event System.EventHandler Sheet_bwe_Changed;
        bool Sheet_bwe_Enabled { set; }
        bool Sheet_CalculateInertial_Enabled { set; }
        event System.EventHandler Sheet_H_Changed;
        bool Sheet_H_Enabled { set; }
        event System.EventHandler Sheet_I_Changed;
        bool Sheet_I_Enabled { set; }
        bool Sheet_InfoDB_Enabled { set; }
        event System.EventHandler Sheet_k_Changed;
        bool Sheet_k_Enabled { set; }
        event System.EventHandler Sheet_m_Changed;
        bool Sheet_m_Enabled { set; }
        event System.EventHandler Sheet_Mneg_Changed;
        bool Sheet_Mneg_Enabled { set; }
        event System.EventHandler Sheet_Mpos_Changed;
        bool Sheet_Mpos_Enabled { set; }
        event System.EventHandler Sheet_t_Changed;
        bool Sheet_t_Enabled { set; }
        event System.EventHandler Sheet_tw_Changed;
        bool Sheet_tw_Enabled { set; }
        event System.EventHandler Sheet_z_Changed;
        bool Sheet_z_Enabled { set; }
        /// <summary>
        /// The sheet rows come as a table typed by the dsSteelSheet data set.
        /// </summary>
        dsSteelSheet.tblSteelSheetDataTable SheetData { set; }
        event System.EventHandler Thickness_Changed;
    }
}
