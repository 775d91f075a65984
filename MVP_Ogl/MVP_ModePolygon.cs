/*
 * Builds a closed polygon from points reported by FindClosestDeliverer. Each mouse down on a found
 * point adds it to arPolygonPoints and an anchor to arPolygonEntities and the viewport; from the
 * second point on, a weight-3 edge from the previous point is added as well. Clicking the first
 * point again once at least three points exist finishes the polygon: the points are converted to
 * Vectors and sent with RaisePointListRequestEvent, then all temporary entities are removed and
 * the lists cleared. Mouse moves show a start anchor before the first click and a preview edge to
 * the cursor afterwards.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot; //For the viewport
using System.Drawing;
using System.Windows.Forms;

using PassiveView;
using PassiveView.Workplane;

using devDept.Eyeshot.Standard;

namespace MVP_Ogl
{
    class MVP_ModePolygon : MVP_ModeBase
    {
        private Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        private Boolean StartAncorPointFound = false;
        private Boolean ReadyToDrawLine = false;
        private Boolean m_canCreate = false;
        object obStartNode = null,
                        obEndNode = null,
                        obLine = null;

        /// <summary>
        /// Entities added to the viewport for the polygon so far, anchors and edges, removed
        /// together when it finishes or resets.
        /// </summary>
        System.Collections.ArrayList arPolygonEntities = new System.Collections.ArrayList();
        /// <summary>
        /// Clicked points in order; the first one is the closing target.
        /// </summary>
        System.Collections.ArrayList arPolygonPoints = new System.Collections.ArrayList();

        public MVP_ModePolygon(MViewProf ctrl)
            : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            // A click after a hovered start enters construction and removes the hover marker,
            // which the placed anchor replaces.
            if (StartAncorPointFound)
            {
                ReadyToDrawLine = true;
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
            }
            // The end preview marker is dropped on every click; the next move recreates it.
            if (obEndNode != null)
            {
                control.Entities.Remove(obEndNode);
                obEndNode = null;
            }

            Boolean stopConstruc = false;
            Point3D closest = new Point3D();
            Boolean found = control.FindClosestDeliverer(ref closest);
            if ((found) )
            {
                // The first point becomes the origin of the next edge.
                if (arPolygonPoints.Count == 0  )
                {
                    m_MoveOrigin = closest;
                    object obStart = control.CreateAncorPoint(closest);
                    obStartNode = obStart;
                    arPolygonEntities.Add(obStart);
                    arPolygonPoints.Add(closest);
                    control.Entities.Insert(0, obStart);
                    control.DoInvalidate();
                }
                else                     
                {
                    // Any point other than the first extends the polygon; for example, after A and
                    // B, a click on C adds edge B-C and anchor C, and m_MoveOrigin becomes C.
                    if (closest != (Point3D)arPolygonPoints[0])
                    {
                        if (obLine != null) control.Entities.Remove(obLine);
                        obLine = new Line(m_MoveOrigin, closest, control.Temp_objectsColor);
                        ((Line)obLine).LineWeight = 3; 
                        control.Entities.Insert(0, obLine);
                        arPolygonEntities.Add(obLine);
                        // Nulled so the next move's preview does not remove the committed edge.
                        obLine = null;
                        m_MoveOrigin = closest;
                        object obNode = control.CreateAncorPoint(closest);
                        arPolygonEntities.Add(obNode);
                        arPolygonPoints.Add(closest);
                        control.Entities.Insert(0, obNode);
                        control.DoInvalidate();
                    }
                    else  //Found startting point, finish the polygon
                    {
                        // Clicking the first point closes the polygon only with three or more
                        // points; with fewer, the click adds nothing.
                        if (arPolygonPoints.Count >= 3) stopConstruc = true;
                    }
                }

                if(stopConstruc)
                {
                    // Only the clicked points are sent, e.g. three Vectors for A, B, C; the
                    // closing edge back to the first point is never added as an entity.
                    IList<FenreRia.Vector> arPoints= new List<FenreRia.Vector>();
                    foreach (Point3D pnt in arPolygonPoints)
                    {
                        arPoints.Add(MVP_Transformer.MVPPoint3D_2_Vector(pnt));
                    }

                    control.RaisePointListRequestEvent(arPoints);
                    // Clearing the lists and flags returns the mode to the hover phase for a new
                    // polygon.
                    ClearPolygonArrays();
                    ReadyToDrawLine = false;
                    StartAncorPointFound = false;
                }
            }
        }

        /// <summary>
        /// Removes every recorded polygon entity plus the current preview and markers, empties both
        /// lists and raises the null line event.
        /// </summary>
        private void ClearPolygonArrays()
        {            
            foreach (Entity ent in arPolygonEntities)
                control.Entities.Remove(ent);
            arPolygonEntities.Clear();
            arPolygonPoints.Clear();            
            if (obLine != null)
                control.Entities.Remove(obLine);
            if (obEndNode != null)
                control.Entities.Remove(obEndNode);
            if (obStartNode != null)
                control.Entities.Remove(obStartNode);
            obLine = null;
            obStartNode = null;
            obEndNode = null;
            control.RaiseNullDrawLineEvent();
            control.DoInvalidate();
        }

        internal override void DoOnMouseMove()
        {
            // Hover phase: the single start marker is rebuilt at the found point on every move,
            // and fadeElements runs only when no marker existed.
            if (!ReadyToDrawLine)
            {

                if (obStartNode != null) //Clean the node for new move
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                else
                    control.fadeElements(true);


                StartAncorPointFound = false;
                Point3D closest = new Point3D();
                Boolean found = control.FindClosestDeliverer(ref closest);
                if (found)
                {
                    obStartNode = control.CreateAncorPoint(closest);
                    control.Entities.Insert(0, obStartNode);
                    m_MoveOrigin = closest;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    StartAncorPointFound = true;
                }

                
                control.DoInvalidate();
            }
            else  //We are in the middle of the construction
            {
                // During construction, the end marker and preview are rebuilt on each move; with a
                // found point, the preview snaps to it at weight 3.
                if (obEndNode != null)
                {
                    control.Entities.Remove(obEndNode);
                    obEndNode = null;
                }                
                System.Drawing.Point pt = control.PointToClient(Cursor.Position);
                m_moveTo = control.ScreenToWorld(pt, control.Move_Plane);
                int width = 1;
                Point3D closest = new Point3D();
                Boolean found = control.FindClosestDeliverer(ref closest);
                if (found)
                {
                    obEndNode = control.CreateAncorPoint(closest);
                    control.Entities.Insert(0, obEndNode);
                    m_moveTo = closest;
                    width = 3;
                }

                if (obLine != null) control.Entities.Remove(obLine);
                obLine = new Line(m_MoveOrigin, m_moveTo, control.Temp_objectsColor );
                ((Line)obLine).LineWeight = width; 
                // The preview line is inserted into the viewport only when snapped; otherwise it
                // stays in obLine alone, while the line event is still raised with the free cursor
                // point.
                if (found) 
                    control.Entities.Insert(0, obLine);
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                control.DoInvalidate();                
            }
        }
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override void HandleEscapePress()
        {
            // Reset runs before the base handling and abandons the polygon in progress.
            Reset();
            base.HandleEscapePress();
        }

        internal override void Reset()
        {
            // Removes everything built so far through ClearPolygonArrays and returns the flags to
            // the hover phase.
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;

        }
        private void ClearXtras()
        {
           ClearPolygonArrays();
        }
    }
}
