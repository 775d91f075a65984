/*
 * Handles drawing and editor events for one part of the foot-composition form: it maps section
 * types to image paths, draws a thickness-versus-yield-strength step chart in groupControlFy
 * whenever that control paints, and loads the dewatering-layout picture scaled to fit its box.
 * Editor value changes are forwarded to handleChange, and buttons raise request events that
 * subscribers handle outside the form. The m_silent flag is shared state: the TieSection_S_Const
 * and ArchSection_S_Const setters raise it while they change a check box, and the handlers that
 * test it return early. Chart text is drawn as Label controls added to the group control, which
 * _dr disposes and rebuilds on every paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PassiveView.Composition;

using CalveVia;
using PelraNex;
using AnalysisManagement;
using AnalysisManagementKernel;
using CS_Exports;
using System.IO;
using BowStringApp.Struct;
using DrawArea;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Foot_Compositon : DevExpress.XtraEditors.XtraForm, PassiveView.Composition.AMFoot_DataForm
    {
        #region Pics of sections

        /// <summary>
        /// Returns a relative image path for a section type, resolved against the process current
        /// directory when loaded. Several rolled/welded pairs share one picture: CROLLED and
        /// CWELDED both give sec_chs.png, and BARROLLED and BARWELDED both give sec_bar.png. UNDEF
        /// and any value not listed give an empty string.
        /// </summary>
        public string GetSectionImagePath(STYPE type)
        {
            switch (type)
            {
                case STYPE.IROLLED: return "images\\sections\\sec_i_rolled.png";
                case STYPE.IWELDED: return "images\\sections\\sec_i_welded.png";
                case STYPE.HROLLED: return "images\\sections\\sec_h_rolled.png";
                case STYPE.HWELDED: return "images\\sections\\sec_h_welded.png";
                // UNDEF leaves the switch, so the method returns the empty string below.
                case STYPE.UNDEF:
                     break;
                case STYPE.IROLLEDDOUBLE: return "images\\sections\\sec_i_rolled_double.png";
                case STYPE.HROLLEDDOUBLE: return "images\\sections\\sec_h_rolled_double.png";
                case STYPE.WELDEDBOX: return "images\\sections\\sec_welded_box.png";
                case STYPE.IROLLEDBAR: return "images\\sections\\sec_irolled_bar.png";
                case STYPE.IWELDEDBAR: return "images\\sections\\sec_iwelded_bar.png";
                case STYPE.IROLLED2BARS: return "images\\sections\\sec_irolled_2bars.png";
                case STYPE.IWELDED2BARS: return "images\\sections\\sec_iwelded_2bars_.png";
                case STYPE.WELDEDTABLE: return "images\\sections\\sec_welded_table.png";
                case STYPE.CROLLED: return "images\\sections\\sec_chs.png";
                case STYPE.CWELDED: return "images\\sections\\sec_chs.png";
                case STYPE.BARROLLED: return "images\\sections\\sec_bar.png";
                case STYPE.BARWELDED: return "images\\sections\\sec_bar.png";
                case STYPE.RODROLLED: return "images\\sections\\sec_rod.png";
                case STYPE.RODWELDED: return "images\\sections\\sec_rod.png";
                case STYPE.L2ROLLED: return "images\\sections\\sec_l2_rolled.png";
                case STYPE.L2WELDED: return "images\\sections\\sec_l2_welded.png";
                case STYPE.CROSS: return "images\\sections\\sec_cross.png";
                case STYPE.RROLLED: return "images\\sections\\sec_rhs.png";
                case STYPE.RWELDED: return "images\\sections\\sec_rhs.png";
                case STYPE.TCONST: return "images\\sections\\sec_t_const.png";
                case STYPE.TVARIA: return "images\\sections\\sec_t_varia.png";

                default: return string.Empty;
            }
            return string.Empty;
        }
        #endregion
        #region Chart

        /// <summary>
        /// Builds the centred chart title. The caller passes the panel width as x, so the left edge
        /// (x - text width) / 2 centres the measured text: a 400 px panel and 100 px text give left
        /// 150 at top 0. The width is padded by 10 % so italic glyphs are not clipped.
        /// </summary>
        private Label CreateChartLabel(string text, double x, Graphics g, Panel parent)
        {

            Label lb = new Label();
            
            // The label gets its own new Font, which _dr later disposes because it is neither the
            // panel font nor the default font.
            lb.Font = new Font( 
            lb.Font.FontFamily, 10, FontStyle.Italic 
            );
            
            // Measuring uses the label's new font, so height and width match what will be shown.
            SizeF size = g.MeasureString(text, lb.Font);
            lb.Height = (int)Math.Ceiling(size.Height);
            lb.Width = (int)Math.Ceiling(size.Width * 1.1);
            lb.Text = text;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Location = new Point((int)Math.Floor((x - (size.Width)) / 2),0);
            lb.ForeColor = Color.Black;
            lb.BackColor = parent.BackColor;
            
            return lb;
        }

        /// <summary>
        /// Builds the Fy value label for one horizontal step, horizontally centred on x. When
        /// setOver is true the label's top sits 5 px below the line at y; otherwise its bottom
        /// touches y. Example: x 200, y 100, text 20 px wide and 12 px high with setOver false
        /// gives left 190, top 88.
        /// </summary>
        private Label CreateLineLabel(string text, double x, double y, Graphics g, Panel parent, bool setOver)
        {
            Label lb = new Label();

            if (setf)
                lb.Font = new Font(
                lb.Font.FontFamily, 6, FontStyle.Regular
                );

            // Width adds 2 px to the measured text so the label does not wrap or clip.
            SizeF size = g.MeasureString(text, lb.Font);
            lb.Height = (int)Math.Ceiling( size.Height);
            lb.Width = (int)Math.Ceiling(size.Width + 2);
            lb.Text = text;
            lb.Location = new Point((int)Math.Floor(x - (size.Width / 2)), (int)Math.Floor(y + (setOver?5:-size.Height)));
            lb.ForeColor = Color.Black;
            lb.BackColor = parent.BackColor;

            return lb;
        }

        /// <summary>
        /// Places the y-axis caption with its left edge at x and its bottom at y, so it sits just
        /// above the top of the vertical axis.
        /// </summary>
        private Label CreateYAxisLabel(string text, double x, double y, Graphics g, Panel parent)
        {
            Label lb = new Label();
            
            SizeF size = g.MeasureString(text, lb.Font);
            lb.Height =(int)Math.Ceiling( size.Height );
            lb.Width = (int)Math.Ceiling(size.Width + 2);
            lb.Text = text;
            lb.Location = new Point((int)Math.Floor(x), (int)Math.Floor(y - (size.Height)));
            lb.ForeColor = Color.Black;
            lb.BackColor = parent.BackColor;

            return lb;
        }
        /// <summary>
        /// Places the x-axis caption near the arrow tip when it fits, otherwise against the
        /// bottom-right corner of the panel.
        /// </summary>
        private Label CreateXAxisLabel(string text, double x, double y, double maxX, double maxY, Graphics g, Panel parent)
        {
            Label lb = new Label();
           
            SizeF size = g.MeasureString(text, lb.Font);
            lb.Height = (int)Math.Ceiling(size.Height);
            lb.Width = (int)Math.Ceiling(size.Width + 2);
            lb.Text = text;
            // uprt is true when the room from x to the panel edge, plus 10 px, exceeds the text
            // width plus 1. Example: maxX 400 and x 360 give 50; a 30 px caption fits (50 > 31), a
            // 60 px caption does not (50 > 61 is false).
            bool uprt = (10 + maxX - x > size.Width + 1);
            // When it fits, the caption starts 4 px left of x and 4 px below y; otherwise its
            // right edge is at maxX + 1 and its bottom 1 px above maxY, e.g. 400 - 60 + 1 = 341.
            int xx =  uprt? (int)Math.Floor(x - 4) : (int)Math.Floor(maxX - size.Width + 1);
            int yy =  uprt ? (int)Math.Floor(y + 4) : (int)Math.Floor(maxY - size.Height - 1);
            lb.Location = new Point(xx, yy);
            lb.ForeColor = Color.Black;
            lb.BackColor = parent.BackColor;

            return lb;
        }

        /// <summary>
        /// Builds a tick value under the x axis, 2 px below y. Normal ticks are centred on x; the
        /// last one (isLast) is shifted a full text width left so its right edge ends at x.
        /// </summary>
        private Label CreateXAxisValueLabel(string text, double x, double y, Graphics g, Panel parent, bool isLast)
        {
            Label lb = new Label();
      
            SizeF size = g.MeasureString(text, lb.Font);
            lb.Height = (int)Math.Ceiling(size.Height);
            lb.Width = (int)Math.Ceiling(size.Width + 2);
            lb.Text = text;
            lb.Location = new Point((int)Math.Floor(x - size.Width / (isLast ? 1 : 2)),
                (int)Math.Floor(y+2));
            lb.ForeColor = Color.Black;
            lb.BackColor = parent.BackColor;
            return lb;
        }

        /// <summary>
        /// Does nothing; the chart is drawn from groupControlFy_Paint through _dr.
        /// </summary>
        private void panel_draw_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Draws the yield strength step chart from ThicknessFyPoints onto the paint Graphics,
        /// sized to groupControlFy. Nothing is drawn when the list is null or empty, so the old
        /// labels also stay in place then.
        /// </summary>
        private void _dr(PaintEventArgs e)
        {
          
            if (ThicknessFyPoints != null)
                if (ThicknessFyPoints.Count > 0)
                {
                    Panel panel = groupControlFy;
                    Graphics g = e.Graphics;              
                    
                    SizeF sizePanel = new SizeF(panel.Width, panel.Height);

                    // Both maxima start at 0, so only positive thickness or Fy values raise them.
                    double maxX = 0;
                    double maxY = 0;

                    for (int i = 0; i < ThicknessFyPoints.Count; i++)
                    {
                        double x = ThicknessFyPoints[i].Thickenss;
                        double y = ThicknessFyPoints[i].Fy;

                        if (x > maxX) maxX = x;
                        if (y > maxY) maxY = y;
                    }
                  
                    // Data maxima map to 75 % of the width and 70 % of the height. Example: a 400
                    // x 300 panel with maxX 100 and maxY 350 gives dx = 3 px per unit thickness
                    // and dy = 0.6 px per unit Fy.
                    double dx = sizePanel.Width * 0.75 / maxX;
                    double dy = sizePanel.Height * 0.7 / maxY; 
                    
                    // The axis frame spans 10 %..90 % of the width and 10 %..85 % of the height (y
                    // grows downward). The largest thickness lands at left + 0.75 W = 0.85 W,
                    // inside the 0.9 W arrow, and the largest Fy at 0.15 H, below the 0.1 H top.
                    double left = sizePanel.Width * 0.1;
                    double right = sizePanel.Width * 0.9;
                    double top = sizePanel.Height * 0.1;
                    double bottom = sizePanel.Height * 0.85;

                    double x0 = left;
                    double y0 = bottom;

                    // Removes the labels added by the previous paint. Disposing a child control
                    // takes it out of the parent's collection, so walking from the end keeps the
                    // remaining indices valid. A label's font is disposed only when it is its own
                    // object, not the panel's inherited font or Control.DefaultFont, which other
                    // controls still use.
                    for (int c = panel.Controls.Count - 1; c >= 0; c--)
                    {
                        Control old = panel.Controls[c];
                        Font oldFont = old.Font;
                        old.Dispose();
                        if (!ReferenceEquals(oldFont, panel.Font) && !ReferenceEquals(oldFont, Control.DefaultFont))
                            oldFont.Dispose();
                    }
                    // Clears anything the loop left so the new labels start from an empty
                    // collection.
                    panel.Controls.Clear();
                    Pen p0 = new Pen(Color.Black);
                                              
                    panel.Controls.Add(CreateChartLabel(GradeName, sizePanel.Width, g, panel));
                      
                    // Anti-aliasing is set before the axes, so both axes and the later step lines
                    // are smoothed.
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // The pen gets a round start and an arrow end cap, so each axis ends in an
                    // arrowhead at the point where it is drawn to.
                    System.Drawing.Drawing2D.AdjustableArrowCap cap1 =
                        new System.Drawing.Drawing2D.AdjustableArrowCap(4,  5);
                    p0.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                    p0.CustomEndCap = cap1;
                           
                    // The x axis is drawn left to right and the y axis bottom to top, so the
                    // arrowheads sit at the right and at the top.
                    g.DrawLine(p0, (float)left, (float)bottom, (float)right, (float)bottom);
                    
                    g.DrawLine(p0, (float)left, (float)bottom, (float)left, (float)top);

                    p0.Dispose();

                    //first part of chart
                    panel.Controls.Add(CreateYAxisLabel("fy(MPa)", left, top, g, panel));
                    panel.Controls.Add(CreateXAxisLabel("t(mm)", right, bottom, sizePanel.Width, sizePanel.Height, g, panel));
                 
                    // The first band always starts at thickness 3, whatever the data holds, and
                    // gets its own tick labelled 3.
                    double X_Temp = 3;
                    double x_ = left + (X_Temp * dx);
                    double y_ = 0;
                    double y_Temp = 0;
                    double x_Temp = 0;

                    // y_last is the baseline (bottom) from which every bar rises.
                    double y_last = bottom;

                    panel.Controls.Add(CreateXAxisValueLabel(X_Temp.ToString(),
                        x_,
                        y_last,
                        g, panel, false));
     
                    Pen pen = new Pen(Color.Black);
                    Pen pen_orange = new Pen(Color.Orange, 2);
                    Pen pen_red = new Pen(Color.Red, 2);
                    // Each point closes one band: a black vertical from the baseline at the
                    // previous x up to the point's Fy, an orange horizontal at that Fy to the
                    // point's thickness, and a black vertical back down. Points are used in list
                    // order, so bands only tile the axis left to right when thicknesses ascend.
                    // Example: points (16, 355) and (40, 345) give a band from 3 to 16 at 355 and
                    // one from 16 to 40 at 345.
                    for (int i = 0; i < ThicknessFyPoints.Count; i++)
                    {
                        x_Temp = left + (ThicknessFyPoints[i].Thickenss * dx);
                        y_Temp = y_last - (ThicknessFyPoints[i].Fy * dy);

                        g.DrawLine(pen,
                           (float)x_,
                            (float)y_last,
                              (float)x_,
                               (float)y_Temp);
                        g.DrawLine(pen_orange,
                           (float)x_,
                            (float)y_Temp,
                              (float)x_Temp,
                               (float)y_Temp);
                        g.DrawLine(pen,
                           (float)x_Temp,
                            (float)y_Temp,
                              (float)x_Temp,
                               (float)y_last);
                        
                        // Each point's thickness becomes a tick; only the final one is passed
                        // isLast and is right-aligned to its x.
                        panel.Controls.Add(CreateXAxisValueLabel(ThicknessFyPoints[i].Thickenss.ToString(),
                            x_Temp,
                            y_last,
                            g, panel, (i == ThicknessFyPoints.Count - 1)));


                        // The current band's right edge becomes the next band's left edge.
                        x_ = x_Temp;
                    }
                    
                    //second part of chart
                    x_ = left + (X_Temp * dx);
                    bool addRedLine = false;
                    for (int i = 0; i < ThicknessFyPoints.Count; i++)
                    {
                        x_Temp = left + (ThicknessFyPoints[i].Thickenss * dx);
                        y_Temp = y_last - (ThicknessFyPoints[i].Fy * dy);
                              
                        // The red marker is drawn once, for the first point in list order whose Fy
                        // is at or below m_val_fy. It is a vertical line at thickness m_val_th
                        // from the baseline up to that point's Fy height. Example: m_val_fy 345
                        // with Fy values 355 then 345 picks the second point. If no point
                        // qualifies, no red line appears.
                        if (! addRedLine && m_val_fy >= ThicknessFyPoints[i].Fy)
                        {
                            double xe = left + (m_val_th * dx);
                            double ye = y_last;
                            double ye2 = y_Temp;
                    
                            g.DrawLine(pen_red, (float)xe, (float)ye, (float)xe, (float)ye2);
                            addRedLine = true;
                        }

                        // The Fy text is centred on the band midpoint, x_ + (x_Temp - x_ - 2) / 2.
                        // setOver is true when the line lies above half of the bottom coordinate
                        // (bottom / 2, not half the height), and then the label goes under the
                        // line. Example: height 300 gives bottom 255 and a threshold of y 127.5.
                        panel.Controls.Add(CreateLineLabel(
                        ThicknessFyPoints[i].Fy.ToString(),
                            x_ + ((x_Temp - x_ - 2) / 2),
                            y_Temp,
                            g, panel, (y_Temp < bottom/2)));

                        x_ = x_Temp;
                    }

                    pen.Dispose();
                    pen_orange.Dispose();
                }
        }
        
        #endregion

        private void xtraTabPageSections_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Redraws the chart each time groupControlFy paints, using that paint's Graphics; the
        /// chart labels are rebuilt on every such paint.
        /// </summary>
        private void groupControlFy_Paint(object sender, PaintEventArgs e)
        {
            _dr(e);
        }

        /// <summary>
        /// Ignored while m_silent is set. Otherwise handleChange runs first, then the layout
        /// picture is reloaded for the new selection.
        /// </summary>
        private void comboBoxEdit_DewateringLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            handleChange();
            
            managepic_lds();
        }

        /// <summary>
        /// Shows the dewatering-layout picture for the selected layout and crossbeam kind. A Filler
        /// crossbeam selects the JPG filler variants, any other kind the PNG ones. Layouts A to E
        /// have their own files and any other value falls to F. Both combo boxes need a selection,
        /// since SelectedIndex indexes their item lists directly.
        /// </summary>
        private void managepic_lds()
        {
            //picture drain def fill 
            string currentDir = DirectoriesManager.Instance.BasicDir; 
            // The image paths are relative, so the process-wide current directory is set to the
            // basic directory first; this affects every later relative path in the process.
            Directory.SetCurrentDirectory(currentDir);
            // cbKindToEnum is keyed by the selected item object, and its value is cast to
            // BP_CB_KIND.
            BP_CB_KIND cb_kind = (BP_CB_KIND)cbKindToEnum[
                comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]
                ];
             
            int key = comboBoxEdit_DewateringLayout.SelectedIndex; 
            string str = comboBoxEdit_DewateringLayout.Properties.Items[key].ToString();
            // ldsTypeToEnum maps the item's display text to a layout value, cast to int so it can
            // be compared with the LDS_LAYOUT members.
            int val = (int)ldsTypeToEnum[str];

            if (cb_kind == BP_CB_KIND.Filler)
            {
                Image img_load = null;
                if (val == (int)LDS_LAYOUT.LDS_A)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_A_filler.jpg");
                else
                if (val == (int)LDS_LAYOUT.LDS_B)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_B_filler.jpg");
                else
                if (val == (int)LDS_LAYOUT.LDS_C)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_C_filler.jpg");
                else
                if (val == (int)LDS_LAYOUT.LDS_D)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_D_filler.jpg");
                else
                if (val == (int)LDS_LAYOUT.LDS_E)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_E_filler.jpg");
                else
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_F_filler.jpg");
             
                // The loaded image is scaled down to fit pictureEdit_LDS before it is assigned.
                Image img_load_res = ResizeImageToFit(
                    img_load, pictureEdit_LDS.Size);
                pictureEdit_LDS.Image = img_load_res;

            }
            else
            {
                Image img_load;
                if (val == (int)LDS_LAYOUT.LDS_A)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_A.png");
                else
                if (val == (int)LDS_LAYOUT.LDS_B)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_B.png");
                else
                if (val == (int)LDS_LAYOUT.LDS_C)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_C.png");
                else
                if (val == (int)LDS_LAYOUT.LDS_D)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_D.png");
                else
                if(val == (int)LDS_LAYOUT.LDS_E)
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_E.png");
                else 
                    img_load = Image.FromFile("images/extra_geom_dewatering_type_F.png");

                Image img_load_res = ResizeImageToFit(
                    img_load, pictureEdit_LDS.Size);
                pictureEdit_LDS.Image = img_load_res;
            }
        }

        /// <summary>
        /// Scales an image down to fit a size while keeping its aspect ratio, and never enlarges
        /// it. The ratio is the smaller of the width and height ratios; when it is 1 or more the
        /// same image object is returned. Example: 800 x 600 into 400 x 400 gives ratios 0.5 and
        /// 0.667, so 0.5 and a new 400 x 300 bitmap.
        /// </summary>
        private Image ResizeImageToFit(Image image, Size size)
        {
            const int paddingPx = 0;
            var ratio = Math.Min((float)(size.Width - paddingPx) / image.Width,
                                (float)(size.Height - paddingPx) / image.Height);
            if (ratio >= 1) return image;

            // The int casts truncate, so the result is never larger than the target box.
            var width = (int)(image.Width * ratio);
            var height = (int)(image.Height * ratio);
            var newImage = new Bitmap(width, height);
            using (var g = Graphics.FromImage(newImage))
            {
                g.DrawImage(image, 0, 0, width, height);
            }
            return newImage;
        }

        /// <summary>
        /// These editor handlers forward straight to handleChange and do not test m_silent, unlike
        /// the layout, lds and const-section handlers in this file.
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

        private void spinEdit_sdl1_water_thick_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_sdl1_water_dens_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_sdl1_surf_thick_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_sdl1_surf_dens_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_load_rs_dg_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_load_rs_fg_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_load_rs_dd_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_load_rs_fd_EditValueChanged(object sender, EventArgs e)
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

        private void checkEdit_sv_exists_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void comboBoxEdit_sv_SelectedIndexChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void checkEdit_uni_auto_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_uni_force_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }
        //save and exit
        private void simpleButton_Save_Exit_Click(object sender, EventArgs e)
        {
            // Save and exit is handled entirely by _saveUpdate.
            _saveUpdate();
        }

        /// <summary>
        /// Raises Request_Inert with a string key as the sender ("tie" here; "ties", "arch",
        /// "archs", "cb", "ecb", "hanger", "brace", "brace2" and "brace3" in the handlers below),
        /// so one subscriber can tell the sections apart. labelControl_Inert then copies that
        /// section's label text.
        /// </summary>
        private void simpleButtonApply_Inert_Tie_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("tie", new EventArgs());
            labelControl_Inert.Text = labelControl16.Text;
        }

        private void simpleButtonApply_Inert_Tie_s_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("ties", new EventArgs());
            labelControl_Inert.Text = labelControl_TieSectionS.Text;
        }
        
        private void simpleButtonApply_Inert_Arch_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("arch", new EventArgs());
            labelControl_Inert.Text = labelControl25.Text;
        }

        private void simpleButtonApply_Inert_Arch_s_Click(object sender, EventArgs e)
        {

            if (Request_Inert != null)
                Request_Inert("archs", new EventArgs());
            labelControl_Inert.Text = labelControl_ArchSectionS.Text;
        }

        private void simpleButtonApply_Inert_Cb_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("cb", new EventArgs());
            labelControl_Inert.Text = labelControl27.Text;
        }
       
        private void simpleButtonApply_Inert_Ecb_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("ecb", new EventArgs());
            labelControl_Inert.Text = labelControl26.Text;
        }

        private void simpleButtonApply_Inert_Hang_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("hanger", new EventArgs());
            labelControl_Inert.Text = labelControl133.Text;
        }
    
        private void simpleButtonApply_Inert_Br1_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("brace", new EventArgs());
            labelControl_Inert.Text = labelControl28.Text;
        }

        private void simpleButtonApply_Inert_Br2_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("brace2", new EventArgs());
            labelControl_Inert.Text = labelControl_BraceSection2.Text;
        }

        private void simpleButtonApply_Inert_Br3_Click(object sender, EventArgs e)
        {
            if (Request_Inert != null)
                Request_Inert("brace3", new EventArgs());
            labelControl_Inert.Text = labelControl_BraceSection3.Text;
        }

        #region QUAKE
        /// <summary>
        /// Raised by simpleButton_Quake_Click with the form as sender.
        /// </summary>
        public event EventHandler Request_QuakeData;
        
        #endregion

        #region Analysis
        /// <summary>
        /// Request_PSF is raised by the additional-loads button. The two Const_Changed events are
        /// raised by the constant-section check boxes unless m_silent is set.
        /// </summary>
        public event EventHandler Request_PSF;
        public event EventHandler TieSection_S_Const_Changed;
        public event EventHandler ArchSection_S_Const_Changed;
        private void simpleButton_AdditionalLoads_Click
            (object sender, EventArgs e)
        {
            if (Request_PSF != null)
                Request_PSF(this, new EventArgs());
        }

        /// <summary>
        /// The early return keeps the TieSection_S_Const setter, which raises m_silent, from
        /// raising TieSection_S_Const_Changed.
        /// </summary>
        private void checkEdit_const_tie_sec_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) 
                return; 
                if (TieSection_S_Const_Changed != null)
                    TieSection_S_Const_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Same rule as the tie check box: programmatic changes through ArchSection_S_Const do not
        /// raise ArchSection_S_Const_Changed.
        /// </summary>
        private void checkEdit_const_arch_sec_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
              if (ArchSection_S_Const_Changed != null)
                ArchSection_S_Const_Changed(this, new EventArgs());
        }

        #endregion

        #region Implementation of Sections analysis
        /// <summary>
        /// Write-only: enables or disables every control of the second tie section together,
        /// buttons, labels, material combo and spin edit alike.
        /// </summary>
        public bool TieSection_S_Enabled
        {
            set
            {
                simpleButton_TieSectionS.Enabled     = value;
                labelControl_TieSectionS.Enabled     = value;
                labelControl_TieSectionS2.Enabled    = value;
                comboBoxEdit_mat_tie_s.Enabled       = value;
                simpleButton_dr_ties.Enabled         = value;
                simpleButtonApply_Inert_Tie_s.Enabled = value;
                spinEdit_ats.Enabled                 = value;
                labelControl_ats.Enabled             = value;
             }
        }

        public bool TieSection_S_Const
        { get { return checkEdit_const_tie_sec.Checked; }
            // m_silent is set around the assignment so the CheckedChanged handler returns early.
            // Afterwards it is set to false, not restored to the value it had before.
            set {  m_silent = true; checkEdit_const_tie_sec.Checked = value;  m_silent = false; } 
        }
        /// <summary>
        /// Write-only: enables or disables every control of the second arch section as one group.
        /// </summary>
        public bool ArchSection_S_Enabled
        {
            set
            {
                simpleButton_ArchSectionS.Enabled      = value;
                labelControl_ArchSectionS.Enabled      = value;
                labelControl_ArchSectionS2.Enabled     = value;
                comboBoxEdit_mat_arch_s.Enabled        = value;
                simpleButton_dr_archs.Enabled          = value;
                simpleButtonApply_Inert_Arch_s.Enabled = value;
                spinEdit_aa_cs.Enabled                 = value;
                labelControl_aa_cs.Enabled             = value;
            }
        }

        public bool ArchSection_S_Const
        {
            get { return checkEdit_const_arch_sec.Checked; }
            // Uses the same m_silent guard as TieSection_S_Const, with the same reset to false.
            set {  m_silent = true; checkEdit_const_arch_sec.Checked = value;  m_silent = false; }
        }
        #endregion

        #region Implementation of Hanger prestrain
        /// <summary>
        /// Write-only: toggles only the hanger prestress button.
        /// </summary>
        public bool Hanger_Prestress_Enabled
        {
            set
            {
                simpleButton_hangerPrestress.Enabled = value;
            }
        }
        #endregion

        /// <summary>
        /// Replaces the concrete material items with the given list, in list order.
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
        /// Replaces the reinforcement material items with the given list, in list order.
        /// </summary>
        public List<string> MaterialReinf_List
        {
            set
            {
                comboBoxEditReinf.Properties.Items.Clear();
                comboBoxEditReinf.Properties.Items.AddRange(value);
            }
        }

        public NA NationalAnnex
        {
            get; set;
        }

        /// <summary>
        /// Appends to the form caption instead of replacing it, so each assignment adds the text
        /// again.
        /// </summary>
        public string NationalAnnexTitle
        {
            set
            {
                this.Text += value;
            }
        }

        private void checkEdit_runQuake_CheckedChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        /// <summary>
        /// Raises Request_QuakeData with the form as sender.
        /// </summary>
        private void simpleButton_Quake_Click(object sender, EventArgs e)
        {
            if (Request_QuakeData != null)
                Request_QuakeData(this, new EventArgs());
        }

        /// <summary>
        /// The lds and foot density handlers below return early while m_silent is set.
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

        private void spinEdit_lds_hi_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            handleChange();
        }

        private void spinEdit_lds_hfL_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            handleChange();
        }

        private void spinEdit_sdl1_foot_dens_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            handleChange();
        }
        /// <summary>
        /// Raised by simpleButton_Wind_Click with the form as sender.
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
        /// When the newly selected crossbeam kind is Filler, a warning text from the resource
        /// strings is posted to MessageBroadcaster. This handler does not test m_silent, so the
        /// warning and handleChange also run when the index is changed from code.
        /// </summary>
        private void comboBoxEdit_crossbeam_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            BP_CB_KIND cb_kind = (BP_CB_KIND)cbKindToEnum[comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]];
            
            if (cb_kind == BP_CB_KIND.Filler)
            {
                MessageBroadcaster.AddMessage(
                resources.GetResourceString("_MSG_WARNING_FILLER_BEAM"),
                    MESSAGE_TYPE.WARNING);
            }    
            
            handleChange();
        }

        /// <summary>
        /// Raised by simpleButtonEcce_Click with the form as sender.
        /// </summary>
        public event EventHandler Request_EcceData;
        private void simpleButtonEcce_Click(object sender, EventArgs e)
        {
            if (Request_EcceData != null)
                Request_EcceData(this, new EventArgs());
        }


        /// <summary>
        /// Request_CombCoeffData is raised by simpleButtonCombCoeff_Click with the form as sender.
        /// </summary>
        public event EventHandler Request_CombCoeffData;
        public event EventHandler Request_FatData;
        private void simpleButtonCombCoeff_Click(object sender, EventArgs e)
        {
            if (Request_CombCoeffData != null)
                Request_CombCoeffData(this, new EventArgs());
        }

        /// <summary>
        /// The AST spin edits forward to handleChange without testing m_silent.
        /// </summary>
        private void spinEdit_AST_EditValueChanged(object sender, EventArgs e)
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

        private void labelControl19_Click(object sender, EventArgs e)
        {

        }

        private void labelControl129_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The stud diameter and height spin edits forward to handleChange without testing
        /// m_silent.
        /// </summary>
        private void spinEdit_Stud_d_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }

        private void spinEdit_Stud_h_EditValueChanged(object sender, EventArgs e)
        {
            handleChange();
        }
    }
}
