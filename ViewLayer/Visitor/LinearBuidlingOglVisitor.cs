/*
 * Draws a bridge model into an OpenGL view as a visitor, with each bridge collected into its own
 * block. Visit routes nodes by runtime type name and recurses through composites. Bridge opens a
 * uniquely named block in the shared m_block field, and the members inside it add their geometry
 * to it. Arches become arcs that are placed by a chain of moves and rotations, beams become line
 * segments, and supports become points. Name labels for beams and supports are built and handed to
 * _addLabel.
 */
using System;
using PelraNex;
using BowStringApp.Struct;
using static CalveVia.ConfigurationAdapter;

namespace ViewLayer.Visitor
{
    /// <summary>
    /// Draws arches as arcs, other linear members as line segments and supports as points, each
    /// bridge into its own uniquely named block.
    /// </summary>
    public class LinearBuidlingOglVisitor : VisitorBase
    {
        private MVP_Ogl.MViewProf m_MVP;
        /// <summary>
        /// Block that receives all geometry of the current bridge; Arch, Support and
        /// AddLinesToBlock write into it, so they are reached only inside Bridge.
        /// </summary>
        private devDept.Eyeshot.Block m_block;
        private System.Drawing.Color m_Color = ColorAdapter.BuildingLinearColor;
        private System.Drawing.Color m_TextColor = ColorAdapter.BuildingLinearColorText;

        public LinearBuidlingOglVisitor(Object target)
        {
            if (!(target is MVP_Ogl.MViewProf)) throw new Exception("Cannot bind visitor to control");
            m_MVP = target as MVP_Ogl.MViewProf;
        }

        public override void Visit(Object host)
        {
            // Matching is on the exact type name, so unlisted names, including subclasses of
            // handled types, fall through without drawing anything.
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

        /// <summary>
        /// Builds the arch as a flat arc around centre (X0, Z0) with radius R, then moves it into
        /// place in the model.
        /// </summary>
        private void Arch(Arch c_beam)
        {
            System.Drawing.Color color = m_Color;

            double alpha1 = c_beam.GetAngle(c_beam.Length());
            double alpha0 = c_beam.GetAngle(0);
            double min1 = 0;
            double max1 = 0;
            double s1 = 0;
            double s2 = 0;
            // The bound angles are measured from 90 for Sign 1 and from 270 for Sign -1. For
            // example, Sign 1 with end angles 30 and -30 gives 60 and 120, so the arc spans 60 to
            // 120. Any other Sign leaves both bounds at 0.
            if (c_beam.Sign == 1)
            {
                s1 = 90 - alpha0;
                s2 = 90 - alpha1;
                // Min and max are taken so the arc runs from the lower to the higher angle,
                // whichever end of the arch it belongs to.
                min1 = Math.Min(s1, s2);
                max1 = Math.Max(s1, s2);


            }
            else if (c_beam.Sign == -1)
            {
                s1 = 270 + alpha0;
                s2 = 270 + alpha1;
                min1 = Math.Min(s1, s2);
                max1 = Math.Max(s1, s2);


            }
            devDept.Eyeshot.Standard.Arc arc = new devDept.Eyeshot.Standard.Arc(c_beam.X0, c_beam.Z0, c_beam.R,
                min1, max1, color);



            arc.LineWeight = 3;
            // Moving the centre to the origin, rotating, then moving back turns the arc by
            // Virtual_angle about its own centre instead of about the origin.
            arc.MoveX(-c_beam.X0);
            arc.MoveY(-c_beam.Z0);
            arc.RotateZ(c_beam.Virtual_angle);
            arc.MoveX(c_beam.X0);
            arc.MoveY(c_beam.Z0);


            // Offsets the arc to the arch's position: X1 along X, Y and Z along their axes.
            arc.MoveX(c_beam.X1);
            arc.MoveY(c_beam.Y);
            arc.MoveZ(c_beam.Z);


            // Applied last, so it also turns the offsets added just before; an Inclination of 90
            // leaves the arc unrotated.
            arc.RotateX((90.0 - c_beam.Inclination));
            m_block.Entities.Add(arc);
        }

        void _addLabel(devDept.Eyeshot.Labels.TextOnly label)
        {
        }
        private void Support(BowStringApp.Struct.Support support)
        {
            // Marks the supported node with a point in the bridge block and prepares a centred
            // label carrying the support's name.
            devDept.Eyeshot.Labels.TextAlignment alignment = System.Drawing.ContentAlignment.MiddleCenter;


            // точка с лейблом
            devDept.Eyeshot.Standard.Point point = new devDept.Eyeshot.Standard.Point(support.SupportedNode.X, support.SupportedNode.Y, support.SupportedNode.Z, m_Color);
            m_block.Entities.Add(point);
            devDept.Eyeshot.Labels.TextOnly textSup = new devDept.Eyeshot.Labels.TextOnly(0, 0,
                0, "", new System.Drawing.Font("Tahoma", 8.25F), m_TextColor, alignment);
            textSup.AnchorPoint = new devDept.Eyeshot.Point3D(support.SupportedNode.X, support.SupportedNode.Y,
        support.SupportedNode.Z);
            textSup.Text = support.Name;
            _addLabel(textSup);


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
            // Verticality is read before SortNodes reorders the nodes.
            bool isVertical = elem.Line.IsVertical();
            elem.Line.SortNodes();
            int n = elem.Line.Count;
            // Each pair of neighbouring sorted nodes becomes one segment of weight 2, so n nodes
            // give n - 1 lines and fewer than two give none.
            for (int i = 0; i < n - 1; i++)
            {
                devDept.Eyeshot.Standard.Line line =
                    new devDept.Eyeshot.Standard.Line(elem.Line[i].X, elem.Line[i].Y, elem.Line[i].Z,
                                                      elem.Line[i + 1].X, elem.Line[i + 1].Y, elem.Line[i + 1].Z, m_Color);
                line.LineWeight = 2.0F;
                m_block.Entities.Add(line);
            }
            if (isVertical)
            {

                int c = elem.Line.Count - 1;
                devDept.Eyeshot.Point3D pinPoint = new devDept.Eyeshot.Point3D(elem.Line[0].X, elem.Line[0].Y,
                    elem.Line[0].Z);
                devDept.Eyeshot.Point3D rotationPoint = new devDept.Eyeshot.Point3D(elem.Line[c].X, elem.Line[c].Y,
                    elem.Line[c].Z);


            }
            // The member's name label is anchored at the midpoint returned by GetMiddle.
            DalsaRo.IPoint centerLine = elem.Line.GetMiddle();
            devDept.Eyeshot.Labels.TextAlignment alignment = System.Drawing.ContentAlignment.MiddleCenter;
            devDept.Eyeshot.Labels.TextOnly text = new devDept.Eyeshot.Labels.TextOnly(0, 0,
                0, "", new System.Drawing.Font("Tahoma", 8.25F), m_TextColor, alignment);
            text.AnchorPoint = new devDept.Eyeshot.Point3D(centerLine.X, centerLine.Y, centerLine.Z);
            text.Text = elem.Name;
            _addLabel(text);
        }
        private void Bridge(AM_Bridge building)
        {
            // A new GUID per bridge keeps block names distinct when several bridges are drawn into
            // the same view.
            string blockName = "block_" + Guid.NewGuid().ToString("N");
            m_block = new devDept.Eyeshot.Block(blockName);
            // Children are visited only after m_block is replaced, so each bridge's members go
            // into that bridge's block.
            Composite(building);
            this.m_MVP.Blocks.Add(m_block);
            devDept.Eyeshot.Geometry.Transformation t = new devDept.Eyeshot.Geometry.Transformation();
            // An identity transformation places the block at its original coordinates.
            t.Reset();
            devDept.Eyeshot.Standard.BlockReference br = new devDept.Eyeshot.Standard.BlockReference(t, blockName);
            m_MVP.Entities.Add(br);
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
