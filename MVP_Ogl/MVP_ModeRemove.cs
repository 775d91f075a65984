/*
 * Highlights a removable entity under the cursor and, on a left-button release, asks the view to
 * remove it. Each move finds the entity index under the cursor. A new index whose entity carries
 * removable MVPData clears the old highlight, selects that entity and raises a temporary selection
 * event. A non-removable entity sets the index to -1. A left release with an index set deselects
 * the entity, raises the remove event and clears both indices.
 */
using devDept.Eyeshot;
using System.Windows.Forms;
using PassiveView.Workplane;
using System.Drawing;
using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeRemove : MVP_ModeBase
    {

        #region properties
        /// <summary>
        /// -1 means nothing removable is under the cursor. Otherwise it indexes control.Entities
        /// for DoOnMouseUp.
        /// </summary>
        private int entityIndex;
        /// <summary>
        /// The last index highlighted. Moves that stay on it skip the clearing and reselecting.
        /// </summary>
        private int prev_entityIndex;
        private Point3D m_moveFrom;
        private Point3D m_moveTo;
        private Point3D m_MoveOrigin;
        private bool EnabledMouseActivity = false;
        #endregion properties

        #region constructor
        public MVP_ModeRemove(MViewProf ctrl) : base(ctrl)
        {

        }

        #endregion constructor

        #region member functions

        internal override void DoOnMouseDown()
        {
        }

        internal override void DoOnMouseMove()
        {
            // Cleared first, so a failed hit test leaves nothing for a release to remove.
            entityIndex = -1;
                // highlight the entity under the mouse cursor
               Point mouseLoc = control.PointToClient(Control.MousePosition);
               entityIndex = control.GetEntityUnderMouseCursor(mouseLoc);

               // if we're hovering over the same item, don't do any more processing...
                if (entityIndex != -1 &&
                        entityIndex != prev_entityIndex)
                {
                    // Clears the old highlight without selection events, then fades the other
                    // elements before the new one is selected.
                    control.ClearSelectionSilently();
                    control.fadeElements(true);

                    Entity ob_Sel = control.Entities[entityIndex]as Entity;
                   
                    if (GetCanSelectEntity(ob_Sel))
                    {
                        prev_entityIndex = entityIndex;
                        m_MoveOrigin = m_moveFrom = control.ScreenToWorld(mouseLoc, control.Move_Plane);


                        // Selecting marks the candidate, and the temporary selection event tells
                        // listeners which entity a release would remove.
                        ob_Sel.Selected = true;
                        control.DoInvalidate();
                        control.RaiseTempSelectionEvent(ob_Sel);
                    }
                        // selecting a non-selectable object
                    else
                    {
                        // Not removable: the index is cleared so a release removes nothing.
                        // prev_entityIndex is left alone, so the entity is checked again on the
                        // next move.
                        entityIndex = -1;
                    }
                }



        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            // Base refreshes the cursor for any button, but only the left button removes.
            if (e.Button != MouseButtons.Left)
                return;

            if (entityIndex != -1) // selected an entity
            {
                Entity e_rem = control.Entities[entityIndex] as Entity;
                // Deselected before the remove event, so the entity doesn't leave still
                // highlighted.
                e_rem.Selected = false;
                control.RaiseRemoveEvent(e_rem);
                entityIndex = -1;
                // Both indices are cleared, so the next entity found at any index, this one
                // included, is processed as new.
                prev_entityIndex = -1;
            }
        }

        internal override Cursor GetCursor()
        {
            return Cursors.No;
        }

        internal override Viewport.actionType GetActionType()
        {
            return base.GetActionType();
        }

        internal override bool GetCanSelectEntity(Entity entity)
        {
            // Only MVPData can mark an entity removable. Any other data, null included, gives
            // false, because the type test fails.
            if (entity.EntityData is MVPData)
            {
                return (entity.EntityData as MVPData).IsRemovable();
            }
            return false;
        }

        internal override void Reset()
        {
            base.Reset();
            EnabledMouseActivity = false;
            // Setting both to -1 makes the next hovered entity count as new, whatever its index.
            prev_entityIndex = -1;
            entityIndex = -1;
        }



        /// <summary>
        /// Base clears the selection and colours; the indices are reset so no release removes
        /// anything.
        /// </summary>
        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            prev_entityIndex = -1;
            entityIndex = -1;
        }
        #endregion member functions
    }
}
