/*
 * Draws a preview line in two stages. In the hover stage, each move fades the elements and looks
 * for a start point through FindClosestDelMem; if one is found, it is marked with an anchor. A
 * press while a start is held switches to the line stage. In the line stage, each move redraws a
 * thin line from the start to the cursor. When FindClosestMaterial returns a point other than the
 * start, that line is swapped for a thick one ending on that point, with an end anchor, and a
 * draw-line event is raised. Reset and Escape remove the temporaries and return to the hover
 * stage.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using System.Windows.Forms;
using PassiveView.Workplane;
using System.Drawing;
using devDept.Eyeshot.Standard;

namespace MVP_Ogl
{
    class MVP_ModeExtendedMove : MVP_ModeBase
    {

        #region properties
        private Point3D m_moveFrom;
        private Point3D m_moveTo;
        private Point3D m_MoveOrigin;
        /// <summary>
        /// True only while the hover stage holds a start point. DoOnMouseDown reads it to decide
        /// whether to enter the line stage.
        /// </summary>
        private bool StartAncorPointFound = false;
        private bool ReadyToDrawLine = false;
        /// <summary>
        /// These temporaries live in control.Entities. The references are kept so each move can
        /// remove the previous entity before inserting its replacement.
        /// </summary>
        private object obStartNode = null;
        private object obEndNode = null;
        private object obLine = null;
        private bool m_canCreate = false;
        #endregion properties

        #region constructor
        public MVP_ModeExtendedMove(MViewProf ctrl) : base(ctrl)
        {

        }

        #endregion constructor

        #region member functions
        internal override void DoOnMouseDown()
        {
            // A press made without a start point leaves the mode hovering.
            if (StartAncorPointFound)
            {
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

                // Only one start marker may be in the list, so the old one goes before a new
                // search.
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }

                StartAncorPointFound = false;
                Point3D p3d = new Point3D();
                bool found = control.FindClosestDelMem(ref p3d);
                if (found)
                {
                    obStartNode = control.CreateAncorPoint(p3d);
                    control.Entities.Insert(0, obStartNode);

                    // Updated only when a point is found. A failed search leaves the old origin
                    // but clears the flag, so a press is ignored.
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
                // Without a snap, the cursor's projection on the move plane is the free end of the
                // line.
                m_moveTo = control.ScreenToWorld(m_mouseLoc, control.Move_Plane);

                if (obLine != null)
                    control.Entities.Remove(obLine);

                obLine = new Line(m_MoveOrigin, m_moveTo, control.GetTmpColor());
                control.Entities.Insert(0, obLine);

                if (obEndNode != null)
                    control.Entities.Remove(obEndNode);
                obEndNode = null;

                // Cleared on every move. It is set again only when a distinct end point is
                // snapped.
                m_canCreate = false;


                Point3D p3d = new Point3D();
                bool found = control.FindClosestMaterial(ref p3d);
                if (found == true)
                {
                    // A snap back onto the start would give a zero-length line. In that case only
                    // the node event is raised, and the thin preview stays.
                    if (p3d.Equals(m_MoveOrigin) == false)
                    {
                        m_canCreate = true;
                        if (obLine != null)
                            control.Entities.Remove(obLine);

                        // Replaces the thin cursor line with one in the temporary-object colour,
                        // weight 3, ending exactly on the snapped point.
                        obLine = new Line(m_MoveOrigin, p3d, control.Temp_objectsColor);
                        (obLine as Line).LineWeight = 3.0f;



                        control.Entities.Insert(0, obLine);

                        obEndNode = control.CreateAncorPoint(p3d);

                        control.Entities.Insert(0, obEndNode);
                        // From here on, m_moveTo holds the snapped point, not the cursor position.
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
            // Base clears the selection first; Reset then removes this mode's entities and flags.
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
        /// Removes whichever of the three temporaries exist and nulls the references so they are
        /// not removed twice. It then sends the null draw-line event and redraws.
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
