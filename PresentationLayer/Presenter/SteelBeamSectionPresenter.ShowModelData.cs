using System;
using System.Collections.Generic;
using SupervisingController.ApplicationManagement.Section;
using PassiveView.ApplicationManagement.Section;
using BuildingApp.Structure.Section.SteelBeams.SteelProfiles;
using BowStringApp.Struct.Section;
using CalveVia;
using CCES.SectionsDBAccess;
namespace PresentationLayer.Presenter
{
    public partial class SteelBeamSectionPresenter
        : SectionPresenterBase
        , ISteelBeamSectionPresenter
    {
        /// <summary>
        /// Rebuilds the whole view state for the current start profile: it picks the control, loads
        /// its data and attaches the handlers for that section type.
        /// </summary>
        private void ShowModelData()
        {
            // Only ProfileStart is read; every case below shows this one profile.
            SteelProfile profile = this.mySource.ProfileStart;
            // The section type decides which view control, which concrete profile class, which
            // ShowData overload and which handlers are used. A type with no case below still gets
            // SetModelVco, but no data is shown and no handlers are attached.
            STYPE sType = TypeFromProfile();

            // Handlers are attached with += on every pass through this method, so Unbind runs
            // before them. A handler still attached from an earlier pass would otherwise run once
            // for each time it was attached.
            Unbind();

            // Must run before ActiveView is read below, because each case casts ActiveView to the
            // interface of the control chosen for sType.
            this.myView.SetModelVco(sType);

            // Most cases follow one order: cast the profile and ActiveView, fill CatalogList if
            // the type uses a catalogue, call ShowData, then attach handlers. Attaching last means
            // values written by ShowData are already in the view before any handler from this pass
            // is listening.
            switch (sType)
            {

                #region  S_IWELDED
                // The welded cases fill no catalogue list; their dimensions are typed directly,
                // and each editable dimension gets its own handler.
                case STYPE.IWELDED:
                    {
                        SteelProfileIWelded pr = profile as SteelProfileIWelded;
                        IProfile_S_IWelded_Vco vco = this.myView.ActiveView as IProfile_S_IWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.Bl_Changed += new EventHandler(vco_iwelded_Bl_Changed);
                        vco.Bu_Changed += new EventHandler(vco_iwelded_Bu_Changed);
                        vco.H_Changed += new EventHandler(vco_iwelded_H_Changed);
                        vco.Tfl_Changed += new EventHandler(vco_iwelded_Tfl_Changed);
                        vco.Tfu_Changed += new EventHandler(vco_iwelded_Tfu_Changed);
                        vco.Tw_Changed += new EventHandler(vco_iwelded_Tw_Changed);
                    }
                    break;
                #endregion

                #region  S_IROLLED
                case STYPE.IROLLED:
                    {
                        IProfile_S_IRolled_Vco_X vco= this.myView.ActiveView as IProfile_S_IRolled_Vco_X;
                        // As in the double and H rolled branches, the catalogue list is filled
                        // before ShowData sets vco.Catalog, so the catalogue is selected from a
                        // list that is already populated.
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_IH);
                        vco.CatalogList = catalogNameList;

                        // A profile that is not SteelProfileIRolled is shown through the
                        // SteelProfileHRolled overload on the same view.
                        if (profile is SteelProfileIRolled)
                        {
                            SteelProfileIRolled pr = profile as SteelProfileIRolled;
                            this.ShowData(pr, vco);
							
                        }
						else
						{
                            SteelProfileHRolled pr = profile as SteelProfileHRolled;
                            this.ShowData(pr, vco);
                        }

                        // Catalogue, section name and the I/H switch are the only inputs bound
                        // here; the dimensions come from the catalogue entry.
                        vco.Catalog_Changed += new EventHandler(vco_irolled_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_irolled_SName_Changed);
                        vco.IsH_Changed += new EventHandler(vco_irolled_IsH_Changed);
                    }
                    break;
                #endregion

                #region  S_IROLLED_DOUBLE
                case STYPE.IROLLEDDOUBLE:
                    {
                        SteelProfileI2Rolled pr = profile as SteelProfileI2Rolled;
                        IProfile_S_IRolledDouble_Vco vco = this.myView.ActiveView as IProfile_S_IRolledDouble_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_IH);
                        vco.CatalogList = catalogNameList;

                        this.ShowData(pr, vco);

                        // These three handlers, defined at the end of this class part, replace or
                        // edit ProfileStart and redraw through ShowData.
                        vco.Catalog_Changed += new EventHandler(vco_irolled_double_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_irolled_double_SName_Changed);
                        vco.D_Changed += new EventHandler(vco_irolled_double_D_Changed);
                    }
                    break;
                #endregion

                #region  S_HWELDED
                case STYPE.HWELDED:
                    {
                        SteelProfileHWelded pr = (profile as SteelProfileHWelded);
                        IProfile_S_HWelded_Vco vco = this.myView.ActiveView as IProfile_S_HWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.Bl_Changed += new EventHandler(vco_hwelded_Bl_Changed);
                        vco.Bu_Changed += new EventHandler(vco_hwelded_Bu_Changed);
                        vco.H_Changed += new EventHandler(vco_hwelded_H_Changed);
                        vco.Tfl_Changed += new EventHandler(vco_hwelded_Tfl_Changed);
                        vco.Tfu_Changed += new EventHandler(vco_hwelded_Tfu_Changed);
                        vco.Tw_Changed += new EventHandler(vco_hwelded_Tw_Changed);
                    }
                    break;
                #endregion

                #region  S_HROLLED
                // Rolled H section: catalogue and section name only, with no extra dimension.
                case STYPE.HROLLED:
                    {
                        SteelProfileHRolled pr = profile as SteelProfileHRolled;
                        IProfile_S_HRolled_Vco vco = this.myView.ActiveView as IProfile_S_HRolled_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_IH);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_hrolled_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_hrolled_SName_Changed);
                    }
                    break;
                #endregion

                #region  S_HROLLED_DOUBLE
                case STYPE.HROLLEDDOUBLE:
                    {
                        SteelProfileH2Rolled pr = profile as SteelProfileH2Rolled;
                        IProfile_S_HRolledDouble_Vco  vco = this.myView.ActiveView as IProfile_S_HRolledDouble_Vco ;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_IH);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_hrolled_double_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_hrolled_double_SName_Changed);
                        vco.D_Changed += new EventHandler(vco_hrolled_double_D_Changed);
                    }
                    break;
                #endregion

                #region  S_WELDEDBOX
                // Welded box: seven directly typed dimensions, each with its own handler.
                case STYPE.WELDEDBOX:
                    {
                        SteelProfileBoxWelded pr = profile as SteelProfileBoxWelded;
                        IProfile_S_WeldedBox_Vco vco = this.myView.ActiveView as IProfile_S_WeldedBox_Vco;
                        this.ShowData(pr, vco);

                        vco.Bf1_Changed += new EventHandler(vco_boxwelded_Bf1_Changed);
                        vco.Bf2_Changed += new EventHandler(vco_boxwelded_Bf2_Changed);
                        vco.H_Changed += new EventHandler(vco_boxwelded_H_Changed);
                        vco.Tf1_Changed += new EventHandler(vco_boxwelded_Tf1_Changed);
                        vco.Tf2_Changed += new EventHandler(vco_boxwelded_Tf2_Changed);
                        vco.Tw_Changed += new EventHandler(vco_boxwelded_Tw_Changed);
                        vco.D_Changed += new EventHandler(vco_boxwelded_D_Changed);
                    }
                    break;
                #endregion

                #region  S_WELDEDTABLE
                // Welded table section: three thicknesses and four lengths, each bound separately.
                case STYPE.WELDEDTABLE:
                    {
                        SteelProfileTableWelded pr = profile as SteelProfileTableWelded;
                        IProfile_S_WeldedTable_Vco vco = this.myView.ActiveView as IProfile_S_WeldedTable_Vco;
                        this.ShowData(pr, vco);

                        vco.T1_Changed += new EventHandler(vco_tablewelded_T1_Changed);
                        vco.T2_Changed += new EventHandler(vco_tablewelded_T2_Changed);
                        vco.T3_Changed += new EventHandler(vco_tablewelded_T3_Changed);
                        vco.L1_Changed += new EventHandler(vco_tablewelded_L1_Changed);
                        vco.L2_Changed += new EventHandler(vco_tablewelded_L2_Changed);
                        vco.L3_Changed += new EventHandler(vco_tablewelded_L3_Changed);
                        vco.L4_Changed += new EventHandler(vco_tablewelded_L4_Changed);
                    }
                    break;
                #endregion

                #region  S_IROLLEDWITHBAR
                case STYPE.IROLLEDBAR:
                    {
                        SteelProfileIBarRolled pr = profile as SteelProfileIBarRolled;
                        IProfile_S_IRolledWithBar_Vco vco = this.myView.ActiveView as IProfile_S_IRolledWithBar_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_IH);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_irolledbar_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_irolledbar_SName_Changed);
                        vco.T_Changed += new EventHandler(vco_irolledbar_T_Changed);
                        vco.L_Changed += new EventHandler(vco_irolledbar_L_Changed);

                    }
                    break;
                #endregion

                #region  S_IWELDEDWITHBAR
                case STYPE.IWELDEDBAR:
                    {
                        SteelProfileIBarWelded pr = profile as SteelProfileIBarWelded;
                        IProfile_S_IWeldedWithBar_Vco vco = this.myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
                        this.ShowData(pr, vco);

                        vco.B_Changed += new EventHandler(vco_iweldedbar_B_Changed);
                        vco.H_Changed += new EventHandler(vco_iweldedbar_H_Changed);
                        vco.Tfl_Changed += new EventHandler(vco_iweldedbar_Tfl_Changed);
                        vco.Tfu_Changed += new EventHandler(vco_iweldedbar_Tfu_Changed);
                        vco.Tw_Changed += new EventHandler(vco_iweldedbar_Tw_Changed);
                        vco.T_Changed += new EventHandler(vco_iweldedbar_T_Changed);
                        vco.L_Changed += new EventHandler(vco_iweldedbar_L_Changed);
                    }
                    break;
                #endregion

                #region  S_IROLLED2BARS
                case STYPE.IROLLED2BARS:
                    {
                        SteelProfileI2BarRolled pr = profile as SteelProfileI2BarRolled;
                        IProfile_S_IRolledWith2Bars_Vco vco = this.myView.ActiveView as IProfile_S_IRolledWith2Bars_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_IH);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_irolled2bars_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_irolled2bars_SName_Changed);
                        vco.T_Changed += new EventHandler(vco_irolled2bars_T_Changed);
                        vco.L_Changed += new EventHandler(vco_irolled2bars_L_Changed);
                    }
                    break;
                #endregion

                #region  S_IWELDED2BARS
                case STYPE.IWELDED2BARS:
                    {
                        SteelProfileI2BarWelded pr = profile as SteelProfileI2BarWelded;
                        IProfile_S_IWeldedWith2Bars_Vco vco = this.myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;
                        this.ShowData(pr, vco);

                        vco.B_Changed += new EventHandler(vco_iwelded2bars_B_Changed);
                        vco.H_Changed += new EventHandler(vco_iwelded2bars_H_Changed);
                        vco.Tfl_Changed += new EventHandler(vco_iwelded2bars_Tfl_Changed);
                        vco.Tfu_Changed += new EventHandler(vco_iwelded2bars_Tfu_Changed);
                        vco.Tw_Changed += new EventHandler(vco_iwelded2bars_Tw_Changed);
                        vco.T_Changed += new EventHandler(vco_iwelded2bars_T_Changed);
                        vco.L_Changed += new EventHandler(vco_iwelded2bars_L_Changed);
                    }
                    break;
                #endregion

                #region  S_CROLLED
                // Rolled circular section: its catalogue list comes from CAT_CHS instead of
                // CAT_IH.
                case STYPE.CROLLED:
                    {
                        SteelProfileCHS pr = profile as SteelProfileCHS;
                        IProfile_S_CRolled_Vco vco = this.myView.ActiveView as IProfile_S_CRolled_Vco;

                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_CHS);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_crolled_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_crolled_SName_Changed);
                    }
                    break;
                #endregion

                #region  S_CWELDED
                // Welded circular section: only R1 and R2 are editable.
                case STYPE.CWELDED:
                    {
                        SteelProfileCHSWelded pr = profile as SteelProfileCHSWelded;
                        IProfile_S_CWelded_Vco vco = this.myView.ActiveView as IProfile_S_CWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.R1_Changed += new EventHandler(vco_cwelded_R1_Changed);
                        vco.R2_Changed += new EventHandler(vco_cwelded_R2_Changed);
                    }
                    break;
                #endregion

                #region S_RROLLED
                // Rolled rectangular section: its catalogue list comes from CAT_RHS.
                case STYPE.RROLLED:
                    {
                        SteelProfileRHS pr = profile as SteelProfileRHS;
                        IProfile_S_RRolled_Vco vco = this.myView.ActiveView as IProfile_S_RRolled_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_RHS);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_rrolled_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_rrolled_SName_Changed);
                    }
                    break;
                #endregion

                #region S_RWELDED
                // Welded rectangular section: B, H and T are typed directly.
                case STYPE.RWELDED:
                    {
                        SteelProfileRHSWelded pr = profile as SteelProfileRHSWelded;
                        IProfile_S_RWelded_Vco vco = this.myView.ActiveView as IProfile_S_RWelded_Vco;
                        this.ShowData(pr, vco);;

                        vco.B_Changed += new EventHandler(vco_rwelded_B_Changed);
                        vco.H_Changed += new EventHandler(vco_rwelded_H_Changed);
                        vco.T_Changed += new EventHandler(vco_rwelded_T_Changed);
                    }
                    break;
                #endregion

                #region S_RODROLLED
                // Rolled rod: its catalogue list comes from CAT_RODS.
                case STYPE.RODROLLED:
                    {
                        SteelProfileRod pr = profile as SteelProfileRod;
                        IProfile_S_RodRolled_Vco vco = this.myView.ActiveView as IProfile_S_RodRolled_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_RODS);
                        vco.CatalogList = catalogNameList;

                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_rodrolled_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_rodrolled_SName_Changed);
                    }
                    break;
                #endregion

                #region S_RODWELDED
                // Welded rod: a single editable field, R1.
                case STYPE.RODWELDED:
                    {
                        SteelProfileRodWelded pr = profile as SteelProfileRodWelded;
                        IProfile_S_RodWelded_Vco vco = this.myView.ActiveView as IProfile_S_RodWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.R1_Changed += new EventHandler(vco_rodwelded_R1_Changed);
                    }
                    break;
                #endregion

                #region S_BARROLLED
                // Rolled bar: its catalogue list comes from CAT_BARS.
                case STYPE.BARROLLED:
                    {
                        SteelProfileBar pr = profile as SteelProfileBar;
                        IProfile_S_BarRolled_Vco vco = this.myView.ActiveView as IProfile_S_BarRolled_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_BARS);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_barrolled_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_barrolled_SName_Changed);

                    }
                    break;
                #endregion

                #region S_BARWELDED
                // Welded bar: L and T are typed directly.
                case STYPE.BARWELDED:
                    {
                        SteelProfileBarWelded pr = profile as SteelProfileBarWelded;
                        IProfile_S_BarWelded_Vco vco = this.myView.ActiveView as IProfile_S_BarWelded_Vco;
                        this.ShowData(pr, vco);
                        vco.L_Changed += new EventHandler(vco_barwelded_L_Changed);
                        vco.T_Changed += new EventHandler(vco_barwelded_T_Changed);
                    }
                    break;
                #endregion

                #region S_2LROLLED
                // Two rolled angles: the catalogue list comes from CAT_2XANGLES, and A is edited
                // separately from the catalogue choice.
                case STYPE.L2ROLLED:
                    {
                        SteelProfileL2 pr = profile as SteelProfileL2;
                        IProfile_S_2LRolled_Vco vco = this.myView.ActiveView as IProfile_S_2LRolled_Vco;
                        List<string> catalogNameList = SteelProfileAdapter.Instance.GetListOfCatalogs(CAT_TYP.CAT_2XANGLES);
                        vco.CatalogList = catalogNameList;
                        this.ShowData(pr, vco);

                        vco.Catalog_Changed += new EventHandler(vco_l2rolled_Catalog_Changed);
                        vco.SName_Changed += new EventHandler(vco_l2rolled_SName_Changed);
                        vco.A_Changed += new EventHandler(vco_l2rolled_A_Changed);
                    }
                    break;
                #endregion

                #region S_2LWELDED
                // Two welded angles: all five dimensions, including A, are typed directly.
                case STYPE.L2WELDED:
                    {
                        SteelProfileL2Welded pr = profile as SteelProfileL2Welded;
                        IProfile_S_2LWelded_Vco vco = this.myView.ActiveView as IProfile_S_2LWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.H_Changed += new EventHandler(vco_l2welded_H_Changed);
                        vco.B_Changed += new EventHandler(vco_l2welded_B_Changed);
                        vco.Th_Changed += new EventHandler(vco_l2welded_Th_Changed);
                        vco.Tb_Changed += new EventHandler(vco_l2welded_Tb_Changed);
                        vco.A_Changed += new EventHandler(vco_l2welded_A_Changed);

                    }
                    break;
                #endregion

                #region S_CROSS
                // Welded cross: B1_ and B2_ are separate view fields from B1 and B2, each with its
                // own handler.
                case STYPE.CROSS:
                    {
                        SteelProfileCross pr = profile as SteelProfileCross;
                        IProfile_S_CrossWelded_Vco vco = this.myView.ActiveView as IProfile_S_CrossWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.B1_Changed += new EventHandler(vco_cross_B1_Changed);
                        vco.B1__Changed += new EventHandler(vco_cross_B1__Changed);
                        vco.B2_Changed += new EventHandler(vco_cross_B2_Changed);
                        vco.B2__Changed += new EventHandler(vco_cross_B2__Changed);
                        vco.T1_Changed += new EventHandler(vco_cross_T1_Changed);
                        vco.T2_Changed += new EventHandler(vco_cross_T2_Changed);
                        vco.P_Changed += new EventHandler(vco_cross_P_Changed);
                    }
                    break;
                #endregion

                #region S_TWELDED
                // The TCONST case label maps to the SteelProfileTWelded class and the TConst view.
                case STYPE.TCONST:
                    {
                        SteelProfileTWelded pr = profile as SteelProfileTWelded;
                        IProfile_S_TConstWelded_Vco vco = this.myView.ActiveView as IProfile_S_TConstWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.H_Changed += new EventHandler(vco_tconst_H_Changed);
                        vco.B_Changed += new EventHandler(vco_tconst_B_Changed);
                        vco.Tf_Changed += new EventHandler(vco_tconst_Tf_Changed);
                        vco.Tw_Changed += new EventHandler(vco_tconst_Tw_Changed);
                    }
                    break;
                #endregion

                #region S_TWELDEDVAR
                // Welded T section of varying size: two widths, three heights and two thicknesses.
                case STYPE.TVARIA:
                    {
                        SteelProfileTVARWelded pr = profile as SteelProfileTVARWelded;
                        IProfile_S_TVariaWelded_Vco vco = this.myView.ActiveView as IProfile_S_TVariaWelded_Vco;
                        this.ShowData(pr, vco);

                        vco.B1_Changed += new EventHandler(vco_tvaria_B1_Changed);
                        vco.B2_Changed += new EventHandler(vco_tvaria_B2_Changed);
                        vco.H1_Changed += new EventHandler(vco_tvaria_H1_Changed);
                        vco.H2_Changed += new EventHandler(vco_tvaria_H2_Changed);
                        vco.H3_Changed += new EventHandler(vco_tvaria_H3_Changed);
                        vco.Tf_Changed += new EventHandler(vco_tvaria_Tf_Changed);
                        vco.Tw_Changed += new EventHandler(vco_tvaria_Tw_Changed);
                    }
                    break;
                #endregion
            }

        }

        private void ShowData(SteelProfileI2Rolled profile, IProfile_S_IRolledDouble_Vco vco)
        {
            // Keeps the shown profile in a field as well as in the source.
            this.m_sp_irolled_double = profile;

            //  Build List of Names [string] for VCO
            List<string> sectionsNameList = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            // Names are taken from the profile's own Catalog, not from vco.Catalog, so the list
            // matches the profile even if the view's catalogue selection differs.
            vco.SNameList = sectionsNameList;

            //  Set Values
            irolled_double_b.InternalValue = profile.B;
            irolled_double_h.InternalValue = profile.H;
            irolled_double_tf.InternalValue = profile.Tflange;
            irolled_double_tw.InternalValue = profile.Tweb;
            irolled_double_d.InternalValue = profile.D;

            // Each dimension was written as InternalValue above and is read back here as
            // ExternalValue, so the view receives only the converted form.
            vco.B = irolled_double_b.ExternalValue;
            vco.H = irolled_double_h.ExternalValue;
            vco.Tf = irolled_double_tf.ExternalValue;
            vco.Tw = irolled_double_tw.ExternalValue;
            vco.D = irolled_double_d.ExternalValue;

            // R goes through i_rolled_r, not an irolled_double object. The double case attaches no
            // R handler, so R is shown but not edited here.
            i_rolled_r.InternalValue = profile.R;
            vco.R = i_rolled_r.ExternalValue;

            // Set after SNameList so that the name assigned next is already in the list. Writing
            // Catalog here also resets the view's catalogue selection to the profile's catalogue.
            vco.Catalog = profile.Catalog;
            vco.SName = (profile).Name;

            // Drawn last, once every value has been written to the view.
            this.DrawProfile(profile);
        }
        #region IRolledDouble

        /// <summary>
        /// Replaces the profile with the catalogue section the user picked by name, keeping the
        /// current spacing D.
        /// </summary>
        void vco_irolled_double_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledDouble_Vco vco = this.myView.ActiveView as IProfile_S_IRolledDouble_Vco;
            // The factory builds a complete section from the chosen name and catalogue, so B, H,
            // flange, web and R all come from the catalogue entry.
            SteelProfileI2Rolled pr = SteelProfileFactory.Create(STYPE.IROLLEDDOUBLE
                                                               , vco.SName
                                                               , vco.Catalog) as SteelProfileI2Rolled;
            // D is read from the old ProfileStart before it is replaced; for example, a spacing of
            // 100 stays 100 when the user switches from one section name to another.
            pr.D = (this.mySource.ProfileStart as SteelProfileI2Rolled).D;
            // From here on, the new object is the one the source holds and the one later handlers
            // edit.
            this.mySource.ProfileStart = pr;

            // The profile is read back from the source, so ShowData shows exactly what the source
            // now holds.
            SteelProfileI2Rolled m_sp = this.mySource.ProfileStart as SteelProfileI2Rolled;
            this.ShowData(m_sp, vco);
        }
        /// <summary>
        /// On a new catalogue, selects that catalogue's first section and keeps the current spacing
        /// D.
        /// </summary>
        void vco_irolled_double_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledDouble_Vco vco = this.myView.ActiveView as IProfile_S_IRolledDouble_Vco;
            List<string> sectionsNameList = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);
            SteelProfileI2Rolled m_sp = this.mySource.ProfileStart as SteelProfileI2Rolled;

            // With no sections in the chosen catalogue, the current profile is shown again
            // unchanged. Because ShowData writes profile.Catalog back to vco.Catalog, the view
            // returns to the previous catalogue.
            if (sectionsNameList.Count == 0)
            {
                this.ShowData(m_sp, vco);
                return;
            }

            // The first name in the list is taken; for a catalogue listing A and B, section A
            // becomes the new profile.
            SteelProfileI2Rolled pr = SteelProfileFactory.Create(STYPE.IROLLEDDOUBLE
                                                               , sectionsNameList[0]
                                                               , vco.Catalog) as SteelProfileI2Rolled;
            // As in the name handler, the spacing D survives the change of section.
            pr.D = (this.mySource.ProfileStart as SteelProfileI2Rolled).D;
            this.mySource.ProfileStart = pr;

            m_sp = this.mySource.ProfileStart as SteelProfileI2Rolled;
            this.ShowData(m_sp, vco);
        }
        /// <summary>
        /// Applies a spacing typed in the view to the current profile, ignoring negative values.
        /// </summary>
        void vco_irolled_double_D_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledDouble_Vco vco = this.myView.ActiveView as IProfile_S_IRolledDouble_Vco;

            // Converts the view's value back into the internal form before it is checked.
            this.irolled_double_d.ExternalValue= vco.D;
            SteelProfileI2Rolled pr = this.mySource.ProfileStart as SteelProfileI2Rolled;
            // Zero and positive values are stored; a negative value leaves pr.D as it was. pr is
            // the object ProfileStart holds, so it is edited in place and not reassigned.
            if (this.irolled_double_d.InternalValue >= 0)
                pr.D = this.irolled_double_d.InternalValue;

            // ShowData writes pr.D back into vco.D, so a rejected negative entry is replaced in
            // the view by the stored spacing.
            this.ShowData(pr, vco);
        }
        #endregion
    }
}
