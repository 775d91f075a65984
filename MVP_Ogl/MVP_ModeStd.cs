/*
 * Idle mode with a cross cursor and no mouse handling of its own beyond the base mouse up; Reset
 * also redraws the view.
 */
using System.Windows.Forms;

namespace MVP_Ogl
{
    class MVP_ModeStd : MVP_ModeBase
    {
        public MVP_ModeStd(MViewProf ctrl): base(ctrl){}

        internal override void DoOnMouseDown(){}

        internal override void DoOnMouseMove() {}

        internal override void DoOnMouseUp(MouseEventArgs e) { base.DoOnMouseUp(e);}

        internal override Cursor GetCursor() {return Cursors.Cross; }

        internal override void Reset()
        {
            base.Reset();
            control.DoInvalidate();
        }
    }
}
