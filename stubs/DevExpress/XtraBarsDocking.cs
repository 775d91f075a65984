// Stand-in for the DevExpress library (DevExpress.XtraBars.Docking): dock panels as plain docked panels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>A panel docked to a side of its form; Float leaves it where it stands.</summary>
    public class DockPanel : Panel
    {
        DockingStyle dock = DockingStyle.Float;
        /// <summary>
        /// AutoHide keeps the panel shown and docked in this stub, unlike DevExpress, which
        /// collapses an auto-hidden panel to a tab at the form's edge.
        /// </summary>
        DockVisibility visibility = DockVisibility.Visible;
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }
        public DockVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Visible = value != DockVisibility.Hidden; }
        }
        /// <summary>
        /// ShowCloseButton changes nothing here, because this stub's panel draws no caption or
        /// close button, unlike DevExpress.
        /// </summary>
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public int SavedIndex { get; set; }
        /// <summary>
        /// FloatLocation and FloatVertical are only stored, and no floating window is ever made,
        /// unlike DevExpress.
        /// </summary>
        public Point FloatLocation { get; set; }
        public bool FloatVertical { get; set; }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (DockPanel p in panels) Add(p); }
    }

    public class StringList : List<string> { }

    /// <summary>Keeps the form's dock panels; it holds its settings and moves nothing.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container.Add(this); }
        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public StringList TopZIndexControls { get; } = new StringList();
        /// <summary>Every panel, shown or hidden.</summary>
        public IEnumerable<DockPanel> Panels
        {
            get
            {
                foreach (DockPanel p in RootPanels) yield return p;
                foreach (DockPanel p in HiddenPanels) yield return p;
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
