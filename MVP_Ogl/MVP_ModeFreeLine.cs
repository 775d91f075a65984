/*
 * Builds a line from two presses. Before the first press, each move snaps to a vertex near the
 * cursor through FindClosestVertex, within m_max, and marks it with an anchor. If there is no
 * vertex, only a node event follows the cursor on the move plane. The first press fixes the start:
 * the snapped vertex, or else the plane point under the cursor. After that, each move shows a
 * preview from the start to the cursor, snapped to a nearby vertex other than the start. The
 * second press raises the line event with the start and the last end, then resets.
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
    class MVP_ModeFreeLine : MVP_ModeBase
    {
        #region properties
        private Point3D m_moveFrom;
        private Point3D m_moveTo;
        private Point3D m_MoveOrigin;
        private bool StartAncorPointFound = false;
        private bool ReadyToDrawLine = false;
        private object obStartNode = null;
        private object obEndNode = null;
        private object obLine = null;
        private bool m_canCreate = false;
        /// <summary>
        /// Counts presses toward one line. Reaching 2 raises the line event, and Reset sets it back
        /// to 0.
        /// </summary>
        private int clicks = 0;
        /// <summary>
        /// Snap range passed, with the client-space mouse point, to every FindClosestVertex call.
        /// </summary>
        private double m_max = 1.5;
        #endregion properties


        #region constructor
        public MVP_ModeFreeLine(MViewProf ctrl) : base(ctrl)
        {

        }

        #endregion constructor


        #region member functions

        internal override void DoOnMouseDown()
        {
            // A start is already held, either snapped while hovering or placed by an earlier
            // press, so this press only counts.
            if (StartAncorPointFound)
            {
                clicks += 1;
                ReadyToDrawLine = true;
            }
            else
            {
                ReadyToDrawLine = false;
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }

                Point m_mouseLoc = control.PointToClient(Control.MousePosition);
                Point3D p3d = control.ScreenToWorld(m_mouseLoc, control.Move_Plane);
               
                // Always true, so a press with no snapped vertex starts the line at the plane
                // point under the cursor.
                bool found = true;

              


                if (found)
                {
                    obStartNode = control.CreateAncorPoint(p3d);
                    control.Entities.Insert(0, obStartNode);

                    m_MoveOrigin = p3d;

                    control.RaiseDrawNodeEvent(m_MoveOrigin);

                    StartAncorPointFound = true;
                    ReadyToDrawLine = true;
                    // Placing the start counts as the first press. The next press then completes
                    // the line.
                    clicks += 1;

                }


              

            }

            // Example: the hover snaps vertex A. The first press makes clicks 1, and moves then
            // set m_moveTo to B. The second press makes clicks 2 and raises the line event A to B.
            // Reset then clears the temporaries and the counter.
            if(clicks == 2)
            {
                clicks = 0;
                control.RaiseLineEvent(m_MoveOrigin, m_moveTo);
                this.Reset();

            }


        }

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
                Point m_mouseLoc = control.PointToClient(Control.MousePosition);
                // Snapping needs the client-space mouse point. Unlike the start search in
                // MVP_ModeLine, it is not called with only a point to fill.
                bool found  = control.FindClosestVertex(m_mouseLoc, m_max, ref p3d);
                if (found)
                {
                    obStartNode = control.CreateAncorPoint(p3d);
                    control.Entities.Insert(0, obStartNode);

                    m_MoveOrigin = p3d;

                    control.RaiseDrawNodeEvent(m_MoveOrigin);

                    StartAncorPointFound = true;
                }
                else
                {
                    // No vertex nearby: listeners still get a node following the cursor on the
                    // plane, but no anchor is kept.
                    p3d = control.ScreenToWorld(m_mouseLoc, control.Move_Plane);

                    control.RaiseDrawNodeEvent(p3d);
                }

                control.DoInvalidate();

            }
            else
            {
                Point m_mouseLoc = control.PointToClient(Control.MousePosition);
                m_moveTo = control.ScreenToWorld(m_mouseLoc, control.Move_Plane);

                if (obLine != null)
                    control.Entities.Remove(obLine);

                obLine = new Line(m_MoveOrigin, m_moveTo, control.GetTmpColor());
                control.Entities.Insert(0, obLine);

                // Raised for the unsnapped end. It is raised again below when a vertex is snapped,
                // so listeners get the snapped end last.
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);


                if (obEndNode != null)
                    control.Entities.Remove(obEndNode);
                obEndNode = null;

                // Reset on every move. It becomes true only when a distinct vertex is snapped
                // below.
                m_canCreate = false;


                Point3D p3d = new Point3D();
                bool found = control.FindClosestVertex(m_mouseLoc, m_max, ref p3d);
                if (found == true)
                {
                    // Snapping onto the start itself would give a zero-length line, so that case
                    // only re-reports the start node.
                    if (p3d.Equals(m_MoveOrigin) == false)
                    {
                        m_canCreate = true;
                        if (obLine != null)
                            control.Entities.Remove(obLine);

                        // The snapped line uses the temporary-object colour at weight 3, ending
                        // exactly on the vertex.
                        obLine = new Line(m_MoveOrigin, p3d, control.Temp_objectsColor);
                        (obLine as Line).LineWeight = 3.0f;



                      

                        control.Entities.Insert(0, obLine);
                        

                        obEndNode = control.CreateAncorPoint(p3d);

                        control.Entities.Insert(0, obEndNode);
                        // This snapped end, not the cursor point, is what the second press passes
                        // to RaiseLineEvent.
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

        internal override void Reset()
        {
            // Zeroing the counter lets an Escape between presses restart the two-press count.
            clicks = 0;
            base.Reset();

            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;

        }

        /// <summary>
        /// Removes whichever temporaries exist, nulls their references, sends the null draw-line
        /// event and redraws.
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
