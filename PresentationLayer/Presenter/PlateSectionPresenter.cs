/*
 * Keeps a plate section's thickness in step with its view, converting between stored and displayed
 * length units. When the view reports a thickness change, the handler converts the shown value and
 * writes it to the section. ShowModel goes the other way, pushing the stored thickness to the
 * view. Both directions use the converter created in InitUnits, so they fail on a null field if
 * InitUnits has not run first.
 */
using System;
using BowStringApp.Struct.Section;
using PassiveView.ApplicationManagement.Section;
using SupervisingController.ApplicationManagement.Section;
using CalveVia;
using BowStringApp.Struct;
using SteelChars;


namespace PresentationLayer.Presenter
{
    public class PlateSectionPresenter : SectionPresenterBase, IPlateSectionPresenter
    {
        private UnitNumber thickness;

        #region CTor

        public PlateSectionPresenter(IPlateSectionVco inView, PlateSectionType inData)
            : base(inView, inData)
        { }

        #endregion CTor

        protected override void InitializeBindings()
        {
            base.InitializeBindings();

            myView.Thickness_Changed += new EventHandler(myView_Thickness_Changed);
        }

        void myView_Thickness_Changed(object sender, EventArgs e)
        {
            // Setting the displayed value first lets the converter yield the internal-unit value
            // read next; reversing these steps would store a stale thickness.
            thickness.ExternalValue = myView.Thickness;
            mySource.Thickness = thickness.InternalValue;
        }

        #region Properties

        private IPlateSectionVco myView
        {
            get
            {
                // The `as` cast yields null if the base holds a view of another type, so later
                // member access would throw.
                return m_view as IPlateSectionVco;
            }
        }

        private PlateSectionType mySource
        {
            get
            {
                return m_sect as PlateSectionType;
            }
        }

        #endregion Properties

        #region Methods

        protected override void InitUnits()
        {
            base.InitUnits();
            thickness = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        protected override void ShowModel()
        {
            PlateSectionType MySource = mySource;

            // Loading the stored value first makes ExternalValue return it in displayed units for
            // the view.
            thickness.InternalValue = MySource.Thickness;
            myView.Thickness = thickness.ExternalValue;
        }

        #endregion Methods
    }
}
