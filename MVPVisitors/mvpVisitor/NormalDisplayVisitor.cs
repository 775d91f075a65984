/*
 * Provides a display visitor with no behaviour of its own. Both constructors pass their arguments
 * straight to MVPOglVisitor, so colouring and grouping follow the base visitor's defaults.
 */
using BowStringApp;
using static CalveVia.ConfigurationAdapter;
using PassiveView.Workplane;
using ViewLayer.Visitor;
using PelraNex;
using BowStringApp.Struct;
using System.Collections;


namespace MVPVisitors.mvpVisitor
{
    /// <summary>
    /// Uses the base visitor's default colouring unchanged.
    /// </summary>
    public class NormalDisplayVisitor : MVPOglVisitor, INormalDisplayVisitor
    {
        public NormalDisplayVisitor(IModelWorkplane inmvp)
            : base(inmvp)
        {
        }

        /// <summary>
        /// Same as the single-argument constructor, but also passes the section table on to the
        /// base visitor.
        /// </summary>
        public NormalDisplayVisitor(IModelWorkplane inmvp, Hashtable SectionHashTable)
            : base(inmvp, SectionHashTable)
        { }
    }
}
