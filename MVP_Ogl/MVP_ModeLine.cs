/*
 * Draws a line preview between two points supplied by FindClosestDeliverer, which serves both the
 * start and the end search. While hovering, each move fades the elements and marks the nearest
 * point with an anchor. A press while a point is held switches to the line stage. There, each move
 * draws a thin line to the cursor and, when a point other than the start is found, swaps it for a
 * thick line ending on that point, with an end anchor, and raises a draw-line event. Escape and
 * Reset remove every temporary and return to hovering.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using System.Windows.Forms;
using PassiveView.Workplane;
using System.Drawing;
using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeLine : MVP_ModeBase
    {

        #region properties
        private Point3D m_moveFrom;
        private Point3D m_moveTo;
        private Point3D m_MoveOrigin;
        /// <summary>
        /// Written by the hover search and read by DoOnMouseDown to enter the line stage.
        /// </summary>
        private bool StartAncorPointFound = false;
        private bool ReadyToDrawLine = false;
        /// <summary>
        /// Temporaries held in control.Entities. Each is removed before its replacement is
        /// inserted, so at most one of each is present.
        /// </summary>
        private object obStartNode = null;
        private object obEndNode = null;
        private bool m_canCreate = false;
        private object obLine = null;
        #endregion properties

        #region constructor
        public MVP_ModeLine(MViewProf ctrl) : base(ctrl)
        {

        }

        #endregion constructor
        #region member functions

        internal override void DoOnMouseDown()
        {
            if (StartAncorPointFound)
            {
                // Only a held start point lets a press begin the line. Otherwise the mode stays
                // hovering.
                ReadyToDrawLine = true;
            }
            else
                ReadyToDrawLine = false;
        }

        internal override void DoOnMouseMove()
        {
            if (!ReadyToDrawLine)
            {
                control.fadeElements(true);

                // Drop the previous start marker before a new search, so stale anchors don't build
                // up.
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }

                StartAncorPointFound = false;
                Point3D p3d = new Point3D();
                bool found = control.FindClosestDeliverer(ref p3d);
                if (found)
                {
                    obStartNode = control.CreateAncorPoint(p3d);
                    control.Entities.Insert(0, obStartNode);

                    // Set only on success. A failed search clears the flag, so the next press is
                    // ignored.
                    m_MoveOrigin = p3d;

                    control.RaiseDrawNodeEvent(m_MoveOrigin);

                    StartAncorPointFound = true;
                }
                else
                    control.RaiseNullDrawNodeEvent();

                control.DoInvalidate();

            }
            else
            {
                Point m_mouseLoc = control.PointToClient(Control.MousePosition);
                // The cursor projected onto the move plane gives the free end while nothing snaps.
                m_moveTo = control.ScreenToWorld(m_mouseLoc, control.Move_Plane);

                if (obLine != null)
                    control.Entities.Remove(obLine);

                obLine = new Line(m_MoveOrigin, m_moveTo, control.GetTmpColor());
                control.Entities.Insert(0, obLine);

                if (obEndNode != null)
                    control.Entities.Remove(obEndNode);
                obEndNode = null;

                // Cleared on every move. It is set again only when the end snaps to a distinct
                // point.
                m_canCreate = false;


                Point3D p3d = new Point3D();
                bool found = control.FindClosestDeliverer(ref p3d);
                if (found == true)
                {
                    // A found point equal to the start would make a zero-length line, so only the
                    // start node is reported.
                    if (p3d.Equals(m_MoveOrigin) == false)
                    {
                        m_canCreate = true;
                        if (obLine != null)
                            control.Entities.Remove(obLine);

                        // The thick line in the temporary-object colour replaces the thin cursor
                        // line and ends exactly on the found point.
                        obLine = new Line(m_MoveOrigin, p3d, control.Temp_objectsColor);
                        (obLine as Line).LineWeight = 3.0f;



                        control.Entities.Insert(0,obLine);

                        obEndNode = control.CreateAncorPoint(p3d);

                        control.Entities.Insert(0, obEndNode);
                        // From this point, m_moveTo is the snapped point that the draw-line event
                        // reports.
                        m_moveTo = p3d;
                        control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                    }
                    else
                    {
                        control.RaiseDrawNodeEvent(m_MoveOrigin);
                    }
                }
                control.DoInvalidate();
            }

        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            // Base clears the selection and redraws; Reset then clears this mode's entities and
            // flags.
            Reset();
        }

        internal override void Reset()
        {
            base.Reset();

            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;

        }

        /// <summary>
        /// Removes any existing temporaries, nulls them so a later Remove is not repeated, sends
        /// the null draw-line event and redraws.
        /// </summary>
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
        #endregion member functions
    }
}
