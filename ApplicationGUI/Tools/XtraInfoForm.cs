using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Explanation dialog: a picture (image_path, relative to the program folder) and its bullet points.
    /// </summary>
    public partial class XtraInfoForm : DevExpress.XtraEditors.XtraForm, PassiveView.Composition.AM_Info_DataVco, PassiveView.IModelVco, IApplicationForm
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;
        /// <summary>
        /// True once OK was clicked; read through ExitOnOk after the dialog closes.
        /// </summary>
        bool m_ok = false;

        public XtraInfoForm()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public event EventHandler Loaded;

        private void XtraInfoForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public bool ExitOnOk
        {
            get { return m_ok; }
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            m_ok = true;
        }

        public List<string> bullet_info
        {
            set { labelControl_bullets.Text = value == null ? "" : "- " + string.Join(Environment.NewLine + "- ", value.ToArray()); }
        }

        /// <summary>
        /// A missing picture leaves the box empty.
        /// </summary>
        public string image_path
        {
            set
            {
                string path = System.IO.Path.Combine(Application.StartupPath, value.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                pictureEdit_info.Image = System.IO.File.Exists(path) ? System.Drawing.Image.FromFile(path) : null;
            }
        }

        public void ShowDlg()
        {
            base.ShowDialog();
        }
    }
}
