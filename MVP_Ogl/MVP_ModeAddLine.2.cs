/*
 * Each mouse press projects the cursor onto the view's move plane and puts an anchor point there,
 * inserted at the front of the view's entity list.
 */
using devDept.Eyeshot;
using System.Windows.Forms;
using PassiveView.Workplane;
using System.Drawing;
using devDept.Eyeshot.Standard;

namespace MVP_Ogl
{
    class MVP_ModeAddLine : MVP_ModeBase
    {

        #region constructor
        public MVP_ModeAddLine(MViewProf ctrl) : base(ctrl)
        {

        }

        #endregion constructor

        #region member functions

        internal override void DoOnMouseDown()
        {
            Point m_mouseLoc = control.PointToClient(Control.MousePosition);
            Point3D mousePosition = control.ScreenToWorld(m_mouseLoc, control.Move_Plane);

            object obp = control.CreateAncorPoint(mousePosition);
            // A null result from CreateAncorPoint adds nothing. Index 0 places the anchor ahead of
            // every entity already in the list.
            if (obp != null)
                control.Entities.Insert(0,obp);
        }

        #endregion member functions
    }
}
