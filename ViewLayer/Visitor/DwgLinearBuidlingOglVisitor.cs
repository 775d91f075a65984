/*
 * Turns a bridge model into simple line drawings for an OpenGL view by walking the model as a
 * visitor. Visit routes each node by its runtime type name, and composites pass the visitor on to
 * every child. Bridge creates a fresh block and stores it in the shared m_block field. It then
 * lets arches and beams append straight segments to that block, and finally places one reference
 * to the block in the view.
 */
using System;
using PelraNex;
using BowStringApp.Struct;
using static CalveVia.ConfigurationAdapter;

namespace ViewLayer.Visitor
{
    /// <summary>
    /// Visitor that draws each bridge's linear members as plain line segments into its own uniquely
    /// named block, referenced once in the target view.
    /// </summary>
    public class DwgLinearBuidlingOglVisitor : VisitorBase
    {
        private MVP_Ogl.MViewProf m_MVP;
        /// <summary>
        /// Target block for the bridge now being visited; set only in Bridge, so arches and beams
        /// must be reached through a bridge for their segments to have a block to land in.
        /// </summary>
        private devDept.Eyeshot.Block m_block;
        private System.Drawing.Color m_Color = ColorAdapter.BuildingLinearColor;
        private System.Drawing.Color m_TextColor = ColorAdapter.BuildingLinearColorText;

        /// <summary>
        /// Only an MVP_Ogl.MViewProf is accepted as the target; anything else throws at
        /// construction rather than on the first visit.
        /// </summary>
        public DwgLinearBuidlingOglVisitor(Object target)
        {
            if (!(target is MVP_Ogl.MViewProf)) throw new Exception("Cannot bind visitor to control");
            m_MVP = target as MVP_Ogl.MViewProf;
        }

        public override void Visit(Object host)
        {
            // Dispatch uses the exact runtime type name, so a subclass with a name not listed here
            // is silently skipped even if it derives from a handled type.
            switch (host.GetType().Name)
            {
                case "AM_Bridge":
                case "AM_RailBridge":
                case "AM_RoadBridge":
                case "AM_FootBridge":
                    Bridge((AM_Bridge)host);
                    break;
                case "Root":
                case "BridgeCollection":
                case "SegmentsContainer":
                case "Composite":
                    Composite((Composite)host);
                    break;
                case "Arch":
                    Arch((Arch)host);
                    break;

                case "CrossBeam":
                case "EndCrossBeam":
                case "CompositeCrossBeam":
                case "CompositeEndCrossBeam":
                case "Tie":
                case "Brace":
                case "Hanger":
                    Beam((Beam)host);
                    break;
                // Decks and slabs are deliberately left undrawn by this visitor.
                case "Deck":
                case "CompositeSlab":
                    break;
                case "Support":
                    Support((Support)host);
                    break;
                case "Leaf":
                    Leaf((Leaf)host);
                    break;
            }
        }

        private void Arch(Arch elem)
        {
            AddLinesToBlock(elem);
        }
        void _addLabel(devDept.Eyeshot.Labels.TextOnly label)
        {
        }
        
      
        private void Support(BowStringApp.Struct.Support support)
        {
        }
        private void Beam(Beam beam)
        {
            LinearElementRevised(beam);
        }
        void LinearElementRevised(LinearElement elem)
        {
            AddLinesToBlock(elem);
        }
        private void AddLinesToBlock(LinearElement elem)
        {
            // Nodes are sorted first so that neighbouring indices form consecutive segments along
            // the member.
            elem.Line.SortNodes();
            int n = elem.Line.Count;
            // n nodes give n - 1 segments joining node i to node i + 1: four nodes give three
            // lines, and zero or one node adds nothing.
            for (int i = 0; i < n - 1; i++)
            {
                devDept.Eyeshot.Standard.Line line =
                    new devDept.Eyeshot.Standard.Line(elem.Line[i].X, elem.Line[i].Y, elem.Line[i].Z,
                                                      elem.Line[i + 1].X, elem.Line[i + 1].Y, elem.Line[i + 1].Z, m_Color);
                line.LineWeight = 2.0F;
                m_block.Entities.Add(line);
            }
        }
        private void Bridge(AM_Bridge building)
        {
            // Every bridge gets its own block name, so visiting several bridges adds distinct blocks
            // to the view.
            string blockName = "block_" + Guid.NewGuid().ToString("N");
            // The block must exist before the children are visited, because every segment they
            // produce is written into m_block.
            m_block = new devDept.Eyeshot.Block(blockName);
            Composite(building);
            // The block is registered only after it is filled, and the reference below finds it by
            // the same generated name.
            this.m_MVP.Blocks.Add(m_block);
            // Reset leaves an identity transformation, so the block is placed exactly at the model
            // coordinates of its segments.
            devDept.Eyeshot.Geometry.Transformation t = new devDept.Eyeshot.Geometry.Transformation();
            t.Reset();
            devDept.Eyeshot.Standard.BlockReference br = new devDept.Eyeshot.Standard.BlockReference(t, blockName);
            m_MVP.Entities.Add(br);
        }
        private void Composite(Composite host)
        {
            // Children are visited in index order, and each one calls back into Visit through
            // Accept.
            for (int i = 0; i < host.NumberOfChildren; i++)
            {
                host[i].Accept(this);
            }
        }
        private void Leaf(Leaf host)
        {
        }
    }
}
