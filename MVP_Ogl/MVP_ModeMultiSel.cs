/*
 * Box selection mode: it only supplies a cross cursor and the SelectVisibleByBox action type, with
 * no mouse handling of its own beyond the base mouse up.
 */
using System.Windows.Forms;

using devDept.Eyeshot;

namespace MVP_Ogl
{
    class MVP_ModeMultiSel : MVP_ModeBase
    {
        public MVP_ModeMultiSel(MViewProf ctrl): base(ctrl) {}

        internal override void DoOnMouseDown() {}

        internal override void DoOnMouseMove() {}

        internal override void DoOnMouseUp(MouseEventArgs e) {base.DoOnMouseUp(e); }

        internal override Cursor GetCursor() {return Cursors.Cross; }

        internal override devDept.Eyeshot.Viewport.actionType GetActionType()
        {
            return devDept.Eyeshot.Viewport.actionType.SelectVisibleByBox;
        }        
    }    
}
