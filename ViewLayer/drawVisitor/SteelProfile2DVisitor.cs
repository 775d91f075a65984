/*
 * Draws a steel profile in a 3D view as solid meshes, gathered in a block named "profile" and
 * placed with an identity reference. Two profile kinds are built here from their own dimensions as
 * tapered plates laid along a fixed length of 1000. All other kinds are sent to a shared
 * SteelProfileMVPOglVisitor, whose outline and hole contours are faced and then extruded over the
 * same length. Because that visitor is reused, its output properties must be read right after
 * profile.Accept.
 */
namespace ViewLayer.drawVisitor
{
    #region
    using System;
    using System.Drawing;

    using static CalveVia.ConfigurationAdapter;
    using CCES_BasicStructuralElements;
    using DalsaRo;
    using PelraNex;
    using DrawArea;
    using PassiveView.Sections;
    using BowStringApp.Struct.Section;
    using ViewLayer.Visitor;
    using devDept.Eyeshot.Standard;
    using devDept.Eyeshot.Geometry;
    using devDept.Eyeshot;
    #endregion

    public class SteelProfile2DVisitor : VisitorBase
    {
        private my_DrawArea m_Area;
        /// <summary>
        /// Created once and reused for every visit. Its GeneratedData properties hold the result of
        /// the last Accept.
        /// </summary>
        private SteelProfileMVPOglVisitor m_profileVisitor;

        /// <summary>
        /// Fails with an exception unless the area is a my_DrawArea, since the meshes go into its
        /// View3d.
        /// </summary>
        public SteelProfile2DVisitor(IObjectDrawArea inarea)
        {
            if (!(inarea is my_DrawArea))
                throw new Exception("Cannot bind visitor to control");

            m_Area = inarea as my_DrawArea;
            m_profileVisitor = new SteelProfileMVPOglVisitor(true);
        }
        /// <summary>
        /// Hosts that are not SteelProfile are ignored.
        /// </summary>
        public override void Visit(object host)
        {
            if (!(host is SteelProfile))
                return;

            SteelProfile((SteelProfile)host);
        }
        private void SteelProfile(SteelProfile profile)
        {
            Block block = new Block("profile");
            Color colorExtern = ColorAdapter.ColorBeam_Solid;
            Color colorIntern = ColorAdapter.ColorBeam_Solid_2;

            Mesh mesh1 = new Mesh();
            if(profile is SteelProfileCross)
            {
                SteelProfileCross iProfile = profile as SteelProfileCross;
                double scaleFactor = 1000;

                // Per is a percentage of the fixed length 1000. Example: Per 30 gives per 300 and
                // comp 700, so the first plate spans x 0–300 and the second spans x 700–1000.
                double per = scaleFactor * iProfile.Per / 100;
                double comp = scaleFactor - per;

                Point2D[] ptContour1 = new Point2D[5];
                // A closed trapezoid whose width goes from B1 at x = 0 to B1_ at x = per. The
                // fifth point repeats the first to close the contour.
                ptContour1[0] = new Point2D(0, -(iProfile.B1/2));
                ptContour1[1] = new Point2D(0, +(iProfile.B1/2));
                ptContour1[2] = new Point2D(per, +(iProfile.B1_/2));
                ptContour1[3] = new Point2D(per, -(iProfile.B1_/2));
                ptContour1[4] = new Point2D(0, -(iProfile.B1/2));

                mesh1.MakeFace(ptContour1, null);
                // Moving up by T1/2 and then extruding by −T1 centres the plate's thickness on z =
                // 0.
                mesh1.MoveZ(iProfile.T1/2);
                mesh1.Extrude(-iProfile.T1);

                // The quarter turn about X stands this plate up, while mesh2 below stays flat, so
                // the two plates lie in perpendicular planes.
                mesh1.RotateX(-90);
                mesh1.Color = colorIntern;                
                mesh1.FlipNormal();

                Mesh mesh2 = new Mesh();
                ptContour1 = new Point2D[5];
                // The second trapezoid runs from width B2_ at x = comp to B2 at the far end x =
                // 1000, with thickness T2 centred on z = 0.
                ptContour1[0] = new Point2D(comp, -(iProfile.B2_ / 2));
                ptContour1[1] = new Point2D(comp, +(iProfile.B2_ / 2));
                ptContour1[2] = new Point2D(scaleFactor, +(iProfile.B2 / 2));
                ptContour1[3] = new Point2D(scaleFactor, -(iProfile.B2 / 2));
                ptContour1[4] = new Point2D(comp, -(iProfile.B2_ / 2));

                mesh2.MakeFace(ptContour1, null);
                mesh2.MoveZ(iProfile.T2/2);
                mesh2.Extrude(-iProfile.T2);
                mesh2.Color = colorExtern;                
                mesh2.FlipNormal();

                block.Entities.Add(mesh1);
                block.Entities.Add(mesh2);
            }
            else if (profile is SteelProfileTVARWelded)
            {
                SteelProfileTVARWelded iProfile = profile as SteelProfileTVARWelded;

                double scaleFactor = 1000;

                Point2D[] ptContour1 = new Point2D[5];
                // This plate tapers from B1 at x = 0 to B2 at x = 1000. It is raised to H/2 and
                // extruded downward by Tf, so it fills z from H/2 − Tf to H/2.
                ptContour1[0] = new Point2D(0, -(iProfile.B1) / 2);
                ptContour1[1] = new Point2D(0, +(iProfile.B1) / 2);
                ptContour1[2] = new Point2D(scaleFactor, +(iProfile.B2) / 2);
                ptContour1[3] = new Point2D(scaleFactor, -(iProfile.B2) / 2);
                ptContour1[4] = new Point2D(0, -(iProfile.B1) / 2);

                mesh1.MakeFace(ptContour1, null);
                mesh1.MoveZ((iProfile.H)/2);
                mesh1.Extrude(-iProfile.Tf);
                mesh1.Color = colorExtern;                
                mesh1.FlipNormal();

                Mesh vmesh = new Mesh();
                ptContour1 = new Point2D[5];
                // The first half of the vertical part spans x 0–500, with its height changing from
                // H1 to H2.
                ptContour1[0] = new Point2D(0, 0);
                ptContour1[1] = new Point2D(0, (iProfile.H1));
                ptContour1[2] = new Point2D(scaleFactor/2, (iProfile.H2));
                ptContour1[3] = new Point2D(scaleFactor/2, 0);
                ptContour1[4] = new Point2D(0, 0);

                vmesh.MakeFace(ptContour1, null);
                vmesh.MoveZ(iProfile.Tw/2);
                vmesh.Extrude(-iProfile.Tw);

                // After the quarter turn about X, the face stands vertical. Moving it by H/2 − Tf
                // aligns it with the lower face of mesh1.
                vmesh.RotateX(-90);
                vmesh.MoveZ((iProfile.H) / 2 -(iProfile.Tf));
                vmesh.Color = colorIntern;                
                vmesh.FlipNormal();

                Mesh vmesh1 = new Mesh();
                ptContour1 = new Point2D[5];
                // The second half spans x 500–1000, from height H2 to H3, so the two halves meet
                // at H2 along x = 500.
                ptContour1[0] = new Point2D(scaleFactor / 2, 0);
                ptContour1[1] = new Point2D((scaleFactor/2), iProfile.H2);
                ptContour1[2] = new Point2D(scaleFactor, iProfile.H3);
                ptContour1[3] = new Point2D(scaleFactor,0);
                ptContour1[4] = new Point2D(scaleFactor/2, 0);

                vmesh1.MakeFace(ptContour1, null);
                vmesh1.MoveZ(iProfile.Tw / 2);
                vmesh1.Extrude(-iProfile.Tw);

                vmesh1.RotateX(-90);
                vmesh1.MoveZ((iProfile.H) / 2 - (iProfile.Tf));
                vmesh1.Color = colorIntern;                
                vmesh1.FlipNormal();

                // Merging makes the two halves one entity, so only vmesh is added to the block.
                vmesh.MergeWith(vmesh1);
                block.Entities.Add(mesh1);
                block.Entities.Add(vmesh);

            }
            else
            {
                // The visitor fills its contour properties for this profile, and they are read
                // straight after this call.
                profile.Accept(m_profileVisitor);

                Point2D[] contour = m_profileVisitor.GeneratedDataOut;
                Point2D[][] innerContour = null;
                // Up to two inner contours become holes in the face. The second is used only
                // together with the first.
                if (m_profileVisitor.GeneratedDataIn_2 != null)
                {
                    innerContour = new Point2D[2][];
                    innerContour[0] = m_profileVisitor.GeneratedDataIn;
                    innerContour[1] = m_profileVisitor.GeneratedDataIn_2;
                }
                else if (m_profileVisitor.GeneratedDataIn != null)
                {
                    innerContour = new Point2D[1][];
                    innerContour[0] = m_profileVisitor.GeneratedDataIn;
                }
                mesh1.MakeFace(contour, innerContour);
                // A second outer outline, when present, is faced with the same holes and merged
                // into mesh1.
                if (m_profileVisitor.GeneratedDataOut_2 != null)
                {
                    Point2D[] contour_2 = m_profileVisitor.GeneratedDataOut_2;

                    Mesh mesh = new Mesh();
                    mesh.MakeFace(contour_2, innerContour);
                    mesh1.MergeWith(mesh);
                }
                // The section is turned in its own plane before extrusion, so the turn changes the
                // cross-section, not the length direction.
                if (profile.Rotated90())
                    mesh1.RotateZ(90);
                mesh1.Color = colorExtern;
                mesh1.FlipNormal();

                // The section is extruded by 1000 along Z, and the next two rotations turn that
                // length direction to lie along an axis in the section's former plane.
                mesh1.Extrude(1000);

                mesh1.RotateZ(-90);
                mesh1.RotateY(-90);                

                block.Entities.Add(mesh1);
            }
            
            // The reference finds the block by the literal name "profile", which must match the
            // name given to the block at the start.
            BlockReference bLine = new BlockReference(new Transformation(), "profile");

            m_Area.View3d.Blocks.Add(block);
            m_Area.View3d.Entities.Add(bLine);            
        }
    }
}
