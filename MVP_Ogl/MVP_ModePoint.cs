/*
 * Picks one point reported by FindClosestDeliverer. Every move replaces a single temporary anchor
 * at the found point and raises the node event. A release after a move that found a point raises
 * the point request for it and removes the anchor; other releases do nothing.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot; //For the viewport
using System.Windows.Forms;

using PassiveView;
using PassiveView.Workplane;

using devDept.Eyeshot.Standard;

namespace MVP_Ogl
{
    class MVP_ModePoint : MVP_ModeBase
    {
        private Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        object obStartNode = null,
                        obEndNode = null;
        private Boolean StartAncorPointFound = false;
        private Boolean ReadyToDrawLine = false;

        public MVP_ModePoint(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
        }

        internal override void DoOnMouseMove()
        {
            // fadeElements runs only when no marker existed, that is, on the first move after a
            // miss, a pick or a Reset.
            if (obStartNode != null) //Clean the node for new move
            {
                control.Entities.Remove(obStartNode);
                obStartNode = null;
            }
            else
                control.fadeElements(true);

            StartAncorPointFound = false;
            Point3D closest = new Point3D();
            Boolean found = control.FindClosestDeliverer(ref closest);
            if (found)
            {
                obStartNode = control.CreateAncorPoint(closest);                
                control.Entities.Insert(0, obStartNode);
                m_MoveOrigin = closest;
                control.RaiseDrawNodeEvent(m_MoveOrigin);
                StartAncorPointFound = true;
            }
            control.DoInvalidate();
        }
        internal override void DoOnMouseUp(MouseEventArgs e)
        {            
            base.DoOnMouseUp(e);
            // Uses the point from the last move, not the cursor position at release; the flag is
            // cleared so a second release without a move raises nothing.
            if (StartAncorPointFound)
            {
                control.RaisePointRequestEvent(m_MoveOrigin);
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                control.DoInvalidate();
                control.RaiseNullDrawNodeEvent();
                StartAncorPointFound = false;                
            }
        }

        internal override Cursor GetCursor()
        {
            return Cursors.UpArrow;
        }

        internal override void Reset()
        {
            // Base reset runs first, then the markers are removed and both flags cleared.
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
        }
        /// <summary>
        /// Removes any markers, nulls their fields, raises the null line event and redraws.
        /// </summary>
        private void ClearXtras()
        {
            if (obEndNode != null)
                control.Entities.Remove(obEndNode);
            if (obStartNode != null)
                control.Entities.Remove(obStartNode);
            obStartNode = null;
            obEndNode = null;
            control.RaiseNullDrawLineEvent();
            control.DoInvalidate();
        }
    }
}
