using System;
using BowStringApp;
using PelraNex;
using BowStringApp.Struct;
using BowStringApp.Visitor;
using BowStringApp.Struct.Material;
using BowStringApp.Struct.Section;
using CalveVia;

namespace BowStringShell.Operations
{
    /// <summary>
    /// This class is to calculate the weight of the bridge. It will iterate all the entities and perform calculation.
    /// Calculation includes Steel and Concrete.
    /// All the objects are handled without regard to load.
    /// All the calculation uses the 'visitor' pattern, including 1)dispatching 2) accepting 3) double-dispatching
    /// </summary>
    public class Operation_WeightCalculation
    {
        /// <summary>
        /// Sums the steel and concrete mass of the active sub-root by visiting each component with
        /// a per-component function.
        /// </summary>
        Informer m_informer;
        Resourcer m_resourcer;
        Construction m_construction;

        SteelProfileAdapter steelProfileAdapter;
        public Operation_WeightCalculation(Construction construction)
        {
            m_informer = construction.Informer;
            m_resourcer = construction.Mediator.ResourcesAccess;
            m_construction = construction;
            steelProfileAdapter = new SteelProfileAdapter();
        }
        /// <summary>
        /// calculate the weight of the steel of a single model component.
        /// </summary>
        public double _calculationFunction_Steel(ModelComponent mc)
        {
            if (!(mc is ISectionOwner))
                return 0;
            ISectionOwner sectionOwner = mc as ISectionOwner;
            SectionTypeBase section = m_informer.GetSection(sectionOwner.Section_ID);
            if (!(section is ISteelProfileContainer))
                return 0;
            ISteelProfileContainer steelType = section as ISteelProfileContainer;
            SteelProfile s_profile = steelType.ProfileStart;
            double length = 0; //length of the linear element
            if (mc is LinearElement)
            {
                length = (mc as LinearElement).Length();
                double profileArea_mm2;
                //get the profile attribute area.

                MaterialSteel material;
                String name = s_profile.Name;
                // The cast assumes a rolled profile, because the area comes from the catalogue by
                // catalogue and name.
                String catalog = (s_profile as SteelProfileRolled).Catalog;
                profileArea_mm2 = steelProfileAdapter.GetProfileAttribute(catalog, name, ProfileAttribute.Ax);
                material = m_informer.GetMaterial((mc as LinearElement).Material_ID) as MaterialSteel;
                // The units must agree: an area in mm2 times a length and a density in kg/m3 gives
                // kg only if the length and area are scaled to match.
                Double mass = profileArea_mm2 * length * material.ro; //ro = kg/m3
                return mass;
            }
            else 
                return 0;

        }
        /// <summary>
        /// calculate the weight of the concrete of a single model component.
        /// </summary>
        public double _calculationFunction_Concrete(ModelComponent mc)
        {
            double weight = 0;
            if (!(mc is ISectionOwner))
                return 0;
            ISectionOwner sectionOwner = mc as ISectionOwner;
            SectionTypeBase section = m_informer.GetSection(sectionOwner.Section_ID);

            double size = 0;
            double density = 0;
            //switch type.
            if (mc is CompositeSlab)
            {
                CompositeSlab compSlab = mc as CompositeSlab;
                CompositeSlabSectionType sectionCompSlab = section as CompositeSlabSectionType;
                // Abs keeps the slab volume positive whatever the winding order of the outline.
                size = Math.Abs(compSlab.Area.GetArea()) * sectionCompSlab.Thickness;

                MaterialConcrete material = m_informer.GetMaterial(compSlab.Material_ID) as MaterialConcrete;
                density = material.ro;
                //mass = volume * density(kg/m3)
                weight = size * density; //the mass of the object alone, not distributed.
            }

            return weight;
        }

        /// <summary>
        /// The visitor adds up the per-component results in Res over the whole active sub-root.
        /// </summary>
        public double CalculateSteel()
        {
            CalculatorVisitor visitor = new CalculatorVisitor(_calculationFunction_Steel);
            m_construction.ActiveSubRoot.Accept(visitor);
            return visitor.Res;
        }
        public double CalculateConcrete()
        {
            CalculatorVisitor visitor = new CalculatorVisitor(_calculationFunction_Concrete);
            m_construction.ActiveSubRoot.Accept(visitor);
            return visitor.Res;
        }

    }


}
