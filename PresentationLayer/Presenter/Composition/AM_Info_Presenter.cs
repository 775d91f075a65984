/*
 * Fills an explanation view once, while the presenter is being constructed. The request type picks
 * an image path and a list of localized notes. For hanger, brace and cross-beam requests, the
 * matching type in the composition data also takes part in the choice. The image path and the
 * notes are written straight into the view's image_path and bullet_info before the view loads, and
 * the Loaded handler itself does nothing. Afterwards, the presenter listens for the view's
 * Disposed event and raises its own Disposed event, so that an owner can release the presenter
 * together with the view.
 */
using System;
using System.Collections.Generic;
using SupervisingController.WorkSpace;
using BowStringApp.Struct;
using PassiveView.Composition;
using CalveVia;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Fills an explanation view with an image and localized bullet notes, chosen by the request
    /// type and, for some types, by the current composition data.
    /// </summary>
    public class AM_Info_Presenter
    {
        
        /// <summary>
        /// Every note text is looked up through GetResourceString on this object while the lists
        /// are built.
        /// </summary>
        protected Resourcer m_res;

        private AM_Info_DataVco m_view;
        /// <summary>
        /// Read only for hanger, brace and cross-beam requests; every other request type ignores
        /// it.
        /// </summary>
        private CommonComposition_Data theSource;
        private InfoReqType m_reqType;

        /// <summary>
        /// Raised once the view is disposed, with this presenter as the sender.
        /// </summary>
        public event EventHandler Disposed;

        public AM_Info_Presenter(CommonComposition_Data s, AM_Info_DataVco view, Resourcer res, InfoReqType reqType)
        {
            theSource = s;
            m_view = view;
            m_res = res;
            m_reqType = reqType;

            // For hanger, brace or cross-beam requests the composition data s is dereferenced
            // here, so it must not be null for those types.
            _attachViewLists();
            _initBindings();
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs from the constructor, before the view loads. Types with no matching branch, or enum
        /// values that are not listed, leave the image path unset and give an empty bullet list.
        /// </summary>
        protected void _attachViewLists()
        {
            List<String> bulletInfo = new List<string>();

            // Bridge length, connections and live-load notes set text only, with no image.
            if(m_reqType == InfoReqType.BRIDGE_LEN)
            {
                bulletInfo.Add(m_res.GetResourceString("INFO_BRIDGE_LENGTH"));
            }
            else if (m_reqType == InfoReqType.HANGER_EXPLAIN)
            {
                // The image depends on the hanger type. Only the truss and network types add
                // notes, one and two respectively, while vertical, radial and fan show the image
                // alone.
                if (theSource.Hanger_data.Hanger_type == BP_HANGER_TYPE.VERTICAL)
                {
                    m_view.image_path = "images\\Info_Hanger_A.png";                    
                }
                else if (theSource.Hanger_data.Hanger_type == BP_HANGER_TYPE.RADIAL)
                {
                    m_view.image_path = "images\\Info_Hanger_B.png";                    
                }
                else if (theSource.Hanger_data.Hanger_type == BP_HANGER_TYPE.FAN)
                {
                    m_view.image_path = "images\\Info_Hanger_C.png";                    
                }
                else if (theSource.Hanger_data.Hanger_type == BP_HANGER_TYPE.TRUSS)
                {
                    m_view.image_path = "images\\Info_Hanger_D.png";
                    bulletInfo.Add(m_res.GetResourceString("INFO_HANGER_D1"));
                }
                else if (theSource.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK)
                {
                    m_view.image_path = "images\\Info_Hanger_E.png";
                    bulletInfo.Add(m_res.GetResourceString("INFO_HANGER_E1"));
                    bulletInfo.Add(m_res.GetResourceString("INFO_HANGER_E2"));
                }
            }
            else if (m_reqType == InfoReqType.BRACE_EXPLAIN)
            {
                // Only aligned2 and aligned have content; any other brace type gives neither an
                // image nor notes.
                if (theSource.Brace_data.Br_type == BP_BRACE_TYPE.FREE)
                {
                    // A free brace type shows its image with three notes, and a fixed type shows
                    // its image with one note.
                    m_view.image_path = "images\\Info_Bracings_Free_Arr.png";                    
                    bulletInfo.Add(m_res.GetResourceString("INFO_BRACE_FREE1"));
                    bulletInfo.Add(m_res.GetResourceString("INFO_BRACE_FREE2"));
                    bulletInfo.Add(m_res.GetResourceString("INFO_BRACE_FREE3"));                     
                }
                else if (theSource.Brace_data.Br_type == BP_BRACE_TYPE.FIXED)
                {
                    m_view.image_path = "images\\Info_Bracings_Fixed_Arr.png";
                    bulletInfo.Add(m_res.GetResourceString("INFO_BRACE_FIXED1"));                    
                }
            }
            else if (m_reqType == InfoReqType.CB_EXPLAIN)
            {
                // Fixed cross beams get three notes and free cross beams get one. Any other
                // cross-beam type leaves both the image and the notes unset.
                if (theSource.Cb_data.Cb_type == BP_CB_TYPE.FIXED)
                {
                    m_view.image_path = "images\\Info_CrossBeamsFixed.png";
                    bulletInfo.Add(m_res.GetResourceString("INFO_CB_FIXED1"));
                    bulletInfo.Add(m_res.GetResourceString("INFO_CB_FIXED2"));
                    bulletInfo.Add(m_res.GetResourceString("INFO_CB_FIXED3"));
                    
                }
                else if (theSource.Cb_data.Cb_type == BP_CB_TYPE.FREE)
                {
                    m_view.image_path = "images\\Info_CrossBeamsFree.png";
                    bulletInfo.Add(m_res.GetResourceString("INFO_CB_FREE1"));
                }
            }
            else if (m_reqType == InfoReqType.CONNECTIONS)
            {
                // The first connection bullet joins three resource strings: the text, a blank
                // line, then the note label and the filler text.
                bulletInfo.Add(m_res.GetResourceString("INFO_CONNECTIONS1") + "\n\n" + m_res.GetResourceString("INFO_CONNECTIONS_NOTE") + ": " + m_res.GetResourceString("IDS_CB_FILLER"));                
                bulletInfo.Add(m_res.GetResourceString("INFO_CONNECTIONS2"));                
                bulletInfo.Add(m_res.GetResourceString("INFO_CONNECTIONS3"));
            }
            else if (m_reqType == InfoReqType.ECCE_CB2T)
            {
                // The two eccentricity requests pair a fixed image with notes regardless of the
                // composition data: three notes for ECCE_CB2T and two for ECCE_H2T.
                bulletInfo.Add(m_res.GetResourceString("INFO_ECCE_CB2T_1"));
                bulletInfo.Add(m_res.GetResourceString("INFO_ECCE_CB2T_2"));
                bulletInfo.Add(m_res.GetResourceString("INFO_ECCE_CB2T_3"));
                m_view.image_path = "images\\Info_CrossBeamToTieOffset.png";
            }
            else if (m_reqType == InfoReqType.ECCE_H2T)
            {
                bulletInfo.Add(m_res.GetResourceString("INFO_ECCE_H2T_1"));
                bulletInfo.Add(m_res.GetResourceString("INFO_ECCE_H2T_2"));
                m_view.image_path = "images\\Info_HangerToTieAndArchOffset.png";
            }
            else if (m_reqType == InfoReqType.LIVE_INFO)
            {
                // Each live-load request gives a single note and leaves the image unset.
                bulletInfo.Add(m_res.GetResourceString("INFO_LOADS_LIVE_QFK"));
            }
            else if (m_reqType == InfoReqType.LIVE_COMB_INFO)
            {
                bulletInfo.Add(m_res.GetResourceString("INFO_LOADS_LIVE_COMB"));
            }
            else if (m_reqType == InfoReqType.FATIGUE_CB2T)
            {
                // The fatigue and stiffness requests also ignore the composition data. They set a
                // fixed image with three notes and with one note respectively.
                m_view.image_path = "images\\Info_CrossBeamToTieCrackDetail.png";
                bulletInfo.Add(m_res.GetResourceString("INFO_LOADS_FAT_CB2T1"));
                bulletInfo.Add(m_res.GetResourceString("INFO_LOADS_FAT_CB2T2"));
                bulletInfo.Add(m_res.GetResourceString("INFO_LOADS_FAT_CB2T3"));
            }
            else if (m_reqType == InfoReqType.STIFFNESS_SAME)
            {
                m_view.image_path = "images\\Info_Stiffeners.png";
                bulletInfo.Add(m_res.GetResourceString("INFO_STIFFENERS"));
            }

            // The list is assigned even when empty, so the view always gets a list, never null.
            m_view.bullet_info = bulletInfo;
        }

        /// <summary>
        /// The handlers are attached only after the view content has been filled in, and both stay
        /// attached for the lifetime of the view.
        /// </summary>
        private void _initBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
        }

        /// <summary>
        /// Passes the view's disposal on to this presenter's own Disposed subscribers.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // The null check skips raising the event when nothing is subscribed. A new EventArgs
            // is passed instead of the view's own argument.
            if (Disposed != null) Disposed(this, new EventArgs());
        }
    }
}
