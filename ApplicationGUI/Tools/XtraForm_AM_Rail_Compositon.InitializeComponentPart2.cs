namespace ApplicationGUI.Tools
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class XtraForm_AM_Rail_Compositon
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Rail_Compositon));
            this.colhasUpper_p1.Name = "colhasUpper_p1";
            resources.ApplyResources(this.colhasUpper_p2, "colhasUpper_p2");
            this.colhasUpper_p2.FieldName = "hasUpper_p2";
            this.colhasUpper_p2.Name = "colhasUpper_p2";
            resources.ApplyResources(this.colhasLower_p1, "colhasLower_p1");
            this.colhasLower_p1.FieldName = "hasLower_p1";
            this.colhasLower_p1.Name = "colhasLower_p1";
            resources.ApplyResources(this.colhasLower_p2, "colhasLower_p2");
            this.colhasLower_p2.FieldName = "hasLower_p2";
            this.colhasLower_p2.Name = "colhasLower_p2";
            resources.ApplyResources(this.coljourBet, "coljourBet");
            this.coljourBet.FieldName = "jourBet";
            this.coljourBet.Name = "coljourBet";
            resources.ApplyResources(this.colspanId, "colspanId");
            this.colspanId.FieldName = "spanId";
            this.colspanId.Name = "colspanId";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar1,
            this.bar4});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barSubItem1,
            this.barButtonItemOpen,
            this.barButtonItemSave,
            this.barSubItem2,
            this.barButtonItemUnits,
            this.barButtonItemLoadXML,
            this.barButtonItem5,
            this.barButtonItemLoad_xml,
            this.barButtonItem7,
            this.barSubItem3,
            this.barButtonItemSaveUpdate,
            this.barButtonItemExit,
            this.barButtonItemSave_xml,
            this.barButtonItemUnitsDlg,
            this.barButtonItem6,
            this.barButtonItem_Exit});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 27;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.Visible = false;
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 8;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItemUnits
            // 
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 9;
            this.barButtonItemUnits.ImageIndex = 4;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 17;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExit)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItemSaveUpdate
            // 
            resources.ApplyResources(this.barButtonItemSaveUpdate, "barButtonItemSaveUpdate");
            this.barButtonItemSaveUpdate.Id = 19;
            this.barButtonItemSaveUpdate.ImageIndex = 37;
            this.barButtonItemSaveUpdate.Name = "barButtonItemSaveUpdate";
            this.barButtonItemSaveUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveUpdate_ItemClick);
            // 
            // barButtonItemExit
            // 
            resources.ApplyResources(this.barButtonItemExit, "barButtonItemExit");
            this.barButtonItemExit.Id = 20;
            this.barButtonItemExit.ImageIndex = 22;
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 6";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 1;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(453, 215);
            this.bar4.FloatSize = new System.Drawing.Size(46, 24);
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoad_xml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave_xml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnitsDlg, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit)});
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // barButtonItemLoad_xml
            // 
            resources.ApplyResources(this.barButtonItemLoad_xml, "barButtonItemLoad_xml");
            this.barButtonItemLoad_xml.Id = 15;
            this.barButtonItemLoad_xml.ImageIndex = 7;
            this.barButtonItemLoad_xml.Name = "barButtonItemLoad_xml";
            this.barButtonItemLoad_xml.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemLoad_xml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadXML_ItemClick);
            // 
            // barButtonItemSave_xml
            // 
            resources.ApplyResources(this.barButtonItemSave_xml, "barButtonItemSave_xml");
            this.barButtonItemSave_xml.Id = 21;
            this.barButtonItemSave_xml.ImageIndex = 10;
            this.barButtonItemSave_xml.Name = "barButtonItemSave_xml";
            this.barButtonItemSave_xml.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemSave_xml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemUnitsDlg
            // 
            resources.ApplyResources(this.barButtonItemUnitsDlg, "barButtonItemUnitsDlg");
            this.barButtonItemUnitsDlg.Id = 22;
            this.barButtonItemUnitsDlg.ImageIndex = 62;
            this.barButtonItemUnitsDlg.Name = "barButtonItemUnitsDlg";
            this.barButtonItemUnitsDlg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 24;
            this.barButtonItem6.ImageIndex = 37;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveUpdate_ItemClick);
            // 
            // barButtonItem_Exit
            // 
            resources.ApplyResources(this.barButtonItem_Exit, "barButtonItem_Exit");
            this.barButtonItem_Exit.Id = 25;
            this.barButtonItem_Exit.ImageIndex = 22;
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            this.barButtonItem_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // imageCollection2
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 5;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItemLoadXML
            // 
            resources.ApplyResources(this.barButtonItemLoadXML, "barButtonItemLoadXML");
            this.barButtonItemLoadXML.Id = 13;
            this.barButtonItemLoadXML.ImageIndex = 7;
            this.barButtonItemLoadXML.Name = "barButtonItemLoadXML";
            this.barButtonItemLoadXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadXML_ItemClick);
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 7;
            this.barButtonItemSave.ImageIndex = 10;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 6;
            this.barButtonItemOpen.ImageIndex = 7;
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 14;
            this.barButtonItem5.ImageIndex = 0;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 16;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageStructure;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageStructure,
            this.xtraTabPageSections,
            this.xtraTabPageExtraGeom,
            this.xtraTabPageLoads});
            // 
            // xtraTabPageStructure
            // 
            resources.ApplyResources(this.xtraTabPageStructure, "xtraTabPageStructure");
            this.xtraTabPageStructure.Controls.Add(this.simpleButtonEcce);
            this.xtraTabPageStructure.Controls.Add(this.groupControl2);
            this.xtraTabPageStructure.Controls.Add(this.groupControl1);
            this.xtraTabPageStructure.Controls.Add(this.groupControl34);
            this.xtraTabPageStructure.Controls.Add(this.groupControl35);
            this.xtraTabPageStructure.Name = "xtraTabPageStructure";
            // 
            // simpleButtonEcce
            // 
            this.simpleButtonEcce.ImageIndex = 55;
            this.simpleButtonEcce.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButtonEcce, "simpleButtonEcce");
            this.simpleButtonEcce.Name = "simpleButtonEcce";
            this.simpleButtonEcce.Click += new System.EventHandler(this.simpleButtonEcce_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl_brace_abr12);
            this.groupControl2.Controls.Add(this.spinEdit_brace_abr12);
            this.groupControl2.Controls.Add(this.labelControl_brace_abr10);
            this.groupControl2.Controls.Add(this.spinEdit_brace_abr10);
            this.groupControl2.Controls.Add(this.simpleButton7);
            this.groupControl2.Controls.Add(this.simpleButton3);
            this.groupControl2.Controls.Add(this.pictureEdit_brace_fixed_IX);
            this.groupControl2.Controls.Add(this.pictureEdit_brace_fixed_X);
            this.groupControl2.Controls.Add(this.pictureEdit_brace_fixed_I);
            this.groupControl2.Controls.Add(this.pictureEdit_brace_fixedortho);
            this.groupControl2.Controls.Add(this.pictureEdit_brace_free_X);
            this.groupControl2.Controls.Add(this.pictureEdit_brace_free_K);
            this.groupControl2.Controls.Add(this.pictureEdit_brace_free_IK);
            this.groupControl2.Controls.Add(this.pictureEdit_Brace_Free_I);
            this.groupControl2.Controls.Add(this.labelControl_brace_abr8);
            this.groupControl2.Controls.Add(this.spinEdit_brace_abr8);
            this.groupControl2.Controls.Add(this.labelControl_brace_abr6);
            this.groupControl2.Controls.Add(this.spinEdit_brace_abr6);
            this.groupControl2.Controls.Add(this.labelControl_brace_abr4);
            this.groupControl2.Controls.Add(this.spinEdit_brace_abr4);
            this.groupControl2.Controls.Add(this.labelControl132);
            this.groupControl2.Controls.Add(this.comboBoxEdit_brace_type);
            this.groupControl2.Controls.Add(this.spinEdit_brace_BrRem);
            this.groupControl2.Controls.Add(this.labelControl_brace_brN);
            this.groupControl2.Controls.Add(this.spinEdit_brace_brN);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.comboBoxEdit_brace_arrangement);
            this.groupControl2.Controls.Add(this.labelControl102);
            this.groupControl2.Controls.Add(this.labelControl_brace_BrRem);
            this.groupControl2.Controls.Add(this.labelControl_brace_abr2);
            this.groupControl2.Controls.Add(this.spinEdit_brace_abr2);
            this.groupControl2.Controls.Add(this.labelControl_brace_ybr);
            this.groupControl2.Controls.Add(this.spinEdit_brace_ybr);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl_brace_abr12
            // 
            resources.ApplyResources(this.labelControl_brace_abr12, "labelControl_brace_abr12");
            this.labelControl_brace_abr12.Name = "labelControl_brace_abr12";
            // 
            // spinEdit_brace_abr12
            // 
            resources.ApplyResources(this.spinEdit_brace_abr12, "spinEdit_brace_abr12");
            this.spinEdit_brace_abr12.Name = "spinEdit_brace_abr12";
            this.spinEdit_brace_abr12.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.AutoHeight")));
            this.spinEdit_brace_abr12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_abr12.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr12.Properties.Mask.EditMask");
            this.spinEdit_brace_abr12.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_abr12.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.MaskType")));
            this.spinEdit_brace_abr12.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_abr12.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_abr12.Leave += new System.EventHandler(this.spinEdit_brace_abr12_EditValueChanged);
            // 
            // labelControl_brace_abr10
            // 
            resources.ApplyResources(this.labelControl_brace_abr10, "labelControl_brace_abr10");
            this.labelControl_brace_abr10.Name = "labelControl_brace_abr10";
            // 
            // spinEdit_brace_abr10
            // 
            resources.ApplyResources(this.spinEdit_brace_abr10, "spinEdit_brace_abr10");
            this.spinEdit_brace_abr10.Name = "spinEdit_brace_abr10";
            this.spinEdit_brace_abr10.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.AutoHeight")));
            this.spinEdit_brace_abr10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_abr10.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr10.Properties.Mask.EditMask");
            this.spinEdit_brace_abr10.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_abr10.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.MaskType")));
            this.spinEdit_brace_abr10.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_abr10.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_abr10.Leave += new System.EventHandler(this.spinEdit_brace_abr10_EditValueChanged);
            // 
            // simpleButton7
            // 
            resources.ApplyResources(this.simpleButton7, "simpleButton7");
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click_1);
            // 
            // simpleButton3
            // 
            this.simpleButton3.ImageIndex = 58;
            this.simpleButton3.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // pictureEdit_brace_fixed_IX
            // 
            resources.ApplyResources(this.pictureEdit_brace_fixed_IX, "pictureEdit_brace_fixed_IX");
            this.pictureEdit_brace_fixed_IX.Name = "pictureEdit_brace_fixed_IX";
            // 
            // pictureEdit_brace_fixed_X
            // 
            resources.ApplyResources(this.pictureEdit_brace_fixed_X, "pictureEdit_brace_fixed_X");
            this.pictureEdit_brace_fixed_X.Name = "pictureEdit_brace_fixed_X";
            // 
            // pictureEdit_brace_fixed_I
            // 
            resources.ApplyResources(this.pictureEdit_brace_fixed_I, "pictureEdit_brace_fixed_I");
            this.pictureEdit_brace_fixed_I.Name = "pictureEdit_brace_fixed_I";
            // 
            // pictureEdit_brace_fixedortho
            // 
            resources.ApplyResources(this.pictureEdit_brace_fixedortho, "pictureEdit_brace_fixedortho");
            this.pictureEdit_brace_fixedortho.Name = "pictureEdit_brace_fixedortho";
            // 
            // pictureEdit_brace_free_X
            // 
            resources.ApplyResources(this.pictureEdit_brace_free_X, "pictureEdit_brace_free_X");
            this.pictureEdit_brace_free_X.Name = "pictureEdit_brace_free_X";
            // 
            // pictureEdit_brace_free_K
            // 
            resources.ApplyResources(this.pictureEdit_brace_free_K, "pictureEdit_brace_free_K");
            this.pictureEdit_brace_free_K.Name = "pictureEdit_brace_free_K";
            // 
            // pictureEdit_brace_free_IK
            // 
            resources.ApplyResources(this.pictureEdit_brace_free_IK, "pictureEdit_brace_free_IK");
            this.pictureEdit_brace_free_IK.Name = "pictureEdit_brace_free_IK";
            // 
            // pictureEdit_Brace_Free_I
            // 
            resources.ApplyResources(this.pictureEdit_Brace_Free_I, "pictureEdit_Brace_Free_I");
            this.pictureEdit_Brace_Free_I.Name = "pictureEdit_Brace_Free_I";
            // 
            // labelControl_brace_abr8
            // 
            resources.ApplyResources(this.labelControl_brace_abr8, "labelControl_brace_abr8");
            this.labelControl_brace_abr8.Name = "labelControl_brace_abr8";
            // 
            // spinEdit_brace_abr8
            // 
            resources.ApplyResources(this.spinEdit_brace_abr8, "spinEdit_brace_abr8");
            this.spinEdit_brace_abr8.Name = "spinEdit_brace_abr8";
            this.spinEdit_brace_abr8.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.AutoHeight")));
            this.spinEdit_brace_abr8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_abr8.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr8.Properties.Mask.EditMask");
            this.spinEdit_brace_abr8.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_abr8.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.MaskType")));
            this.spinEdit_brace_abr8.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_abr8.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_abr8.Leave += new System.EventHandler(this.spinEdit_brace_abr8_EditValueChanged);
            // 
            // labelControl_brace_abr6
            // 
            resources.ApplyResources(this.labelControl_brace_abr6, "labelControl_brace_abr6");
            this.labelControl_brace_abr6.Name = "labelControl_brace_abr6";
            // 
            // spinEdit_brace_abr6
            // 
            resources.ApplyResources(this.spinEdit_brace_abr6, "spinEdit_brace_abr6");
            this.spinEdit_brace_abr6.Name = "spinEdit_brace_abr6";
            this.spinEdit_brace_abr6.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.AutoHeight")));
            this.spinEdit_brace_abr6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_abr6.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr6.Properties.Mask.EditMask");
            this.spinEdit_brace_abr6.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_abr6.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.MaskType")));
            this.spinEdit_brace_abr6.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_abr6.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_abr6.Leave += new System.EventHandler(this.spinEdit_brace_abr6_EditValueChanged);
            // 
            // labelControl_brace_abr4
            // 
            resources.ApplyResources(this.labelControl_brace_abr4, "labelControl_brace_abr4");
            this.labelControl_brace_abr4.Name = "labelControl_brace_abr4";
            // 
            // spinEdit_brace_abr4
            // 
            resources.ApplyResources(this.spinEdit_brace_abr4, "spinEdit_brace_abr4");
            this.spinEdit_brace_abr4.Name = "spinEdit_brace_abr4";
            this.spinEdit_brace_abr4.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.AutoHeight")));
            this.spinEdit_brace_abr4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_abr4.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr4.Properties.Mask.EditMask");
            this.spinEdit_brace_abr4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_abr4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.MaskType")));
            this.spinEdit_brace_abr4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_abr4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_abr4.Leave += new System.EventHandler(this.spinEdit_brace_abr4_EditValueChanged);
            // 
            // labelControl132
            // 
            resources.ApplyResources(this.labelControl132, "labelControl132");
            this.labelControl132.Name = "labelControl132";
            // 
            // comboBoxEdit_brace_type
            // 
            resources.ApplyResources(this.comboBoxEdit_brace_type, "comboBoxEdit_brace_type");
            this.comboBoxEdit_brace_type.Name = "comboBoxEdit_brace_type";
            this.comboBoxEdit_brace_type.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.AutoHeight")));
            this.comboBoxEdit_brace_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_brace_type.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_brace_type.Properties.Items"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items1"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items2"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items3"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items4"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items5"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items6"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items7"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items8"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items9"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items10"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items11"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items12"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items13"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items14"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items15"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items16")});
            this.comboBoxEdit_brace_type.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_brace_type.Properties.Mask.EditMask");
            this.comboBoxEdit_brace_type.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_brace_type.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_brace_type.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_brace_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_brace_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_brace_type_SelectedIndexChanged);
            // 
            // spinEdit_brace_BrRem
            // 
            resources.ApplyResources(this.spinEdit_brace_BrRem, "spinEdit_brace_BrRem");
            this.spinEdit_brace_BrRem.Name = "spinEdit_brace_BrRem";
            this.spinEdit_brace_BrRem.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.AutoHeight")));
            this.spinEdit_brace_BrRem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_BrRem.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_BrRem.Properties.Mask.EditMask");
            this.spinEdit_brace_BrRem.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_BrRem.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.MaskType")));
            this.spinEdit_brace_BrRem.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_BrRem.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_BrRem.Leave += new System.EventHandler(this.spinEdit_brace_BrRem_EditValueChanged);
            // 
            // labelControl_brace_brN
            // 
            resources.ApplyResources(this.labelControl_brace_brN, "labelControl_brace_brN");
            this.labelControl_brace_brN.Name = "labelControl_brace_brN";
            // 
            // spinEdit_brace_brN
            // 
            resources.ApplyResources(this.spinEdit_brace_brN, "spinEdit_brace_brN");
            this.spinEdit_brace_brN.Name = "spinEdit_brace_brN";
            this.spinEdit_brace_brN.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.AutoHeight")));
            this.spinEdit_brace_brN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_brN.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_brN.Properties.Mask.EditMask");
            this.spinEdit_brace_brN.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_brN.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.MaskType")));
            this.spinEdit_brace_brN.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_brN.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_brN.Leave += new System.EventHandler(this.spinEdit_brace_brN_EditValueChanged);
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // comboBoxEdit_brace_arrangement
            // 
            resources.ApplyResources(this.comboBoxEdit_brace_arrangement, "comboBoxEdit_brace_arrangement");
            this.comboBoxEdit_brace_arrangement.Name = "comboBoxEdit_brace_arrangement";
            this.comboBoxEdit_brace_arrangement.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.AutoHeight")));
            this.comboBoxEdit_brace_arrangement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_brace_arrangement.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items1"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items2"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items3"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items4"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items5"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items6"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items7"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items8"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items9"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items10"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items11"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items12"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items13"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items14"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items15"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items16")});
            this.comboBoxEdit_brace_arrangement.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_brace_arrangement.Properties.Mask.EditMask");
            this.comboBoxEdit_brace_arrangement.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_brace_arrangement.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_brace_arrangement.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_brace_arrangement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_brace_arrangement.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_brace_arrangement_SelectedIndexChanged);
            // 
            // labelControl102
            // 
            resources.ApplyResources(this.labelControl102, "labelControl102");
            this.labelControl102.Name = "labelControl102";
            // 
            // labelControl_brace_BrRem
            // 
            resources.ApplyResources(this.labelControl_brace_BrRem, "labelControl_brace_BrRem");
            this.labelControl_brace_BrRem.Name = "labelControl_brace_BrRem";
            // 
            // labelControl_brace_abr2
            // 
            resources.ApplyResources(this.labelControl_brace_abr2, "labelControl_brace_abr2");
            this.labelControl_brace_abr2.Name = "labelControl_brace_abr2";
            // 
            // spinEdit_brace_abr2
            // 
            resources.ApplyResources(this.spinEdit_brace_abr2, "spinEdit_brace_abr2");
            this.spinEdit_brace_abr2.Name = "spinEdit_brace_abr2";
            this.spinEdit_brace_abr2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.AutoHeight")));
            this.spinEdit_brace_abr2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_abr2.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr2.Properties.Mask.EditMask");
            this.spinEdit_brace_abr2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_abr2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.MaskType")));
            this.spinEdit_brace_abr2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_abr2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_abr2.Leave += new System.EventHandler(this.spinEdit_brace_abri_EditValueChanged);
            // 
            // labelControl_brace_ybr
            // 
            resources.ApplyResources(this.labelControl_brace_ybr, "labelControl_brace_ybr");
            this.labelControl_brace_ybr.Name = "labelControl_brace_ybr";
            // 
            // spinEdit_brace_ybr
            // 
            resources.ApplyResources(this.spinEdit_brace_ybr, "spinEdit_brace_ybr");
            this.spinEdit_brace_ybr.Name = "spinEdit_brace_ybr";
            this.spinEdit_brace_ybr.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.AutoHeight")));
            this.spinEdit_brace_ybr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_brace_ybr.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_ybr.Properties.Mask.EditMask");
            this.spinEdit_brace_ybr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_brace_ybr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.MaskType")));
            this.spinEdit_brace_ybr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.SaveLiteral")));
            this.spinEdit_brace_ybr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_brace_ybr.Leave += new System.EventHandler(this.spinEdit_brace_ybr_EditValueChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.comboBoxEditReinf);
            this.groupControl1.Controls.Add(this.labelControl_Stud_fu);
            this.groupControl1.Controls.Add(this.spinEdit_Stud_fu);
            this.groupControl1.Controls.Add(this.labelControl_Stud_d);
            this.groupControl1.Controls.Add(this.spinEdit_Stud_h);
            this.groupControl1.Controls.Add(this.labelControl_Stud_h);
            this.groupControl1.Controls.Add(this.spinEdit_Stud_d);
            this.groupControl1.Controls.Add(this.labelControl118);
            this.groupControl1.Controls.Add(this.comboBoxEdit_crossbeam_type);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.comboBoxEdit_crossbeam_arrangement);
            this.groupControl1.Controls.Add(this.labelControl129);
            this.groupControl1.Controls.Add(this.spinEdit_cb_xcbmax);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // simpleButton4
            // 
            this.simpleButton4.ImageIndex = 58;
            this.simpleButton4.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // labelControl34
            // 
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            // 
            // comboBoxEditReinf
            // 
            resources.ApplyResources(this.comboBoxEditReinf, "comboBoxEditReinf");
            this.comboBoxEditReinf.Name = "comboBoxEditReinf";
            this.comboBoxEditReinf.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.AutoHeight")));
            this.comboBoxEditReinf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditReinf.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditReinf.Properties.Items"),
            resources.GetString("comboBoxEditReinf.Properties.Items1"),
            resources.GetString("comboBoxEditReinf.Properties.Items2"),
            resources.GetString("comboBoxEditReinf.Properties.Items3"),
            resources.GetString("comboBoxEditReinf.Properties.Items4"),
            resources.GetString("comboBoxEditReinf.Properties.Items5"),
            resources.GetString("comboBoxEditReinf.Properties.Items6"),
            resources.GetString("comboBoxEditReinf.Properties.Items7"),
            resources.GetString("comboBoxEditReinf.Properties.Items8"),
            resources.GetString("comboBoxEditReinf.Properties.Items9"),
            resources.GetString("comboBoxEditReinf.Properties.Items10"),
            resources.GetString("comboBoxEditReinf.Properties.Items11"),
            resources.GetString("comboBoxEditReinf.Properties.Items12"),
            resources.GetString("comboBoxEditReinf.Properties.Items13"),
            resources.GetString("comboBoxEditReinf.Properties.Items14"),
            resources.GetString("comboBoxEditReinf.Properties.Items15"),
            resources.GetString("comboBoxEditReinf.Properties.Items16")});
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
        }
    }
}
