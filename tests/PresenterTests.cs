#pragma warning disable CS0067 // the view stand-ins declare every event of their interface; the tests raise the ones they need
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using BowStringApp;
using BowStringApp.Composition;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using CalveVia;
using PassiveView.Tools;
using PassiveView.WorkSpace;
using PelraNex;
using PresentationLayer.Presenter;
using PresentationLayer.Presenter.Tools;
using PresentationLayer.Presenter.Workspace;
using SupervisingController.WorkSpace;
using Xunit;

namespace BowstringPRO.Tests
{
    // 035: the units dialog and the project's general information, through their
    // presenters and small stand-ins of their views.
    public class PresenterTests
    {
        static PresenterTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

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
            public string BrTyp { set { } }
            public event EventHandler Date_Changed, Disposed, EngineeringName_Changed, Location_Changed, ProjectDescription_Changed,
                ProjectName_Changed, RevisionNumber_Changed, Standards_Changed, Loaded;
            public void Load() { Loaded(this, EventArgs.Empty); }
            public void TypeProjectName(string s) { ProjectName = s; ProjectName_Changed(this, EventArgs.Empty); }
        }

        // A stand-in of a view interface: properties keep what is set, events keep their
        // handlers for Raise, and a property of one of the program's interfaces is a stand-in too.
        class Stand<T> : RealProxy
        {
            readonly Dictionary<string, object> values = new Dictionary<string, object>();
            readonly Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate>();
            public Stand() : base(typeof(T)) { }
            public T Object { get { return (T)GetTransparentProxy(); } }
            public object this[string name] { get { return values[name]; } set { values[name] = value; } }
            public void Raise(string name, params object[] args) { handlers[name].DynamicInvoke(args); }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var m = (System.Reflection.MethodInfo)call.MethodBase;
                string n = m.Name.Length > 4 ? m.Name.Substring(4) : "";
                object r = null;
                if (m.Name.StartsWith("set_")) values[n] = call.Args[0];
                else if (m.Name.StartsWith("add_")) handlers[n] = Delegate.Combine(handlers.ContainsKey(n) ? handlers[n] : null, (Delegate)call.Args[0]);
                else if (m.Name.StartsWith("remove_") && handlers.ContainsKey(m.Name.Substring(7))) handlers[m.Name.Substring(7)] = Delegate.Remove(handlers[m.Name.Substring(7)], (Delegate)call.Args[0]);
                else if (m.Name.StartsWith("get_") && values.ContainsKey(n)) r = values[n];
                else if (m.ReturnType.IsInterface && !m.ReturnType.Namespace.StartsWith("System"))
                    r = values[n] = ((RealProxy)Activator.CreateInstance(typeof(Stand<>).MakeGenericType(m.ReturnType))).GetTransparentProxy();
                else if (m.ReturnType.IsValueType && m.ReturnType != typeof(void)) r = Activator.CreateInstance(m.ReturnType);
                return new ReturnMessage(r, null, 0, call.LogicalCallContext, call);
            }
        }

        static BowStringApplication NewApp()
        {
            VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
            return app;
        }

        // A moving convoy's origin and step in the Loads view: the internal mm go to the shown
        // metres first, and are then rounded to the three digits of metres.
        [Fact]
        public void ConvoyOriginAndStepAreRoundedInTheShownUnit()
        {
            var app = NewApp();
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            var lm11 = bridge.LoadingCases.GetChildren().OfType<SimpleConvoyLoadingCase>().First(c => c.LoadType == BasicEnums.LOAD_TYPE.LOAD_LM11);
            lm11.Origin = 1234.5678;
            lm11.Pas = 987.6543;

            var view = new Stand<PassiveView.StructuralForms.IBrLoadsVco>();
            var res = ((Construction)app.Document.Construction).Mediator.ResourcesAccess;
            new BrLoadingCasesPresenter(bridge, view.Object, new Recorder<IRequestManager>().Object, res);
            view.Raise("Loaded", view.Object, EventArgs.Empty);

            var ds = (PassiveView.StructuralForms.LCDataSet)view["dataSet"];
            var row = ds.tblBrLC.Rows.Cast<System.Data.DataRow>().Single(r => (string)r[0] == lm11.Name);
            Assert.Equal(res.GetResourceString("IDS_ORIGIN_X") + ": " + 1.235 + ", " + res.GetResourceString("IDS_STEP") + ": " + 0.988, row[3]);
        }

        // The composite cross beam's rotation angle, stored in degrees, is shown in degrees when
        // that is the user's unit, and an angle typed in degrees is stored as typed.
        [Fact]
        public void CompositeCrossBeamAngleIsShownAndTakenInDegrees()
        {
            var app = NewApp();
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE, "deg");
            var med = ((Construction)app.Document.Construction).Mediator;
            var beam = new CompositeCrossBeam(BasicEnums.BEAM_TYPE.BEAM, "K", "S355", "S235",
                new CCES_BasicStructuralElements.Node(0, 0, 0), new CCES_BasicStructuralElements.Node(10, 0, 0), "K1", 30, med);
            var view = new Stand<PassiveView.StructuralForms.ICompositeBeamVco>();
            new CB_Presenter(beam, new Recorder<BowStringShell.IXtraRequestManager>().Object, view.Object,
                new Recorder<ISectionInfoProvider>().Object, new Recorder<IMaterialInfoProvider>().Object);

            view.Raise("Loaded", view.Object, EventArgs.Empty);
            Assert.Equal(30.0, (double)view["Angle"], 9);

            view["Angle"] = 45.0;
            view.Raise("Angle_Changed", view.Object, EventArgs.Empty);
            Assert.Equal(45.0, beam.RotationAngle, 9);
        }

        // The loaded view opens a LOADS check and the regular view a NORMAL one, so each goes
        // loud only when the visitor it draws with is not loaded yet.
        [Fact]
        public void LoadedAndRegularViewsOpenTheCheckOfTheirOwnVisitor()
        {
            var app = NewApp();
            var view = new Stand<PassiveView.Workplane.IMainVco>();
            var oper = new Recorder<IOperator>();
            new MainPresenter(view.Object, new Recorder<IRequestManager>().Object, new Recorder<BowStringApp.Struct.IXtraSectionInfoProvider>().Object,
                new Recorder<IGridInfoProvider>().Object, ((Construction)app.Document.Construction).Mediator.ResourcesAccess, oper.Object);

            view.Raise("ShowLoaded_Requested", view.Object, EventArgs.Empty);
            view.Raise("ShowRegular_Requested", view.Object, EventArgs.Empty);
            Assert.Equal(new[] { "_BeginLoud(LOADS)", "_BeginLoud(NORMAL)" }, oper.Calls.Where(c => c.StartsWith("_BeginLoud")));
        }

        [Fact]
        public void UnitsDialogOkMakesThePickedForceUnitCurrentAndKeepsTheOthers()
        {
            VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "mm");
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, "N");
            try
            {
                var view = new UnitsView();
                new UnitsPresenter(view);
                view.Load();
                Assert.Equal(Unit_Force.N, view.unitForce);
                Assert.Equal(Unit_Len.mm, view.unitLength);

                view.PickForce(Unit_Force.kN);
                view.Ok();

                Assert.Equal("kN", VELVORIX_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE));
                Assert.Equal("mm", VELVORIX_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH));
                Assert.Equal(2.0, VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, 2000.0), 9);
            }
            finally
            {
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
            view.Load();
            Assert.Equal("Footbridge", view.ProjectName);

            view.TypeProjectName("Tied arch over the Meuse");
            Assert.Equal("Tied arch over the Meuse", doc.Project_Name);
        }
    }
}
