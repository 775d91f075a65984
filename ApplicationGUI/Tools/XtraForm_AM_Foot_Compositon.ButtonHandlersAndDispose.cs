/*
 * Forwards user actions on this form to outside listeners through events. Every edit or selection
 * change routes to handleChange. Button clicks raise one of four events: Request_SLS, Request_Info
 * with a request kind, BuildingPreview_Requested with New or Remove for a simple section, or
 * HangerPrestress_Requested. Each raise first checks for subscribers, so a click with no listener
 * does nothing. Dispose releases the components container before the base form disposes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PassiveView;

using CalveVia;
using CS_Exports;

using PassiveView.Composition;
using BuildingApp;

namespace ApplicationGUI.Tools
{
	public partial class XtraForm_AM_Foot_Compositon :  DevExpress.XtraEditors.XtraForm, AMFoot_DataForm
	{
		#region Variables
		#endregion

		#region Constructors
		/// <summary>
		/// All editor change handlers below only call handleChange, so a spin, combo or calc edit
		/// change follows the same path, and a new input control needs only a handler that calls
		/// it.
		/// </summary>
		private void spinEdit_Stud_fu_EditValueChanged(object sender, System.EventArgs e)
		{
			handleChange();
		}

         private void comboBoxEdit_matConc_SelectedIndexChanged(object sender, System.EventArgs e)
         {
             handleChange();
         }

        private void comboBoxEditReinf_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            handleChange();
        }

        private void calcEdit_Tough_Tmd_EditValueChanged(object sender, System.EventArgs e)
        {
            handleChange();
        }

        private void calcEdit_Tough_DTr_EditValueChanged(object sender, System.EventArgs e)
        {
            handleChange();   
        }

        private void calcEdit_Tough_DTrr_EditValueChanged(object sender, System.EventArgs e)
        {
            handleChange();
        }

        private void calcEdit_Tough_DTs_EditValueChanged(object sender, System.EventArgs e)
        {
            handleChange();
        }

        private void calcEdit_Tough_DTe_EditValueChanged(object sender, System.EventArgs e)
        {
            handleChange();
        }
		#endregion


		#region Dispose

        private void labelControl32_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Raises Request_SLS with empty EventArgs and the form itself as sender.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            if (this.Request_SLS != null)
                this.Request_SLS(this, new EventArgs());
        }

        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            // The form is the sender, so a listener can tell which form asked, and the InfoReqType
            // value says which information is wanted.
            if (this.Request_Info != null)
                this.Request_Info(this, new InfoEventArgs(InfoReqType.Fatigue));
        }

        private void simpleButton3_Click(object sender, System.EventArgs e)
        {
            if (this.Request_Info != null)
                this.Request_Info(this, new InfoEventArgs(InfoReqType.Strenth));
        }

        private void simpleButton4_Click(object sender, System.EventArgs e)
        {
            if (this.Request_Info != null)
                this.Request_Info(this, new InfoEventArgs(InfoReqType.FiberStressStrain));
        }

        private void simpleButton5_Click(object sender, System.EventArgs e)
        {
            if (this.Request_Info != null)
                this.Request_Info(this, new InfoEventArgs(InfoReqType.Phi));
        }

        private void simpleButton8_Click(object sender, System.EventArgs e)
        {
            // Unlike the Request_Info raises, this passes the clicked button as sender rather than
            // the form.
            if(BuildingPreview_Requested!=null)
                this.BuildingPreview_Requested(sender,
                    new BuildingPreviewEventArgs(BuildingPreviewOption.New, BuildingPreviewType.SimpleSection));
        }

        private void simpleButton9_Click(object sender, System.EventArgs e)
        {
            // Same event as the New button but with Remove, so listeners tell adding from removing
            // only by the option argument.
            if (BuildingPreview_Requested != null)
                BuildingPreview_Requested(sender,
                    new BuildingPreviewEventArgs(BuildingPreviewOption.Remove, BuildingPreviewType.SimpleSection));
        }

        /// <summary>
        /// Listeners attach from outside the form, and until one does, the button handlers that
        /// raise these events do nothing.
        /// </summary>
        public event EventHandler Request_SLS;

        public event EventHandler<InfoEventArgs> Request_Info;

        private void simpleButton6_Click(object sender, System.EventArgs e)
        {
            if (this.Request_Info != null)
                this.Request_Info(this, new InfoEventArgs(InfoReqType.Top));

        }

        private void simpleButton_hangerPrestress_Click(object sender, System.EventArgs e)
        {
            if(HangerPrestress_Requested !=null)
            {
                // The sender is the clicked button, and the only data passed is the SimpleSection
                // preview type.
                HangerPrestress_Requested(sender, new HangerPrestressEventArgs(BuildingPreviewType.SimpleSection));
            }
        }




		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Skips disposal when no components container exists, and releases it only when
			// disposing is true, not on a finalizer call.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// Runs last, so the form's own resources are released after its components.
			base.Dispose( disposing );
		}
		#endregion
	}
}
