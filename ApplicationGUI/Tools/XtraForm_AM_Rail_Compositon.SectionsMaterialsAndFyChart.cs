/*
 * Binds a DevExpress form to a presenter for the cross sections, materials and
 * thickness-to-yield-strength chart of an arch structure's members, and shows a picture for the
 * chosen dewatering layout. Property setters push values from the presenter into buttons, combo
 * boxes, spin edits and labels. User actions come back as events: section button clicks, material
 * and spin changes, and draw requests. Setters that change editable controls set the shared
 * m_silent flag, so the change handlers ignore echoes of programmatic writes. To draw a chart, the
 * presenter answers Request_Draw_Fy by setting List_Fy and Name_Fy and then calls DrawFy, which
 * forces groupControlFy to repaint through _dr.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using PassiveView;
using PassiveView.Composition;


using BuildingApp;

using AnalysisManagement;
using PelraNex;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm,
        AMRail_DataForm, AMRail_DataVco, AM_DataVco, IApplicationForm
    {
        #region AMRail_DataVco Members

        /// <summary>
        /// The section button click handlers do not check m_silent, unlike the value-change
        /// handlers below. They raise their request whenever the click event fires, with the form
        /// as sender and empty arguments.
        /// </summary>
        private void simpleButton_TieSectionS_Click(object sender, EventArgs e)
        {
            if (Request_Change_TieSection_S != null) Request_Change_TieSection_S(this, new EventArgs());
        }

        private void simpleButton_ArchSectionS_Click(object sender, EventArgs e)
        {
            if (Request_Change_ArchSection_S != null) Request_Change_ArchSection_S(this, new EventArgs());
        }

        private void simpleButton_CBSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_CBSection != null) Request_Change_CBSection(this, new EventArgs());
        }

        private void simpleButton_ECBSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_ECBSection != null) Request_Change_ECBSection(this, new EventArgs());
        }

        private void simpleButton_HangerSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_HangerSection != null) Request_Change_HangerSection(this, new EventArgs());
        }

        private void simpleButton_BraceSection_Click(object sender, EventArgs e)
        {
            if (Request_Change_BraceSection != null) Request_Change_BraceSection(this, new EventArgs());
        }

        /// <summary>
        /// The m_silent guard matters here because writing Atcs through its setter still makes the
        /// spin edit raise EditValueChanged. Without the guard, the presenter's own write would
        /// come back to it as Atcs_Changed.
        /// </summary>
        private void spinEdit_ats_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Atcs_Changed != null) Atcs_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Same guard as the ats handler, so programmatic writes through Aacs raise no
        /// Aacs_Changed.
        /// </summary>
        private void spinEdit_aa_cs_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Aacs_Changed != null) Aacs_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Write-only: the section name is only shown as the button caption. The form keeps no
        /// copy, so the presenter stays the owner of the value.
        /// </summary>
        public string TieSection_S
        {
            set
            {
                simpleButton_TieSectionS.Text = value;
            }
        }

        /// <summary>
        /// The enum value is cast straight to an image index. The numeric order of CalveVia.STYPE
        /// members must therefore match the order of images in the button's image list; for
        /// example, a member with value 2 shows the third image.
        /// </summary>
        public CalveVia.STYPE TieSectionType_S
        {
            set
            {
                simpleButton_TieSectionS.ImageIndex = (int)value;
            }
        }

        /// <summary>
        /// Raised by simpleButton_TieSectionS_Click so the presenter can open its own section
        /// chooser and then write TieSection_S and TieSectionType_S back.
        /// </summary>
        public event EventHandler Request_Change_TieSection_S;

        /// <summary>
        /// Caption and image setters for the other members follow the same pattern: text on the
        /// button, enum value as image index.
        /// </summary>
        public string ArchSection
        {
            set
            {
                simpleButton_ArchSection.Text = value;
            }
        }

        public CalveVia.STYPE ArchSectionType
        {
            set
            {
                simpleButton_ArchSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_ArchSection;

        public string ArchSection_S
        {
            set
            {
                simpleButton_ArchSectionS.Text = value;
            }
        }

        public CalveVia.STYPE ArchSectionType_S
        {
            set
            {
                simpleButton_ArchSectionS.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_ArchSection_S;

        public string CBSection
        {
            set
            {
                simpleButton_CBSection.Text = value;
            }
        }

        public CalveVia.STYPE CBSectionType
        {
            set
            {
                simpleButton_CBSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_CBSection;

        public string ECBSection
        {
            set
            {
                simpleButton_ECBSection.Text = value;
            }
        }

        public CalveVia.STYPE ECBSectionType
        {
            set
            {
                simpleButton_ECBSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_ECBSection;

        public string HangerSection
        {
            set
            {
                simpleButton_HangerSection.Text = value;
            }
        }

        public CalveVia.STYPE HangerSectionType
        {
            set
            {
                simpleButton_HangerSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_HangerSection;

        public string BraceSection
        {
            set
            {
                simpleButton_BraceSection.Text = value;
            }
        }

        public CalveVia.STYPE BraceSectionType
        {
            set
            {
                simpleButton_BraceSection.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_BraceSection;

        /// <summary>
        /// The getter converts the spin edit's decimal value to double. The setter wraps the
        /// assignment in m_silent so the EditValueChanged it causes is ignored. A double that
        /// cannot be converted to decimal, such as NaN or infinity, makes the cast throw
        /// OverflowException.
        /// </summary>
        public double Aacs
        {
            get
            {
                return (double)spinEdit_aa_cs.Value;
            }
            set
            {
                m_silent = true;
                spinEdit_aa_cs.Value = (decimal)value;
                m_silent = false;                
            }
        }

        public event EventHandler Aacs_Changed;

        /// <summary>
        /// Same silent-write pattern as Aacs, but backed by spinEdit_ats.
        /// </summary>
        public double Atcs
        {
            get
            {
                return (double)spinEdit_ats.Value;
            }
            set
            {
                m_silent = true;
                spinEdit_ats.Value = (decimal)value;
                m_silent = false;                
            }
        }

        public event EventHandler Atcs_Changed;

        /// <summary>
        /// Each material combo handler drops events while m_silent is set. Otherwise it raises the
        /// matching Mat_*_Changed with the form as sender, so subscribers read the new value back
        /// through the Mat_* getters.
        /// </summary>
        private void comboBoxEdit_mat_tie_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Tie_Changed != null) Mat_Tie_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_tie_s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Tie_s_Changed != null) Mat_Tie_s_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_arch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Arch_Changed != null) Mat_Arch_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_arch_s_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Arch_s_Changed != null) Mat_Arch_s_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_CB_Changed != null) Mat_CB_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_ecb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_ECB_Changed != null) Mat_ECB_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_hanger_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Hanger_Changed != null) Mat_Hanger_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_brace_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Brace_Changed != null) Mat_Brace_Changed(this, new EventArgs());
        }


        /// <summary>
        /// Hanger and brace material change events, raised from the combo handlers above.
        /// </summary>
        public event EventHandler Mat_Hanger_Changed;
        public event EventHandler Mat_Brace_Changed;

        #endregion

        #region AMRail_DataVss2 Members

        /// <summary>
        /// Change events for the arch, tie, cross beam and ECB material combos, with the same
        /// sender and argument convention.
        /// </summary>
        public event EventHandler Mat_Arch_Changed;
        public event EventHandler Mat_Arch_s_Changed;
        public event EventHandler Mat_Tie_Changed;
        public event EventHandler Mat_Tie_s_Changed;
        public event EventHandler Mat_CB_Changed;
        public event EventHandler Mat_ECB_Changed;

        #endregion

        #region AMRail_DataVss3 Members
        
        /// <summary>
        /// These two events carry typed event arguments instead of EventArgs.
        /// </summary>
        public event EventHandler<BuildingPreviewEventArgs> BuildingPreview_Requested;
        public event EventHandler<HangerPrestressEventArgs> HangerPrestress_Requested;

        #endregion

        #region AM_DataVco Members

        /// <summary>
        /// Materials are exchanged as the combo text, not as an index. The getter returns whatever
        /// the combo currently shows, and the setter writes text silently.
        /// </summary>
        public string Mat_Hanger
        {
            get
            {
                return comboBoxEdit_mat_hanger.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_hanger.Text = value;
                m_silent = false;
            }
        }

        public string Mat_Brace
        {
            get
            {
                return comboBoxEdit_mat_brace.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_brace.Text = value;
                m_silent = false;
            }
        }

        public string Mat_Arch
        {
            get
            {
                return comboBoxEdit_mat_arch.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_arch.Text = value;
                m_silent = false;
            }
        }

        public string Mat_Arch_s
        {
            get
            {
                return comboBoxEdit_mat_arch_s.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_arch_s.Text = value;
                m_silent = false;
            }
        }

        public string Mat_Tie
        {
            get
            {
                return comboBoxEdit_mat_tie.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_tie.Text = value;
                m_silent = false;
            }
        }

        public string Mat_Tie_s
        {
            get
            {
                return comboBoxEdit_mat_tie_s.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_tie_s.Text = value;
                m_silent = false;
            }
        }

        public string Mat_CB
        {
            get
            {
                return comboBoxEdit_mat_cb.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_cb.Text = value;
                m_silent = false;
            }
        }

        public string Mat_ECB
        {
            get
            {
                return comboBoxEdit_mat_ecb.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_ecb.Text = value;
                m_silent = false;
            }
        }

        #endregion

        #region AM_DataVss2 Members

        /// <summary>
        /// Replaces every item of the hanger combo with the given list, in the list's order. The
        /// setter itself does not raise Mat_Hanger_Changed.
        /// </summary>
        public List<string> ListMat_Hanger
        {
            set
            {
                comboBoxEdit_mat_hanger.Properties.Items.Clear();
                comboBoxEdit_mat_hanger.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Brace
        {
            set
            {
                comboBoxEdit_mat_brace.Properties.Items.Clear();
                comboBoxEdit_mat_brace.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Arch
        {
            set
            {
                comboBoxEdit_mat_arch.Properties.Items.Clear();
                comboBoxEdit_mat_arch.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Arch_s
        {
            set
            {
                comboBoxEdit_mat_arch_s.Properties.Items.Clear();
                comboBoxEdit_mat_arch_s.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Tie
        {
            set
            {
                comboBoxEdit_mat_tie.Properties.Items.Clear();
                comboBoxEdit_mat_tie.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_Tie_s
        {
            set
            {
                comboBoxEdit_mat_tie_s.Properties.Items.Clear();
                comboBoxEdit_mat_tie_s.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_CB
        {
            set
            {
                comboBoxEdit_mat_cb.Properties.Items.Clear();
                comboBoxEdit_mat_cb.Properties.Items.AddRange(value);
            }
        }

        public List<string> ListMat_ECB
        {
            set
            {
                comboBoxEdit_mat_ecb.Properties.Items.Clear();
                comboBoxEdit_mat_ecb.Properties.Items.AddRange(value);
            }
        }

        #endregion

        /// <summary>
        /// The draw buttons pass a fixed key string as sender instead of the form. Handlers of
        /// Request_Draw_Fy must read sender as that string to know which member's chart to prepare:
        /// "tie", "ties", "arch", "archs", "cb", "ecb", "hanger", "brace", "brace2" or "brace3".
        /// </summary>
        private void simpleButton_dr_tie_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("tie", new EventArgs());
        }

        private void simpleButton_dr_ties_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("ties", new EventArgs());
        }

        private void simpleButton_dr_arch_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("arch", new EventArgs());
        }

        private void simpleButton_dr_archs_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("archs", new EventArgs());
        }

        private void simpleButton_dr_cb_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("cb", new EventArgs());
        }

        private void simpleButton_dr_ecb_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("ecb", new EventArgs());
        }

        private void simpleButton_dr_hanger_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("hanger", new EventArgs());
        }

        private void simpleButton_dr_br_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("brace", new EventArgs());
        }

        /// <summary>
        /// Stores the caller's dictionary, keyed by thickness with the yield strength as value. It
        /// is read only when DrawFy runs, so it must be set before that call.
        /// </summary>
        public Dictionary<double, double> List_Fy
        {
            set { m_list_Fy = value; }
        }

        /// <summary>
        /// Title text placed above the chart by DrawFy and _dr.
        /// </summary>
        public string Name_Fy
        {
            set { m_name_fy = value; }
        }

        public event EventHandler Request_Draw_Fy;

        /// <summary>
        /// Second and third brace sections repeat the brace pattern, with their own request,
        /// material and draw keys.
        /// </summary>
        private void simpleButton_BraceSection2_Click(object sender, EventArgs e)
        {
            if (Request_Change_Brace2Section != null) Request_Change_Brace2Section(this, new EventArgs());
        }

        private void simpleButton_BraceSection3_Click(object sender, EventArgs e)
        {
            if (Request_Change_Brace3Section != null) Request_Change_Brace3Section(this, new EventArgs());
        }

        private void comboBoxEdit_mat_br2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Brace2_Changed != null) Mat_Brace2_Changed(this, new EventArgs());
        }

        private void comboBoxEdit_mat_br3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Mat_Brace3_Changed != null) Mat_Brace3_Changed(this, new EventArgs());
        }

        private void simpleButton_dr_br2_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("brace2", new EventArgs());
        }

        private void simpleButton_dr_br3_Click(object sender, EventArgs e)
        {
            if (Request_Draw_Fy != null) Request_Draw_Fy("brace3", new EventArgs());
        }

        public string Brace2Section
        {
            set
            {
                simpleButton_BraceSection2.Text = value;
            }
        }

        public CalveVia.STYPE Brace2SectionType
        {
            set
            {
                simpleButton_BraceSection2.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_Brace2Section;
       
        /// <summary>
        /// Turns the whole second-brace row on or off together: section button, material combo,
        /// draw button and both labels. This keeps the row from being half usable.
        /// </summary>
        public bool Brace2SectionEnabled
        {
            set
            {
                simpleButton_BraceSection2.Enabled = value;
                comboBoxEdit_mat_br2.Enabled = value;
                simpleButton_dr_br2.Enabled = value;
                labelControl_BraceSection2.Enabled = value;
                labelControl_BraceSection22.Enabled = value;
            }
        }


        public string Brace3Section
        {
            set
            {
                simpleButton_BraceSection3.Text = value;
            }
        }

        public CalveVia.STYPE Brace3SectionType
        {
            set
            {
                simpleButton_BraceSection3.ImageIndex = (int)value;
            }
        }

        public event EventHandler Request_Change_Brace3Section;
       
        /// <summary>
        /// Same row toggle as Brace2SectionEnabled, for the third brace.
        /// </summary>
        public bool Brace3SectionEnabled
        {
            set
            {
                simpleButton_BraceSection3.Enabled = value;
                comboBoxEdit_mat_br3.Enabled = value;
                simpleButton_dr_br3.Enabled = value;
                labelControl_BraceSection3.Enabled = value;
                labelControl_BraceSection33.Enabled = value;
            }
        }
       
        /// <summary>
        /// Item lists for the second and third brace material combos, replaced wholesale like the
        /// other ListMat_* setters.
        /// </summary>
        public List<string> ListMat_Brace2
        {
            set
            {
                comboBoxEdit_mat_br2.Properties.Items.Clear();
                comboBoxEdit_mat_br2.Properties.Items.AddRange(value);
            }
        }
       
        public List<string> ListMat_Brace3
        {
            set
            {
                comboBoxEdit_mat_br3.Properties.Items.Clear();
                comboBoxEdit_mat_br3.Properties.Items.AddRange(value);
            }
        }
       
        /// <summary>
        /// Silent read and write of the second brace material text, matching the other Mat_*
        /// properties.
        /// </summary>
        public string Mat_Brace2
        {
            get
            {
                return comboBoxEdit_mat_br2.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_br2.Text = value;
                m_silent = false;
            }
        }
       
        public string Mat_Brace3
        {
            get
            {
                return comboBoxEdit_mat_br3.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEdit_mat_br3.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Plain label setters for the brace description texts; they carry no events.
        /// </summary>
        public string BraceDesc
        {
            set
            {
                labelControl_bracedesc.Text = value;
            }
        }

        public string BraceDesc2
        {
            set
            {
                labelControl_bracedesc2.Text = value;
            }
        }

        public string BraceDesc3
        {
            set
            {
                labelControl_bracedesc3.Text = value;
            }
        }

        public event EventHandler Mat_Brace2_Changed;
        public event EventHandler Mat_Brace3_Changed;

        public  event EventHandler Request_Inert;

        #region Chart

        /// <summary>
        /// Builds the chart data from the stored name and dictionary, then repaints. Name_Fy and
        /// List_Fy must already be set; a null List_Fy makes the foreach throw. Each call replaces
        /// the previous point list.
        /// </summary>
        public void DrawFy()
        {
            GradeName = m_name_fy;
            ThicknessFyPoints = new List<ThicknessFyPoint>();
            // Points are added in the dictionary's enumeration order. _dr draws each point as the
            // right end of the next step, so this order decides the chart's shape.
            foreach (KeyValuePair<double, double> H_F in m_list_Fy)
            {
                ThicknessFyPoints.Add(new ThicknessFyPoint(H_F.Key, H_F.Value));
            }
            // Control.Refresh invalidates and repaints at once. icalled is therefore true exactly
            // while groupControlFy_Paint runs for this call.
            icalled = true;
            groupControlFy.Refresh();
            icalled = false;
        }

        /// <summary>
        /// Fonts created for chart labels are kept here so _dr can dispose them at the next paint,
        /// together with the labels that used them.
        /// </summary>
        private readonly List<Font> m_chartFonts = new List<Font>();

        private string GradeName
        {
            get;
            set;
        }

        private List<ThicknessFyPoint> ThicknessFyPoints
        {
            get;
            set;
        }

        /// <summary>
        /// Makes the title label at the top of the panel, centred horizontally. For a panel 400
        /// wide and text 80 wide, the left edge is floor((400 - 80) / 2) = 160. The width is padded
        /// to 1.1 times the measured text.
        /// </summary>
        private Label CreateChartLabel(string text, double x, Graphics g, Panel parent)
        {
            Label label = new Label();
            // A new 10 pt italic font is made per call and recorded in m_chartFonts for later
            // disposal.
            label.Font = new Font(label.Font.FontFamily, 10, FontStyle.Italic);
            m_chartFonts.Add(label.Font);
            SizeF textSize = g.MeasureString(text, label.Font);
            label.Height = (int)Math.Ceiling(textSize.Height);
            label.Width = (int)Math.Ceiling(textSize.Width*1.1);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Location = new Point((int)Math.Floor((x - textSize.Width) / 2), 0);
            label.ForeColor = Color.Black;
            label.BackColor = parent.BackColor;
            return label;
        }

        /// <summary>
        /// Makes a value label centred on x. With setOver it sits 5 pixels below y; otherwise its
        /// bottom edge touches y, so the label sits just above the line.
        /// </summary>
        private Label CreateLineLabel(string text, double x, double y, Graphics g, Panel parent, bool setOver)
        {
            Label label = new Label();
            if (setf)
            {
                // Only when this branch runs is a new small font made and tracked. Otherwise the
                // label keeps its default font, which is not added to m_chartFonts.
                label.Font = new Font(label.Font.FontFamily, 6, FontStyle.Regular);
                m_chartFonts.Add(label.Font);
            }
            SizeF textSize = g.MeasureString(text, label.Font);
            label.Height = (int)Math.Ceiling(textSize.Height);
            label.Width = (int)Math.Ceiling(textSize.Width + 2);
            label.Text = text;
            label.Location = new Point((int)Math.Floor(x - textSize.Width / 2), (int)Math.Floor(y + (setOver ? 5 : -textSize.Height)));
            label.ForeColor = Color.Black;
            label.BackColor = parent.BackColor;
            return label;
        }

        /// <summary>
        /// Axis title for fy: its left edge is at x and its bottom at y, so it sits just above the
        /// top of the vertical axis.
        /// </summary>
        private Label CreateYAxisLabel(string text, double x, double y, Graphics g, Panel parent)
        {
            Label label = new Label();
            SizeF textSize = g.MeasureString(text, label.Font);
            label.Height = (int)Math.Ceiling(textSize.Height);
            label.Width = (int)Math.Ceiling(textSize.Width + 2);
            label.Text = text;
            label.Location = new Point((int)Math.Floor(x), (int)Math.Floor(y - textSize.Height));
            label.ForeColor = Color.Black;
            label.BackColor = parent.BackColor;
            return label;
        }

        /// <summary>
        /// Places the thickness axis title. With maxX = 400 and the axis ending at x = 360, the
        /// room is 10 + 400 - 360 = 50. A 30-wide text fits (50 &gt; 31), so it goes at (356, y +
        /// 4). A wider text is pinned to the panel's bottom-right corner instead.
        /// </summary>
        private Label CreateXAxisLabel(string text, double x, double y, double maxX, double maxY, Graphics g, Panel parent)
        {
            Label label = new Label();
            SizeF textSize = g.MeasureString(text, label.Font);
            label.Height = (int)Math.Ceiling(textSize.Height);
            label.Width = (int)Math.Ceiling(textSize.Width + 2);
            label.Text = text;
            bool toRight = 10 + maxX - x > textSize.Width + 1;
            int xx = toRight ? (int)Math.Floor(x - 4) : (int)Math.Floor(maxX - textSize.Width + 1);
            int yy = toRight ? (int)Math.Floor(y + 4) : (int)Math.Floor(maxY - textSize.Height - 1);
            label.Location = new Point(xx, yy);
            label.ForeColor = Color.Black;
            label.BackColor = parent.BackColor;
            return label;
        }

        /// <summary>
        /// Tick value label under the axis at y + 2. It is normally centred on x; the last one is
        /// right-aligned so it ends at x and stays inside the plot.
        /// </summary>
        private Label CreateXAxisValueLabel(string text, double x, double y, Graphics g, Panel parent, bool isLast)
        {
            Label label = new Label();
            SizeF textSize = g.MeasureString(text, label.Font);
            label.Height = (int)Math.Ceiling(textSize.Height);
            label.Width = (int)Math.Ceiling(textSize.Width + 2);
            label.Text =  text;
            label.Location = new Point((int)Math.Floor(x - textSize.Width / (isLast ? 1 : 2)), (int)Math.Floor(y + 2));
            label.ForeColor = Color.Black;
            label.BackColor = parent.BackColor;
            return label;
        }

        private void panel_draw_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Draws the step chart on groupControlFy for the current ThicknessFyPoints, and replaces
        /// all labels on each paint. Nothing is drawn, and old labels stay, while the list is null
        /// or empty.
        /// </summary>
        private void _dr(PaintEventArgs e)
        {
            if (ThicknessFyPoints != null)
                if (ThicknessFyPoints.Count > 0)
                {
                    GroupControl graphView = groupControlFy;
                    Graphics graphics = e.Graphics;
                    SizeF graphSize = new SizeF(graphView.Width, graphView.Height);                    


                    // The maxima start at 0, so only positive thicknesses and strengths widen the
                    // scale.
                    double maxTh = 0;
                    double maxFy = 0;
                    for (int i = 0; i < ThicknessFyPoints.Count; i++)
                    {
                        double th = ThicknessFyPoints[i].Thickenss;
                        double fy = ThicknessFyPoints[i].Fy;
                        if (th > maxTh) maxTh = th;
                        if (fy > maxFy) maxFy = fy;
                    }
                    // Largest thickness maps to 75% of the width and largest fy to 70% of the
                    // height. For example, 400 wide and maxTh 40 gives 7.5 pixels per millimetre.
                    double stepX = graphSize.Width * 0.75 / maxTh;
                    double stepY = graphSize.Height * 0.7 / maxFy;
                    
                    // Plot frame: the axes start at 10% from the left and 85% down. With 400 by
                    // 300 that puts the origin at (40, 255), the x axis end at 360 and the y axis
                    // top at 30.
                    double xMin = 0.1 * graphSize.Width;
                    double xMax = 0.9 * graphSize.Width;
                    double yMin = 0.10 * graphSize.Height;
                    double yMax = 0.85 * graphSize.Height;

                    // The old labels are dropped from the group and disposed, together with the
                    // fonts made for them, before new ones are added.
                    Control[] oldLabels = new Control[graphView.Controls.Count];
                    graphView.Controls.CopyTo(oldLabels, 0);
                    graphView.Controls.Clear();
                    foreach (Control oldLabel in oldLabels) oldLabel.Dispose();
                    foreach (Font oldFont in m_chartFonts) oldFont.Dispose();
                    m_chartFonts.Clear();
                    // One pen draws both axes from the origin, with a round start and an arrow
                    // cap. Both lines start at the origin so the arrows point right and up. The
                    // pen is disposed right after.
                    Pen grayPen = new Pen(Color.Black);
                    graphView.Controls.Add(CreateChartLabel(GradeName, graphSize.Width, graphics, graphView));
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    AdjustableArrowCap ac = new AdjustableArrowCap(4, 5);

                    grayPen.StartCap = LineCap.Round;
                    grayPen.CustomEndCap = ac;
                    graphics.DrawLine(grayPen, (float)xMin, (float)yMax, (float)xMax, (float)yMax);
                    graphics.DrawLine(grayPen, (float)xMin, (float)yMax, (float)xMin, (float)yMin);
                    grayPen.Dispose();
                    graphView.Controls.Add(CreateYAxisLabel("fy(MPa)", xMin, yMin, graphics, graphView));
                    graphView.Controls.Add(CreateXAxisLabel("t(mm)", xMax, yMax, graphSize.Width, graphSize.Height, graphics, graphView));

                    // The first step starts at thickness 3, with its own tick label. With the
                    // example scale its left edge is at 40 + 3 × 7.5 = 62.5.
                    double X = 3;
                    double xx = xMin + X * stepX;
                    double x = 0;
                    double yy = yMax;
                    double y = 0;
                    graphView.Controls.Add(CreateXAxisValueLabel(X.ToString(), xx, yy, graphics, graphView, false));

                    Pen blackPen = new Pen(Color.Black);
                    Pen orangePen = new Pen(Color.Orange, 2);
                    Pen redPen = new Pen(Color.Red, 2);
                    // For each point, two black verticals are drawn from the baseline at the
                    // previous and current thickness. An orange line at that point's fy joins
                    // them. The right edge becomes the next step's left edge, and every right edge
                    // gets a tick label.
                    for (int i = 0; i < ThicknessFyPoints.Count; i++)
                    {
                        x = xMin + ThicknessFyPoints[i].Thickenss * stepX;
                        y = yy - ThicknessFyPoints[i].Fy * stepY;
                        graphics.DrawLine(blackPen, (float)xx, (float)yy, (float)xx, (float)y);
                        graphics.DrawLine(orangePen, (float)xx, (float)y, (float)x, (float)y);
                        graphics.DrawLine(blackPen, (float)x, (float)y, (float)x, (float)yy);
                        graphView.Controls.Add(CreateXAxisValueLabel(ThicknessFyPoints[i].Thickenss.ToString(), x, yy, graphics, graphView, (i == ThicknessFyPoints.Count - 1)));
                        xx = x;
                    }

                    // Reset to the thickness 3 start so the label pass walks the same steps as the
                    // drawing pass.
                    xx = xMin + X * stepX;

                    // setlabel makes the red marker appear at most once.
                    bool setlabel = false;
                    for (int i = 0; i < ThicknessFyPoints.Count; i++)
                    {
                        x = xMin + ThicknessFyPoints[i].Thickenss * stepX;
                        y = yy - ThicknessFyPoints[i].Fy * stepY;

                        if (!setlabel)
                        {
                            // The marker goes on the first step whose fy does not exceed m_val_fy.
                            // It is a red vertical at thickness m_val_th, from the baseline up to
                            // that step's height.
                            if (m_val_fy >= ThicknessFyPoints[i].Fy)
                            {
                                double xctt = (xMin + m_val_th * stepX);
                                double yctt = yy;
                                double yctt2 = y;

                                graphics.DrawLine(redPen, (float)xctt, (float)yctt, (float)xctt, (float)yctt2);
                                setlabel = true;
                            }
                        }

                        // The fy value is centred over its step. It goes below the line when the
                        // line is in the upper half of the frame (y < yMax / 2), and above it
                        // otherwise.
                        graphView.Controls.Add(CreateLineLabel(ThicknessFyPoints[i].Fy.ToString(), xx + (x - xx - 2) / 2, y, graphics, graphView, (y < yMax / 2)));

                        xx = x;
                    }

                    blackPen.Dispose();
                    orangePen.Dispose();
                }
        }

        #endregion

        private void xtraTabPageSections_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// All chart drawing happens here, so any repaint of the group, not only DrawFy, redraws
        /// the chart from the last points.
        /// </summary>
        private void groupControlFy_Paint(object sender, PaintEventArgs e)
        {
            _dr(e);
        }

        /// <summary>
        /// Programmatic selection changes are ignored. A user change first runs handleChange and
        /// then updates the layout picture.
        /// </summary>
        private void comboBoxEdit_DewateringLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            handleChange();
            managepic_lds();
        }

        /// <summary>
        /// Shows the picture for the selected dewatering layout. Filler cross beams (BP_CB_KIND.Filler)
        /// use the *_rail_filler.jpg set, and every other kind uses the *_rail.png set. Any layout
        /// other than A–E falls through to the F picture.
        /// </summary>
        private void managepic_lds()
        {
            // The picture paths below are relative, so the process-wide current directory is moved
            // to the application's base folder first.
            string dir = DirectoriesManager.Instance.BasicDir;
            System.IO.Directory.SetCurrentDirectory(dir);

            // The picture set depends on the cross beam kind, mapped from the selected item's text
            // through cbKindToEnum. Both combos need a selection: an index of -1 would fail when
            // reading Items.
            BowStringApp.Struct.BP_CB_KIND cbkind0 = (BowStringApp.Struct.BP_CB_KIND)cbKindToEnum[comboBoxEdit_crossbeam_type.Properties.Items[comboBoxEdit_crossbeam_type.SelectedIndex]];

            // The layout's enum value is found from the selected item's text, so the combo items
            // must be keys of ldsTypeToEnum.
            int lds0 = comboBoxEdit_DewateringLayout.SelectedIndex;
            string ldsdata = comboBoxEdit_DewateringLayout.Properties.Items[lds0].ToString();
            int lds = (int)ldsTypeToEnum[ldsdata];

            // Each branch loads its file with Image.FromFile, which throws if the file is missing.
            // It then fits the image to the picture control's current size through
            // ResizeImageToFit.
            if (cbkind0 == BowStringApp.Struct.BP_CB_KIND.Filler)
            {
                if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.A)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_A_rail_filler.jpg");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.B)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_B_rail_filler.jpg");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.C)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_C_rail_filler.jpg");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.D)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_D_rail_filler.jpg");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.E)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_E_rail_filler.jpg");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_F_rail_filler.jpg");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
            }
            else
            {
                if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.A)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_A_rail.png");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.B)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_B_rail.png");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.C)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_C_rail.png");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.D)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_D_rail.png");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else if (lds == (int)BowStringApp.Struct.BP_BARLAYOUT.E)
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_E_rail.png");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
                else
                {
                    Image image1 = Image.FromFile("images/extra_geom_dewatering_type_F_rail.png");
                    Image img3 = ResizeImageToFit(image1, pictureEdit_LDS.Size);
                    pictureEdit_LDS.Image = img3;
                }
            }

        }
    }
}
