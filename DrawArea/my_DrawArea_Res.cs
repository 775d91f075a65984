/*
 * Shows results in a view that adds a standard/measure mode menu to the base context menu and
 * redraws on the control's own thread. Redraw marshals to Redraw_Handler with Invoke. That handler
 * clears the id table and entities, lets the source accept the visitor, then rescales and fits the
 * camera. SelectElements later reads the same id table to select entities whose stored value
 * matches a string. Mode-change subscriptions made through the interface are forwarded to the base
 * OnModeChanged event.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


///
using PassiveView.Workplane;
using MVP_Ogl;
using PelraNex;
using PassiveView.Results;
using PassiveView.Sections;
using FenreRia.Math;



using devDept.Eyeshot;
using devDept.Eyeshot.Labels;






#endregion Using directives

namespace DrawArea
{
	/// <summary>
	/// Summary description for DrawArea.
	/// </summary>
	public class my_DrawArea_Res : MViewProf, PassiveView.Results.IResDrawArea, PassiveView.Sections.IObjectDrawArea		/// OBACHT MViewProf
	{
		IVisitorHost m_source = null;

		VisitorBase m_visitor = null;

		public my_DrawArea_Res(): base()
		{
			this.MVP_Mode = PassiveView.Workplane.MVP_MODE.MVP_STANDARD;
			
			// Axis drawing is off from construction, and SetupContextMenu clears it again before
			// toggling.
			m_DrawAxis = false;

		}								

		protected override void SetupContextMenu()
		{
			base.SetupContextMenu();

			// Hides the first base menu entry.
			this.contextMenu1.MenuItems[0].Visible = false;

			/// Initialisierungen 
			///			
			m_DrawAxis = false;
			// The base handlers run once with a null sender to apply the initial axis and edge
			// settings.
			toggleDisplayAxes(null, new System.EventArgs());			
			selectRenderEdges(null, new System.EventArgs());

			// The mode submenu is appended after the base items, and both mode handlers expect it
			// at index 3.
			MenuItem MI_Mode = new MenuItem(m_RM.GetResourceString("DRAWAREA_NAME_MVP_MODE"));
			contextMenu1.MenuItems.Add(MI_Mode);

			MI_Mode.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_RENDER_MODE_STD"), new EventHandler(selectModeStd));
			MI_Mode.MenuItems.Add(m_RM.GetResourceString("DRAWAREA_NAME_RENDER_MODE_MEASURE"), new EventHandler(selectModeMeasure));

			MI_Mode.MenuItems[0].Checked = true;
		}

		private void selectModeStd(Object sender, EventArgs e)
		{
			MenuItem MI_Mode = contextMenu1.MenuItems[3];
			if (!MI_Mode.MenuItems[0].Checked)
			{
				// Leave actions run before the mode returns to standard.
				DoLeaveActions();

				MI_Mode.MenuItems[0].Checked = true;
				MI_Mode.MenuItems[1].Checked = false;

				MVP_Mode = PassiveView.Workplane.MVP_MODE.MVP_STANDARD;
			}
		}
		private void selectModeMeasure(Object sender, EventArgs e)
		{
			MenuItem MI_Mode = contextMenu1.MenuItems[3];
			if (!MI_Mode.MenuItems[1].Checked)
			{
				// Colors are backed up before measure mode is entered.
				backupColors();

				MI_Mode.MenuItems[1].Checked = true;
				MI_Mode.MenuItems[0].Checked = false;

				MVP_Mode = PassiveView.Workplane.MVP_MODE.RENDER_MODE_MEASURE;
			}
		}
		#region Event methods
		protected override void MViewProf_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary> Redraw the analysis structure
		/// </summary>
		public void Redraw()
		{
			try
			{
				// Invoke runs Redraw_Handler synchronously on the control's thread. Any exception,
				// whether from Invoke or from the handler, is discarded and Redraw returns
				// normally.
				Invoke(new RedrawDelegate(Redraw_Handler));
			}
			catch (Exception)
			{
			}
		}

		private void Redraw_Handler()
		{
			// Ids from the previous model are dropped so that SelectElements only sees the rebuilt
			// entities.
			MVP_IdTable.Clear();

			this.ResetEntities();

			if (m_source != null)
				if (m_visitor != null)
					m_source.Accept(m_visitor);

			RescaleModel();
			ZoomFitCamera();
			Invalidate();
		}
		#endregion

		public PelraNex.IVisitorHost Source
		{
			set
			{
				m_source = value;
			}
		}

		public object Visitor
		{
			set
			{
				InitializeWorkplane(null, null, null);
				m_visitor = (VisitorBase)value;
			}
		}

		public MVP_Ogl.MViewProf View3d
		{
			get
			{
				return this;
			}
		}

		public void Rescale()
		{
			// A hidden view is not rescaled. A failure in ZoomFit is ignored once the model has
			// been rescaled.
			if (Visible)
			{
				RescaleModel();
				try
				{
					ZoomFit();
				}
				catch (Exception)
				{
				}
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// A parameterless delegate matching Redraw_Handler, for use with Invoke.
		/// </summary>
		delegate void RedrawDelegate();

		/// <summary> Initialize component.
		/// </summary>
		protected override void InitializeComponent()
		{
			base.InitializeComponent();

			this.SuspendLayout();
			this.MinimumSize = new Size(1, 1);
			this.SizeChanged += new System.EventHandler(this.my_DrawArea_SizeChanged);
			this.VisibleChanged += new System.EventHandler(this.my_DrawArea_VisibleChanged);
			this.ResumeLayout(false);
		}

		#endregion

		#region Event handlers

		private void my_DrawArea_VisibleChanged(object sender, System.EventArgs e)
		{
		}

		private void my_DrawArea_SizeChanged(object sender, System.EventArgs e)
		{
			if (Size.IsEmpty)
			{
			}
		}

		#endregion

		public void SelectElements(string condition)
		{
			// Entities whose stored value's text equals condition are selected, and others with a
			// value are deselected. Entities with a null value keep their current state. For
			// example, with condition "7" an entity stored as 7 is selected and one stored as 8 is
			// cleared.
			foreach (devDept.Eyeshot.Standard.Entity ent in Entities)
			{
				if (MVP_IdTable[ent] != null)
					if (MVP_IdTable[ent].ToString() == condition)
						ent.Selected = true;
					else
						ent.Selected = false;
			}
			Invalidate();
		}
        /// <summary>
        /// Subscriptions made through the interface are attached to, and removed from, the base
        /// OnModeChanged event.
        /// </summary>
        event EventHandler PassiveView.Results.IResDrawArea.OnModeChanged
        {
            add  
            { 
                base.OnModeChanged += value; 
            }
            remove 
            { 
                base.OnModeChanged -= value; 
            }
        }


    }

}
