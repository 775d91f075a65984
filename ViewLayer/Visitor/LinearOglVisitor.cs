/*
 * Draws each linear member of a bridge model as a thick polyline in its own block, paired with a
 * selectable reference in an MVP_Ogl view. Each element keeps a per-visitor cache of its block.
 * The block is rebuilt from the element's nodes only when no cached block exists or the element
 * flags it as stale. Otherwise a copy of the cached block is used. Each reference is mapped back
 * to its element in MVP_IdTable, so picking in the view can find the model object.
 */
using System;
using PelraNex;
using BowStringApp.Struct;
using PassiveView.Results;
using AnalysisManagement;

namespace ViewLayer.Visitor
{
    public partial class LinearOglVisitor : ColorVisitor 
    {
        private MVP_Ogl.MViewProf m_MVP;
        public LinearOglVisitor( IDisplacementsBuildingPlane inmvp)
        {
            // The constructor accepts the displacement-plane interface but needs an
            // MVP_Ogl.MViewProf behind it, and throws otherwise.
            if (!(inmvp is MVP_Ogl.MViewProf)) throw new Exception("Cannot bind visitor to control");
            m_MVP = inmvp as MVP_Ogl.MViewProf;
        }

        public override void Visit(Object host)
        {
            switch (host.GetType().Name)
            {
                case "BridgeCollection":
                    Bridge((BridgeCollection)host);
                    break;
                case "Root":
                case "SegmentsContainer":
                case "Composite":
                    Composite((Composite)host);
                    break;
                case "Arch":
                    // Arches are drawn through the same path as beams.
                    Beam((Arch)host);
                    break;

                case "CrossBeam":
                case "CompositeCrossBeam":
                case "EndCrossBeam":
                case "CompositeEndCrossBeam":
                case "Tie":
                case "Brace":
                case "Hanger":
                    Beam((Beam)host);
                    break;
                case "Deck":
                case "CompositeSlab":
                    break;
                // Supports are ignored by this visitor.
                case "Support":
                    break;
                case "Leaf":
                    Leaf((Leaf)host);
                    break;
            }
        }

        private void Beam(Beam beam)
        {
            LinearElementRevised(beam);  
        }
        void LinearElementRevised(LinearElement elem)
        {
            // Tables are prepared first so that the per-visitor lookups below have entries to
            // read.
            elem.InitializeTables(this);
            devDept.Eyeshot.Block b;
            // Cached block and stale flag are keyed by this visitor's ToString(), so visitors that
            // return the same string share one cache entry per element.
            object draw_object = elem.VisitorContextObjects[this.ToString()];
            if (draw_object == null || (bool)elem.HashCONeedsUpdate[this.ToString()])
            {
                // The block is named after the element, and the reference below locates it by that
                // same name.
                b = new devDept.Eyeshot.Block(elem.Name);
                AddLinesToBlock(elem, b);
                // Stores the freshly built block as the element's cached object for later visits.
                elem.UpdateCO(draw_object,b, this);
            }
            else
            {
                // Later visits get a copy instead of the cached block, so each view holds its own
                // entity instances.
                b = this.BlockClone(draw_object);
            }

            m_MVP.Blocks.Add(b);
            devDept.Eyeshot.Geometry.Transformation br_t = new devDept.Eyeshot.Geometry.Transformation();
            br_t.Reset();
            devDept.Eyeshot.Standard.BlockReference br = new devDept.Eyeshot.Standard.BlockReference(br_t, elem.Name);
            // The reference is made selectable and recorded in MVP_IdTable, so a picked reference
            // can be traced back to its element.
            br.Selectable = true;
            m_MVP.Entities.Add(br);
            m_MVP.MVP_IdTable.Add(br, elem);
        }
        private void AddLinesToBlock(LinearElement elem, devDept.Eyeshot.Block b)
        {
            // Sorted nodes are joined pairwise: nodes 0-1, 1-2 and so on, giving n - 1 segments of
            // weight 5.
            elem.Line.SortNodes();
            int n = elem.Line.Count;
            for (int i = 0; i < n - 1; i++)
            {
                devDept.Eyeshot.Standard.Line line =
                    new devDept.Eyeshot.Standard.Line(elem.Line[i].X, elem.Line[i].Y, elem.Line[i].Z,
                                                      elem.Line[i + 1].X, elem.Line[i + 1].Y, elem.Line[i + 1].Z, m_Color);
                line.LineWeight = 5.0F;
                b.Entities.Add(line);
            }
        }
        
        
        /// <summary>
        /// Copies the cached block under the same name, cloning every entity and copying LineWeight
        /// onto each clone.
        /// </summary>
        private devDept.Eyeshot.Block BlockClone(object ob)
        {
            devDept.Eyeshot.Block origBlock = (devDept.Eyeshot.Block)ob;
            devDept.Eyeshot.Block cloneBlock = new devDept.Eyeshot.Block(origBlock.Name);
            foreach (devDept.Eyeshot.Standard.Entity ent in origBlock.Entities)
            {
                devDept.Eyeshot.Standard.Entity cloneEnt = (devDept.Eyeshot.Standard.Entity)ent.Clone();
                cloneEnt.LineWeight = ent.LineWeight;
                cloneBlock.Entities.Add(cloneEnt);
            }
            return cloneBlock;
        }

        /// <summary>
        /// Linear search of the view's blocks by name, which returns the first match or null when
        /// none has that name.
        /// </summary>
        private devDept.Eyeshot.Block FindBlock(string name)
        {
            devDept.Eyeshot.Block block = null;
            foreach (devDept.Eyeshot.Block b in m_MVP.Blocks)
            {
                if (b.Name == name)
                    return b;
            }

            return block;
        }

        protected void Tie(Tie column)
        {
            LinearElementRevised(column);
        }

        private void Bridge(BridgeCollection building )
        {
                Composite(building);
        }
        private void Composite(Composite host)
        {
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
