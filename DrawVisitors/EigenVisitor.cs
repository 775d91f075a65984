/*
 * Draws a structural model's beam lines in an animated draw area in three layers: the undeformed
 * shape, animated lines that carry each end's displacement, and a fixed deformed shape. Each layer
 * comes from the same beam list, and only the node positions used differ. Node displacements are
 * read from the eigen model once per node id, cached unscaled, then scaled and mapped into
 * building coordinates on every use. The call order in AnalysisModelFacade matters, because
 * MakeDisplacedList replaces the shared node list's entries in place.
 */
namespace DrawVisitors
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using PelraNex;
    using DalsaRo;
    using AnalysisManagement;
    using AnalysisManagementKernel;
    using DrawArea;
    using BowstringStaticAnalysis.T3L;
    using PassiveView.Results;
    using static CalveVia.ConfigurationAdapter;
    using ViewLayer.Visitor;
    using devDept.Eyeshot.Standard;
    using Line = devDept.Eyeshot.Standard.Line;
    using Block = devDept.Eyeshot.Block;
    using devDept.Eyeshot.Geometry;
    using Node = CCES_BasicStructuralElements.Node;

    /// <summary>
    /// Registers every entity it creates in the area's AnimationStateTable, so the area can pick
    /// which layers show in animated or fixed mode.
    /// </summary>
    public class EigenVisitor : VisitorBase
    {
        private my_AnimDrawArea m_MVP;

        private Color m_ColorStandard = ColorAdapter.BuildingLinearColor;
        private Color m_ColorDisp = ColorAdapter.BuildingLinearDisplacedColor;
        private Color m_ColorDispAnim = ColorAdapter.BuildingLinearDisplacedColorAnim;

        private double m_scale = 1;

        /// <summary>
        /// Raw displacements per node id, in the order dx, dy, dz. The key is the id alone, so
        /// results from another model with the same ids are served from here until ResutRes runs.
        /// </summary>
        private Dictionary<string, double[]> m_res = new Dictionary<string, double[]>();

        public double Scale
        {
            get { return m_scale; }
            set { m_scale = value; }
        }

        /// <summary>
        /// The scale is stored first, but construction still fails with an exception unless the
        /// plane is a my_AnimDrawArea, which is the type whose Blocks, Entities and
        /// AnimationStateTable are used later.
        /// </summary>
        public EigenVisitor(IDisplacementsBuildingPlane inmvp, double scale)
        {
            m_scale = scale;
            if (!(inmvp is my_AnimDrawArea))
                throw new Exception("Cannot bind visitor to control");

            m_MVP = inmvp as my_AnimDrawArea;
        }
        public override void Visit(object host)
        {
            if (host is IEigenModel)
                AnalysisModelFacade((IEigenModel)host);
        }
        /// <summary>
        /// Discards all cached displacements so the next fetch queries the model again. Changing
        /// Scale does not need this, because the cache holds unscaled values.
        /// </summary>
        public void ResutRes()
        {
            m_res = new Dictionary<string, double[]>();
        }
        /// <summary>
        /// The node list is converted once and shared. Both the "Input" and the animated layer must
        /// be drawn before MakeDisplacedList, because the animated lines add displacements to the
        /// node coordinates themselves. Drawing them after the shift would apply the displacement
        /// twice.
        /// </summary>
        private void AnalysisModelFacade(IEigenModel analModel)
        {
            List<Node> tempNodeCollection = MessedConstructionHelper.TransformToBuildingNodes(
                analModel.Adapter.GetNodeList(true));
            DrawMessedData(analModel, tempNodeCollection, m_ColorStandard, "Input", ANIMATION_VISIBILITY_STATE.ALLWAYS);
            DrawMessedData(analModel, tempNodeCollection, m_ColorDispAnim, "dummy", ANIMATION_VISIBILITY_STATE.IN_ANIMATION);

            MakeDisplacedList(analModel, tempNodeCollection);

            // By now the list holds displaced nodes, so this block shows the deformed shape.
            DrawMessedData(analModel, tempNodeCollection, m_ColorDisp, "Output", ANIMATION_VISIBILITY_STATE.IN_FIXED);
        }
        /// <summary>
        /// Replaces each entry with a new Node shifted by its scaled, transformed displacement. The
        /// caller's list is changed in place rather than copied.
        /// </summary>
        private void MakeDisplacedList(IEigenModel analModel, List<Node> nodeCollection)
        {
            for (int i = 0; i < nodeCollection.Count; i++)
            {
                Node node = nodeCollection[i];

                double dx = 0;
                double dy = 0;
                double dz = 0;
                fetchResults(analModel, node.Id.ToString(), out dx, out dy, out dz);
                nodeCollection[i] = new Node(node.X + dx, node.Y + dy, node.Z + dz);
                // The Id is copied over so that GenerateLine, which finds nodes by Id, still
                // matches beam ends to the shifted nodes.
                nodeCollection[i].Id = node.Id;
            }
        }
        /// <summary>
        /// Returns one node's displacement ready for drawing. Example: a cached raw (0.002, 0,
        /// -0.01) with m_scale 100 becomes (0.2, 0, -1.0), which is then passed through
        /// TransformToBuildingResults.
        /// </summary>
        private void fetchResults(IEigenModel analModel, string id, out double dx, out double dy, out double dz)
        {
            double f_dx = 0;
            double f_dy = 0;
            double f_dz = 0;

            double[] valuesDisplacements = new double[3];
            if (m_res.TryGetValue(id, out valuesDisplacements))
            {
                f_dx = valuesDisplacements[0];
                f_dy = valuesDisplacements[1];
                f_dz = valuesDisplacements[2];
            }
            else
            {
                valuesDisplacements = new double[3];
                // On a miss, the model fills the three values by ref and the raw triple is cached
                // under the id.
                analModel.FetchResults(id, ref f_dx, ref f_dy, ref f_dz);

                valuesDisplacements[0] = f_dx;
                valuesDisplacements[1] = f_dy;
                valuesDisplacements[2] = f_dz;
                m_res.Add(id, valuesDisplacements);
            }

            // Scaling happens after the cache lookup, so a later Scale change takes effect without
            // refetching.
            f_dx *= m_scale;
            f_dy *= m_scale;
            f_dz *= m_scale;

            MessedConstructionHelper.TransformToBuildingResults(f_dx, f_dy, f_dz, out dx, out dy, out dz);
        }
        /// <summary>
        /// Builds one layer from every beam in the adapter's list. Animated lines are added to the
        /// area one by one, each with its own state entry. Other states collect lines into a block
        /// named by name, which is shown through a single reference.
        /// </summary>
        private void DrawMessedData(IEigenModel analModel, List<Node> nodeCollection, Color color, string name, ANIMATION_VISIBILITY_STATE animationState)
        {
            Block block = new Block(name);

            // Only IN_ANIMATION gives animated lines; ALLWAYS and
            // IN_FIXED both go into a block.
            bool isAnim = animationState == ANIMATION_VISIBILITY_STATE.IN_ANIMATION;

            ResultsAdapter resultAdapter = analModel.Adapter;

            IList<Beam> lstBeams = resultAdapter.GetBeamList(true);
            for (int i = 0; i < lstBeams.Count; i++)
            {
                string startNode = lstBeams[i].n1.Id;
                string endNode = lstBeams[i].n2.Id;
                Line line = GenerateLine(analModel, color, nodeCollection, startNode, endNode, isAnim);

                if (isAnim)
                {
                    m_MVP.Entities.Add(line);
                    m_MVP.AnimationStateTable.Add(line, animationState);
                }
                else
                    block.Entities.Add(line);
            }
            if (!isAnim)
            {
                m_MVP.Blocks.Add(block);
                Transformation tms = new Transformation();
                tms.Reset();
                // An identity transformation places the block exactly at the model coordinates of
                // its lines.
                BlockReference bLine = new BlockReference(tms, block.Name);
                m_MVP.Entities.Add(bLine);
                m_MVP.AnimationStateTable.Add(bLine, animationState);
            }
        }

        /// <summary>
        /// Each end is found by a linear search that compares the node Id's string form with the
        /// beam end's Id. If no node matches, Find yields null for that end.
        /// </summary>
        private Line GenerateLine(IEigenModel analModel, Color color, List<Node> nodeCollection, string sNode, string eNode, 
            bool isXtra)
        {
            Node startNode = nodeCollection.Find(_node => _node.Id.ToString() == sNode);
            Node endNode = nodeCollection.Find(_node => _node.Id.ToString() == eNode);
            return MakeLine(analModel, startNode, endNode, color, isXtra);
        }

        private Line MakeLine(IEigenModel analModel, Node startNode, Node endNode, Color color, bool isXtra)
        {
            double sX = startNode.X;
            double sY = startNode.Y;
            double sZ = startNode.Z;
            double eX = endNode.X;
            double eY = endNode.Y;
            double eZ = endNode.Z;
            Line ret = null;
            // Plain lines use only the given node positions.
            if (!isXtra)
            {
                ret = new Line(sX, sY, sZ, eX, eY, eZ, color);
            }
            else
            {
                double fsX = 0;
                double fsY = 0;
                double fsZ = 0;
                fetchResults(analModel, startNode.Id.ToString(), out fsX, out fsY, out fsZ);
                double feX = 0;
                double feY = 0;
                double feZ = 0;
                fetchResults(analModel, endNode.Id.ToString(), out feX, out feY, out feZ);

                // Animated lines keep the base end points plus each end's scaled displacement, so
                // the line can move between the two.
                ret = new xtendedLine(sX, sY, sZ, eX, eY, eZ, fsX, fsY, fsZ, feX, feY, feZ, color);
            }
            ret.LineWeight = 2;

            return ret;
        }

    }
}
