/*
 * Lets the user draw a line between two points reported by FindClosestDeliverer, in two phases
 * tracked by the flags below. While no start is fixed, each mouse move shows a temporary anchor at
 * the found point. A mouse down while that anchor exists switches to the second phase, where each
 * move draws a rubber-band line from that origin to the cursor; the line thickens and snaps when a
 * second, different point is found. The next mouse down with such an end raises the line event and
 * resets. Temporary entities are inserted at index 0 of control.Entities and removed through the
 * fields that hold them.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot; //For the viewport
using System.Drawing;
using System.Windows.Forms;

using PassiveView;
using PassiveView.Workplane;

using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;

using FenreRia;


namespace MVP_Ogl
{
    class MVP_ModeAddLine : MVP_ModeBase
    {
        /// <summary>
        /// m_MoveOrigin is the fixed start point and m_moveTo the current end, either the free
        /// cursor point or a snapped one.
        /// </summary>
        private Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        /// <summary>
        /// Set when the latest first-phase move found a start point; read on mouse down to enter
        /// the second phase.
        /// </summary>
        private Boolean StartAncorPointFound = false;
        /// <summary>
        /// True in the second phase, where moves draw the line instead of searching for a start.
        /// </summary>
        private Boolean ReadyToDrawLine = false;
        /// <summary>
        /// Temporary viewport entities owned by this mode; each one is removed from
        /// control.Entities before it is replaced or nulled.
        /// </summary>
        private object obStartNode = null,
                        obEndNode = null,
                        obLine = null;
        /// <summary>
        /// True only while the current end is a found point distinct from the origin; it gates
        /// creation on the next mouse down.
        /// </summary>
        private Boolean m_canCreate = false;

        public MVP_ModeAddLine(MViewProf ctrl)
            : base(ctrl)
        {
        }

        /// <summary>
        /// The phase flag is updated before the creation check, so the first click only arms the
        /// second phase, because m_canCreate is still false at that point.
        /// </summary>
        internal override void DoOnMouseDown()
        {
            if (StartAncorPointFound)
            {
                ReadyToDrawLine = true;                
            }
            else ReadyToDrawLine = false;
            if (m_canCreate)
            {
                // Raises the event with the stored origin and end; Reset then clears the temporary
                // entities and returns to the first phase.
                control.RaiseLineEvent(m_MoveOrigin, m_moveTo);
                Reset();
            }
        }

        internal override void HandleEscapePress()
        {
            // Base handling runs first, then Reset removes this mode's temporary entities and
            // clears its flags.
            base.HandleEscapePress();
            Reset();
        }

        internal override void DoOnMouseMove()
        {
            // First phase: the previous start marker is removed on every move so at most one
            // exists, and a new one is placed only if a point is found.
            if (!ReadyToDrawLine)
            {
                control.fadeElements(true);
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                StartAncorPointFound = false;
                Point3D closest = new Point3D();
                // FindClosestDeliverer fills closest and returns whether a point was found;
                // closest is used only when it returns true.
                Boolean found = control.FindClosestDeliverer(ref closest);
                if (found)
                {
                    obStartNode = control.CreateAncorPoint(closest);
                    control.Entities.Insert(0, obStartNode);
                    m_MoveOrigin = closest;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    StartAncorPointFound = true;
                }
                else
                    control.RaiseNullDrawNodeEvent();  //Notifies other to remove

                control.DoInvalidate();
            }
            else
            {
                // Second phase: the free line follows the cursor projected onto Move_Plane and is
                // drawn with GetTmpColor until a distinct end point replaces it.
                Point pt = control.PointToClient(Cursor.Position);
                m_moveTo = control.ScreenToWorld(pt, control.Move_Plane);
                if (obLine != null) control.Entities.Remove(obLine);
                obLine = new Line(m_MoveOrigin, m_moveTo, control.GetTmpColor());              
                control.Entities.Insert(0, obLine);
                if (obEndNode != null) control.Entities.Remove(obEndNode);
                obEndNode = null;
                // Cleared on every move so a stale end cannot be created after the cursor leaves a
                // found point.
                m_canCreate = false;
                
                Point3D closest = new Point3D();
                Boolean found = control.FindClosestDeliverer(ref closest);
                if (found)
                {
                    // A found point equal to the origin does not count as an end, for example when
                    // hovering back over the start; the node event is raised again instead.
                    found = !closest.Equals(m_MoveOrigin);
                    if (found)
                    {
                        m_canCreate = true;
                        if (obLine != null) control.Entities.Remove(obLine);
                        // The free line is swapped for a line to the found point, drawn at weight
                        // 3 to mark a valid end.
                        obLine = new Line(m_MoveOrigin, closest, control.Temp_objectsColor);
                        ((Line)obLine).LineWeight = 3;                        
                        control.Entities.Insert(0, obLine);
                        obEndNode = control.CreateAncorPoint(closest);
                        control.Entities.Insert(0, obEndNode);
                        m_moveTo = closest; //Snap to this intersection 
                        control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                    }
                    else
                        control.RaiseDrawNodeEvent(m_MoveOrigin);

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
            // Base reset runs first, then temporary entities are removed and every flag returns to
            // the first phase.
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
        }
        /// <summary>
        /// Removes whichever temporary entities exist, nulls their fields and raises the null line
        /// event so listeners drop their preview.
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
    }

    
}
