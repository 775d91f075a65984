// Stand-in for the DevExpress library (DevExpress.XtraEditors): forms and editors on the Windows Forms controls that do the same work.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class XtraForm : Form
    {
        /// <summary>
        /// The look and feel is only stored in this stub and no skin is painted, unlike DevExpress.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class StyleController : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public StyleController() { }
        public StyleController(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        /// <summary>An ImageList or an image collection.</summary>
        public new object ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = ImageCollection.ListOf(value); }
        }
        HorzAlignment imageAlignment;
        public HorzAlignment ImageAlignment
        {
            get { return imageAlignment; }
            set
            {
                imageAlignment = value;
                ImageAlign = value == HorzAlignment.Far ? ContentAlignment.MiddleRight : value == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }
        /// <summary>
        /// Appearance and LookAndFeel are only stored, and the button keeps the standard Windows
        /// Forms look, unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>The Click handlers run before the button's DialogResult reaches its form (Mono closes a modal form as soon as it is set).</summary>
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            DialogResult = DialogResult.None;
            base.OnClick(e);
            DialogResult = result;
            Form form = FindForm();
            if (result != DialogResult.None && form != null && !form.IsDisposed) form.DialogResult = result;
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A panel with its Text as a caption over a frame.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public GroupControl() { Padding = new Padding(2, 18, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 8, Width, Height - 8), SystemColors.ControlDark, ButtonBorderStyle.Solid);
            Size size = TextRenderer.MeasureText(Text, Font);
            e.Graphics.FillRectangle(SystemBrushes.Control, 6, 0, size.Width, size.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(6, 0), ForeColor);
        }
        /// <summary>
        /// AppearanceCaption is not used when the caption is drawn, unlike DevExpress, where it
        /// sets the caption's font and colours.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        /// <summary>Hidden on its form; the edit that owns it shows it in its drop-down.</summary>
        public PopupContainerControl() { Visible = false; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitGroupPanel : Panel
    {
        /// <summary>
        /// BorderStyle is only stored and draws no border, unlike DevExpress.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Two panels split by a bar; Horizontal (the default) puts them side by side.</summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly Splitter splitter = new Splitter();
        bool horizontal = true;
        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            Arrange();
        }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get { return horizontal; } set { horizontal = value; Arrange(); } }
        public int SplitterPosition
        {
            get { return horizontal ? Panel1.Width : Panel1.Height; }
            set { if (horizontal) Panel1.Width = value; else Panel1.Height = value; }
        }
        void Arrange()
        {
            Panel1.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            splitter.Dock = Panel1.Dock;
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        /// <summary>
        /// Properties is never read here, so its marquee settings do not change the bar, unlike
        /// DevExpress.
        /// </summary>
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
    }

    /// <summary>A text box whose EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;
        object editValue;
        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
        }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;
        public virtual object EditValue
        {
            get { return editValue; }
            set { editValue = value; Text = Convert.ToString(value); }
        }
        protected virtual void OnPropertiesChanged() { ReadOnly = properties.ReadOnly; }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!Equals(Convert.ToString(editValue), Text)) editValue = Text;
            OnEditValueChanged();
        }
        protected void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>A text box with its editor buttons docked at its right edge.</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Any text edit style other than Standard only makes the box read-only here, and the
            // text box is never hidden, unlike DevExpress with HideTextEditor.
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
            Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                EditorButton pressed = b;
                // Each visible button shows its caption, or "..." when it has none, whatever its
                // kind, unlike DevExpress, which draws a glyph for each predefined kind, such as
                // the combo arrow.
                var button = new Button { Dock = DockStyle.Right, Width = 20, Text = b.Caption.Length > 0 ? b.Caption : "...", Image = b.Image, Enabled = b.Enabled, Cursor = Cursors.Default };
                button.Click += (s, e) => OnButtonClick(pressed);
                Controls.Add(button);
            }
        }
        protected virtual void OnButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
    }

    /// <summary>Picks a colour through the colour dialog; the text box shows it.</summary>
    public class ColorEdit : ButtonEdit
    {
        public ColorEdit() { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        public Color Color
        {
            get { return EditValue is Color c ? c : Color.Empty; }
            set { EditValue = value; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            // The colour fills the box's background, unlike DevExpress, which draws a colour
            // swatch beside the text.
            set { base.EditValue = value; if (value is Color c) BackColor = c; }
        }
        protected override void OnButtonClick(EditorButton button)
        {
            using (var dialog = new ColorDialog { Color = Color })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
            base.OnButtonClick(button);
        }
    }

    /// <summary>A numeric up-down box; EditValue and Value are its value, shown with the mask's decimals.</summary>
    public abstract class BaseSpinEdit : NumericUpDown
    {
        readonly RepositoryItemButtonEdit properties;
        protected BaseSpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
            OnPropertiesChanged();
        }
        protected abstract RepositoryItemButtonEdit CreateProperties();
        protected RepositoryItemButtonEdit BaseProperties { get { return properties; } }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }
        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = properties.ReadOnly || properties.TextEditStyle != TextEditStyles.Standard;
            int decimals = properties.Mask.Decimals;
            DecimalPlaces = decimals >= 0 ? Math.Min(decimals, 10) : 4;
        }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
        /// <summary>A value typed in is taken when the editor is left (Mono's NumericUpDown keeps it as text until its Value is read).</summary>
        protected override void OnLeave(EventArgs e)
        {
            ValidateEditText();
            base.OnLeave(e);
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItemButtonEdit CreateProperties() { return new RepositoryItemSpinEdit(); }
        public RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)BaseProperties; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Increment = Properties.Increment;
            if (Properties.MinValue != 0 || Properties.MaxValue != 0)
            {
                Minimum = Properties.MinValue;
                Maximum = Properties.MaxValue;
            }
        }
    }

    /// <summary>
    /// No calculator drops down in this stub and the editor is only a spin box, unlike DevExpress.
    /// </summary>
    public class CalcEdit : BaseSpinEdit
    {
        protected override RepositoryItemButtonEdit CreateProperties() { return new RepositoryItemCalcEdit(); }
        public RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)BaseProperties; } }
    }

    /// <summary>A combo box showing Properties.Items; EditValue is the item or text chosen.</summary>
    public class ComboBoxEdit : ComboBox
    {
        readonly RepositoryItemComboBox properties;
        object editValue;
        bool filling;
        public ComboBoxEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
        }
        protected virtual RepositoryItemComboBox CreateProperties() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties { get { return properties; } }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0 || DropDownStyle == ComboBoxStyle.DropDownList) SelectedIndex = index;
                else Text = Convert.ToString(value);
                OnEditValueChanged();
            }
        }
        /// <summary>A text set by code that no item holds yet is kept as the edit value, shown once the list holds it.</summary>
        public new string Text
        {
            get { return base.Text; }
            set
            {
                if (DropDownStyle == ComboBoxStyle.DropDownList && FindStringExact(value) < 0) editValue = value;
                else base.Text = value;
            }
        }
        protected virtual void OnPropertiesChanged()
        {
            filling = true;
            object keep = editValue;
            BeginUpdate();
            Items.Clear();
            foreach (object item in properties.Items) Items.Add(item);
            EndUpdate();
            DropDownStyle = properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            int index = keep == null ? -1 : Items.IndexOf(keep);
            if (index >= 0) SelectedIndex = index;
            filling = false;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (filling) return;
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex < 0) return;
            editValue = SelectedItem;
            OnEditValueChanged();
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (filling || DropDownStyle == ComboBoxStyle.DropDownList || SelectedIndex >= 0 || Equals(Convert.ToString(editValue), Text)) return;
            editValue = Text;
            OnEditValueChanged();
        }
        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>
    /// Items are drawn as text only, with no images, unlike DevExpress.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItemComboBox CreateProperties() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
    }

    /// <summary>A drop-down list bound to Properties.DataSource; EditValue is the value member.</summary>
    public class GridLookUpEdit : ComboBox
    {
        /// <summary>
        /// The drop-down is a plain list of display-member texts, not a grid as in DevExpress.
        /// </summary>
        public GridLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += (s, e) =>
            {
                DisplayMember = Properties.DisplayMember;
                ValueMember = Properties.ValueMember;
                DataSource = Properties.DataSource;
            };
        }
        public RepositoryItemGridLookUpEdit Properties { get; } = new RepositoryItemGridLookUpEdit();
        public object EditValue { get { return SelectedValue; } set { SelectedValue = value; } }
    }

    public class DateEdit : DateTimePicker
    {
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public event EventHandler EditValueChanged;
        public DateTime DateTime { get { return Value; } set { Value = value; } }
        /// <summary>
        /// EditValue is always a DateTime here and is never null, unlike DevExpress, where a
        /// cleared date gives null.
        /// </summary>
        public object EditValue { get { return Value; } set { Value = Convert.ToDateTime(value); } }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) => { Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; };
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue is only ever a bool here, unlike DevExpress, where ValueChecked and
        /// ValueUnchecked can map other values.
        /// </summary>
        public object EditValue { get { return Checked; } set { Checked = value is bool b && b; } }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>Radio buttons for Properties.Items, laid out in Properties.Columns columns (0: one row).</summary>
    public class RadioGroup : Panel
    {
        int selectedIndex = -1;
        public RadioGroup()
        {
            Properties.Changed += (s, e) => Rebuild();
        }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }
        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) index = i;
                SelectedIndex = index;
            }
        }
        void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var radio = new RadioButton { Text = Properties.Items[i].Description, Checked = i == selectedIndex, AutoCheck = !Properties.ReadOnly };
                radio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) SelectedIndex = index; };
                Controls.Add(radio);
            }
            LayoutItems();
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutItems();
        }
        void LayoutItems()
        {
            int n = Controls.Count;
            if (n == 0) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : n;
            int rows = (n + columns - 1) / columns;
            int w = Math.Max(1, ClientSize.Width / columns), h = Math.Max(1, ClientSize.Height / rows);
            for (int i = 0; i < n; i++) Controls[i].Bounds = new Rectangle(i % columns * w, i / columns * h, w, h);
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            // Squeeze is drawn as Zoom here, so a small picture is enlarged, whereas DevExpress
            // shows a picture that fits at its own size and shrinks only larger ones.
            Properties.Changed += (s, e) =>
                SizeMode = Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                    : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        /// <summary>
        /// Only an Image is taken as EditValue, and any other value, such as a byte array, which
        /// DevExpress decodes, clears the picture.
        /// </summary>
        public object EditValue { get { return Image; } set { Image = value as Image; } }
    }

    public class ImageListBoxItemCollection
    {
        readonly ListBox owner;
        internal ImageListBoxItemCollection(ListBox owner) { this.owner = owner; }
        public int Count { get { return owner.Items.Count; } }
        public object this[int index] { get { return owner.Items[index]; } }
        public int Add(object item) { return owner.Items.Add(item); }
        public int Add(object item, int imageIndex)
        {
            if (item is ImageListBoxItem listItem) listItem.ImageIndex = imageIndex;
            return owner.Items.Add(item);
        }
        public void Clear() { owner.Items.Clear(); }
    }

    /// <summary>A list box that draws each item's image from its image list before the text.</summary>
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        ImageList images;
        public ImageListBoxControl()
        {
            Items = new ImageListBoxItemCollection(this);
            DrawMode = DrawMode.OwnerDrawFixed;
        }
        public new ImageListBoxItemCollection Items { get; }
        public object ImageList { get { return images; } set { images = ImageCollection.ListOf(value); } }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            object item = base.Items[e.Index];
            int x = e.Bounds.X;
            int imageIndex = (item as ImageListBoxItem)?.ImageIndex ?? -1;
            if (images != null && imageIndex >= 0 && imageIndex < images.Images.Count)
            {
                e.Graphics.DrawImage(images.Images[imageIndex], x, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                x += e.Bounds.Height + 2;
            }
            TextRenderer.DrawText(e.Graphics, Convert.ToString(item), e.Font, new Point(x, e.Bounds.Y), e.ForeColor);
            e.DrawFocusRectangle();
        }
    }
}
