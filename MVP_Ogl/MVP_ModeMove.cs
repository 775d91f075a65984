/*
 * Drags a movable entity with the mouse. Mouse down finds the entity under the cursor and, if its
 * MVPData reports IsMovable, selects it and records the plane point as the origin. Each move
 * shifts the entity by the step since the previous move and regenerates it. Mouse up raises the
 * move event with the total displacement from the origin. EnabledMouseActivity keeps moves and
 * releases inert unless a press started a drag.
 */
using System;
using devDept.Eyeshot; //For the viewport
using System.Drawing;
using System.Windows.Forms;

using PassiveView;
using PassiveView.Workplane;

using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;

using FenreRia;

namespace MVP_Ogl
{
    class MVP_ModeMove : MVP_ModeBase
    {
        /// <summary>
        /// Index into control.Entities of the dragged entity, or -1 when there is none.
        /// </summary>
        int entityIndex;
        /// <summary>
        /// m_MoveOrigin is the press point, m_moveFrom the point of the previous move and m_moveTo
        /// the latest cursor point.
        /// </summary>
        private Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        private Boolean EnabledMouseActivity = false;

        public MVP_ModeMove(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            entityIndex = -1;
            EnabledMouseActivity = true;
            Point pt = control.PointToClient(Cursor.Position);
            entityIndex = control.GetEntityUnderMouseCursor(pt);

            if (entityIndex != -1)
            {
                control.fadeElements(true);
                Entity ent = control.Entities[entityIndex] as Entity;
                Boolean can = GetCanSelectEntity(ent);
                if (can)
                {
                    // All three points start at the press point, so the first step and the total
                    // displacement are both measured from it.
                    m_MoveOrigin = m_moveFrom = m_moveTo = control.ScreenToWorld(pt, control.Move_Plane);
                    ent.Selected = true;
                    control.DoInvalidate();
                    control.RaiseTempSelectionEvent(ent);
                }
                else
                {
                    // A non-movable hit disables the drag, so later moves and the release do
                    // nothing.
                    entityIndex = -1;
                    EnabledMouseActivity = false;
                }
            }
        }

        internal override void DoOnMouseMove()
        {
            if (!EnabledMouseActivity) return;
            if (entityIndex != -1)
            {
                Entity ent = control.Entities[entityIndex] as Entity;
                Point pt = control.PointToClient(Cursor.Position);
                m_moveTo = control.ScreenToWorld(pt, control.Move_Plane);
                // Moves by the step since the previous event, not from the origin; for example,
                // cursor x values 0, 2, 5 give steps of 2 and 3, for a total of 5.
                ent.Move((devDept.Eyeshot.Geometry.Vector3D)(m_moveTo - m_moveFrom));                
                // Regen and Compile refresh the entity's geometry for drawing after each step.
                control.Entities.Regen(ent);                
                control.Entities.Compile(ent);
                control.DoInvalidate();
                m_moveFrom = m_moveTo;
            }
        }
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            if (!EnabledMouseActivity) return;
            EnabledMouseActivity = false;
            if (entityIndex != -1)
            {
                Entity ent = control.Entities[entityIndex] as Entity;
                // The total displacement is converted to the Vector passed with the event; the
                // entity itself has already been moved by the steps.
                Point3D displacement = m_moveTo - m_MoveOrigin;
                Vector move = new Vector(displacement.X, displacement.Y, displacement.Z);
                ent.Selected = false;                
                control.RaiseMoveEvent(move, ent);
            }
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Hand;
        }

        internal override Boolean GetCanSelectEntity(Entity entity)
        {
            
            // Only entities carrying MVPData that reports IsMovable can be dragged; any other
            // data, or none, gives false.
            if (entity.EntityData != null &&          //If it has data
                     entity.EntityData is MVPData)
            {                
                return ((MVPData)entity.EntityData).IsMovable();
            }
            return false;
        }

        internal override void Reset()
        {
            base.Reset();
            // Clears the drag flag so an interrupted drag does not continue on the next move.
            EnabledMouseActivity = false;
        }
    }

    
}
