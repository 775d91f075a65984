/*
 * Shows and edits the dimensions of a rolled H section, with a catalog list, a section-name list
 * and an optional data grid, through the IProfile_S_HRolled_Vco interface. The presenter pushes
 * values in through write-only setters that fill the CalcEdit editors and combo boxes. When the
 * user changes a combo box, the change goes back out as Catalog_Changed or SName_Changed. The
 * shared m_inbatchMode flag mutes both events while Catalog or SName is set from code, or while a
 * caller sets InbatchMode to true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
	public partial class XtraUserControl_SP_HRolled : DevExpress.XtraEditors.XtraUserControl,
		IProfile_S_HRolled_Vco
	{
		/// <summary>
		/// When showDB is false, the grid and its label are hidden and the grid is also disabled.
		/// </summary>
		public XtraUserControl_SP_HRolled(bool showDB)
		{
			InitializeComponent();
			this.LookAndFeel.ParentLookAndFeel = null;
			this.labelControl6.Visible = showDB;
			this.gridControlSDB.Visible = showDB;
			this.gridControlSDB.Enabled = showDB;
		}



		#region IProfile_S_HRolled_Vco members

		public PassiveView.ApplicationManagement.Section.dsSectChars Ds
		{
			// The grid columns bind to the ID, name and attribute fields of this table.
			set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
		}

		bool m_inbatchMode = false;
		public bool InbatchMode
		{
			get { return this.m_inbatchMode; }
			set { this.m_inbatchMode = value; }
		}

		public event EventHandler Loaded;

		public double B
		{
			set { this.calcEdit_b.Value = (decimal)value; }
		}

		public double Tf
		{
			set { this.calcEdit_tf.Value = (decimal)value; }
		}

		public double H
		{
			set { this.calcEdit_h.Value = (decimal)value; }
		}

		public double Tw
		{
			set { this.calcEdit_tw.Value = (decimal)value; }
		}

		public double R
		{
			set { this.calcEdit_r.Value = (decimal)value; }
		}

		public IList<string> CatalogList
		{
			set
			{
				this.comboBoxCatalog.Properties.Items.Clear();
				// The cast needs a List<string>, so any other IList<string> implementation throws
				// InvalidCastException.
				this.comboBoxCatalog.Properties.Items.AddRange((System.Collections.Generic.List<string>)value);
			}
		}

		public IList<string> SNameList
		{
			set
			{
				this.comboBoxEditName.Properties.Items.Clear();
				this.comboBoxEditName.Properties.Items.AddRange((System.Collections.Generic.List<string>)value);
			}
		}

		public string Catalog
		{
			get { return this.comboBoxCatalog.Text; }
			set
			{
				// Raising the flag first stops the index change caused by assigning Text from
				// raising Catalog_Changed.
				this.m_inbatchMode = true;
				this.comboBoxCatalog.Text = value;
				this.m_inbatchMode = false;
			}
		}

		private void comboBoxCatalog_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While the flag is set, the change is treated as coming from code and is not
			// reported.
			if (this.m_inbatchMode) return;
			if (this.Catalog_Changed != null)
				this.Catalog_Changed(this, new EventArgs());
		}

		public event EventHandler Catalog_Changed;

		private void comboBoxEditName_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.m_inbatchMode) return;
			if (this.SName_Changed != null)
				this.SName_Changed(this, new EventArgs());
		}

		public string SName
		{
			get { return this.comboBoxEditName.Text; }
			set
			{
				this.m_inbatchMode = true;
				this.comboBoxEditName.Text = value;
				this.m_inbatchMode = false;
			}
		}

		public event EventHandler SName_Changed;

		#endregion
	}
}
