using SupervisingController.ApplicationManagement.Section;
using CalveVia;

namespace PresentationLayer.Presenter
{
    public partial class SteelBeamSectionPresenter : SectionPresenterBase, ISteelBeamSectionPresenter
    {
        /// <summary>
        /// Gives every size entry on this screen its own UnitNumber in the steel length unit, so
        /// all heights, widths, thicknesses, radii and spacings are shown and entered in one unit.
        /// A new size field added to this presenter also needs a line here, or it is never set up
        /// with the steel length unit.
        /// </summary>
        protected override void InitUnits()
        {
            // The base setup runs first, so anything the base class prepares is in place before
            // the shape entries below are created. Later lines here replace any same-named member
            // the base may have set.
            base.InitUnits();

            // This entry sits outside the shape regions, but it uses the same steel length unit as
            // the rest. It is a separate member from the irolled_ entries below, so each needs its
            // own line.
            i_rolled_r = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #region i
            // Each shape variant keeps its own set of entries rather than sharing one, so
            // switching between welded and rolled, or single and double, does not carry values
            // across. Every entry gets a fresh object, so no two fields share an instance.
            iwelded_tfl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded_bl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded_bu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            irolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            irolled_double_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled_double_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled_double_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled_double_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled_double_d = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region H
            
            hwelded_tfl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hwelded_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hwelded_bl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hwelded_bu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hwelded_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            hrolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hrolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hrolled_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hrolled_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            hrolled_double_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hrolled_double_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hrolled_double_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hrolled_double_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hrolled_double_d = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region box
            boxwelded_tf1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            boxwelded_tf2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            boxwelded_bf1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            boxwelded_bf2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            boxwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            boxwelded_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            boxwelded_d = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region T
            // This region shares the name T with the tconst region further down. Region names are
            // only editor labels, so the two groups stay separate sets of fields.
            tablewelded_t1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tablewelded_t2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tablewelded_t3 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tablewelded_l1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tablewelded_l2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tablewelded_l3 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tablewelded_l4 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region irolledbar

            irolledbar_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolledbar_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolledbar_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolledbar_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolledbar_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolledbar_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            #endregion

            #region iweldedbar

            iweldedbar_tfl= new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iweldedbar_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iweldedbar_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iweldedbar_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iweldedbar_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iweldedbar_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iweldedbar_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            #endregion

            #region irolled2bars

            irolled2bars_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled2bars_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled2bars_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled2bars_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled2bars_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            irolled2bars_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            #endregion

            #region iwelded2bars

            iwelded2bars_tfl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded2bars_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded2bars_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded2bars_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded2bars_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded2bars_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            iwelded2bars_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            
            #endregion

            #region pipe
            // Rolled and welded pipe each keep a pair of radius entries, r1 and r2.
            crolled_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            crolled_r2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cwelded_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cwelded_r2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region box-pipe
            rrolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            rrolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            rrolled_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            rwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            rwelded_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            rwelded_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region rod
            // The rod shape has only one size entry for each of its rolled and welded forms.
            rodrolled_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            rodwelded_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region bar
            // barrolled_L and barwelded_L use a capital L, unlike the lowercase _l entries in the
            // bar regions above. These are separate fields, so the exact case must be kept.
            barrolled_L = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            barrolled_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            barwelded_L = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            barwelded_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region L2
            l2rolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            l2rolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            l2rolled_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            l2rolled_a = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            l2welded_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            l2welded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            // The welded form splits thickness into tb and th, while the rolled form has a single
            // t.
            l2welded_tb = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            l2welded_th = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            l2welded_a = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region cross
            // The fields ending in an underscore are separate members from the ones without it, so
            // each is created on its own line.
            cross_b1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cross_b1_ = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cross_b2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cross_b2_ = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cross_t1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cross_t2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region T
            tconst_h= new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tconst_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tconst_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tconst_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion

            #region TVaria
            // The varying T keeps three heights and two widths, against one height and one width
            // for tconst. Every one of them is still a length in the steel unit.
            tvaria_h1= new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tvaria_h2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tvaria_h3 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tvaria_b1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tvaria_b2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tvaria_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tvaria_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            #endregion
        }


    }
}
