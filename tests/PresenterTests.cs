/*
 * Drives two presenters through minimal view classes. Each view raises its interface's events from
 * helper methods, and the presenter reacts by reading or writing the view's properties. The tests
 * check the effect on the current units or on the document. The units live in static calls, so the
 * units test sets them first and restores them afterwards.
 */
#pragma warning disable CS0067 // the view stand-ins declare every event of their interface; the tests raise the ones they need
using System;
using System.IO;
using BowStringApp;
using CalveVia;
using PassiveView.Tools;
using PassiveView.WorkSpace;
using PelraNex;
using PresentationLayer.Presenter.Tools;
using PresentationLayer.Presenter.Workspace;
using Xunit;

namespace BowstringPRO.Tests
{
    // 035: the units dialog and the project's general information, through their
    // presenters and small stand-ins of their views.
    public class PresenterTests
    {
        /// <summary>
        /// Sets the directories manager to the test output folder before any test of the class
        /// runs.
        /// </summary>
        static PresenterTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Raising an event that has no handler throws a NullReferenceException, so Load, PickForce
        /// and Ok only work once the presenter has subscribed to Loaded, unitForce_Changed and
        /// ClosedOK.
        /// </summary>
        class UnitsView : IUnitsVco
        {
            public Unit_Angle unitAngle { get; set; }
            public Unit_Force unitForce { get; set; }
            public Unit_Len unitLength { get; set; }
            public event EventHandler ClosedOK, Loaded, unitAngle_Changed, unitForce_Changed, unitLength_Changed;
            public void Load() { Loaded(this, EventArgs.Empty); }
            public void PickForce(Unit_Force f) { unitForce = f; unitForce_Changed(this, EventArgs.Empty); }
            public void Ok() { ClosedOK(this, EventArgs.Empty); }
        }

        class GeneralInfoView : IGeneralInfoVco, PassiveView.IModelVco
        {
            public string Location { get; set; }
            public DateTime Date { get; set; }
            public string EngineeringName { get; set; }
            public string ProjectDescription { get; set; }
            public string ProjectName { get; set; }
            public string RevisionNumber { get; set; }
            public string Standards { get; set; }
            /// <summary>
            /// Any bridge type written here is discarded.
            /// </summary>
            public string BrTyp { set { } }
            public event EventHandler Date_Changed, Disposed, EngineeringName_Changed, Location_Changed, ProjectDescription_Changed,
                ProjectName_Changed, RevisionNumber_Changed, Standards_Changed, Loaded;
            public void Load() { Loaded(this, EventArgs.Empty); }
            public void TypeProjectName(string s) { ProjectName = s; ProjectName_Changed(this, EventArgs.Empty); }
        }

        [Fact]
        public void UnitsDialogOkMakesThePickedForceUnitCurrentAndKeepsTheOthers()
        {
            // Loads the unit definitions from the output folder before any unit is set.
            VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            // Known starting units, so the values the view shows on Load can be checked.
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "mm");
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, "N");
            try
            {
                var view = new UnitsView();
                // The presenter is not kept; it stays reachable through the handlers it adds to
                // the view's events.
                new UnitsPresenter(view);
                view.Load();
                Assert.Equal(Unit_Force.N, view.unitForce);
                Assert.Equal(Unit_Len.mm, view.unitLength);

                // Changing only the force and confirming must commit kN and leave the length at
                // mm.
                view.PickForce(Unit_Force.kN);
                view.Ok();

                Assert.Equal("kN", VELVORIX_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE));
                Assert.Equal("mm", VELVORIX_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH));
                // An internal force of 2000 is shown as 2.0 in kN, a factor of 1000.
                Assert.Equal(2.0, VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, 2000.0), 9);
            }
            finally
            {
                // Restores m and kN whatever the outcome, so later tests do not start from mm and
                // N.
                VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
                VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, "kN");
            }
        }

        [Fact]
        public void ProjectNameTypedInTheViewReachesTheDocument()
        {
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            var doc = (BowStringDocument)app.Document;
            doc.Project_Name = "Footbridge";

            var view = new GeneralInfoView();
            new GeneralInfoPresenter(view, doc);
            // Load copies the document's name into the view.
            view.Load();
            Assert.Equal("Footbridge", view.ProjectName);

            // Typing raises ProjectName_Changed, and the presenter writes the new text straight to
            // the document.
            view.TypeProjectName("Tied arch over the Meuse");
            Assert.Equal("Tied arch over the Meuse", doc.Project_Name);
        }
    }
}
