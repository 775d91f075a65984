/*
 * Part of the road composition form that fills its combo boxes and stored values from outside,
 * switches groups of section controls on and off, shows section and dewatering pictures, and
 * paints a stepped chart of yield strength against thickness. Callers push data in through
 * write-only properties. The chart reads ThicknessFyPoints, GradeName and the stored m_val_fy and
 * m_val_th each time groupControlFy repaints. Most edit handlers only forward to handleChange; a
 * few also refresh a picture or copy a value into another editor. The m_silent flag is raised
 * around programmatic checkbox changes, and the handlers here that test it return before doing any
 * work. Pictures load from relative paths, so the working directory is set to
 * DirectoriesManager.Instance.BasicDir first.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using BowStringApp;
using BowStringApp.Struct;
using CalveVia;
using PelraNex;
using DevExpress.XtraEditors;
using PassiveView.Composition;


#endregion

namespace ApplicationGUI.Tools {
  public partial class XtraForm_AM_Road_Compositon
    : XtraForm, AMRoad_DataForm, AMRoad_DataVco, AM_DataVco, IApplicationForm  {

    /// <summary>
    /// Write-only list feed: the old items are cleared before the new ones are added, so calling it
    /// twice replaces the choices instead of appending to them.
    /// </summary>
    public List<string> Abnormal_List {
      set {
        comboBoxEdit_abn.Properties.Items.Clear();
        comboBoxEdit_abn.Properties.Items.AddRange(value);
      }
    }

    /// <summary>
    /// Only stores the table in fattrafficDirTypeToEnum; it is not read anywhere in this part of
    /// the form.
    /// </summary>
    public Hashtable FatigueTrafficTypeToEnum {
      set { fattrafficDirTypeToEnum = value; }
    }
    /// <summary>
    /// Same clear-then-add pattern as Abnormal_List, applied to the tram position combo box.
    /// </summary>
    public List<string> TramPos_List {
      set {
        comboBoxEdit_tram_type.Properties.Items.Clear();
        comboBoxEdit_tram_type.Properties.Items.AddRange(value);
      }
    }
    /// <summary>
    /// Yield value that _dr compares against each chart point to decide where the red marker line
    /// stops.
    /// </summary>
    public double Val_Fy {
      set { m_val_fy = value; }
    }
    /// <summary>
    /// Thickness that _dr turns into the x position of the red marker line, using the same scale as
    /// the chart points.
    /// </summary>
    public double Val_Thick {
      set { m_val_th = value; }
    }

    /// <summary>
    /// The working directory is set to BasicDir so that the relative path from GetSectionImagePath
    /// resolves. Backslashes are then swapped for the platform separator, so the same table of
    /// paths works where the separator is '/'.
    /// </summary>
    public STYPE ProfDisp {
      set {
        DirectoriesManager dir = DirectoriesManager.Instance;
        System.IO.Directory.SetCurrentDirectory(dir.BasicDir);
        groupBox1.BackgroundImage = Image.FromFile(GetSectionImagePath(value).Replace('\\', System.IO.Path.DirectorySeparatorChar));
      }
    }

    #region IStructureForm_Steel Members

    /// <summary>
    /// Maps a section type to a relative image path written with backslashes. Several pairs share
    /// one picture: CROLLED and CWELDED, RROLLED and RWELDED, both bar kinds and both rod kinds.
    /// Any type not listed gets string.Empty.
    /// </summary>
    public string GetSectionImagePath(STYPE type) {
      switch (type) {
        case STYPE.IROLLED:
          return "images\\sections\\sec_i_rolled.png";
        case STYPE.IWELDED:
          return "images\\sections\\sec_i_welded.png";
        case STYPE.HROLLED:
          return "images\\sections\\sec_h_rolled.png";
        case STYPE.HWELDED:
          return "images\\sections\\sec_h_welded.png";
        case STYPE.IROLLEDDOUBLE:
          return "images\\sections\\sec_i_rolled_double.png";
        case STYPE.HROLLEDDOUBLE:
          return "images\\sections\\sec_h_rolled_double.png";
        case STYPE.WELDEDBOX:
          return "images\\sections\\sec_welded_box.png";
        case STYPE.IROLLEDBAR:
          return "images\\sections\\sec_irolled_bar.png";
        case STYPE.IWELDEDBAR:
          return "images\\sections\\sec_iwelded_bar.png";
        case STYPE.IROLLED2BARS:
          return "images\\sections\\sec_irolled_2bars.png";
        case STYPE.IWELDED2BARS:
          return "images\\sections\\sec_iwelded_2bars_.png";
        case STYPE.WELDEDTABLE:
          return "images\\sections\\sec_welded_table.png";
        case STYPE.CROLLED:
        case STYPE.CWELDED:
          return "images\\sections\\sec_chs.png";
        case STYPE.BARROLLED:
          return "images\\sections\\sec_bar.png";
        case STYPE.BARWELDED:
          return "images\\sections\\sec_bar.png";
        case STYPE.RODROLLED:
          return "images\\sections\\sec_rod.png";
        case STYPE.RODWELDED:
          return "images\\sections\\sec_rod.png";
        case STYPE.L2ROLLED:
          return "images\\sections\\sec_l2_rolled.png";
        case STYPE.L2WELDED:
          return "images\\sections\\sec_l2_welded.png";
        case STYPE.CROSS:
          return "images\\sections\\sec_cross.png";
        case STYPE.RROLLED:
        case STYPE.RWELDED:
          return "images\\sections\\sec_rhs.png";
        case STYPE.TCONST:
          return "images\\sections\\sec_t_const.png";
        case STYPE.TVARIA:
          return "images\\sections\\sec_t_varia.png";
        default:
          return string.Empty;
      }
    }


    /// <summary>
    /// Enables or disables every control of the variable tie section group with a single flag, so
    /// they never end up partly enabled.
    /// </summary>
    public bool TieSection_S_Enabled {
      set {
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
    /// The getter reads the checkbox directly. The setter raises m_silent only for the duration of
    /// the assignment, so handlers that test the flag see the change as programmatic.
    /// </summary>
    public bool TieSection_S_Const {
      get { return checkEdit_const_tie_sec.Checked; }
      set {
        m_silent = true;
        checkEdit_const_tie_sec.Checked = value;
        m_silent = false;
      }
    }
    /// <summary>
    /// Arch counterpart of TieSection_S_Enabled: it switches the whole variable arch section group
    /// together.
    /// </summary>
    public bool ArchSection_S_Enabled {
      set {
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
    /// Same silent set as TieSection_S_Const, for the constant arch section checkbox.
    /// </summary>
    public bool ArchSection_S_Const {
      get { return checkEdit_const_arch_sec.Checked; }
      set {
        m_silent = true;
        checkEdit_const_arch_sec.Checked = value;
        m_silent = false;
      }
    }
    /// <summary>
    /// Controls only the hanger prestress button; the hanger prestress spin editor is not touched
    /// here.
    /// </summary>
    public bool Hanger_Prestress_Enabled {
      set {
        simpleButton_hangerPrestress.Enabled = value;
      }
    }

    #endregion

    #region IListsinit Members


    /// <summary>
    /// Clear-then-add feed for the tram combo box, which is separate from comboBoxEdit_tram_type.
    /// </summary>
    public List<string> Tram_List {
      set {
        comboBoxEdit_tram.Properties.Items.Clear();
        comboBoxEdit_tram.Properties.Items.AddRange(value);
      }
    }
    /// <summary>
    /// Clear-then-add feed for the reinforcement material choices.
    /// </summary>
    public List<string> MaterialReinf_List {
      set {
        comboBoxEditReinf.Properties.Items.Clear();
        comboBoxEditReinf.Properties.Items.AddRange(value);
      }
    }
    #endregion


    #region IMaterialListsinit Members


    /// <summary>
    /// Clear-then-add feed for the concrete material choices.
    /// </summary>
    public List<string> MaterialConcrete_List {
      set {
        comboBoxEdit_matConc.Properties.Items.Clear();
        comboBoxEdit_matConc.Properties.Items.AddRange(value);
      }
    }

    #endregion

    #region IApplicationForm Members

    /// <summary>
    /// Plain auto-property; nothing in this part reads it.
    /// </summary>
    public NA NationalAnnex {
      get;
      set;
    }

    /// <summary>
    /// The setter appends instead of replacing, so each assignment adds to the caption. For
    /// example, with Text "Road", setting " - A" gives "Road - A", and setting it again gives "Road
    /// - A - A". The getter returns the whole caption.
    /// </summary>
    public string NationalAnnexTitle {
      get { return this.Text; }
      set { this.Text = this.Text + value; }
    }

    #endregion


    /// <summary>
    /// Builds the chart title in a new 10-point italic font. x is the full panel width, and the
    /// label is centred by putting its left edge at (x - textWidth) / 2; with a width of 400 and
    /// text 100 wide, it sits at 150. The width gets 10% extra so the italic text is not clipped.
    /// _dr disposes the font when it rebuilds the chart.
    /// </summary>
    private Label CreateChartLabel(string text, double x, Graphics g, Panel parent) {
      var label = new Label();
      label.Font = new Font(label.Font.FontFamily, 10.0f, FontStyle.Italic);
      var size = g.MeasureString(text, label.Font);
      label.Height = (int)Math.Ceiling(size.Height);
      label.Width = (int)Math.Ceiling(size.Width * 1.1);
      label.Text = text;
      label.TextAlign = ContentAlignment.MiddleCenter;
      label.Location = new Point((int)Math.Floor((x - size.Width) / 2.0), 0);
      label.ForeColor = Color.Black;
      label.BackColor = parent.BackColor;
      return label;
    }

    /// <summary>
    /// Labels one step of the chart, centred horizontally on x. The font drops to 6-point regular
    /// only when the field setf is true. setOver puts the label 5 pixels below y; otherwise its
    /// bottom edge sits on y.
    /// </summary>
    private Label CreateLineLabel(string text, double x, double y, Graphics g, Panel parent, bool setOver) {
      var label = new Label();
      if (setf) label.Font = new Font(label.Font.FontFamily, 6.0f, FontStyle.Regular);
      var size = g.MeasureString(text, label.Font);
      label.Height = (int)Math.Ceiling(size.Height);
      label.Width = (int)Math.Ceiling(size.Width + 2.0f);
      label.Text = text;
      label.Location = new Point((int)Math.Floor(x - size.Width / 2.0f), (int)Math.Floor(y + ((setOver) ? 5.0f : -size.Height)));
      label.ForeColor = Color.Black;
      label.BackColor = parent.BackColor;
      return label;
    }

    /// <summary>
    /// Places the label with its left edge at x and its bottom edge at y, so it sits just above the
    /// tip of the vertical axis.
    /// </summary>
    private Label CreateYAxisLabel(string text, double x, double y, Graphics g, Panel parent) {
      var label = new Label();
      var size = g.MeasureString(text, label.Font);
      label.Height = (int)Math.Ceiling(size.Height);
      label.Width = (int)Math.Ceiling(size.Width + 2.0f);
      label.Text = text;
      label.Location = new Point((int)Math.Floor(x), (int)Math.Floor(y - size.Height));
      label.ForeColor = Color.Black;
      label.BackColor = parent.BackColor;
      return label;
    }

    /// <summary>
    /// Chooses where the axis unit goes. far checks whether the text width plus one fits between x
    /// and maxX + 10. With maxX 400, x 360 and text 40 wide, 50 &gt; 41 holds, so the label sits at
    /// (x - 4, y + 4) beside the arrow. With text 60 wide, 50 &gt; 61 fails, so the label is pushed
    /// in until its right edge is at maxX + 1 and its bottom at maxY - 1.
    /// </summary>
    private Label CreateXAxisLabel(string text, double x, double y, double maxX, double maxY, Graphics g, Panel parent) {
      var label = new Label();
      var size = g.MeasureString(text, label.Font);
      label.Height = (int)Math.Ceiling(size.Height);
      label.Width = (int)Math.Ceiling(size.Width + 2.0f);
      label.Text = text;
      var far = (10.0d + maxX - x) > (size.Width + 1.0f);
      var lx = (far) ? (int)Math.Floor(x - 4.0) : (int)Math.Floor(maxX - size.Width + 1.0);
      var ly = (far) ? (int)Math.Floor(y + 4.0) : (int)Math.Floor(maxY - size.Height - 1.0);
      label.Location = new Point(lx, ly);
      label.ForeColor = Color.Black;
      label.BackColor = parent.BackColor;
      return label;
    }

    /// <summary>
    /// Thickness value placed 2 pixels under the axis. It is normally centred on x, but when isLast
    /// is true the divisor is 1, so its right edge ends at x and the final value stays inside the
    /// chart.
    /// </summary>
    private Label CreateXAxisValueLabel(string text, double x, double y, Graphics g, Panel parent, bool isLast) {
      var label = new Label();
      var size = g.MeasureString(text, label.Font);
      label.Height = (int)Math.Ceiling(size.Height);
      label.Width = (int)Math.Ceiling(size.Width + 2.0f);
      label.Text = text;
      label.Location = new Point((int)Math.Floor(x - size.Width / ((isLast) ? 1 : 2)), (int)Math.Floor(y + 2.0));
      label.ForeColor = Color.Black;
      label.BackColor = parent.BackColor;
      return label;
    }

    private void panel_draw_Paint(object sender, PaintEventArgs e) {
     
    }

    /// <summary>
    /// Paints the step chart inside groupControlFy and does nothing when ThicknessFyPoints is null
    /// or empty. Each point closes a band that starts at the previous thickness (3 for the first
    /// band) and stays at that point's Fy. Scales come from the largest thickness and Fy: 75% of
    /// the width and 70% of the height. The axes run from 10% to 90% of the width and from 85% up
    /// to 10% of the height.
    /// </summary>
    private void _dr(PaintEventArgs e) {
      if (ThicknessFyPoints != null)
        if (ThicknessFyPoints.Count > 0) {
          var g = groupControlFy;
          var graphics = e.Graphics;
          var size = new SizeF(g.Width, g.Height);
          var thickMax = 0.0d;
          var fyMax = 0.0d;
          for (var i = 0; i < ThicknessFyPoints.Count; i++) {
            var t = ThicknessFyPoints[i].Thickenss;
            var fy = ThicknessFyPoints[i].Fy;
            if (t > thickMax) thickMax = t;
            if (fy > fyMax) fyMax = fy;
          }
          var mr = size.Width * 0.75 / thickMax;
          var mf = size.Height * 0.7 / fyMax;
          var left = 0.1 * size.Width;
          var right = 0.9 * size.Width;
          var top = 0.1 * size.Height;
          var bottom = 0.85 * size.Height;

          // Each paint rebuilds the labels. The old labels and any fonts they use, other than the
          // group's own font, are removed and disposed first; without this, the labels would pile
          // up on every repaint. Distinct stops a shared font from being disposed twice.
          var oldLabels = g.Controls.Cast<Control>().ToList();
          var oldFonts = oldLabels.Select(c => c.Font).Where(f => f != g.Font).Distinct().ToList();
          g.Controls.Clear();
          foreach (var c in oldLabels) c.Dispose();
          foreach (var f in oldFonts) f.Dispose();
          var pen = new Pen(Color.Black);
          // The title is the grade name, centred across the full group width.
          g.Controls.Add(CreateChartLabel(GradeName, size.Width, graphics, g));
          graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

          // The axis lines end at the right and top points, so the arrow cap marks the tip of each
          // axis and the round start cap sits at the shared origin.
          var cap = new System.Drawing.Drawing2D.AdjustableArrowCap(4.0f, 5.0f);
          pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
          pen.CustomEndCap = cap;
          graphics.DrawLine(pen, (float)left, (float)(bottom), (float)(right), (float)(bottom));
          graphics.DrawLine(pen, (float)left, (float)(bottom), (float)(left), (float)(top));
          pen.Dispose();
          g.Controls.Add(CreateYAxisLabel("fy(MPa)", left, top, graphics, g));
          g.Controls.Add(CreateXAxisLabel("t(mm)", right, bottom, size.Width, size.Height, graphics, g));

          // The first band starts at thickness 3, which is also printed as the first value on the
          // thickness axis. py stays at the axis line for the whole drawing.
          var x = 3.0d;
          var px = left + x * mr;
          var lx = 0.0d;
          var py = bottom;
          var ly = 0.0d;
          g.Controls.Add(CreateXAxisValueLabel(x.ToString(), px, py, graphics, g, false));
          var penBlack = new Pen(Color.Black);
          var penOrange = new Pen(Color.Orange, 2.0f);
          var penRed = new Pen(Color.Red, 2.0f);
          // For each point, a black rise is drawn at the previous x, an orange level at that Fy
          // out to the point's thickness, then a black drop back to the axis. With points (16,
          // 355) and (40, 345), bands run from 3 to 16 at 355 and from 16 to 40 at 345.
          for (var i = 0; i < ThicknessFyPoints.Count; i++) {
            lx = left + ThicknessFyPoints[i].Thickenss * mr;
            ly = py - ThicknessFyPoints[i].Fy * mf;
            graphics.DrawLine(penBlack, (float)px, (float)py, (float)px, (float)ly);
            graphics.DrawLine(penOrange, (float)px, (float)ly, (float)lx, (float)ly);
            graphics.DrawLine(penBlack, (float)lx, (float)ly, (float)lx, (float)py);
            g.Controls.Add(CreateXAxisValueLabel(ThicknessFyPoints[i].Thickenss.ToString(), lx, py, graphics, g, i == ThicknessFyPoints.Count - 1));
            px = lx;
          }
          // The second pass restarts at thickness 3 so the Fy labels line up with the same bands
          // drawn above.
          px = left + x * mr;
          var collored = false;
          for (var i = 0; i < ThicknessFyPoints.Count; i++) {
            lx = left + ThicknessFyPoints[i].Thickenss * mr;
            ly = py - ThicknessFyPoints[i].Fy * mf;
            // The red line is drawn once, at the first point whose Fy is at or below m_val_fy. It
            // stands at thickness m_val_th and rises to that point's level. With m_val_fy 345 and
            // the points above, 355 fails and 345 matches. If m_val_fy is below every Fy, no red
            // line appears.
            if (!collored && m_val_fy >= ThicknessFyPoints[i].Fy) {
              var tx = left + m_val_th * mr;
              var ty = py;
              var floorLy = ly;
              graphics.DrawLine(penRed, (float)tx, (float)ty, (float)tx, (float)floorLy);
              collored = true;
            }
            // The Fy label is centred on the band. It goes below the band line when the line lies
            // in the upper half of the area above the axis (ly < bottom / 2), and above it
            // otherwise.
            g.Controls.Add(CreateLineLabel(ThicknessFyPoints[i].Fy.ToString(), px + (lx - px - 2.0) / 2.0, ly, graphics, g, ly < (bottom / 2.0)));
            px = lx;
          }
          penBlack.Dispose();
          penOrange.Dispose();
          penRed.Dispose();
        }
    }

    private void xtraTabPageSections_Leave(object sender, EventArgs e) {

    }

    /// <summary>
    /// The chart is painted on every repaint of the group, so changes to the points, grade or
    /// stored values appear after the next repaint.
    /// </summary>
    private void groupControlFy_Paint(object sender, PaintEventArgs e) {
      _dr(e);
    }


    /// <summary>
    /// Skipped while m_silent is set; otherwise the change is reported before the layout picture is
    /// refreshed.
    /// </summary>
    private void comboBoxEdit_DewateringLayout_SelectedIndexChanged(object sender, EventArgs e) {
      if (m_silent) return;
      handleChange();
      managepic_lds();
    }
    /// <summary>
    /// Chooses the dewatering picture from the crossbeam kind and the layout type. Both combo boxes
    /// need a selection whose text is a key in cbKindToEnum or ldsTypeToEnum, because SelectedIndex
    /// is used directly as an item index and the lookup result is cast to the enum. A Filler
    /// crossbeam uses the .jpg set and any other kind uses the .png set. Types A to E are matched
    /// one by one, and every other value shows type F.
    /// </summary>
    private void managepic_lds() {
      DirectoriesManager dir = DirectoriesManager.Instance;
      System.IO.Directory.SetCurrentDirectory(dir.BasicDir);

      var n1a = (BP_CB_KIND)cbKindToEnum[comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]];
      var idxIlds = comboBoxEdit_DewateringLayout.SelectedIndex;
      var selectedValue = comboBoxEdit_DewateringLayout.Properties.Items[idxIlds].ToString();
      var ldsEnum = (LONGDEGS)ldsTypeToEnum[selectedValue];
      if (n1a == BP_CB_KIND.Filler) {
        Image fileImage;
        if (ldsEnum == LONGDEGS.TYPE_A)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_A_filler.jpg");
        else if (ldsEnum == LONGDEGS.TYPE_B)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_B_filler.jpg");
        else if (ldsEnum == LONGDEGS.TYPE_C)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_C_filler.jpg");
        else if (ldsEnum == LONGDEGS.TYPE_D)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_D_filler.jpg");
        else if (ldsEnum == LONGDEGS.TYPE_E)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_E_filler.jpg");
        else
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_F_filler.jpg");

        // The picture is shrunk to the editor's size before it is shown; smaller pictures are
        // shown unchanged.
        var resizedImage = ResizeImageToFit(fileImage, pictureEdit_LDS.Size);
        pictureEdit_LDS.Image = resizedImage;

      }
      else {

        Image fileImage;
        if (ldsEnum == LONGDEGS.TYPE_A)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_A.png");
        else if (ldsEnum == LONGDEGS.TYPE_B)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_B.png");
        else if (ldsEnum == LONGDEGS.TYPE_C)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_C.png");
        else if (ldsEnum == LONGDEGS.TYPE_D)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_D.png");
        else if (ldsEnum == LONGDEGS.TYPE_E)
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_E.png");
        else
          fileImage = Image.FromFile("images/extra_geom_dewatering_type_F.png");

        var resizedImage = ResizeImageToFit(fileImage, pictureEdit_LDS.Size);
        pictureEdit_LDS.Image = resizedImage;
      }
    }

    /// <summary>
    /// Scales by the smaller of the width and height ratios, so the whole image fits with its
    /// aspect ratio kept. It only ever shrinks: a ratio of 1 or more returns the same image object.
    /// For example, an 800×600 image in a 400×400 box gives min(0.5, 0.667) = 0.5, producing
    /// 400×300. Sizes are truncated to whole pixels.
    /// </summary>
    private Image ResizeImageToFit(Image image, Size size) {
      int padding = 0;
      float scaleFactor = Math.Min(
          (float)(size.Width - padding) / image.Width,
          (float)(size.Height - padding) / image.Height);
      if (scaleFactor >= 1.0f) { return image; }

      int newWidth = (int)(image.Width * scaleFactor);
      int newHeight = (int)(image.Height * scaleFactor);

      var resizedImage = new Bitmap(newWidth, newHeight); // Bitmap 반환
      using (var graphics = Graphics.FromImage(resizedImage)) {
        graphics.DrawImage(image, 0, 0, newWidth, newHeight);
      }

      return resizedImage;
    }

    #region EVENTS

    /// <summary>
    /// Each brace spin editor only reports the change; none of them updates a picture or another
    /// editor.
    /// </summary>
    private void spinEdit_brace_abr4_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_brace_abr6_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_brace_abr8_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_brace_abr10_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_brace_abr12_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }
    #endregion


    /// <summary>
    /// The overhang, footway and restraint-system controls on both sides report changes the same
    /// way.
    /// </summary>
    private void spinEdit_overhang_left_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_footway_left_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void checkEdit_has_restraint_system_left_CheckedChanged(object sender, EventArgs e) {
      handleChange();
    }

    /// <summary>
    /// This handler does not call handleChange. It copies the left restraint distance into
    /// spinEdit_load_rs_dg, whose handler below is the one that calls handleChange.
    /// </summary>
    private void spinEdit_restraint_dist_left_EditValueChanged(object sender, EventArgs e) {
      spinEdit_load_rs_dg.Value = spinEdit_restraint_dist_left.Value;
    }

    private void spinEdit_overhang_right_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_footway_right_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void checkEdit_has_restraint_system_right_CheckedChanged(object sender, EventArgs e) {
      handleChange();
    }

    /// <summary>
    /// Mirror of the left side: the right restraint distance is copied into spinEdit_load_rs_dd.
    /// </summary>
    private void spinEdit_restraint_dist_right_EditValueChanged(object sender, EventArgs e) {
      spinEdit_load_rs_dd.Value = spinEdit_restraint_dist_right.Value;
    }

    /// <summary>
    /// Fatigue traffic direction and slow lane settings each report a change, with no other side
    /// effects.
    /// </summary>
    private void comboBoxEdit_lmf_traffic_dir_SelectedIndexChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void checkEdit_lmf_left_slow_lane_auto_CheckedChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_lmf_left_slow_lane_dist_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void checkEdit_lmf_right_slow_lane_auto_CheckedChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_lmf_right_slow_lane_dist_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_lmf_expansion_dist_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void comboBoxEdit_BrClass_SelectedIndexChanged(object sender, EventArgs e) {
      handleChange();
    }

    /// <summary>
    /// The four restraint-system load editors report changes, including the two that receive values
    /// copied from the restraint distance editors.
    /// </summary>
    private void spinEdit_load_rs_dg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_load_rs_fg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_load_rs_dd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_load_rs_fd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    /// <summary>
    /// Thickness and density editors for the water, footway and surfacing layers each report a
    /// change.
    /// </summary>
    private void spinEdit_sdl1_water_thick_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl1_water_dens_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl1_foot_thick_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl1_foot_dens_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl1_surf_thick_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl1_surf_dens_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_live_LH_dist_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_live_LH_w_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_live_RH_dist_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_live_RH_w_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    /// <summary>
    /// Each item has four editors with the suffixes dg, fg, dd and fd. Every one of them only calls
    /// handleChange.
    /// </summary>
    private void spinEdit_sdl2_cornices_fd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_cornices_dd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_cornices_fg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_cornices_dg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_parapets_dg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_parapets_fg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_parapets_dd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_parapets_fd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_drains_dg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_drains_fg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_drains_dd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_drains_fd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_utils_dg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_utils_fg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_utils_dd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_utils_fd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_other_dg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_other_fg_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_other_dd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_sdl2_other_fd_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_live_distr_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_live_combcoeff_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    /// <summary>
    /// Fatigue, load model and abnormal vehicle settings each report a change with no further
    /// action.
    /// </summary>
    private void comboBoxEdit_lm3_SelectedIndexChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_fat_weight_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void comboBoxEdit_fat_SelectedIndexChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_fat_ntruck_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_fat_nyears_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void checkEdit_abn_exists_CheckedChanged(object sender, EventArgs e) {
      handleChange();
    }
    private void comboBoxEdit_abn_SelectedIndexChanged(object sender, EventArgs e) {
      handleChange();
    }
    private void checkEdit_abn_withLM1_CheckedChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_abn_LM1dist_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_abn_LM1coeffTS_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_abn_LM1coeffUDL_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void checkEdit_abn_foot_CheckedChanged(object sender, EventArgs e) {

      handleChange();
    }

    #region temp
    /// <summary>
    /// Temperature editors report changes the same way.
    /// </summary>
    private void spinEdit_temp_min_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_temp_max_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_temp_tk_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }
    #endregion


    #region prestress, tram
    /// <summary>
    /// Handler for the generically named checkbox; like its neighbours, it only reports a change.
    /// </summary>
    private void checkEdit1_CheckedChanged(object sender, EventArgs e) {
      handleChange();
    }
    private void spinEdit_hanger_prestress_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }


    /// <summary>
    /// Skipped while m_silent is set; otherwise the change is reported and the matching tram
    /// picture is shown.
    /// </summary>
    private void comboBoxEdit_tram_type_SelectedIndexChanged(object sender, EventArgs e) {
      if (m_silent) return;
      handleChange();
      managepic_tram();
    }
    /// <summary>
    /// All three pictures are hidden first, so at most one stays visible. The index mapping is not
    /// in order: 0 shows pictureEdit_tram2, 1 shows tram1 and 2 shows tram3. Any other index,
    /// including no selection, leaves all three hidden.
    /// </summary>
    private void managepic_tram() {
      pictureEdit_tram1.Visible = false;
      pictureEdit_tram2.Visible = false;
      pictureEdit_tram3.Visible = false;
      var idx = comboBoxEdit_tram_type.SelectedIndex;
      if (idx == 0) pictureEdit_tram2.Visible = true;
      if (idx == 1) pictureEdit_tram1.Visible = true;
      if (idx == 2) pictureEdit_tram3.Visible = true;
    }

    /// <summary>
    /// Tram dimension and speed editors only report changes.
    /// </summary>
    private void spinEdit_tram_wl_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_tram_wr_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_tram_wv_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_tram_eaxv_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_tram_tn_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_tram_v1_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }

    private void spinEdit_tram_v2_EditValueChanged(object sender, EventArgs e) {
      handleChange();
    }
    #endregion


    #region inertia
    /// <summary>
    /// Raises Request_Inert with the string "tie" as the sender instead of the button, so listeners
    /// tell the members apart by that string. The null check means nothing is raised when there are
    /// no subscribers. Afterwards the label is copied from labelControl16 into labelControl_Inert.
    /// </summary>
    private void simpleButtonApply_Inert_Tie_Click(object sender, EventArgs e) {
      if (Request_Inert != null) Request_Inert("tie", new EventArgs());
      labelControl_Inert.Text = labelControl16.Text;
    }

    /// <summary>
    /// Same request, tagged "ties", showing the variable tie section label.
    /// </summary>
    private void simpleButtonApply_Inert_Tie_s_Click(object sender, EventArgs e) {
      if (Request_Inert != null) Request_Inert("ties", new EventArgs());
      labelControl_Inert.Text = labelControl_TieSectionS.Text;
    }

    /// <summary>
    /// Same request, tagged "arch", showing the text of labelControl25.
    /// </summary>
    private void simpleButtonApply_Inert_Arch_Click(object sender, EventArgs e) {
      if (Request_Inert != null) Request_Inert("arch", new EventArgs());
      labelControl_Inert.Text = labelControl25.Text;
    }


    #endregion


  }
}
