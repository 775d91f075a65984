/*
 * Draws a bridge preview as a single block of straight segments that follow the node polylines of
 * its ties, cross beams, arches, braces and hangers. The hanger at the selected position is drawn
 * in red. AnalysisModelFacade gathers the polylines and splits off the selected hanger, then
 * DrawMessedData turns every pair of consecutive points into a line. The block is shown through
 * one identity reference that is visible in every animation state.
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
    using devDept.Eyeshot.Geometry;
    using PassiveView.Composition;
    using devDept.Eyeshot;
    using CCES_BasicStructuralElements;
    using BowStringApp.Struct;

    public class HangerPrestressVisitor : VisitorBase
    {
        private my_AnimDrawArea m_MVP;

        private Color m_ColorStandard = ColorAdapter.BuildingLinearColor;
        private Color m_ColorDisp = ColorAdapter.BuildingLinearDisplacedColor;
        private Color m_ColorDispAnim = ColorAdapter.BuildingLinearDisplacedColorAnim;

        private int m_selectedIndex = 0;

        private Dictionary<string, double[]> m_res = new Dictionary<string, double[]>();

        /// <summary>
        /// The index counts hangers in the order GetChildren returns them, starting at zero.
        /// Construction fails unless the plane is a my_AnimDrawArea.
        /// </summary>
        public HangerPrestressVisitor(IDisplacementsBuildingPlane inmvp, int selectedIndex)
        {
            m_selectedIndex = selectedIndex;
            if (!(inmvp is my_AnimDrawArea))
                throw new Exception("Cannot bind visitor to control");

            m_MVP = inmvp as my_AnimDrawArea;
        }
        public override void Visit(object host)
        {
            if (host is IBuildingPreviewModel)
                AnalysisModelFacade((IBuildingPreviewModel)host);
        }
        /// <summary>
        /// Each element adds one list of points. Only hangers are checked against m_selectedIndex,
        /// and an index outside the hanger count leaves the focus list empty, so nothing is
        /// highlighted.
        /// </summary>
        private void AnalysisModelFacade(IBuildingPreviewModel analModel)
        {
            List<IList<IPoint>> nodeLists = new List<IList<IPoint>>();
            List<IList<IPoint>> nodeListsFocus = new List<IList<IPoint>>();

            foreach (LinearElement e in analModel.Construction.ActiveBridge.Ties.GetChildren())
            {
                nodeLists.Add(e.Line.GetNodes());
            }
            foreach (LinearElement e in analModel.Construction.ActiveBridge.CrossBeams.GetChildren())
            {
                nodeLists.Add(e.Line.GetNodes());
            }
            foreach (LinearElement e in analModel.Construction.ActiveBridge.Arches.GetChildren())
            {
                nodeLists.Add(e.Line.GetNodes());
            }
            foreach (LinearElement e in analModel.Construction.ActiveBridge.Braces.GetChildren())
            {
                nodeLists.Add(e.Line.GetNodes());
            }

            int i = 0;
            foreach (LinearElement e in analModel.Construction.ActiveBridge.Hangers.GetChildren())
            {                
                if(i == m_selectedIndex)
                {
                    nodeListsFocus.Add(e.Line.GetNodes());
                }
                else
                {
                    nodeLists.Add(e.Line.GetNodes());
                }
                i++;
            }

            DrawMessedData(analModel, nodeLists, nodeListsFocus);
        }
        /// <summary>
        /// Each polyline of n points gives n − 1 segments. A list with fewer than two points gives
        /// none, because the loop bound Count − 1 is then zero or negative. Focus segments go into
        /// the same block after the others.
        /// </summary>
        private void DrawMessedData(IBuildingPreviewModel analModel, List<IList<IPoint>> nodeCollections, List<IList<IPoint>> nodeCollectionsFocus)
        {
            Block block = new Block("Input");
            foreach (IList<IPoint> nodeCollection in nodeCollections)
            {
                for (int j = 0; j < nodeCollection.Count - 1; j++)
                {
                    Line line = GenerateLine(analModel, m_ColorStandard,
                        nodeCollection[j], nodeCollection[j + 1]);
                    block.Entities.Add(line);
                }
            }
            foreach (IList<IPoint> nodeCollection in nodeCollectionsFocus)
            {
                for (int j = 0; j < nodeCollection.Count - 1; j++)
                {
                    Line line = GenerateLine(analModel, Color.Red,
                        nodeCollection[j], nodeCollection[j + 1]);
                    block.Entities.Add(line);
                }
            }


            // The block is registered by its name "Input", and the reference below finds it by
            // that name, with a reset transformation so the points are drawn where they are.
            m_MVP.Blocks.Add(block);
            Transformation tms = new Transformation();
            tms.Reset();
            BlockReference bLine = new BlockReference(tms, block.Name);
            m_MVP.Entities.Add(bLine);
            // ALLWAYS keeps the preview visible whether or not the area is animating.
            m_MVP.AnimationStateTable.Add(bLine, ANIMATION_VISIBILITY_STATE.ALLWAYS);
        }

        private Line GenerateLine(IBuildingPreviewModel analModel, Color color, IPoint sNode, IPoint eNode)
        {
            return MakeLine(analModel, sNode, eNode, color);
        }

        /// <summary>
        /// Builds a red or standard-coloured segment of weight 2. The model argument is not read
        /// here.
        /// </summary>
        private Line MakeLine(IBuildingPreviewModel analModel, IPoint startNode, IPoint endNode, Color color)
        {
            double sX = startNode.X;
            double sY = startNode.Y;
            double sZ = startNode.Z;
            double eX = endNode.X;
            double eY = endNode.Y;
            double eZ = endNode.Z;
            var ret = new Line(sX, sY, sZ, eX, eY, eZ, color);
            
            ret.LineWeight = 2;

            return ret;
        }

    }
}
