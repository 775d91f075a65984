using System;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using AnalysisManagement;
using BowStringApp;
using BowStringApp.Composition;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using CS_Exports;
using PassiveView.Results;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // 002 Design (Checks > Design) after the Full Run of the wizard's road bridge, through the
    // solver and EC3 stand-ins (zero results and ratios).
    public class DesignChecksTests : IDisposable
    {
        // The request manager the run calls back (selection of each member): each call answers
        // the default of its return type.
        class Recorder<T> : RealProxy
        {
            public Recorder() : base(typeof(T)) { }
            public T Object { get { return (T)GetTransparentProxy(); } }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Type rt = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                object r = rt.IsValueType && rt != typeof(void) ? Activator.CreateInstance(rt) : null;
                return new ReturnMessage(r, null, 0, call.LogicalCallContext, call);
            }
        }

        private readonly string dir = Path.Combine(Path.GetTempPath(), "design_" + Guid.NewGuid().ToString("N"));
        private readonly BowStringApplication app;

        public DesignChecksTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
        }

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        // J14: the section design pairs the fatigue combinations with the fatigue combination
        // list of the FLS file the library reads (the frequent ones outnumber any list it could
        // take), so Checks > Design gets past its case lists and writes the section and fatigue
        // checks, a row a design section.
        [Fact]
        public void SectionDesignWritesTheSectionAndFatigueChecksOfEverySection()
        {
            var con = (Construction)app.Document.Construction;
            var bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(app);
            Assert.True(CompositionFactory.Synchronize(app, bridge));
            BuildingApp.Structure.AM.LoadFactory.Generate(app);
            DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            DirectoriesManager.Instance.WorkingFileName = "job1.amb";
            Assert.True(RunAnalysisFacade.ExportAndRunInstant((BowStringDocument)app.Document, con.Mediator.ResourcesAccess));

            BowStringShell.RunAnalysis.Design.MakeSectionDesign(app, ResLoadType.LoadingCase, 1, 1, true,
                con.Mediator.ResourcesAccess, new Recorder<IRequestManager>().Object, false, false);

            var fatigue = new DataSetChecksResults();
            fatigue.ReadXml(DirectoriesManager.Instance.FAT_CRT_NORMAL_FName);
            var sections = new DataSetChecksResults();
            sections.ReadXml(DirectoriesManager.Instance.SD_FName);
            Assert.NotEmpty(sections.tblDesignCheck.Rows);
            Assert.Equal(sections.tblDesignCheck.Rows.Count, fatigue.tblDesignCheck.Rows.Count);
            Assert.True(File.Exists(DirectoriesManager.Instance.MD_FName));
        }
    }
}
