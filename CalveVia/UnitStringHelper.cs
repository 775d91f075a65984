/*
 * Builds the unit label strings shown next to values, taking each from
 * VELVORIX_UNITS.GetUnitsLabel for the current unit system and composing some from literal text
 * around those labels. UpdateStrings fills every field first and only then raises one changed
 * event per label, so a handler that reads any property sees the whole updated set. Nothing here
 * watches the unit system: a caller must call UpdateStrings again after the units change, and
 * until then the properties keep the old text.
 */
using System;

namespace CalveVia
{
    public class UnitStringHelper
    {
        #region PRIVATE VARIABLES

        // Private Variables;
        private string m_PressurePostfix;
        private string m_DensityPostfix;
        private string m_LengthPostfix;
        private string m_TimePostfix;
        private string m_AxX_Postfix;
        private string m_InvLen_Postfix;
        private string m_InvMass_Postfix;
        private string m_lp_Postfix;
        private string m_cp_Postfix;
        private string m_Area_Postfix;
        private string m_Inertia_Postfix;
        private string m_Force_Postfix;
        private string m_Moment_Postfix;

        #endregion // END PRIVATE VARIABLES

        #region EVENTS

        // Events
        public event EventHandler PressurePostfixChanged;
        /// <summary>
        /// There is one event per label; UpdateStrings raises all of them on each call, whether or
        /// not that label's text actually changed.
        /// </summary>
        public event EventHandler DensityPostfixChanged;
        public event EventHandler LengthPostfixChanged;
        public event EventHandler TimePostfixChanged;
        public event EventHandler AxX_PostfixChanged;
        public event EventHandler InvLen_PostfixChanged;
        public event EventHandler InvMass_PostfixChanged;
        public event EventHandler lp_PostfixChanged;
        public event EventHandler cp_PostfixChanged;
        public event EventHandler Area_PostfixChanged;
        public event EventHandler Inertia_PostfixChanged;
        public event EventHandler Force_PostfixChanged;
        public event EventHandler Moment_PostfixChanged;



        #endregion // END EVENTS

        #region GETTERS

        /// <summary>
        /// These getters are read-only; the values change only when UpdateStrings runs.
        /// </summary>
        public string PressurePostfix { get { return m_PressurePostfix; } }

        public string DensityPostfix { get { return m_DensityPostfix; } }

        public string LengthPostfix { get { return m_LengthPostfix; } }

        public string TimePostfix { get { return m_TimePostfix; } }

        public string AxX_Postfix { get { return m_AxX_Postfix; } }

        public string InvLen_Postfix { get { return m_InvLen_Postfix; } }

        public string InvMass_Postfix { get { return m_InvMass_Postfix; } }

        public string Force_Postfix { get { return m_Force_Postfix; } }

        public string Moment_Postfix { get { return m_Moment_Postfix; } }

        public string lp_Postfix { get { return m_lp_Postfix; } }

        public string cp_Postfix { get { return m_cp_Postfix; } }

        public string Area_Postfix { get { return m_Area_Postfix; } }

        public string Inertia_Postfix { get { return m_Inertia_Postfix; } }

        #endregion // END GETTERS


        // Public Initialization Function;
        public UnitStringHelper()
        {
            // No handler can be attached while the constructor runs, so the events raised by this
            // first call reach nobody; only later calls notify listeners.
            UpdateStrings();
        }

        // Public Update Function;
        public void UpdateStrings()
        {
            //-----------------------------------------------------------
            //  Update Label For Axial Extension
            //-----------------------------------------------------------
            m_PressurePostfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, "");
            m_DensityPostfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UDENSITY, "");
            m_LengthPostfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, "");
            m_TimePostfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UTIME, "");

            // Composed from the length label alone with literal carets, e.g. a length label "m"
            // gives "m^2^/m".
            m_AxX_Postfix = m_LengthPostfix + "^2^/" + m_LengthPostfix;

            //-----------------------------------------------------------
            // Update Label For Inverse Length;
            //-----------------------------------------------------------

            m_InvLen_Postfix = "1/" + VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, "");

            // Like the inverse length label above, this prefixes the unit label with "1/", e.g. a
            // mass label "kg" gives "1/kg".
            m_InvMass_Postfix = "1/" + VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UMASS, "");

            //-----------------------------------------------------------
            // Update Label For Heat Transfer Coefficients
            //-----------------------------------------------------------

            m_lp_Postfix = @"W/" + VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, "") + "*K";
            // Only the middle part follows the unit system: "W/" and "*K" are fixed text, with the
            // length label used for lp and the mass label for cp.
            m_cp_Postfix = @"W/" + VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UMASS, "") + "*K";

            m_Area_Postfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.USURFACE, "");

            m_Inertia_Postfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UINERTIA, "");


            m_Force_Postfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UFORCE, "");

            m_Moment_Postfix = VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, "");

            // Events are raised only after every field has been assigned; their order differs
            // slightly from the field order (AxX comes after InvMass).
            if (PressurePostfixChanged != null) PressurePostfixChanged(this, EventArgs.Empty);
            if (DensityPostfixChanged != null) DensityPostfixChanged(this, EventArgs.Empty);
            if (LengthPostfixChanged != null) LengthPostfixChanged(this, EventArgs.Empty);
            if (TimePostfixChanged != null) TimePostfixChanged(this, EventArgs.Empty);
            if (InvLen_PostfixChanged != null) InvLen_PostfixChanged(this, EventArgs.Empty);
            if (InvMass_PostfixChanged != null) InvMass_PostfixChanged(this, EventArgs.Empty);
            if (AxX_PostfixChanged != null) AxX_PostfixChanged(this, EventArgs.Empty);
            if (lp_PostfixChanged != null) lp_PostfixChanged(this, EventArgs.Empty);
            if (cp_PostfixChanged != null) cp_PostfixChanged(this, EventArgs.Empty);
            if (Area_PostfixChanged != null) Area_PostfixChanged(this, EventArgs.Empty);
            if (Inertia_PostfixChanged != null) Inertia_PostfixChanged(this, EventArgs.Empty);
            if (Force_PostfixChanged != null) Force_PostfixChanged(this,EventArgs.Empty);
            if (Moment_PostfixChanged!=null) Moment_PostfixChanged(this,EventArgs.Empty);

        }
    }
}
