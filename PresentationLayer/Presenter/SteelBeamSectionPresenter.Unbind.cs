/*
 * Detaches this presenter's change handlers from whichever section-input view myView.ActiveView
 * currently holds. Unbind tests that view against a chain of profile interfaces and, in the first
 * branch that matches, removes one handler per catalog or dimension event that the interface
 * exposes. Each handler is a method of this presenter, so a removal only takes effect when that
 * same method on this same presenter instance is subscribed to that event. Because ActiveView is
 * read at call time, Unbind has to run while ActiveView still refers to the view whose events were
 * subscribed; once it points at another view, the removals target that other view instead.
 */
using System;


using SupervisingController;
using PassiveView;
using PassiveView.ApplicationManagement.Section;
using SupervisingController.ApplicationManagement.Section;


using TP_Common;

using ConvoyLib;

namespace PresentationLayer.Presenter
{
    public partial class SteelBeamSectionPresenter : SectionPresenterBase,
                                                     ISteelBeamSectionPresenter
    {
        #region Events
        /// <summary>
        /// Being private, this is reachable only from members of this partial class. It returns
        /// nothing and reads only myView.ActiveView. If ActiveView is null, every is test is false,
        /// and a view implementing none of the listed interfaces also falls through, so in both
        /// cases no handler is removed and nothing is thrown.
        /// </summary>
        private void Unbind()
        {
            // The tests form one else-if chain, so at most one branch runs. A view implementing
            // two of these interfaces loses only the handlers of the earlier branch, and moving a
            // test up or down changes which handlers such a view loses.
            if (myView.ActiveView is IProfile_S_IWelded_Vco)
            {
                // The is check just above means this as cast cannot yield null. With a standard
                // field-like event, removing a handler that is not in the invocation list leaves
                // the list unchanged and throws nothing, so a repeated Unbind is harmless in that
                // case.
                IProfile_S_IWelded_Vco myActiveView = myView.ActiveView as IProfile_S_IWelded_Vco;
                // Each new EventHandler is a fresh delegate object, but delegate removal matches
                // on target and method. It therefore takes off the delegate for
                // vco_iwelded_Bl_Changed on this presenter. If that handler was added twice, one
                // removal takes off only one copy and the other keeps firing.
                myActiveView.Bl_Changed -= new EventHandler(vco_iwelded_Bl_Changed);
                myActiveView.Bu_Changed -= new EventHandler(vco_iwelded_Bu_Changed);
                myActiveView.H_Changed -= new EventHandler(vco_iwelded_H_Changed);
                myActiveView.Tfl_Changed -= new EventHandler(vco_iwelded_Tfl_Changed);
                myActiveView.Tfu_Changed -= new EventHandler(vco_iwelded_Tfu_Changed);
                myActiveView.Tw_Changed -= new EventHandler(vco_iwelded_Tw_Changed);
            }

            else if (myView.ActiveView is IProfile_S_IRolled_Vco_X)
            {
                // IProfile_S_IRolled_Vco_X is the only interface in the chain with the _X suffix.
                // Its branch removes three handlers, including IsH_Changed, an event no other
                // branch touches.
                IProfile_S_IRolled_Vco_X myActiveView = myView.ActiveView as IProfile_S_IRolled_Vco_X;
                myActiveView.Catalog_Changed -= new EventHandler(vco_irolled_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_irolled_SName_Changed);
                myActiveView.IsH_Changed -= new EventHandler(vco_irolled_IsH_Changed);
            }

            else if (myView.ActiveView is IProfile_S_IRolledDouble_Vco)
            {
                // This branch uses the vco_irolled_double_ handlers, which are distinct from the
                // vco_irolled_ handlers above even though the Catalog_Changed and SName_Changed
                // event names match. Each view type needs its own handler names here to match what
                // was attached to it.
                IProfile_S_IRolledDouble_Vco myActiveView = myView.ActiveView as IProfile_S_IRolledDouble_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_irolled_double_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_irolled_double_SName_Changed);
                myActiveView.D_Changed -= new EventHandler(vco_irolled_double_D_Changed);
            }

            else if (myView.ActiveView is IProfile_S_HWelded_Vco)
            {
                // IProfile_S_HWelded_Vco exposes the same six event names as
                // IProfile_S_IWelded_Vco but pairs them with vco_hwelded_ handlers. A branch
                // copied from another one must have its handler names changed, or the removal
                // matches nothing and the old subscription stays live.
                IProfile_S_HWelded_Vco myActiveView = myView.ActiveView as IProfile_S_HWelded_Vco;
                myActiveView.Bl_Changed -= new EventHandler(vco_hwelded_Bl_Changed);
                myActiveView.Bu_Changed -= new EventHandler(vco_hwelded_Bu_Changed);
                myActiveView.H_Changed -= new EventHandler(vco_hwelded_H_Changed);
                myActiveView.Tfl_Changed -= new EventHandler(vco_hwelded_Tfl_Changed);
                myActiveView.Tfu_Changed -= new EventHandler(vco_hwelded_Tfu_Changed);
                myActiveView.Tw_Changed -= new EventHandler(vco_hwelded_Tw_Changed);
            }

            else if (myView.ActiveView is IProfile_S_HRolled_Vco)
            {
                // Only Catalog_Changed and SName_Changed are removed for this view. Any other
                // handler attached to it stays in place after Unbind.
                IProfile_S_HRolled_Vco myActiveView = myView.ActiveView as IProfile_S_HRolled_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_hrolled_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_hrolled_SName_Changed);
            }

            else if (myView.ActiveView is IProfile_S_HRolledDouble_Vco)
            {
                // The removals mirror the IRolledDouble branch, with the vco_hrolled_double_
                // handler set and the same three events, D_Changed among them.
                IProfile_S_HRolledDouble_Vco myActiveView = myView.ActiveView as IProfile_S_HRolledDouble_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_hrolled_double_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_hrolled_double_SName_Changed);
                myActiveView.D_Changed -= new EventHandler(vco_hrolled_double_D_Changed);
            }

            else if (myView.ActiveView is IProfile_S_WeldedBox_Vco)
            {
                // This is the one branch using the Bf1/Bf2 and Tf1/Tf2 event names, and it removes
                // seven handlers. D_Changed is removed here as in the two double branches, each
                // time with its own vco_boxwelded_D_Changed style handler.
                IProfile_S_WeldedBox_Vco myActiveView = myView.ActiveView as IProfile_S_WeldedBox_Vco;
                myActiveView.Bf1_Changed -= new EventHandler(vco_boxwelded_Bf1_Changed);
                myActiveView.Bf2_Changed -= new EventHandler(vco_boxwelded_Bf2_Changed);
                myActiveView.H_Changed -= new EventHandler(vco_boxwelded_H_Changed);
                myActiveView.Tf1_Changed -= new EventHandler(vco_boxwelded_Tf1_Changed);
                myActiveView.Tf2_Changed -= new EventHandler(vco_boxwelded_Tf2_Changed);
                myActiveView.Tw_Changed -= new EventHandler(vco_boxwelded_Tw_Changed);
                myActiveView.D_Changed -= new EventHandler(vco_boxwelded_D_Changed);
            }

            else if (myView.ActiveView is IProfile_S_WeldedTable_Vco)
            {
                IProfile_S_WeldedTable_Vco myActiveView = myView.ActiveView as IProfile_S_WeldedTable_Vco;
                myActiveView.T1_Changed -= new EventHandler(vco_tablewelded_T1_Changed);
                myActiveView.T2_Changed -= new EventHandler(vco_tablewelded_T2_Changed);
                myActiveView.T3_Changed -= new EventHandler(vco_tablewelded_T2_Changed);
                myActiveView.L1_Changed -= new EventHandler(vco_tablewelded_L1_Changed);
                myActiveView.L2_Changed -= new EventHandler(vco_tablewelded_L2_Changed);
                myActiveView.L3_Changed -= new EventHandler(vco_tablewelded_L3_Changed);
                myActiveView.L4_Changed -= new EventHandler(vco_tablewelded_L4_Changed);
            }

            else if (myView.ActiveView is IProfile_S_IRolledWithBar_Vco)
            {
                // The with-bar and with-two-bars branches pair the catalog events or the welded
                // dimension events with T_Changed and L_Changed, each with a handler named after
                // its own branch prefix.
                IProfile_S_IRolledWithBar_Vco myActiveView = myView.ActiveView as IProfile_S_IRolledWithBar_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_irolledbar_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_irolledbar_SName_Changed);
                myActiveView.T_Changed -= new EventHandler(vco_irolledbar_T_Changed);
                myActiveView.L_Changed -= new EventHandler(vco_irolledbar_L_Changed);
            }

            else if (myView.ActiveView is IProfile_S_IWeldedWithBar_Vco)
            {
                // Removes seven handlers: the B, H, flange and web events plus T and L. Unlike
                // IProfile_S_IWelded_Vco, this interface uses one B_Changed event rather than
                // Bl_Changed and Bu_Changed.
                IProfile_S_IWeldedWithBar_Vco myActiveView = myView.ActiveView as IProfile_S_IWeldedWithBar_Vco;
                myActiveView.B_Changed -= new EventHandler(vco_iweldedbar_B_Changed);
                myActiveView.H_Changed -= new EventHandler(vco_iweldedbar_H_Changed);
                myActiveView.Tfl_Changed -= new EventHandler(vco_iweldedbar_Tfl_Changed);
                myActiveView.Tfu_Changed -= new EventHandler(vco_iweldedbar_Tfu_Changed);
                myActiveView.Tw_Changed -= new EventHandler(vco_iweldedbar_Tw_Changed);
                myActiveView.T_Changed -= new EventHandler(vco_iweldedbar_T_Changed);
                myActiveView.L_Changed -= new EventHandler(vco_iweldedbar_L_Changed);
            }

            else if (myView.ActiveView is IProfile_S_IRolledWith2Bars_Vco)
            {
                // This branch has the same four events as the IRolledWithBar branch, but they are
                // matched to the vco_irolled2bars_ handlers.
                IProfile_S_IRolledWith2Bars_Vco myActiveView = myView.ActiveView as IProfile_S_IRolledWith2Bars_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_irolled2bars_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_irolled2bars_SName_Changed);
                myActiveView.T_Changed -= new EventHandler(vco_irolled2bars_T_Changed);
                myActiveView.L_Changed -= new EventHandler(vco_irolled2bars_L_Changed);
            }

            else if (myView.ActiveView is IProfile_S_IWeldedWith2Bars_Vco)
            {
                // This branch has the same seven events as the IWeldedWithBar branch, but they are
                // matched to the vco_iwelded2bars_ handlers.
                IProfile_S_IWeldedWith2Bars_Vco myActiveView = myView.ActiveView as IProfile_S_IWeldedWith2Bars_Vco;
                myActiveView.B_Changed -= new EventHandler(vco_iwelded2bars_B_Changed);
                myActiveView.H_Changed -= new EventHandler(vco_iwelded2bars_H_Changed);
                myActiveView.Tfl_Changed -= new EventHandler(vco_iwelded2bars_Tfl_Changed);
                myActiveView.Tfu_Changed -= new EventHandler(vco_iwelded2bars_Tfu_Changed);
                myActiveView.Tw_Changed -= new EventHandler(vco_iwelded2bars_Tw_Changed);
                myActiveView.T_Changed -= new EventHandler(vco_iwelded2bars_T_Changed);
                myActiveView.L_Changed -= new EventHandler(vco_iwelded2bars_L_Changed);
            }

            else if (myView.ActiveView is IProfile_S_CRolled_Vco)
            {
                // The catalog-driven branches for CRolled, RRolled, RodRolled and BarRolled each
                // remove only the Catalog_Changed and SName_Changed handlers.
                IProfile_S_CRolled_Vco myActiveView = myView.ActiveView as IProfile_S_CRolled_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_crolled_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_crolled_SName_Changed);
            }

            else if (myView.ActiveView is IProfile_S_CWelded_Vco)
            {
                // Only the R1 and R2 events are unbound for this view.
                IProfile_S_CWelded_Vco myActiveView = myView.ActiveView as IProfile_S_CWelded_Vco;
                myActiveView.R1_Changed -= new EventHandler(vco_cwelded_R1_Changed);
                myActiveView.R2_Changed -= new EventHandler(vco_cwelded_R2_Changed);
            }

            else if (myView.ActiveView is IProfile_S_RRolled_Vco)
            {
                IProfile_S_RRolled_Vco myActiveView = myView.ActiveView as IProfile_S_RRolled_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_rrolled_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_rrolled_SName_Changed);
            }

            else if (myView.ActiveView is IProfile_S_RWelded_Vco)
            {
                // Removes the H, B and T handlers. The removals run in a different order from
                // other branches, which has no effect because each removal is independent.
                IProfile_S_RWelded_Vco myActiveView = myView.ActiveView as IProfile_S_RWelded_Vco;
                myActiveView.H_Changed -= new EventHandler(vco_rwelded_H_Changed);
                myActiveView.B_Changed -= new EventHandler(vco_rwelded_B_Changed);
                myActiveView.T_Changed -= new EventHandler(vco_rwelded_T_Changed);
            }

            else if (myView.ActiveView is IProfile_S_RodRolled_Vco)
            {
                IProfile_S_RodRolled_Vco myActiveView = myView.ActiveView as IProfile_S_RodRolled_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_rodrolled_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_rodrolled_SName_Changed);
            }

            else if (myView.ActiveView is IProfile_S_RodWelded_Vco)
            {
                // This is the smallest branch, with a single removal for R1_Changed.
                IProfile_S_RodWelded_Vco myActiveView = myView.ActiveView as IProfile_S_RodWelded_Vco;
                myActiveView.R1_Changed -= new EventHandler(vco_rodwelded_R1_Changed);
            }

            else if (myView.ActiveView is IProfile_S_BarRolled_Vco)
            {
                IProfile_S_BarRolled_Vco myActiveView = myView.ActiveView as IProfile_S_BarRolled_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_barrolled_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_barrolled_SName_Changed);
            }

            else if (myView.ActiveView is IProfile_S_BarWelded_Vco)
            {
                // The handlers are removed in L then T order. As elsewhere, each removal is
                // independent of the others.
                IProfile_S_BarWelded_Vco myActiveView = myView.ActiveView as IProfile_S_BarWelded_Vco;
                myActiveView.L_Changed -= new EventHandler(vco_barwelded_L_Changed);
                myActiveView.T_Changed -= new EventHandler(vco_barwelded_T_Changed);
            }

            else if (myView.ActiveView is IProfile_S_2LRolled_Vco)
            {
                // The handler prefix vco_l2rolled_ does not follow the interface name's 2L
                // ordering, so a search for these handlers has to use the prefix exactly as
                // written. A_Changed appears only here and in the 2LWelded branch.
                IProfile_S_2LRolled_Vco myActiveView = myView.ActiveView as IProfile_S_2LRolled_Vco;
                myActiveView.Catalog_Changed -= new EventHandler(vco_l2rolled_Catalog_Changed);
                myActiveView.SName_Changed -= new EventHandler(vco_l2rolled_SName_Changed);
                myActiveView.A_Changed -= new EventHandler(vco_l2rolled_A_Changed);
            }

            else if (myView.ActiveView is IProfile_S_2LWelded_Vco)
            {
                // Removes five handlers, including the Tb and Th events, which no other interface
                // in the chain exposes.
                IProfile_S_2LWelded_Vco myActiveView = myView.ActiveView as IProfile_S_2LWelded_Vco;
                myActiveView.B_Changed -= new EventHandler(vco_l2welded_B_Changed);
                myActiveView.H_Changed -= new EventHandler(vco_l2welded_H_Changed);
                myActiveView.Tb_Changed -= new EventHandler(vco_l2welded_Tb_Changed);
                myActiveView.Th_Changed -= new EventHandler(vco_l2welded_Th_Changed);
                myActiveView.A_Changed -= new EventHandler(vco_l2welded_A_Changed);
            }

            else if (myView.ActiveView is IProfile_S_CrossWelded_Vco)
            {
                IProfile_S_CrossWelded_Vco myActiveView = myView.ActiveView as IProfile_S_CrossWelded_Vco;
                myActiveView.B1_Changed -= new EventHandler(vco_cross_B1_Changed);
                // B1__Changed, with a double underscore, is a separate event from B1_Changed and
                // has its own handler vco_cross_B1__Changed. The same applies to B2__Changed, so
                // in this branch the two names must be kept apart.
                myActiveView.B1__Changed -= new EventHandler(vco_cross_B1__Changed);
                myActiveView.B2_Changed -= new EventHandler(vco_cross_B2_Changed);
                myActiveView.B2__Changed -= new EventHandler(vco_cross_B2__Changed);
                myActiveView.T1_Changed -= new EventHandler(vco_cross_T1_Changed);
                myActiveView.T2_Changed -= new EventHandler(vco_cross_T2_Changed);
                myActiveView.P_Changed -= new EventHandler(vco_cross_P_Changed);
            }

            else if (myView.ActiveView is IProfile_S_TConstWelded_Vco)
            {
                // The T-shaped branches use the vco_tconst_ prefix for this interface and
                // vco_tvaria_ for the next one.
                IProfile_S_TConstWelded_Vco myActiveView = myView.ActiveView as IProfile_S_TConstWelded_Vco;
                myActiveView.H_Changed -= new EventHandler(vco_tconst_H_Changed);
                myActiveView.B_Changed -= new EventHandler(vco_tconst_B_Changed);
                myActiveView.Tf_Changed -= new EventHandler(vco_tconst_Tf_Changed);
                myActiveView.Tw_Changed -= new EventHandler(vco_tconst_Tw_Changed);
            }

            else if (myView.ActiveView is IProfile_S_TVariaWelded_Vco)
            {
                // This is the last test in the chain, removing seven handlers including H1 through
                // H3. A view that fails it as well falls out of Unbind with no removals and no
                // error.
                IProfile_S_TVariaWelded_Vco myActiveView = myView.ActiveView as IProfile_S_TVariaWelded_Vco;
                myActiveView.B1_Changed -= new EventHandler(vco_tvaria_B1_Changed);
                myActiveView.B2_Changed -= new EventHandler(vco_tvaria_B2_Changed);
                myActiveView.H1_Changed -= new EventHandler(vco_tvaria_H1_Changed);
                myActiveView.H2_Changed -= new EventHandler(vco_tvaria_H2_Changed);
                myActiveView.H3_Changed -= new EventHandler(vco_tvaria_H3_Changed);
                myActiveView.Tf_Changed -= new EventHandler(vco_tvaria_Tf_Changed);
                myActiveView.Tw_Changed -= new EventHandler(vco_tvaria_Tw_Changed);
            }
        }
        #endregion
    }
}
