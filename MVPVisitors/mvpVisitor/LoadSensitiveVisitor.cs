/*
 * Colors model components by whether they carry user linear loads. A linear element whose loading
 * cases include any UserLinearLoadingCase gets the loaded-beam color, and everything else gets the
 * unloaded color. The colors are copied from ColorAdapter when the visitor is built and change
 * again only through ReloadColors. The linear-element equivalence test is tightened so that two
 * elements in different loaded states never count as equivalent.
 */
using PassiveView.Workplane;
using static CalveVia.ConfigurationAdapter;
using ViewLayer.Visitor;
using System.Drawing;
using BowStringApp;
using BowStringApp.Struct.Loadings;
using BowStringApp.Struct;
using PelraNex;
using System.Collections;

namespace MVPVisitors.mvpVisitor
{
    public class LoadSensitiveVisitor : MVPOglVisitor, ILoadSensitiveVisitor
    {
        /// <summary>
        /// Copies of the ColorAdapter colors, read once at construction. Later changes in
        /// ColorAdapter appear only after ReloadColors runs.
        /// </summary>
        private Color m_ColorLoaded_Beams = ColorAdapter.ColorLoaded_Beams;
        private Color m_ColorLoaded_Slabs = ColorAdapter.ColorLoaded_Slabs;
        private Color m_ColorUnLoaded = ColorAdapter.ColorUnLoaded;

        public LoadSensitiveVisitor(IModelWorkplane inmvp)
            : base(inmvp)
        {

        }

        public LoadSensitiveVisitor(IModelWorkplane inmvp, Hashtable SectionHashTable)
            : base(inmvp, SectionHashTable)
        {

        }

        /// <summary>
        /// Reload the Colors from the ColorAdapter
        /// </summary>
        public override void ReloadColors()
        {
            m_ColorLoaded_Beams = ColorAdapter.ColorLoaded_Beams;
            m_ColorLoaded_Slabs = ColorAdapter.ColorLoaded_Slabs;
            m_ColorUnLoaded = ColorAdapter.ColorUnLoaded;

            base.ReloadColors();
        }

        /// <summary>
        /// Scans the element's loading cases and stops at the first UserLinearLoadingCase. An
        /// element with no loading cases, or with only other kinds, gets the unloaded color.
        /// </summary>
        protected override Color IdentifyLinearElementColor(LinearElement elem)
        {
            bool isLoaded = false;
            foreach (LoadingCase load in elem.LoadingCases.GetChildren())
            {
                if (load is UserLinearLoadingCase)
                {
                    isLoaded = true;
                    break;
                }
            }

            if (isLoaded)
                return this.m_ColorLoaded_Beams;
            return this.m_ColorUnLoaded;
        }

        /// <summary>
        /// Dispatches on the runtime type, so a temporary support follows the same rule as its
        /// element kind. Any other component falls back to the unloaded color.
        /// </summary>
        protected override Color IdentifyTempSupportsColor(ModelComponent comp)
        {
            if (comp is LinearElement)
                return IdentifyLinearElementColor(comp as LinearElement);
            if (comp is Slab)
                return IdentifySlabColor(comp as Slab);

            return this.m_ColorUnLoaded;
        }

        /// <summary>
        /// Slabs always get the unloaded color, whatever loads they carry.
        /// </summary>
        protected override Color IdentifySlabColor(Slab slab)
        {
            return this.m_ColorUnLoaded;
        }

        /// <summary>
        /// Adds no test of its own and returns exactly the base result.
        /// </summary>
        protected override bool areEquivalent(Slab sl1, Slab sl2)
        {
            bool ret = base.areEquivalent(sl1, sl2);

            if (!ret)
                return false;

            return true;
        }

        /// <summary>
        /// Two elements are equivalent only if the base test passes and both or neither carry a
        /// UserLinearLoadingCase. That is the same condition that picks their color, so elements
        /// shown in different colors never compare equal.
        /// </summary>
        protected override bool areEquivalent(LinearElement el1, LinearElement el2)
        {
            bool ret = base.areEquivalent(el1, el2);

            if (!ret)
                return false;

            bool isLoaded1 = false;
            bool isLoaded2 = false;
            foreach (LoadingCase load in el1.LoadingCases.GetChildren())
            {
                if (load is UserLinearLoadingCase)
                {
                    isLoaded1 = true;
                    break;
                }
            }
            foreach (LoadingCase load in el2.LoadingCases.GetChildren())
            {
                if (load is UserLinearLoadingCase)
                {
                    isLoaded2 = true;
                    break;
                }
            }

            return isLoaded1 == isLoaded2;
        }
    }
}
