/*
 * Shows an analysed structure in an animated view in three layers: its input geometry, its
 * geometry displaced by analysis results, and an animation between the two. The visitor converts
 * the analysis nodes to building nodes and draws every beam as a line. It then moves the same node
 * list by the displacements and draws the beams again. Displacements are fetched once per node id,
 * cached unscaled and multiplied by the current scale on every read. Animated lines are
 * xtendedLine entities that interpolate between the undeformed and displaced end points as a
 * parameter moves back and forth between 0 and 1.
 */
using System;
using System.Collections.Generic;
using PelraNex;
using BowStringApp.Struct;
using PassiveView.Results;
using DrawArea;
using AnalysisManagement;
using AnalysisManagementKernel;
using CCES_BasicStructuralElements;
using DalsaRo;
using BowstringStaticAnalysis.T3L;
using static CalveVia.ConfigurationAdapter;
using devDept.Eyeshot.Standard;
using Point=devDept.Eyeshot.Point3D;
using Node = CCES_BasicStructuralElements.Node;
using Beam = BowstringStaticAnalysis.T3L.Beam;


namespace ViewLayer.Visitor
{
    public static class MessedConstructionHelper
    {

        /// <summary>
        /// Copies the coordinates of each analysis node into a new building node, and converts its
        /// Id to an integer with Convert.ToInt32.
        /// </summary>
        internal static List<CCES_BasicStructuralElements.Node> TransformToBuildingNodes(IList<BowstringStaticAnalysis.T3L.Node> list)
        {
            List<CCES_BasicStructuralElements.Node> nodes = new List<CCES_BasicStructuralElements.Node>();
            foreach (BowstringStaticAnalysis.T3L.Node item in list)
            {
                CCES_BasicStructuralElements.Node nt = new CCES_BasicStructuralElements.Node(item.Xcoor, item.Ycoor, item.Zcoor);
                nt.Id = Convert.ToInt32(item.Id);
                nodes.Add(nt);
            }
            return nodes;
        }

        /// <summary>
        /// Passes the three displacement components through unchanged.
        /// </summary>
        internal static void TransformToBuildingResults(double ddx, double ddy, double ddz, out double dx, out double dy, out double dz)
        {
            dx = ddx;
            dy = ddy;
            dz = ddz;
        }
    }

    /// <summary>
    /// Line whose end points move along stored displacement vectors, by the fraction a of each
    /// vector, as the animation runs.
    /// </summary>
    class xtendedLine : devDept.Eyeshot.Standard.Line
    {
        double dx1;
        double dy1;
        double dz1;
        double dx2;
        double dy2;
        double dz2;
        double x1;
        double y1;
        double z1;
        double x2;
        double y2;
        double z2;
        /// <summary>
        /// a is the interpolation fraction between the undeformed (0) and fully displaced (1)
        /// positions, and step is how far it moves per animation frame.
        /// </summary>
        double step = 0.1;
        double a = 0;

        public xtendedLine(double x1, double y1, double z1, double x2, double y2, double z2, double dx1, double dy1, double dz1, double dx2, double dy2, double dz2, System.Drawing.Color color)
            : base(x1, y1, z1, x2, y2, z2, color)
        {

            this.dx1 = dx1;
            this.dy1 = dy1;
            this.dz1 = dz1;
            this.dx2 = dx2;
            this.dy2 = dy2;
            this.dz2 = dz2;
            this.x1 = x1;
            this.y1 = y1;
            this.z1 = z1;
            this.x2 = x2;
            this.y2 = y2;
            this.z2 = z2;
        }

        /// <summary>
        /// Moves a by step each frame and reverses direction at the ends, ignoring frameNumber.
        /// From 0 with step 0.1, a rises to about 1 over ten frames. Because of floating-point
        /// rounding it sits just under 1, so the eleventh frame overshoots, is clamped to 1 and
        /// flips step to -0.1.
        /// </summary>
        public override void Animate(int frameNumber)
        {
            a += step;
            if (a > 1) { a = 1; step *= -1; }
            if (a < 0) { a = 0; step *= -1; }
        }

        public override void Draw()
        {
            if (a < 0 || a > 1) return;
            OpenGL.gl.PushMatrix();
            // Each end is its base point plus a times its displacement: x1 = 2, dx1 = 0.5 and a =
            // 0.4 give 2.2.
            base.StartPoint = new Point(this.x1 + a * this.dx1, this.y1 + a * this.dy1, this.z1 + a * this.dz1);
            base.EndPoint = new Point(this.x2 + a * this.dx2, this.y2 + a * this.dy2, this.z2 + a * this.dz2);
            base.Draw();
            OpenGL.gl.PopMatrix();
        }
    }


    public class MessedConstructionVisitor : VisitorBase
    {
        private my_AnimDrawArea m_MVP;
        public double Scale
        {
            get
            { return m_scale; }
            set
            { m_scale = value; }
        }
        private System.Drawing.Color m_ColorStandard = ColorAdapter.BuildingLinearColor;
        private System.Drawing.Color m_ColorDisp = ColorAdapter.BuildingLinearDisplacedColor;
        private System.Drawing.Color m_ColorDispAnim = ColorAdapter.BuildingLinearDisplacedColorAnim;
        /// <summary>
        /// Multiplier applied to raw displacements on every read, so changing Scale affects later
        /// drawings without clearing the cache.
        /// </summary>
        private double m_scale = 1;

        /// <summary>
        /// Raw, unscaled displacements per node id, filled on first request by fetchResults.
        /// </summary>
        Dictionary<string, double[]> m_res = new Dictionary<string, double[]>();


        public MessedConstructionVisitor(IDisplacementsBuildingPlane inmvp, double scale)
        {
            if (!(inmvp is my_AnimDrawArea)) throw new Exception("Cannot bind visitor to control");
            m_scale = scale;
            m_MVP = inmvp as my_AnimDrawArea;
        }

        public override void Visit(Object host)
        {
            // Anything that is not a displaced analysis model is ignored.
            if (host is IDisplacedAnalysisModel)
                AnalysisModelFacade((IDisplacedAnalysisModel)host);
        }
        void AnalysisModelFacade(IDisplacedAnalysisModel analModel)
        {
            List<Node> nodeCollection = MessedConstructionHelper.TransformToBuildingNodes(analModel.Adapter.GetNodeList(true));
            // The input block and the animated lines must be drawn before MakeDisplacedList,
            // because they read the undeformed coordinates it overwrites.
            DrawMessedData(analModel, nodeCollection, m_ColorStandard, "Input", ANIMATION_VISIBILITY_STATE.ALLWAYS);
            DrawMessedData(analModel, nodeCollection, m_ColorDispAnim, "dummy", ANIMATION_VISIBILITY_STATE.IN_ANIMATION);

            MakeDisplacedList(analModel, nodeCollection);
            DrawMessedData(analModel, nodeCollection, m_ColorDisp, "Output", ANIMATION_VISIBILITY_STATE.IN_FIXED);
        }

        /// <summary>
        /// Replaces each node in place with a new node at its position plus the scaled
        /// displacement, keeping its Id. For example, (10, 0, 5) with raw displacement (0.01, 0,
        /// -0.02) at scale 100 becomes (11, 0, 3).
        /// </summary>
        private void MakeDisplacedList(IDisplacedAnalysisModel analModel, List<Node> nodeCollection)
        {
            // сформировать список нод
            for (int i = 0; i < nodeCollection.Count; i++)
            {
                Node nd = nodeCollection[i];
                double x_res = 0;
                double y_res = 0;
                double z_res = 0;
                fetchResults(analModel, nd.Id.ToString(), ref x_res, ref y_res, ref z_res);
                nodeCollection[i] = new Node(nd.X + x_res, nd.Y + y_res, nd.Z + z_res);
                nodeCollection[i].Id = nd.Id;
            }
        }
        /// <summary>
        /// Returns the scaled displacement of a node. The raw values come from m_res, or on a miss
        /// from the model, and are then stored in m_res before scaling.
        /// </summary>
        void fetchResults(IDisplacedAnalysisModel analModel, string id, ref double dx, ref double dy, ref double dz)
        {
            double dx1 = 0;
            double dy1 = 0;
            double dz1 = 0;
            double[] value = new double[3];
            if (m_res.TryGetValue(id, out value))
            {
                dx1 = value[0];
                dy1 = value[1];
                dz1 = value[2];
            }
            else
            {
                value = new double[3];
                analModel.FetchResults(id, ref dx1, ref dy1, ref dz1);
                value[0] = dx1;
                value[1] = dy1;
                value[2] = dz1;
                m_res.Add(id, value);
            }
            dx1 *= m_scale;
            dy1 *= m_scale;
            dz1 *= m_scale;
            MessedConstructionHelper.TransformToBuildingResults(dx1, dy1, dz1, out dx, out dy, out dz);

        }

        /// <summary>
        /// Clears the displacement cache so the next draw fetches fresh results from the model.
        /// </summary>
        public void ResutRes()
        {
            m_res = new Dictionary<string, double[]>();
        }

        private void DrawMessedData(IDisplacedAnalysisModel analModel, List<Node> nodeCollection, System.Drawing.Color color, string name, ANIMATION_VISIBILITY_STATE animationState)
        {
            devDept.Eyeshot.Block block = new devDept.Eyeshot.Block(name);
            // Animated lines are added to the view one by one, each with its own visibility state.
            // The other lines go into a named block shown through a single reference.
            bool isXtra = (animationState == ANIMATION_VISIBILITY_STATE.IN_ANIMATION);

            ResultsAdapter adapter = analModel.Adapter;
            IList<Beam> beam = adapter.GetBeamList(true);
            for (int i = 0; i < beam.Count; i++)
            {

                string sNode = beam[i].n1.Id;
                string eNode = beam[i].n2.Id;
                // Beam end ids are matched against the node list by string, so the node list must
                // hold the same ids as the adapter's beams.
                devDept.Eyeshot.Standard.Line line = GenerateLine(analModel, color, nodeCollection, sNode, eNode, isXtra);
                if (isXtra)
                {
                    m_MVP.Entities.Add(line);
                    m_MVP.AnimationStateTable.Add(line, animationState);
                }
                else
                    block.Entities.Add(line);
            }
            if (!isXtra)
            {
                this.m_MVP.Blocks.Add(block);

                devDept.Eyeshot.Geometry.Transformation br_t = new devDept.Eyeshot.Geometry.Transformation();
                br_t.Reset();
                devDept.Eyeshot.Standard.BlockReference br = new devDept.Eyeshot.Standard.BlockReference(br_t, block.Name);
                m_MVP.Entities.Add(br);
                m_MVP.AnimationStateTable.Add(br, animationState);
            }

        }

        private devDept.Eyeshot.Standard.Line GenerateLine(IDisplacedAnalysisModel analModel, System.Drawing.Color color, List<Node> nodeCollection, string sNode, string eNode, bool isXtra)
        {
            // List.Find returns null when no node has the id, and MakeLine then dereferences that
            // null node.
            Node startNode = nodeCollection.Find(delegate(Node _node) { return _node.Id.ToString() == sNode; });
            Node endNode = nodeCollection.Find(delegate(Node _node) { return _node.Id.ToString() == eNode; });
            return MakeLine(analModel, startNode, endNode, color, isXtra);
        }

        private devDept.Eyeshot.Standard.Line MakeLine(IDisplacedAnalysisModel analModel, Node startNode, Node endNode, System.Drawing.Color color, bool isXtra)
        {
            double x1 = startNode.X;
            double y1 = startNode.Y;
            double z1 = startNode.Z;
            double x2 = endNode.X;
            double y2 = endNode.Y;
            double z2 = endNode.Z;

            devDept.Eyeshot.Standard.Line line = null;

            // Plain lines use the coordinates in the list as given. Animated lines start from
            // those coordinates and also carry the scaled displacement of each end.
            if (!isXtra)
            {
                line = new devDept.Eyeshot.Standard.Line(x1, y1, z1, x2, y2, z2, color);
            }
            else
            {
                double dx1 = 0;
                double dy1 = 0;
                double dz1 = 0;
                fetchResults(analModel, startNode.Id.ToString(), ref dx1, ref dy1, ref dz1);

                double dx2 = 0;
                double dy2 = 0;
                double dz2 = 0;
                fetchResults(analModel, endNode.Id.ToString(), ref dx2, ref dy2, ref dz2);
                line = new xtendedLine(x1, y1, z1, x2, y2, z2, dx1, dy1, dz1, dx2, dy2, dz2, color);
            }
            line.LineWeight = 2.0F;
            return line;
        }


    }
}
