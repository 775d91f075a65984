/*
 * Shows a modal dialog with five calculator editors, which a presenter reads and writes as doubles
 * through properties while the decimals stay inside the editors. The presenter seeds the values
 * from the Loaded event. After that it gets one change event per field, raised only for user
 * edits, because each setter raises a silence flag that every EditValueChanged handler checks. Two
 * of the inputs can be disabled together with their labels. Clicking OK records that the user
 * confirmed before the dialog closes, and closing the dialog disposes the form.
 */
using System;
using System.Windows.Forms;

namespace ApplicationGUI.Tools
{
	using PassiveView;
	using System.ComponentModel;

	/// <summary>
	/// Passive view for the serviceability inputs: it exposes raw values and change events and
	/// holds no rules of its own.
	/// </summary>
	public class XtraSLSForm : DevExpress.XtraEditors.XtraForm, AM_SLS_DataForm, PassiveView.Composition.AM_SLS_DataVco, PassiveView.IModelVco, IApplicationForm
	{
		private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.StyleController styleController1;
		private DevExpress.Utils.ImageCollection imageCollection4;
		private DevExpress.XtraEditors.CalcEdit calcEditD0CB;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.CalcEdit calcEditD0Tie;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.CalcEdit calcEditDh;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.CalcEdit calcEditV;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.CalcEdit calcEditDv;
		private DevExpress.XtraEditors.LabelControl labelControl4;

		/// <summary>
		/// Set only while a public property writes to an editor, so programmatic updates are not
		/// echoed back to listeners.
		/// </summary>
		private bool m_silent = false;
        /// <summary>
        /// Starts false and is exposed read-only through ExitOnOk.
        /// </summary>
        private bool m_ok = false;

        /// <summary>
        /// Owns the image collection and style controller created in InitializeComponent, and is
        /// disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		public XtraSLSForm()
		{
			// Creates every control and wires every handler, so it must run before any property or
			// LookAndFeel access touches an editor.
			InitializeComponent();
			// Dropping the parent look and feel lets the form use its own skin settings.
			LookAndFeel.ParentLookAndFeel = null;
		}

		#region VCO AM_SLS_DataVco
		/// <summary>
		/// The change events carry empty arguments, so a handler reads the matching property to get
		/// the new number.
		/// </summary>
		public event EventHandler Loaded;
		public event EventHandler V_Changed;
		public event EventHandler Dv_Changed;
		public event EventHandler Dh_Changed;
		public event EventHandler D0Tie_Changed;
		public event EventHandler D0CB_Changed;
		public double V
		{
			// The editor holds a decimal; a double outside decimal range, or NaN, makes the
			// setter's cast throw.
			get { return (double)calcEditV.Value; }
			// Each setter raises m_silent around the write so the EditValueChanged handler skips
			// its event; only user edits reach listeners. If the assignment throws, m_silent stays
			// true and later edits raise nothing.
			set { m_silent = true; calcEditV.Value = (decimal)value; m_silent = false; }
		}
		public double Dv
		{
			get { return (double)calcEditDv.Value; }
			set { m_silent = true; calcEditDv.Value = (decimal)value; m_silent = false; }
		}
		public double Dh
		{
			get { return (double)calcEditDh.Value; }
			set { m_silent = true; calcEditDh.Value = (decimal)value; m_silent = false; }
		}
		public double D0Tie
		{
			get { return (double)calcEditD0Tie.Value; }
			set { m_silent = true; calcEditD0Tie.Value = (decimal)value; m_silent = false; }
		}
		public double D0CB
		{
			get { return (double)calcEditD0CB.Value; }
			set { m_silent = true; calcEditD0CB.Value = (decimal)value; m_silent = false; }
        }

		/// <summary>
		/// Write-only; it switches the editor and its label together so a disabled input also looks
		/// disabled.
		/// </summary>
		public bool V_Enabled
		{
			set 
			{
				calcEditV.Enabled = value;
				labelControl8.Enabled = value;
			}
		}
		/// <summary>
		/// Pairs calcEditDv with labelControl4 in the same way V_Enabled pairs calcEditV with
		/// labelControl8.
		/// </summary>
		public bool DV_Enabled
		{
			set
			{
				calcEditDv.Enabled = value;
				labelControl4.Enabled = value;
			}
		}
        public bool ExitOnOk
        {
            get
            {
                return m_ok;
            }
        }
        #endregion

        #region Events
        void XtraGenForm_Load(object sender,  EventArgs e)
		{
			// Raised once the form loads and before it is shown, so listeners can fill the editors
			// then without triggering change events.
			if (Loaded != null) Loaded(this, new EventArgs());
		}
		void XtraGenForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The form disposes itself on close, so callers must read values and ExitOnOk only
			// from handlers, not after ShowDlg returns.
			this.Dispose();
		}
        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        private void simpleButton_ok_Click(object sender, EventArgs e)
		{
			// Only the OK button sets this, and nothing resets it, so closing by other means
			// leaves ExitOnOk false.
			m_ok = true;
		}
		/// <summary>
		/// Blocks until the dialog closes, and the ShowDialog result is discarded. The OK button's
		/// DialogResult of OK ends the modal loop, so callers learn the outcome from ExitOnOk
		/// inside their handlers.
		/// </summary>
		public void ShowDlg()
		{
			ShowDialog();
		}
        #region event handlers
        /// <summary>
        /// All five handlers share one pattern: they return early during a property write, and
        /// otherwise they raise that field's event with the form as sender.
        /// </summary>
        private void calcEditV_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (V_Changed != null) V_Changed(this, new EventArgs());
        }

        private void calcEditDv_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dv_Changed != null) Dv_Changed(this, new EventArgs());
        }

        private void calcEditDh_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dh_Changed != null) Dh_Changed(this, new EventArgs());
        }

        private void calcEditD0Tie_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (D0Tie_Changed != null) D0Tie_Changed(this, new EventArgs());
        }

        private void calcEditD0CB_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (D0CB_Changed != null) D0CB_Changed(this, new EventArgs());
        }
        #endregion event handlers
        #region Clean up
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// components is null only if InitializeComponent never ran. base.Dispose still tears
			// down the child controls, and it runs on every close because FormClosed calls
			// Dispose.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
        }
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Applies layout, text and editor masks from the form's resource file rather than from
		/// literals. The BeginInit and SuspendLayout calls batch these settings until the matching
		/// EndInit and ResumeLayout at the end. The event subscriptions here are the only link
		/// between the editors and the public events.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraSLSForm));
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.calcEditD0CB = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditD0Tie = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditDh = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditV = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditDv = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection4 = new DevExpress.Utils.ImageCollection(this.components);
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditD0CB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditD0Tie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.simpleButton_ok, "simpleButton_ok");
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.calcEditD0CB);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.calcEditD0Tie);
            this.groupControl1.Controls.Add(this.labelControl33);
            this.groupControl1.Controls.Add(this.calcEditDh);
            this.groupControl1.Controls.Add(this.labelControl32);
            this.groupControl1.Controls.Add(this.calcEditV);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.calcEditDv);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl1_Paint);
            resources.ApplyResources(this.calcEditD0CB, "calcEditD0CB");
            this.calcEditD0CB.Name = "calcEditD0CB";
            this.calcEditD0CB.Properties.AccessibleDescription = resources.GetString("calcEditD0CB.Properties.AccessibleDescription");
            this.calcEditD0CB.Properties.AccessibleName = resources.GetString("calcEditD0CB.Properties.AccessibleName");
            this.calcEditD0CB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditD0CB.Properties.AutoHeight")));
            this.calcEditD0CB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditD0CB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditD0CB.Properties.Mask.AutoComplete")));
            this.calcEditD0CB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditD0CB.Properties.Mask.BeepOnError")));
            this.calcEditD0CB.Properties.Mask.EditMask = resources.GetString("calcEditD0CB.Properties.Mask.EditMask");
            this.calcEditD0CB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditD0CB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditD0CB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditD0CB.Properties.Mask.MaskType")));
            this.calcEditD0CB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditD0CB.Properties.Mask.PlaceHolder")));
            this.calcEditD0CB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditD0CB.Properties.Mask.SaveLiteral")));
            this.calcEditD0CB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditD0CB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditD0CB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditD0CB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditD0CB.EditValueChanged += new System.EventHandler(this.calcEditD0CB_EditValueChanged);
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            resources.ApplyResources(this.calcEditD0Tie, "calcEditD0Tie");
            this.calcEditD0Tie.Name = "calcEditD0Tie";
            this.calcEditD0Tie.Properties.AccessibleDescription = resources.GetString("calcEditD0Tie.Properties.AccessibleDescription");
            this.calcEditD0Tie.Properties.AccessibleName = resources.GetString("calcEditD0Tie.Properties.AccessibleName");
            this.calcEditD0Tie.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditD0Tie.Properties.AutoHeight")));
            this.calcEditD0Tie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditD0Tie.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditD0Tie.Properties.Mask.AutoComplete")));
            this.calcEditD0Tie.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditD0Tie.Properties.Mask.BeepOnError")));
            this.calcEditD0Tie.Properties.Mask.EditMask = resources.GetString("calcEditD0Tie.Properties.Mask.EditMask");
            this.calcEditD0Tie.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditD0Tie.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditD0Tie.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditD0Tie.Properties.Mask.MaskType")));
            this.calcEditD0Tie.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditD0Tie.Properties.Mask.PlaceHolder")));
            this.calcEditD0Tie.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditD0Tie.Properties.Mask.SaveLiteral")));
            this.calcEditD0Tie.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditD0Tie.Properties.Mask.ShowPlaceHolders")));
            this.calcEditD0Tie.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditD0Tie.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditD0Tie.EditValueChanged += new System.EventHandler(this.calcEditD0Tie_EditValueChanged);
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            resources.ApplyResources(this.calcEditDh, "calcEditDh");
            this.calcEditDh.Name = "calcEditDh";
            this.calcEditDh.Properties.AccessibleDescription = resources.GetString("calcEditDh.Properties.AccessibleDescription");
            this.calcEditDh.Properties.AccessibleName = resources.GetString("calcEditDh.Properties.AccessibleName");
            this.calcEditDh.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditDh.Properties.AutoHeight")));
            this.calcEditDh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditDh.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditDh.Properties.Mask.AutoComplete")));
            this.calcEditDh.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditDh.Properties.Mask.BeepOnError")));
            this.calcEditDh.Properties.Mask.EditMask = resources.GetString("calcEditDh.Properties.Mask.EditMask");
            this.calcEditDh.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditDh.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditDh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditDh.Properties.Mask.MaskType")));
            this.calcEditDh.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditDh.Properties.Mask.PlaceHolder")));
            this.calcEditDh.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditDh.Properties.Mask.SaveLiteral")));
            this.calcEditDh.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditDh.Properties.Mask.ShowPlaceHolders")));
            this.calcEditDh.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditDh.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditDh.EditValueChanged += new System.EventHandler(this.calcEditDh_EditValueChanged);
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
            resources.ApplyResources(this.calcEditV, "calcEditV");
            this.calcEditV.Name = "calcEditV";
            this.calcEditV.Properties.AccessibleDescription = resources.GetString("calcEditV.Properties.AccessibleDescription");
            this.calcEditV.Properties.AccessibleName = resources.GetString("calcEditV.Properties.AccessibleName");
            this.calcEditV.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditV.Properties.AutoHeight")));
            this.calcEditV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditV.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditV.Properties.Mask.AutoComplete")));
            this.calcEditV.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditV.Properties.Mask.BeepOnError")));
            this.calcEditV.Properties.Mask.EditMask = resources.GetString("calcEditV.Properties.Mask.EditMask");
            this.calcEditV.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditV.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditV.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditV.Properties.Mask.MaskType")));
            this.calcEditV.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditV.Properties.Mask.PlaceHolder")));
            this.calcEditV.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditV.Properties.Mask.SaveLiteral")));
            this.calcEditV.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditV.Properties.Mask.ShowPlaceHolders")));
            this.calcEditV.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditV.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditV.EditValueChanged += new System.EventHandler(this.calcEditV_EditValueChanged);
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            resources.ApplyResources(this.calcEditDv, "calcEditDv");
            this.calcEditDv.Name = "calcEditDv";
            this.calcEditDv.Properties.AccessibleDescription = resources.GetString("calcEditDv.Properties.AccessibleDescription");
            this.calcEditDv.Properties.AccessibleName = resources.GetString("calcEditDv.Properties.AccessibleName");
            this.calcEditDv.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditDv.Properties.AutoHeight")));
            this.calcEditDv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditDv.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditDv.Properties.Mask.AutoComplete")));
            this.calcEditDv.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditDv.Properties.Mask.BeepOnError")));
            this.calcEditDv.Properties.Mask.EditMask = resources.GetString("calcEditDv.Properties.Mask.EditMask");
            this.calcEditDv.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditDv.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditDv.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditDv.Properties.Mask.MaskType")));
            this.calcEditDv.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditDv.Properties.Mask.PlaceHolder")));
            this.calcEditDv.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditDv.Properties.Mask.SaveLiteral")));
            this.calcEditDv.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditDv.Properties.Mask.ShowPlaceHolders")));
            this.calcEditDv.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditDv.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditDv.EditValueChanged += new System.EventHandler(this.calcEditDv_EditValueChanged);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.imageCollection4.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection4.ImageStream")));
            resources.ApplyResources(this.imageCollection4, "imageCollection4");
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.simpleButton_ok);
            this.Name = "XtraSLSForm";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraGenForm_FormClosed);
            this.Load += new System.EventHandler(this.XtraGenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditD0CB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditD0Tie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Routes the interface call to the form's own modal ShowDialog and returns its result,
        /// unlike ShowDlg, which discards it.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog() => ShowDialog();
        /// <summary>
        /// Shows the form non-modally and returns at once. Closing it still disposes the form
        /// through FormClosed.
        /// </summary>
        void IApplicationForm.Show() => base.Show();
        #endregion
    }
}
