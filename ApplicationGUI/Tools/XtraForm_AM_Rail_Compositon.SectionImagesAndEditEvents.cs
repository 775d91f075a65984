/*
 * Supplies the rail composition form's section preview images and lets outside code fill its combo
 * boxes and grid through write-only properties. It also connects the form's controls to their
 * handlers. Most edit, check and selection handlers simply call handleChange. Button handlers
 * raise request events so subscribers can supply data, inertia values, info texts or previews; the
 * form does no calculation of its own here. The shared m_silent flag is set by the setters that
 * change check boxes from code. While it is set, the constant-section check handlers and the lds
 * spin-edit handlers return early, so those changes are not reported back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CalveVia;
using PelraNex;
using DevExpress.XtraEditors;
using PassiveView;
using PassiveView.ApplicationManagement.Section;
using PassiveView.Composition;
using TP_Common;
using System.IO;
using BowStringApp.Struct;
using System.Diagnostics.Contracts;


namespace ApplicationGUI.Tools
{
  public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm, AMRail_DataForm, AMRail_DataVco, AM_DataVco, IApplicationForm
  {
    /// <summary>
    /// Scales an image down to fit inside size while keeping its aspect ratio, and never scales up.
    /// Example: an 800x600 image with a 400x400 size gives ratios 0.5 and 0.667. The smaller, 0.5,
    /// is used and a 400x300 bitmap is returned. A 200x100 image gives ratio 2, so the same image
    /// comes back untouched.
    /// </summary>
    private Image ResizeImageToFit(Image image, Size size)
    {
      // Define the margin to be left around the image inside the panel

      const int MARGIN = 0;

      // Work out the ratio of the Panel (less the margin) to the image
      // That's the Panel's ratio, not the screen's, because if the image
      // is smaller than the panel on both dimensions the ratio will be
      // greater than one, and the image will be enlarged to fit, spoiling
      // the whole effect!

      float ratio = Math.Min((float) (size.Width - MARGIN)/image.Width,
                             (float) (size.Height - MARGIN)/image.Height);

      // Don't enlarge the image if it will fit inside the panel

      if (ratio >= 1) return image;

      // Multiple the width and the height by the ratio to work out the correct
      // magnitude without distorting the appearance

      int newWidth = (int) (image.Width*ratio);
      // The int casts truncate rather than round, so the result never exceeds the target. For
      // example, 601 pixels at ratio 0.5 gives 300.5, which becomes 300.
      int newHeight = (int) (image.Height*ratio);
      // A new Bitmap exists only on the shrink path, and the caller owns it. On the no-shrink path
      // the caller gets back the very instance it passed in, not a copy.
      Bitmap bitmap = new Bitmap(newWidth, newHeight);

      // Create in a Bitmap of the right size and draw the image into it

      using (Graphics graphics = Graphics.FromImage(bitmap))
        graphics.DrawImage(image, 0, 0, newWidth, newHeight);

      // Return the resized copy
      return bitmap;
    }


    #region AMRail_DataVco Members

    /// <summary>
    /// Each list setter here clears the combo box's items before AddRange, so a new list replaces
    /// the old choices instead of adding to them. These properties are write-only.
    /// </summary>
    public List<string> LDSTypes_List
    {
      set
      {
        comboBoxEdit_DewateringLayout.Properties.Items.Clear();
        comboBoxEdit_DewateringLayout.Properties.Items.AddRange(value);
      }
    }
    public List<string> TrackMaint_List
    {
      set
      {
        comboBoxEdit_train_dyn_auto_type.Properties.Items.Clear();
        comboBoxEdit_train_dyn_auto_type.Properties.Items.AddRange(value);
      }
    }
    public List<string> Traffic_List
    {
      set
      {
        comboBoxEdit_train_fat_tm.Properties.Items.Clear();
        comboBoxEdit_train_fat_tm.Properties.Items.AddRange(value);
      }
    }
    /// <summary>
    /// Binds only the tblSteelSecChars table of the supplied dataset to the section grid.
    /// </summary>
    public dsSectChars Ds
    {
      set
      {
        gridControlSDB.DataSource = value.tblSteelSecChars;
      }
    }
    /// <summary>
    /// Write-only; it just stores the value in m_val_fy and updates no control.
    /// </summary>
    public double Val_Fy
    {
      set
      {
        m_val_fy = value;
      }
    }
    /// <summary>
    /// Write-only; it just stores the value in m_val_th and updates no control.
    /// </summary>
    public double Val_Thick
    {
      set
      {
        m_val_th = value;
      }
    }
    /// <summary>
    /// Shows the picture for the given section type as groupBox1's background image.
    /// </summary>
    public STYPE ProfDisp
    {
      set
      {
        // GetSectionImagePath returns relative paths, so the working directory is first set to
        // BasicDir for Image.FromFile to resolve them against. The change affects the whole
        // process, not just this form.
        string curDir = DirectoriesManager.Instance.BasicDir; 
        System.IO.Directory.SetCurrentDirectory(curDir);        
        // Backslashes in the mapped path are replaced with the platform separator, so the same
        // path table also works where the separator is '/'.
        this.groupBox1.BackgroundImage = Image.FromFile(GetSectionImagePath(value).Replace('\\', System.IO.Path.DirectorySeparatorChar));
      }
    }
    /// <summary>
    /// Maps each section type to its preview picture. Some pairs of types share one picture
    /// (HCS1/HCS2, HSCS1/HSCS2, VELRANEX1/VELRANEX2, RHCS1/RHCS2). Any type not listed gets an empty string.
    /// </summary>
    public string GetSectionImagePath(STYPE type)
    {
      // Rolled and welded variants share one picture for CROLLED/CWELDED (sec_chs),
      // BARROLLED/BARWELDED (sec_bar), RODROLLED/RODWELDED (sec_rod) and RROLLED/RWELDED
      // (sec_rhs). The I, H and L2 shapes have separate rolled and welded images.
      switch (type)
      {
        case STYPE.IROLLED:
          return @"images\sections\sec_i_rolled.png";
        case STYPE.IWELDED:
          return @"images\sections\sec_i_welded.png";
        case STYPE.HROLLED:
          return @"images\sections\sec_h_rolled.png";
        case STYPE.HWELDED:
          return @"images\sections\sec_h_welded.png";
        case STYPE.IROLLEDDOUBLE:
          return @"images\sections\sec_i_rolled_double.png";
        case STYPE.HROLLEDDOUBLE:
          return @"images\sections\sec_h_rolled_double.png";
        case STYPE.WELDEDBOX:
          return @"images\sections\sec_welded_box.png";
        case STYPE.IROLLEDBAR:
          return @"images\sections\sec_irolled_bar.png";
        case STYPE.IWELDEDBAR:
          return @"images\sections\sec_iwelded_bar.png";
        case STYPE.IROLLED2BARS:
          return @"images\sections\sec_irolled_2bars.png";
        case STYPE.IWELDED2BARS:
          return @"images\sections\sec_iwelded_2bars_.png";
        case STYPE.WELDEDTABLE:
          return @"images\sections\sec_welded_table.png";
        case STYPE.CROLLED:
          return @"images\sections\sec_chs.png";
        case STYPE.CWELDED:
          return @"images\sections\sec_chs.png";
        case STYPE.BARROLLED:
          return @"images\sections\sec_bar.png";
        case STYPE.BARWELDED:
          return @"images\sections\sec_bar.png";
        case STYPE.RODROLLED:
          return @"images\sections\sec_rod.png";
        case STYPE.RODWELDED:
          return @"images\sections\sec_rod.png";
        case STYPE.L2ROLLED:
          return @"images\sections\sec_l2_rolled.png";
        case STYPE.L2WELDED:
          return @"images\sections\sec_l2_welded.png";
        case STYPE.CROSS:
          return @"images\sections\sec_cross.png";
        case STYPE.RROLLED:
          return @"images\sections\sec_rhs.png";
        case STYPE.RWELDED:
          return @"images\sections\sec_rhs.png";
        case STYPE.TCONST:
          return @"images\sections\sec_t_const.png";
        case STYPE.TVARIA:
          return @"images\sections\sec_t_varia.png";
        default:
          return string.Empty;
      }
    }
    /// <summary>
    /// This handler and the many like it below only call handleChange. They do not check m_silent,
    /// so values set from code reach handleChange just as user edits do.
    /// </summary>
    private void spinEdit_brace_abr4_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_brace_abr6_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_brace_abr8_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_brace_abr10_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_brace_abr12_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_rail_ball_d_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_rail_ball_LH_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_rail_ball_RH_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_rail_t1_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    /// <summary>
    /// The rail t2 check box and its spin edit both go to handleChange, so toggling the box counts
    /// as a change even when the number stays the same.
    /// </summary>
    private void checkEdit_rail_t2_CheckedChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_rail_t2_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_rail_uncert_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_rail_sleep_load_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_overhang_left_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_walkway_left_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_overhang_right_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_walkway_right_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl1_water_thick_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl1_water_dens_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl1_walk_thick_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl1_walk_dens_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl1_ball_thick_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl1_ball_dens_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_live_distr_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_load_nb_dg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_load_nb_fg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_load_nb_dd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_load_nb_fd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_parapets_dg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_parapets_fg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_parapets_dd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_parapets_fd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_cornices_dg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_cornices_fg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_cornices_dd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_cornices_fd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_drains_dg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_drains_fg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_drains_dd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_drains_fd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_utils_dg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_utils_fg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_utils_dd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_utils_fd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_other_dg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_other_fg_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_other_dd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_sdl2_other_fd_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_temp_min_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_temp_max_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_temp_tk_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_hanger_prestress_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    /// <summary>
    /// Check box and combo box changes for the dynamic factor use the same handleChange path as the
    /// spin edits.
    /// </summary>
    private void checkEdit_train_dyn_auto_CheckedChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void comboBoxEdit_train_dyn_auto_type_SelectedIndexChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_train_dyn_phi_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void checkEdit_train_heavy_SW0_CheckedChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void checkEdit_train_heavy_SW2_CheckedChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void checkEdit_train_speed_international_CheckedChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_train_alpha_LM71_ULS_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_train_alpha_LM71_SLS_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_train_alpha_SW0_ULS_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void comboBoxEdit_train_fat_tm_SelectedIndexChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_train_fat_tv_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_train_fat_sl_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_train_fat_perc_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    /// <summary>
    /// Saving is left entirely to _saveUpdate; the click handler adds nothing of its own.
    /// </summary>
    private void simpleButton_Save_Exit_Click(object sender, EventArgs e)
    {
      _saveUpdate();
    }
    /// <summary>
    /// Raises Request_Inert with a short member key ("tie") as the sender argument instead of the
    /// form. It then copies the matching section label into labelControl_Inert. The label is
    /// updated after subscribers have run, and it is updated even when nothing is subscribed.
    /// </summary>
    private void simpleButtonApply_Inert_Tie_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"tie", new EventArgs());
      labelControl_Inert.Text = labelControl16.Text;
    }
    /// <summary>
    /// The second tie section uses key "ties" and labelControl_TieSectionS. The arch, cross-beam,
    /// hanger and brace buttons below follow the same pattern: raise with a key, then copy a label.
    /// </summary>
    private void simpleButtonApply_Inert_Tie_s_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"ties", new EventArgs());
      labelControl_Inert.Text = labelControl_TieSectionS.Text;
    }
    private void simpleButtonApply_Inert_Arch_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"arch", new EventArgs());
      labelControl_Inert.Text = labelControl25.Text;
    }
    private void simpleButtonApply_Inert_Arch_s_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"archs", new EventArgs());
      labelControl_Inert.Text = labelControl_ArchSectionS.Text;
    }
    private void simpleButtonApply_Inert_Cb_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"cb", new EventArgs());
      labelControl_Inert.Text = labelControl27.Text;
    }
    private void simpleButtonApply_Inert_Ecb_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"ecb", new EventArgs());
      labelControl_Inert.Text = labelControl26.Text;
    }
    private void simpleButtonApply_Inert_Hang_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"hanger", new EventArgs());
      labelControl_Inert.Text = labelControl133.Text;
    }
    private void simpleButtonApply_Inert_Br1_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"brace", new EventArgs());
      labelControl_Inert.Text = labelControl28.Text;
    }
    /// <summary>
    /// The second and third brace buttons use keys "brace2" and "brace3" with their own section
    /// labels; the first brace button uses "brace".
    /// </summary>
    private void simpleButtonApply_Inert_Br2_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"brace2", new EventArgs());
      labelControl_Inert.Text = labelControl_BraceSection2.Text;
    }
    private void simpleButtonApply_Inert_Br3_Click(object sender, EventArgs e)
    {
      if (Request_Inert != null) Request_Inert(@"brace3", new EventArgs());
      labelControl_Inert.Text = labelControl_BraceSection3.Text;
    }
    #endregion
    #region DataDialog_Vco Members
    /// <summary>
    /// The request events in this file are raised only when a handler is attached. Apart from
    /// Request_Info, they carry the form as sender and empty EventArgs, so the only data they pass
    /// is the sender.
    /// </summary>
    public event EventHandler Request_QuakeData;
    public event EventHandler Request_PSF;
    private void simpleButton_AdditionalLoads_Click(object sender, EventArgs e)
    {
      if (Request_PSF != null) Request_PSF(this, new EventArgs());      
    }
    /// <summary>
    /// m_silent is set by the TieSection_S_Const setter. Returning here stops a change made from
    /// code from raising TieSection_S_Const_Changed, so listeners hear only about user clicks.
    /// </summary>
    private void checkEdit_const_tie_sec_CheckedChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (TieSection_S_Const_Changed != null)
        TieSection_S_Const_Changed(this, new EventArgs());
    }
    public event EventHandler TieSection_S_Const_Changed;
    public event EventHandler ArchSection_S_Const_Changed;
    /// <summary>
    /// Same silent-flag check as the tie handler, guarding ArchSection_S_Const_Changed.
    /// </summary>
    private void checkEdit_const_arch_sec_CheckedChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (ArchSection_S_Const_Changed != null)
        ArchSection_S_Const_Changed(this, new EventArgs());
    }
    /// <summary>
    /// Turns on or off, as one group, the eight controls of the second tie section. These are its
    /// button, two labels, material combo, drawing button, inertia apply button, and the ats spin
    /// edit with its label.
    /// </summary>
    public bool TieSection_S_Enabled
    {
      set
      {
        simpleButton_TieSectionS.Enabled = value;
        labelControl_TieSectionS.Enabled = value;
        labelControl_TieSectionS2.Enabled = value;
        comboBoxEdit_mat_tie_s.Enabled = value;
        simpleButton_dr_ties.Enabled = value;
        simpleButtonApply_Inert_Tie_s.Enabled = value;
        spinEdit_ats.Enabled = value;
        labelControl_ats.Enabled = value;
      }
    }
    /// <summary>
    /// The getter reads the check box directly. The setter sets m_silent around the assignment so
    /// the resulting CheckedChanged is ignored. Afterwards m_silent is set to false rather than
    /// back to its earlier value.
    /// </summary>
    public bool TieSection_S_Const
    {
      get
      {
        return checkEdit_const_tie_sec.Checked;
      }
      set
      {
        m_silent = true;
        checkEdit_const_tie_sec.Checked = value;
        m_silent = false;
      }
    }
    /// <summary>
    /// Same grouping as TieSection_S_Enabled, applied to the second arch section's eight controls.
    /// </summary>
    public bool ArchSection_S_Enabled
    {
      set
      {
        simpleButton_ArchSectionS.Enabled = value;
        labelControl_ArchSectionS.Enabled = value;
        labelControl_ArchSectionS2.Enabled = value;
        comboBoxEdit_mat_arch_s.Enabled = value;
        simpleButton_dr_archs.Enabled = value;
        simpleButtonApply_Inert_Arch_s.Enabled = value;
        spinEdit_aa_cs.Enabled = value;
        labelControl_aa_cs.Enabled = value;
      }
    }
    /// <summary>
    /// Same silent-set pattern as TieSection_S_Const, muting ArchSection_S_Const_Changed while the
    /// box is set from code.
    /// </summary>
    public bool ArchSection_S_Const
    {
      get
      {

        return checkEdit_const_arch_sec.Checked;
      }
      set
      {
        m_silent = true;
        checkEdit_const_arch_sec.Checked = value;
        m_silent = false;
      }
    }
    /// <summary>
    /// Only the prestress button is toggled here; spinEdit_hanger_prestress is not touched.
    /// </summary>
    public bool Hanger_Prestress_Enabled
    {
      set
      {
        simpleButton_hangerPrestress.Enabled = value;
      }
    }
    #endregion
    #region AM_DataVco Members
    /// <summary>
    /// One list fills all three alpha combo boxes (LM71 SLS, LM71 ULS, SW0 ULS), so after a set
    /// they offer the same choices.
    /// </summary>
    public List<double> Train_A_List
    {
      set
      {
        comboBoxEdit_train_a_LM71_SLS.Properties.Items.Clear();
        comboBoxEdit_train_a_LM71_SLS.Properties.Items.AddRange(value);
        comboBoxEdit_train_a_LM71_ULS.Properties.Items.Clear();
        comboBoxEdit_train_a_LM71_ULS.Properties.Items.AddRange(value);
        comboBoxEdit_train_a_SW0_ULS.Properties.Items.Clear();
        comboBoxEdit_train_a_SW0_ULS.Properties.Items.AddRange(value);
      }
    }
    /// <summary>
    /// Replaces the concrete material choices; whatever was selected before is not restored here.
    /// </summary>
    public List<string> MaterialConcrete_List
    {
      set
      {
        comboBoxEdit_matConc.Properties.Items.Clear();
        comboBoxEdit_matConc.Properties.Items.AddRange(value);
      }
    }
    /// <summary>
    /// Replaces the reinforcement material choices in the same clear-then-add way.
    /// </summary>
    public List<string> MaterialReinf_List
    {
      set
      {
        comboBoxEditReinf.Properties.Items.Clear();
        comboBoxEditReinf.Properties.Items.AddRange(value);
      }
    }
    #endregion
    #region AMRail_DataVco Members
    /// <summary>
    /// Auto-property: setting it only stores the value and changes nothing on screen.
    /// </summary>
    public NA NationalAnnex { get; set; }
    /// <summary>
    /// Appends to the current caption instead of replacing it. Each set adds value after whatever
    /// text the title already holds.
    /// </summary>
    public string NationalAnnexTitle
    {
      set
      {
        this.Text = this.Text + value;
      }
    }
    #endregion
    /// <summary>
    /// Toggling whether the quake analysis runs counts as an ordinary change.
    /// </summary>
    private void checkEdit_runQuake_CheckedChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    /// <summary>
    /// Asks subscribers for the seismic data; nothing happens if none is attached.
    /// </summary>
    private void simpleButton_Quake_Click(object sender, EventArgs e)
    {
      if (Request_QuakeData != null)
        Request_QuakeData(this, new EventArgs());
    }

    /// <summary>
    /// Unlike most handlers in this file, the lds spin-edit handlers check m_silent. Values written
    /// while it is set therefore do not reach handleChange.
    /// </summary>
    private void spinEdit_lds_hc_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    private void spinEdit_lds_hcmin_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    private void spinEdit_lds_hs_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    private void spinEdit_lds_hsmin_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    private void spinEdit_lds_hi_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    private void groupControl3_Paint(object sender, PaintEventArgs e)
    {

    }

    private void spinEdit_lds_str_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    private void spinEdit_lds_ytr_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    private void spinEdit_lds_hfL_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      handleChange();
    }

    /// <summary>
    /// Raised by the wind button with the form as sender and no data.
    /// </summary>
    public event EventHandler Request_WindData;
    private void simpleButton_Wind_Click(object sender, EventArgs e)
    {
      if (Request_WindData != null)
        Request_WindData(this, new EventArgs());
    }

    private void spinEdit_Sdl2_parapet_h_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    /// <summary>
    /// Uses the selected item as the key into cbKindToEnum and casts the result to BP_CB_KIND.
    /// Choosing Filler posts an information message from the _MSG_WARNING_FILLER_BEAM resource
    /// before the usual handleChange; other kinds go straight to handleChange.
    /// </summary>
    private void comboBoxEdit_crossbeam_type_SelectedIndexChanged(object sender, EventArgs e)
    {
      BP_CB_KIND curKind = (BP_CB_KIND)cbKindToEnum[
              comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]];

      if (curKind == BP_CB_KIND.Filler)
      {
        MessageBroadcaster.AddMessage(resources.GetResourceString("_MSG_WARNING_FILLER_BEAM"),
                                            MESSAGE_TYPE.INFORMATION);
      }

      // handleChange runs for every kind, Filler included, so the message only informs and does
      // not block the selection.
      handleChange();
    }

    /// <summary>
    /// Eccentricity, combination-coefficient and fatigue data are each requested through their own
    /// event, so a subscriber can handle one without the others.
    /// </summary>
    public event EventHandler Request_EcceData;
    public event EventHandler Request_CombCoeffData;
    public event EventHandler Request_FatData;
    private void simpleButtonEcce_Click(object sender, EventArgs e)
    {
      if (Request_EcceData != null)
        Request_EcceData(this, new EventArgs());
    }

    /// <summary>
    /// Each of the three alpha combo boxes filled by Train_A_List reports a selection change
    /// through handleChange.
    /// </summary>
    private void comboBoxEdit_train_a_LM71_ULS_SelectedIndexChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    private void comboBoxEdit_train_a_LM71_SLS_SelectedIndexChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    private void comboBoxEdit_train_a_SW0_ULS_SelectedIndexChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    private void simpleButtonCombCoeff_Click(object sender, EventArgs e)
    {
      if (Request_CombCoeffData != null)
        Request_CombCoeffData(this, new EventArgs());
    }

    /// <summary>
    /// The AST spin edits (plain, T, A and CB) each forward their edits to handleChange.
    /// </summary>
    private void spinEdit_AST_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    private void labelControl23_Click(object sender, EventArgs e)
    {

    }

    private void spinEdit_AST_T_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    private void labelControl24_Click(object sender, EventArgs e)
    {

    }

    private void spinEdit_AST_A_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    private void labelControl30_Click(object sender, EventArgs e)
    {

    }

    private void spinEdit_AST_CB_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    /// <summary>
    /// Shear-stud diameter, height and fu edits are ordinary changes too.
    /// </summary>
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

    /// <summary>
    /// Material combo selections go through handleChange, just as numeric edits do.
    /// </summary>
    private void comboBoxEdit_matConc_SelectedIndexChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    private void comboBoxEditReinf_SelectedIndexChanged(object sender, EventArgs e)
    {
      handleChange();
    }

    /// <summary>
    /// Raises Request_FatData for fatigue input, guarded against having no subscriber.
    /// </summary>
    private void simpleButtonFat_Click(object sender, EventArgs e)
    {
      if (Request_FatData != null) Request_FatData(this, new EventArgs());
    }
    public event EventHandler Request_SLS;
    /// <summary>
    /// Raises Request_SLS; the this-qualified check and the plain call refer to the same event.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      if (this.Request_SLS != null)
        Request_SLS(this, new EventArgs());
    }
    #region AM_DataDialog_VCO Members
    /// <summary>
    /// Twelve mass spin edits share this pattern: H and L rows for ssw, csw, ins, wak, bal and
    /// sdl2, all forwarding to handleChange.
    /// </summary>
    private void spinEdit_mass_H_ssw_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_H_csw_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_H_ins_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_H_wak_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_H_bal_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_H_sdl2_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_L_ssw_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_L_csw_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_L_ins_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_L_wak_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_L_bal_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    private void spinEdit_mass_L_sdl2_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
    /// <summary>
    /// The N value and the toughness calc edits (Tmd, DTr, DTrr, DTs, DTe) forward to handleChange
    /// like the spin edits.
    /// </summary>
    private void calcEdit_N_EditValueChanged(object sender, EventArgs e)
    {
      handleChange();
    }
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
    /// <summary>
    /// Unlike the plain request events, Request_Info carries an InfoEventArgs that names which
    /// topic was asked for.
    /// </summary>
    public event EventHandler<InfoEventArgs> Request_Info;
    #endregion
    /// <summary>
    /// Each info button maps to one InfoReqType. This one sends ShearConnector. The buttons below
    /// send Hanger, RebarSteel, Insert and TieSup, and simpleButton9 sends ArchSpring.
    /// </summary>
    private void simpleButton2_Click(object sender, EventArgs e)
    {
      if (Request_Info != null) Request_Info(this, new InfoEventArgs(InfoReqType.ShearConnector));
    }
    private void simpleButton3_Click(object sender, EventArgs e)
    {
      if (Request_Info != null) Request_Info(this, new InfoEventArgs(InfoReqType.Hanger));
    }
    private void simpleButton6_Click(object sender, EventArgs e)
    {
      if (Request_Info != null) Request_Info(this, new InfoEventArgs(InfoReqType.RebarSteel));
    }
    private void simpleButton4_Click(object sender, EventArgs e)
    {
      if (Request_Info != null) Request_Info(this, new InfoEventArgs(InfoReqType.Insert));
    }
    private void simpleButton5_Click(object sender, EventArgs e)
    {
      if (Request_Info != null) Request_Info(this, new InfoEventArgs(InfoReqType.TieSup));
    }
    private void labelControl59_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Preview requests pass the clicked button as sender rather than the form. This one asks for a
    /// Building preview; simpleButton7 asks for the Basement.
    /// </summary>
    private void simpleButton8_Click_1(object sender, EventArgs e)
    {
      if (BuildingPreview_Requested != null)
        BuildingPreview_Requested(sender, new BuildingPreviewEventArgs(BuildingPreviewOption.Building, BuildingPreviewType.Preview));
    }
    private void simpleButton7_Click_1(object sender, EventArgs e)
    {
      if (BuildingPreview_Requested != null)
        BuildingPreview_Requested(sender, new BuildingPreviewEventArgs(BuildingPreviewOption.Basement, BuildingPreviewType.Preview));
    }
    /// <summary>
    /// Uses the same Request_Info channel as the other info buttons, with the ArchSpring topic.
    /// </summary>
    private void simpleButton9_Click(object sender, EventArgs e)
    {
      if (Request_Info != null)
        Request_Info(this, new InfoEventArgs(InfoReqType.ArchSpring));
    }
    /// <summary>
    /// Raises HangerPrestress_Requested with the button as sender and a Preview request type.
    /// </summary>
    private void simpleButton_hangerPrestress_Click(object sender, EventArgs e)
    {
      if (HangerPrestress_Requested != null)
        HangerPrestress_Requested(sender, new HangerPrestressEventArgs(BuildingPreviewType.Preview));
    }
    /// <summary>
    /// Designer-style disposal: components is disposed only when disposing is true and it exists,
    /// and then the base form releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
