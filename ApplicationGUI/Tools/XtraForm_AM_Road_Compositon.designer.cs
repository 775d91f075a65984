using System;
using BowStringApp.Struct;

namespace ApplicationGUI.Tools
{
    partial class XtraForm_AM_Road_Compositon
    {
        #region inert_cross_sections
        private void simpleButtonApply_Inert_Arch_s_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
            {
                Request_Inert("archs", new EventArgs());
            }
            this.labelControl_Inert.Text = this.labelControl_ArchSectionS.Text;
        }

        private void simpleButtonApply_Inert_Cb_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
            {
                Request_Inert("cb", new EventArgs());
            }
            this.labelControl_Inert.Text = this.labelControl27.Text;
        }

        private void simpleButtonApply_Inert_Ecb_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
            {
                Request_Inert("ecb", new EventArgs());
            }
            this.labelControl_Inert.Text = this.labelControl26.Text;
        }

        private void simpleButtonApply_Inert_Hang_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
            {
                Request_Inert("hanger", new EventArgs());
            }
            this.labelControl_Inert.Text = this.labelControl133.Text;
        }

        private void simpleButtonApply_Inert_Br1_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
            {
                Request_Inert("brace", new EventArgs());
            }
            this.labelControl_Inert.Text = this.labelControl28.Text;
        }

        private void simpleButtonApply_Inert_Br2_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
            {
                Request_Inert("brace2", new EventArgs());
            }
            this.labelControl_Inert.Text = this.labelControl_BraceSection2.Text;
        }

        private void simpleButtonApply_Inert_Br3_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
            {
                Request_Inert("brace3", new EventArgs());
            }
            this.labelControl_Inert.Text = this.labelControl_BraceSection3.Text;
        }
        #endregion
        #region save_close
       private void simpleButton_Save_Exit_Click_1(object sender, EventArgs e)
        {
            this._saveUpdate();
        }
        #endregion 

        #region additional_loads
        public event EventHandler Request_PSF;
        private void simpleButton_AdditionalLoads_Click(object sender, EventArgs e)
        {
            if(Request_PSF != null)
            {
                Request_PSF(this, new EventArgs());
            }
        }
        #endregion
        #region constant_cross_sections
        public event EventHandler Request_QuakeData;
       
        /// <summary>
        /// const_nonDimensional
        /// </summary>
        public event EventHandler TieSection_S_Const_Changed;
        public event EventHandler ArchSection_S_Const_Changed;

        private void checkEdit_const_tie_sec_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (TieSection_S_Const_Changed != null)
            {
                TieSection_S_Const_Changed(this, new EventArgs());
            }
        }

        private void checkEdit_const_arch_sec_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (ArchSection_S_Const_Changed != null)
            {
                ArchSection_S_Const_Changed(this, new EventArgs());
            }
        }
        #endregion

        #region Quake
        private void checkEdit_runQuake_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        public event EventHandler Request_WindData;
        

        private void simpleButton_Quake_Click(object sender, EventArgs e)
        {
            if(Request_QuakeData != null)
            {
                Request_QuakeData(this, new EventArgs());
            }
        }

        private void spinEdit_lds_hc_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lds_hcmin_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lds_hs_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lds_hsmin_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lds_hi_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lds_str_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lds_ytr_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lds_hfL_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }



        private void spinEdit_aq_LM1_i_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_aq_LM1_2_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_aq_LM1_1_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_aq_LM2_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_aq_UDL_2_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_aq_UDL_1_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_aq_UDL_i_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_aq_UDL_r_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        #region pandestrian_load
        private void checkEdit_lm3_exists_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void checkEdit_combine_lm3_withLM1_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lm3_LM1dist_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lm3_LM1coeffTS_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_lm3_LM1coeffUDL_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        #endregion

        #region tram
        private void comboBoxEdit_tram_SelectedIndexChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        #endregion

        #region wind
        private void simpleButton_Wind_Click(object sender, EventArgs e)
        {
            if(Request_WindData != null)
            {
                Request_WindData(this, new EventArgs());
            }
        }
        #endregion
        #region LM4
        private void checkEdit_lm4_exists_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_Sdl2_parapet_h_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        #endregion

        #region Crossbeam
        private void comboBoxEdit_crossbeam_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cbKind = (BP_CB_KIND)this.cbKindToEnum[this.comboBoxEdit_crossbeam_type.Properties.Items[
             this.comboBoxEdit_crossbeam_type.SelectedIndex]];

            if (cbKind == BP_CB_KIND.Filler)
            {
                CalveVia.MessageBroadcaster.AddMessage(this.resources.GetResourceString("_MSG_WARNING_FILLER_BEAM"),
                    CalveVia.MESSAGE_TYPE.WARNING);
            }

            handleChange();
        }
        #endregion
        #region Ecce
        public event EventHandler Request_EcceData;
        public event EventHandler Request_CombCoeffData;

        private void simpleButtonEcce_Click(object sender, EventArgs e)
        {
            if(Request_EcceData != null)
            {
                Request_EcceData(this, new EventArgs());
            }
        }

        private void spinEdit_tram_density_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        
        private void spinEdit_tram_h_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_tram_dyn_phi_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_ats_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Atcs_Changed != null)
                Atcs_Changed(this, new EventArgs());
        }

        private void spinEdit_aa_cs_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Aacs_Changed != null)
                Aacs_Changed(this, new EventArgs());
        }

        private void simpleButtonCombCoeff_Click(object sender, EventArgs e)
        {
            if(Request_CombCoeffData != null)
            {
                Request_CombCoeffData(this, new EventArgs());
            }
        }
        #endregion
        #region AST
        private void spinEdit_AST_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_AST_T_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_AST_A_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_AST_CB_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        #endregion

        #region stud_friction
        private void spinEdit_Stud_d_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_Stud_h_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_Stud_fu_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        #endregion

        #region materials
        private void comboBoxEdit_matConc_SelectedIndexChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void comboBoxEditReinf_SelectedIndexChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        #endregion

        #region fracture_mechanics
        private void calcEdit_Tough_Tmd_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();

        }

        private void calcEdit_Tough_DTr_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void calcEdit_Tough_DTrr_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void calcEdit_Tough_DTs_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void calcEdit_Tough_DTe_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        public event EventHandler Request_FatData;

        private void simpleButtonFat_Click(object sender, EventArgs e)
        {
            if(Request_FatData != null)
            {
                Request_FatData(this, new EventArgs());
            }
        }
        #endregion
        #region serviceability
        public event EventHandler Request_SLS;

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if(Request_SLS != null)
            {
                Request_SLS(this, new EventArgs());
            }
        }
        #endregion
        #region connection_spliced_beam
        public event EventHandler<PassiveView.Composition.InfoEventArgs> Request_Info;
        
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if(Request_Info != null)
            {
                Request_Info(this, 
                    new PassiveView.Composition.InfoEventArgs(
                        PassiveView.Composition.InfoReqType.SLICE_WIND));
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if(Request_Info != null)
            {
                Request_Info(this, 
                    new PassiveView.Composition.InfoEventArgs(
                        PassiveView.Composition.InfoReqType.SBC_JOINT_LONGITUDINAL));
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if(Request_Info != null)
            {
                Request_Info(this, 
                    new PassiveView.Composition.InfoEventArgs(
                        PassiveView.Composition.InfoReqType.SBC_JOINT_TRANSVERSAL));
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if(Request_Info != null)
            {
                Request_Info(this, 
                    new PassiveView.Composition.InfoEventArgs(
                        PassiveView.Composition.InfoReqType.ECCE));
            }
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if(Request_Info != null)
            {
                Request_Info(this, 
                    new PassiveView.Composition.InfoEventArgs(
                        PassiveView.Composition.InfoReqType.ANALYSINGTASK_MANAGER));
            }
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if(Request_Info != null)
            {
                Request_Info(this, 
                    new PassiveView.Composition.InfoEventArgs(
                        PassiveView.Composition.InfoReqType.DAT_TEMPL_SOLVER));
            }
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            if(BuildingPreview_Requested != null)
            {
                BuildingPreview_Requested(sender, new PassiveView.Composition.BuildingPreviewEventArgs(
                    PassiveView.Composition.BuildingPreviewOption.UNIT_CROSS_SECTION_FRONT, 
                    PassiveView.Composition.BuildingPreviewType.AS_DXF));
            }
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            if(BuildingPreview_Requested != null)
            {
                BuildingPreview_Requested(sender, new PassiveView.Composition.BuildingPreviewEventArgs(
                    PassiveView.Composition.BuildingPreviewOption.UNIT_CROSS_SECTION_SIDE, 
                    PassiveView.Composition.BuildingPreviewType.AS_DXF));
            }
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {
            if(Request_Info != null)
            {
                Request_Info(this, new PassiveView.Composition.InfoEventArgs(
                    PassiveView.Composition.InfoReqType.SECTION_PROPERTIES));
            }
        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {
            if(HangerPrestress_Requested != null)
            {
                HangerPrestress_Requested(sender, new PassiveView.Composition.HangerPrestressEventArgs(
                    PassiveView.Composition.BuildingPreviewType.AS_DXF));
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
