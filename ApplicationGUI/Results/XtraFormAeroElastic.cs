/*
 * Shows aeroelastic check results in a DevExpress grid, using either the rod table or the plate
 * table of an AeroDataSet depending on IsRod. A presenter assigns Results, and the setter marshals
 * the call through Invoke onto the form's UI thread. There SetDataSource_Handler switches column
 * and legend-label visibility, decodes hanger names through Resourcer and binds the matching
 * table. CustomDrawCell then paints a check column red when the row's matching _ok flag is false.
 * The show button clears the grid and raises CalculationRequested, and Shown raises Loaded; IsRod
 * has to be set before Results because the handler reads it only when the data arrives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PassiveView.Results;
using PassiveView;
using DevExpress.XtraBars;
using CalveVia;
using System.Threading;
using ApplicationGUI.Properties;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace ApplicationGUI.Results
{
	/// <summary>
	/// Pantalla en la que se mostrarán los resultados de los cálculos aeroelásticos (f1, vortex shedding)
	/// </summary>
	public class XtraFormAeroElastic : DevExpress.XtraEditors.XtraForm, IAeroElasticResultsForm, PassiveView.Results.IAeroElasticResultsVco, PassiveView.IModelVco, ApplicationGUI.IApplicationForm
	{
		/// <summary>
		/// IAeroElasticResultsForm
		/// </summary>
		#region IAeroElasticResultsForm

		/// <summary>
		/// Muestra:
		/// 1) Ned
		/// 2) Cumplimiento de casos límites Dmin y Dmax (solo péndolas) frente f1
		/// 3) Cumplimiento de casos límite galloping (solo tirantes no pendolas) frente b/t
		/// 4) Cumplimiento de casos límites fatiga frente a tráfico 
		/// 5) Cumplimiento de casos límites fatiga (vortex shedding) y rain-wind (ELS)
		/// </summary>
		PassiveView.Results.AeroDataSet IAeroElasticResultsVco.Results
		{
			// Invoke blocks until SetDataSource_Handler has run on the thread that owns the form's
			// handle. Any exception, whether from Invoke itself (for example, no handle yet or an
			// already disposed form) or from the handler, is swallowed here, so a failed bind
			// shows no error to the user.
			set
			{
				// Damos datos de grid
				try
				{
					// Pasamos el control al hilo que hizo la llamada original
					this.Invoke(new SetDataSourceDelegate(this.SetDataSource_Handler), new Object[] { value });
				}
				catch (Exception)
				{
					// No notificar. Se controlan las circunstancias previameten y en ningún caso pasa nada relevante
				}
			}
		}

		/// <summary>
		/// Indicar si son columnas ára tirantes rígidos (true) o no (false)
		/// </summary>
		public bool IsRod { get; set; }

		/// <summary>
		/// Cerrar la ventana y liberar recursos
		/// </summary>
		public void Close()
		{
			// The form is disposed before base.Close runs; the FormClosed handler also calls
			// Dispose when the window closes.
			this.Dispose();
			base.Close();
		}

		/// <summary>
		/// Ha sido cargado
		/// </summary>
		public event EventHandler Loaded;

		/// <summary>
		/// Lanzar evento de carga
		/// </summary>
		/// <param name="sender">Objeto que lanza el evento</param>
		/// <param name="e">Argumentos adicionales</param>
		private void XtraFormAeroElastic_Shown(object sender, EventArgs e)
		{
			// This runs on Shown, so subscribers hear about the form only once it is first
			// displayed; the null check skips raising the event when nobody has subscribed.
			if (Loaded != null)
				Loaded(this, new EventArgs());
		}

		/// <summary>
		/// Cerrar
		/// </summary>
		/// <param name="sender">Objeto que lanza el evento</param>
		/// <param name="e">Argumentos adicionales</param>
		private void XtraFormAeroElastic_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Once closed, this instance is disposed and cannot be shown again, so a caller needs
			// a new form for each display.
			this.Dispose();
		}

		/// <summary>
		/// Personalizar los colores de los campos según los cumplimientos
		/// </summary>
		/// <param name="sender">Objeto que lanza el evento</param>
		/// <param name="e">Argumentos adicionales</param>
		private void GridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			GridView g = sender as GridView;

			// Negative handles mark group or other special rows, which have no DataRowView to
			// test.
			if (e.RowHandle < 0)
				return;

			DataRowView drv = g.GetRow(e.RowHandle) as DataRowView;
			if (drv != null)
			{
				// The row's typed class chooses which set of checks applies; a row that is not a
				// rod row is handled as a plate row.
				if (drv.Row is AeroDataSet.tblAeroRodRow)
				{
					AeroDataSet.tblAeroRodRow r = drv.Row as AeroDataSet.tblAeroRodRow;
					// Los cumplimientos están evaluados en el kernel. Aquí solo pintar en rojo en caso contrario
					if (e.Column.FieldName == "Dmin_str" && !r.Dmin_ok ||
						e.Column.FieldName == "Dmax_str" && !r.Dmax_ok ||
						e.Column.FieldName == "fat_traffic_check_str" && !r.fat_traffic_check_ok ||
						e.Column.FieldName == "rainwind_check_str" && !r.rainwind_check_ok ||
						e.Column.FieldName == "fat_rainwind_check_str" && !r.fat_rainwind_check_ok)
					{
						// The ForeColor only takes effect when UseForeColor is also set; cells
						// that pass keep the default colour.
						e.Appearance.ForeColor = System.Drawing.Color.Red;
						e.Appearance.Options.UseForeColor = true;
					}
				}
				else 
				{
					AeroDataSet.tblAeroPlateRow r = drv.Row as AeroDataSet.tblAeroPlateRow;
					// Los cumplimientos están evaluados en el kernel. Aquí solo pintar en rojo en caso contrario
					if (e.Column.FieldName == "b_t_str" && !r.b_t_ok ||
						e.Column.FieldName == "fat_traffic_check_str" && !r.fat_traffic_check_ok ||
						e.Column.FieldName == "galloping_check_str" && !r.galloping_check_ok)
					{
						e.Appearance.ForeColor = System.Drawing.Color.Red;
						e.Appearance.Options.UseForeColor = true;
					}
				}
			}
		}

		/// <summary>
		/// Mostrar info. en tablas
		/// </summary>
		/// <param name="value">Valores calculados</param>
		private void SetDataSource_Handler(AeroDataSet value)
		{
			// IsRod is read once so that column visibility and the chosen table always agree
			// within a single bind.
			bool isRod = this.IsRod;
			
			// Restablecer
			
			gridColumnFatT.Visible = false; // <-- ¡hay que hacer esto antes de poner los valores!
			
			// A hidden column that becomes visible is placed after the columns already visible.
			// Showing FatT only after Dmin and Dmax therefore puts it behind them, with ULS and
			// FatRW following it.
			gridColumnDmin.Visible = isRod;
			gridColumnDmax.Visible = isRod;
			gridColumnFatT.Visible = true;	// <-- ¡hay que volver a hacer esto después de los cambios!
			gridColumnULS.Visible = isRod;
			gridColumnFatRW.Visible = isRod;

			gridColumnB_t.Visible = !isRod;
			gridColumnFatT.Visible = true;
			gridColumnGal.Visible = !isRod;

			// The legend labels follow the same split: labels 1–5 and 11 describe rod checks and
			// 7–10 describe plate checks, while labelControl6 is never toggled.
			labelControl1.Visible = isRod;
			labelControl2.Visible = isRod;
			labelControl3.Visible = isRod;
			labelControl4.Visible = isRod;
			labelControl5.Visible = isRod;
			labelControl11.Visible = isRod;

			labelControl7.Visible = !isRod;
			labelControl8.Visible = !isRod;
			labelControl9.Visible = !isRod;
			labelControl10.Visible = !isRod;
			
			// Mostrar
			if(isRod)
			{
				// Hanger names are rewritten in place in the dataset passed by the caller, so the
				// grid shows the decoded name rather than the stored key.
				foreach (AeroDataSet.tblAeroRodRow row in value.tblAeroRod.Rows)
				{
					row.HangerName = Resourcer.GetRESXDecodedName(row.HangerName, "");
				}
				// Binding replaces whatever table was shown before; the FieldName of each column
				// must match a column in this table.
				grid1.DataSource = value.tblAeroRod;
			}
			else
			{
				foreach (AeroDataSet.tblAeroPlateRow row in value.tblAeroPlate.Rows)
				{
					row.HangerName = Resourcer.GetRESXDecodedName(row.HangerName, "");
				}
				grid1.DataSource = value.tblAeroPlate;
			}
		}
		#endregion IAeroElasticResultsForm

		
		private CalveVia.Resourcer resources = new CalveVia.Resourcer(RESOURCE_TYPE.FULL, Thread.CurrentThread.CurrentUICulture.Name);
		private DevExpress.XtraGrid.GridControl grid1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonShow;
		private SplitContainer splitContainer1;
		private GridColumn gridColumnElement;
		private GridColumn gridColumnf1;
		private GridColumn gridColumnNed;
		private GridColumn gridColumnDmin;
		private GridColumn gridColumnDmax;
		private GridColumn gridColumnFatT;
		private GridColumn gridColumnULS;
		private GridColumn gridColumnFatRW;
		private GridColumn gridColumnB_t;
		private GridColumn gridColumnGal;
		private SplitContainer splitContainer2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl5;

		#region Constructor
		/// <summary>
		/// Constructor básico
		/// </summary>
		public XtraFormAeroElastic()
		{
			// Initialize controls
			InitializeComponent();
			
			// With no parent, the form uses its own LookAndFeel settings instead of inheriting
			// them from a parent's skin.
			this.LookAndFeel.ParentLookAndFeel = null;

			// Eventos grid
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView1_CustomDrawCell);
		}
		#endregion Constructor

		#region IDisposable

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds designer-created non-visual components; the controls themselves are
			// disposed through the base Form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion IDisposable

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormAeroElastic));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.simpleButtonShow = new DevExpress.XtraEditors.SimpleButton();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.grid1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnElement = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnf1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDmin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDmax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnB_t = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnFatT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnULS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnFatRW = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnGal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.simpleButtonShow);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// simpleButtonShow
			// 
			resources.ApplyResources(this.simpleButtonShow, "simpleButtonShow");
			this.simpleButtonShow.Name = "simpleButtonShow";
			this.simpleButtonShow.Click += new System.EventHandler(this.simpleButtonShow_Click);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.grid1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.labelControl11);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl5);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl10);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl9);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl8);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl7);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl4);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl3);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl2);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl1);
			this.splitContainer2.Panel2.Controls.Add(this.labelControl6);
			// 
			// grid1
			// 
			resources.ApplyResources(this.grid1, "grid1");
			// 
			// grid1.EmbeddedNavigator
			// 
			this.grid1.EmbeddedNavigator.Name = "";
			this.grid1.MainView = this.gridView1;
			this.grid1.Name = "grid1";
			this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnElement,
            this.gridColumnf1,
            this.gridColumnNed,
            this.gridColumnDmin,
            this.gridColumnDmax,
            this.gridColumnB_t,
            this.gridColumnFatT,
            this.gridColumnULS,
            this.gridColumnFatRW,
            this.gridColumnGal});
			this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(821, 575, 216, 183);
			this.gridView1.GridControl = this.grid1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnElement
			// 
			this.gridColumnElement.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnElement.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnElement, "gridColumnElement");
			this.gridColumnElement.FieldName = "HangerName";
			this.gridColumnElement.Name = "gridColumnElement";
			this.gridColumnElement.OptionsColumn.AllowEdit = false;
			this.gridColumnElement.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnf1
			// 
			this.gridColumnf1.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnf1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnf1, "gridColumnf1");
			this.gridColumnf1.FieldName = "fn_str";
			this.gridColumnf1.Name = "gridColumnf1";
			this.gridColumnf1.OptionsColumn.AllowEdit = false;
			this.gridColumnf1.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnNed
			// 
			this.gridColumnNed.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnNed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnNed, "gridColumnNed");
			this.gridColumnNed.FieldName = "Ned";
			this.gridColumnNed.Name = "gridColumnNed";
			this.gridColumnNed.OptionsColumn.AllowEdit = false;
			this.gridColumnNed.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnDmin
			// 
			this.gridColumnDmin.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnDmin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnDmin, "gridColumnDmin");
			this.gridColumnDmin.FieldName = "Dmin_str";
			this.gridColumnDmin.Name = "gridColumnDmin";
			this.gridColumnDmin.OptionsColumn.AllowEdit = false;
			this.gridColumnDmin.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnDmax
			// 
			this.gridColumnDmax.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnDmax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnDmax, "gridColumnDmax");
			this.gridColumnDmax.FieldName = "Dmax_str";
			this.gridColumnDmax.Name = "gridColumnDmax";
			this.gridColumnDmax.OptionsColumn.AllowEdit = false;
			this.gridColumnDmax.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnB_t
			// 
			this.gridColumnB_t.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnB_t.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnB_t, "gridColumnB_t");
			this.gridColumnB_t.FieldName = "b_t_str";
			this.gridColumnB_t.Name = "gridColumnB_t";
			this.gridColumnB_t.OptionsColumn.AllowEdit = false;
			this.gridColumnB_t.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnFatT
			// 
			this.gridColumnFatT.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnFatT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnFatT, "gridColumnFatT");
			this.gridColumnFatT.FieldName = "fat_traffic_check_str";
			this.gridColumnFatT.Name = "gridColumnFatT";
			this.gridColumnFatT.OptionsColumn.AllowEdit = false;
			this.gridColumnFatT.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnULS
			// 
			this.gridColumnULS.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnULS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnULS, "gridColumnULS");
			this.gridColumnULS.FieldName = "rainwind_check_str";
			this.gridColumnULS.Name = "gridColumnULS";
			this.gridColumnULS.OptionsColumn.AllowEdit = false;
			this.gridColumnULS.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnFatRW
			// 
			this.gridColumnFatRW.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnFatRW.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnFatRW, "gridColumnFatRW");
			this.gridColumnFatRW.FieldName = "fat_rainwind_check_str";
			this.gridColumnFatRW.Name = "gridColumnFatRW";
			this.gridColumnFatRW.OptionsColumn.AllowEdit = false;
			this.gridColumnFatRW.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnGal
			// 
			this.gridColumnGal.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnGal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColumnGal, "gridColumnGal");
			this.gridColumnGal.FieldName = "galloping_check_str";
			this.gridColumnGal.Name = "gridColumnGal";
			this.gridColumnGal.OptionsColumn.AllowEdit = false;
			this.gridColumnGal.OptionsColumn.ReadOnly = true;
			// 
			// labelControl11
			// 
			resources.ApplyResources(this.labelControl11, "labelControl11");
			this.labelControl11.Name = "labelControl11";
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// labelControl10
			// 
			resources.ApplyResources(this.labelControl10, "labelControl10");
			this.labelControl10.Name = "labelControl10";
			// 
			// labelControl9
			// 
			resources.ApplyResources(this.labelControl9, "labelControl9");
			this.labelControl9.Name = "labelControl9";
			// 
			// labelControl8
			// 
			resources.ApplyResources(this.labelControl8, "labelControl8");
			this.labelControl8.Name = "labelControl8";
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl6.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "XtraFormAeroElastic";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormAeroElastic_FormClosed);
			this.Shown += new System.EventHandler(this.XtraFormAeroElastic_Shown);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region IApplicationForm

        /// <summary>
        /// This explicit interface implementation forwards to Form.ShowDialog, which shows the form
        /// modally and returns the result once it closes.
        /// </summary>
        System.Windows.Forms.DialogResult ApplicationGUI.IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        void ApplicationGUI.IApplicationForm.Show()
        {
            // Shows the form modelessly, so the call returns at once.
            this.Show();
        }
        #endregion

        /// <summary>
        /// Calcular
        /// </summary>
        public event EventHandler CalculationRequested;

        /// <summary>
        /// Calcular
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Argumentos adicionales</param>
        private void simpleButtonShow_Click(object sender, EventArgs e)
        {
            // Clearing the grid first means stale results disappear while the presenter
            // recalculates; the new data comes back through the Results setter.
            grid1.DataSource = null;

			if (CalculationRequested != null)
				CalculationRequested(this, new EventArgs());
        }

		/// <summary>
		/// The delegate matches SetDataSource_Handler so that Invoke can pass the dataset as its
		/// single argument.
		/// </summary>
		private delegate void SetDataSourceDelegate(AeroDataSet ds);
    }
}
