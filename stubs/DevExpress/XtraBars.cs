// Stand-in for the DevExpress library (DevExpress.XtraBars): bars and bar items built as tool strips and menus that raise ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarAppearance { Bar, MainMenu, StatusBar }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }
    public enum BarMdiMenuMergeStyle { Always, Never, OnlyWhenChildMaximized }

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

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    /// <summary>Shared look of bars and dock panels; it holds settings and changes nothing else.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container.Add(this); }
        public BarAppearances AppearancesBar { get; } = new BarAppearances();
        public BarPaintStyle PaintStyle { get; } = new BarPaintStyle();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The control that shows one bar.</summary>
    public class CustomControl : Control { }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>One place of an item in a bar or menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        { UserDefine = userDefine; PaintStyle = paintStyle; }
        /// <summary>
        /// mostRecentlyUsed, and keyTip in the longer constructor, are dropped, and the Caption
        /// kept here is never shown, while DevExpress applies a link's own caption when its
        /// UserDefine includes Caption.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(item, beginGroup)
        { UserDefine = userDefine; Caption = caption; Visible = visible; Width = width; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width,
            string keyTip, BarItemPaintStyle paintStyle) : this(userDefine, item, caption, beginGroup, mostRecentlyUsed, visible, width)
        { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
        public string Caption { get; } = "";
        public bool Visible { get; } = true;
        public int Width { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (LinkPersistInfo l in links) Add(l); }
    }

    /// <summary>
    /// A command shown by one tool-strip or menu item for each link to it; clicking any of them raises ItemClick.
    /// </summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        public BarItem() { }
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; } = "";
        public BarManager Manager { get; set; }
        public BorderStyles Border { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { OnClick(); }
        /// <summary>
        /// Each click makes a new BarItemLink, so e.Link is never one of the links placed on a bar;
        /// DevExpress passes the actual link that was clicked.
        /// </summary>
        protected virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this))); Manager?.RaiseItemClick(this); }

        /// <summary>A new view of this item; <paramref name="inMenu"/> tells whether it goes into a drop-down.</summary>
        internal ToolStripItem CreateView(bool inMenu, BarItemPaintStyle paintStyle)
        {
            ToolStripItem view = CreateStripItem(inMenu);
            Image image = Image;
            if (image != null && !(view is ToolStripControlHost)) view.Image = image;
            if (!inMenu && !(view is ToolStripControlHost) && view.Image != null)
                view.DisplayStyle = paintStyle == BarItemPaintStyle.CaptionGlyph || paintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            view.ToolTipText = string.IsNullOrEmpty(Hint) ? caption : Hint;
            views.Add(view);
            UpdateView(view);
            return view;
        }
        protected virtual ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnClick();
            return view;
        }
        Image Image
        {
            get
            {
                ImageList list = ImageCollection.ListOf(Manager?.Images);
                return list != null && ImageIndex >= 0 && ImageIndex < list.Images.Count ? list.Images[ImageIndex] : null;
            }
        }
        protected IEnumerable<ToolStripItem> Views { get { return views; } }
        protected void Update() { foreach (ToolStripItem v in views) UpdateView(v); }
        protected virtual void UpdateView(ToolStripItem view)
        {
            if (!(view is ToolStripControlHost)) view.Text = caption;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarListItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool CloseSubMenuOnClick { get; set; } = true;
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Update();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this)));
            }
        }
        protected override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripMenuItem m) m.Checked = isChecked;
            else if (view is ToolStripButton b) b.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        protected override ToolStripItem CreateStripItem(bool inMenu)
        {
            var label = new ToolStripStatusLabel { TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft };
            if (Width > 0) { label.AutoSize = false; label.Width = Width; }
            return label;
        }
    }

    /// <summary>A menu or drop-down button holding its own links.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        protected override ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            BarManager.FillItems(view.DropDownItems, LinksPersistInfo, true);
            return view;
        }
    }

    /// <summary>An editor in a bar: a progress bar for a progress-bar item, else a text box; EditValue is its value.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public int EditHeight { get; set; } = -1;
        public bool AutoFillWidth { get; set; }
        public bool AutoHideEdit { get; set; } = true;
        public bool VisibleWhenVertical { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                Update();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override ToolStripItem CreateStripItem(bool inMenu)
        {
            if (Edit is RepositoryItemProgressBar) return new ToolStripProgressBar { Width = Width };
            if (Edit is RepositoryItemPopupContainerEdit popupEdit)
            {
                // A drop-down button whose caption is the edit value; it opens the popup control.
                var button = new ToolStripDropDownButton { Text = Convert.ToString(editValue) };
                button.DropDownOpening += (s, e) =>
                {
                    if (popupEdit.PopupControl != null && !(button.DropDownItems[0] is ToolStripControlHost))
                    {
                        button.DropDownItems.Clear();
                        popupEdit.PopupControl.Visible = true;
                        button.DropDownItems.Add(new ToolStripControlHost(popupEdit.PopupControl));
                    }
                };
                button.DropDownItems.Add(new ToolStripSeparator()); // until the popup control is placed
                return button;
            }
            if (Edit is RepositoryItemComboBox || Edit is RepositoryItemRadioGroup)
            {
                // A combo box listing the combo's items or the radio group's choices; the edit value is selected.
                var combo = new ToolStripComboBox { Width = Width, DropDownStyle = ComboBoxStyle.DropDownList };
                if (Edit is RepositoryItemComboBox c && c.TextEditStyle == TextEditStyles.Standard) combo.DropDownStyle = ComboBoxStyle.DropDown;
                EventHandler fill = (s, e) =>
                {
                    combo.Items.Clear();
                    if (Edit is RepositoryItemRadioGroup r) foreach (RadioGroupItem i in r.Items) combo.Items.Add(i);
                    else foreach (object i in ((RepositoryItemComboBox)Edit).Items) combo.Items.Add(i);
                    UpdateView(combo);
                };
                Edit.Changed += fill;
                fill(null, null);
                combo.SelectedIndexChanged += (s, e) =>
                {
                    if (combo.SelectedIndex < 0 || SameValue(ValueOf(combo.SelectedItem), editValue)) return;
                    editValue = ValueOf(combo.SelectedItem);
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                };
                return combo;
            }
            var box = new ToolStripTextBox { Width = Width, ReadOnly = Edit != null && Edit.ReadOnly };
            box.TextChanged += (s, e) => { if (Convert.ToString(editValue) != box.Text) { editValue = box.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); } };
            return box;
        }
        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripProgressBar bar && editValue != null)
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Convert.ToInt32(editValue)));
            else if (view is ToolStripTextBox box && box.Text != Convert.ToString(editValue)) box.Text = Convert.ToString(editValue);
            else if (view is ToolStripDropDownButton button) button.Text = Convert.ToString(editValue);
            else if (view is ToolStripComboBox combo)
            {
                int index = -1;
                for (int i = 0; i < combo.Items.Count && index < 0; i++) if (SameValue(ValueOf(combo.Items[i]), editValue)) index = i;
                if (index >= 0 || combo.DropDownStyle == ComboBoxStyle.DropDownList) combo.SelectedIndex = index;
                else combo.Text = Convert.ToString(editValue);
            }
        }
        static object ValueOf(object item) { return item is RadioGroupItem r ? r.Value : item is ImageComboBoxItem i ? i.Value : item; }
        static bool SameValue(object a, object b) { return Equals(a, b) || (a != null && b != null && Convert.ToString(a) == Convert.ToString(b)); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool AllowRename { get; set; }
    }

    /// <summary>A tool bar, the main menu or the status bar of a bar manager.</summary>
    public class Bar
    {
        public Bar() { }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        /// <summary>The links of the bar, one for each item placed on it.</summary>
        public List<BarItemLink> ItemLinks
        {
            // A new list is built on every read, so adding to it changes nothing; in DevExpress,
            // ItemLinks is the bar's live link collection, and links added to it appear on the
            // bar.
            get { return LinksPersistInfo.Where(l => l.Item != null).Select(l => new BarItemLink(l.Item)).ToList(); }
        }
        public BarManager Manager { get; internal set; }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
    }

    /// <summary>The strip of one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { CausesValidation = false; }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    /// <summary>A context menu of links, shown by the control it is set on.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }
        public string Name { get; set; } = "";
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        internal ContextMenuStrip Strip
        {
            get
            {
                if (strip != null) return strip;
                strip = new ContextMenuStrip();
                strip.Opening += (s, e) => { strip.Items.Clear(); BarManager.FillItems(strip.Items, LinksPersistInfo, true); e.Cancel = strip.Items.Count == 0; };
                return strip;
            }
        }
        public void ShowPopup(Point position) { Strip.Show(position); }
    }

    /// <summary>
    /// Keeps the form's bars and items; when initialised it builds each bar as a tool strip (a menu strip for the
    /// main menu, a status strip for the status bar) in the dock control of its side.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        static readonly BarAndDockingController defaultController = new BarAndDockingController();
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public Control Form { get; set; }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only kept: bars of child forms are never merged into the main menu here, as DevExpress
        /// does for MDI children.
        /// </summary>
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public DockManager DockManager { get; set; }
        public BarAndDockingController Controller { get; set; }
        public BarAndDockingController GetController() { return Controller ?? defaultController; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item) { ItemClick?.Invoke(this, new ItemClickEventArgs(item, new BarItemLink(item))); }

        public void SetPopupContextMenu(Control control, PopupMenu menu) { control.ContextMenuStrip = menu?.Strip; }

        public void BeginInit() { }
        /// <summary>
        /// Bars are built only here, so links added to a bar's LinksPersistInfo afterwards are not
        /// shown; DevExpress updates a bar when its links change.
        /// </summary>
        public void EndInit()
        {
            foreach (BarItem item in Items) item.Manager = this;
            BarDockStyle[] sides = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
            DockStyle[] docks = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++)
            {
                BarDockControl dock = DockControls[i];
                dock.Dock = docks[i];
                var bars = new List<Bar>();
                foreach (Bar bar in Bars) if (bar.DockStyle == sides[i]) bars.Add(bar);
                bars.Sort((a, b) => b.DockRow != a.DockRow ? b.DockRow.CompareTo(a.DockRow) : b.DockCol.CompareTo(a.DockCol));
                int extent = 0;
                foreach (Bar bar in bars)
                {
                    bar.Manager = this;
                    ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                    strip.Text = bar.Text;
                    strip.Visible = bar.Visible;
                    strip.Dock = i < 2 ? DockStyle.Top : DockStyle.Left;
                    if (i >= 2) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    FillItems(strip.Items, bar.LinksPersistInfo, false);
                    dock.Controls.Add(strip);
                    if (bar.Visible) extent += i < 2 ? strip.PreferredSize.Height : strip.PreferredSize.Width;
                }
                if (i < 2) dock.Height = extent; else dock.Width = extent;
            }
            // The bars take their room from the form's client area: a control placed at a fixed point
            // (not docked) moves down past the top bars, so that it does not cover them.
            int top = DockControls.Count > 0 ? DockControls[0].Height : 0;
            if (Form != null && top > 0)
                foreach (Control c in Form.Controls)
                    if (!(c is BarDockControl) && c.Dock == DockStyle.None) c.Top += top;
        }

        internal static void FillItems(ToolStripItemCollection target, LinksInfo links, bool inMenu)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null || !link.Visible) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem view = link.Item.CreateView(inMenu, link.PaintStyle);
                if ((link.UserDefine & BarLinkUserDefines.Width) != 0 && link.Width > 0) view.Width = link.Width;
                target.Add(view);
            }
        }

        /// <summary>Writes the bars' places and visibility to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            using (XmlWriter w = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("BarManager");
                foreach (Bar bar in Bars)
                {
                    w.WriteStartElement("Bar");
                    w.WriteAttributeString("BarName", bar.BarName);
                    w.WriteAttributeString("DockStyle", bar.DockStyle.ToString());
                    w.WriteAttributeString("DockRow", bar.DockRow.ToString());
                    w.WriteAttributeString("DockCol", bar.DockCol.ToString());
                    w.WriteAttributeString("Visible", bar.Visible.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }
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
