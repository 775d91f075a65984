/*
 * Presents a single slab in a passive view and writes user edits back to it. The constructor
 * builds the unit-aware fields and a coordinate table, stores the element, request manager, view
 * and info providers, then hooks the view's lifecycle events. When the view loads, the presenter
 * subscribes to unit changes and calls ShowModel, which pushes the name, section thickness,
 * material description and outline points to the view. Edit methods change the slab, and those
 * that notify its mediator raise i_am_responsible while doing so, so the callback into
 * NotifyModified skips a redundant redraw. Observer notifications from the model either close the
 * view or refresh it through ShowModel.
 */
using System;
using CalveVia;
using PassiveView.StructuralForms;
using PassiveView;
using FenreRia;
using PassiveView.ApplicationManagement.Structural;
using BowStringApp.Struct.Section;
using CCES_BasicStructuralElements;
using BowStringApp.Struct;
using BowStringApp;
using PelraNex;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Handles the operations performed on a slab.
    /// The user has the ability to change the section, material and mark.
    /// </summary>
    public class SlabPresenter : SupervisingController.ApplicationManagement.Structural.ISlabPresenter
    {
        #region Private section
        private Slab m_elem;
        private IRequestManager m_Man;
        private ISlabVco m_view;
        private bool m_is_closed = false;
        /// <summary>
        /// Set true while this presenter is itself changing the slab; NotifyModified returns at
        /// once while it is set. Every method that sets it resets it to false before returning.
        /// </summary>
        private bool i_am_responsible = false;
        private ISectionInfoProvider m_sectionInfoProvider;
        private IMaterialInfoProvider m_materialInfoProvider;
        /// <summary>
        /// Four-column table of outline points: x, y and z in length units, plus an ID column used
        /// as the primary key, so each row must have a distinct ID.
        /// </summary>
        Unit_Table table;
        private UnitNumber or_x;
        private UnitNumber or_y;
        private UnitNumber or_z;
        /// <summary>
        /// Holds a requested rotation angle; RequestOrientationChange sets its internal value back
        /// to zero after rotating the slab.
        /// </summary>
        private UnitNumber dir;
        private UnitNumber load_g;
        private UnitNumber load_q;
        private UnitNumber load_sn;
        private UnitNumber lx;
        private UnitNumber ly;
        private UnitNumber massRot;
        private UnitNumber reg_g;
        private UnitNumber reg_q;
        private UnitNumber reg_sn;
        public object Source
        {
           get { return m_elem ; }
        }
        /// <summary>
        /// Reports true only after NotifyOpen has closed the view.
        /// </summary>
        bool IObserver.IsClosed
        {
           get { return m_is_closed; }
        }

        #endregion

        public SlabPresenter(Slab inData, IRequestManager rm, PassiveView.StructuralForms.ISlabVco view, ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
           // InitUnits runs first so that table and the unit fields exist before any view event
           // can reach ShowModel.
           InitUnits();
           m_elem = inData;
           m_Man = rm;
           m_view = view;
           MaterialInfoProvider = mi;
           SectionInfoProvider = si;

           // Bindings are attached last, after every field the handlers read has been set.
           InitViewBindings();
        }

        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);

            m_view.Activated += new EventHandler(m_view_Activated);
        }

        private void m_view_Activated(object sender, EventArgs e)
        {
           // Activating the view asks the request manager to select this slab by its name.
           m_Man.RequestSelection(m_elem.Name);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // A new delegate with the same target and method compares equal to the one added in
            // m_view_Loaded, so this detaches it and unit changes stop reaching a disposed view.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }

        /// <summary>
        /// Moves one temporary support along the x axis. args.Val arrives in the user's length unit
        /// and U_E2I converts it to internal units; args.Index picks the support. Requires m_elem
        /// to be a CompositeSlab and the index to lie within TemporarySupports. ShowModel is called
        /// directly because the raised flag makes NotifyModified skip its refresh.
        /// </summary>
        private void m_view_RequestChangeValue(object obj, TempSuppRowChangeEventArgs args)
        {
           i_am_responsible = true;
           double len = VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, args.Val);
           int suppNum = args.Index;

           BowStringApp.Struct.TemporarySupport temSup= (((m_elem as BowStringApp.Struct.CompositeSlab).TemporarySupports)[suppNum] as TemporarySupport);
           temSup.Position = new Vector(len, 0, 0);

            m_elem.Mediator.NotifyModification(m_elem);
            ShowModel();

            i_am_responsible = false;
        }


        #region IModelPresenter Members
        void m_view_Loaded(object sender, EventArgs e)
        {
            // Subscribing on Loaded rather than in the constructor ties unit-change redraws to the
            // view's lifetime, matching the removal in m_view_Disposed.
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }

        private void InitUnits()
        {
           table = new Unit_Table();
           table.AddColumn("x", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           table.AddColumn("y", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           table.AddColumn("z", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           table.AddColumn("ID", typeof(string),DERIVATIVE_PHYSICAL_UNITS.UNDEFINED); 
           // Column 3 is ID; as the primary key, it makes adding a row with an existing ID fail.
           table.PrimaryKey = new System.Data.DataColumn[] { table.Table.Columns[3] };
           
           or_x = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           or_y = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           or_z = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           
           dir = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
           dir.InternalValue = 0.0;

           load_g = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
           load_q = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
           load_sn = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);

           reg_g = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
           reg_q = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
           reg_sn = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
        }

       public void OnUnitsChanged(object anObj, EventArgs args)
       {
          ShowModel();
       }


        private bool RequestSectChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Section_ID = newName;
            m_elem.Mediator.NotifyModification(m_elem);
            
            i_am_responsible = false;
            return true;
        }

        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;

               m_elem.Material_ID = newName;
            i_am_responsible = false;
            return true;
        }

        private bool RequestSheetMaterialChange(string p)
        {
           i_am_responsible = true;
           ((m_elem as BowStringApp.Struct.CompositeSlab).ReinfocementsMaterial_ID)=p;
           i_am_responsible = false;
           return true;
        }

        private bool RequestReinfMaterialChange(string p)
        {
           i_am_responsible = true;
           ((m_elem as BowStringApp.Struct.CompositeSlab).SteelSheetMaterial_ID) = p;
           i_am_responsible = false;
           return true;
        }

        private bool RequestDirChange(FenreRia.Vector orientation)
        {
         i_am_responsible = true;
         or_x.ExternalValue = orientation.X;
         or_y.InternalValue = orientation.Y;
         or_z.InternalValue = orientation.Z;

         ((m_elem as BowStringApp.Struct.CompositeSlab).Direction) = new FenreRia.Vector(or_x.InternalValue, or_y.InternalValue, or_z.InternalValue);
         m_elem.Mediator.NotifyModification(m_elem);
         i_am_responsible = false;
         return true;
        }

        /// <summary>
        /// The angle is stored as an external value, then its internal value is passed through
        /// Geometry.RadToDeg to RotateDirection. Only a CompositeSlab is rotated; for any other
        /// slab nothing changes and the method returns false.
        /// </summary>
        private bool RequestOrientationChange(double angle)
        {
            i_am_responsible = true;
            dir.ExternalValue = angle;
            if (m_elem is BowStringApp.Struct.CompositeSlab)
            {
                BowStringApp.Struct.CompositeSlab element = m_elem as BowStringApp.Struct.CompositeSlab;
                element.RotateDirection(Geometry.RadToDeg(dir.InternalValue));
                m_elem.Mediator.NotifyModification(m_elem);
                // The angle is consumed: dir returns to zero once the slab has been rotated.
                dir.InternalValue = 0.0;
                ShowModel();
                i_am_responsible = false;
                return true;
            }
            else
            {
                i_am_responsible = false;
                return false;
            }
        }

       /// <summary>
       /// Only records the angle in dir; it neither touches the slab, raises i_am_responsible nor
       /// notifies the mediator.
       /// </summary>
       private bool RequestDirectionUtilityAngleChange(double angle)
       {
          dir.ExternalValue = angle;

          return true;
       }

        /// <summary>
        /// Rebuilds the whole view from the slab on each call. The section provider gives the
        /// thickness in internal units; a UnitNumber converts it, so the view shows the current
        /// external unit.
        /// </summary>
        private void ShowModel()
        {
            m_view.ElementName = m_elem.Name;
            UnitNumber x1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            double thick = m_sectionInfoProvider.GetSlabSectionThick(m_elem.Section_ID);
            x1.InternalValue = thick;
            m_view.SectThic = x1.ExternalValue;

            m_view.MatDesc = m_materialInfoProvider.GetMaterialDescription(m_elem.Material_ID);

            // Cleared first so the primary key does not reject the IDs written on the previous
            // call.
            table.Table.Rows.Clear();

            for (int i = 0; i < m_elem._area.Count; i++)
            {
               // IDs start at 1, so a slab with three outline points gets rows with IDs 1, 2 and 3
               // in the order of _area.
               table.AddRow(new object[] { m_elem._area[i].X, m_elem._area[i].Y, m_elem._area[i].Z, i + 1 });
            }

         // The view receives a separate typed table; row i copies a clone of row i's item array
         // from table, so both hold the same values in the same order.
         SurfaceDataSet.XYZdataDataTable  m_dataTable = new SurfaceDataSet.XYZdataDataTable();
         for (int i = 0; i < m_elem._area.Count; i++)
         {
             SurfaceDataSet.XYZdataRow m_dataRow = (SurfaceDataSet.XYZdataRow)m_dataTable.Rows.Add(table.Table.Rows[i].ItemArray.Clone() as object[]);
         }
         m_view.SlabDataTable = m_dataTable;
        }
       #endregion


       #region ISlabPresenter Members


       public event EventHandler Disposed;
       #endregion

       #region IObserver Members
       public void NotifyAdded(object component)
       {
           // Only material or section additions lead to a refresh; other additions are ignored.
           if (component is MaterialBase || component is SectionTypeBase)
           {
              _regenDBLists();
              ShowModel();
           }
       }

       public void NotifyRemoved(object component)
       {
           //Check if main element has been removed
           if (component == m_elem)
               m_view.Close();
           else if (component is MaterialBase || component is SectionTypeBase)
           {
              // Removing a material or section refreshes the view, as an addition does.
              _regenDBLists();
              ShowModel();
           }
       }

       public void NotifyModified(object obj)
       {
           if (i_am_responsible)
              return;
           // Modifications to other objects are ignored.
           if (obj == m_elem)
           {
              ShowModel();
           }
        }

        public void NotifySelected(object selected, bool redraw)
        { }

        /// <summary>
        /// Closes the view and records it, so IObserver.IsClosed then reports true.
        /// </summary>
        public void NotifyOpen()
        {
            m_view.Close();
            m_is_closed = true;
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        { }

        #endregion


       public ISectionInfoProvider SectionInfoProvider
       {
          get
          {
             return m_sectionInfoProvider;
          }
          set
          {
             m_sectionInfoProvider = value;
          }
       }

       public IMaterialInfoProvider MaterialInfoProvider
       {
          get
          {
             return m_materialInfoProvider;
          }
          set
          {
             m_materialInfoProvider = value;
          }
       }

       private void _regenDBLists()
       {

       }

       #region ISupportPresenter Members


       public void NotifyClose()
       {
           m_view.Close();
       }

       /// <summary>
       /// A move is handled as a modification, so moving this slab refreshes the view unless this
       /// presenter caused it.
       /// </summary>
       public void NotifyMove(object component)
       {
           NotifyModified(component);
       }

       #endregion

       #region IModelPresenter Members


       public IRequestManager RequestManager
       {
           get { return m_Man; }
       }

       public IModelVco View
       {
           get { return m_view; }
       }

       #endregion
    }
}
