/*
 * Moves a gathered selection by a vector picked between two snap points. Selected items are merged
 * into selected_elemnts on every press and release, and while the list is empty, mouse moves do
 * nothing. Moves first look for a start snap under box selection. A press on that snap fixes the
 * start, and later moves draw a rubber line to the cursor, or a thicker one to a second snap
 * point. A press while the end is snapped raises the move request with both points and the
 * selection, then resets the mode through HandleEscapePress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
    class MVP_ModeExtendedMove : MVP_ModeBase
    {
        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        /// <summary>
        /// The accumulated selection. It is null after Reset, created again on the next press or
        /// release, and never takes duplicates.
        /// </summary>
        ArrayList selected_elemnts = null;
        
        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;


        object obStartNode = null;
        object obEndNode = null;

        /// <summary>
        /// Set only while the rubber line ends on a snap point distinct from the start; a press
        /// then performs the move.
        /// </summary>
        bool m_canCreate = false;
        
        object obLine = null;

        public MVP_ModeExtendedMove(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            if (StartAncorPointFound)
                ReadyToDrawLine = true;
            else
                ReadyToDrawLine = false;



            // Merging before the empty check lets a box selection made in this mode enable it.
            ArrayList selItems = control.GetSelectedItems();
            if (selected_elemnts == null)
                selected_elemnts = new ArrayList();

            foreach (object obsel in selItems)
                if (!selected_elemnts.Contains(obsel))
                    selected_elemnts.Add(obsel);
            
            if (selected_elemnts == null || selected_elemnts.Count == 0)
                return;           
            // The second stage: the last move snapped the end, so the press reports the vector and
            // the selection.
            if (m_canCreate)
            {
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                control.RaiseExtendedMoveRequested(m_MoveOrigin, m_moveTo, selected_elemnts);

                if (obEndNode != null)
                    control.Entities.Remove(obEndNode);

                if (obStartNode != null)
                    control.Entities.Remove(obStartNode);

                if (obLine != null)
                    ((Viewport)control).Entities.Remove(obLine);

                control.DoInvalidate();
                control.RaiseNullDrawLineEvent();

                ReadyToDrawLine = false;
                StartAncorPointFound = false;

                // Ends through HandleEscapePress, which calls Reset, so both the list and the
                // control's selection are cleared after every move.
                HandleEscapePress();
            }
        }

        internal override void DoOnMouseMove()
        {

            if (selected_elemnts == null ||selected_elemnts.Count == 0)
                return;
            if (!ReadyToDrawLine)
            {

                // Box selection stays available while the start is being searched for; once
                // drawing starts, picking switches to single pick.
                control.Action = Viewport.actionType.SelectVisibleByBox;

                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);

                    obStartNode = null;
                }

                StartAncorPointFound = false;


                Point3D p3d = new Point3D();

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
                control.Action = Viewport.actionType.SelectByPick;

                Point pt = control.PointToClient(Control.MousePosition);
                m_moveTo = control.ScreenToWorld(pt, control.Move_Plane);

                if (obLine != null)
                    control.Entities.Remove(obLine);

                // An unsnapped end follows the cursor projected on Move_Plane and is reported
                // through RaiseDrawLineEvent on every move.
                obLine = new Line(m_MoveOrigin, m_moveTo, control.Temp_objectsColor);
                control.Entities.Insert(0, obLine);
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);

                if (obEndNode != null)
                    control.Entities.Remove(obEndNode);

                obEndNode = null;

                m_canCreate = false;

                Point3D p3d = new Point3D();
                bool canSnap = control.FindClosestDeliverer(ref p3d);
                if (canSnap)
                {
                    // A snap on the start itself would be a zero move, so it is not accepted.
                    canSnap = !p3d.Equals(m_MoveOrigin);
                    if (canSnap)
                    {
                        m_canCreate = true;
                        if (obLine != null)
                            control.Entities.Remove(obLine);

                        obLine = new Line(m_MoveOrigin, p3d, control.Temp_objectsColor);
                        (obLine as Line).LineWeight = 3;
                        control.Entities.Insert(0, obLine);

                        obEndNode = control.CreateAncorPoint(p3d);
                        control.Entities.Insert(0, obEndNode);

                        m_moveTo = p3d;
                        control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                    }

                }


                control.DoInvalidate();
            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);



            ArrayList selItems = control.GetSelectedItems();
            if (selected_elemnts == null)
                selected_elemnts = new ArrayList();

            foreach (object obsel in selItems)
                if (!selected_elemnts.Contains(obsel))
                    selected_elemnts.Add(obsel);

            if (selected_elemnts == null || selected_elemnts.Count == 0)
                return;
            // Every accumulated item, not only the newly picked ones, is passed to NotifySelected
            // with true after each release.
            foreach (object o in selected_elemnts)
                control.NotifySelected(o, true);
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override Viewport.actionType GetActionType()
        {
            return Viewport.actionType.SelectVisibleByBox;
        }

        /// <summary>
        /// Reset runs before the base handling, so the preview, list and selection are already
        /// gone.
        /// </summary>
        internal override void HandleEscapePress()
        {
            Reset();
            base.HandleEscapePress();            
        }

        internal override void Reset()
        {
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
            // With the list dropped and the control's selection cleared, the next gathering starts
            // from nothing.
            selected_elemnts = null;
            control.ClearSelection();
            control.Action = Viewport.actionType.SelectVisibleByBox;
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
