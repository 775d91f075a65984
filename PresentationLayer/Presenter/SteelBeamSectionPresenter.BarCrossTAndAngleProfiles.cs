using System;
using System.Collections.Generic;
using SupervisingController.ApplicationManagement.Section;
using CalveVia;
using PassiveView.ApplicationManagement.Section;
using BowStringApp.Struct.Section;
using BuildingApp.Structure.Section.SteelBeams.SteelProfiles;
using Orchestrator;

namespace PresentationLayer.Presenter
{
    public partial class SteelBeamSectionPresenter
    {
        #region iRolled with bar
        private void ShowData(SteelProfileIBarRolled profile, IProfile_S_IRolledWithBar_Vco vco)
        {
            // Keeps a typed reference to the profile that was last displayed for this section
            // kind.
            m_sp_irolled_bar = profile;

            // The name list is rebuilt from the profile's own catalog on every refresh. A profile
            // built from a different catalog therefore also replaces the choices the view offers.
            List<string> snames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = snames;

            // The model values must go into the holders first, because the ExternalValue reads
            // below come from them.
            irolledbar_b.InternalValue = profile.B;
            irolledbar_h.InternalValue = profile.H;
            irolledbar_tf.InternalValue = profile.Tflange;
            irolledbar_tw.InternalValue = profile.Tweb;
            irolledbar_t.InternalValue = profile.T;
            irolledbar_l.InternalValue = profile.L;

            vco.B = irolledbar_b.ExternalValue;
            vco.H = irolledbar_h.ExternalValue;
            vco.Tf = irolledbar_tf.ExternalValue;
            vco.Tw = irolledbar_tw.ExternalValue;
            vco.T = irolledbar_t.ExternalValue;
            vco.L = irolledbar_l.ExternalValue;

            // The R dimension goes through the i_rolled_r holder, not through one of the
            // irolledbar_ holders.
            i_rolled_r.InternalValue = profile.R;
            vco.R = i_rolled_r.ExternalValue;

            // Catalog and name are set after SNameList. The view therefore gets the list before
            // the selection that belongs to it.
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            // Drawing comes last, once every field shows the current profile.
            DrawProfile(profile);
        }

        /// <summary>
        /// A new section name replaces the whole profile with a catalog-built one of the chosen
        /// name.
        /// </summary>
        private void vco_irolledbar_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWithBar_Vco vco = myView.ActiveView as IProfile_S_IRolledWithBar_Vco;

            // The factory builds a new object from name and catalog. T or L edited on the previous
            // object is not carried over.
            SteelProfileIBarRolled propertyOwner = SteelProfileFactory.Create(STYPE.IROLLEDBAR, vco.SName, vco.Catalog) as SteelProfileIBarRolled;
            this.mySource.ProfileStart = propertyOwner;
            // The profile is read back from the source, so ShowData works on whatever the source
            // now holds.
            SteelProfileIBarRolled profile = this.mySource.ProfileStart as SteelProfileIBarRolled;

            ShowData(profile, vco);
        }

        /// <summary>
        /// A catalog change switches the profile to the first section listed in the new catalog.
        /// </summary>
        private void vco_irolledbar_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWithBar_Vco vco = myView.ActiveView as IProfile_S_IRolledWithBar_Vco;
            List<string> snames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileIBarRolled profile = this.mySource.ProfileStart as SteelProfileIBarRolled;
            // If the catalog has no sections, the current profile stays. ShowData then writes the
            // profile's old catalog, name and name list back to the view, which undoes the catalog
            // choice there.
            if (snames.Count == 0)
            {
                ShowData(profile, vco);
                return;
            }

            // The first name stands for the whole new catalog. With names "A", "B", the profile
            // becomes section "A" of that catalog.
            SteelProfileIBarRolled propertyOwner = SteelProfileFactory.Create(STYPE.IROLLEDBAR, snames[0], vco.Catalog) as SteelProfileIBarRolled;
            this.mySource.ProfileStart = propertyOwner;
            profile = this.mySource.ProfileStart as SteelProfileIBarRolled;

            ShowData(profile, vco);
        }

        /// <summary>
        /// Handles an edit of T: the view value goes in, the profile is changed in place and
        /// everything is shown again.
        /// </summary>
        private void vco_irolledbar_T_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWithBar_Vco vco = myView.ActiveView as IProfile_S_IRolledWithBar_Vco;
            // The entered value goes into the holder as ExternalValue before InternalValue is
            // read. Reversing these lines would write the previous value to the profile.
            irolledbar_t.ExternalValue = vco.T;

            SteelProfileIBarRolled profile = this.mySource.ProfileStart as SteelProfileIBarRolled;
            // The same object that ProfileStart holds is changed in place, so no reassignment to
            // the source is needed.
            profile.T = irolledbar_t.InternalValue;

            // Every field is rewritten, not only T, so the view shows what the profile holds after
            // the change.
            ShowData(profile, vco);
        }

        private void vco_irolledbar_L_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWithBar_Vco vco = myView.ActiveView as IProfile_S_IRolledWithBar_Vco;
            // Same order as for T: set ExternalValue from the view, then take InternalValue for
            // the model.
            irolledbar_l.ExternalValue = vco.L;

            SteelProfileIBarRolled profile = this.mySource.ProfileStart as SteelProfileIBarRolled;
            profile.L = irolledbar_l.InternalValue;

            ShowData(profile, vco);
        }
        #endregion

        #region L2rolled
        private void ShowData(SteelProfileL2 profile, IProfile_S_2LRolled_Vco vco)
        {
            m_sp_l2rolled = profile;

            List<string> snames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = snames;

            l2rolled_b.InternalValue = profile.B;
            l2rolled_h.InternalValue = profile.H;
            l2rolled_t.InternalValue = profile.T;
            // The profile's Tp passes through l2rolled_a and appears in the view as A. The A
            // handler below uses the same pairing in reverse.
            l2rolled_a.InternalValue = profile.Tp;

            vco.B = l2rolled_b.ExternalValue;
            vco.H = l2rolled_h.ExternalValue;
            vco.T = l2rolled_t.ExternalValue;
            vco.A = l2rolled_a.ExternalValue;

            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            DrawProfile(profile);
        }

        private void vco_l2rolled_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LRolled_Vco vco = myView.ActiveView as IProfile_S_2LRolled_Vco;

            // A name change rebuilds the double angle from the factory, so an A edited before is
            // not kept on the new object.
            SteelProfileL2 propertyOwner = SteelProfileFactory.Create(STYPE.L2ROLLED, vco.SName, vco.Catalog) as SteelProfileL2;
            this.mySource.ProfileStart = propertyOwner;
            SteelProfileL2 profile = this.mySource.ProfileStart as SteelProfileL2;

            ShowData(profile, vco);
        }

        private void vco_l2rolled_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LRolled_Vco vco = myView.ActiveView as IProfile_S_2LRolled_Vco;
            List<string> snames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileL2 profile = this.mySource.ProfileStart as SteelProfileL2;
            // If the new catalog is empty, the current profile is kept, and the view's catalog is
            // reset to the profile's catalog.
            if (snames.Count == 0)
            {
                ShowData(profile, vco);
                return;
            }

            // Otherwise the first listed section of the new catalog becomes the profile.
            SteelProfileL2 propertyOwner = SteelProfileFactory.Create(STYPE.L2ROLLED, snames[0], vco.Catalog) as SteelProfileL2;
            this.mySource.ProfileStart = propertyOwner;
            profile = this.mySource.ProfileStart as SteelProfileL2;

            ShowData(profile, vco);
        }

        private void vco_l2rolled_A_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LRolled_Vco vco = myView.ActiveView as IProfile_S_2LRolled_Vco;
            // A goes into the holder first, so that InternalValue below reflects the new entry.
            l2rolled_a.ExternalValue = vco.A;

            SteelProfileL2 profile = this.mySource.ProfileStart as SteelProfileL2;
            // A in the view maps to Tp in the model, matching the mapping used for display.
            profile.Tp = l2rolled_a.InternalValue;

            ShowData(profile, vco);
        }
        #endregion

        #region iWelded with bar
        private void ShowData(SteelProfileIBarWelded profile, IProfile_S_IWeldedWithBar_Vco vco)
        {
            m_sp_iwelded_bar = profile;

            iweldedbar_b.InternalValue = profile.B;
            // Tf1 goes through iweldedbar_tfl and Tf2 through iweldedbar_tfu. The Tfl and Tfu
            // handlers keep this pairing.
            iweldedbar_tfl.InternalValue = profile.Tf1;
            iweldedbar_tfu.InternalValue = profile.Tf2;
            iweldedbar_h.InternalValue = profile.H;
            iweldedbar_tw.InternalValue = profile.Tw;
            iweldedbar_t.InternalValue = profile.T;
            iweldedbar_l.InternalValue = profile.L;

            vco.B = iweldedbar_b.ExternalValue;
            vco.H = iweldedbar_h.ExternalValue;
            vco.Tfl = iweldedbar_tfl.ExternalValue;
            vco.Tfu = iweldedbar_tfu.ExternalValue;
            vco.Tw = iweldedbar_tw.ExternalValue;
            vco.T = iweldedbar_t.ExternalValue;
            vco.L = iweldedbar_l.ExternalValue;

            // The redraw uses the updated profile, after all seven view fields are set.
            DrawProfile(profile);
        }

        private void vco_iweldedbar_B_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWithBar_Vco vco = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
            // The same view-to-holder-to-profile order is used by every welded-bar handler. Only
            // the dimension changes.
            iweldedbar_b.ExternalValue = vco.B;

            SteelProfileIBarWelded profile = this.mySource.ProfileStart as SteelProfileIBarWelded;
            profile.B = iweldedbar_b.InternalValue;

            ShowData(profile, vco);
        }
        private void vco_iweldedbar_Tw_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWithBar_Vco vco = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
            iweldedbar_tw.ExternalValue = vco.Tw;

            SteelProfileIBarWelded profile = this.mySource.ProfileStart as SteelProfileIBarWelded;
            profile.Tw = iweldedbar_tw.InternalValue;

            ShowData(profile, vco);
        }
        private void vco_iweldedbar_Tfu_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWithBar_Vco vco = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
            iweldedbar_tfu.ExternalValue = vco.Tfu;

            SteelProfileIBarWelded profile = this.mySource.ProfileStart as SteelProfileIBarWelded;
            // Tfu from the view is stored as Tf2, following the pairing used in ShowData.
            profile.Tf2 = iweldedbar_tfu.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_iweldedbar_Tfl_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWithBar_Vco vco = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
            iweldedbar_tfl.ExternalValue = vco.Tfl;

            SteelProfileIBarWelded profile = this.mySource.ProfileStart as SteelProfileIBarWelded;
            // Tfl from the view is stored as Tf1.
            profile.Tf1 = iweldedbar_tfl.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_iweldedbar_H_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWithBar_Vco vco = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
            iweldedbar_h.ExternalValue = vco.H;

            SteelProfileIBarWelded profile = this.mySource.ProfileStart as SteelProfileIBarWelded;
            profile.H = iweldedbar_h.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_iweldedbar_T_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWithBar_Vco vco = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
            iweldedbar_t.ExternalValue = vco.T;

            SteelProfileIBarWelded profile = this.mySource.ProfileStart as SteelProfileIBarWelded;
            profile.T = iweldedbar_t.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_iweldedbar_L_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWithBar_Vco vco = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
            iweldedbar_l.ExternalValue = vco.L;

            SteelProfileIBarWelded profile = this.mySource.ProfileStart as SteelProfileIBarWelded;
            profile.L = iweldedbar_l.InternalValue;

            ShowData(profile, vco);
        }
        #endregion

        #region Cross profile
        /// <summary>
        /// Shows a welded cross: four widths, two thicknesses and a percentage. The percentage is
        /// the only value that does not go through a holder.
        /// </summary>
        private void ShowData(SteelProfileCross profile, IProfile_S_CrossWelded_Vco vco)
        {
            m_sp_crosswelded = profile;

            cross_b1.InternalValue = profile.B1;
            // B1_ and B2_ are separate dimensions with their own holders, apart from B1 and B2.
            cross_b1_.InternalValue = profile.B1_;
            cross_b2.InternalValue = profile.B2;
            cross_b2_.InternalValue = profile.B2_;
            cross_t1.InternalValue = profile.T1;
            cross_t2.InternalValue = profile.T2;

            vco.B1 = cross_b1.ExternalValue;
            vco.B1_ = cross_b1_.ExternalValue;
            vco.B2 = cross_b2.ExternalValue;
            vco.B2_ = cross_b2_.ExternalValue;
            vco.T1 = cross_t1.ExternalValue;
            vco.T2 = cross_t2.ExternalValue;

            // The view shows the complement of Per. For example, Per 70 gives P 30, and Per 100
            // gives P 0.
            vco.P = 100 - profile.Per;

            DrawProfile(profile);
        }

        /// <summary>
        /// Like the other cross handlers, this converts the view value and stores it on the cross
        /// held by the source. It then refreshes the view.
        /// </summary>
        void vco_cross_B1_Changed(object sender, EventArgs e)
        {
            IProfile_S_CrossWelded_Vco vco = myView.ActiveView as IProfile_S_CrossWelded_Vco;
            cross_b1.ExternalValue = vco.B1;

            SteelProfileCross profile = this.mySource.ProfileStart as SteelProfileCross;
            profile.B1 = cross_b1.InternalValue;

            ShowData(profile, vco);
        }

        void vco_cross_B1__Changed(object sender, EventArgs e)
        {
            IProfile_S_CrossWelded_Vco vco = myView.ActiveView as IProfile_S_CrossWelded_Vco;
            cross_b1_.ExternalValue = vco.B1_;

            SteelProfileCross profile = this.mySource.ProfileStart as SteelProfileCross;
            profile.B1_ = cross_b1_.InternalValue;

            ShowData(profile, vco);
        }

        void vco_cross_B2_Changed(object sender, EventArgs e)
        {
            IProfile_S_CrossWelded_Vco vco = myView.ActiveView as IProfile_S_CrossWelded_Vco;
            cross_b2.ExternalValue = vco.B2;

            SteelProfileCross profile = this.mySource.ProfileStart as SteelProfileCross;
            profile.B2 = cross_b2.InternalValue;

            ShowData(profile, vco);
        }
        
        void vco_cross_B2__Changed(object sender, EventArgs e)
        {
            IProfile_S_CrossWelded_Vco vco = myView.ActiveView as IProfile_S_CrossWelded_Vco;
            cross_b2_.ExternalValue = vco.B2_;

            SteelProfileCross profile = this.mySource.ProfileStart as SteelProfileCross;
            profile.B2_ = cross_b2_.InternalValue;

            ShowData(profile, vco);
        }

        void vco_cross_T1_Changed(object sender, EventArgs e)
        {
            IProfile_S_CrossWelded_Vco vco = myView.ActiveView as IProfile_S_CrossWelded_Vco;
            cross_t1.ExternalValue = vco.T1;

            SteelProfileCross profile = this.mySource.ProfileStart as SteelProfileCross;
            profile.T1 = cross_t1.InternalValue;

            ShowData(profile, vco);
        }
        
        void vco_cross_T2_Changed(object sender, EventArgs e)
        {
            IProfile_S_CrossWelded_Vco vco = myView.ActiveView as IProfile_S_CrossWelded_Vco;
            cross_t2.ExternalValue = vco.T2;

            SteelProfileCross profile = this.mySource.ProfileStart as SteelProfileCross;
            profile.T2 = cross_t2.InternalValue;

            ShowData(profile, vco);
        }

        /// <summary>
        /// P is turned back into Per, and only when it lies in the accepted range.
        /// </summary>
        void vco_cross_P_Changed(object sender, EventArgs e)
        {
            IProfile_S_CrossWelded_Vco vco = myView.ActiveView as IProfile_S_CrossWelded_Vco;
            SteelProfileCross profile = this.mySource.ProfileStart as SteelProfileCross;
            // Only 0 ≤ P < 50 is accepted, so Per stays in (50, 100]. For example, P 20 stores Per
            // 80, while P 60 is ignored.
            if ((vco.P >= 0.0) && (vco.P < 50.0))
                profile.Per = 100 - vco.P;
            // ShowData runs even when P was rejected. The view then shows the previous P again,
            // because it comes from the unchanged Per.
            ShowData(profile, vco);
        }
        #endregion

        #region T profile
        /// <summary>
        /// Shows a welded T with four dimensions, height, width and two thicknesses, each through
        /// its own tconst_ holder.
        /// </summary>
        private void ShowData(SteelProfileTWelded profile, IProfile_S_TConstWelded_Vco vco)
        {
            m_sp_t = profile;

            tconst_h.InternalValue = profile.H;
            tconst_b.InternalValue = profile.B;
            tconst_tf.InternalValue = profile.Tf;
            tconst_tw.InternalValue = profile.Tw;

            vco.H = tconst_h.ExternalValue;
            vco.B = tconst_b.ExternalValue;
            vco.Tf = tconst_tf.ExternalValue;
            vco.Tw = tconst_tw.ExternalValue;

            DrawProfile(profile);
        }

        /// <summary>
        /// This and the other three T handlers follow one pattern: holder first, then the profile,
        /// then a full refresh.
        /// </summary>
        private void vco_tconst_H_Changed(object sender, EventArgs e)
        {
            IProfile_S_TConstWelded_Vco vco = myView.ActiveView as IProfile_S_TConstWelded_Vco;
            tconst_h.ExternalValue = vco.H;

            SteelProfileTWelded profile = this.mySource.ProfileStart as SteelProfileTWelded;
            profile.H = tconst_h.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tconst_Tw_Changed(object sender, EventArgs e)
        {
            IProfile_S_TConstWelded_Vco vco = myView.ActiveView as IProfile_S_TConstWelded_Vco;
            tconst_tw.ExternalValue = vco.Tw;

            SteelProfileTWelded profile = this.mySource.ProfileStart as SteelProfileTWelded;
            profile.Tw = tconst_tw.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tconst_B_Changed(object sender, EventArgs e)
        {
            IProfile_S_TConstWelded_Vco vco = myView.ActiveView as IProfile_S_TConstWelded_Vco;
            tconst_b.ExternalValue = vco.B;

            SteelProfileTWelded profile = this.mySource.ProfileStart as SteelProfileTWelded;
            profile.B = tconst_b.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tconst_Tf_Changed(object sender, EventArgs e)
        {
            IProfile_S_TConstWelded_Vco vco = myView.ActiveView as IProfile_S_TConstWelded_Vco;
            tconst_tf.ExternalValue = vco.Tf;

            SteelProfileTWelded profile = this.mySource.ProfileStart as SteelProfileTWelded;
            profile.Tf = tconst_tf.InternalValue;

            ShowData(profile, vco);
        }
        #endregion

        #region TVaria profile
        /// <summary>
        /// Shows a variable welded T with two widths, three heights and two thicknesses. None of
        /// them is checked here against the others.
        /// </summary>
        private void ShowData(SteelProfileTVARWelded profile, IProfile_S_TVariaWelded_Vco vco)
        {
            m_sp_v = profile;

            tvaria_b1.InternalValue = profile.B1;
            tvaria_b2.InternalValue = profile.B2;
            tvaria_h1.InternalValue = profile.H1;
            tvaria_h2.InternalValue = profile.H2;
            tvaria_h3.InternalValue = profile.H3;
            tvaria_tf.InternalValue = profile.Tf;
            tvaria_tw.InternalValue = profile.Tw;

            vco.B1 = tvaria_b1.ExternalValue;
            vco.B2 = tvaria_b2.ExternalValue;
            vco.H1 = tvaria_h1.ExternalValue;
            vco.H2 = tvaria_h2.ExternalValue;
            vco.H3 = tvaria_h3.ExternalValue;
            vco.Tf = tvaria_tf.ExternalValue;
            vco.Tw = tvaria_tw.ExternalValue;

            DrawProfile(profile);
        }

        /// <summary>
        /// The width is changed in place on the profile that ProfileStart holds, and the view is
        /// then rebuilt from it.
        /// </summary>
        private void vco_tvaria_B1_Changed(object sender, EventArgs e)
        {
            IProfile_S_TVariaWelded_Vco vco = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
            tvaria_b1.ExternalValue = vco.B1;

            SteelProfileTVARWelded profile = this.mySource.ProfileStart as SteelProfileTVARWelded;
            profile.B1 = tvaria_b1.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tvaria_B2_Changed(object sender, EventArgs e)
        {
            IProfile_S_TVariaWelded_Vco vco = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
            tvaria_b2.ExternalValue = vco.B2;

            SteelProfileTVARWelded profile = this.mySource.ProfileStart as SteelProfileTVARWelded;
            profile.B2 = tvaria_b2.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tvaria_H1_Changed(object sender, EventArgs e)
        {
            IProfile_S_TVariaWelded_Vco vco = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
            tvaria_h1.ExternalValue = vco.H1;

            SteelProfileTVARWelded profile = this.mySource.ProfileStart as SteelProfileTVARWelded;
            profile.H1 = tvaria_h1.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tvaria_H2_Changed(object sender, EventArgs e)
        {
            IProfile_S_TVariaWelded_Vco vco = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
            tvaria_h2.ExternalValue = vco.H2;

            SteelProfileTVARWelded profile = this.mySource.ProfileStart as SteelProfileTVARWelded;
            profile.H2 = tvaria_h2.InternalValue;

            ShowData(profile, vco);
        }

        /// <summary>
        /// H3 follows the same order as H1 and H2. The holder takes the view value before the model
        /// reads InternalValue.
        /// </summary>
        private void vco_tvaria_H3_Changed(object sender, EventArgs e)
        {
            IProfile_S_TVariaWelded_Vco vco = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
            tvaria_h3.ExternalValue = vco.H3;

            SteelProfileTVARWelded profile = this.mySource.ProfileStart as SteelProfileTVARWelded;
            profile.H3 = tvaria_h3.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tvaria_Tf_Changed(object sender, EventArgs e)
        {
            IProfile_S_TVariaWelded_Vco vco = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
            tvaria_tf.ExternalValue = vco.Tf;

            SteelProfileTVARWelded profile = this.mySource.ProfileStart as SteelProfileTVARWelded;
            profile.Tf = tvaria_tf.InternalValue;

            ShowData(profile, vco);
        }

        private void vco_tvaria_Tw_Changed(object sender, EventArgs e)
        {
            IProfile_S_TVariaWelded_Vco vco = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
            tvaria_tw.ExternalValue = vco.Tw;

            SteelProfileTVARWelded profile = this.mySource.ProfileStart as SteelProfileTVARWelded;
            profile.Tw = tvaria_tw.InternalValue;

            ShowData(profile, vco);
        }
        #endregion

        #region L2welded
        /// <summary>
        /// Shows a welded double angle. Tp passes through l2welded_a and appears as A in the view,
        /// like in the rolled double angle.
        /// </summary>
        private void ShowData(SteelProfileL2Welded profile, IProfile_S_2LWelded_Vco vco)
        {
            m_sp_l2welded = profile;

            l2welded_b.InternalValue = profile.B;
            l2welded_tb.InternalValue = profile.Tb;
            // Tb and Th each have their own holder and view field, and each is edited by its own
            // handler below.
            l2welded_th.InternalValue = profile.Th;
            l2welded_h.InternalValue = profile.H;
            l2welded_a.InternalValue = profile.Tp;

            vco.B = l2welded_b.ExternalValue;
            vco.H = l2welded_h.ExternalValue;
            vco.Tb = l2welded_tb.ExternalValue;
            vco.Th = l2welded_th.ExternalValue;
            vco.A = l2welded_a.ExternalValue;

            DrawProfile(profile);
        }
        /// <summary>
        /// Stores the new B on the welded double angle, then redisplays all five values and
        /// redraws.
        /// </summary>
        private void vco_l2welded_B_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LWelded_Vco vco = myView.ActiveView as IProfile_S_2LWelded_Vco;
            l2welded_b.ExternalValue = vco.B;

            SteelProfileL2Welded profile = this.mySource.ProfileStart as SteelProfileL2Welded;
            profile.B = l2welded_b.InternalValue;

            ShowData(profile, vco);
        }
        private void vco_l2welded_Tb_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LWelded_Vco vco = myView.ActiveView as IProfile_S_2LWelded_Vco;
            l2welded_tb.ExternalValue = vco.Tb;

            SteelProfileL2Welded profile = this.mySource.ProfileStart as SteelProfileL2Welded;
            profile.Tb = l2welded_tb.InternalValue;

            ShowData(profile, vco);
        }
        /// <summary>
        /// Th goes into the holder before it is read, so the profile receives the value just
        /// entered.
        /// </summary>
        private void vco_l2welded_Th_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LWelded_Vco vco = myView.ActiveView as IProfile_S_2LWelded_Vco;
            l2welded_th.ExternalValue = vco.Th;

            SteelProfileL2Welded profile = this.mySource.ProfileStart as SteelProfileL2Welded;
            profile.Th = l2welded_th.InternalValue;

            ShowData(profile, vco);
        }
        #endregion
    }
}
