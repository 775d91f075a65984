/*
 * Draws a temporary free line while the mouse button is held. The press fixes a start on
 * Move_Plane, moves redraw the line to the cursor and report it through RaiseDrawLineEvent, and
 * the release removes the line.
 */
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
    class obsoleteMVP_ModeFreeLine : MVP_ModeBase
    {
        Point3D m_ClickOrigin;

        /// <summary>
        /// Set on press and cleared on release, so moves made without a press do nothing.
        /// </summary>
        bool clicked_for_free_line = false;

        object obLine = null;
        public obsoleteMVP_ModeFreeLine(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            clicked_for_free_line = true;

            control.fadeElements(true);
            Point pt = control.PointToClient(Control.MousePosition);
            m_ClickOrigin = control.ScreenToWorld(pt, control.Move_Plane);
            control.RaiseDrawNodeEvent(m_ClickOrigin);
            control.Invalidate();
        }

        internal override void DoOnMouseMove()
        {

            if(!clicked_for_free_line)
                return;

            Point pt = control.PointToClient(Control.MousePosition);
            Point3D m_p2 = control.ScreenToWorld(pt, control.Move_Plane);

            // The old preview line is removed before the new one is inserted at index 0, so the
            // lines do not pile up.
            if (obLine != null)
                control.Entities.Remove(obLine);

            obLine = new Line(m_ClickOrigin, m_p2, control.Temp_objectsColor);
            control.Entities.Insert(0, obLine);

            control.RaiseDrawLineEvent(m_ClickOrigin, m_p2);
            control.Invalidate();
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            
            // The release restores the elements faded on press and tells listeners the line is
            // gone.
            control.fadeElements(false);

            clicked_for_free_line = false;

            if (obLine != null)
                control.Entities.Remove(obLine);
            control.Invalidate();
            control.RaiseNullDrawLineEvent();
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override void Reset()
        {
            base.Reset();
            ClearXtras();
        }

        /// <summary>
        /// Does the same cleanup as a release and also forgets the line, so a reset in the middle
        /// of a drag leaves nothing behind.
        /// </summary>
        private void ClearXtras()
        {
            if (obLine != null)
                control.Entities.Remove(obLine);

            obLine = null;
            control.RaiseNullDrawLineEvent();
            control.fadeElements(false);
            control.Invalidate();
        }
    }
}
