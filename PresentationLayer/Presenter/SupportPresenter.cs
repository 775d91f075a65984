/*
 * Edits one support's location display, restraint flags and spring stiffnesses through a passive
 * view. The constructor builds the unit numbers, stores the model and view, and wires the view
 * events. Each of the twelve flag and stiffness events goes to RequestConstraintChange. That
 * method reads the whole view state, converts stiffnesses to internal units, zeroes those of
 * restrained directions, replaces the support's constraint, and then redraws. While it writes,
 * i_am_responsible makes NotifyModified and NotifyRename skip the echo. The unit-change
 * subscription starts at Loaded and ends at Disposed, and ShowModel converts internal model values
 * to display units.
 */
using System;
using PassiveView.StructuralForms;
using PassiveView;
using FenreRia;
using PassiveView.ApplicationManagement.Structural;
using System.Data;
using PelraNex;
using BowStringApp.Struct;
using CCES_BasicStructuralElements;
using BowStringApp;
using CalveVia;

using System.Windows.Forms;
namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Handles the operations performed on a support.
    /// The user has the ability to change the location, mark and constraint of a support.
    /// </summary>
   public class SupportPresenter: SupervisingController.ApplicationManagement.Structural.ISupportPresenter
   {
        #region Private section
        /// <summary>
        /// The support being edited; ShowModel reads its node coordinates, flags and stiffnesses,
        /// and RequestConstraintChange replaces its constraint.
        /// </summary>
        private Support m_elem;
        private IRequestManager m_Man;
        private ISupportVco m_view;
        private bool m_is_closed = false;
        /// <summary>
        /// Set only around SetConstraint and the modification notice that follows it, so observer
        /// callbacks raised by that write are ignored.
        /// </summary>
        private bool i_am_responsible = false;
        /// <summary>
        /// Unit numbers used as converters between internal and display values: lengths for the
        /// location, force per length for kd*, moment per angle for kr*. ShowModel and
        /// RequestConstraintChange both overwrite them, so they hold no state between calls.
        /// </summary>
        UnitNumber x1;
        UnitNumber y1;
        UnitNumber z1;
        UnitNumber kdx;
        UnitNumber kdy;
        UnitNumber kdz;
        UnitNumber krx;
        UnitNumber kry;
        UnitNumber krz;
       #endregion
 
        public object Source
        {
           get { return m_elem ; }
        }
        bool IObserver.IsClosed
        {
           get { return m_is_closed; }
        }

        /// <summary>
        /// InitUnits runs before the view is bound because ShowModel, reached from the Loaded
        /// handler, writes through these unit numbers.
        /// </summary>
        public SupportPresenter(Support inData, IRequestManager rm, ISupportVco view)
        {
           InitUnits();
           m_elem = inData;
           m_Man = rm;
           m_view = view;
           InitViewBindings();
        }

        /// <summary>
        /// All restraint and stiffness events share one handler, Activated syncs selection, and
        /// Loaded and Disposed pair the unit-change subscription.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);

            m_view.Dx_Changed += new EventHandler(m_view_Dx_Changed);
            m_view.Dy_Changed += new EventHandler(m_view_Dy_Changed);
            m_view.Dz_Changed += new EventHandler(m_view_Dz_Changed);
            m_view.Rx_Changed += new EventHandler(m_view_Rx_Changed);
            m_view.Ry_Changed += new EventHandler(m_view_Ry_Changed);
            m_view.Rz_Changed += new EventHandler(m_view_Rz_Changed);

            m_view.Activated += new EventHandler(m_view_Activated);

            m_view.KRz_Changed += new EventHandler(m_view_KRz_Changed);

            m_view.KRy_Changed += new EventHandler(m_view_KRy_Changed);

            m_view.KRx_Changed += new EventHandler(m_view_KRx_Changed);

            m_view.KDz_Changed += new EventHandler(m_view_KDz_Changed);

            m_view.KDy_Changed += new EventHandler(m_view_KDy_Changed);

            m_view.KDx_Changed += new EventHandler(m_view_KDx_Changed);
        }

        /// <summary>
        /// The handler ignores which field changed, since RequestConstraintChange always resends
        /// the full constraint built from every view field.
        /// </summary>
        private void m_view_KDx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_KDy_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_KDz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_KRx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_KRy_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_KRz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }


        private void m_view_Rz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_Dz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        /// <summary>
        /// Bringing the panel forward asks the request manager to select this support by name in
        /// the rest of the application.
        /// </summary>
        private void m_view_Activated(object sender, EventArgs e)
        {
           m_Man.RequestSelection(m_elem.Name);
        }

        private void m_view_Ry_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_Rx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_Dy_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        private void m_view_Dx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        /// <summary>
        /// Unhooks the global unit handler before notifying the owner, so a closed panel is not
        /// refreshed on later unit changes.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }

        #region IModelPresenter Members


       /// <summary>
       /// Subscribing only once the view is loaded pairs with the removal in m_view_Disposed.
       /// </summary>
       void m_view_Loaded(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }
        /// <summary>
        /// Converts a length typed in display units to internal units with a fresh UnitNumber,
        /// leaving the shared x1, y1 and z1 untouched.
        /// </summary>
        private double _LenVal_Internal(double p)
        {
           UnitNumber aNumber = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           aNumber.ExternalValue = p;
           return aNumber.InternalValue;
        }

        private void InitUnits()
        {

           //Location of the supports on the girder in local coordinates
           x1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           y1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
           z1 = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

           // Stiffness of the yielding supports 
           kdx = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
           kdy = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
           kdz = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
           krx = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
           kry = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
           krz = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
        }
       /// <summary>
       /// A change of display units redraws every field so the shown numbers match the new units.
       /// </summary>
       public void OnUnitsChanged(object anObj, EventArgs args)
       {
          ShowModel();
       }
       #region IGirderPresenter Members
        /// <summary>
        /// Reads all six restraint flags and stiffnesses from the view together and replaces the
        /// whole constraint, so each checkbox or stiffness event sends the full state.
        /// </summary>
        private bool RequestConstraintChange()
        {
            bool dx = m_view.Dx;
            bool dy = m_view.Dy;
            bool dz = m_view.Dz;
            bool rx = m_view.Rx;
            bool ry = m_view.Ry;
            bool rz = m_view.Rz;

            // Stiffnesses are entered in display units and converted to internal units through the
            // unit numbers.
            kdx.ExternalValue = m_view.KDx;
            kdy.ExternalValue = m_view.KDy;
            kdz.ExternalValue = m_view.KDz;
            krx.ExternalValue = m_view.KRx;
            kry.ExternalValue = m_view.KRy;
            krz.ExternalValue = m_view.KRz;

            double KDx = kdx.InternalValue;
            double KDy = kdy.InternalValue;
            double KDz = kdz.InternalValue;
            double KRx = krx.InternalValue;
            double KRy = kry.InternalValue;
            double KRz = krz.InternalValue;

            //if there is no flag for displacement, it always gets wrong, just takes
            //the stiffness value of its opposite boolean as its own.So:
            if (dx)
               KDx = 0;
            if (dy)
               KDy = 0;
            if (dz)
               KDz = 0;
            if (rx)
               KRx = 0;
            if (ry)
               KRy = 0;
            if (rz)
               KRz = 0;
            //End of problem



            i_am_responsible = true;

            // The constraint takes the flags plus the zeroed stiffnesses; with Dx checked and KDx
            // entered as 500, it is built with dx true and KDx 0.
            m_elem.SetConstraint(new CCES_BasicStructuralElements.Constraint(dx, dy, dz, rx, ry, rz, KDx, KDy, KDz, KRx, KRy, KRz));
            // The notice goes out while the flag is still set, so this presenter's own
            // NotifyModified returns early instead of redrawing mid-write.
            m_elem.Mediator.NotifyModification(m_elem);
            i_am_responsible = false;
            // Redrawn after the flag is cleared, so the view shows the zeroed stiffnesses the
            // model now holds.
            ShowModel();
            return true;
        }

        #endregion
        /// <summary>
        /// Model values are internal, so each goes through a unit number to be shown in the current
        /// display unit.
        /// </summary>
        private void ShowModel()
        {
           // The location shown is that of the supported node, converted from internal length
           // units.
           x1.InternalValue = m_elem.SupportedNode.X;
           y1.InternalValue = m_elem.SupportedNode.Y;
           z1.InternalValue = m_elem.SupportedNode.Z;

           kdx.InternalValue = m_elem.KDx;
           kdy.InternalValue = m_elem.KDy;
           kdz.InternalValue = m_elem.KDz;
           krx.InternalValue = m_elem.KRx;
           kry.InternalValue = m_elem.KRy;
           krz.InternalValue = m_elem.KRz;

            // Location of the support
            m_view.X =x1.ExternalValue;
            m_view.Y = y1.ExternalValue;
            m_view.Z = z1.ExternalValue;

            m_view.ElementName = m_elem.Name;

            // Degrees of Freedom
            m_view.Dx = m_elem.Dx;
            m_view.Dy = m_elem.Dy;
            m_view.Dz = m_elem.Dz;
            m_view.Rx = m_elem.Rx;
            m_view.Ry = m_elem.Ry;
            m_view.Rz = m_elem.Rz;

            m_view.KDx = kdx.ExternalValue;
            m_view.KDy = kdy.ExternalValue;
            m_view.KDz = kdz.ExternalValue;
            m_view.KRx = krx.ExternalValue;
            m_view.KRy = kry.ExternalValue;
            m_view.KRz = krz.ExternalValue;
        }
       #endregion

       #region ISupportPresenter Members

       public event EventHandler Disposed;

       #endregion

       #region IObserver Members
       /// <summary>
       /// Additions of other components do not change what this panel shows, so nothing is done.
       /// </summary>
       public void NotifyAdded(object component)
       {
       }

       /// <summary>
       /// m_is_closed is set only when the removed component is this support.
       /// </summary>
       public void NotifyRemoved(object component)
       {
           //Check if main element has been removed
           if (component == m_elem)
           {
               // Closing on removal keeps the panel from showing a deleted support, and IsClosed
               // then reports true.
               m_view.Close();
               m_is_closed = true;
           }
        }

       /// <summary>
       /// Skipped while this presenter is writing; otherwise only a change to this support redraws
       /// the panel.
       /// </summary>
       public void NotifyModified(object obj)
       {
          if (i_am_responsible)
             return;
          if (obj == m_elem)
          {
             ShowModel();
          }
        }

        public void NotifySelected(object selected, bool redraw)
        { }

        /// <summary>
        /// Opening another project closes the panel and reports it as closed through IsClosed.
        /// </summary>
        public void NotifyOpen()
        {
            m_view.Close();
            m_is_closed = true;
        }

        /// <summary>
        /// The check uses the name still shown in the view, so a rename of this support refreshes
        /// the panel with its new name.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            // Ignored while this presenter is writing to the model.
            if (i_am_responsible)
                return;
            if (oldName ==m_view.ElementName)
            {
                ShowModel();
            }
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

       #region ISupportPresenter Members


       /// <summary>
       /// Closes the view but, unlike NotifyOpen and NotifyRemoved, leaves IsClosed false.
       /// </summary>
       public void NotifyClose()
       {
           m_view.Close();
       }

       /// <summary>
       /// A move is handled as a modification, so moving this support refreshes its shown
       /// coordinates.
       /// </summary>
       public void NotifyMove(object component)
       {
           NotifyModified(component);
       }

       #endregion
    }
}
