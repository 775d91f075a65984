/*
 * Base class for the interaction modes of an MViewProf view, plus a factory. Create maps a tool
 * value to a new mode bound to the view. Each mode then gets mouse-down, mouse-move, mouse-up and
 * escape calls. The defaults here do little, and subclasses override only what they need. Every
 * mode works through the single view reference it was built with: it reads snap points from the
 * view, adds and removes temporary entities in it, and raises its events.
 */
using devDept.Eyeshot;
using System.Windows.Forms;
using PassiveView.Workplane;
using devDept.Eyeshot.Standard;

namespace MVP_Ogl
{
    abstract class MVP_ModeBase
    {
        /// <summary>
        /// Set once by the constructor. Modes insert their temporary entities into this view and
        /// raise their events through it.
        /// </summary>
        protected MViewProf control;


        public MVP_ModeBase(MViewProf control)
        {
            this.control = control;
        }

        /// <summary>
        /// Maps a tool to a new mode instance bound to the view; a mode without its own class
        /// gives the standard mode.
        /// </summary>
        internal static MVP_ModeBase Create(MVP_MODE mode, MViewProf ctrl)
        {
            switch(mode)
            {
                case MVP_MODE.FREEDRAWLINE:
                    return new MVP_ModeFreeLine(ctrl);
                case MVP_MODE.DRAWLINE:
                    return new MVP_ModeLine(ctrl);
                case MVP_MODE.ADDLINE:
                    return new MVP_ModeAddLine(ctrl);
                case MVP_MODE.ADDPOINT:
                    return new MVP_ModePoint(ctrl);
                case MVP_MODE.DRAWPOLY:
                    return new MVP_ModePolygon(ctrl);
                case MVP_MODE.EXTEND:
                    return new MVP_ModeExtend(ctrl);
                case MVP_MODE.EXTENDEDMOVE:
                    return new MVP_ModeExtendedMove(ctrl);
                case MVP_MODE.FREETRACK:
                    return new MVP_ModeFreeClick(ctrl);
                case MVP_MODE.MOVE:
                    return new MVP_ModeMove(ctrl);
                case MVP_MODE.MULTISELECT:
                    return new MVP_ModeMultiSel(ctrl);
               case MVP_MODE.MVP_STANDARD:
                    return new MVP_ModeStd(ctrl);
               case MVP_MODE.REMOVEENTITY:
                    return new MVP_ModeRemove(ctrl);
               case MVP_MODE.SELECT:
                    return new MVP_ModeSelect(ctrl);
                case MVP_MODE.SNAPMOVE:
                    return new MVP_ModeSnapMove(ctrl);
                case MVP_MODE.ADDCUBE:
                    return new MVP_ModeCube(ctrl);
                case MVP_MODE.MEASURELINE:
                    return new MVP_ModeMeasureLine(ctrl);
                default:
                    return new MVP_ModeStd(ctrl);
            }
        }


        /// <summary>
        /// Empty by default, so a mode that ignores presses needs no override.
        /// </summary>
        internal virtual void DoOnMouseDown()
        { }


        internal virtual void DoOnMouseMove()
        {
   
        }

        internal virtual void DoOnMouseUp(MouseEventArgs e)
        {
          // Every release re-applies the mode's own cursor. Overrides that call base keep that
          // cursor on screen.
          control.Cursor = GetCursor();
        }



        internal virtual Cursor GetCursor()
        {
            // The default leaves whatever cursor is already showing.
            return Cursor.Current;
        }

        internal virtual Viewport.actionType GetActionType()
        {
            return Viewport.actionType.None;
        }



        // derive this to a subclass and return true if you want to select an entity
        internal virtual bool GetCanSelectEntity(Entity entity)
        {
            // Because the default is false, a mode without an override treats every entity as not
            // selectable.
            return false;
        }

        /// <summary>
        /// Sends null as the temporary selection, drops the selection, restores the entity colours
        /// and redraws. Subclasses call this first, then clear their own temporaries.
        /// </summary>
        internal virtual void HandleEscapePress()
        {
            control.RaiseTempSelectionEvent(null);
            control.ClearSelection();
            control.restoreColors();
            control.DoInvalidate();
        }


        /// <summary>
        /// Empty hook. Modes that keep a half-built line or a hovered index override it to discard
        /// that state.
        /// </summary>
        internal virtual void Reset()
        {

        }


   

    }
}
