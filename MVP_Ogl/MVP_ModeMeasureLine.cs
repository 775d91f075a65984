/*
 * Draws a measuring line between two model vertices. Moves look for a vertex near the cursor
 * within m_max and mark it with a translucent yellow joint. A press on that joint fixes the start
 * and raises RaiseDrawNodeEvent. Later moves draw a red line to the cursor on a +Z plane, or a
 * thick yellow line and an end joint when another vertex is found. Each press while snapped
 * reports the pair through RaiseDrawLineEvent, and Escape clears the preview and returns to
 * searching.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;
using devDept.Eyeshot.Geometry;

using CalveVia;
using PelraNex;
using FenreRia;

namespace MVP_Ogl
{
    class MVP_ModeMeasureLine : MVP_ModeBase
    {
        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;


        object obStartNode = null;
        object obEndNode = null;
        object obLine = null;

        bool m_canCreate = false;
        /// <summary>
        /// The snap tolerance passed to FindClosestVertex for both the start and the end.
        /// </summary>
        readonly double m_max = 1.5;

        readonly Color m_Color = Color.FromArgb(50, Color.Yellow);
        public MVP_ModeMeasureLine(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            // After the first press StartAncorPointFound stays true, because only the searching
            // branch clears it. Later presses therefore keep the same start and just report the
            // current segment.
            if (StartAncorPointFound)
            {
                control.RaiseDrawNodeEvent(m_MoveOrigin);
                ReadyToDrawLine = true;
            }
            else
                ReadyToDrawLine = false;

            if (m_canCreate)
            {                
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
            }
        }


        /// <summary>
        /// The marker is a Joint at p3d, sized by the control's joint radius and drawn in the
        /// mode's translucent yellow.
        /// </summary>
        internal object CreateAnchorPoint(Point3D p3d)
        {
            return new Joint(p3d, control.GetDrawJointRadius(), 2, m_Color);
        }

        /// <summary>
        /// Base handling runs first, then Reset removes the preview and disarms drawing.
        /// </summary>
        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            Reset();
        }

        internal override void DoOnMouseMove()
        {

            if (!ReadyToDrawLine)
            {
                control.fadeElements(true);

                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);

                    obStartNode = null;
                }

                StartAncorPointFound = false;


                Point3D p3d = new Point3D();

                Point pt = control.PointToClient(Control.MousePosition);               
                
                bool canSnap = control.FindClosestVertex(pt, m_max, ref p3d);
                if (canSnap)
                {
                    obStartNode = CreateAnchorPoint(p3d);
                    control.Entities.Insert(0, obStartNode);

                    m_MoveOrigin = p3d;

                    StartAncorPointFound = true;
                }
                else
                {
                    // When no vertex is found, listeners are also told to drop any node they are
                    // showing.
                    obStartNode = null;
                    control.RaiseNullDrawNodeEvent();
                    StartAncorPointFound = false;
                }
                control.Invalidate();
            }
            else
            {
                Point pt = control.PointToClient(Control.MousePosition);
                // The cursor is projected onto a plane built from the +Z direction, not onto
                // Move_Plane.
                m_moveTo = control.ScreenToWorld(pt, new Plane(new Vector3D(0, 0, 1), m_Color));

                if (obLine != null)
                    control.Entities.Remove(obLine);

                obLine = new Line(m_MoveOrigin, m_moveTo, Color.Red);
                control.Entities.Insert(0, obLine);

                if (obEndNode != null)
                    control.Entities.Remove(obEndNode);

                obEndNode = null;
                m_canCreate = false;
                Point3D p3d = new Point3D();
                bool canSnap = control.FindClosestVertex(pt, m_max, ref p3d);
                if (canSnap)
                {
                    // Reaching the start vertex again is ignored, so a reported measurement always
                    // has two different points.
                    canSnap = !p3d.Equals(m_MoveOrigin);
                    if (canSnap)
                    {
                        m_canCreate = true;
                        if (obLine != null)
                            control.Entities.Remove(obLine);

                        obLine = new Line(m_MoveOrigin, p3d, m_Color);
                        (obLine as Line).LineWeight = 3;
                        control.Entities.Insert(0, obLine);

                        obEndNode = CreateAnchorPoint(p3d);
                        control.Entities.Insert(0, obEndNode);

                        m_moveTo = p3d;
                    }

                }


                control.Invalidate();
            }
        }

        /// <summary>
        /// Measuring happens on presses, so a release needs nothing beyond the base handling.
        /// </summary>
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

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
            control.RaiseNullDrawLineEvent();
            control.DoInvalidate();
        }
    }
}
