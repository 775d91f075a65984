/*
 * Adds an animation mode to the base view, where a context-menu pair switches between a static
 * Phong display and an animated LibShadow display. Each entity can be registered in
 * AnimationStateTable as shown always, only while animating or only while fixed.
 * ApplyAnimationVisibility turns those states into Visible flags and then regenerates the scene.
 * Redraw empties the table, rebuilds the entities by letting the assigned structure accept the
 * visitor, and applies the fixed state. The public start and stop methods run the same menu
 * handlers, so menu checks, shading and visibility change together.
 */
#region Using directives

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

using System.Collections.Generic;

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
    /// ApplyAnimationVisibility never touches ALLWAYS entities. IN_ANIMATION entities show only
    /// while animating, and IN_FIXED entities show only while not animating.
    /// </summary>
    public enum  ANIMATION_VISIBILITY_STATE { ALLWAYS, IN_ANIMATION, IN_FIXED}

    /// <summary>
    /// Summary description for DrawArea.
    /// </summary>
    public class my_AnimDrawArea : MViewProf, PassiveView.Results.IDisplacementsBuildingPlane		/// OBACHT MViewProf
    {
        /// <summary>
        /// The reference itself cannot be replaced from outside, but callers fill the table through
        /// AnimationStateTable. Redraw clears it.
        /// </summary>
        private IDictionary<devDept.Eyeshot.Standard.Entity, ANIMATION_VISIBILITY_STATE> m_AnimationStateTable;
        public IDictionary<devDept.Eyeshot.Standard.Entity, ANIMATION_VISIBILITY_STATE> AnimationStateTable
        {
            get { return m_AnimationStateTable; }
        }

        public my_AnimDrawArea()
        {
            m_AnimationStateTable = new Dictionary<devDept.Eyeshot.Standard.Entity, ANIMATION_VISIBILITY_STATE>();
        }


        public void SetupContextMenuBuildingPreview()
        {
            base.SetupContextMenuBuildingPreview();
        }

        public override void InitializeWorkplane(IVisitorHost inData, Object oglvisitor, Object ogltxtvisitor)
        {
            base.InitializeWorkplane(inData, oglvisitor,ogltxtvisitor);

            // The animation submenu is appended after the base items. The handlers below address
            // it as item 4 of contextMenu1, with start at index 0 and end at index 1.
            MenuItem MI_Animation = new MenuItem(m_RM.GetResourceString("DRAWAREA_NAME_ANIMATION"));
            contextMenu1.MenuItems.Add(MI_Animation);

            MI_Animation.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_ANIMATION_START"), new EventHandler(selectAnimationStart));
            MI_Animation.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_ANIMATION_END"), new EventHandler(selectAnimationEnd));

            // The end entry starts checked, so the view begins static and the first start
            // selection passes the guard in selectAnimationStart.
            MI_Animation.MenuItems[1].Checked = true;
        }

        private void selectAnimationStart(Object sender, EventArgs e)
        {
            // While start is already checked, further start selections do nothing.
            if (!contextMenu1.MenuItems[4].MenuItems[0].Checked)
            {
                contextMenu1.MenuItems[4].MenuItems[0].Checked = true;
                contextMenu1.MenuItems[4].MenuItems[1].Checked = false;

                ShadingMode = devDept.Eyeshot.Viewport.shadingType.LibShadow;

                // Visibility is switched before the animation begins, and the calling thread is
                // blocked for 100 ms between the two steps.
                ApplyAnimationVisibility(true);
                Thread.Sleep(100);
                StartAnimation(100);
            }
        }

        private void selectAnimationEnd(Object sender, EventArgs e)
        {
            if (!contextMenu1.MenuItems[4].MenuItems[1].Checked)
            {
                contextMenu1.MenuItems[4].MenuItems[1].Checked = true;
                contextMenu1.MenuItems[4].MenuItems[0].Checked = false;
                
                ShadingMode = devDept.Eyeshot.Viewport.shadingType.Phong;
                 
                // This runs the start path in reverse order: the animation stops first, then the
                // fixed entities are shown again.
                StopAnimation();
                ApplyAnimationVisibility(false);
            }
        }

        /// <summary>
        /// This only stops the base animation. Unlike StoptAnimation, it leaves the menu checks,
        /// shading and entity visibility unchanged.
        /// </summary>
        void PassiveView.Results.IDisplacementsBuildingPlane.StopAnimation()
        {
            base.StopAnimation();
        }


        private void ApplyAnimationVisibility(bool animation)
        {

            if (Entities == null)
                return;

            // Every entity in Entities needs an entry in the table, because the indexer is read
            // without a lookup check. For example, with animation true an IN_ANIMATION entity
            // becomes visible, an IN_FIXED one is hidden, and an ALLWAYS one keeps its flag.
            foreach (devDept.Eyeshot.Standard.Entity ent in Entities)
            {
                if (AnimationStateTable[ent] == ANIMATION_VISIBILITY_STATE.IN_ANIMATION)
                    ent.Visible = animation;
                else if (AnimationStateTable[ent] == ANIMATION_VISIBILITY_STATE.IN_FIXED)
                    ent.Visible = !animation;
            }
            
            // Regeneration, compilation and invalidation follow the flag changes so that the new
            // visibility reaches the drawn scene.
            Entities.RegenAll();
            Entities.CompileAll();
            this.Invalidate();
        }

        #region Event methods

        /// <summary> Redraw the analysis structure
        /// </summary>
        public void Redraw()
        {
            {
                // Entries from the previous model are dropped before the structure is visited
                // again.
                m_AnimationStateTable.Clear();
                
                this.ResetEntities();

                if (m_bld != null)
                    if (m_visitor != null)
                    {
                        // This runs only when both a structure and a visitor have been assigned;
                        // otherwise the view stays empty after ResetEntities.
                        m_bld.Accept(m_visitor);                        
                    }

                if (Entities == null)
                    return;

                
                // A freshly redrawn model starts with the fixed visibility applied.
                ApplyAnimationVisibility(false);
                
                RescaleModel();

            }
        }
        #endregion

        #region Eigenschaften

        VisitorBase m_visitor = null;
        IVisitorHost m_bld = null;

        public VisitorBase Visitor
        {
            get
            {
                return m_visitor;
            }
            set
            {
                // The workplane is reinitialised with null inputs before the new visitor is
                // stored.
                InitializeWorkplane(null, null, null);
                m_visitor = value;
            }
        }

        public IVisitorHost AnalysisStructure
        {
            set
            {
                m_bld = value;
            }
        }

        public void StartAnimation()
        {
            // This passes this control as the sender, and the same guard applies, so a call while
            // animating does nothing.
            selectAnimationStart(this, new System.EventArgs());
        }

        public void StoptAnimation()
        {
            selectAnimationEnd(this, new System.EventArgs());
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
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This takes the same path as StoptAnimation and ends the animation through the menu
        /// handler.
        /// </summary>
        public void StopAnimation_Proc()
        {
            selectAnimationEnd(this, new System.EventArgs());
        }
        #endregion

    }
}
