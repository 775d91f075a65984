/*
 * Seven DevExpress color pickers are exposed as Color properties, and each picker's change event
 * fires only when the user edits it, not when a caller assigns the property. Every setter raises
 * m_silent around the assignment, so the matching EditValueChanged handler returns early instead
 * of echoing the value back. The Load event raises Loaded, the Apply button raises
 * RestoreDefaults_Requested, and closing the form raises Canceled unless the OK button was clicked
 * first.
 */
using System;
using System.Windows.Forms;

namespace ApplicationGUI.Tools {
	public partial class XtraFormColorSelector: DevExpress.XtraEditors.XtraForm, PassiveView.Tools.IColorSelectionVco, IColorSelectionToolForm, IApplicationForm {
		/// <summary>
		/// True only while a property setter is assigning a picker's color; every EditValueChanged
		/// handler checks it to tell programmatic updates from user edits.
		/// </summary>
		bool m_silent                             = false ;
		/// <summary>
		/// Starts true so that every close counts as a cancel; only the OK button's click clears
		/// it, and FormClosed reads it.
		/// </summary>
		bool m_cancel                             = true  ;
		public XtraFormColorSelector() {
			InitializeComponent();
			// Clearing the parent look-and-feel makes the form use its own LookAndFeel settings
			// rather than inherit them.
			LookAndFeel.ParentLookAndFeel = null;
		}
		#region IColorSelectionVco Members

		public System.Drawing.Color ColorCrossBeams {
			get { 
				return colorEdit_CrossBeam.Color;
			}
			set { 
				// For example, a subscriber that sets ColorCrossBeams to red gets no
				// ColorCrossBeams_Changed back, because any EditValueChanged raised during the
				// assignment sees m_silent and returns.
				m_silent = true;
				colorEdit_CrossBeam.Color = value;
				m_silent = false;
			}
		}

		public event EventHandler Loaded            ;

		#endregion

		#region event handlers

		void XtraFormColorSelector_Load(object sender, EventArgs e) {
			// Raised before the form is first shown, so a subscriber can fill the pickers through
			// the setters without triggering change events.
			if(Loaded != null) { Loaded(this, new EventArgs()); }
		}

		public event EventHandler RestoreDefaults_Requested;

		void simpleButtonApply_Click(object sender, EventArgs e) {
			// The form resets no color itself; what happens on this button is left to the
			// subscriber.
			if(RestoreDefaults_Requested != null) { RestoreDefaults_Requested(this, new EventArgs()); }
		}

		#endregion

		#region IColorSelectionVco Members

		void colorEdit_CrossBeam_EditValueChanged(object sender, EventArgs e) {
			// Skips notification while a setter is writing the value.
			if(m_silent) { return; }
			if(ColorCrossBeams_Changed != null) { ColorCrossBeams_Changed(this, new EventArgs()); }
		}

		public event EventHandler Canceled ;

		#endregion

		void simpleButton_ok_Click(object sender, EventArgs e) {
			// The button's DialogResult is OK, so this click runs before the form closes and
			// FormClosed then sees m_cancel false and skips Canceled.
			m_cancel = false;
		}

		void XtraFormColorSelector_FormClosed(object sender, FormClosedEventArgs e) {
			// Closing the window any other way leaves m_cancel true, so Canceled is raised.
			if(m_cancel) { if(Canceled != null) { Canceled(this, new EventArgs()); } }
		}

		void colorEdit_Arch_EditValueChanged(object sender, EventArgs e) {
			if(m_silent) { return; }
			if(ColorArches_Changed != null) { ColorArches_Changed(this, new EventArgs()); }
		}

		void colorEdit_Tie_EditValueChanged(object sender, EventArgs e) {
			if(m_silent) { return; }
			if(ColorTies_Changed != null) { ColorTies_Changed(this, new EventArgs()); }
		}

		void colorEdit_Hanger_EditValueChanged(object sender, EventArgs e) {
			if(m_silent) { return; }
			if(ColorHangers_Changed != null) { ColorHangers_Changed(this, new EventArgs()); }
		}

		void colorEdit_Brace_EditValueChanged(object sender, EventArgs e) {
			if(m_silent) { return; }
			if(ColorBraces_Changed != null) { ColorBraces_Changed(this, new EventArgs()); }
		}

		void colorEdit_Slab_EditValueChanged(object sender, EventArgs e) {
			if(m_silent) { return; }
			if(ColorSlabs_Changed != null) { ColorSlabs_Changed(this, new EventArgs()); }
		}

		public System.Drawing.Color ColorArches {
			get {
				return colorEdit_Arch.Color;
			}
			set {
				m_silent = true;
				colorEdit_Arch.Color = value;
				m_silent = false;
			}
		}

		public System.Drawing.Color ColorTies {
			get {
				return colorEdit_Tie.Color;
			}
			set {
				m_silent = true;
				colorEdit_Tie.Color = value;
				m_silent = false;
			}
		}

		public System.Drawing.Color ColorBraces {
			get {
				return colorEdit_Brace.Color;
			}
			set {
				m_silent = true;
				colorEdit_Brace.Color = value;
				m_silent = false;
			}
		}

		public System.Drawing.Color ColorHangers {
			get {
				return colorEdit_Hanger.Color;
			}
			set {
				m_silent = true;
				colorEdit_Hanger.Color = value;
				m_silent = false;
			}
		}

		public System.Drawing.Color ColorFoot {
			get {
				return colorEdit_Foot.Color;
			}
			set {
				m_silent = true;
				colorEdit_Foot.Color = value;
				m_silent = false;
			}
		}

		public System.Drawing.Color ColorSlabs {
			get {
				return colorEdit_Slab.Color;
			}
			set {
				m_silent = true;
				colorEdit_Slab.Color = value;
				m_silent = false;
			}
		}

		#region IColorSelectionVco Members

		public event EventHandler ColorCrossBeams_Changed;

		public event EventHandler ColorEndCrossBeams_Changed;

		public event EventHandler ColorArches_Changed;

		public event EventHandler ColorTies_Changed;

		public event EventHandler ColorBraces_Changed;

		public event EventHandler ColorHangers_Changed;

		public event EventHandler ColorSlabs_Changed;

		public event EventHandler ColorDims_Changed;

		public event EventHandler ColorFoot_Changed;

		#endregion

		void colorEdit_Dims_EditValueChanged(object sender, EventArgs e) {
			if(m_silent) { return; }
			if(ColorDims_Changed != null) { ColorDims_Changed(this, new EventArgs()); }
		}

		void colorEdit_Foot_EditValueChanged(object sender, EventArgs e) {
			if(m_silent) { return; }
			if(ColorFoot_Changed != null) { ColorFoot_Changed(this, new EventArgs()); }
		}
		#region IApplicationForm Members

		/// <summary>
		/// Explicit implementations forward to the Form's own modal and modeless display.
		/// </summary>
		DialogResult IApplicationForm.ShowDialog() { return ShowDialog(); }

		void     IApplicationForm.Show()           { Show(); }
		#endregion
	}
}
