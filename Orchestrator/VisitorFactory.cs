/*
 * Builds visitor objects for the draw, two-dimensional profile and result views. Each method
 * constructs a new visitor and passes its arguments on unchanged. No state is kept between calls,
 * so they can be made in any order. Most methods return the visitor as VisitorBase;
 * GenerateLinearMVPVisitor returns a PelraNex.ColorVisitor instead.
 */
using System;
using PassiveView.Sections;
using PelraNex;
using MVPVisitors.mvpVisitor;
using ViewLayer.drawVisitor;
using PassiveView.Results;
using ViewLayer.Visitor;
using PassiveView.Workplane;
using PassiveView.Composition;
using DrawVisitors;

namespace Orchestrator
{
   public static class VisitorFactory
   {
       #region Drawing

       public static VisitorBase GenerateDrawVisitor(IModelWorkplane pipi)
       {
           return new NormalDisplayVisitor(pipi);
       }

       /// <summary>
       /// Same concrete type as the one-argument overload, but the Hashtable is handed to the
       /// NormalDisplayVisitor constructor as well.
       /// </summary>
       public static VisitorBase GenerateDrawVisitor(IModelWorkplane koko,System.Collections.Hashtable hash)
       {
           return new NormalDisplayVisitor(koko, hash);
       }

       /// <summary>
       /// Takes the same arguments as the Hashtable overload of GenerateDrawVisitor; only the
       /// method name decides whether a LoadSensitiveVisitor or a NormalDisplayVisitor is built.
       /// </summary>
       public static VisitorBase GenerateLoadSensitiveDrawVisitor(IModelWorkplane koko, System.Collections.Hashtable hash)
       {
           return new LoadSensitiveVisitor(koko, hash);
       }
       #endregion

       #region 2Dprofile
       public static VisitorBase GenerateConcreteProfileVisitor(IObjectDrawArea iConcreteProfileDrawArea)
       {
           return new ConcreteProfile2DVisitor(iConcreteProfileDrawArea);
       }

       /// <summary>
       /// Has the same parameter type as GenerateConcreteProfileVisitor, so the caller picks
       /// concrete or steel by which method it calls.
       /// </summary>
       public static VisitorBase GenerateSteelProfileVisitor(IObjectDrawArea area)
       {
           return new SteelProfile2DVisitor(area);
       }
       #endregion

       #region results

       /// <summary>
       /// Callers that store visitors as VisitorBase must handle this ColorVisitor return type
       /// separately.
       /// </summary>
       public static PelraNex.ColorVisitor GenerateLinearMVPVisitor(IDisplacementsBuildingPlane iDisplacementsBuildingPlane)
       {
           return new LinearOglVisitor(iDisplacementsBuildingPlane);
       }
       #endregion

       public static VisitorBase GenerateMeshedConstructionVisitor(IDisplacementsBuildingPlane iDisplacementsBuildingPlane,double scale)
       {
            return new MessedConstructionVisitor(iDisplacementsBuildingPlane,scale);
       }

       /// <summary>
       /// Generate visitor to draw 3d model.
       /// </summary>
       /// <param name="target">Target to draw</param>
       /// <returns>Visitor</returns>
       public static VisitorBase GenerateLinearBuildingVisitor(Object target)
       {
            return new LinearBuidlingOglVisitor(target);
       }
       /// <summary>
       /// Generate visitor to draw dwg 3d model.
       /// </summary>
       /// <param name="target">Target to draw</param>
       /// <returns>Visitor</returns>
       public static VisitorBase GenerateDwgLinearBuildingVisitor(Object target)
       {
           return new DwgLinearBuidlingOglVisitor(target);
       }

       public static VisitorBase GenerateEigenVisitor(IDisplacementsBuildingPlane target, double scale)
       {
           return new DrawVisitors.EigenVisitor(target, scale);
       }

       public static VisitorBase GenerateBuildingPreviewVisitor(IDisplacementsBuildingPlane target, BuildingPreviewOption option)
       {
           return new DrawVisitors.BuildingPreviewVisitor(target, option);
       }
       /// <summary>
       /// selectedIndex is not range-checked here; it goes straight to the HangerPrestressVisitor
       /// constructor.
       /// </summary>
       public static VisitorBase GenerateHangerPrestressVisitor(IDisplacementsBuildingPlane target, int selectedIndex)
       {
           return new DrawVisitors.HangerPrestressVisitor(target, selectedIndex);
       }
   }
}
