using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using BowStringApp;
using CalveVia;
using PelraNex;
using Xunit;

namespace BowstringPRO.Tests
{
    // What the tests that drive the program's model share: the program's folders and units, a new
    // document of BowStringApplication, and a job folder of their own, removed afterwards.
    public abstract class ModelTests : IDisposable
    {
        protected readonly string dir;
        protected readonly BowStringApplication app;

        protected ModelTests(string prefix)
        {
            dir = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            app = new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
            app.NewDocument();
        }

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    public class SectionFamilyTests
    {
        // A family cloned through its ModelBase (or ICloneable) reference is a copy: renaming it
        // leaves the original's name.
        [Fact]
        public void FamilyClonedThroughModelBaseIsANewFamily()
        {
            var family = new TP_Models.Sections.SectionFamily { Name = "HEB" };
            var copy = (TP_Models.Sections.SectionFamily)((TP_Models.ModelBase)family).Clone();
            copy.Name = "IPE";
            Assert.Equal("HEB", family.Name);
        }
    }

    // The request manager and operator the presenters and runs call back: each call is recorded and
    // answers the default of its return type.
    class Recorder<T> : RealProxy
    {
        public readonly List<string> Calls = new List<string>();
        public Recorder() : base(typeof(T)) { }
        public T Object { get { return (T)GetTransparentProxy(); } }
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Calls.Add(call.MethodName + "(" + string.Join(",", call.Args) + ")");
            Type rt = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
            object r = rt.IsValueType && rt != typeof(void) ? Activator.CreateInstance(rt) : null;
            return new ReturnMessage(r, null, 0, call.LogicalCallContext, call);
        }
    }
}
