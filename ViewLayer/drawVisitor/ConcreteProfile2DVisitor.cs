/*
 * Renders a concrete cross-section as an extruded solid in a 3D draw area. A second visitor,
 * ConcreteProfileMVPOglVisitor, turns the profile into an outer outline and an optional inner
 * outline. The outlines are joined into one face with at most one hole, extruded along a fixed
 * length and rotated. The solid goes into a block named "profile" with one reference in the view,
 * and the reinforcement step is chosen by the profile's subtype.
 */
using System;
using PelraNex;
using BowStringApp.Struct;
using DrawArea;
using PassiveView.Sections;
using BowStringApp.Struct.Section;
using DalsaRo;
using ViewLayer.Visitor;
using MVP_Ogl;

namespace ViewLayer.drawVisitor
{
    public class ConcreteProfile2DVisitor : VisitorBase
    {
        private my_DrawArea m_Area;
        /// <summary>
        /// Helper visitor that supplies the outline points; its generated arrays are read right
        /// after it visits a profile.
        /// </summary>
        private ConcreteProfileMVPOglVisitor m_concrete_profileVisitor;
        public ConcreteProfile2DVisitor(IObjectDrawArea inarea)
        {
            // Only a my_DrawArea is accepted; any other draw area throws at construction.
            if (!(inarea is my_DrawArea)) throw new Exception("Cannot bind visitor to control");
            m_Area = inarea as my_DrawArea;
            m_concrete_profileVisitor = new ConcreteProfileMVPOglVisitor(true);
        }

        public override void Visit(Object host)
        {
            // Only concrete profiles are drawn; any other host is ignored.
            if (!(host is ConcreteProfile)) return;
            ConcreteProfile((ConcreteProfile)host);
        }

      void ConcreteProfile(ConcreteProfile profile)
        {
            devDept.Eyeshot.Block block = new devDept.Eyeshot.Block("profile");
           
            // The helper must visit the profile before GeneratedDataOut and GeneratedDataIn are
            // read, since both are filled by that visit.
            profile.Accept(m_concrete_profileVisitor);
            devDept.Eyeshot.Point2D[] outData = m_concrete_profileVisitor.GeneratedDataOut;
            devDept.Eyeshot.Point2D[][] innData = new devDept.Eyeshot.Point2D[1][] { m_concrete_profileVisitor.GeneratedDataIn };
           

            devDept.Eyeshot.Standard.Mesh region = new devDept.Eyeshot.Standard.Mesh();

            // Without an inner outline the face is made solid; otherwise the inner outline is
            // passed as its single hole.
            if (m_concrete_profileVisitor.GeneratedDataIn == null)
                region.MakeFace(outData, null);
            else
                region.MakeFace(outData, innData);
            region.Color = System.Drawing.Color.Aquamarine;
            region.FlipNormal();
            // Extrudes the face by 1000, and the RotateY of -90 then turns that extrusion
            // direction.
            region.Extrude(1000);
            region.RotateY(-90);
                
            block.Entities.Add(region);
            if (profile is ConcreteProfileORTH)
               
                ConcreteProfileORTH_reinf(profile as ConcreteProfileORTH);
            else if (profile is ConcreteProfileTAU)
                ConcreteProfileTAU_reinf(profile as ConcreteProfileTAU);
            else if (profile is ConcreteProfileCIRC)
                ConcreteProfileCIRC_reinf(profile as ConcreteProfileCIRC);
          
            //finalize
            devDept.Eyeshot.Standard.BlockReference br = new devDept.Eyeshot.Standard.BlockReference(new devDept.Eyeshot.Geometry.Transformation(), "profile");
            this.m_Area.View3d.Blocks.Add(block);
            this.m_Area.View3d.Entities.Add(br);
        }

        private void ConcreteProfileTAU_reinf(ConcreteProfileTAU profile)
        {
        }

        private void ConcreteProfileCIRC_reinf(ConcreteProfileCIRC profile)
        {
        }
      
        private void ConcreteProfileORTH_reinf(ConcreteProfileORTH profile)
        {
        }
    }
}
