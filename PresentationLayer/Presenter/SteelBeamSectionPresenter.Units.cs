/*
 * Sets up the unit handling for the steel beam section presenter's size fields. The InitUnits
 * override first lets the base presenter run its own unit setup. It then gives each size field a
 * new UnitNumber built with DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, one field per line, grouped in
 * regions by section shape and by rolled or welded make. The fields belong to the presenter, so
 * anything that reads them after this method has run sees the objects created here. Each call
 * replaces every field assigned below with a fresh instance.
 */
using SupervisingController.ApplicationManagement.Section;
using CalveVia;

namespace PresentationLayer.Presenter
{
    public partial class SteelBeamSectionPresenter : SectionPresenterBase, ISteelBeamSectionPresenter
    {
        /// <summary>
        /// Gives every size entry on this screen its own UnitNumber in the steel length unit, so
        /// all heights, widths, thicknesses, radii and spacings are shown and entered in one unit:
        /// the internal mm, as the units table has no steel length of its own (UNDEFINED).
        /// A new size field added to this presenter also needs a line here, or it is never set up
        /// with the steel length unit.
        /// </summary>
        protected override void InitUnits()
        {
            // The base setup runs first, so if it assigns any of the fields below, the assignments
            // in this method come later and are the ones that stay. Moving this call to the end
            // would reverse that, and the base values would win.
            base.InitUnits();

            // This field sits outside every region and has an underscore between its first two
            // name parts, unlike the iwelded and irolled groups below. It still gets the same
            // UNDEFINED unit as they do.
            i_rolled_r = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #region i
            iwelded_tfl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded_bl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded_bu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            irolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            // The double variant repeats the four rolled names and adds d, for five entries.
            irolled_double_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled_double_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled_double_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled_double_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled_double_d = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region H
            
            hwelded_tfl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hwelded_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hwelded_bl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hwelded_bu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hwelded_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            hrolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hrolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hrolled_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hrolled_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            hrolled_double_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hrolled_double_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hrolled_double_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hrolled_double_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            hrolled_double_d = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region box
            // The box group has seven entries, including two numbered pairs, tf1/tf2 and bf1/bf2,
            // alongside h, tw and d.
            boxwelded_tf1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            boxwelded_tf2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            boxwelded_bf1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            boxwelded_bf2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            boxwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            boxwelded_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            boxwelded_d = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region T
            // This region carries the label T, and the tconst region further down uses the same
            // label. The two hold different fields: the seven tablewelded entries here, three
            // numbered t and four numbered l.
            tablewelded_t1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tablewelded_t2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tablewelded_t3 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tablewelded_l1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tablewelded_l2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tablewelded_l3 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tablewelded_l4 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region irolledbar

            // The bar regions that follow come in rolled and welded pairs. Each rolled group has
            // six entries and each welded group has seven, and every one of them ends with l and
            // t.
            irolledbar_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolledbar_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolledbar_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolledbar_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolledbar_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolledbar_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            #endregion

            #region iweldedbar

            // The welded bar group swaps the rolled tf for the tfl/tfu pair, which accounts for
            // its extra entry.
            iweldedbar_tfl= new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iweldedbar_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iweldedbar_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iweldedbar_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iweldedbar_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iweldedbar_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iweldedbar_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            #endregion

            #region irolled2bars

            // The 2bars groups repeat the names of the single bar groups one for one, so a field
            // added to one of these shapes usually has a counterpart to add in the other.
            irolled2bars_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled2bars_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled2bars_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled2bars_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled2bars_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            irolled2bars_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            #endregion

            #region iwelded2bars

            iwelded2bars_tfl = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded2bars_tfu = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded2bars_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded2bars_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded2bars_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded2bars_l = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            iwelded2bars_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            
            #endregion

            #region pipe
            // The pipe region holds two numbered entries for each make, four in all.
            crolled_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            crolled_r2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            cwelded_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            cwelded_r2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region box-pipe
            // The rolled and welded box-pipe groups use the same three names: h, b and t.
            rrolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            rrolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            rrolled_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            rwelded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            rwelded_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            rwelded_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region rod
            // The rod region has one entry per make.
            rodrolled_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            rodwelded_r1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region bar
            // These bar fields use a capital L, unlike the lowercase l of the bar groups above. C#
            // names are case-sensitive, so barrolled_L and a field named barrolled_l would be
            // different members.
            barrolled_L = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            barrolled_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            barwelded_L = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            barwelded_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region L2
            // The L2 groups differ in size. The rolled one has four entries with a single t, while
            // the welded one has five and splits t into tb and th; both end with a.
            l2rolled_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2rolled_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2rolled_t = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2rolled_a = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2welded_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2welded_h = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2welded_tb = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2welded_th = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            l2welded_a = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region cross
            // The cross region has six entries. cross_b1_ and cross_b2_ are separate fields from
            // cross_b1 and cross_b2, and each has its own UnitNumber.
            cross_b1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            cross_b1_ = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            cross_b2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            cross_b2_ = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            cross_t1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            cross_t2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region T
            // The tconst group holds four entries and is independent of the tablewelded fields
            // under the first region labeled T.
            tconst_h= new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tconst_b = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tconst_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tconst_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            #region TVaria
            // TVaria keeps the tf and tw of tconst and replaces its plain h and b with three
            // numbered h and two numbered b entries, for seven in all. Any size field added later
            // needs its own line in this method in the same form.
            tvaria_h1= new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tvaria_h2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tvaria_h3 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tvaria_b1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tvaria_b2 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tvaria_tf = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tvaria_tw = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion
        }


    }
}
