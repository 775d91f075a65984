/*
 * Computes the effective inertia and area of a composite cross beam. The constructor builds a
 * Maquete_Rics from the beam's rolled steel profile, read from the catalog, and from the slab
 * section's thickness, reinforcement and construction method. Calculate then passes that model and
 * the steel-to-concrete modulus ratio to CompositeSectionInertialsGenerator. The model is built
 * only once, so later edits to the slab section or the beam need a new instance.
 */
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Material;
using BowStringApp.Struct.Section;
using System;

namespace BowStringShell.Operations
{
    public class QuickCompositeRics_Inertials_Calc
    {
        double Ecm;
        CompositeSlabSectionType composite_slab_Section;
        bool isSheetLong;
        CompositeCrossBeam m_beam;
        Construction m_construction;
        Tool_CompositeBeamInertialsCalculation.Maquete_Rics maquete;
        double beff;
        public QuickCompositeRics_Inertials_Calc(CompositeSlabSectionType cs, Boolean isSheetLong, CompositeCrossBeam beam, Construction construction, double beff, double Ecm)
        {
            composite_slab_Section = cs;
            m_beam = beam;
            this.isSheetLong = isSheetLong;
            m_construction = construction;
            this.beff = beff;
            this.Ecm = Ecm;
            _generateMaq();
        }
        public void Calculate(ref double Ieff, ref double Aeff)
        {
            //calculate steel profile Es/Ecm ratio
            double steelEs = 0;
            //get steel material
            MaterialSteel steel_mat;
            steel_mat = m_construction.Informer.GetMaterial(m_beam.Material_ID) as MaterialSteel;
            steelEs = steel_mat.E;
            // Modular ratio: Es = 210000 and Ecm = 35000 give n = 6, so Ecm must be non-zero.
            double n = steelEs / Ecm;
            Tool_CompositeBeamInertialsCalculation.CompositeSectionInertialsGenerator
                gene = new Tool_CompositeBeamInertialsCalculation.CompositeSectionInertialsGenerator(maquete, n);
            gene.Generate();
            Ieff = gene.Inertia;
            Aeff = gene.Area;
        }
        private void _generateMaq()
        {
            maquete = new Tool_CompositeBeamInertialsCalculation.Maquete_Rics();
            SteelProfileAdapter adapter = new SteelProfileAdapter();
            // Requires the beam's section to be an ISteelProfileContainer whose start profile is a
            // SteelProfileRolled, or this line throws; M.d further needs a SteelProfileIRolled.
            SteelProfileRolled prof = (m_construction.Informer.GetSection(m_beam.Section_ID) as ISteelProfileContainer).ProfileStart as SteelProfileRolled;
            String name = prof.Name;
            String catalog = prof.Catalog;
            double A = adapter.GetProfileAttribute(catalog, name, ProfileAttribute.Ax);
            double I = adapter.GetProfileAttribute(catalog, name, ProfileAttribute.Iy);
            double h = adapter.GetProfileAttribute(catalog, name, ProfileAttribute.h);
            // The steel centroid is set at half the profile height.
            double h2 = h / 2;
            maquete.A0 = A;
            maquete.I0 = I;
            maquete.Ycg0 = h2;
            maquete.M.b = beff;
            maquete.M.H = h;
            maquete.M.d = (prof as SteelProfileIRolled).B;
            maquete.M.cAs1 = composite_slab_Section.ArmatureAs1;
            maquete.M.cAs2 = composite_slab_Section.ArmatureAs2;
            maquete.M.e1 = composite_slab_Section.Armature1Pos;
            maquete.M.e2 = composite_slab_Section.Armature2Pos;
            // With no second reinforcement layer both positions coincide, so the generator sees
            // one layer.
            if (maquete.M.cAs2 == 0)
                maquete.M.e2 = maquete.M.e1; //only 1 armature layer scenario.

            //there can only be 3 conditions, 
            if (composite_slab_Section.ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.BY_DEMOUNTEABLE_HOLLOW_SHEET)
            {
                // Hollow-sheet case: concrete above the sheet is total thickness minus sheet
                // height, so 250 and 60 give c = 190 and e = 60.
                maquete.M.c = composite_slab_Section.Thickness - composite_slab_Section.ISheet_H;
                maquete.M.e = composite_slab_Section.ISheet_H;
                if (isSheetLong)
                {
                    // Sheet running along the beam: n = |tw - bwe| / (2·H), so tw = 150, bwe =
                    // 100, H = 60 give about 0.42.
                    maquete.M.n = Math.Abs(composite_slab_Section.ISheet_tw - composite_slab_Section.ISheet_bwe) / (2 * composite_slab_Section.ISheet_H);
                    maquete.M.Hole = false;
                }
                //if the sheet is accross, the maquete will just generate a square hole. n =0
                else
                {
                    maquete.M.n = 0;
                    maquete.M.Hole = true;
                }
            }
            else if (composite_slab_Section.ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.BY_PREDALLE)
            {
                // Predalle case: c is the full thickness, e is hpredalle, and the model uses a
                // hole with n = 0.
                maquete.M.c = composite_slab_Section.Thickness;
                maquete.M.e = composite_slab_Section.hpredalle;
                maquete.M.n = 0;
                maquete.M.Hole = true;
            }
            else
            {
                // Any other construction method is modelled as a plain slab with no sheet and no
                // hole.
                maquete.M.c = composite_slab_Section.Thickness;
                maquete.M.e = 0;
                maquete.M.n = 0;
                maquete.M.Hole = false;
            }
        }
    }
}
