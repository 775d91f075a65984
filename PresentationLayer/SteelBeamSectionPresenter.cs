/*
 * Keeps a steel section profile and its editing view in sync for several profile shapes: a
 * catalog-based rolled shape and a set of welded shapes (I, H, circular hollow, rectangular
 * hollow, rod, flat bar, box and table). Each change handler takes the view from
 * myView.ActiveView, loads the typed value into a paired field as ExternalValue and writes that
 * field's InternalValue into the profile held in mySource.ProfileStart. It then calls the ShowData
 * overload for that shape. ShowData remembers the profile in an m_sp_ field, refreshes every field
 * from the profile, pushes each ExternalValue back to the view and redraws, so the view always
 * shows the profile's state after an edit.
 */
using System;
using System.Collections.Generic;
using CalveVia;
using PassiveView.ApplicationManagement.Section;
using SupervisingController.ApplicationManagement.Section;
using BowStringApp.Struct.Section;
using BuildingApp.Structure.Section.SteelBeams.SteelProfiles;

namespace PresentationLayer
{
    namespace Presenter
    {
        public partial class SteelBeamSectionPresenter : SectionPresenterBase, ISteelBeamSectionPresenter
        {
            #region hrolled methods
            /// <summary>
            /// Replaces the start profile with a new rolled profile built from the section name and
            /// catalog currently selected in the view.
            /// </summary>
            private void vco_hrolled_SName_Changed(object sender, EventArgs e)
            {
                IProfile_S_HRolled_Vco vco = myView.ActiveView as IProfile_S_HRolled_Vco;

                // The factory returns a base profile type, so the as-cast narrows it to the rolled
                // class that ShowData expects for this shape.
                SteelProfileHRolled hrolled = SteelProfileFactory.Create(STYPE.HROLLED, vco.SName, vco.Catalog) as SteelProfileHRolled;
                mySource.ProfileStart = hrolled;

                // Reads the profile back from mySource instead of reusing the local, so the view
                // shows whatever the source holds after the assignment.
                SteelProfileHRolled profile = mySource.ProfileStart as SteelProfileHRolled;
                ShowData(profile, vco);
            }
            /// <summary>
            /// When the catalog changes, the first section name in the new catalog becomes the
            /// start profile; with an empty catalog the current profile stays and is only
            /// redisplayed.
            /// </summary>
            private void vco_hrolled_Catalog_Changed(object sender, EventArgs e)
            {
                IProfile_S_HRolled_Vco vco = myView.ActiveView as IProfile_S_HRolled_Vco;
                // The adapter lists the section names of the chosen catalog; entry 0 of that list
                // becomes the new selection below.
                List<string> names = SteelProfileAdapter.Instance.GetListOfSectionsNames(vco.Catalog);

                SteelProfileHRolled _profile = mySource.ProfileStart as SteelProfileHRolled;
                // An empty list means there is no section to pick, so the existing start profile
                // is shown again and nothing in mySource changes.
                if (names.Count == 0)
                {
                    ShowData(_profile, vco);
                    return;
                }
                else
                {
                    // For a catalog whose list holds several names, the profile built here always
                    // comes from the first entry, so any name chosen in the previous catalog is
                    // dropped.
                    SteelProfileHRolled hrolled = SteelProfileFactory.Create(STYPE.HROLLED, names[0], vco.Catalog) as SteelProfileHRolled;
                    mySource.ProfileStart = hrolled;
                }
                SteelProfileHRolled profile = mySource.ProfileStart as SteelProfileHRolled;
                ShowData(profile, vco);
            }
            #endregion

            #region iwelded methods

            private void ShowData(SteelProfileIWelded profile, IProfile_S_IWelded_Vco vco)
            {
                m_sp_iwelded = profile;
                // Each field receives the profile value as InternalValue first, so that its
                // ExternalValue read further down matches that profile value.
                iwelded_bl.InternalValue = profile.Blf;
                iwelded_bu.InternalValue = profile.Buf;
                iwelded_tfl.InternalValue = profile.Tlf;
                iwelded_tfu.InternalValue = profile.Tuf;
                iwelded_h.InternalValue = profile.H;
                iwelded_tw.InternalValue = profile.Tw;

                // Reading ExternalValue only after all six InternalValue assignments keeps every
                // view field consistent with the same profile state.
                vco.Bl = iwelded_bl.ExternalValue;
                vco.Bu = iwelded_bu.ExternalValue;
                vco.H = iwelded_h.ExternalValue;
                vco.Tfl = iwelded_tfl.ExternalValue;
                vco.Tfu = iwelded_tfu.ExternalValue;
                vco.Tw = iwelded_tw.ExternalValue;
                // Drawing comes last, once the view fields already reflect the profile that is
                // drawn.
                DrawProfile(profile);
            }
            /// <summary>
            /// Edits the lower flange width: the typed value passes through iwelded_bl and its
            /// InternalValue is stored as Blf before the view is refreshed.
            /// </summary>
            private void vco_iwelded_Bl_Changed(object sender, EventArgs e)
            {
                IProfile_S_IWelded_Vco vco = myView.ActiveView as IProfile_S_IWelded_Vco;
                // Setting ExternalValue first is what makes InternalValue on the next lines carry
                // the newly typed value.
                iwelded_bl.ExternalValue = vco.Bl;
                SteelProfileIWelded profile = mySource.ProfileStart as SteelProfileIWelded;
                profile.Blf = iwelded_bl.InternalValue;
                ShowData(profile, vco);
            }


            /// <summary>
            /// Edits the web thickness through iwelded_tw and redisplays the profile.
            /// </summary>
            private void vco_iwelded_Tw_Changed(object sender, EventArgs e)
            {
                IProfile_S_IWelded_Vco vco = myView.ActiveView as IProfile_S_IWelded_Vco;
                iwelded_tw.ExternalValue = vco.Tw;
                SteelProfileIWelded profile = mySource.ProfileStart as SteelProfileIWelded;
                profile.Tw = iwelded_tw.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// An upper flange thickness edit keeps the total height fixed and recomputes the web
            /// height from the three values currently in the view.
            /// </summary>
            private void vco_iwelded_Tfu_Changed(object sender, EventArgs e)
            {
                IProfile_S_IWelded_Vco vco = myView.ActiveView as IProfile_S_IWelded_Vco;
                iwelded_tfu.ExternalValue = vco.Tfu;
                // The lower flange and the height are read as well, because the web height below
                // depends on all three and the fields may still hold older values.
                iwelded_tfl.ExternalValue = vco.Tfl;
                iwelded_h.ExternalValue = vco.H;
                SteelProfileIWelded profile = mySource.ProfileStart as SteelProfileIWelded;
                profile.Tuf = iwelded_tfu.InternalValue;
                profile.Tlf = iwelded_tfl.InternalValue;
                // Web height is total height minus both flange thicknesses; for example H 500, Tfu
                // 25 and Tfl 20 give Hw 455, so a thicker flange shrinks the web.
                profile.Hw = iwelded_h.InternalValue - iwelded_tfu.InternalValue - iwelded_tfl.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Works the same way as the upper flange handler: both flange thicknesses and the
            /// height come from the view, and the web takes up what is left of the height.
            /// </summary>
            private void vco_iwelded_Tfl_Changed(object sender, EventArgs e)
            {
                IProfile_S_IWelded_Vco vco = myView.ActiveView as IProfile_S_IWelded_Vco;
                iwelded_tfu.ExternalValue = vco.Tfu;
                iwelded_tfl.ExternalValue = vco.Tfl;
                iwelded_h.ExternalValue = vco.H;
                SteelProfileIWelded profile = mySource.ProfileStart as SteelProfileIWelded;
                profile.Tuf = iwelded_tfu.InternalValue;
                profile.Tlf = iwelded_tfl.InternalValue;
                profile.Hw = iwelded_h.InternalValue - iwelded_tfu.InternalValue - iwelded_tfl.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// A height edit keeps both flange thicknesses from the profile and gives the whole
            /// change to the web.
            /// </summary>
            private void vco_iwelded_H_Changed(object sender, EventArgs e)
            {
                IProfile_S_IWelded_Vco vco = myView.ActiveView as IProfile_S_IWelded_Vco;
                iwelded_h.ExternalValue = vco.H;
                SteelProfileIWelded profile = mySource.ProfileStart as SteelProfileIWelded;
                // Flange thicknesses come from the profile, not the view; with H 500, Tlf 20 and
                // Tuf 15 the web height becomes 465.
                profile.Hw = iwelded_h.InternalValue - profile.Tlf - profile.Tuf;
                // ShowData reads profile.H back, so the height shown afterwards is the profile's
                // value, not the typed one.
                ShowData(profile, vco);
            }
            /// <summary>
            /// Edits the upper flange width through iwelded_bu, leaving every other dimension as it
            /// is.
            /// </summary>
            private void vco_iwelded_Bu_Changed(object sender, EventArgs e)
            {
                IProfile_S_IWelded_Vco vco = myView.ActiveView as IProfile_S_IWelded_Vco;
                iwelded_bu.ExternalValue = vco.Bu;
                SteelProfileIWelded profile = mySource.ProfileStart as SteelProfileIWelded;
                profile.Buf = iwelded_bu.InternalValue;
                ShowData(profile, vco);
            }
            #endregion

            #region cwelded methods

            /// <summary>
            /// Shows a welded circular hollow profile as two radii: R1 is half the diameter and R2
            /// is that radius less the wall thickness.
            /// </summary>
            private void ShowData(SteelProfileCHSWelded profile, IProfile_S_CWelded_Vco vco)
            {
                m_sp_cwelded = profile;
                cwelded_r1.InternalValue = profile.D / 2;
                // Example: D 200 and T 10 give R1 100 and R2 90.
                cwelded_r2.InternalValue = profile.D / 2 - profile.T;
                vco.R1 = cwelded_r1.ExternalValue;
                vco.R2 = cwelded_r2.ExternalValue;
                DrawProfile(profile);
            }

            /// <summary>
            /// An outer radius edit rebuilds both diameter and thickness from the two radii in the
            /// view, but only while the outer radius stays larger than the inner one.
            /// </summary>
            private void vco_cwelded_R1_Changed(object sender, EventArgs e)
            {
                IProfile_S_CWelded_Vco vco = myView.ActiveView as IProfile_S_CWelded_Vco;
                // Both radii are loaded, because the thickness below is their difference and the
                // inner field may not hold what the view shows.
                cwelded_r1.ExternalValue = vco.R1;
                cwelded_r2.ExternalValue = vco.R2;
                SteelProfileCHSWelded profile = mySource.ProfileStart as SteelProfileCHSWelded;
                // When R1 is not greater than R2 the profile is left untouched, and ShowData then
                // puts the previous radii back into the view.
                if (cwelded_r1.InternalValue - cwelded_r2.InternalValue > 0)
                {
                    profile.D = cwelded_r1.InternalValue * 2;
                    // Example: R1 100 and R2 90 give D 200 and T 10.
                    profile.T = cwelded_r1.InternalValue - cwelded_r2.InternalValue;
                }
                ShowData(profile, vco);
            }
            /// <summary>
            /// An inner radius edit keeps the diameter and changes only the wall thickness.
            /// </summary>
            private void vco_cwelded_R2_Changed(object sender, EventArgs e)
            {
                IProfile_S_CWelded_Vco vco = myView.ActiveView as IProfile_S_CWelded_Vco;
                cwelded_r1.ExternalValue = vco.R1;
                cwelded_r2.ExternalValue = vco.R2;
                SteelProfileCHSWelded profile = mySource.ProfileStart as SteelProfileCHSWelded;
                // The typed R1 is used only in this check; T is taken from the stored diameter, so
                // D 200 and R2 92 give T 8.
                if (cwelded_r1.InternalValue - cwelded_r2.InternalValue > 0)
                    profile.T = profile.D / 2 - cwelded_r2.InternalValue;
                ShowData(profile, vco);
            }
            #endregion

            #region rwelded methods

            /// <summary>
            /// Shows a welded rectangular hollow profile through its height, width and thickness
            /// fields, then redraws it.
            /// </summary>
            private void ShowData(SteelProfileRHSWelded profile, IProfile_S_RWelded_Vco vco)
            {

                m_sp_rwelded = profile;
                rwelded_h.InternalValue = profile.H;
                rwelded_b.InternalValue = profile.B;
                rwelded_t.InternalValue = profile.T;
                vco.H = rwelded_h.ExternalValue;
                vco.B = rwelded_b.ExternalValue;
                vco.T = rwelded_t.ExternalValue;
                DrawProfile(profile);
            }
            /// <summary>
            /// Edits the height through rwelded_h; width and thickness keep their values.
            /// </summary>
            private void vco_rwelded_H_Changed(object sender, EventArgs e)
            {
                IProfile_S_RWelded_Vco vco = myView.ActiveView as IProfile_S_RWelded_Vco;
                rwelded_h.ExternalValue = vco.H;
                SteelProfileRHSWelded profile = mySource.ProfileStart as SteelProfileRHSWelded;
                profile.H = rwelded_h.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Edits the width through rwelded_b and redisplays the profile.
            /// </summary>
            private void vco_rwelded_B_Changed(object sender, EventArgs e)
            {
                IProfile_S_RWelded_Vco vco = myView.ActiveView as IProfile_S_RWelded_Vco;
                rwelded_b.ExternalValue = vco.B;
                SteelProfileRHSWelded profile = mySource.ProfileStart as SteelProfileRHSWelded;
                profile.B = rwelded_b.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Edits the wall thickness through rwelded_t and redisplays the profile.
            /// </summary>
            private void vco_rwelded_T_Changed(object sender, EventArgs e)
            {
                IProfile_S_RWelded_Vco vco = myView.ActiveView as IProfile_S_RWelded_Vco;
                rwelded_t.ExternalValue = vco.T;
                SteelProfileRHSWelded profile = mySource.ProfileStart as SteelProfileRHSWelded;
                profile.T = rwelded_t.InternalValue;
                ShowData(profile, vco);
            }
            #endregion

            #region rodwelded methods

            /// <summary>
            /// The single field shows the radius, half of the profile's D, in display units.
            /// </summary>
            private void ShowData(SteelProfileRodWelded profile, IProfile_S_RodWelded_Vco vco)
            {

                // Remembers the rod profile that is shown, just as every other ShowData overload
                // does for its own shape.
                m_sp_rodwelded = profile;
                rodwelded_r1.InternalValue = profile.D / 2;
                vco.R1 = rodwelded_r1.ExternalValue;
                DrawProfile(profile);
            }

            /// <summary>
            /// Edits the rod through its single radius field and redisplays the profile.
            /// </summary>
            private void vco_rodwelded_R1_Changed(object sender, EventArgs e)
            {
                IProfile_S_RodWelded_Vco vco = myView.ActiveView as IProfile_S_RodWelded_Vco;
                rodwelded_r1.ExternalValue = vco.R1;
                SteelProfileRodWelded profile = mySource.ProfileStart as SteelProfileRodWelded;
                // The entered value is a radius, so D is stored as twice that value.
                profile.D = rodwelded_r1.InternalValue * 2;
                ShowData(profile, vco);
            }
            #endregion

            #region Falts methods

            /// <summary>
            /// Shows a welded flat bar through its L and T fields, then redraws it.
            /// </summary>
            private void ShowData(SteelProfileBarWelded profile, IProfile_S_BarWelded_Vco vco)
            {
                m_sp_barwelded = profile;
                barwelded_L.InternalValue = profile.L;
                barwelded_t.InternalValue = profile.T;
                vco.L = barwelded_L.ExternalValue;
                vco.T = barwelded_t.ExternalValue;
                DrawProfile(profile);
            }

            /// <summary>
            /// Edits L through barwelded_L; T keeps its value.
            /// </summary>
            private void vco_barwelded_L_Changed(object sender, EventArgs e)
            {
                IProfile_S_BarWelded_Vco vco = myView.ActiveView as IProfile_S_BarWelded_Vco;
                barwelded_L.ExternalValue = vco.L;
                SteelProfileBarWelded profile = mySource.ProfileStart as SteelProfileBarWelded;
                profile.L = barwelded_L.InternalValue;
                ShowData(profile, vco);
            }


            /// <summary>
            /// Edits the thickness through barwelded_t; L keeps its value.
            /// </summary>
            private void vco_barwelded_T_Changed(object sender, EventArgs e)
            {
                IProfile_S_BarWelded_Vco vco = myView.ActiveView as IProfile_S_BarWelded_Vco;
                barwelded_t.ExternalValue = vco.T;
                SteelProfileBarWelded profile = mySource.ProfileStart as SteelProfileBarWelded;
                profile.T = barwelded_t.InternalValue;
                ShowData(profile, vco);
            }
            #endregion

            #region hwelded methods

            private void ShowData(SteelProfileHWelded profile, IProfile_S_HWelded_Vco vco)
            {
                m_sp_hwelded = profile;
                hwelded_bl.InternalValue = profile.Blf;
                hwelded_bu.InternalValue = profile.Buf;
                hwelded_tfl.InternalValue = profile.Tlf;
                hwelded_tfu.InternalValue = profile.Tuf;
                hwelded_h.InternalValue = profile.H;
                hwelded_tw.InternalValue = profile.Tw;

                vco.Bl = hwelded_bl.ExternalValue;
                vco.Bu = hwelded_bu.ExternalValue;
                vco.H = hwelded_h.ExternalValue;
                vco.Tfl = hwelded_tfl.ExternalValue;
                vco.Tfu = hwelded_tfu.ExternalValue;
                vco.Tw = hwelded_tw.ExternalValue;
                DrawProfile(profile);
            }
            /// <summary>
            /// Edits the lower flange width through hwelded_bl and redisplays the profile.
            /// </summary>
            private void vco_hwelded_Bl_Changed(object sender, EventArgs e)
            {
                IProfile_S_HWelded_Vco vco = myView.ActiveView as IProfile_S_HWelded_Vco;
                hwelded_bl.ExternalValue = vco.Bl;
                SteelProfileHWelded profile = mySource.ProfileStart as SteelProfileHWelded;
                profile.Blf = hwelded_bl.InternalValue;
                ShowData(profile, vco);
            }


            /// <summary>
            /// Edits the web thickness through hwelded_tw and redisplays the profile.
            /// </summary>
            private void vco_hwelded_Tw_Changed(object sender, EventArgs e)
            {
                IProfile_S_HWelded_Vco vco = myView.ActiveView as IProfile_S_HWelded_Vco;
                hwelded_tw.ExternalValue = vco.Tw;
                SteelProfileHWelded profile = mySource.ProfileStart as SteelProfileHWelded;
                profile.Tw = hwelded_tw.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Keeps the total height fixed and lets the web absorb the change, reading both flange
            /// thicknesses and the height from the view.
            /// </summary>
            private void vco_hwelded_Tfu_Changed(object sender, EventArgs e)
            {
                IProfile_S_HWelded_Vco vco = myView.ActiveView as IProfile_S_HWelded_Vco;
                hwelded_tfu.ExternalValue = vco.Tfu;
                hwelded_tfl.ExternalValue = vco.Tfl;
                hwelded_h.ExternalValue = vco.H;
                SteelProfileHWelded profile = mySource.ProfileStart as SteelProfileHWelded;
                profile.Tuf = hwelded_tfu.InternalValue;
                profile.Tlf = hwelded_tfl.InternalValue;
                // Example: H 400, Tfu 12 and Tfl 14 give Hw 374.
                profile.Hw = hwelded_h.InternalValue - hwelded_tfu.InternalValue - hwelded_tfl.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Same steps as the upper flange handler: both flanges and the height come from the
            /// view, and Hw is whatever remains of the height.
            /// </summary>
            private void vco_hwelded_Tfl_Changed(object sender, EventArgs e)
            {
                IProfile_S_HWelded_Vco vco = myView.ActiveView as IProfile_S_HWelded_Vco;
                hwelded_tfu.ExternalValue = vco.Tfu;
                hwelded_tfl.ExternalValue = vco.Tfl;
                hwelded_h.ExternalValue = vco.H;
                SteelProfileHWelded profile = mySource.ProfileStart as SteelProfileHWelded;
                profile.Tuf = hwelded_tfu.InternalValue;
                profile.Tlf = hwelded_tfl.InternalValue;
                profile.Hw = hwelded_h.InternalValue - hwelded_tfu.InternalValue - hwelded_tfl.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// The height change goes entirely to the web; the flange thicknesses are taken from
            /// the profile, not from the view.
            /// </summary>
            private void vco_hwelded_H_Changed(object sender, EventArgs e)
            {
                IProfile_S_HWelded_Vco vco = myView.ActiveView as IProfile_S_HWelded_Vco;
                hwelded_h.ExternalValue = vco.H;
                SteelProfileHWelded profile = mySource.ProfileStart as SteelProfileHWelded;
                // Example: H 400, Tlf 14 and Tuf 12 give Hw 374.
                profile.Hw = hwelded_h.InternalValue - profile.Tlf - profile.Tuf;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Edits the upper flange width through hwelded_bu and redisplays the profile.
            /// </summary>
            private void vco_hwelded_Bu_Changed(object sender, EventArgs e)
            {
                IProfile_S_HWelded_Vco vco = myView.ActiveView as IProfile_S_HWelded_Vco;
                hwelded_bu.ExternalValue = vco.Bu;
                SteelProfileHWelded profile = mySource.ProfileStart as SteelProfileHWelded;
                profile.Buf = hwelded_bu.InternalValue;
                ShowData(profile, vco);
            }
            #endregion

            #region boxwelded methods
            /// <summary>
            /// Shows a welded box profile through seven fields, one for each of its dimensions,
            /// then redraws it.
            /// </summary>
            private void ShowData(SteelProfileBoxWelded profile, IProfile_S_WeldedBox_Vco vco)
            {

                m_sp_boxwelded = profile;
                boxwelded_bf1.InternalValue = profile.Bf1;
                boxwelded_bf2.InternalValue = profile.Bf2;
                boxwelded_tf1.InternalValue = profile.Tf1;
                boxwelded_tf2.InternalValue = profile.Tf2;
                boxwelded_h.InternalValue = profile.H;
                boxwelded_tw.InternalValue = profile.Tw;
                // D is loaded and sent to the view like the other six dimensions, and it has its
                // own change handler further down.
                boxwelded_d.InternalValue = profile.D;

                vco.Bf1 = boxwelded_bf1.ExternalValue;
                vco.Bf2 = boxwelded_bf2.ExternalValue;
                vco.H = boxwelded_h.ExternalValue;
                vco.Tf1 = boxwelded_tf1.ExternalValue;
                vco.Tf2 = boxwelded_tf2.ExternalValue;
                vco.Tw = boxwelded_tw.ExternalValue;
                vco.D = boxwelded_d.ExternalValue;
                DrawProfile(profile);
            }
            private void vco_boxwelded_Bf1_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedBox_Vco vco = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                boxwelded_bf1.ExternalValue = vco.Bf1;
                SteelProfileBoxWelded profile = mySource.ProfileStart as SteelProfileBoxWelded;
                profile.Bf1 = boxwelded_bf1.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_boxwelded_Bf2_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedBox_Vco vco = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                boxwelded_bf2.ExternalValue = vco.Bf2;
                SteelProfileBoxWelded profile = mySource.ProfileStart as SteelProfileBoxWelded;
                profile.Bf2 = boxwelded_bf2.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_boxwelded_Tf1_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedBox_Vco vco = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                boxwelded_tf1.ExternalValue = vco.Tf1;
                SteelProfileBoxWelded profile = mySource.ProfileStart as SteelProfileBoxWelded;
                profile.Tf1 = boxwelded_tf1.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_boxwelded_Tf2_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedBox_Vco vco = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                boxwelded_tf2.ExternalValue = vco.Tf2;
                SteelProfileBoxWelded profile = mySource.ProfileStart as SteelProfileBoxWelded;
                profile.Tf2 = boxwelded_tf2.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// The height is stored as typed; flange and web values are not adjusted to match it.
            /// </summary>
            private void vco_boxwelded_H_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedBox_Vco vco = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                boxwelded_h.ExternalValue = vco.H;
                SteelProfileBoxWelded profile = mySource.ProfileStart as SteelProfileBoxWelded;
                profile.H = boxwelded_h.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_boxwelded_Tw_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedBox_Vco vco = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                boxwelded_tw.ExternalValue = vco.Tw;
                SteelProfileBoxWelded profile = mySource.ProfileStart as SteelProfileBoxWelded;
                profile.Tw = boxwelded_tw.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Edits D through boxwelded_d and redisplays the profile.
            /// </summary>
            private void vco_boxwelded_D_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedBox_Vco vco = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                boxwelded_d.ExternalValue = vco.D;
                SteelProfileBoxWelded profile = mySource.ProfileStart as SteelProfileBoxWelded;
                profile.D = boxwelded_d.InternalValue;
                ShowData(profile, vco);
            }
            #endregion

            #region tablewelded methods
            /// <summary>
            /// Shows a welded table profile: three thicknesses T1 to T3 and four lengths L1 to L4,
            /// each with its own field, then redraws it.
            /// </summary>
            private void ShowData(SteelProfileTableWelded profile, IProfile_S_WeldedTable_Vco vco)
            {

                m_sp_tablewelded = profile;
                tablewelded_t1.InternalValue = profile.T1;
                tablewelded_t2.InternalValue = profile.T2;
                tablewelded_t3.InternalValue = profile.T3;
                tablewelded_l1.InternalValue = profile.L1;
                tablewelded_l2.InternalValue = profile.L2;
                tablewelded_l3.InternalValue = profile.L3;
                tablewelded_l4.InternalValue = profile.L4;

                vco.T1 = tablewelded_t1.ExternalValue;
                vco.T2 = tablewelded_t2.ExternalValue;
                vco.T3 = tablewelded_t3.ExternalValue;
                vco.L1 = tablewelded_l1.ExternalValue;
                vco.L2 = tablewelded_l2.ExternalValue;
                vco.L3 = tablewelded_l3.ExternalValue;
                vco.L4 = tablewelded_l4.ExternalValue;

                DrawProfile(profile);
            }
            /// <summary>
            /// Each table handler changes one value only, passing the typed value through its field
            /// before storing it on the profile.
            /// </summary>
            private void vco_tablewelded_T1_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedTable_Vco vco = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                tablewelded_t1.ExternalValue = vco.T1;
                SteelProfileTableWelded profile = mySource.ProfileStart as SteelProfileTableWelded;
                profile.T1 = tablewelded_t1.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_tablewelded_T2_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedTable_Vco vco = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                tablewelded_t2.ExternalValue = vco.T2;
                SteelProfileTableWelded profile = mySource.ProfileStart as SteelProfileTableWelded;
                profile.T2 = tablewelded_t2.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_tablewelded_T3_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedTable_Vco vco = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                tablewelded_t3.ExternalValue = vco.T3;
                SteelProfileTableWelded profile = mySource.ProfileStart as SteelProfileTableWelded;
                profile.T3 = tablewelded_t3.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Edits L1 through tablewelded_l1; the other lengths and thicknesses keep their
            /// values.
            /// </summary>
            private void vco_tablewelded_L1_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedTable_Vco vco = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                tablewelded_l1.ExternalValue = vco.L1;
                SteelProfileTableWelded profile = mySource.ProfileStart as SteelProfileTableWelded;
                profile.L1 = tablewelded_l1.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_tablewelded_L2_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedTable_Vco vco = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                tablewelded_l2.ExternalValue = vco.L2;
                SteelProfileTableWelded profile = mySource.ProfileStart as SteelProfileTableWelded;
                profile.L2 = tablewelded_l2.InternalValue;
                ShowData(profile, vco);
            }
            private void vco_tablewelded_L3_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedTable_Vco vco = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                tablewelded_l3.ExternalValue = vco.L3;
                SteelProfileTableWelded profile = mySource.ProfileStart as SteelProfileTableWelded;
                profile.L3 = tablewelded_l3.InternalValue;
                ShowData(profile, vco);
            }
            /// <summary>
            /// Edits L4 through tablewelded_l4 and redisplays the whole profile through ShowData.
            /// </summary>
            private void vco_tablewelded_L4_Changed(object sender, EventArgs e)
            {
                IProfile_S_WeldedTable_Vco vco = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                tablewelded_l4.ExternalValue = vco.L4;
                SteelProfileTableWelded profile = mySource.ProfileStart as SteelProfileTableWelded;
                profile.L4 = tablewelded_l4.InternalValue;
                ShowData(profile, vco);
            }
            #endregion
        }
    }
}
