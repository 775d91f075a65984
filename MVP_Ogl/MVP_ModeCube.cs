/*
 * Lets the user span an axis-aligned box between two snapped points, then hides each model
 * component whose bounding box lies wholly outside that box. Mouse moves first look for a snap
 * point and show an anchor there. A press on a found anchor switches the moves to drawing a
 * translucent box from that anchor to the cursor, or to a second snap point when one is found. A
 * left release removes the temporary entities and applies the hiding, but only if the far corner
 * was snapped. After that the mode ignores mouse moves until Escape sets restart again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;
using devDept.Eyeshot.Geometry;
using CalveVia;
using PelraNex;
using FenreRia;
namespace MVP_Ogl
{
    class MVP_ModeCube : MVP_ModeBase
    {
        /// <summary>
        /// m_moveTo is the far corner: the cursor's point on Move_Plane, replaced by the snapped
        /// point when there is one, and used as the box's second corner on release.
        /// </summary>
        Point3D m_moveFrom, m_moveTo;
        /// <summary>
        /// The snapped first corner; it is rewritten on every searching move and stays fixed once
        /// drawing starts.
        /// </summary>
        Point3D m_MoveOrigin;



        /// <summary>
        /// Set by a move that found a snap point; the next press turns it into ReadyToDrawLine.
        /// </summary>
        bool StartAncorPointFound = false;
        /// <summary>
        /// Gates DoOnMouseMove. It is cleared at the end of a left release and set again only by
        /// HandleEscapePress, not by Reset.
        /// </summary>
        bool restart = true;
        /// <summary>
        /// False means moves search for the first corner; true means moves draw the box from
        /// m_MoveOrigin.
        /// </summary>
        bool ReadyToDrawLine = false;


        /// <summary>
        /// Temporary entities are inserted at index 0 of control.Entities, and each one is removed
        /// before it is replaced.
        /// </summary>
        object obStartNode = null;
        object obEndNode = null;

        /// <summary>
        /// True only while the latest move snapped the far corner to a point other than the first
        /// corner; without it, a release hides nothing.
        /// </summary>
        bool m_canCreate = false;

        object obLine = null;
        public MVP_ModeCube(MViewProf ctrl)
            : base(ctrl)
        {
        }

        /// <summary>
        /// A press arms box drawing only when the last move found a first corner; otherwise the
        /// mode keeps searching.
        /// </summary>
        internal override void DoOnMouseDown()
        {
            if (StartAncorPointFound)
                ReadyToDrawLine = true;
            else
                ReadyToDrawLine = false;
        }


        /// <summary>
        /// Builds the preview box: the XY rectangle spanned by the corners, extruded by the Z span
        /// and lifted to the lower Z. For (0,0,2) and (4,3,5) the base is 0..4 by 0..3, extruded by
        /// 3 and moved up by 2, so z runs from 2 to 5. Equal Z values give a zero height.
        /// </summary>
        Mesh CreateCube(Point3D p1, Point3D p2)
        {
            Color clr = new Color();
            // An alpha of 30 out of 255 keeps the preview see-through while it uses the temporary
            // objects' RGB.
            clr = Color.FromArgb(30, control.Temp_objectsColor.R, control.Temp_objectsColor.G, control.Temp_objectsColor.B);
            Mesh retMsh = new Mesh(clr);
            retMsh.LineWeight = 2;
            double minX = Math.Min(p1.X, p2.X);
            double maxX = Math.Max(p1.X, p2.X);

            double minY = Math.Min(p1.Y, p2.Y);
            double maxY = Math.Max(p1.Y, p2.Y);

            double minZ = Math.Min(p1.Z, p2.Z);
            double maxZ = Math.Max(p1.Z, p2.Z);

            Point2D[] bottomPlane = new Point2D[5];
            bottomPlane[0] = new Point2D(minX, minY);
            bottomPlane[1] = new Point2D(maxX, minY);
            bottomPlane[2] = new Point2D(maxX, maxY);
            bottomPlane[3] = new Point2D(minX, maxY);
            // Repeating the first point closes the outline passed to MakeFace.
            bottomPlane[4] = bottomPlane[0];

            retMsh.MakeFace(bottomPlane);
            retMsh.FlipNormal(); //towards cameras!
            retMsh.Extrude(maxZ - minZ);
            retMsh.MoveZ(minZ);
            return retMsh;
        }

        internal override void DoOnMouseMove()
        {
            if (!restart) return;
            if (!ReadyToDrawLine)
            {
                control.fadeElements(true);
                // The old anchor is dropped on every searching move, so only the current snap
                // candidate is shown.
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);

                    obStartNode = null;
                }

                StartAncorPointFound = false;


                Point3D p3d = new Point3D();

                // FindClosestDeliverer fills p3d and reports whether a snap point exists. Without
                // one, no anchor is shown and a press will not arm drawing.
                bool canSnap = control.FindClosestDeliverer(ref p3d);
                if (canSnap)
                {
                    obStartNode = control.CreateAncorPoint(p3d);
                    control.Entities.Insert(0, obStartNode);

                    m_MoveOrigin = p3d;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    StartAncorPointFound = true;
                }
                control.DoInvalidate();
            }
            else
            {
                Point pt = control.PointToClient(Control.MousePosition);
                m_moveTo = control.ScreenToWorld(pt, control.Move_Plane);

                if (obLine != null)
                    control.Entities.Remove(obLine);

                obLine = CreateCube(m_MoveOrigin, m_moveTo);
                control.Entities.Insert(0, obLine);

                if (obEndNode != null)
                    control.Entities.Remove(obEndNode);

                obEndNode = null;

                m_canCreate = false;

                Point3D p3d = new Point3D();
                bool canSnap = control.FindClosestDeliverer(ref p3d);
                if (canSnap)
                {
                    // Snapping back onto the first corner would give a zero-size box, so it counts
                    // as no snap and m_canCreate stays false.
                    canSnap = !p3d.Equals(m_MoveOrigin);
                    if (canSnap)
                    {
                        m_canCreate = true;
                        if (obLine != null)
                            control.Entities.Remove(obLine);

                        obLine = CreateCube(m_MoveOrigin, p3d);
                        control.Entities.Insert(0, obLine);

                        obEndNode = control.CreateAncorPoint(p3d);
                        control.Entities.Insert(0, obEndNode);

                        m_moveTo = p3d;
                    }

                }


                control.DoInvalidate();
            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            // Only the left button ends the box; other buttons leave the preview and the flags as
            // they are.
            if (e.Button != MouseButtons.Left)
                return;


            if (obEndNode != null)
                control.Entities.Remove(obEndNode);

            if (obStartNode != null)
                control.Entities.Remove(obStartNode);

            if (obLine != null)
                control.Entities.Remove(obLine);

            if (m_canCreate)
            {
                // Each entity's bounding box is tested against the box from m_MoveOrigin to the
                // last snapped m_moveTo. Only entities that MVP_IdTable maps to a ModelComponent
                // are hidden.
                foreach (Entity aModelItem in control.Entities)
                {
                    // pmin and pmax are created fresh for each entity, so one entity's extents
                    // never carry into the next.
                    Point3D pmin = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
                    Point3D pmax = new Point3D(double.MinValue, double.MinValue, double.MinValue);
                         
                    aModelItem.BoundingBox(ref pmin, ref pmax);
                    if (BoxOutOfBox(pmin, pmax, m_MoveOrigin, m_moveTo))
                    {
                        if (control.MVP_IdTable[aModelItem] is ModelComponent)
                        {
                            ModelComponent mdc = (control.MVP_IdTable[aModelItem] as ModelComponent);
                            mdc.Visible = false;
                        }
                        
                    }
                }


            }
            control.Refresh_Now();

            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            restart = false;
        }

        /// <summary>
        /// Returns true when the two boxes are separated on at least one axis, meaning the entity
        /// box lies fully outside the box spanned by p1 and p2. Both inputs are normalised with
        /// Min/Max, so corner order does not matter. For a box X range of 0..10, an entity at
        /// 12..15 gives 12 &gt; 10 and returns true. An entity at 5..15 returns true only if
        /// another axis separates it. Touching faces count as overlap.
        /// </summary>
        bool BoxOutOfBox(Point3D pmin, Point3D pmax, Point3D p1, Point3D p2)
        {
            double minX = Math.Min(p1.X, p2.X);
            double maxX = Math.Max(p1.X, p2.X);

            double minY = Math.Min(p1.Y, p2.Y);
            double maxY = Math.Max(p1.Y, p2.Y);

            double minZ = Math.Min(p1.Z, p2.Z);
            double maxZ = Math.Max(p1.Z, p2.Z);

            double minX1 = Math.Min(pmin.X, pmax.X);
            double maxX1 = Math.Max(pmin.X, pmax.X);

            double minY1 = Math.Min(pmin.Y, pmax.Y);
            double maxY1 = Math.Max(pmin.Y, pmax.Y);

            double minZ1 = Math.Min(pmin.Z, pmax.Z);
            double maxZ1 = Math.Max(pmin.Z, pmax.Z);


            return (maxX1 < minX) ||
                            (minX1 > maxX) ||
                            (maxY1 < minY) ||
                            (minY1 > maxY) ||
                            (maxZ1 < minZ) ||
                            (minZ1 > maxZ);
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        /// <summary>
        /// Reset leaves restart unchanged, so a reset after a completed box does not re-enable
        /// mouse moves.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
        }

        private void ClearXtras()
        {
            if (obLine != null)
                control.Entities.Remove(obLine);
            if (obEndNode != null)
                control.Entities.Remove(obEndNode);
            if (obStartNode != null)
                control.Entities.Remove(obStartNode);

            obLine = null;
            obStartNode = null;
            obEndNode = null;            
            control.DoInvalidate();
        }

        /// <summary>
        /// Re-enables DoOnMouseMove after a completed box.
        /// </summary>
        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            restart = true;
        }
    }
}
