/*
 * Drags one movable entity between snap points. A press picks the entity under the cursor, takes
 * its snap vertex and shows a snap mesh there. Moves shift the entity and the mesh step by step to
 * each new snap point. The release removes the mesh and reports the total displacement with
 * RaiseMoveEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using Point = System.Drawing.Point;
using CalveVia;
using PelraNex;
using PassiveView;
using FenreRia;
namespace MVP_Ogl
{
    class MVP_ModeSnapMove : MVP_ModeBase
    {
        int entityIndex; // So we know which geometry the MoveTo mode is currently working on, plus know if it was mode is waiting for a click to begin
        Point3D m_moveFrom, m_moveTo;
        Point3D m_MoveOrigin;// Where the drag began
        /// <summary>
        /// True from a press that found a snapped entity until the release or Reset; it gates both
        /// moves and the release.
        /// </summary>
        bool EnabledMouseActivity = false;



        public MVP_ModeSnapMove(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            entityIndex = -1;
            EnabledMouseActivity = true;
            Point pt = control.PointToClient(Control.MousePosition);
            entityIndex = control.GetEntityUnderMouseCursor(pt);
            if (entityIndex == -1)
            {
                return;// Clicked on nothing
            }
            control.fadeElements(true);
            Entity entity;
            entity = control.Entities[entityIndex] as Entity;
            bool snapped = false;
            // Without a snap vertex the press is dropped, and the entity is neither selected nor
            // moved.
            Point3D snapvertex = control.GetSnapPoint(entity, ref snapped);
            if (snapped)
            {
                control.GenerateSnapMesh(snapvertex);
                m_MoveOrigin = m_moveFrom = m_moveTo = snapvertex;
                entity.Selected = true;
                control.DoInvalidate();
            }
            else
            {
                entityIndex = -1;
                EnabledMouseActivity = false;
            }
        }

        internal override void DoOnMouseMove()
        {
            if (!EnabledMouseActivity)
                return;
            if (entityIndex != -1)
            {
                Entity entity = control.Entities[entityIndex] as Entity;


                Point3D sp = new Point3D();
                bool canSnap = control.FindClosestDeliverer(ref sp);
                if (canSnap)
                {
                    Point3D m_moveToTemp = new Point3D(sp);
                    // Only a change of snap point moves the entity, and each step applies just the
                    // difference since the previous one. Going from (0,0,0) to (2,0,0) moves by
                    // (2,0,0); going on to (2,3,0) moves by (0,3,0).
                    if (!m_moveToTemp.Equals(m_moveFrom))
                    {
                        m_moveTo = m_moveToTemp;
                        entity.Move(m_moveTo - m_moveFrom);
                        control.MoveSnapMesh(m_moveTo - m_moveFrom);

                        // The geometry was changed in place, so it is regenerated and compiled
                        // before repainting.
                        control.Entities.Regen(entity);
                        control.Entities.Compile(entity);
                        control.DoInvalidate();

                        m_moveFrom = m_moveTo;
                    }
                    
                }
            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            if (!EnabledMouseActivity)
                return;

            EnabledMouseActivity = false;
            if (entityIndex != -1)
            {
                Entity entity = control.Entities[entityIndex] as Entity;
                // The total displacement from the drag start, (2,3,0) in the example above, is
                // reported even though the entity already moved during the drag.
                Point3D p3d = m_moveTo - m_MoveOrigin;

                Vector v = new Vector(p3d.X, p3d.Y, p3d.Z);
                entity.Selected = false;
                control.RemoveSnapMesh();

                control.RaiseMoveEvent(v, entity);
            }
        }

        internal override Cursor GetCursor()
        {
            return Cursors.PanNorth;
        }

        internal override bool GetCanSelectEntity(Entity entity)
        {
            // Only entities carrying PassiveView.Workplane.MVPData that reports itself movable can be picked
            // in this mode.
            if (entity.EntityData is PassiveView.Workplane.MVPData)
                return ((PassiveView.Workplane.MVPData)(entity.EntityData)).IsMovable();
            else
                return false;
        }

        /// <summary>
        /// Reset only disables mouse activity; entityIndex keeps its old value until the next
        /// press.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();
            EnabledMouseActivity = false;
        }
    }
}
