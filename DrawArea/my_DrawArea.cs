/*
 * Builds the scene of a base-view control by letting an assigned source accept an assigned
 * visitor, then shows it from a fixed viewpoint. Redraw clears the entities and runs the visit. It
 * then resets the camera, shading, edges, axes and two context-menu checks. Rescale refits the
 * model to the window.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


///
using PassiveView.Workplane;
using MVP_Ogl;

using PelraNex;
using FenreRia.Math;

using devDept.Eyeshot;
using devDept.Eyeshot.Labels;







using PassiveView.Results;
using PassiveView.Sections;
#endregion Using directives

namespace DrawArea
{
    /// <summary>
    /// Summary description for DrawArea.
    /// </summary>
    public class my_DrawArea : MViewProf, PassiveView.Sections.IObjectDrawArea		/// OBACHT MViewProf
    {
        IVisitorHost m_source = null;

        VisitorBase m_visitor = null;

        public my_DrawArea()
        {
            // Starts in standard mode with mouse interaction allowed.
            MVP_Mode = PassiveView.Workplane.MVP_MODE.MVP_STANDARD;
            DenyMouseActivity = false;
        }

        #region Event methods

        protected override void MViewProf_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary> Redraw the analysis structure
        /// </summary>
        public void Redraw()
        {
            ResetEntities();

            // Both Source and Visitor must be set for entities to be built; otherwise only the
            // view settings below are applied.
            if (m_source != null)
                if (m_visitor != null)
                    m_source.Accept(m_visitor);

            Invalidate();

            // The camera starts from the front view and turns 90 degrees about the Y axis, so
            // every redraw resets the camera.
            FrontView();
            Rotate(FenreRia.Math.Vector3D.YAxis, 90);

            ShadingMode = devDept.Eyeshot.Viewport.shadingType.Phong;          
            EdgeThickness = 1.0f;
            MVP_DrawAxis = false;
            // This keeps the checks of submenu 1 matched to the settings just applied: item 0 is
            // checked and item 1 is cleared.
            contextMenu1.MenuItems[1].MenuItems[1].Checked = false;
            contextMenu1.MenuItems[1].MenuItems[0].Checked = true;
        }
        #endregion

        public PelraNex.IVisitorHost Source
        {
            set
            {
                m_source = value;
            }
        }

        public object Visitor
        {
            set
            {
                // The workplane is reinitialised first. The value is then cast to VisitorBase, so
                // any other type throws InvalidCastException.
                InitializeWorkplane(null, null, null);
                m_visitor = (VisitorBase)value;
            }
        }

        #region IObjectDrawArea Members

        /// <summary>
        /// Returns this control itself as the 3D view.
        /// </summary>
        public MViewProf View3d
        {
            get
            {
                return this;
            }
        }

        public void Rescale()
        {
            // The model is rescaled before zooming so that the fit uses the new extents.
            RescaleModel();
            ZoomFit();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary> Initialize component.
        /// </summary>
        protected override void InitializeComponent()
        {
            base.InitializeComponent();

            this.SuspendLayout();
            this.MinimumSize = new Size(1, 1);
            this.SizeChanged += new System.EventHandler(this.my_DrawArea_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.my_DrawArea_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion

        #region Event handlers

        private void my_DrawArea_VisibleChanged(object sender, System.EventArgs e)
        {
        }

        private void my_DrawArea_SizeChanged(object sender, System.EventArgs e)
        {
            if (Size.IsEmpty)
            {
            }
        }

        #endregion

        public void SelectElements(string condition)
        {
        }
    }
}
