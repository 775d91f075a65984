/*
 * Shows a composite slab section in an editing view and writes the user's edits back into the
 * section model. Lengths, areas, inertias and moments pass through UnitNumber fields: the model
 * side reads and writes InternalValue and the view side ExternalValue. InitUnits builds those
 * fields and an in-memory steel sheet table. ShowModel fills the view from the model and reloads
 * that table from the database. InitializeBindings connects each view event to a handler that
 * forwards the current view value to a Change, Calculate or FromDB method. Those methods update
 * the model, and where they derive a value they also write it back to the view.
 */
using System;
using System.Collections;

using BasicEnums;

using CalveVia;
using PelraNex;
using PelraNex.Database_Access;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;

using PassiveView.ApplicationManagement.Section;
using SupervisingController.ApplicationManagement.Section;

using System.Data;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Presenter for a CompositeSlabSectionType edited through an ICompositeSlabSectionVco. The
    /// base class holds the view and section objects (m_view, m_sect), which this class reads
    /// through the typed myView and mySource properties.
    /// </summary>
    public class CompositeSlabSectionPresenter : SectionPresenterBase, ICompositeSlabSectionPresenter
    {
        /// <summary>
        /// Slab thicknesses shown in the view. Thickness is stored on the model's inherited member,
        /// while Hf and Hpredalle go to hf and hpredalle.
        /// </summary>
        private UnitNumber thickness;
        private UnitNumber Hf;
        private UnitNumber Hpredalle;
        /// <summary>
        /// Sheet geometry fields. SheetDimensionsFromDB can fill them from a sheet table row, and
        /// each can also be edited one at a time.
        /// </summary>
        private UnitNumber H, tw, bwc, bwe, t;
        /// <summary>
        /// A, Iy and zG are only written by ShowModel, by single edits and by
        /// SheetCalculateInertials. A sheet lookup leaves them unchanged. m and k are tagged
        /// UNDEFINED, matching columns a6 and a7 of the sheet table.
        /// </summary>
        private UnitNumber A, Iy, zG, m, k, Mpos, Mneg;

        /// <summary>
        /// Reinforcement amount and position for layer 1. Edits to As1 and As2 and to their
        /// positions are also copied into the model's At and T fields, so those pairs stay equal.
        /// Layer 3 has no such pair.
        /// </summary>
        private UnitNumber As1, As1Pos;
        private UnitNumber As2, As2Pos;
        private UnitNumber As3, As3Pos;
        /// <summary>
        /// Phi values held only by this presenter and never stored in the model. CalculateAs1 and
        /// CalculateAs2 divide a bar area by them.
        /// </summary>
        private UnitNumber As1phi;
        private UnitNumber As2phi;
        private UnitNumber As3phi;
        /// <summary>
        /// Local copy of the database steel sheet table, keyed on its ID column. ShowModel refills
        /// it, and SheetDimensionsFromDB searches it.
        /// </summary>
        private Unit_Table tableSheet;

        // CONSTRUCTOR

        public CompositeSlabSectionPresenter(ICompositeSlabSectionVco inView, CompositeSlabSectionType inData)
            : base(inView, inData)
        {
            // The constructor fills the diameter and bar lists right after the base constructor
            // runs, so both dropdowns are populated before any handler fires.
            InitializeLists();
        }

        private void InitializeLists()
        {
            // The designation list is converted for the view and then cleared. The same variable
            // then receives the second database result.
            ArrayList diams = DatabaseFacade.Instance.GetReinforcementRodDesignations();
            myView.Reinforcements_Diameter_list = ArrayToList(diams);
            diams.Clear();

            diams = DatabaseFacade.Instance.GetReinforcementDBDesignations();
            myView.Reinforcements_Bar_list = ArrayToList(diams);
        }

        /// <summary>
        /// Typed view accessor. Because it uses an as-cast, it yields null if the base view is not
        /// an ICompositeSlabSectionVco.
        /// </summary>
        private ICompositeSlabSectionVco myView
        {
            get
            {
                return m_view as ICompositeSlabSectionVco;
            }
        }

        /// <summary>
        /// Typed model accessor with the same as-cast rule: it yields null if the base section is
        /// not a CompositeSlabSectionType.
        /// </summary>
        private CompositeSlabSectionType mySource
        {
            get
            {
                return m_sect as CompositeSlabSectionType;
            }
        }

        // INHERITED

        protected override void InitUnits()
        {
            // The base units are set up first, then this presenter's own fields are created with
            // their physical unit tags.
            base.InitUnits();

            thickness = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            Hf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            Hpredalle = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            H = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            bwc = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            bwe = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            A = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            Iy = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UINERTIA);
            zG = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            k = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            Mpos = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            Mneg = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UMOMENT);

            As1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As1Pos = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As2Pos = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As3 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As3Pos = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As1phi = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As2phi = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            // Both phi values start at zero, so the view shows 0 until the user enters or
            // calculates one. Passing zero to GetCalculatedReinf returns 0.
            As1phi.InternalValue = As2phi.InternalValue = 0.0;

            // The column order must match the database sheet table. ShowModel adds rows by
            // position from ItemArray, while SheetDimensionsFromDB reads a1 to a9 by name.
            tableSheet = new Unit_Table();
            tableSheet.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tableSheet.AddColumn("a1", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableSheet.AddColumn("a2", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableSheet.AddColumn("a3", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableSheet.AddColumn("a4", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableSheet.AddColumn("a5", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableSheet.AddColumn("a6", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tableSheet.AddColumn("a7", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tableSheet.AddColumn("a8", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            tableSheet.AddColumn("a9", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            // Making ID the primary key is what lets Rows.Find in SheetDimensionsFromDB look up a
            // sheet by its ID string.
            tableSheet.PrimaryKey = new DataColumn[] { tableSheet.Table.Columns[0] };

        }

        /// <summary>
        /// Repaints the entire view from the model. ChangeSheet_Mpos and ChangeSheet_Mneg also call
        /// it to discard a rejected entry, and each call reloads the sheet table from the database.
        /// </summary>
        protected override void ShowModel()
        {
            // Thickness is the member inherited from PlateSectionTypeBase, not a
            // CompositeSlabSectionType member.
            thickness.InternalValue = mySource.Thickness;
            // Model values are loaded into InternalValue first. The view assignments further down
            // then read ExternalValue from the same fields.
            Hf.InternalValue = mySource.hf;
            Hpredalle.InternalValue = mySource.hpredalle;

            H.InternalValue = mySource.ISheet_H;
            tw.InternalValue = mySource.ISheet_tw;
            bwc.InternalValue = mySource.ISheet_bwc;
            bwe.InternalValue = mySource.ISheet_bwe;
            t.InternalValue = mySource.ISheet_t;
            A.InternalValue = mySource.ISheet_Aeff;
            Iy.InternalValue = mySource.ISheet_Iy_eff;
            zG.InternalValue = mySource.ISheet_zG_eff;
            m.InternalValue = mySource.ISheet_m;
            k.InternalValue = mySource.ISheet_k;
            Mpos.InternalValue = mySource.ISheet_Mpos;
            Mneg.InternalValue = mySource.ISheet_Mneg;

            As1.InternalValue = mySource.ArmatureAs1;
            As1Pos.InternalValue = mySource.Armature1Pos;
            As2.InternalValue = mySource.ArmatureAs2;
            As2Pos.InternalValue = mySource.Armature2Pos;
            As3.InternalValue = mySource.ArmatureAs3;
            As3Pos.InternalValue = mySource.Armature3Pos;

            myView.Thickness = thickness.ExternalValue;
            myView.FloorCoverThickness = Hf.ExternalValue;
            myView.PredalleThickness = Hpredalle.ExternalValue;

            myView.Sheet_H = H.ExternalValue;
            myView.Sheet_tw = tw.ExternalValue;
            myView.Sheet_bwc = bwc.ExternalValue;
            myView.Sheet_bwe = bwe.ExternalValue;
            myView.Sheet_t = t.ExternalValue;
            myView.Sheet_A = A.ExternalValue;
            myView.Sheet_I = Iy.ExternalValue;
            myView.Sheet_z = zG.ExternalValue;
            myView.Sheet_m = m.ExternalValue;
            myView.Sheet_k = k.ExternalValue;
            myView.Sheet_Mpos = Mpos.ExternalValue;
            myView.Sheet_Mneg = Mneg.ExternalValue;

            myView.As1 = As1.ExternalValue;
            myView.As1_pos = As1Pos.ExternalValue;
            myView.As2 = As2.ExternalValue;
            myView.As2_pos = As2Pos.ExternalValue;
            myView.As3 = As3.ExternalValue;
            myView.As3_pos = As3Pos.ExternalValue;

            // Grade designations, the rod count and the construction method carry no unit, so they
            // pass to the view unchanged.
            myView.As1_grade = mySource.ArmatureL1Designation;
            myView.As2_grade = mySource.ArmatureL2Designation;
            myView.As3_grade = mySource.ArmatureL3Designation;
            myView.As3_nrods = mySource.Armature_As3_NoOfRods;

            // The phi values come from presenter state rather than the model. They show whatever
            // was last entered or calculated during this presenter's life.
            myView.As1_phi = As1phi.ExternalValue;
            myView.As2_phi = As2phi.ExternalValue;

            myView.ConstructionMethod = mySource.ConcreteConstructionMethod;
            // EnableISheetData reads the construction method from the model, not from the view, so
            // the model value set above decides which fields are enabled.
            EnableISheetData();

            // The rows are cleared before refilling. Without this, a repeat ShowModel call would
            // append the same IDs again to a table keyed on ID.
            tableSheet.Table.Rows.Clear();
            DataTable temp = DatabaseFacade.Instance.GetSteelSheetTable();
            foreach (DataRow r in temp.Rows)
            {
                tableSheet.AddRow(((object[])r.ItemArray.Clone()));
            }

            // The view receives its own typed copy of the rows. Changes it makes to that table do
            // not reach tableSheet, which is the table used for lookups.
            dsSteelSheet.tblSteelSheetDataTable table = new dsSteelSheet.tblSteelSheetDataTable();
            foreach (DataRow r in tableSheet.Table.Rows)
            {
                table.Rows.Add(((object[])r.ItemArray.Clone()));
            }
            myView.SheetData = table;
        }

        private void EnableISheetData()
        {
            // MIXTE enables every sheet input and the sheet calculate and info buttons. BETON
            // enables only the predalle thickness. Any other method disables both groups.
            bool steelConstruction = mySource.ConcreteConstructionMethod == CONSTRUCTION_METHOD.MIXTE;
            myView.Sheet_H_Enabled = steelConstruction;
            myView.Sheet_tw_Enabled = steelConstruction;
            myView.Sheet_bwc_Enabled = steelConstruction;
            myView.Sheet_bwe_Enabled = steelConstruction;
            myView.Sheet_t_Enabled = steelConstruction;
            myView.Sheet_A_Enabled = steelConstruction;
            myView.Sheet_I_Enabled = steelConstruction;
            myView.Sheet_z_Enabled = steelConstruction;
            myView.Sheet_m_Enabled = steelConstruction;
            myView.Sheet_k_Enabled = steelConstruction;
            myView.Sheet_Mpos_Enabled = steelConstruction;
            myView.Sheet_Mneg_Enabled = steelConstruction;
            myView.Sheet_CalculateInertial_Enabled = steelConstruction;
            myView.Sheet_InfoDB_Enabled = steelConstruction;

            bool concreteConstruction = mySource.ConcreteConstructionMethod == CONSTRUCTION_METHOD.BETON;
            myView.Predalle_Thickness_Enabled = concreteConstruction;
        }

        protected override void InitializeBindings()
        {
            // Base bindings are set up first, then each view event of this section type is wired
            // to its handler.
            base.InitializeBindings();

            myView.As1_Changed += new EventHandler(myView_As1_Changed);
            myView.As1_grade_Changed += new EventHandler(myView_As1_grade_Changed);
            myView.As1_phi_Changed += new EventHandler(myView_As1_phi_Changed);
            myView.As1_pos_Changed += new EventHandler(myView_As1_pos_Changed);
            myView.As2_Changed += new EventHandler(myView_As2_Changed);
            myView.As2_grade_Changed += new EventHandler(myView_As2_grade_Changed);
            myView.As2_phi_Changed += new EventHandler(myView_As2_phi_Changed);
            myView.As2_pos_Changed += new EventHandler(myView_As2_pos_Changed);
            myView.As3_Changed += new EventHandler(myView_As3_Changed);
            myView.As3_grade_Changed += new EventHandler(myView_As3_grade_Changed);
            myView.As3_nrods_Changed += new EventHandler(myView_As3_nrods_Changed);
            myView.As3_pos_Changed += new EventHandler(myView_As3_pos_Changed);

            // The As1 and As2 calculation and lookup events carry a Phi or an Id in their
            // arguments. The As3 calculation is a plain event because it reads the grade and rod
            // count from the model.
            myView.Asked_As1Calculation += new CalculateAsEventHandler(myView_Asked_As1Calculation);
            myView.Asked_As1FromDB += new AsFromDBEventHandler(myView_Asked_As1FromDB);
            myView.Asked_As2Calculation += new CalculateAsEventHandler(myView_Asked_As2Calculation);
            myView.Asked_As2FromDB += new AsFromDBEventHandler(myView_Asked_As2FromDB);
            myView.Asked_As3Calculation += new EventHandler(myView_Asked_As3Calculation);
            myView.Asked_InertialsCalculation += new EventHandler(myView_Asked_InertialsCalculation);
            myView.Asked_SheetFromDB += new SheetFromDBEventHandler(myView_Asked_SheetFromDB);
            myView.ConstructionMethod_Changed += new EventHandler(myView_ConstructionMethod_Changed);
            myView.FloorCoverThickness_Changed += new EventHandler(myView_FloorCoverThickness_Changed);
            myView.Sheet_A_Changed += new EventHandler(myView_Sheet_A_Changed);
            myView.Sheet_bwc_Changed += new EventHandler(myView_Sheet_bwc_Changed);
            myView.Sheet_bwe_Changed += new EventHandler(myView_Sheet_bwe_Changed);
            myView.Sheet_H_Changed += new EventHandler(myView_Sheet_H_Changed);
            myView.Sheet_I_Changed += new EventHandler(myView_Sheet_I_Changed);
            myView.Sheet_k_Changed += new EventHandler(myView_Sheet_k_Changed);
            myView.Sheet_m_Changed += new EventHandler(myView_Sheet_m_Changed);
            myView.Sheet_t_Changed += new EventHandler(myView_Sheet_t_Changed);
            myView.Sheet_tw_Changed += new EventHandler(myView_Sheet_tw_Changed);
            myView.Sheet_z_Changed += new EventHandler(myView_Sheet_z_Changed);
            myView.Sheet_Mneg_Changed += new EventHandler(myView_Sheet_Mneg_Changed);
            myView.Sheet_Mpos_Changed += new EventHandler(myView_Sheet_Mpos_Changed);
            myView.Thickness_Changed += new EventHandler(myView_Thickness_Changed);
            myView.PredalleThickness_Changed += new EventHandler(myView_PredalleThickness_Changed);
        }

        /// <summary>
        /// Each change handler reads the view's current property value rather than the event
        /// arguments, and discards the bool its Change method returns.
        /// </summary>
        private void myView_PredalleThickness_Changed(object sender, EventArgs e)
        {
            ChangePredalle(myView.PredalleThickness);
        }

        private void myView_Sheet_Mpos_Changed(object sender, EventArgs e)
        {
            ChangeSheet_Mpos(myView.Sheet_Mpos);
        }

        private void myView_Sheet_Mneg_Changed(object sender, EventArgs e)
        {
            ChangeSheet_Mneg(myView.Sheet_Mneg);
        }

        private void myView_Thickness_Changed(object sender, EventArgs e)
        {
            ChangeThickness(myView.Thickness);
        }

        private void myView_Sheet_z_Changed(object sender, EventArgs e)
        {
            ChangeSheet_z(myView.Sheet_z);
        }

        private void myView_Sheet_tw_Changed(object sender, EventArgs e)
        {
            ChangeSheet_tw(myView.Sheet_tw);
        }

        private void myView_Sheet_t_Changed(object sender, EventArgs e)
        {
            ChangeSheet_t(myView.Sheet_t);
        }

        private void myView_Sheet_m_Changed(object sender, EventArgs e)
        {
            ChangeSheet_m(myView.Sheet_m);
        }

        private void myView_Sheet_k_Changed(object sender, EventArgs e)
        {
            ChangeSheet_k(myView.Sheet_k);
        }

        private void myView_Sheet_I_Changed(object sender, EventArgs e)
        {
            ChangeSheet_I(myView.Sheet_I);
        }

        private void myView_Sheet_H_Changed(object sender, EventArgs e)
        {
            ChangeSheet_H(myView.Sheet_H);
        }

        private void myView_Sheet_bwe_Changed(object sender, EventArgs e)
        {
            ChangeSheet_bwe(myView.Sheet_bwe);
        }

        private void myView_Sheet_bwc_Changed(object sender, EventArgs e)
        {
            ChangeSheet_bwc(myView.Sheet_bwc);
        }

        private void myView_Sheet_A_Changed(object sender, EventArgs e)
        {
            ChangeSheet_A(myView.Sheet_A);
        }

        private void myView_FloorCoverThickness_Changed(object sender, EventArgs e)
        {
            ChangeFloorCoverThickness(myView.FloorCoverThickness);
        }

        private void myView_ConstructionMethod_Changed(object sender, EventArgs e)
        {
            ChangeConstructionMethod(myView.ConstructionMethod);
        }

        /// <summary>
        /// The sheet ID arrives in the event arguments and is looked up in tableSheet. An unknown
        /// ID leaves the model and the view unchanged.
        /// </summary>
        private void myView_Asked_SheetFromDB(object obj, SheetFromDBEventArgs args)
        {
            SheetDimensionsFromDB(args.Id);
        }

        private void myView_Asked_InertialsCalculation(object sender, EventArgs e)
        {
            SheetCalculateInertials();
        }

        private void myView_Asked_As3Calculation(object sender, EventArgs e)
        {
            CalculateAs3();
        }

        private void myView_Asked_As2FromDB(object obj, AsFromDBEventArgs args)
        {
            GetFromDB_As2(args.Id);
        }

        private void myView_Asked_As2Calculation(object obj, CalculateAsEventArgs args)
        {
            CalculateAs2(args.Phi);
        }

        private void myView_Asked_As1FromDB(object obj, AsFromDBEventArgs args)
        {
            GetFromDB_As1(args.Id);
        }

        private void myView_Asked_As1Calculation(object obj, CalculateAsEventArgs args)
        {
            CalculateAs1(args.Phi);
        }

        private void myView_As3_pos_Changed(object sender, EventArgs e)
        {
            ChangeAs3_pos(myView.As3_pos);
        }

        private void myView_As3_nrods_Changed(object sender, EventArgs e)
        {
            ChangeAs3_nrods(myView.As3_nrods);
        }

        private void myView_As3_grade_Changed(object sender, EventArgs e)
        {
            ChangeAs3_grade(myView.As3_grade);
        }

        private void myView_As3_Changed(object sender, EventArgs e)
        {
            ChangeAs3(myView.As3);
        }

        private void myView_As2_pos_Changed(object sender, EventArgs e)
        {
            ChangeAs2_pos(myView.As2_pos);
        }

        private void myView_As2_phi_Changed(object sender, EventArgs e)
        {
            ChangeAs2_phi(myView.As2_phi);
        }

        private void myView_As2_grade_Changed(object sender, EventArgs e)
        {
            ChangeAs2_grade(myView.As2_grade);
        }

        private void myView_As2_Changed(object sender, EventArgs e)
        {
            ChangeAs2(myView.As2);
        }

        private void myView_As1_pos_Changed(object sender, EventArgs e)
        {
            ChangeAs1_pos(myView.As1_pos);
        }

        private void myView_As1_phi_Changed(object sender, EventArgs e)
        {
            ChangeAs1_phi(myView.As1_phi);
        }

        private void myView_As1_grade_Changed(object sender, EventArgs e)
        {
            ChangeAs1_grade(myView.As1_grade);
        }

        private void myView_As1_Changed(object sender, EventArgs e)
        {
            ChangeAs1(myView.As1);
        }

        /// <summary>
        /// Each Change method converts the view value through its UnitNumber and stores
        /// InternalValue in the model. The method returns true except where a value is rejected.
        /// </summary>
        private bool ChangeThickness(double val)
        {
            thickness.ExternalValue = val;
            mySource.Thickness = thickness.InternalValue;
            return true;
        }

        private bool ChangeFloorCoverThickness(double val)
        {
            Hf.ExternalValue = val;
            mySource.hf = Hf.InternalValue;
            return true;
        }

        /// <summary>
        /// After the method is stored, the enabled state of the inputs is recomputed so the view
        /// matches the new method straight away.
        /// </summary>
        private bool ChangeConstructionMethod(CONSTRUCTION_METHOD method)
        {
            mySource.ConcreteConstructionMethod = method;
            EnableISheetData();
            return true;
        }

        private bool ChangeSheet_H(double val)
        {
            H.ExternalValue = val;
            mySource.ISheet_H = H.InternalValue;
            return true;
        }

        private bool ChangeSheet_tw(double val)
        {
            tw.ExternalValue = val;
            mySource.ISheet_tw = tw.InternalValue;
            return true;
        }

        private bool ChangeSheet_bwc(double val)
        {
            bwc.ExternalValue = val;
            mySource.ISheet_bwc = bwc.InternalValue;
            return true;
        }

        private bool ChangeSheet_bwe(double val)
        {
            bwe.ExternalValue = val;
            mySource.ISheet_bwe = bwe.InternalValue;
            return true;
        }

        private bool ChangeSheet_t(double val)
        {
            t.ExternalValue = val;
            mySource.ISheet_t = t.InternalValue;
            return true;
        }

        /// <summary>
        /// Negative values are rejected: ShowModel repaints the stored value and the method returns
        /// false. For example, entering -5 restores the previous Mpos, while entering 0 is
        /// accepted.
        /// </summary>
        private bool ChangeSheet_Mpos(double val)
        {
            if (val >= 0.0)
            {
                Mpos.ExternalValue = val;
                mySource.ISheet_Mpos = Mpos.InternalValue;
                return true;
            }
            else
            {
                ShowModel();
                return false;
            }
        }

        private bool ChangePredalle(double val)
        {
            Hpredalle.ExternalValue = val;
            mySource.hpredalle = Hpredalle.InternalValue;
            return true;
        }

        /// <summary>
        /// Uses the same rule as ChangeSheet_Mpos: zero and above is stored, and a negative value
        /// triggers a full ShowModel repaint and returns false.
        /// </summary>
        private bool ChangeSheet_Mneg(double val)
        {
            if (val >= 0.0)
            {
                Mneg.ExternalValue = val;
                mySource.ISheet_Mneg = Mneg.InternalValue;
                return true;
            }
            else
            {
                ShowModel();
                return false;
            }
        }

        private bool ChangeSheet_A(double val)
        {
            A.ExternalValue = val;
            mySource.ISheet_Aeff = A.InternalValue;
            return true;
        }

        private bool ChangeSheet_I(double val)
        {
            Iy.ExternalValue = val;
            mySource.ISheet_Iy_eff = Iy.InternalValue;
            return true;
        }

        private bool ChangeSheet_z(double val)
        {
            zG.ExternalValue = val;
            mySource.ISheet_zG_eff = zG.InternalValue;
            return true;
        }

        private bool ChangeSheet_m(double val)
        {
            m.ExternalValue = val;
            mySource.ISheet_m = m.InternalValue;
            return true;
        }

        private bool ChangeSheet_k(double val)
        {
            k.ExternalValue = val;
            mySource.ISheet_k = k.InternalValue;
            return true;
        }

        /// <summary>
        /// The position is written to both Armature1Pos and ArmatureT1Pos, so a later reader of
        /// either field sees the same value.
        /// </summary>
        private bool ChangeAs1_pos(double val)
        {
            As1Pos.ExternalValue = val;
            mySource.Armature1Pos = As1Pos.InternalValue;
            mySource.ArmatureT1Pos = As1Pos.InternalValue;
            return true;
        }

        /// <summary>
        /// A manual value is written to both ArmatureAs1 and ArmatureAt1. It replaces any result
        /// from CalculateAs1 or GetFromDB_As1 until the next calculation.
        /// </summary>
        private bool ChangeAs1(double val)
        {
            As1.ExternalValue = val;
            mySource.ArmatureAs1 = As1.InternalValue;
            mySource.ArmatureAt1 = As1.InternalValue;
            return true;
        }

        /// <summary>
        /// The grade is copied to both the L1 and T1 designations. CalculateAs1 later reads the L1
        /// designation to look up the bar area.
        /// </summary>
        private bool ChangeAs1_grade(string val)
        {
            mySource.ArmatureL1Designation = val;
            mySource.ArmatureT1Designation = val;
            return true;
        }

        private bool ChangeAs2_pos(double val)
        {
            As2Pos.ExternalValue = val;
            mySource.Armature2Pos = As2Pos.InternalValue;
            mySource.ArmatureT2Pos = As2Pos.InternalValue;
            return true;
        }

        private bool ChangeAs2(double val)
        {
            As2.ExternalValue = val;
            mySource.ArmatureAs2 = As2.InternalValue;
            mySource.ArmatureAt2 = As2.InternalValue;
            return true;
        }

        private bool ChangeAs2_grade(string val)
        {
            mySource.ArmatureL2Designation = val;
            mySource.ArmatureT2Designation = val;
            return true;
        }

        /// <summary>
        /// Layer 3 has a single position and a single amount field in the model, so nothing is
        /// mirrored here.
        /// </summary>
        private bool ChangeAs3_pos(double val)
        {
            As3Pos.ExternalValue = val;
            mySource.Armature3Pos = As3Pos.InternalValue;
            return true;
        }

        private bool ChangeAs3(double val)
        {
            As3.ExternalValue = val;
            mySource.ArmatureAs3 = As3.InternalValue;
            return true;
        }

        private bool ChangeAs3_grade(string val)
        {
            mySource.ArmatureL3Designation = val;
            return true;
        }

        /// <summary>
        /// The rod count is only stored here. As3 is not recalculated until the view asks for
        /// CalculateAs3.
        /// </summary>
        private bool ChangeAs3_nrods(int val)
        {
            mySource.Armature_As3_NoOfRods = val;
            return true;
        }

        /// <summary>
        /// Only the presenter's phi is updated. Neither the model nor As1 changes until a
        /// calculation is requested.
        /// </summary>
        private bool ChangeAs1_phi(double val)
        {
            As1phi.ExternalValue = val;
            return true;
        }

        private bool ChangeAs2_phi(double val)
        {
            As2phi.ExternalValue = val;
            return true;
        }

        /// <summary>
        /// Looks up a sheet row by ID through the primary key and returns false when there is no
        /// match. The matched values go into the unit fields, then the model, then the view.
        /// </summary>
        private bool SheetDimensionsFromDB(string str)
        {
            DataRow sheetRow = tableSheet.Table.Rows.Find(str);
            if (sheetRow == null) 
                return false;

            // The columns map by name: a1 to H, a2 to tw, a3 to bwe, a4 to bwc, a5 to t, a6 to m,
            // a7 to k, a8 to Mpos and a9 to Mneg. Each cell is unboxed as a double, so a DBNull
            // value makes the cast throw.
            H.ExternalValue = (double)sheetRow["a1"];
            tw.ExternalValue = (double)sheetRow["a2"];
            bwe.ExternalValue = (double)sheetRow["a3"];
            bwc.ExternalValue = (double)sheetRow["a4"];
            t.ExternalValue = (double)sheetRow["a5"];
            m.ExternalValue = (double)sheetRow["a6"];
            k.ExternalValue = (double)sheetRow["a7"];
            Mpos.ExternalValue = (double)sheetRow["a8"];
            Mneg.ExternalValue = (double)sheetRow["a9"];

            // A, Iy and zG are not in the table and keep their old values. They change only
            // through SheetCalculateInertials or a direct edit.
            mySource.ISheet_H = H.InternalValue;
            mySource.ISheet_tw = tw.InternalValue;
            mySource.ISheet_bwc = bwc.InternalValue;
            mySource.ISheet_bwe = bwe.InternalValue;
            mySource.ISheet_t = t.InternalValue;
            mySource.ISheet_m = m.InternalValue;
            mySource.ISheet_k = k.InternalValue;
            mySource.ISheet_Mpos = Mpos.InternalValue;
            mySource.ISheet_Mneg = Mneg.InternalValue;

            myView.Sheet_H = H.ExternalValue;
            myView.Sheet_tw = tw.ExternalValue;
            myView.Sheet_bwc = bwc.ExternalValue;
            myView.Sheet_bwe = bwe.ExternalValue;
            myView.Sheet_t = t.ExternalValue;
            myView.Sheet_m = m.ExternalValue;
            myView.Sheet_k = k.ExternalValue;
            myView.Sheet_Mpos = Mpos.ExternalValue;
            myView.Sheet_Mneg = Mneg.ExternalValue;

            return true;
        }

        /// <summary>
        /// The model computes the effective sheet properties from its own stored geometry. The
        /// presenter then reads back only A, Iy and zG and shows them.
        /// </summary>
        private bool SheetCalculateInertials()
        {
            mySource.SheetCalculateInertials();

            A.InternalValue = mySource.ISheet_Aeff;
            Iy.InternalValue = mySource.ISheet_Iy_eff;
            zG.InternalValue = mySource.ISheet_zG_eff;

            myView.Sheet_A = A.ExternalValue;
            myView.Sheet_I = Iy.ExternalValue;
            myView.Sheet_z = zG.ExternalValue;

            return true;
        }

        /// <summary>
        /// Returns the bar area for the designation divided by the phi value, or 0 when
        /// CompareDouble reports phi equal to zero. For example, an area of 50 and a phi of 0.2
        /// give 250.
        /// </summary>
        private double GetCalculatedReinf(double philValue, string diam)
        {
            if (CalveVia.FenreRia.CompareDouble(philValue, 0.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != 0)
            {
                double area = DatabaseFacade.Instance.GetReinforcementArea(diam);
                return area / philValue;
            }
            else
                return 0.0;
        }

        /// <summary>
        /// The phi from the event is stored first. It is then combined with the model's current L1
        /// grade, so the grade must be set before calculating. The result goes to ArmatureAs1,
        /// ArmatureAt1 and the view.
        /// </summary>
        private bool CalculateAs1(double phi)
        {
            As1phi.ExternalValue = phi;
            double value = GetCalculatedReinf(As1phi.InternalValue, mySource.ArmatureL1Designation);
            As1.InternalValue = value;
            mySource.ArmatureAs1 = As1.InternalValue;
            mySource.ArmatureAt1 = As1.InternalValue;
            myView.As1 = As1.ExternalValue;
            return true;
        }

        /// <summary>
        /// Mirrors CalculateAs1 for layer 2, using the L2 grade and As2phi and writing ArmatureAs2,
        /// ArmatureAt2 and the view.
        /// </summary>
        private bool CalculateAs2(double phi)
        {
            As2phi.ExternalValue = phi;
            double value = GetCalculatedReinf(As2phi.InternalValue, mySource.ArmatureL2Designation);
            As2.InternalValue = value;
            mySource.ArmatureAs2 = As2.InternalValue;
            mySource.ArmatureAt2 = As2.InternalValue;
            myView.As2 = As2.ExternalValue;
            return true;
        }

        /// <summary>
        /// Multiplies the area of one bar of the L3 grade by the number of rods. For example, 4
        /// rods of area 1.13 give 4.52, and 0 rods give 0.
        /// </summary>
        private bool CalculateAs3()
        {
            double barArea = DatabaseFacade.Instance.GetReinforcementArea(mySource.ArmatureL3Designation);
            double totalArea = barArea * (double)mySource.Armature_As3_NoOfRods;
            As3.InternalValue = totalArea;
            mySource.ArmatureAs3 = As3.InternalValue;
            myView.As3 = As3.ExternalValue;
            return true;
        }

        /// <summary>
        /// Replaces As1 with the longitudinal reinforcement value the database returns for the
        /// chosen designation. The value is mirrored into ArmatureAt1, and phi is left unchanged.
        /// </summary>
        private bool GetFromDB_As1(string txt)
        {
            As1.InternalValue = DatabaseFacade.Instance.GetReinforcementLongitudinalFromDB(txt);
            mySource.ArmatureAs1 = As1.InternalValue;
            mySource.ArmatureAt1 = As1.InternalValue;
            myView.As1 = As1.ExternalValue;
            return true;
        }

        /// <summary>
        /// Mirrors GetFromDB_As1 for layer 2, writing ArmatureAs2, ArmatureAt2 and the view.
        /// </summary>
        private bool GetFromDB_As2(string txt)
        {
            As2.InternalValue = DatabaseFacade.Instance.GetReinforcementLongitudinalFromDB(txt);
            mySource.ArmatureAs2 = As2.InternalValue;
            mySource.ArmatureAt2 = As2.InternalValue;
            myView.As2 = As2.ExternalValue;
            return true;
        }

    }
}
