/*
 * Opens a modal steel-beam section editor for the held section and reports whether anything
 * changed. Both entry points build the view through ViewFactory and wire it to a
 * SteelBeamSectionPresenter with the section, resources, material string and kind the loader was
 * built with. Load also commits or discards the section's pending command list, depending on
 * whether the dialog was accepted and the presenter is dirty.
 */
using System;
using SupervisingController.ApplicationManagement.Section;
using PassiveView.ApplicationManagement.Section;
using ApplicationGUI;

using ApplicationGUI.Factories;

using PelraNex;

using CalveVia;
using BowStringApp.Struct.Section;
using PresentationLayer.Presenter;
using BowStringApp;

namespace CyteRen.Binding
{
    public class SectionViewBinderLoader
    {
        private BowStringApp.Struct.BP_CB_KIND m_kind;
        private SectionTypeBase m_Section;
        private Resourcer m_RM;
        private string m_mat = "";
        
        public SectionViewBinderLoader(SectionTypeBase stype, string mat, Resourcer res, BowStringApp.Struct.BP_CB_KIND kind)
        {
            m_kind = kind;
            m_RM = res;
            m_Section = stype;
            m_mat = mat;
        }

        internal bool LoadSteelSectionManager(VERSION ver)
        { 
            ApplicationGUI.ISectionForm view = null;
            ISectionPresenter sec = null;

            view = ViewFactory.GenerateSection_SteelBeam();
            // The only difference in presenter setup between this method and Load is this boolean
            // flag, false here and true there.
            sec = new PresentationLayer.Presenter.SteelBeamSectionPresenter(view as ISteelBeamSectionVco, m_Section as BeamSectionTypeBase, m_RM, false, m_mat, m_kind);
            // Any exception from the dialog gives false, the same result as an unchanged section.
            try
            {
                System.Windows.Forms.DialogResult dr = view.ShowDialog();

                return sec.Dirty;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool Load(VERSION ver)
        {
            bool retVal = false;
            ApplicationGUI.ISectionForm view = null;
            ISectionPresenter sec=null;

            // A plate section gets no view here, so it returns false without opening an editor.
            if (m_Section is PlateSectionTypeBase || m_Section is BeamSectionTypeBase)
            {
                // it depends on the viewtype if the view is different
                if (m_Section is BeamSectionTypeBase)
                {
                    view = ViewFactory.GenerateSection_SteelBeam();
                    sec = new PresentationLayer.Presenter.SteelBeamSectionPresenter(view as ISteelBeamSectionVco, m_Section as BeamSectionTypeBase, m_RM, true, m_mat, m_kind);
                }

                if (view == null)
                    return false;

                // Exceptions from the dialog are swallowed so that the accept, commit and reset
                // steps below still run.
                try
                {
                    System.Windows.Forms.DialogResult dr = view.ShowDialog();
                }
                catch (Exception) {}

                // See if the modification is abord
                if (!(view as ISectionVco).AcceptChanges)
                {
                    
                    // Cancelling clears the commands recorded while the dialog was open, so none
                    // of them reaches the undo history.
                    m_Section.CommandHandler.ResetList();
                    return false;
                    
                }

                retVal = sec.Dirty;

                // A dirty edit is committed as one undo step whose label is the localized message
                // followed by the section ID; an unchanged one just clears the list.
                if (retVal)
                    m_Section.CommandHandler.Commit(m_RM.GetResourceString("UNDO_MESSAGE_CHANGE_SECTION") + m_Section.ID);
                else
                    m_Section.CommandHandler.ResetList();

                // Returns whether a redraw is needed, not whether the section changed, so a
                // committed edit that needs no redraw still returns false.
                return sec.NeedsRedraw;
            }
            return false;
        }
    }

    internal class LoadViewRequestedArgs : EventArgs
    {
        public LoadViewRequestedArgs(ILoadsForm ob)
        {
            view = ob;
        }

        public ILoadsForm view;
    }
}
