/*
 * Translates between the unit names that VELVORIX_UNITS stores and the view's length, force and
 * angle enums. On load, the current names are read, converted to enum values and shown. Each
 * control change only overwrites the matching field. On OK the three fields are converted back to
 * names and written as one batch, wrapped in the before-change and after-change notifications.
 */
using System;
using BowStringApp;
using PelraNex;
using CalveVia;
using BowStringShell.Selection;
using BowStringApp.Struct;
using PassiveView.Tools;
using PassiveView;

namespace PresentationLayer.Presenter.Tools
{
    /// <summary>
    /// Presenter for the units dialog. Picks are held in fields and reach VELVORIX_UNITS only when the
    /// dialog closes with OK.
    /// </summary>
    public class UnitsPresenter : SupervisingController.Tools.IUnitsPresenter
    {
        /// <summary>
        /// The current picks. Each starts at its enum's default value until Present or a change
        /// event sets it.
        /// </summary>
        private PassiveView.Tools.Unit_Len unitLen;
        private PassiveView.Tools.Unit_Force unitForce;
        private PassiveView.Tools.Unit_Angle unitAngle;

        private IUnitsVco m_view;
        public UnitsPresenter(PassiveView.Tools.IUnitsVco v)
        {
            m_view = v;
            InitBindings();
        }

        #region INITS
        void InitBindings()
        {
            m_view.Loaded               += new EventHandler(m_view_Loaded);
            m_view.unitAngle_Changed    += new EventHandler(m_view_unitAngle_Changed);
            m_view.unitForce_Changed    += new EventHandler(m_view_unitForce_Changed);
            m_view.unitLength_Changed   += new EventHandler(m_view_unitLength_Changed);
            m_view.ClosedOK             += new EventHandler(m_view_ClosedOK);
        }
        #endregion

        void m_view_ClosedOK(object sender, EventArgs e)
        {
            // The before-notification goes out while the old units are still set. All three units
            // are then written, and RaiseUnitsChanged fires once for the whole batch, not once per
            // unit.
            VELVORIX_UNITS.RaiseBeforeUnitsChanged();

            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, _tostring(unitLen));
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE, _tostring(unitAngle));
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, _tostring(unitForce));

            VELVORIX_UNITS.RaiseUnitsChanged();
        }

        /// <summary>
        /// Maps the enum to the name VELVORIX_UNITS uses; any value other than the six listed gives
        /// "".
        /// </summary>
        private string _tostring(Unit_Force unitForce)
        {
            if (unitForce == Unit_Force.Tf) return "Tf";
            else if (unitForce == Unit_Force.N) return "N";
            else if (unitForce == Unit_Force.MN) return "MN";
            else if (unitForce == Unit_Force.kN) return "kN";
            else if (unitForce == Unit_Force.kgf) return "kgf";
            else if (unitForce == Unit_Force.daN) return "daN";
            else return "";
        }

        private string _tostring(Unit_Angle unitAngle)
        {
            if (unitAngle == Unit_Angle.deg) return "deg";
            else if (unitAngle == Unit_Angle.grad) return "grad";
            else if (unitAngle == Unit_Angle.rad) return "rad";

            return "";
        }

        private string _tostring(Unit_Len unitLen)
        {
            // The enum member is cms but the stored name is "cm"; Present maps "cm" back to cms
            // the same way.
            if (unitLen == Unit_Len.cms) return "cm";
            else if (unitLen == Unit_Len.m) return "m";
            else if (unitLen == Unit_Len.mm) return "mm";

            return "";
        }

        void m_view_unitLength_Changed(object sender, EventArgs e)
        {
            unitLen = m_view.unitLength;
        }
        void m_view_unitForce_Changed(object sender, EventArgs e)
        {
            unitForce = m_view.unitForce;
        }
        void m_view_unitAngle_Changed(object sender, EventArgs e)
        {
            unitAngle = m_view.unitAngle;
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            Present();
        }

        /// <summary>
        /// Also seeds the three fields, so pressing OK without touching a control writes the same
        /// units back. An unrecognised name leaves its field unchanged, so the view shows, and OK
        /// writes, whatever that field held before.
        /// </summary>
        private void Present()
        {
            string cur_unitAngle = VELVORIX_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE);
            string cur_unitForce = VELVORIX_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE);
            string cur_unitLen = VELVORIX_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH);

            if (cur_unitLen == "mm") unitLen = Unit_Len.mm;
            else if (cur_unitLen == "cm") unitLen = Unit_Len.cms;
            else if (cur_unitLen == "m") unitLen = Unit_Len.m;

            if (cur_unitForce == "daN") unitForce = Unit_Force.daN;
            else if (cur_unitForce == "kgf") unitForce = Unit_Force.kgf;
            else if (cur_unitForce == "kN") unitForce = Unit_Force.kN;
            else if (cur_unitForce == "MN") unitForce = Unit_Force.MN;
            else if (cur_unitForce == "N") unitForce = Unit_Force.N;
            else if (cur_unitForce == "Tf") unitForce = Unit_Force.Tf;

            if (cur_unitAngle == "deg") unitAngle = Unit_Angle.deg;
            else if (cur_unitAngle == "grad") unitAngle = Unit_Angle.grad;
            else if (cur_unitAngle == "rad") unitAngle = Unit_Angle.rad;

            m_view.unitLength = unitLen;
            m_view.unitAngle = unitAngle;
            m_view.unitForce = unitForce;
        }

        public IUnitsVco View
        {
            get { return m_view; }
        }
    }
}
