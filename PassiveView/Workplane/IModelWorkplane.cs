/*
 * Contract for the 3D drawing surface: the caller supplies geometry through InitializeWorkplane or
 * the geometry-source setters, steers the camera with the view, zoom, pan and rotate methods, and
 * reads the selection back as an ArrayList or a single object. The surface raises point, line and
 * point-list requests, selection and temporary-selection changes, and geometry-source and update
 * notifications. Visibility can be switched by element type, by a name list, or for grid and
 * section labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Workplane
{
    public interface IModelWorkplane
    {
        bool ReadAutodesk(System.Collections.ArrayList newEntities, string filename, string password);
        void Select();
        void SideView();
        void FrontView();
        void TopView();
        void IsoView();
        void Invalidate();
        void ClearSelectionSilently();
        System.Collections.ArrayList GetSelectedItems();
        /// <summary>
        /// Both visitors are typed as object, as ModelVisitor is, so nothing in this contract
        /// checks their type at compile time.
        /// </summary>
        void InitializeWorkplane(PelraNex.IVisitorHost inData, object oglvisitor, object ogltxtvisitor);
        void MakePerspective();
        void PanCamera();
        void Refresh_Now();
        void Rotate(FenreRia.Math.Vector3D vector3D, double p);
        void SetGeometrySource(PelraNex.IVisitorHost inData);
        /// <summary>
        /// One of two overloads; this one adds a changeView flag, while the other takes only the
        /// geometry source.
        /// </summary>
        void SetNewGeometrySource(PelraNex.IVisitorHost inData, bool changeView);
        void ZoomFit();
        void ZoomFitCamera();
        object ModelVisitor { get; set; }
        bool DenyMouseActivity { set; }
        event System.EventHandler Disposed;
        FenreRia.Math.Geometry3D.Plane MovePlane { set; }
        bool MVP_DrawNames { set; }
        MVP_MODE MVP_Mode { get; set; }
        event OnLineRequestedHandler OnLineRequested;
        event OnPointListRequestedHandler OnPointListRequested;
        event OnPointRequestedHandler OnPointRequested;
        event OnSelectionChangedHandler OnSelectionChanged;
        event OnDrawLineChangedHandler OnDrawLineChanged;
        event OnDrawNodeChangedHandler OnDrawNodeChanged;
        event OnGeometrySource_ChangedHandler OnGeometrySource_Changed;
        event OnSelectionChangedHandler OnTempSelectionChanged;
        event OnUpdatedHandler OnUpdated;
        bool WriteAutodesk(string filename, string layername);
        object GetSelectedItem();
        void ApplyVisibility(System.Type type, bool show);
        void ApplyVisibilityIfContainsAny(System.Collections.Generic.IList<string> ar, bool show);
        void ApplyVisibilityInGridLabels(bool show);
        void ApplyVisibilityInSectionLabels(bool show);
        void DoLeaveActions();
        void MakeParallel();
        void RenderEdges();
        void RenderToImage(string file);
        void SetNewGeometrySource(PelraNex.IVisitorHost inData);
        void SetVisibilityStatus(bool ok);
        void ZoomFctr(double amount);
    }
}
