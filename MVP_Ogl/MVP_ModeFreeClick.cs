/*
 * Reports free points on the move plane. Each move raises the node event for the cursor projected
 * onto Move_Plane. Each release raises a point request for that projection, then the null node
 * event to clear the preview. No snapping and no state between events are involved.
 */
using devDept.Eyeshot; //For the viewport
using System.Drawing;
using System.Windows.Forms;

using PassiveView;
using PassiveView.Workplane;

using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeFreeClick : MVP_ModeBase
    {
        
        public MVP_ModeFreeClick(MViewProf ctrl)
            : base(ctrl)
        {
        }

        /// <summary>
        /// Intentionally empty; the point is taken on release.
        /// </summary>
        internal override void DoOnMouseDown()
        {

        }

        internal override void DoOnMouseMove()
        {
            Point pt = control.PointToClient(Cursor.Position);
            Point3D closest = control.ScreenToWorld(pt, control.Move_Plane);
            control.RaiseDrawNodeEvent(closest);
        }
        internal override void DoOnMouseUp(MouseEventArgs e)
        {            
            base.DoOnMouseUp(e);

            Point pt = control.PointToClient(Cursor.Position);
            Point3D closest = control.ScreenToWorld(pt, control.Move_Plane);
            control.RaisePointRequestEvent(closest);
            control.RaiseNullDrawNodeEvent();
            
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }
    }
}
