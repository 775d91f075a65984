/*
 * Provides hover-and-click selection of entities carrying MVPData. While researhing is true, each
 * move selects the entity under the cursor, if selectable, and raises the temporary selection
 * event. A release over a selectable entity raises that event again and sets researhing to false,
 * freezing the selection. A release elsewhere clears the selection and resumes hovering. Escape
 * also resumes hovering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using devDept.Eyeshot; //For the viewport
using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;

using PassiveView.Workplane;

namespace MVP_Ogl
{
    class MVP_ModeSelect : MVP_ModeBase
    {
        int entityIndex;
        /// <summary>
        /// True while moves update the hover selection; false after a release on an entity.
        /// </summary>
        bool researhing = true;

        public MVP_ModeSelect(MViewProf ctrl) : base(ctrl) {}

        internal override void DoOnMouseDown() {}

        internal override void DoOnMouseMove()
        {
            if (!researhing) return;
            entityIndex = -1;
            Point pt = control.PointToClient(Cursor.Position);
            entityIndex = control.GetEntityUnderMouseCursor(pt);
            if (entityIndex != -1)
            {
                // The previous hover selection is cleared silently before the new one is set, so
                // only one hovered entity is selected; moving off all entities leaves the last one
                // selected.
                control.ClearSelectionSilently();
                control.fadeElements(true);
                Entity ent = control.Entities[entityIndex] as Entity;
                bool selectable=GetCanSelectEntity(ent);

                if (selectable)
                {
                    ent.Selected = true;
                    control.DoInvalidate();
                    control.RaiseTempSelectionEvent(ent);
                }
                else
                {
                    entityIndex = -1;
                }
            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {           
            base.DoOnMouseUp(e);

            Point pt = control.PointToClient(Cursor.Position);
           // The entity is looked up again at release rather than reusing the last move's result.
           entityIndex = control.GetEntityUnderMouseCursor(pt);
            if (entityIndex != -1 && !GetCanSelectEntity(control.Entities[entityIndex] as Entity))
                entityIndex = -1;
            if (entityIndex!=-1)
            {
                Entity ent = control.Entities[entityIndex] as Entity;
                control.RaiseTempSelectionEvent(ent);
                researhing = false;
            }
            else
            {
                // A release on empty space or on a non-selectable entity drops the selection and
                // resumes hovering.
                control.ClearSelection();
                researhing = true;
            }
        }

        internal override void HandleEscapePress()
        {            
            researhing = true;
            base.HandleEscapePress();
        }

        internal override Cursor GetCursor() {return Cursors.Cross;}
        
        internal override Viewport.actionType GetActionType()
        {
            return Viewport.actionType.SelectVisibleByPick;
        }

        internal override Boolean GetCanSelectEntity(Entity entity)
        {
            // Any entity with MVPData qualifies, unlike the move mode, which also requires
            // IsMovable.
            if (entity.EntityData != null &&          //If it has data
                     entity.EntityData is MVPData)
            {
                return true;
            }
            return false;
        }
    }
}
