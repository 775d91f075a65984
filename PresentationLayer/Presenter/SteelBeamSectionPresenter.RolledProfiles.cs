using System;
using System.Collections.Generic;
using SupervisingController.ApplicationManagement.Section;
using PassiveView.ApplicationManagement.Section;
using BowStringApp.Struct.Section;
using CalveVia;
using BuildingApp.Structure.Section.SteelBeams.SteelProfiles;
using MVPVisitors;

namespace PresentationLayer.Presenter
{
    public partial class SteelBeamSectionPresenter : SectionPresenterBase, ISteelBeamSectionPresenter
    {
        #region data
        /// <summary>
        /// Shows a double H profile. Besides the flange and web sizes it also shows D, which the
        /// name and catalog handlers carry over from the old profile and
        /// vco_hrolled_double_D_Changed edits directly.
        /// </summary>
        private void ShowData(SteelProfileH2Rolled profile, IProfile_S_HRolledDouble_Vco vco)
        {
            m_sp_hrolled_double = profile;

            // The name list comes from the profile's own catalog, so after any handler runs the
            // view lists the sections of the catalog the stored profile belongs to.
            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            hrolled_double_b.InternalValue = profile.B;
            hrolled_double_h.InternalValue = profile.H;
            hrolled_double_tf.InternalValue = profile.Tflange;
            hrolled_double_tw.InternalValue = profile.Tweb;
            // Each value is set on its converter first, so the ExternalValue read below is the
            // same dimension in the view's units.
            hrolled_double_d.InternalValue = profile.D;

            vco.B = hrolled_double_b.ExternalValue;
            vco.H = hrolled_double_h.ExternalValue;
            vco.Tf = hrolled_double_tf.ExternalValue;
            vco.Tw = hrolled_double_tw.ExternalValue;
            vco.D = hrolled_double_d.ExternalValue;

            i_rolled_r.InternalValue = profile.R;
            vco.R = i_rolled_r.ExternalValue;

            // Values
            vco.Catalog = profile.Catalog;
            // Catalog and SName are written back from the profile, so the view ends up showing the
            // stored profile even when the user chose something else.
            vco.SName = profile.Name;

            // Drawing comes last, after every view value has been set from the same profile.
            DrawProfile(profile);
        }
        /// <summary>
        /// A new section name replaces the whole stored profile with the catalog entry of that
        /// name. Only D is kept from the previous profile.
        /// </summary>
        private void vco_hrolled_double_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_HRolledDouble_Vco vco = myView.ActiveView as IProfile_S_HRolledDouble_Vco;

            SteelProfileH2Rolled w = SteelProfileFactory.Create(STYPE.HROLLEDDOUBLE, vco.SName, vco.Catalog) as SteelProfileH2Rolled;
            // D is read from the profile being replaced, so mySource.ProfileStart must already
            // hold a SteelProfileH2Rolled when this runs.
            w.D = (mySource.ProfileStart as SteelProfileH2Rolled).D;            
            mySource.ProfileStart = w;
            // The profile is read back from mySource rather than reusing w, so the view shows
            // exactly what mySource now holds.
            SteelProfileH2Rolled m_W = mySource.ProfileStart as SteelProfileH2Rolled;

            ShowData(m_W, vco);
        }
        /// <summary>
        /// A catalog change picks the first section name of the new catalog. If the new catalog
        /// lists no sections, the stored profile stays as it is.
        /// </summary>
        private void vco_hrolled_double_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_HRolledDouble_Vco vco = myView.ActiveView as IProfile_S_HRolledDouble_Vco;
            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileH2Rolled m_W = mySource.ProfileStart as SteelProfileH2Rolled;

            if (sectionnames.Count == 0)
            {
                // With an empty list nothing is replaced, and ShowData writes the old profile's
                // catalog back into the view, so the catalog selection returns to the old one.
                ShowData(m_W, vco);
            }
            else
            {
                // Index 0 is used because the user has not picked a name in the new catalog yet.
                SteelProfileH2Rolled prof = SteelProfileFactory.Create(STYPE.HROLLEDDOUBLE, sectionnames[0], vco.Catalog) as SteelProfileH2Rolled;
                // As in the name handler, D survives the catalog switch.
                prof.D = (mySource.ProfileStart as SteelProfileH2Rolled).D;
                mySource.ProfileStart = prof;
                m_W = mySource.ProfileStart as SteelProfileH2Rolled;

                ShowData(m_W, vco);
            }
        }

        /// <summary>
        /// The edited D goes in the other direction through the converter: the view value is set as
        /// ExternalValue and read back as InternalValue in model units.
        /// </summary>
        private void vco_hrolled_double_D_Changed(object sender, EventArgs e)
        {
            IProfile_S_HRolledDouble_Vco vco = myView.ActiveView as IProfile_S_HRolledDouble_Vco;

            hrolled_double_d.ExternalValue = vco.D;
            SteelProfileH2Rolled m_W = mySource.ProfileStart as SteelProfileH2Rolled;
            // Negative values are dropped and zero is accepted. With a negative entry the model
            // keeps its old D, and ShowData below puts that old D back into the view.
            if (hrolled_double_d.InternalValue >= 0) m_W.D = hrolled_double_d.InternalValue;

            ShowData(m_W, vco);
        }

        /// <summary>
        /// A circular hollow section is shown as two radii rather than diameter and thickness. For
        /// example, D = 100 and T = 5 give R1 = 50 (outer) and R2 = 45 (inner), before unit
        /// conversion.
        /// </summary>
        private void ShowData(SteelProfileCHS profile, IProfile_S_CRolled_Vco vco)
        {
            m_sp_crolled = profile;

            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            crolled_r1.InternalValue = profile.D / 2;
            crolled_r2.InternalValue = profile.D / 2 - profile.T;

            vco.R1 = crolled_r1.ExternalValue;
            vco.R2 = crolled_r2.ExternalValue;
            
            // Values
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;
            
            DrawProfile(profile);
        }
        /// <summary>
        /// Unlike the double H handler, nothing is carried over from the old profile. The new
        /// profile comes entirely from the catalog entry.
        /// </summary>
        private void vco_crolled_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_CRolled_Vco vco = myView.ActiveView as IProfile_S_CRolled_Vco;

            SteelProfileCHS w = SteelProfileFactory.Create(STYPE.CROLLED, vco.SName, vco.Catalog) as SteelProfileCHS;
            mySource.ProfileStart = w;
            SteelProfileCHS m_W = mySource.ProfileStart as SteelProfileCHS;

            ShowData(m_W, vco);
        }
        /// <summary>
        /// Same catalog rule as the double H handler: the first name of the new catalog, or the old
        /// profile re-shown when the catalog is empty.
        /// </summary>
        private void vco_crolled_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_CRolled_Vco vco = myView.ActiveView as IProfile_S_CRolled_Vco;
            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileCHS m_W = mySource.ProfileStart as SteelProfileCHS;

            if (sectionnames.Count == 0)
            {
                ShowData(m_W, vco);
            }
            else
            {
                SteelProfileCHS prof = SteelProfileFactory.Create(STYPE.CROLLED, sectionnames[0], vco.Catalog) as SteelProfileCHS;
                mySource.ProfileStart = prof;
                m_W = mySource.ProfileStart as SteelProfileCHS;

                ShowData(m_W, vco);
            }
        }

        /// <summary>
        /// A rectangular hollow section is shown by its height, width and wall thickness, each
        /// through its own converter.
        /// </summary>
        private void ShowData(SteelProfileRHS profile, IProfile_S_RRolled_Vco vco)
        {
            m_sp_rrolled = profile;

            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            rrolled_h.InternalValue = profile.H;
            rrolled_b.InternalValue = profile.B;
            rrolled_t.InternalValue = profile.T;

            vco.H = rrolled_h.ExternalValue;
            vco.B = rrolled_b.ExternalValue;
            vco.T = rrolled_t.ExternalValue;

            // Values
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            DrawProfile(profile);
        }
        /// <summary>
        /// Replaces the stored rectangular hollow profile with the catalog entry the user picked.
        /// </summary>
        private void vco_rrolled_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_RRolled_Vco vco = myView.ActiveView as IProfile_S_RRolled_Vco;

            SteelProfileRHS w = SteelProfileFactory.Create(STYPE.RROLLED, vco.SName, vco.Catalog) as SteelProfileRHS;
            mySource.ProfileStart = w;
            SteelProfileRHS m_W = mySource.ProfileStart as SteelProfileRHS;

            ShowData(m_W, vco);
        }
        /// <summary>
        /// The first name of the new catalog is used. An empty catalog leaves the stored profile
        /// and restores the old catalog in the view.
        /// </summary>
        private void vco_rrolled_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_RRolled_Vco vco = myView.ActiveView as IProfile_S_RRolled_Vco;
            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileRHS m_W = mySource.ProfileStart as SteelProfileRHS;

            if (sectionnames.Count == 0)
            {
                ShowData(m_W, vco);
            }
            else
            {
                SteelProfileRHS prof = SteelProfileFactory.Create(STYPE.RROLLED, sectionnames[0], vco.Catalog) as SteelProfileRHS;
                mySource.ProfileStart = prof;
                m_W = mySource.ProfileStart as SteelProfileRHS;

                ShowData(m_W, vco);
            }
        }

        /// <summary>
        /// A rod is shown only by its radius, half the diameter: D = 20 gives R1 = 10 before
        /// conversion.
        /// </summary>
        private void ShowData(SteelProfileRod profile, IProfile_S_RodRolled_Vco vco)
        {
            m_sp_rodrolled = profile;

            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            rodrolled_r1.InternalValue = profile.D / 2;
            vco.R1 = rodrolled_r1.ExternalValue;

            // Values
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            DrawProfile(profile);
        }
        /// <summary>
        /// Replaces the stored rod with the catalog entry of the chosen name.
        /// </summary>
        private void vco_rodrolled_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_RodRolled_Vco vco = myView.ActiveView as IProfile_S_RodRolled_Vco;

            SteelProfileRod w = SteelProfileFactory.Create(STYPE.RODROLLED, vco.SName, vco.Catalog) as SteelProfileRod;
            mySource.ProfileStart = w;
            SteelProfileRod m_W = mySource.ProfileStart as SteelProfileRod;

            ShowData(m_W, vco);
        }
        /// <summary>
        /// Same catalog rule as the other kinds: the first listed name, or no change when the list
        /// is empty.
        /// </summary>
        private void vco_rodrolled_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_RodRolled_Vco vco = myView.ActiveView as IProfile_S_RodRolled_Vco;
            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileRod m_W = mySource.ProfileStart as SteelProfileRod;

            if (sectionnames.Count == 0)
            {
                ShowData(m_W, vco);
            }
            else
            {
                SteelProfileRod prof = SteelProfileFactory.Create(STYPE.RODROLLED, sectionnames[0], vco.Catalog) as SteelProfileRod;
                mySource.ProfileStart = prof;
                m_W = mySource.ProfileStart as SteelProfileRod;

                ShowData(m_W, vco);
            }
        }

        /// <summary>
        /// A bar is shown by L and T, each passed through its own converter.
        /// </summary>
        private void ShowData(SteelProfileBar profile, IProfile_S_BarRolled_Vco vco)
        {
            m_sp_barrolled = profile;

            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            barrolled_L.InternalValue = profile.L;
            barrolled_t.InternalValue = profile.T;

            vco.L = barrolled_L.ExternalValue;
            vco.T = barrolled_t.ExternalValue;

            // Values
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            DrawProfile(profile);
        }
        /// <summary>
        /// Replaces the stored bar with the catalog entry of the chosen name.
        /// </summary>
        private void vco_barrolled_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_BarRolled_Vco vco = myView.ActiveView as IProfile_S_BarRolled_Vco;

            SteelProfileBar w = SteelProfileFactory.Create(STYPE.BARROLLED, vco.SName, vco.Catalog) as SteelProfileBar;
            mySource.ProfileStart = w;
            SteelProfileBar m_W = mySource.ProfileStart as SteelProfileBar;

            ShowData(m_W, vco);
        }
        /// <summary>
        /// Same catalog rule: the first listed name, or the old bar re-shown when the catalog lists
        /// nothing.
        /// </summary>
        private void vco_barrolled_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_BarRolled_Vco vco = myView.ActiveView as IProfile_S_BarRolled_Vco;
            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileBar m_W = mySource.ProfileStart as SteelProfileBar;

            if (sectionnames.Count == 0)
            {
                ShowData(m_W, vco);
            }
            else
            {
                SteelProfileBar prof = SteelProfileFactory.Create(STYPE.BARROLLED, sectionnames[0], vco.Catalog) as SteelProfileBar;
                mySource.ProfileStart = prof;
                m_W = mySource.ProfileStart as SteelProfileBar;

                ShowData(m_W, vco);
            }
        }

        /// <summary>
        /// This overload shares its view type with the H overload below. It sets IsH to false so
        /// the view marks the profile as I, while m_allow_hrolled decides whether the user may
        /// switch the view to H.
        /// </summary>
        private void ShowData(SteelProfileIRolled profile, IProfile_S_IRolled_Vco_X vco)
        {
            m_sp_irolled = profile;

            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            irolled_b.InternalValue = profile.B;
            irolled_h.InternalValue = profile.H;
            irolled_tf.InternalValue = profile.Tflange;
            irolled_tw.InternalValue = profile.Tweb;

            vco.B = irolled_b.ExternalValue;
            vco.H = irolled_h.ExternalValue;
            vco.Tf = irolled_tf.ExternalValue;
            vco.Tw = irolled_tw.ExternalValue;

            vco.IsH = false;
            vco.IsH_Enabled = m_allow_hrolled;

            i_rolled_r.InternalValue = profile.R;
            vco.R = i_rolled_r.ExternalValue;

            // Values
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;
           
            DrawProfile(profile);
        }
        private void vco_irolled_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolled_Vco_X vco = myView.ActiveView as IProfile_S_IRolled_Vco_X;

            if (!vco.IsH)
            {
                SteelProfileIRolled w = SteelProfileFactory.Create(STYPE.IROLLED, vco.SName, vco.Catalog) as SteelProfileIRolled;
                mySource.ProfileStart = w;
                SteelProfileIRolled m_W = mySource.ProfileStart as SteelProfileIRolled;

                ShowData(m_W, vco);
            }
            else
            {
                // The HRolled result goes to the ShowData overload that takes the I/H view, which
                // sets IsH back to true.
                SteelProfileHRolled w = SteelProfileFactory.Create(STYPE.HROLLED, vco.SName, vco.Catalog) as SteelProfileHRolled;
                mySource.ProfileStart = w;
                SteelProfileHRolled m_W = mySource.ProfileStart as SteelProfileHRolled;

                ShowData(m_W, vco);
            }
        }
        /// <summary>
        /// Toggling IsH keeps the current name and catalog and rebuilds the profile as the other
        /// type. The body matches the name handler, so both paths create a profile the same way.
        /// </summary>
        private void vco_irolled_IsH_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolled_Vco_X vco = myView.ActiveView as IProfile_S_IRolled_Vco_X;

            if (!vco.IsH)
            {
                SteelProfileIRolled w = SteelProfileFactory.Create(STYPE.IROLLED, vco.SName, vco.Catalog) as SteelProfileIRolled;
                mySource.ProfileStart = w;
                SteelProfileIRolled m_W = mySource.ProfileStart as SteelProfileIRolled;

                ShowData(m_W, vco);
            }
            else
            {
                SteelProfileHRolled w = SteelProfileFactory.Create(STYPE.HROLLED, vco.SName, vco.Catalog) as SteelProfileHRolled;
                mySource.ProfileStart = w;
                SteelProfileHRolled m_W = mySource.ProfileStart as SteelProfileHRolled;

                ShowData(m_W, vco);
            }
        }
        /// <summary>
        /// IsH is checked first so that mySource.ProfileStart is cast to the type the view
        /// currently shows, and the replacement comes from the matching factory type.
        /// </summary>
        private void vco_irolled_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolled_Vco_X vco = myView.ActiveView as IProfile_S_IRolled_Vco_X;
            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            if (!vco.IsH)
            {
                // With an empty catalog this profile is re-shown as it is, which returns the
                // view's catalog to the old one.
                SteelProfileIRolled m_W = mySource.ProfileStart as SteelProfileIRolled;

                if (sectionnames.Count == 0)
                {
                    ShowData(m_W, vco);
                }
                else
                {
                    SteelProfileIRolled prof = SteelProfileFactory.Create(STYPE.IROLLED, sectionnames[0], vco.Catalog) as SteelProfileIRolled;
                    mySource.ProfileStart = prof;
                    m_W = mySource.ProfileStart as SteelProfileIRolled;

                    ShowData(m_W, vco);
                }
            }
            else
            {
                SteelProfileHRolled m_W = mySource.ProfileStart as SteelProfileHRolled; 
                
                if (sectionnames.Count == 0)
                {
                    ShowData(m_W, vco);
                }
                else
                {
                    SteelProfileHRolled prof = SteelProfileFactory.Create(STYPE.HROLLED, sectionnames[0], vco.Catalog) as SteelProfileHRolled;
                    mySource.ProfileStart = prof;
                    m_W = mySource.ProfileStart as SteelProfileHRolled;

                    ShowData(m_W, vco);
                }
            }
            
        }

        /// <summary>
        /// Shows an H profile in the shared I/H view. It sets IsH to true and IsH_Enabled from
        /// m_allow_hrolled, so the toggle always matches the type that was stored.
        /// </summary>
        private void ShowData(SteelProfileHRolled profile, IProfile_S_IRolled_Vco_X vco)
        {
            m_sp_hrolled = profile;

            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            hrolled_b.InternalValue = profile.B;
            hrolled_h.InternalValue = profile.H;
            hrolled_tf.InternalValue = profile.Tflange;
            hrolled_tw.InternalValue = profile.Tweb;

            vco.B = hrolled_b.ExternalValue;
            vco.H = hrolled_h.ExternalValue;
            vco.Tf = hrolled_tf.ExternalValue;
            vco.Tw = hrolled_tw.ExternalValue;

            i_rolled_r.InternalValue = profile.R;
            vco.R = i_rolled_r.ExternalValue;

            // Values
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            // IsH is set after Catalog and SName, once all other values are in the view.
            vco.IsH = true;
            vco.IsH_Enabled = m_allow_hrolled;

            DrawProfile(profile);
        }
        /// <summary>
        /// Shows an H profile in a view that only handles H profiles. It uses the same hrolled_*
        /// converters and m_sp_hrolled field as the shared-view overload but sets no IsH flags.
        /// </summary>
        private void ShowData(SteelProfileHRolled profile, IProfile_S_HRolled_Vco vco)
        {
            m_sp_hrolled = profile;

            List<string> sectionnames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = sectionnames;

            // Units
            hrolled_b.InternalValue = profile.B;
            hrolled_h.InternalValue = profile.H;
            hrolled_tf.InternalValue = profile.Tflange;
            hrolled_tw.InternalValue = profile.Tweb;

            vco.B = hrolled_b.ExternalValue;
            vco.H = hrolled_h.ExternalValue;
            vco.Tf = hrolled_tf.ExternalValue;
            vco.Tw = hrolled_tw.ExternalValue;

            i_rolled_r.InternalValue = profile.R;
            vco.R = i_rolled_r.ExternalValue;

            // Values
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            DrawProfile(profile);
        }
        #endregion
    }
}
