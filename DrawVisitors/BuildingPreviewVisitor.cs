/*
 * Gathers the node lists of the active bridge's ties, cross beams, arches, hangers and braces from
 * a preview model and sorts them by the option into a standard-colour set and a red focus set.
 * Visit acts only on IBuildingPreviewModel hosts. AnalysisModelFacade builds the two sets and
 * passes them to DrawMessedData, which turns each consecutive node pair into a weight-2 line
 * inside one block named "Input". That block is then registered on the animated draw area and
 * shown through one identity-transform reference.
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

    /// <summary>
    /// Draws the bridge members as lines; depending on the option, either all hangers or all braces
    /// are shown in red.
    /// </summary>
    public class BuildingPreviewVisitor : VisitorBase
    {
        /// <summary>
        /// Target of all drawing. The constructor sets it once, and it must be my_AnimDrawArea
        /// because Blocks and AnimationStateTable are used.
        /// </summary>
        private my_AnimDrawArea m_MVP;

        private Color m_ColorStandard = ColorAdapter.BuildingLinearColor;
        private Color m_ColorDisp = ColorAdapter.BuildingLinearDisplacedColor;
        private Color m_ColorDispAnim = ColorAdapter.BuildingLinearDisplacedColorAnim;

        /// <summary>
        /// The constructor always overwrites this initial value with its argument.
        /// </summary>
        private BuildingPreviewOption m_option = BuildingPreviewOption.ActiveBridge;

        private Dictionary<string, double[]> m_res = new Dictionary<string, double[]>();

        public BuildingPreviewVisitor(IDisplacementsBuildingPlane inmvp, BuildingPreviewOption option)
        {
            m_option = option;
            // Any other plane throws here, so a constructed visitor always has an area to draw
            // into.
            if (!(inmvp is my_AnimDrawArea))
                throw new Exception("Cannot bind visitor to control");

            m_MVP = inmvp as my_AnimDrawArea;

            // For the Hanger option the view is rotated 90 degrees about X as soon as the visitor
            // is created, before anything is drawn.
            if (m_option == BuildingPreviewOption.Hanger)
            {
                m_MVP.Rotate(new Vector3D(1,0,0),90);
            }
        }
        public override void Visit(object host)
        {
            // Other host types are ignored without error.
            if (host is IBuildingPreviewModel)
                AnalysisModelFacade((IBuildingPreviewModel)host);
        }
        private void AnalysisModelFacade(IBuildingPreviewModel analModel)
        {
            // Lines from nodeLists get the standard colour; lines from nodeListsFocus are drawn
            // red.
            List<IList<IPoint>> nodeLists = new List<IList<IPoint>>();
            List<IList<IPoint>> nodeListsFocus = new List<IList<IPoint>>();

            // Ties, cross beams and arches go into the standard set whatever the option.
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

            // With ActiveBridge the hangers are highlighted; with any other option they are drawn
            // in the standard colour.
            foreach (LinearElement e in analModel.Construction.ActiveBridge.Hangers.GetChildren())
            {
                if (m_option == BuildingPreviewOption.ActiveBridge)
                    nodeListsFocus.Add(e.Line.GetNodes());
                else
                    nodeLists.Add(e.Line.GetNodes());
            }

            // Braces are highlighted only for the Hanger option, so with any option other than
            // ActiveBridge or Hanger nothing is red.
            foreach (LinearElement e in analModel.Construction.ActiveBridge.Braces.GetChildren())
            {
                if (m_option == BuildingPreviewOption.Hanger)
                    nodeListsFocus.Add(e.Line.GetNodes());
                else
                    nodeLists.Add(e.Line.GetNodes());
            }

            DrawMessedData(analModel, nodeLists, nodeListsFocus);
        }
        private void DrawMessedData(IBuildingPreviewModel analModel, List<IList<IPoint>> nodeCollections, List<IList<IPoint>> nodeCollectionsFocus)
        {
            // Every call adds another block named "Input", so visiting twice on one area adds a
            // second block with the same name.
            Block block = new Block("Input");
            foreach (IList<IPoint> nodeCollection in nodeCollections)
            {
                // Consecutive node pairs give the line segments; a list with under two nodes adds
                // none.
                for (int j = 0; j < nodeCollection.Count - 1; j++)
                {
                    Line line = GenerateLine(analModel, m_ColorStandard,
                        nodeCollection[j], nodeCollection[j + 1]);
                    block.Entities.Add(line);
                }
            }
            // Focus lines are added to the block after all standard lines.
            foreach (IList<IPoint> nodeCollection in nodeCollectionsFocus)
            {
                for (int j = 0; j < nodeCollection.Count - 1; j++)
                {
                    Line line = GenerateLine(analModel, Color.Red,
                        nodeCollection[j], nodeCollection[j + 1]);
                    block.Entities.Add(line);
                }
            }


            // The block is added to the area's Blocks before the reference that names it is
            // created and added.
            m_MVP.Blocks.Add(block);
            Transformation tms = new Transformation();
            // Reset leaves an identity transformation, so the lines appear at the node coordinates
            // unchanged.
            tms.Reset();
            BlockReference bLine = new BlockReference(tms, block.Name);
            m_MVP.Entities.Add(bLine);
            // Always visible, so the preview stays shown regardless of animation state.
            m_MVP.AnimationStateTable.Add(bLine, ANIMATION_VISIBILITY_STATE.ALLWAYS);
        }

        /// <summary>
        /// Forwards to MakeLine with the colour moved to the last argument.
        /// </summary>
        private Line GenerateLine(IBuildingPreviewModel analModel, Color color,
            IPoint sNode, IPoint eNode)
        {
            return MakeLine(analModel, sNode, eNode, color);
        }

        /// <summary>
        /// Builds the line directly from the two points' coordinates. For example, nodes (0,0,0)
        /// and (10,0,5) give a segment between exactly those points in the given colour.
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
            
            // Every preview line gets the same weight, so standard and focus lines differ only by
            // colour.
            ret.LineWeight = 2;

            return ret;
        }

    }
}
