/*
 * Keeps a steel section's current profile and its editing controls in step, and picks or switches
 * the profile type. Each vco_*_Changed handler reads one value from the active control, passes it
 * through its paired converter field (ExternalValue in, InternalValue out) and writes it to the
 * profile held in mySource.ProfileStart. The handler then calls the matching ShowData overload,
 * which writes every value back to the control and redraws the profile through DrawProfile.
 * Switching the type by its display string reuses one cached profile per type, so values entered
 * earlier return when the user switches back. ShowModel and the type handler both go through the
 * m_hashStrings table between STYPE values and display strings.
 */
using BowStringApp.Struct.Section;
using BuildingApp;
using BuildingApp.Structure.Section;
using BuildingApp.Structure.Section.SteelBeams.SteelProfiles;
using PelraNex;
using CalveVia;
using PassiveView.ApplicationManagement.Section;
using SteelChars;
using SupervisingController.ApplicationManagement;
using SupervisingController.ApplicationManagement.Section;
using System;
using System.IO;

namespace PresentationLayer.Presenter
{
    public partial class SteelBeamSectionPresenter : SectionPresenterBase, ISteelBeamSectionPresenter
    {
        #region МЕТОДЫ (vco_Changed)
        /// <summary>
        /// The view's A value is stored in the profile's Tp. The handler needs the active view to
        /// implement IProfile_S_2LWelded_Vco and ProfileStart to be a SteelProfileL2Welded.
        /// Otherwise a cast gives null and the member access after it throws.
        /// </summary>
        void vco_l2welded_A_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LWelded_Vco ivco = myView.ActiveView as IProfile_S_2LWelded_Vco;
            // Setting ExternalValue first and then reading InternalValue turns the value as the
            // control shows it into the value the profile stores.
            l2welded_a.ExternalValue = ivco.A;

            SteelProfileL2Welded profile = mySource.ProfileStart as SteelProfileL2Welded;

            profile.Tp = l2welded_a.InternalValue;

            // Refreshing the whole control makes it show what the profile holds after the
            // assignment, and redraws the section.
            ShowData(profile, ivco);
        }
        void vco_l2welded_H_Changed(object sender, EventArgs e)
        {
            IProfile_S_2LWelded_Vco ivco = myView.ActiveView as IProfile_S_2LWelded_Vco;
            l2welded_h.ExternalValue = ivco.H;

            SteelProfileL2Welded profile = mySource.ProfileStart as SteelProfileL2Welded;
            profile.H = l2welded_h.InternalValue;

            ShowData(profile, ivco);
        }

        #region irolled2bars

        /// <summary>
        /// Shared refresh for the rolled I-section with two bars. It runs after every edit and
        /// after any change of name or catalog.
        /// </summary>
        void ShowData(SteelProfileI2BarRolled profile, IProfile_S_IRolledWith2Bars_Vco vco)
        {
            // The type handler hands this cached profile back when the user returns to this type.
            // Storing it here keeps profiles created from a new name or catalog, not just the
            // first default one.
            m_sp_irolled_2bars = profile;

            // The name list follows the profile's catalog, so the list and the chosen name always
            // come from the same catalog.
            var snames = SteelProfileAdapter.Instance.GetListOfSectionsNames(profile.Catalog);
            vco.SNameList = snames;

            // The model values go into the converters first, and then the display values are read
            // out of them. Reversing the two steps would show values from before the edit.
            irolled2bars_b.InternalValue = profile.B;
            irolled2bars_h.InternalValue = profile.H;
            irolled2bars_tf.InternalValue = profile.Tflange;
            irolled2bars_tw.InternalValue = profile.Tweb;
            irolled2bars_t.InternalValue = profile.T;
            irolled2bars_l.InternalValue = profile.L;

            vco.B = irolled2bars_b.ExternalValue;
            vco.H = irolled2bars_h.ExternalValue;
            vco.Tf = irolled2bars_tf.ExternalValue;
            vco.Tw = irolled2bars_tw.ExternalValue;
            vco.T = irolled2bars_t.ExternalValue;
            vco.L = irolled2bars_l.ExternalValue;

            // The radius goes through i_rolled_r, a converter without the irolled2bars prefix.
            i_rolled_r.InternalValue = profile.R;
            vco.R = i_rolled_r.ExternalValue;

            // Catalog and name are written back last. After a catalog change that found no
            // sections, this puts the control back to the catalog the profile really has.
            vco.Catalog = profile.Catalog;
            vco.SName = profile.Name;

            DrawProfile(profile);
        }
        

        /// <summary>
        /// Choosing a section name replaces the profile completely with a new one from the factory.
        /// Bar values typed in before, such as T and L, come from the factory and not from the old
        /// profile.
        /// </summary>
        void vco_irolled2bars_SName_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IRolledWith2Bars_Vco;

            string name = vco.SName;
            string catalog = vco.Catalog;

            // The factory builds the profile from the chosen name and the control's current
            // catalog.
            SteelProfileI2BarRolled sp = SteelProfileFactory.Create(STYPE.IROLLED2BARS, name, catalog) as SteelProfileI2BarRolled;

            mySource.ProfileStart = sp;
            // The profile is read back from mySource rather than taken from sp, so the control
            // shows whatever the source holds after the assignment.
            SteelProfileI2BarRolled profile = mySource.ProfileStart as SteelProfileI2BarRolled;

            ShowData(profile, vco);
        }
        /// <summary>
        /// On a catalog change, the profile becomes the first section in the new catalog's list.
        /// </summary>
        void vco_irolled2bars_Catalog_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IRolledWith2Bars_Vco;
            var snames = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

            SteelProfileI2BarRolled profile = mySource.ProfileStart as SteelProfileI2BarRolled;

            // With no sections in the catalog, the current profile stays. ShowData then resets the
            // control's catalog to the profile's own catalog, so the empty choice does not stick.
            if (snames.Count == 0)
            {
                ShowData(profile, vco);
            }
            else
            {
                // For example, if the new catalog lists three names, the first one is taken and a
                // profile is created for it.
                string name = snames[0];
                string catalog = vco.Catalog;

                SteelProfileI2BarRolled sp = SteelProfileFactory.Create(STYPE.IROLLED2BARS, name, catalog) as SteelProfileI2BarRolled;

                mySource.ProfileStart = sp;
                profile = mySource.ProfileStart as SteelProfileI2BarRolled;

                ShowData(profile, vco);
            }
            
        }
        /// <summary>
        /// Editing T changes only the current profile. Catalog and name stay the same.
        /// </summary>
        void vco_irolled2bars_T_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IRolledWith2Bars_Vco;

            // Same pattern as the other edit handlers: display value in, internal value out, then
            // assigned to the profile.
            irolled2bars_t.ExternalValue = vco.T;

            SteelProfileI2BarRolled profile = mySource.ProfileStart as SteelProfileI2BarRolled;
            profile.T = irolled2bars_t.InternalValue;

            ShowData(profile, vco);
        }
        void vco_irolled2bars_L_Changed(object sender, EventArgs e)
        {
            IProfile_S_IRolledWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IRolledWith2Bars_Vco;

            irolled2bars_l.ExternalValue = vco.L;

            SteelProfileI2BarRolled profile = mySource.ProfileStart as SteelProfileI2BarRolled;
            profile.L = irolled2bars_l.InternalValue;

            ShowData(profile, vco);
        }
        #endregion //irolled2bars

        #region iwelded2bars

        /// <summary>
        /// Shared refresh for the welded I-section with two bars. It has no catalog or name list,
        /// only dimensions.
        /// </summary>
        void ShowData(SteelProfileI2BarWelded profile, IProfile_S_IWeldedWith2Bars_Vco vco)
        {
            // The cached profile is kept here so that switching type and coming back restores
            // these dimensions.
            m_sp_iwelded_2bars = profile;

            // Tf1 pairs with the tfl converter and Tf2 with tfu. The same pairing holds in both
            // edit handlers below.
            iwelded2bars_b.InternalValue = profile.B;
            iwelded2bars_tfl.InternalValue = profile.Tf1;
            iwelded2bars_tfu.InternalValue = profile.Tf2;
            iwelded2bars_h.InternalValue = profile.H;
            iwelded2bars_tw.InternalValue = profile.Tw;
            iwelded2bars_t.InternalValue = profile.T;
            iwelded2bars_l.InternalValue = profile.L;

            vco.B = iwelded2bars_b.ExternalValue;
            vco.H = iwelded2bars_h.ExternalValue;
            vco.Tfl = iwelded2bars_tfl.ExternalValue;
            vco.Tfu = iwelded2bars_tfu.ExternalValue;
            vco.Tw = iwelded2bars_tw.ExternalValue;
            vco.T = iwelded2bars_t.ExternalValue;
            vco.L = iwelded2bars_l.ExternalValue;

            // Drawing comes last, so the picture matches the values just written to the control.
            DrawProfile(profile);
        }

        /// <summary>
        /// The handler needs the active view to implement IProfile_S_IWeldedWith2Bars_Vco and
        /// ProfileStart to be a SteelProfileI2BarWelded.
        /// </summary>
        void vco_iwelded2bars_B_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;

            iwelded2bars_b.ExternalValue = vco.B;

            SteelProfileI2BarWelded profile = mySource.ProfileStart as SteelProfileI2BarWelded;

            profile.B = iwelded2bars_b.InternalValue;

            ShowData(profile, vco);
        }
        void vco_iwelded2bars_Tw_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;

            iwelded2bars_tw.ExternalValue = vco.Tw;

            SteelProfileI2BarWelded profile = mySource.ProfileStart as SteelProfileI2BarWelded;

            profile.Tw = iwelded2bars_tw.InternalValue;

            ShowData(profile, vco);
        }
        /// <summary>
        /// The view's Tfu value is stored in the profile's Tf2.
        /// </summary>
        void vco_iwelded2bars_Tfu_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;

            iwelded2bars_tfu.ExternalValue = vco.Tfu;

            SteelProfileI2BarWelded profile = mySource.ProfileStart as SteelProfileI2BarWelded;

            profile.Tf2 = iwelded2bars_tfu.InternalValue;

            ShowData(profile, vco);
        }
        /// <summary>
        /// The view's Tfl value is stored in the profile's Tf1.
        /// </summary>
        void vco_iwelded2bars_Tfl_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;

            iwelded2bars_tfl.ExternalValue = vco.Tfl;

            SteelProfileI2BarWelded profile = mySource.ProfileStart as SteelProfileI2BarWelded;

            profile.Tf1 = iwelded2bars_tfl.InternalValue;

            ShowData(profile, vco);
        }
        void vco_iwelded2bars_H_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;

            iwelded2bars_h.ExternalValue = vco.H;

            SteelProfileI2BarWelded profile = mySource.ProfileStart as SteelProfileI2BarWelded;

            profile.H = iwelded2bars_h.InternalValue;

            ShowData(profile, vco);
        }
        void vco_iwelded2bars_T_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;

            iwelded2bars_t.ExternalValue = vco.T;

            SteelProfileI2BarWelded profile = mySource.ProfileStart as SteelProfileI2BarWelded;

            profile.T = iwelded2bars_t.InternalValue;

            ShowData(profile, vco);
        }
        void vco_iwelded2bars_L_Changed(object sender, EventArgs e)
        {
            IProfile_S_IWeldedWith2Bars_Vco vco = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;

            iwelded2bars_l.ExternalValue = vco.L;

            SteelProfileI2BarWelded profile = mySource.ProfileStart as SteelProfileI2BarWelded;

            profile.L = iwelded2bars_l.InternalValue;

            ShowData(profile, vco);
        }
        #endregion //iwelded2bars

        #endregion //МЕТОДЫ 1(vco_Changed)
        #region УСТАНОВКА ПРОФИЛЯ И ТИПА СЕЧЕНИЯ
        #region type workaround
        /// <summary>
        /// Maps the runtime class of ProfileStart to its STYPE through a chain of type tests. The
        /// first matching test wins. A null profile, or a class matching none of the tests, gives
        /// UNDEF.
        /// </summary>
        private STYPE TypeFromProfile()
        {
            STYPE type = STYPE.UNDEF;
            // A profile whose class derives from a class tested earlier is reported as that
            // earlier type. Reordering the tests can therefore change the result.
            if (mySource.ProfileStart is SteelProfileBar) type = STYPE.BARROLLED;
            else if (mySource.ProfileStart is SteelProfileBarWelded) type = STYPE.BARWELDED;
            else if (mySource.ProfileStart is SteelProfileCHS) type = STYPE.CROLLED;
            else if (mySource.ProfileStart is SteelProfileCross) type = STYPE.CROSS;
            else if (mySource.ProfileStart is SteelProfileCHSWelded) type = STYPE.CWELDED;
            else if (mySource.ProfileStart is SteelProfileIRolled) type = STYPE.IROLLED;
            else if (mySource.ProfileStart is SteelProfileHRolled) type = STYPE.HROLLED;
            else if (mySource.ProfileStart is SteelProfileI2BarRolled) type = STYPE.IROLLED2BARS;
            else if (mySource.ProfileStart is SteelProfileIBarRolled) type = STYPE.IROLLEDBAR;
            else if (mySource.ProfileStart is SteelProfileI2Rolled) type = STYPE.IROLLEDDOUBLE;
            else if (mySource.ProfileStart is SteelProfileH2Rolled) type = STYPE.HROLLEDDOUBLE;
            else if (mySource.ProfileStart is SteelProfileIWelded) type = STYPE.IWELDED;
            else if (mySource.ProfileStart is SteelProfileHWelded) type = STYPE.HWELDED;
            else if (mySource.ProfileStart is SteelProfileI2BarWelded) type = STYPE.IWELDED2BARS;
            else if (mySource.ProfileStart is SteelProfileIBarWelded) type = STYPE.IWELDEDBAR;
            else if (mySource.ProfileStart is SteelProfileL2) type = STYPE.L2ROLLED;
            else if (mySource.ProfileStart is SteelProfileL2Welded) type = STYPE.L2WELDED;
            else if (mySource.ProfileStart is SteelProfileRod) type = STYPE.RODROLLED;
            else if (mySource.ProfileStart is SteelProfileRodWelded) type = STYPE.RODWELDED;
            else if (mySource.ProfileStart is SteelProfileRHS) type = STYPE.RROLLED;
            else if (mySource.ProfileStart is SteelProfileRHSWelded) type = STYPE.RWELDED;
            else if (mySource.ProfileStart is SteelProfileTWelded) type = STYPE.TCONST;
            else if (mySource.ProfileStart is SteelProfileTVARWelded) type = STYPE.TVARIA;
            else if (mySource.ProfileStart is SteelProfileBoxWelded) type = STYPE.WELDEDBOX;
            else if (mySource.ProfileStart is SteelProfileTableWelded) type = STYPE.WELDEDTABLE;
            // The result is used by ShowModel to look up the display string.
            return type;
        }
        #endregion //type workaround
        #region рисовка чертежа

        /// <summary>
        /// Fills the characteristics shown in the view and draws the section outline.
        /// </summary>
        private void DrawProfile(SteelProfile profile)
        {
            // The visitor runs outside the try block. An exception while computing characteristics
            // goes to the caller, and myView.Ds is not updated.
            profile.Accept(m_chars_visitor);
            myView.Ds = m_chars_visitor.Ds;
            // Drawing failures are caught so that a profile that cannot be drawn leaves an empty
            // drawing area instead of ending the edit.
            try
            {
                myView.ProfileDrawArea.Source = profile;
                myView.ProfileDrawArea.Redraw();
                myView.ProfileDrawArea.Rescale();
            }
            catch (Exception)
            {
                // Clearing the source before redrawing keeps the failed profile out of the drawing
                // area.
                myView.ProfileDrawArea.Source = null;
                myView.ProfileDrawArea.Redraw();
                myView.ProfileDrawArea.Rescale();
            }
        }

        #endregion //рисовка чертежа
        #region загрузка данных        

        /// <summary>
        /// SHOW AND LOAD
        /// </summary>
        protected override void ShowModel()
        {
            // The model data is shown first. The type string is set afterwards, from the profile
            // that is current at that point.
            ShowModelData();

            // The type comes from the profile's class, not from what the view last sent.
            STYPE type = TypeFromProfile();

            // Display string for the type, from the same table that TypeFromStr searches in
            // reverse.
            myView.ProfileType = (string)m_hashStrings[type];
        }

        /// <summary>
        /// Reverse lookup of m_hashStrings: from a display string back to its STYPE.
        /// </summary>
        private STYPE TypeFromStr(string str)
        {
            // Linear search over all keys. The first key whose string is equal is returned. If two
            // keys share a string, which one comes back depends on the order of enumeration.
            foreach (STYPE key in m_hashStrings.Keys) if (((string)m_hashStrings[key]) == str) return key;
            // An unknown string gives UNDEF.
            return STYPE.UNDEF;
        }
        #endregion //загрузка данных
        #endregion //УСТАНОВКА ПРОФИЛЯ И ТИПА СЕЧЕНИЯ

        #region ИНИЦИАЛИЗАЦИЯ ФОРМЫ
        /// <summary>
        /// INITIALIZATION
        /// </summary>
        protected override void InitializeBindings()
        {
            // The base bindings are set up first, then the handler for the profile-type selector
            // is attached.
            base.InitializeBindings();
            myView.ProfileType_Changed += new EventHandler(myView_ProfileType_Changed);
        }
        #endregion //ИНИЦИАЛИЗАЦИЯ ФОРМЫ
        /// <summary>
        /// Switching profile type through the view. Each STYPE has its own cached profile field.
        /// The first switch to a type caches the factory default, and later switches reuse the
        /// cached profile with its edited values.
        /// </summary>
        private void myView_ProfileType_Changed(object sender, EventArgs e)
        {
            // The string the view selected becomes an STYPE. Unknown strings become UNDEF, which
            // no branch below handles.
            STYPE type = TypeFromStr(myView.ProfileType);
            // A default profile is made on every switch, even though it is used only while that
            // type's cache is still empty.
            SteelProfile sp = SectionTypeFactory.GetDefaultSteelProfile(type);

            // The checks for IROLLED, IWELDED and IROLLEDDOUBLE form a separate if-chain from the
            // one below. Since type holds a single value, at most one branch in either chain runs.
            if (type == STYPE.IROLLED)
            {
                // The cast fails to null if the factory returns another class. The cache then
                // stays null, and ProfileStart becomes null.
                if (m_sp_irolled == null) m_sp_irolled = sp as SteelProfileIRolled;
                mySource.ProfileStart = m_sp_irolled;
            }
            else if (type == STYPE.IWELDED)
            {
                if (m_sp_iwelded == null) m_sp_iwelded = sp as SteelProfileIWelded;
                mySource.ProfileStart = m_sp_iwelded;
            }
            else if (type == STYPE.IROLLEDDOUBLE)
            {
                if (m_sp_irolled_double == null) m_sp_irolled_double = sp as SteelProfileI2Rolled;
                mySource.ProfileStart = m_sp_irolled_double;
            }

            // This chain covers the remaining types. If no branch matches, ProfileStart keeps its
            // previous profile.
            if (type == STYPE.HROLLED)
            {
                if (m_sp_hrolled == null) m_sp_hrolled = sp as SteelProfileHRolled;
                mySource.ProfileStart = m_sp_hrolled;
            }
            else if (type == STYPE.HWELDED)
            {
                if (m_sp_hwelded == null) m_sp_hwelded = sp as SteelProfileHWelded;
                mySource.ProfileStart = m_sp_hwelded;
            }
            else if (type == STYPE.HROLLEDDOUBLE)
            {
                if (m_sp_hrolled_double == null) m_sp_hrolled_double = sp as SteelProfileH2Rolled;
                mySource.ProfileStart = m_sp_hrolled_double;
            }

            else if (type == STYPE.WELDEDBOX)
            {
                if (m_sp_boxwelded == null) m_sp_boxwelded = sp as SteelProfileBoxWelded;
                mySource.ProfileStart = m_sp_boxwelded;
            }
            else if (type == STYPE.WELDEDTABLE)
            {
                if (m_sp_tablewelded == null) m_sp_tablewelded = sp as SteelProfileTableWelded;
                mySource.ProfileStart = m_sp_tablewelded;
            }


            else if (type == STYPE.IROLLEDBAR)
            {
                if (m_sp_irolled_bar == null) m_sp_irolled_bar = sp as SteelProfileIBarRolled;
                mySource.ProfileStart = m_sp_irolled_bar;
            }

            else if (type == STYPE.IWELDEDBAR)
            {
                if (m_sp_iwelded_bar == null) m_sp_iwelded_bar = sp as SteelProfileIBarWelded;
                mySource.ProfileStart = m_sp_iwelded_bar;
            }

            else if (type == STYPE.IROLLED2BARS)
            {
                if (m_sp_irolled_2bars == null) m_sp_irolled_2bars = sp as SteelProfileI2BarRolled;
                mySource.ProfileStart = m_sp_irolled_2bars;
            }

            else if (type == STYPE.IWELDED2BARS)
            {
                if (m_sp_iwelded_2bars == null) m_sp_iwelded_2bars = sp as SteelProfileI2BarWelded;
                mySource.ProfileStart = m_sp_iwelded_2bars;
            }

            else if (type == STYPE.CROLLED)
            {
                if (m_sp_crolled == null) m_sp_crolled = sp as SteelProfileCHS;
                mySource.ProfileStart = m_sp_crolled;
            }
            else if (type == STYPE.CWELDED)
            {
                if (m_sp_cwelded == null) m_sp_cwelded = sp as SteelProfileCHSWelded;
                mySource.ProfileStart = m_sp_cwelded;
            }

            else if (type == STYPE.RROLLED)
            {
                if (m_sp_rrolled == null) m_sp_rrolled = sp as SteelProfileRHS;
                mySource.ProfileStart = m_sp_rrolled;
            }
            else if (type == STYPE.RWELDED)
            {
                if (m_sp_rwelded == null) m_sp_rwelded = sp as SteelProfileRHSWelded;
                mySource.ProfileStart = m_sp_rwelded;
            }

            else if (type == STYPE.RODROLLED)
            {
                if (m_sp_rodrolled == null) m_sp_rodrolled = sp as SteelProfileRod;
                mySource.ProfileStart = m_sp_rodrolled;
            }
            else if (type == STYPE.RODWELDED)
            {
                if (m_sp_rodwelded == null) m_sp_rodwelded = sp as SteelProfileRodWelded;
                mySource.ProfileStart = m_sp_rodwelded;
            }

            else if (type == STYPE.BARROLLED)
            {
                if (m_sp_barrolled == null) m_sp_barrolled = sp as SteelProfileBar;
                mySource.ProfileStart = m_sp_barrolled;
            }
            else if (type == STYPE.BARWELDED)
            {
                if (m_sp_barwelded == null) m_sp_barwelded = sp as SteelProfileBarWelded;
                mySource.ProfileStart = m_sp_barwelded;
            }

            else if (type == STYPE.L2ROLLED)
            {
                if (m_sp_l2rolled == null) m_sp_l2rolled = sp as SteelProfileL2;
                mySource.ProfileStart = m_sp_l2rolled;
            }
            else if (type == STYPE.L2WELDED)
            {
                if (m_sp_l2welded == null) m_sp_l2welded = sp as SteelProfileL2Welded;
                mySource.ProfileStart = m_sp_l2welded;
            }
            else if (type == STYPE.CROSS)
            {
                if (m_sp_crosswelded == null) m_sp_crosswelded = sp as SteelProfileCross;
                mySource.ProfileStart = m_sp_crosswelded;
            }

            else if (type == STYPE.TCONST)
            {
                if (m_sp_t == null) m_sp_t = sp as SteelProfileTWelded;
                mySource.ProfileStart = m_sp_t;
            }

            else if (type == STYPE.TVARIA)
            {
                if (m_sp_v == null) m_sp_v = sp as SteelProfileTVARWelded;
                mySource.ProfileStart = m_sp_v;
            }

            // ShowModel derives the type again from the profile now in ProfileStart and writes its
            // display string to the view. For an unhandled type, that is still the previous
            // profile's type.
            ShowModel();
        }
    }
}
