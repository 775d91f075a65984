using System;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Composition;
using CalveVia;
using AnalysisManagement;
using AnalysisManagementKernel;
using DrawArea;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Text;
using DevExpress.XtraEditors.Repository;
using PelraNex;
using CS_Exports;

namespace ApplicationGUI.Tools
{
    /// <summary>
    ///  class:  XtraForm_AM_Road_Compositon, implements IApplicationForm 
    ///          
    /// Description: The XtraForm_AM_Road_Compositon class is Active view and implements the PassiveView.IApplicationForm 
    ///              The IApplicationForm class is used by the associated AMRoad_DataPcsr (presenter) 
    ///              so the presenter can affect which widgets are available and provide an interface for the 
    ///              presenter to send commands to the Active View which can affect the particular view
    ///             
    /// </summary>
    /// 
    public partial class XtraForm_AM_Road_Compositon : XtraForm, AMRoad_DataForm 
    {
        #region InitializeComponent
        /// ------------------------------------------------------------------------
        /// <summary>
        /// Initializes part of the form's controls.  </summary>
        /// ------------------------------------------------------------------------
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Road_Compositon));

            // 
            // comboBoxEditReinf
            // 
            this.comboBoxEditReinf.Properties.Mask.EditMask = resources.GetString("comboBoxEditReinf.Properties.Mask.EditMask");
            this.comboBoxEditReinf.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditReinf.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.SaveLiteral")));
            this.comboBoxEditReinf.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditReinf.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditReinf.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditReinf_SelectedIndexChanged);
            // 
            // labelControl_Stud_fu
            // 
            resources.ApplyResources(this.labelControl_Stud_fu, "labelControl_Stud_fu");
            this.labelControl_Stud_fu.Name = "labelControl_Stud_fu";
            // 
            // spinEdit_Stud_fu
            // 
            resources.ApplyResources(this.spinEdit_Stud_fu, "spinEdit_Stud_fu");
            this.spinEdit_Stud_fu.Name = "spinEdit_Stud_fu";
            this.spinEdit_Stud_fu.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.AutoHeight")));
            this.spinEdit_Stud_fu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Stud_fu.Properties.Mask.EditMask = resources.GetString("spinEdit_Stud_fu.Properties.Mask.EditMask");
            this.spinEdit_Stud_fu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_Stud_fu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.MaskType")));
            this.spinEdit_Stud_fu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.SaveLiteral")));
            this.spinEdit_Stud_fu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_Stud_fu.Leave += new System.EventHandler(this.spinEdit_Stud_fu_EditValueChanged);

            // 
            // labelControl_Stud_d
            // 
            resources.ApplyResources(this.labelControl_Stud_d, "labelControl_Stud_d");
            this.labelControl_Stud_d.Name = "labelControl_Stud_d";
            // 
            // spinEdit_Stud_h
            // 
            resources.ApplyResources(this.spinEdit_Stud_h, "spinEdit_Stud_h");
            this.spinEdit_Stud_h.Name = "spinEdit_Stud_h";
            this.spinEdit_Stud_h.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.AutoHeight")));
            this.spinEdit_Stud_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Stud_h.Properties.Mask.EditMask = resources.GetString("spinEdit_Stud_h.Properties.Mask.EditMask");
            this.spinEdit_Stud_h.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_Stud_h.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.MaskType")));
            this.spinEdit_Stud_h.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.SaveLiteral")));
            this.spinEdit_Stud_h.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_Stud_h.Leave += new System.EventHandler(this.spinEdit_Stud_h_EditValueChanged);

            // 
            // labelControl_Stud_h
            // 
            resources.ApplyResources(this.labelControl_Stud_h, "labelControl_Stud_h");
            this.labelControl_Stud_h.Name = "labelControl_Stud_h";
            // 
            // spinEdit_Stud_d
            // 
            resources.ApplyResources(this.spinEdit_Stud_d, "spinEdit_Stud_d");
            this.spinEdit_Stud_d.Name = "spinEdit_Stud_d";
            this.spinEdit_Stud_d.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.AutoHeight")));
            this.spinEdit_Stud_d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Stud_d.Properties.Mask.EditMask = resources.GetString("spinEdit_Stud_d.Properties.Mask.EditMask");
            this.spinEdit_Stud_d.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_Stud_d.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.MaskType")));
            this.spinEdit_Stud_d.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.SaveLiteral")));
            this.spinEdit_Stud_d.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_Stud_d.Leave += new System.EventHandler(this.spinEdit_Stud_d_EditValueChanged);

            // 
            // labelControl118
            // 
            resources.ApplyResources(this.labelControl118, "labelControl118");
            this.labelControl118.Name = "labelControl118";
            // 
            // comboBoxEdit_crossbeam_type
            // 
            resources.ApplyResources(this.comboBoxEdit_crossbeam_type, "comboBoxEdit_crossbeam_type");
            this.comboBoxEdit_crossbeam_type.Name = "comboBoxEdit_crossbeam_type";
            this.comboBoxEdit_crossbeam_type.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.AutoHeight")));
            this.comboBoxEdit_crossbeam_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_crossbeam_type.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items1"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items2"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items3"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items4"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items5"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items6"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items7"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items8"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items9"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items10"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items11"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items12"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items13"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items14"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items15"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items16")});
            this.comboBoxEdit_crossbeam_type.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_crossbeam_type.Properties.Mask.EditMask");
            this.comboBoxEdit_crossbeam_type.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_crossbeam_type.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_crossbeam_type.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.Mask.ShowPlaceHolders")));
			
			this.comboBoxEdit_crossbeam_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor; 
			this.comboBoxEdit_crossbeam_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_crossbeam_type_SelectedIndexChanged);

            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // comboBoxEdit_crossbeam_arrangement
            // 
            resources.ApplyResources(this.comboBoxEdit_crossbeam_arrangement, "comboBoxEdit_crossbeam_arrangement");
            this.comboBoxEdit_crossbeam_arrangement.Name = "comboBoxEdit_crossbeam_arrangement";
            this.comboBoxEdit_crossbeam_arrangement.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.AutoHeight")));
            this.comboBoxEdit_crossbeam_arrangement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_crossbeam_arrangement.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items1"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items2"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items3"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items4"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items5"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items6"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items7"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items8"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items9"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items10"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items11"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items12"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items13"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items14"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items15"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items16")});
            this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Mask.EditMask");
            this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_crossbeam_arrangement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_crossbeam_arrangement.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_crossbeam_arrangement_SelectedIndexChanged);

            // 
            // labelControl129
            // 
            resources.ApplyResources(this.labelControl129, "labelControl129");
            this.labelControl129.Name = "labelControl129";
            // 
            // spinEdit_cb_xcbmax
            // 
            resources.ApplyResources(this.spinEdit_cb_xcbmax, "spinEdit_cb_xcbmax");
            this.spinEdit_cb_xcbmax.Name = "spinEdit_cb_xcbmax";
            this.spinEdit_cb_xcbmax.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.AutoHeight")));
            this.spinEdit_cb_xcbmax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_cb_xcbmax.Properties.Mask.EditMask = resources.GetString("spinEdit_cb_xcbmax.Properties.Mask.EditMask");
            this.spinEdit_cb_xcbmax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_cb_xcbmax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.MaskType")));
            this.spinEdit_cb_xcbmax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.SaveLiteral")));
            this.spinEdit_cb_xcbmax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_cb_xcbmax.Leave += new System.EventHandler(this.spinEdit_cb_xcbmax_EditValueChanged);

            //
            // groupControl34
            //
            this.groupControl34.Controls.Add(this.simpleButton8);
            this.groupControl34.Controls.Add(this.simpleButton2); 
            this.groupControl34.Controls.Add(this.labelControl_hang_ah1_imposed);
            this.groupControl34.Controls.Add(this.labelControl_hanger_b);
            this.groupControl34.Controls.Add(this.spinEdit_hanger_b);
            this.groupControl34.Controls.Add(this.pictureEdit_hanger_E);
            this.groupControl34.Controls.Add(this.pictureEdit_hanger_D);
            this.groupControl34.Controls.Add(this.pictureEdit_hanger_C);
            this.groupControl34.Controls.Add(this.pictureEdit_hanger_B);
            this.groupControl34.Controls.Add(this.pictureEdit_hanger_A);
            this.groupControl34.Controls.Add(this.labelControl_hanger_anh);
            this.groupControl34.Controls.Add(this.spinEdit_hanger_anh);
            this.groupControl34.Controls.Add(this.labelControl_hanger_and);
            this.groupControl34.Controls.Add(this.spinEdit_hanger_and);
            this.groupControl34.Controls.Add(this.checkEdit_hanger_ar1);
            this.groupControl34.Controls.Add(this.spinEdit_hanger_nst);
            this.groupControl34.Controls.Add(this.labelControl_hanger_nh);
            this.groupControl34.Controls.Add(this.spinEdit_hanger_nh);
            this.groupControl34.Controls.Add(this.labelControl4);
            this.groupControl34.Controls.Add(this.comboBoxEdit_hanger_arrangement);
            this.groupControl34.Controls.Add(this.labelHauteur);
            this.groupControl34.Controls.Add(this.labelControl_hanger_nst);
            this.groupControl34.Controls.Add(this.labelControl_hanger_afs);
            this.groupControl34.Controls.Add(this.spinEdit_hanger_afs);
            this.groupControl34.Controls.Add(this.labelControl_hanger_ah1);
            this.groupControl34.Controls.Add(this.spinEdit_hanger_ah1);
            resources.ApplyResources(this.groupControl34, "groupControl34");
            this.groupControl34.Name = "groupControl34";

            //
            //simpleButton8
            //
            resources.ApplyResources(this.simpleButton8, "simpleButton8");
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);

            //
            //simpleButton2
            //
            this.simpleButton2.ImageIndex = 58;
            this.simpleButton2.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);

            // 
            // labelControl_hang_ah1_imposed
            // 
            resources.ApplyResources(this.labelControl_hang_ah1_imposed, "labelControl_hang_ah1_imposed");
            this.labelControl_hang_ah1_imposed.Name = "labelControl_hang_ah1_imposed";

            // 
            // labelControl_hanger_b
            // 
            resources.ApplyResources(this.labelControl_hanger_b, "labelControl_hanger_b");
            this.labelControl_hanger_b.Name = "labelControl_hanger_b";
            // 
            // spinEdit_hanger_b
            // 
            resources.ApplyResources(this.spinEdit_hanger_b, "spinEdit_hanger_b");
            this.spinEdit_hanger_b.Name = "spinEdit_hanger_b";
            this.spinEdit_hanger_b.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.AutoHeight")));
            this.spinEdit_hanger_b.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_b.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_b.Properties.Mask.EditMask");
            this.spinEdit_hanger_b.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_b.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.MaskType")));
            this.spinEdit_hanger_b.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_b.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_b.Leave += new System.EventHandler(this.spinEdit_hanger_b_EditValueChanged);

            // 
            // pictureEdit_hanger_E
            // 
            resources.ApplyResources(this.pictureEdit_hanger_E, "pictureEdit_hanger_E");
            this.pictureEdit_hanger_E.Name = "pictureEdit_hanger_E";
            this.pictureEdit_hanger_E.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_D
            // 
            resources.ApplyResources(this.pictureEdit_hanger_D, "pictureEdit_hanger_D");
            this.pictureEdit_hanger_D.Name = "pictureEdit_hanger_D";
            this.pictureEdit_hanger_D.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_C
            // 
            resources.ApplyResources(this.pictureEdit_hanger_C, "pictureEdit_hanger_C");
            this.pictureEdit_hanger_C.Name = "pictureEdit_hanger_C";
            this.pictureEdit_hanger_C.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_B
            // 
            resources.ApplyResources(this.pictureEdit_hanger_B, "pictureEdit_hanger_B");
            this.pictureEdit_hanger_B.Name = "pictureEdit_hanger_B";
            this.pictureEdit_hanger_B.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_A
            // 
            resources.ApplyResources(this.pictureEdit_hanger_A, "pictureEdit_hanger_A");
            this.pictureEdit_hanger_A.Name = "pictureEdit_hanger_A";
            this.pictureEdit_hanger_A.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // labelControl_hanger_anh
            // 
            resources.ApplyResources(this.labelControl_hanger_anh, "labelControl_hanger_anh");
            this.labelControl_hanger_anh.Name = "labelControl_hanger_anh";
            // 
            // spinEdit_hanger_anh
            // 
            resources.ApplyResources(this.spinEdit_hanger_anh, "spinEdit_hanger_anh");
            this.spinEdit_hanger_anh.Name = "spinEdit_hanger_anh";
            this.spinEdit_hanger_anh.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.AutoHeight")));
            this.spinEdit_hanger_anh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_anh.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_anh.Properties.Mask.EditMask");
            this.spinEdit_hanger_anh.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_anh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.MaskType")));
            this.spinEdit_hanger_anh.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_anh.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_anh.Leave += new System.EventHandler(this.spinEdit_hanger_anh_EditValueChanged);

            // 
            // labelControl_hanger_and
            // 
            resources.ApplyResources(this.labelControl_hanger_and, "labelControl_hanger_and");
            this.labelControl_hanger_and.Name = "labelControl_hanger_and";
            // 
            // spinEdit_hanger_and
            // 
            resources.ApplyResources(this.spinEdit_hanger_and, "spinEdit_hanger_and");
            this.spinEdit_hanger_and.Name = "spinEdit_hanger_and";
            this.spinEdit_hanger_and.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.AutoHeight")));
            this.spinEdit_hanger_and.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_and.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_and.Properties.Mask.EditMask");
            this.spinEdit_hanger_and.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_and.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.MaskType")));
            this.spinEdit_hanger_and.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_and.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_and.Leave += new System.EventHandler(this.spinEdit_hanger_and_EditValueChanged);

            // 
            // checkEdit_hanger_ar1
            // 
            resources.ApplyResources(this.checkEdit_hanger_ar1, "checkEdit_hanger_ar1");
            this.checkEdit_hanger_ar1.Name = "checkEdit_hanger_ar1";
            this.checkEdit_hanger_ar1.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_hanger_ar1.Properties.AutoHeight")));
            this.checkEdit_hanger_ar1.Properties.Caption = resources.GetString("checkEdit_hanger_ar1.Properties.Caption");
            this.checkEdit_hanger_ar1.CheckedChanged += new System.EventHandler(this.checkEdit_hanger_ar1_CheckedChanged);

            // 
            // spinEdit_hanger_nst
            // 
            resources.ApplyResources(this.spinEdit_hanger_nst, "spinEdit_hanger_nst");
            this.spinEdit_hanger_nst.Name = "spinEdit_hanger_nst";
            this.spinEdit_hanger_nst.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.AutoHeight")));
            this.spinEdit_hanger_nst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_nst.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_nst.Properties.Mask.EditMask");
            this.spinEdit_hanger_nst.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_nst.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.MaskType")));
            this.spinEdit_hanger_nst.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_nst.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_nst.Leave += new System.EventHandler(this.spinEdit_hanger_nst_EditValueChanged);

            // 
            // labelControl_hanger_nh
            // 
            resources.ApplyResources(this.labelControl_hanger_nh, "labelControl_hanger_nh");
            this.labelControl_hanger_nh.Name = "labelControl_hanger_nh";
            // 
            // spinEdit_hanger_nh
            // 
            resources.ApplyResources(this.spinEdit_hanger_nh, "spinEdit_hanger_nh");
            this.spinEdit_hanger_nh.Name = "spinEdit_hanger_nh";
            this.spinEdit_hanger_nh.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.AutoHeight")));
            this.spinEdit_hanger_nh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_nh.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_nh.Properties.Mask.EditMask");
            this.spinEdit_hanger_nh.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_nh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.MaskType")));
            this.spinEdit_hanger_nh.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_nh.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_nh.Leave += new System.EventHandler(this.spinEdit_hanger_nh_EditValueChanged);

            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // comboBoxEdit_hanger_arrangement
            // 
            resources.ApplyResources(this.comboBoxEdit_hanger_arrangement, "comboBoxEdit_hanger_arrangement");
            this.comboBoxEdit_hanger_arrangement.Name = "comboBoxEdit_hanger_arrangement";
            this.comboBoxEdit_hanger_arrangement.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.AutoHeight")));
            this.comboBoxEdit_hanger_arrangement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_hanger_arrangement.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items1"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items2"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items3"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items4"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items5"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items6"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items7"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items8"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items9"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items10"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items11"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items12"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items13"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items14"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items15"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items16")});
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Mask.EditMask");
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_hanger_arrangement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_hanger_arrangement.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_hanger_arrangement_SelectedIndexChanged);

            // 
            // labelHauteur
            // 
            resources.ApplyResources(this.labelHauteur, "labelHauteur");
            this.labelHauteur.Name = "labelHauteur";
            // 
            // labelControl_hanger_nst
            // 
            resources.ApplyResources(this.labelControl_hanger_nst, "labelControl_hanger_nst");
            this.labelControl_hanger_nst.Name = "labelControl_hanger_nst";
            // 
            // labelControl_hanger_afs
            // 
            resources.ApplyResources(this.labelControl_hanger_afs, "labelControl_hanger_afs");
            this.labelControl_hanger_afs.Name = "labelControl_hanger_afs";
            // 
            // spinEdit_hanger_afs
            // 
            resources.ApplyResources(this.spinEdit_hanger_afs, "spinEdit_hanger_afs");
            this.spinEdit_hanger_afs.Name = "spinEdit_hanger_afs";
            this.spinEdit_hanger_afs.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.AutoHeight")));
            this.spinEdit_hanger_afs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_afs.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_afs.Properties.Mask.EditMask");
            this.spinEdit_hanger_afs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_afs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.MaskType")));
            this.spinEdit_hanger_afs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_afs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_afs.Leave += new System.EventHandler(this.spinEdit_hanger_afs_EditValueChanged);

            // 
            // labelControl_hanger_ah1
            // 
            resources.ApplyResources(this.labelControl_hanger_ah1, "labelControl_hanger_ah1");
            this.labelControl_hanger_ah1.Name = "labelControl_hanger_ah1";
            // 
            // spinEdit_hanger_ah1
            // 
            resources.ApplyResources(this.spinEdit_hanger_ah1, "spinEdit_hanger_ah1");
            this.spinEdit_hanger_ah1.Name = "spinEdit_hanger_ah1";
            this.spinEdit_hanger_ah1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.AutoHeight")));
            this.spinEdit_hanger_ah1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_ah1.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_ah1.Properties.Mask.EditMask");
            this.spinEdit_hanger_ah1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_ah1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.MaskType")));
            this.spinEdit_hanger_ah1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_ah1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_ah1.Leave += new System.EventHandler(this.spinEdit_hanger_ah1_EditValueChanged);

             // 
            // groupControl35
            // 
            this.groupControl35.Controls.Add(this.simpleButton10);
            this.groupControl35.Controls.Add(this.spinEdit_ArchLen);
            this.groupControl35.Controls.Add(this.labelControl8);
            this.groupControl35.Controls.Add(this.spinEdit_Hb);
            this.groupControl35.Controls.Add(this.labelControl113);
            this.groupControl35.Controls.Add(this.pictureEdit17);
            this.groupControl35.Controls.Add(this.spinEdit_geom_aa);
            this.groupControl35.Controls.Add(this.labelControl_geom_aa);
            this.groupControl35.Controls.Add(this.spinEdit_geom_bb);
            this.groupControl35.Controls.Add(this.labelControl10);
            this.groupControl35.Controls.Add(this.pictureEdit3);
            this.groupControl35.Controls.Add(this.spinEdit_geom_Lb);
            this.groupControl35.Controls.Add(this.labelControl12);
            this.groupControl35.Controls.Add(this.spinEdit_geom_as);
            this.groupControl35.Controls.Add(this.labelControl17);
            this.groupControl35.Controls.Add(this.labelControl18);
            this.groupControl35.Controls.Add(this.spinEdit_geom_ab);
            resources.ApplyResources(this.groupControl35, "groupControl35");
            this.groupControl35.Name = "groupControl35";

            //
            //simpleButton10
            //
            this.simpleButton10.ImageIndex = 58;
            this.simpleButton10.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton10, "simpleButton10");
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);

            // 
            // spinEdit_ArchLen
            // 
            resources.ApplyResources(this.spinEdit_ArchLen, "spinEdit_ArchLen");
            this.spinEdit_ArchLen.Name = "spinEdit_ArchLen";
            this.spinEdit_ArchLen.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.AutoHeight")));
            this.spinEdit_ArchLen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_ArchLen.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_ArchLen.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEdit_ArchLen.Properties.Mask.EditMask = resources.GetString("spinEdit_ArchLen.Properties.Mask.EditMask");
            this.spinEdit_ArchLen.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_ArchLen.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.MaskType")));
            this.spinEdit_ArchLen.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.SaveLiteral")));
            this.spinEdit_ArchLen.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // spinEdit_Hb
            // 
            resources.ApplyResources(this.spinEdit_Hb, "spinEdit_Hb");
            this.spinEdit_Hb.Name = "spinEdit_Hb";
            this.spinEdit_Hb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Hb.Properties.AutoHeight")));
            this.spinEdit_Hb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Hb.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_Hb.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEdit_Hb.Properties.Mask.EditMask = resources.GetString("spinEdit_Hb.Properties.Mask.EditMask");
            this.spinEdit_Hb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Hb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_Hb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Hb.Properties.Mask.MaskType")));
            this.spinEdit_Hb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Hb.Properties.Mask.SaveLiteral")));
            this.spinEdit_Hb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Hb.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl113
            // 
            resources.ApplyResources(this.labelControl113, "labelControl113");
            this.labelControl113.Name = "labelControl113";
            // 
            // pictureEdit17
            // 
            resources.ApplyResources(this.pictureEdit17, "pictureEdit17");
            this.pictureEdit17.Name = "pictureEdit17";
            // 
            // spinEdit_geom_aa
            // 
            resources.ApplyResources(this.spinEdit_geom_aa, "spinEdit_geom_aa");
            this.spinEdit_geom_aa.Name = "spinEdit_geom_aa";
            this.spinEdit_geom_aa.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.AutoHeight")));
            this.spinEdit_geom_aa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_aa.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_aa.Properties.Mask.EditMask");
            this.spinEdit_geom_aa.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_aa.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.MaskType")));
            this.spinEdit_geom_aa.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_aa.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_aa.Leave += new System.EventHandler(this.spinEdit_geom_aa_EditValueChanged);

            // 
            // labelControl_geom_aa
            // 
            resources.ApplyResources(this.labelControl_geom_aa, "labelControl_geom_aa");
            this.labelControl_geom_aa.Name = "labelControl_geom_aa";
            // 
            // spinEdit_geom_bb
            // 
            resources.ApplyResources(this.spinEdit_geom_bb, "spinEdit_geom_bb");
            this.spinEdit_geom_bb.Name = "spinEdit_geom_bb";
            this.spinEdit_geom_bb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.AutoHeight")));
            this.spinEdit_geom_bb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_bb.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_bb.Properties.Mask.EditMask");
            this.spinEdit_geom_bb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_bb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.MaskType")));
            this.spinEdit_geom_bb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_bb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_bb.Leave += new System.EventHandler(this.spinEdit_geom_bb_EditValueChanged);

            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // pictureEdit3
            // 
            resources.ApplyResources(this.pictureEdit3, "pictureEdit3");
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // spinEdit_geom_Lb
            // 
            resources.ApplyResources(this.spinEdit_geom_Lb, "spinEdit_geom_Lb");
            this.spinEdit_geom_Lb.Name = "spinEdit_geom_Lb";
            this.spinEdit_geom_Lb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.AutoHeight")));
            this.spinEdit_geom_Lb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_Lb.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_Lb.Properties.Mask.EditMask");
            this.spinEdit_geom_Lb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_Lb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.MaskType")));
            this.spinEdit_geom_Lb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_Lb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_Lb.Leave += new System.EventHandler(this.spinEdit_geom_Lb_EditValueChanged);

            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // spinEdit_geom_as
            // 
            resources.ApplyResources(this.spinEdit_geom_as, "spinEdit_geom_as");
            this.spinEdit_geom_as.Name = "spinEdit_geom_as";
            this.spinEdit_geom_as.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.AutoHeight")));
            this.spinEdit_geom_as.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_as.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_geom_as.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEdit_geom_as.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_as.Properties.Mask.EditMask");
            this.spinEdit_geom_as.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_as.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_as.Properties.Mask.MaskType")));
            this.spinEdit_geom_as.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_as.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.Mask.ShowPlaceHolders")));

            this.spinEdit_geom_as.Leave += new System.EventHandler(this.spinEdit_geom_as_EditValueChanged);
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // spinEdit_geom_ab
            // 
            resources.ApplyResources(this.spinEdit_geom_ab, "spinEdit_geom_ab");
            this.spinEdit_geom_ab.Name = "spinEdit_geom_ab";
            this.spinEdit_geom_ab.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.AutoHeight")));
            this.spinEdit_geom_ab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_ab.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_ab.Properties.Mask.EditMask");
            this.spinEdit_geom_ab.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_ab.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.MaskType")));
            this.spinEdit_geom_ab.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_ab.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_ab.Leave += new System.EventHandler(this.spinEdit_geom_ab_EditValueChanged);

            // 
            // xtraTabPageSections
            // 
            resources.ApplyResources(this.xtraTabPageSections, "xtraTabPageSections");


            this.xtraTabPageSections.Controls.Add(this.simpleButton7);
            this.xtraTabPageSections.Controls.Add(this.labelControl31);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_AST_CB);
            this.xtraTabPageSections.Controls.Add(this.labelControl30);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_AST_A);
            this.xtraTabPageSections.Controls.Add(this.labelControl24);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_AST_T);
            this.xtraTabPageSections.Controls.Add(this.labelControl23);
            this.xtraTabPageSections.Controls.Add(this.pictureEdit4);
            this.xtraTabPageSections.Controls.Add(this.checkEdit_const_arch_sec);
            this.xtraTabPageSections.Controls.Add(this.checkEdit_const_tie_sec);
            this.xtraTabPageSections.Controls.Add(this.groupBox1);
            this.xtraTabPageSections.Controls.Add(this.labelControl_Inert);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Br3);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Br2);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Br1);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Hang);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Ecb);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Cb);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Arch_s);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Arch);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Tie_s);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Tie);
        }
        #endregion
    }
}
