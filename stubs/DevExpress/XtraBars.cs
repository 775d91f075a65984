// Stand-in for the DevExpress library (DevExpress.XtraBars): bar manager, controller and the bar view info.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarAppearance { Bar, MainMenu, StatusBar }

    public class BarAppearances
    {
        public AppearanceObject Bar { get; } = new AppearanceObject();
        public AppearanceObject MainMenu { get; } = new AppearanceObject();
        public AppearanceObject StatusBar { get; } = new AppearanceObject();
    }

    /// <summary>The paint style's colours, one appearance for each kind of bar.</summary>
    public class BarColors
    {
        readonly Dictionary<BarAppearance, AppearanceObject> appearances = new Dictionary<BarAppearance, AppearanceObject>();
        public AppearanceObject Appearance(BarAppearance kind)
        {
            AppearanceObject result;
            if (!appearances.TryGetValue(kind, out result)) appearances[kind] = result = new AppearanceObject();
            return result;
        }
    }

    public class BarDrawParameters
    {
        public BarColors Colors { get; } = new BarColors();
    }

    public class BarPaintStyle
    {
        public BarDrawParameters DrawParameters { get; } = new BarDrawParameters();
    }

    /// <summary>Shared look of bars and dock panels; it holds settings and changes nothing else.</summary>
    public class BarAndDockingController : Component
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container.Add(this); }
        public BarAppearances AppearancesBar { get; } = new BarAppearances();
        public BarPaintStyle PaintStyle { get; } = new BarPaintStyle();
    }

    public partial class BarManager : Component
    {
        static readonly BarAndDockingController defaultController = new BarAndDockingController();
        public BarAndDockingController Controller { get; set; }
        public BarAndDockingController GetController() { return Controller ?? defaultController; }
    }

    /// <summary>The control that shows one bar.</summary>
    public class CustomControl : Control { }
}

namespace DevExpress.XtraBars.ViewInfo
{
    /// <summary>Layout and look of a bar's control; the appearance is worked out when it is made.</summary>
    public class CustomControlViewInfo
    {
        public CustomControlViewInfo(BarManager manager, BarDrawParameters parameters, CustomControl bar)
        {
            Manager = manager;
            DrawParameters = parameters;
            BarControl = bar;
            UpdateAppearance();
        }
        public BarManager Manager { get; }
        public BarDrawParameters DrawParameters { get; }
        public CustomControl BarControl { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected virtual void UpdateAppearance() { }
    }
}
