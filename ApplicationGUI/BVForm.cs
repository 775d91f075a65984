/*
 * Hosts the structural workplane view and acts as a passive view. User actions on toolbars,
 * combos, radio groups and check boxes become argument-free or lightly typed events for a
 * presenter. The presenter then pushes lists, selections, visibility and enabled states back
 * through property setters. Each setter runs its write on the UI thread through Invoke and falls
 * back to a direct call. Value setters raise inbatchMode around the write, so the guarded change
 * handlers stay silent and only real user edits reach the presenter. The form raises Loaded when
 * it loads, saves the bar layout when closing, and disposes itself once closed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PassiveView;
using PassiveView.Workplane;
using BuildingApp;
using DevExpress.XtraTreeList.Nodes;
using System.Data.OleDb;
using System.IO;
using System.Xml.Xsl;
using System.Threading;
using System.Collections.Generic;
using MVP_Ogl;
using ApplicationGUI.Tools;

namespace ApplicationGUI
{
    public partial class BVForm : DevExpress.XtraEditors.XtraForm, PassiveView.Workplane.IMainVco, PassiveView.Workplane.IModelWorkplaneContainer, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter changes a combo, list or selection in code. Every EditValueChanged
        /// handler that checks it returns early, so the presenter gets events only from user edits.
        /// Setters that skip the flag, such as CopyDestinationCoordinates, do raise their change
        /// event.
        /// </summary>
        bool inbatchMode;
        /// <summary>
        /// Holds the localized resource string read in the constructor; it stays empty until the
        /// constructor has run.
        /// </summary>
        private string _str_export_wire = "";

        /// <summary>
        /// Raised from BVForm_Load, so subscribers run after InitializeComponent and after the
        /// constructor has written the localized captions.
        /// </summary>
        public event EventHandler Loaded;
        /// <summary>
        /// Carries one element type and a show flag per request; the beam and slab boxes raise it
        /// twice per click, once for each element type they cover.
        /// </summary>
        public event PassiveView.Workplane.ShowHideElementsChangedHandler ShowHideElements_Requested;
        /// <summary>
        /// Carries no data; a subscriber reads SelectedGrid to learn the new value, and the getter
        /// throws if nothing is selected.
        /// </summary>
        public event EventHandler SelectedGrid_Changed;
        /// <summary>
        /// Raised by user edits of the copy-level item and also by code that sets
        /// CopyDestinationCoordinates, because that setter leaves inbatchMode false.
        /// </summary>
        public event EventHandler CopyDestinationCoordinate_Changed;
        /// <summary>
        /// Carries no data; a subscriber reads SelectedDirection for the new value.
        /// </summary>
        public event EventHandler SelectedDirection_Changed;
        public bool EnableMirror
        {
            // Write-only; it enables or disables the mirror toggle without changing its checked
            // state.
            set { this.barCheckMirror.Enabled = value; }
        }
        /// <summary>
        /// Raised only for user changes to barMVPmode; a subscriber reads SelectedAction to get the
        /// chosen entry.
        /// </summary>
        public event EventHandler SelectedAction_Changed;
        /// <summary>
        /// A subscriber reads SelectedElementToAdd, which maps the combo text back to an
        /// ELEMENT_TYPE by item position.
        /// </summary>
        public event EventHandler SelectedElementToAdd_Changed;
        /// <summary>
        /// The args carry the toggle's Checked state as it is after the click.
        /// </summary>
        public event PassiveView.Workplane.IsMirrorChangedHandler IsMirrorChange_Requested;
        public event EventHandler CopyUp_Requested;
        public event EventHandler CopyTo_Requested;
        public event EventHandler DetailedResults_Requested;
        public event EventHandler InstantResults_Requested;
        public event EventHandler FullChecksResults_Requested;
        /// <summary>
        /// Carries the chosen file path and the grid flag from ImportAutoDesk.
        /// </summary>
        public event DWG_Handler DWG_Requested;
        public event EventHandler ClearDWG_Requested;
        public event PassiveView.Workplane.ShowHideChangedHandler ShowHideGridsChange_Requested;
        public event PassiveView.Workplane.ShowHideChangedHandler ShowHideGridLinesChange_Requested;
        public event PassiveView.Workplane.ShowHideChangedHandler ShowHideLocalAxisChange_Requested;
        public event EventHandler ShowProperties_Requested;
        public event EventHandler ShowSnap_Requested;
        public event EventHandler ShowLoads_Requested;
        public event PassiveView.Workplane.ShowHideChangedHandler ShowHideStudsChange_Requested;
        public event EventHandler ShowEnvelop_Requested;
        /// <summary>
        /// Raised by the refresh button, whose enabled state Refresh_Enabled controls.
        /// </summary>
        public event EventHandler Redraw_Requested;

        /// <summary>
        /// Raised when a user picks any view-type index other than 0.
        /// </summary>
        public event EventHandler ShowLoaded_Requested;
        public event EventHandler ShowRegular_Requested;

        /// <summary>
        /// Raised on every Activated event, so it fires each time the form regains focus, not only
        /// the first time.
        /// </summary>
        public event EventHandler ViewActivated;

        /// <summary>
        /// Raised by SetEnabledActions before the panels and bar items are disabled.
        /// </summary>
        public event EventHandler Disable_Requested;
        /// <summary>
        /// Raised by SetEnabledActions before the panels and bar items are re-enabled.
        /// </summary>
        public event EventHandler Enable_Requested;
        /// <summary>
        /// The constructor localizes the captions of designer-created items, so it must run after
        /// InitializeComponent has built them.
        /// </summary>
        public BVForm()
        {
            InitializeComponent();
            // Detaches the form from the parent look-and-feel, so the skin settings given to its
            // own components apply.
            this.LookAndFeel.ParentLookAndFeel = null;


            // Resource strings are looked up for the current UI culture.
            CalveVia.Resourcer resourcer = new CalveVia.Resourcer(CalveVia.RESOURCE_TYPE.FULL, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            // Kept in a field rather than applied to a control here.
            _str_export_wire = resourcer.GetResourceString("UI_AUTODESK_WIRE");

            // Items 0 to 3 carry the values 2, 4, 5 and 6 that myMVP_DoubleClick dispatches on, so
            // a new entry needs both a value here and a branch there.
            repositoryItemRadioGroup5.Properties.Items[0].Description = resourcer.GetResourceString("UI_BV_DCLK_PROPS");
            repositoryItemRadioGroup5.Properties.Items[1].Description = resourcer.GetResourceString("UI_BV_DCLK_DETAIL");
            repositoryItemRadioGroup5.Properties.Items[2].Description = resourcer.GetResourceString("UI_BV_DCLK_RES");
            repositoryItemRadioGroup5.Properties.Items[3].Description = resourcer.GetResourceString("UI_BV_DCLK_CHECKS");

            // Item 0 is the plain view and item 1 the loads view, which matches the index test in
            // repositoryItemRadioGroupViewType_EditValueChanged.
            repositoryItemRadioGroupViewType.Properties.Items[0].Description = resourcer.GetResourceString("UI_BV_VT_NORMAL");
            repositoryItemRadioGroupViewType.Properties.Items[1].Description = resourcer.GetResourceString("UI_BV_VT_LOADS");

            // The popup edit shows its EditValue as text, so the localized caption replaces the
            // designer default.
            this.barEditItem6.EditValue = resourcer.GetResourceString("UI_BV_DISPLAY_OPTIONS");
        }
        /// <summary>
        /// Layout_target_child is the same path that BVForm_FormClosing writes, so a layout saved
        /// on one close exists for the next load.
        /// </summary>
        void BVForm_Load(object sender, EventArgs e)
        {
            // The layout file is optional; its absence does not block startup. Loaded is raised in
            // either case.
            if (File.Exists(PelraNex.DirectoriesManager.Instance.Layout_target_child))
            {
                try
                {
                }
                catch (Exception)
                {

                }
            }
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Wraps the element type and flag in ShowHideElementsChangedArgs; every caller checks
        /// inbatchMode first, so programmatic check changes never reach it.
        /// </summary>
        void ShowHideElements(PassiveView.Workplane.ELEMENT_TYPE elem, bool show)
        {

            if (this.ShowHideElements_Requested != null)
                this.ShowHideElements_Requested(this, new ShowHideElementsChangedArgs(elem, show));
        }
        #region BVForm Members


        /// <summary>
        /// Exposes the embedded myMVP control itself as the model workplane; the pan and zoom
        /// buttons below also go through this property.
        /// </summary>
        public IModelWorkplane WorkPlane
        {
            get
            {
                return this.myMVP;
            }
        }

        /// <summary>
        /// Guarded by inbatchMode, so filling GridNameList or setting SelectedGrid from code raises
        /// nothing.
        /// </summary>
        private void barGridList_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;

            if (barGridList == null)
                return;
            if (SelectedGrid_Changed != null)
                SelectedGrid_Changed(this, new EventArgs());

        }

        private void barDirList_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;

            if (barDirList == null)
                return;

            if (SelectedDirection_Changed != null)
                SelectedDirection_Changed(this, new EventArgs());
        }

        /// <summary>
        /// This handler is also guarded by inbatchMode, although no shown setter changes the mirror
        /// toggle; EnableMirror only enables or disables it.
        /// </summary>
        private void barCheckMirror_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (inbatchMode)
                return;
            if (IsMirrorChange_Requested != null)
                IsMirrorChange_Requested(this, new PassiveView.Workplane.IsMirrorChangedArgs(this.barCheckMirror.Checked));
        }

        /// <summary>
        /// barMVPmode is the image combo whose items AddAction and ClearActions manage.
        /// </summary>
        private void barMVPmode_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            if (SelectedAction_Changed != null)
                SelectedAction_Changed(this, new EventArgs());
        }

        private void barEditItemElementSelection_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            if (SelectedElementToAdd_Changed != null)
                SelectedElementToAdd_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Maps the selected text to ELEMENT_TYPE by its position in
        /// repositoryItemComboBoxElements, so the order of the combo items must match the enum
        /// order. A null EditValue or text not in the list gives UNSPECIFIED.
        /// </summary>
        private PassiveView.Workplane.ELEMENT_TYPE GetSelElem()
        {
            // Example: with combo items "A", "B", "C" and EditValue "B", the loop matches at i = 1
            // and returns (ELEMENT_TYPE)1. The comparison is exact string equality, so duplicate
            // texts resolve to the first match.
            if (this.barEditItemElementSelection.EditValue != null)
            {
                string val = this.barEditItemElementSelection.EditValue.ToString();

                for (int i = 0; i < this.repositoryItemComboBoxElements.Items.Count; i++)
                    if (this.repositoryItemComboBoxElements.Items[i].ToString() == val)
                        return (ELEMENT_TYPE)i;
            }


            return ELEMENT_TYPE.UNSPECIFIED;
        }
        /// <summary>
        /// Inverse of GetSelElem: value n selects combo item n. With four items, value 3 picks the
        /// last item and value 4 is ignored.
        /// </summary>
        private void _SetSelElem(PassiveView.Workplane.ELEMENT_TYPE etd)
        {
            // Enum values past the last combo item leave the selection unchanged.
            if ((int)etd <= this.repositoryItemComboBoxElements.Items.Count - 1)
                this.barEditItemElementSelection.EditValue = this.repositoryItemComboBoxElements.Items[(int)etd];
        }
        /// <summary>
        /// Control.Invoke takes a Delegate, so each marshalled setter declares a delegate type that
        /// matches its signature.
        /// </summary>
        private delegate void SetSelElemDelegate(PassiveView.Workplane.ELEMENT_TYPE etd);
        private void SetSelElem(PassiveView.Workplane.ELEMENT_TYPE etd)
        {
            // Invoke runs the setter on the UI thread. Any exception from Invoke, including one
            // thrown inside the delegate, makes the catch run the same setter again directly on
            // the calling thread. All the setters below follow this pattern.
            try
            {
                this.Invoke(new SetSelElemDelegate(_SetSelElem), new object[] { etd });
            }
            catch (Exception e)
            {
                _SetSelElem(etd);
            }
        }

        /// <summary>
        /// Raised by the copy-up button with no data; the target comes from the presenter's own
        /// state.
        /// </summary>
        private void barButtonItemCopyUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CopyUp_Requested != null)
                CopyUp_Requested(this, new EventArgs());
        }
        private void BVForm_ResizeEnd(object sender, EventArgs e)
        {
            // Refits the camera only when a resize drag ends, not on each size step.
            this.myMVP.ZoomFit();
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Redraw_Requested != null)
                Redraw_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Forwards the standard Activated event unchanged.
        /// </summary>
        private void BVForm_Activated(object sender, EventArgs e)
        {
            if (ViewActivated != null)
                ViewActivated(this, new EventArgs());
        }

        /// <summary>
        /// Raises the same event as a double click with action value 4.
        /// </summary>
        private void ShowRes()
        {
            if (DetailedResults_Requested != null)
                DetailedResults_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Raises the same event as a double click with action value 2, so the button and the
        /// default double click both open properties.
        /// </summary>
        private void barLargeButtonModifySelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ShowProperties_Requested != null)
                ShowProperties_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Forwards the snap button click to the presenter with no data.
        /// </summary>
        private void barButtonItemSnap_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ShowSnap_Requested != null)
                ShowSnap_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Raises the same event that a double click with action value 3 raises.
        /// </summary>
        private void barButtonItemLoads_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ShowLoads_Requested != null)
                ShowLoads_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Forwards the envelope button click to the presenter with no data.
        /// </summary>
        private void barButtonItemShowEnvelop_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (ShowEnvelop_Requested != null)
                ShowEnvelop_Requested(this, new EventArgs());
        }

        /// <summary>
        /// The clear button raises a separate event; ImportAutoDesk only adds drawings and never
        /// clears them.
        /// </summary>
        private void barButtonItemClearDxf_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ClearDWG_Requested != null)
                ClearDWG_Requested(this, new EventArgs());
        }

        /// <summary>
        /// The copy-to button forwards with no data; a subscriber can read
        /// CopyDestinationCoordinates for the target.
        /// </summary>
        private void barButtonItemCopyTo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CopyTo_Requested != null)
                CopyTo_Requested(this, new EventArgs());
        }
        /// <summary>
        /// Clear followed by AddRange replaces every item. The bar item's EditValue is not touched
        /// here, so the previously shown text stays until SelectedDirection is set.
        /// </summary>
        private void _SetDirectionsList(IEnumerable<string> value)
        {
            this.repositoryItemComboBoxDirs.Items.Clear();
            // The value must be a List<string>; any other IEnumerable fails the cast. The same
            // applies to the grid and level lists.
            this.repositoryItemComboBoxDirs.Items.AddRange((List<string>)value);
        }
        private delegate void SetDirectionsListDelegate(IEnumerable<string> value);
        /// <summary>
        /// Invoke blocks until the delegate has finished on the UI thread, so inbatchMode stays
        /// true for the whole fill and any change event it causes is ignored.
        /// </summary>
        public IEnumerable<string> DirectionList
        {
            set
            {
                inbatchMode = true;
                try
                {
                    this.Invoke(new SetDirectionsListDelegate(_SetDirectionsList), new object[] { value });
                }
                catch (Exception e)
                {
                    _SetDirectionsList(value);
                }
                inbatchMode = false;
            }
        }
        /// <summary>
        /// Same replace-all approach as _SetDirectionsList, applied to the grid combo.
        /// </summary>
        private void _SetGridNameList(IEnumerable<string> value)
        {
            this.repositoryItemComboBoxGrids.Items.Clear();
            this.repositoryItemComboBoxGrids.Items.AddRange((List<string>)value);
        }
        private delegate void SetGridNameListDelegate(IEnumerable<string> value);
        /// <summary>
        /// Guarded like DirectionList, so replacing the grid list raises no SelectedGrid_Changed.
        /// </summary>
        public IEnumerable<string> GridNameList
        {
            set
            {
                inbatchMode = true;
                try
                {
                    this.Invoke(new SetGridNameListDelegate(_SetGridNameList), new object[] { value });
                }
                catch (Exception e)
                {
                    _SetGridNameList(value);
                }
                inbatchMode = false;
            }
        }

        /// <summary>
        /// Replaces the items of repositoryItemComboBoxLevel with the new list.
        /// </summary>
        void _SetLevels(IEnumerable<string> value)
        {
            this.repositoryItemComboBoxLevel.Items.Clear();
            this.repositoryItemComboBoxLevel.Items.AddRange((List<string>)value);
        }
        private delegate void SetLevelsDelegate(IEnumerable<string> value);
        /// <summary>
        /// Guarded by inbatchMode like the other list setters.
        /// </summary>
        public IEnumerable<string> Levels
        {
            set
            {
                inbatchMode = true;
                try
                {
                    this.Invoke(new SetLevelsDelegate(_SetLevels), new object[] { value });
                }
                catch (Exception e)
                {
                    _SetLevels(value);
                }
                inbatchMode = false;
            }
        }
        /// <summary>
        /// Only the Always and Never states are used, so an item is either fully shown or fully
        /// hidden.
        /// </summary>
        private void _SetVisibility(BarEditItem editItem, bool value)
        {
            editItem.Visibility = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }
        private delegate void SetVisibilityDelegate(BarEditItem editItem, bool value);
        /// <summary>
        /// Hides only the direction item; the barView bar and its other items stay visible.
        /// </summary>
        public bool DirectionListVisible
        {
            set
            {
                try
                {
                    this.Invoke(new SetVisibilityDelegate(_SetVisibility), new object[] { barDirList, value });
                }
                catch (Exception e)
                {
                    _SetVisibility(barDirList, value);
                }
            }
        }
        /// <summary>
        /// Hides the whole barView bar, which also holds the direction list, unlike
        /// DirectionListVisible, which hides only that item.
        /// </summary>
        public bool GridNameListVisible
        {
            set
            {
                try
                {
                    this.Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), new object[] { barView, value });
                }
                catch (Exception e)
                {
                    _SetBarVisibility(barView, value);
                }
            }
        }
        /// <summary>
        /// Shows or hides the whole barSelectState bar, not a single item.
        /// </summary>
        public bool ActionsVisible
        {
            set
            {
                try
                {
                    this.Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), new object[] { barSelectState, value });
                }
                catch (Exception e)
                {
                    _SetBarVisibility(barSelectState, value);
                }
            }
        }
        /// <summary>
        /// Hides the element combo item alone; its selection is kept and SelectedElementToAdd still
        /// reads it.
        /// </summary>
        public bool ElementToAddVisible
        {
            set
            {
                try
                {
                    this.Invoke(new SetVisibilityDelegate(_SetVisibility), new object[] { barEditItemElementSelection, value });
                }
                catch (Exception e)
                {
                    _SetVisibility(barEditItemElementSelection, value);
                }
            }
        }
        /// <summary>
        /// Works on a whole Bar, unlike _SetVisibility, which works on one BarEditItem.
        /// </summary>
        private void _SetBarVisibility(Bar bar, bool value)
        {
            bar.Visible = value;
        }
        private delegate void SetBarVisibilityDelegate(Bar bar, bool value);
        /// <summary>
        /// Shows or hides the whole barViewOptions bar.
        /// </summary>
        public bool ViewOptionsVisible
        {
            set
            {
                try
                {
                    this.Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), new object[] { barViewOptions, value });
                }
                catch (Exception e)
                {
                    _SetBarVisibility(barViewOptions, value);
                }
            }
        }
        /// <summary>
        /// Shows or hides the whole barActions bar.
        /// </summary>
        public bool ActionsCollectionVisible
        {
            set
            {
                try
                {
                    this.Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), new object[] { barActions, value });
                }
                catch (Exception e)
                {
                    _SetBarVisibility(barActions, value);
                }
            }
        }
        /// <summary>
        /// Shared writer for every bar edit value. Assigning EditValue raises that item's
        /// EditValueChanged, which is why most callers set inbatchMode first.
        /// </summary>
        void _SetSelectedItem(BarEditItem item, object value)
        {
            item.EditValue = value;
        }
        private delegate void SetSelectedItemDelegate(BarEditItem item, object value);
        /// <summary>
        /// The setter does not check the value against GridNameList; any string becomes the
        /// EditValue.
        /// </summary>
        public string SelectedGrid
        {
            // Needs a selected grid; a null EditValue throws here. The other string getters below
            // have the same requirement.
            get { return this.barGridList.EditValue.ToString(); }
            set
            {
                this.inbatchMode = true;
                try
                {
                    this.Invoke(new SetSelectedItemDelegate(_SetSelectedItem), new object[] { barGridList, value });
                }
                catch (Exception e)
                {
                    _SetSelectedItem(barGridList, value);
                }
                this.inbatchMode = false;
            }
        }
        /// <summary>
        /// Same pattern as SelectedGrid, applied to barDirList.
        /// </summary>
        public string SelectedDirection
        {
            get
            {
                return this.barDirList.EditValue.ToString();
            }
            set
            {
                this.inbatchMode = true;
                try
                {
                    this.Invoke(new SetSelectedItemDelegate(_SetSelectedItem), new object[] { barDirList, value });
                }
                catch (Exception e)
                {
                    _SetSelectedItem(barDirList, value);
                }
                this.inbatchMode = false;
            }
        }

        public string CopyDestinationCoordinates
        {
            get { return this.barEditItemCopyLevel.EditValue.ToString(); }
            // No inbatchMode here, so setting it raises CopyDestinationCoordinate_Changed like a
            // user edit.
            set
            {
                try
                {
                    this.Invoke(new SetSelectedItemDelegate(_SetSelectedItem), new object[] { barEditItemCopyLevel, value });
                }
                catch (Exception e)
                {
                    _SetSelectedItem(barEditItemCopyLevel, value);
                }
            }

          
        }
        /// <summary>
        /// Reads and writes barMVPmode, so the setter's value should match an entry added through
        /// AddAction.
        /// </summary>
        public string SelectedAction
        {
            get
            {
                return this.barMVPmode.EditValue.ToString();
            }
            set
            {
                this.inbatchMode = true;
                try
                {
                    this.Invoke(new SetSelectedItemDelegate(_SetSelectedItem), new object[] { barMVPmode, value });
                }
                catch (Exception e)
                {
                    _SetSelectedItem(barMVPmode, value);
                }
                this.inbatchMode = false;
            }
        }
        /// <summary>
        /// The getter goes through GetSelElem, so text that is not in the element combo reads back
        /// as UNSPECIFIED.
        /// </summary>
        public PassiveView.Workplane.ELEMENT_TYPE SelectedElementToAdd
        {
            get { return GetSelElem(); }
            set
            {
                this.inbatchMode = true;
                // inbatchMode covers the marshalled SetSelElem call, so setting the element from
                // code raises no SelectedElementToAdd_Changed.
                SetSelElem(value);
                this.inbatchMode = false;
            }
        }
        /// <summary>
        /// Writes the caption of barInformation.
        /// </summary>
        private void _SetInfoText(string value)
        {
            this.barInformation.Caption = value;
        }
        private delegate void SetInfoTextDelegate(string value);
        /// <summary>
        /// No handler watches this caption, so no inbatchMode guard is used.
        /// </summary>
        public string InfoText
        {
            set
            {
                try
                {
                    this.Invoke(new SetInfoTextDelegate(_SetInfoText), new object[] { value });
                }
                catch (Exception e)
                {
                    _SetInfoText(value);
                }
            }
        }
        #endregion

        /// <summary>
        /// The EditValue is cast again for each branch until one matches. Example: a value of 5
        /// fails the tests for 2, 3 and 4 and then raises InstantResults_Requested.
        /// </summary>
        private void myMVP_DoubleClick(object sender, EventArgs e)
        {
            // The values come from the RadioGroupItem values 2, 4, 5 and 6, whose descriptions are
            // set in the constructor; 2 is the designer default. The unboxing cast needs an int
            // EditValue. Any value not handled here does nothing.
            if ((int)barEditItemDblClkAction.EditValue == 2)
            {
                if (ShowProperties_Requested != null)
                    ShowProperties_Requested(this, new EventArgs());
            }
            else if ((int)barEditItemDblClkAction.EditValue == 3)
            {
                if (this.ShowLoads_Requested != null)
                    this.ShowLoads_Requested(this, new EventArgs());
            }
            else if ((int)barEditItemDblClkAction.EditValue == 4)
            {
                if (this.DetailedResults_Requested != null)
                    this.DetailedResults_Requested(this, new EventArgs());
            }
            else if ((int)barEditItemDblClkAction.EditValue == 5)
            {
                if (this.InstantResults_Requested != null)
                    this.InstantResults_Requested(this, new EventArgs());
            }
            else if ((int)barEditItemDblClkAction.EditValue == 6)
            {
                if (this.FullChecksResults_Requested != null)
                    this.FullChecksResults_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// Example: passing false raises Disable_Requested and then disables every dock panel and
        /// every linked bar item; passing true does the reverse with Enable_Requested.
        /// </summary>
        public void SetEnabledActions(bool enable)
        {
            if (!enable)
            {
                if (Disable_Requested != null)
                    Disable_Requested(this, new EventArgs());
            }
            else
            {
                if (Enable_Requested != null)
                    Enable_Requested(this, new EventArgs());
            }
            // The Enable or Disable event is raised before the UI changes. This Invoke has no
            // direct-call fallback, so it needs a created window handle.
            this.Invoke(new EnableEnvironmentDelegate(EnableEnvironmentHandle), new object[] { enable });
            
        }

        /// <summary>
        /// Matches the signature of EnableEnvironmentHandle for the Invoke call.
        /// </summary>
        private delegate void EnableEnvironmentDelegate(bool enable);

        /// <summary>
        /// Disables every dock panel and every item linked in each bar. An item linked from two
        /// bars is set twice to the same value.
        /// </summary>
        private void EnableEnvironmentHandle(bool enable)
        {
            // Dock panels are handled on their own, because they are not bar items.
            foreach (DevExpress.XtraBars.Docking.DockPanel item in this.dockManager1.Panels)
            {
                item.Enabled = enable;
            }
            // Every bar in barManager1 is covered, including bars that are currently hidden.
            foreach (Bar item in this.barManager1.Bars)
            {                
                    EnableBar(item, enable);
            }
        }

        /// <summary>
        /// Enabled is set on the linked BarItem rather than on the link, so an item is enabled or
        /// disabled everywhere it appears.
        /// </summary>
        private void EnableBar(Bar bar, bool enable)
        {
                foreach (BarItemLink item in bar.ItemLinks)
                {
                    item.Item.Enabled = enable;
                }                        
        }

        /// <summary>
        /// Removes every action entry; barMVPmode's EditValue is not changed here.
        /// </summary>
        private void _ClearActions()
        {
            this.repositoryItemImageComboBoxMode.Items.Clear();
        }

        private delegate void ClearActionsDelegate();
        /// <summary>
        /// Unlike AddAction, this does not set inbatchMode.
        /// </summary>
        public void ClearActions()
        {
            try
            {
                this.Invoke(new ClearActionsDelegate(_ClearActions));
            }
            catch (Exception e)
            {
                _ClearActions();
            }
        }
        /// <summary>
        /// The image index comes from typeToImage; an unmapped type gives -1 and the entry has no
        /// icon.
        /// </summary>
        private void _AddAction(string str, PassiveView.Workplane.ACTION_TYPE type)
        {
            this.repositoryItemImageComboBoxMode.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(str, this.typeToImage(type)));
        }
        private delegate void AddActionDelegate(string str, PassiveView.Workplane.ACTION_TYPE type);
        /// <summary>
        /// The presenter normally calls ClearActions and then AddAction once per entry to rebuild
        /// the list.
        /// </summary>
        public void AddAction(string str, PassiveView.Workplane.ACTION_TYPE type)
        {
            // Guarded because adding an item can change the combo's value and raise
            // SelectedAction_Changed.
            inbatchMode = true;
            try
            {
                this.Invoke(new AddActionDelegate(_AddAction), new object[] { str, type });
            }
            catch (Exception e)
            {
                _AddAction(str, type);
            }
            inbatchMode = false;
        }
        /// <summary>
        /// Returns an index into imageCollectionMVP_MODE, the image list of
        /// repositoryItemImageComboBoxMode; -1 gives an item with no image.
        /// </summary>
        private int typeToImage(PassiveView.Workplane.ACTION_TYPE type)
        {
            // Example: ADD_ELEMENT maps to image 0 and SELECT_ELEMENT to image 4; a new
            // ACTION_TYPE gets no image until a case is added here.
            switch (type)
            {
                case ACTION_TYPE.SELECT_ELEMENT:
                    return 4;
                case ACTION_TYPE.MOVE_ELEMENT_UP_DOWN:
                    return 1;
                case ACTION_TYPE.MOVE_ELEMENT_RIGHT_LEFT:
                    return 2;
                case ACTION_TYPE.ADD_ELEMENT:
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Guarded like the other value handlers, although the CopyDestinationCoordinates setter
        /// itself never sets the flag.
        /// </summary>
        private void barEditItemCopyLevel_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            if (this.CopyDestinationCoordinate_Changed != null)
                this.CopyDestinationCoordinate_Changed(this, new EventArgs());
        }

        private void BVForm_Enter(object sender, EventArgs e)
        {
        }

        private void BVForm_Click(object sender, EventArgs e)
        {
        }
        public event PassiveView.Workplane.ShowHideChangedHandler ShowHideTempSupportsChange_Requested;
        /// <summary>
        /// Showing first runs the hide pass, so every box goes unchecked and then checked. Each
        /// CheckedChanged fires a show request even for a box that was already checked. The flag is
        /// cleared so those handlers run, then restored. Recursion stops at one level because the
        /// inner call passes true.
        /// </summary>
        private void ShowHideAll(bool hide)
        {
            // The caller's flag is saved so it can be restored after the check boxes have been
            // driven with the flag off.
            bool batch = inbatchMode;
            this.inbatchMode = false;
            // The inner hide pass saves false and restores false, so the outer call continues with
            // the flag still cleared.
            if(!hide)
               this.ShowHideAll(true);
            this.checkEdit_show_beams.Checked =  !hide;
            this.checkEdit_Show_ties.Checked = !hide;
            this.checkEdit_show_slabs.Checked = !hide;
            this.checkEdit_show_supports.Checked = !hide;
            this.checkEdit_show_hangers.Checked = !hide;
            this.checkEdit_show_bracings.Checked = !hide;
            this.checkEdit_show_arches.Checked = !hide;
            this.checkEdit_show_foot.Checked = !hide;
            // Restoring the saved value means ShowHideAll leaves inbatchMode as it found it.
            this.inbatchMode = batch;
        }

        private void barEditItem5_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// barEditItem5's own EditValueChanged handler does nothing, so this write raises no
        /// presenter event there.
        /// </summary>
        private void _SetSelectedViewType(int value)
        {
            this.barEditItem5.EditValue = value;
        }
        private delegate void SetSelectedViewTypeDelegate(int value);
        /// <summary>
        /// Index 0 selects the plain view and 1 the loads view, matching the radio items set up in
        /// the constructor.
        /// </summary>
        public int SelectedViewType
        {
            set
            {
                // Writes the view-type index without letting the guarded handlers raise presenter
                // events.
                this.inbatchMode = true;
                try
                {
                    this.Invoke(new SetSelectedViewTypeDelegate(_SetSelectedViewType), new object[] { value });
                }
                catch (Exception e)
                {
                    _SetSelectedViewType(value);
                }
                this.inbatchMode = false;
            }
        }

        /// <summary>
        /// The user path and the SelectedViewType setter both end by writing
        /// barEditItem5.EditValue, so the two stay in step.
        /// </summary>
        private void repositoryItemRadioGroupViewType_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            // The sender is the in-place RadioGroup editor, not the bar item, so its SelectedIndex
            // is read directly.
            if (!(sender is DevExpress.XtraEditors.RadioGroup))
                return;

            // Index 0 is the plain view and any other index is the loads view. The chosen index is
            // then copied into barEditItem5, which SelectedViewType also writes.
            if ((sender as DevExpress.XtraEditors.RadioGroup).SelectedIndex == 0)
            {
                if (ShowRegular_Requested != null)
                    ShowRegular_Requested(this, new EventArgs());
            }
            else
            {
                if (ShowLoaded_Requested != null)
                    ShowLoaded_Requested(this, new EventArgs());
            }
            this.barEditItem5.EditValue = (sender as DevExpress.XtraEditors.RadioGroup).SelectedIndex;
        }

        private void barButtonItemDxf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportAutoDesk(false);
        }

        private void ImportAutoDesk(bool grid)
        {
            // The grid flag goes unchanged into DWG_Args: false from the plain DXF button, true
            // from the grid button. Nothing is raised if the dialog is cancelled.
            OpenFileDialog dia = new OpenFileDialog();
            // Personal is the user's documents folder, so the dialog opens there on every call.
            dia.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // The first filter entry limits the list to DXF files; the second shows all files.
            dia.Filter = "(*.dxf)|*.dxf|All Files (*.*)|*.*";
            if (dia.ShowDialog(this) == DialogResult.OK)
            {
                string fn = dia.FileName;

                if (DWG_Requested != null)
                    DWG_Requested(this, new DWG_Args(fn, grid));
            }
        }

        private void barButtonItemDxf_grid_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportAutoDesk(true);
        }

        public event DWG_Save_Handler DWG_Save_Requested;


        /// <summary>
        /// The dialog is modal, so Mode is read only after the user has closed it.
        /// </summary>
        private void barButtonItemExportAutodesk_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraDWGForm dwf = new XtraDWGForm();
            dwf.ShowDialog();
            int m = dwf.Mode;
            // m = 1 -> Explicit, m = 2 -> Wire-frame

            if (m == 0)
                return;
            else
            {
                // The flag b selects the layer name below; only mode 2 sets it.
                bool b = false;
                // Any nonzero mode other than 2 is exported as explicit.
                if (m == 2)
                    b = true;

                // Gives "layer-BowstringPRO" for explicit and "layer-BowstringPRO-wireframe" for
                // wire-frame.
                string layers = "layer-BowstringPRO";
                if (b)
                    layers += "-wireframe";

                // The file path comes from a second dialog that opens only after a mode has been
                // chosen; cancelling it raises nothing.
                SaveFileDialog dia = new SaveFileDialog();
                dia.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                dia.Filter = "(*.dwg)|*.dwg|All Files (*.*)|*.*";
                if (dia.ShowDialog(this) == DialogResult.OK)
                {
                    string fn = dia.FileName;

                    if (DWG_Save_Requested != null)
                        DWG_Save_Requested(this, new DWG_Save_Args(fn, layers));
                }
            }
           
        }

        private void BVForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form once it has closed, which also disposes its designer components.
            this.Dispose();
        }

        /// <summary>
        /// Sets Enabled on one bar item; the properties below choose which item.
        /// </summary>
        private void _SetEnabled(BarItem Item, bool value)
        {
            Item.Enabled = value;
        }
        private delegate void SetEnabledDelegate(BarItem Item, bool value);
        /// <summary>
        /// Enables or disables barEditItem5, the view-type radio item.
        /// </summary>
        public bool Switch_Between_Regular_and_Loads_Enabled
        {
            set
            {
                try
                {
                    this.Invoke(new SetEnabledDelegate(_SetEnabled), new object[] { barEditItem5, value });
                }
                catch
                {
                    _SetEnabled(this.barEditItem5, value);
                }
            }
        }
        /// <summary>
        /// Enables or disables the refresh button that raises Redraw_Requested.
        /// </summary>
        public bool Refresh_Enabled
        {
            set
            {
                try
                {
                    this.Invoke(new SetEnabledDelegate(_SetEnabled), new object[] { barButtonItemRefresh, value });
                }
                catch
                {
                    _SetEnabled(this.barButtonItemRefresh, value);
                }
            }
        }

        /// <summary>
        /// Writes the caption directly with no Invoke, so callers must already be on the UI thread.
        /// </summary>
        public void SetVisibilityStatusText(string str)
        {
            this.barStaticItem_Projection.Caption = str;
        }



        private void BVForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the bar layout to the same path that BVForm_Load checks for, so the two must
            // stay in step.
            this.barManager1.SaveLayoutToXml(PelraNex.DirectoriesManager.Instance.Layout_target_child);
        }

        private void BVForm_Leave(object sender, EventArgs e)
        {
            ArrayList al = this.WorkPlane.GetSelectedItems();
        }

        /// <summary>
        /// Starts camera panning on the workplane.
        /// </summary>
        private void barButtonItemPan_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.WorkPlane.PanCamera();
        }

        /// <summary>
        /// Refits the camera on demand, the same refit that ResizeEnd runs after a resize.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.WorkPlane.ZoomFitCamera();
        }
        public event PassiveView.Workplane.ShowHideChangedHandler ShowHideSecLabsChange_Requested;
        private void checkEdit_show_beams_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            // One checkbox drives both primary and secondary beams.
            this.ShowHideElements(ELEMENT_TYPE.PRIMARY_BEAM, checkEdit_show_beams.Checked);
            this.ShowHideElements(ELEMENT_TYPE.SECONDARY_BEAM, checkEdit_show_beams.Checked);


        }

        private void checkEdit_show_slabs_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            // One checkbox drives both composite and deck slabs.
            this.ShowHideElements(ELEMENT_TYPE.COMPOSITE_SLAB, checkEdit_show_slabs.Checked);
            this.ShowHideElements(ELEMENT_TYPE.DECK_SLAB, checkEdit_show_slabs.Checked);
        }


        /// <summary>
        /// Each remaining check box maps to exactly one element type.
        /// </summary>
        private void checkEdit_show_bracings_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.BRACING, checkEdit_show_bracings.Checked);
        }
        
        private void checkEdit_show_supports_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.SUPPORT, checkEdit_show_supports.Checked);

        }

        /// <summary>
        /// Runs a hide pass first and then a show pass, so every box raises a show request.
        /// </summary>
        private void linkLabel_Show_All_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowHideAll(false);
        }

        /// <summary>
        /// Unchecks every box; only boxes that were checked change state and raise hide requests.
        /// </summary>
        private void linkLabel_Hide_All_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowHideAll(true);
        }

        /// <summary>
        /// Goes through InfoText, so the text is written on the UI thread like other info captions.
        /// </summary>
        public void SetTempSelText(string res)
        {
            this.InfoText = res;
        }

        /// <summary>
        /// Guarded so that only user clicks, or a ShowHideAll pass, reach the presenter.
        /// </summary>
        private void checkEdit_show_hangers_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.HANGER, checkEdit_show_hangers.Checked);
        }

        private void checkEdit_show_arches_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.ARCH, checkEdit_show_arches.Checked);

        }

        private void checkEdit_Show_ties_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.TIE, checkEdit_Show_ties.Checked);
        }

        /// <summary>
        /// The last box driven by ShowHideAll; a new element check box needs a line there too.
        /// </summary>
        private void checkEdit_show_foot_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.FOOT, checkEdit_show_foot.Checked);

        }
    }
}
