/*
 * Lets the user extend a picked element along a segment between two points reported by
 * FindClosestDeliverer. Until a mouse up stores the viewport's selected item in selected_elemnt,
 * mouse down and move do nothing. With an element held, pressing while a start anchor is shown
 * enters the line phase, dragging draws a rubber-band line that thickens and snaps on a second,
 * distinct point, and releasing ends the phase. A release on such an end raises
 * RaiseExtendElemRequested with both points and the element. The element stays held and selected
 * across releases until Reset.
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

namespace MVP_Ogl
{
    class MVP_ModeExtend : MVP_ModeBase
    {
        /// <summary>
        /// m_MoveOrigin is the start of the drag segment and m_moveTo its current end, either free
        /// or snapped.
        /// </summary>
        private Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        /// <summary>
        /// The element being extended; it is null until a mouse up finds a selected item and is
        /// cleared only by Reset.
        /// </summary>
        private object selected_elemnt = null;
        private Boolean StartAncorPointFound = false;
        /// <summary>
        /// The line phase here lasts only from mouse down to mouse up, because DoOnMouseUp always
        /// clears this flag.
        /// </summary>
        private Boolean ReadyToDrawLine = false;        
        object obStartNode = null,
                        obEndNode = null;
        /// <summary>
        /// True while the drag end is a found point distinct from the origin.
        /// </summary>
        private Boolean m_canCreate = false;
        object obLine = null;

        public MVP_ModeExtend(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            // Without a held element a press does nothing; picking happens on mouse up.
            if (selected_elemnt == null) return;
            if (StartAncorPointFound)
                ReadyToDrawLine = true;
            else 
                ReadyToDrawLine = false;            
        }

        internal override void DoOnMouseMove()
        {
            if (selected_elemnt == null) return;

            if (!ReadyToDrawLine)
            {
                // Before the press, each move replaces the single start marker at the found point,
                // if there is one.
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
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
            else
            {
                // During the drag, the free line is drawn and announced on every move, even when a
                // snapped line replaces it below.
                Point pt = control.PointToClient(Cursor.Position);
                m_moveTo = control.ScreenToWorld(pt, control.Move_Plane);

                if (obLine != null) control.Entities.Remove(obLine);
                obLine = new Line(m_MoveOrigin, m_moveTo, control.Temp_objectsColor);
                control.Entities.Insert(0, obLine);
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);

                if (obEndNode != null) control.Entities.Remove(obEndNode);
                obEndNode = null;
                m_canCreate = false;

                Point3D closest = new Point3D();
                Boolean found = control.FindClosestDeliverer(ref closest);
                if (found)
                {
                    // A found point equal to the origin leaves the free line in place and
                    // m_canCreate false.
                    found = !closest.Equals(m_MoveOrigin);
                    if (found)
                    {
                        m_canCreate = true;
                        if (obLine != null) 
                            control.Entities.Remove(obLine);

                        obLine = new Line(m_MoveOrigin, closest, control.Temp_objectsColor);
                        ((Line)obLine).LineWeight = 3;                        
                        control.Entities.Insert(0, obLine);
                        obEndNode = control.CreateAncorPoint(closest);
                        control.Entities.Insert(0, obEndNode);                        
                        m_moveTo = closest; //Snap to this intersection 

                        control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                    }                    
                }
                control.DoInvalidate();
            }
        }
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            // The first release after entering the mode or after Reset takes the viewport's
            // current pick; if nothing is picked, the method stops here.
            if (selected_elemnt == null)
                selected_elemnt = control.GetSelectedItem();

            if (selected_elemnt == null) 
                return;
            
            // The selection is cleared silently and the element is marked as selected again, so it
            // stays the highlighted item.
            control.ClearSelectionSilently();
            control.NotifySelected(selected_elemnt, true);
            // Only a release on a distinct found end raises the extension; the line event first
            // shows the final segment.
            if (m_canCreate)
            {
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                control.RaiseExtendElemRequested(m_MoveOrigin, m_moveTo, selected_elemnt);
                m_canCreate = false;
                control.NotifySelected(selected_elemnt, true);
            }            
            // Preview entities are removed whether or not an extension was raised, and both phase
            // flags are cleared so the next press searches for a new start.
            if (obEndNode != null)
                control.Entities.Remove(obEndNode);
            if (obStartNode != null)
                control.Entities.Remove(obStartNode);
            if (obLine != null)
                control.Entities.Remove(obLine);

            control.DoInvalidate();
            control.RaiseNullDrawLineEvent();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override Viewport.actionType GetActionType()
        {
            // Uses pick selection of visible entities, unlike the box selection of the
            // multi-select mode.
            return Viewport.actionType.SelectVisibleByPick;
        }

        internal override void HandleEscapePress()
        {
            // Reset runs before the base handling here, the reverse of the order in the line tool.
            Reset();
            base.HandleEscapePress();
        }

        internal override void Reset()
        {
            // Besides clearing previews and flags, Reset drops the held element and clears the
            // viewport selection, so the next release picks afresh.
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
            selected_elemnt = null;
            control.ClearSelection();
        }
        /// <summary>
        /// Removes any preview entities, nulls their fields, raises the null line event and
        /// redraws.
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
