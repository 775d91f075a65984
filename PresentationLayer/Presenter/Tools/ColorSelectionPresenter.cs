/*
 * Edits the display colors of the bridge member types directly in the global ColorAdapter
 * configuration while the dialog is open. The constructor takes a snapshot of all seven current
 * colors. Each picker change writes straight into the configuration, keeping the configured alpha
 * and taking only the picked red, green and blue. Cancel writes the snapshot back, while Restore
 * defaults resets the configuration and redisplays it. Loaded pushes the current colors into the
 * view, and Dirty reports whether anything changed since construction or the last Cancel.
 */
using System;
using System.Drawing;
using BowStringApp;
using PelraNex;
using BowStringShell.Selection;
using BowStringApp.Struct;
using PassiveView;
using FenreRia.Math;
using CalveVia;

namespace PresentationLayer.Presenter.Tools
{
    public class ColorSelectionPresenter : SupervisingController.Tools.IColorSelectionPresenter 
    {
        /// <summary>
        /// Snapshot of the configured colors, taken once in the constructor; Cancel restores
        /// exactly these values, not any later state.
        /// </summary>
        private Color _colorCrossBeam, _colorArch, _colorTie, _colorHanger, _colorFoot, _colorBrace, _colorSlab;
        PassiveView.Tools.IColorSelectionVco m_view;
        /// <summary>
        /// Set by every color change and by Restore defaults; cleared only by Cancel.
        /// </summary>
        bool m_dirty = false;

        public ColorSelectionPresenter(PassiveView.Tools.IColorSelectionVco view)
        {
            m_view = view;
            InitViewBindings();
            // Runs at construction, before the view has loaded or raised any change event, so the
            // snapshot holds the colors as they were when the presenter was created.
            PushInitialColors();
        }

        private void PushInitialColors()
        {
            _colorCrossBeam  = CalveVia.ConfigurationAdapter.ColorAdapter.ColorBeam;
            _colorTie        = CalveVia.ConfigurationAdapter.ColorAdapter.ColorTie;
            _colorArch       = CalveVia.ConfigurationAdapter.ColorAdapter.ColorArch;
            _colorHanger     = CalveVia.ConfigurationAdapter.ColorAdapter.ColorHanger;
            _colorFoot       = CalveVia.ConfigurationAdapter.ColorAdapter.ColorFoot;
            _colorBrace      = CalveVia.ConfigurationAdapter.ColorAdapter.ColorBrace;
            _colorSlab       = CalveVia.ConfigurationAdapter.ColorAdapter.ColorSlabFloor;
        }

        private void PopInitialColors()
        {
            // Writes every color back, including ones the user never touched, so Cancel also
            // undoes an earlier Restore defaults.
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorBeam        = _colorCrossBeam;
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorArch        = _colorArch;
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorTie         = _colorTie;
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorBrace       = _colorBrace;
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorHanger      = _colorHanger;
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorFoot        = _colorFoot;
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorSlabFloor   = _colorSlab;
        }

        private void InitViewBindings()
        {
            m_view.RestoreDefaults_Requested    += new EventHandler(m_view_RestoreDefaults_Requested);
            m_view.Loaded                       += new EventHandler(m_view_Loaded);
            m_view.Canceled                     += new EventHandler(m_view_Canceled);

            m_view.ColorCrossBeams_Changed      += new EventHandler(m_view_ColorCrossBeams_Changed);
            m_view.ColorSlabs_Changed           += new EventHandler(m_view_ColorSlabs_Changed);
            m_view.ColorHangers_Changed         += new EventHandler(m_view_ColorHangers_Changed);
            m_view.ColorBraces_Changed          += new EventHandler(m_view_ColorBraces_Changed);
            m_view.ColorArches_Changed          += new EventHandler(m_view_ColorArches_Changed);
            m_view.ColorTies_Changed            += new EventHandler(m_view_ColorTies_Changed);
            m_view.ColorFoot_Changed            += new EventHandler(M_view_ColorFoot_Changed);
        }

        /// <summary>
        /// This handler and the six other color handlers follow the same pattern. For example, if
        /// ColorFoot is ARGB(128, 10, 20, 30) and the picker holds RGB (200, 0, 0), the stored
        /// color becomes ARGB(128, 200, 0, 0), and the picker's own alpha is discarded.
        /// </summary>
        void M_view_ColorFoot_Changed(object sender, EventArgs e)
        {
            m_dirty = true;

            Color new_col = m_view.ColorFoot;
            int A = CalveVia.ConfigurationAdapter.ColorAdapter.ColorFoot.A;
            Color realColor = Color.FromArgb(A, new_col.R, new_col.G, new_col.B);

            CalveVia.ConfigurationAdapter.ColorAdapter.ColorFoot    = realColor;
        }

        void m_view_ColorTies_Changed(object sender, EventArgs e)
        {
            m_dirty = true;

            Color new_col = m_view.ColorTies;
            int A = CalveVia.ConfigurationAdapter.ColorAdapter.ColorTie.A;
            Color realColor = Color.FromArgb(A, new_col.R, new_col.G, new_col.B);
            CalveVia.ConfigurationAdapter.ColorAdapter.ColorTie  = realColor;
        }

        void m_view_ColorArches_Changed(object sender, EventArgs e)
        {
            m_dirty = true;
            Color new_col = m_view.ColorArches;
            int A = CalveVia.ConfigurationAdapter.ColorAdapter.ColorArch.A;
            Color realColor = Color.FromArgb(A, new_col.R, new_col.G, new_col.B);

            CalveVia.ConfigurationAdapter.ColorAdapter.ColorArch= realColor;
        }

        void m_view_ColorBraces_Changed(object sender, EventArgs e)
        {
            m_dirty = true;
            Color new_col = m_view.ColorBraces;
            int A = CalveVia.ConfigurationAdapter.ColorAdapter.ColorBrace.A;
            Color realColor = Color.FromArgb(A, new_col.R, new_col.G, new_col.B);

            CalveVia.ConfigurationAdapter.ColorAdapter.ColorBrace = realColor;
        }

        void m_view_ColorHangers_Changed(object sender, EventArgs e)
        {
            m_dirty = true;

            Color new_col = m_view.ColorHangers;
            int A = CalveVia.ConfigurationAdapter.ColorAdapter.ColorHanger.A;
            Color realColor = Color.FromArgb(A, new_col.R, new_col.G, new_col.B);

            CalveVia.ConfigurationAdapter.ColorAdapter.ColorHanger = realColor;
        }

        void m_view_ColorSlabs_Changed(object sender, EventArgs e)
        {
            m_dirty = true;

            Color new_col = m_view.ColorSlabs;
            int A = CalveVia.ConfigurationAdapter.ColorAdapter.ColorSlabFloor.A;
            Color realColor = Color.FromArgb(A, new_col.R, new_col.G, new_col.B);

            CalveVia.ConfigurationAdapter.ColorAdapter.ColorSlabFloor = realColor;
        }

        /// <summary>
        /// Returns the configuration to the snapshot and clears Dirty, so a cancelled session
        /// counts as unchanged.
        /// </summary>
        void m_view_Canceled(object sender, EventArgs e)
        {
            PopInitialColors();
            m_dirty = false;
        }
        /// <summary>
        /// Sets Dirty even when the defaults equal the current colors, then refreshes the pickers
        /// from the reset configuration.
        /// </summary>
        void m_view_RestoreDefaults_Requested(object sender, EventArgs e)
        {
            m_dirty = true;
            ConfigurationAdapter.ColorAdapter.RestoreDefaults();
            Present();
        }

        void m_view_ColorCrossBeams_Changed(object sender, EventArgs e)
        {
            m_dirty = true;

            Color new_col = m_view.ColorCrossBeams;
            int A = CalveVia.ConfigurationAdapter.ColorAdapter.ColorBeam.A;
            Color realColor = Color.FromArgb(A, new_col.R, new_col.G, new_col.B);

            ConfigurationAdapter.ColorAdapter.ColorBeam = realColor;
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            Present();
        }

        /// <summary>
        /// Each color is rebuilt from its red, green and blue only, so the view always receives
        /// fully opaque colors (alpha 255), whatever alpha is configured. The change handlers put
        /// the configured alpha back when they write a color.
        /// </summary>
        private void Present()
        {
            Color vco_color;

            vco_color = CalveVia.ConfigurationAdapter.ColorAdapter.ColorBeam;
            m_view.ColorCrossBeams = Color.FromArgb(vco_color.R, vco_color.G, vco_color.B);

            vco_color = CalveVia.ConfigurationAdapter.ColorAdapter.ColorArch;
            m_view.ColorArches = Color.FromArgb(vco_color.R, vco_color.G, vco_color.B);

            vco_color = CalveVia.ConfigurationAdapter.ColorAdapter.ColorTie;
            m_view.ColorTies = Color.FromArgb(vco_color.R, vco_color.G, vco_color.B);

            vco_color = CalveVia.ConfigurationAdapter.ColorAdapter.ColorHanger;
            m_view.ColorHangers = Color.FromArgb(vco_color.R, vco_color.G, vco_color.B);

            vco_color = CalveVia.ConfigurationAdapter.ColorAdapter.ColorFoot;
            m_view.ColorFoot = Color.FromArgb(vco_color.R, vco_color.G, vco_color.B);

            vco_color = CalveVia.ConfigurationAdapter.ColorAdapter.ColorBrace;
            m_view.ColorBraces = Color.FromArgb(vco_color.R, vco_color.G, vco_color.B);

            vco_color = CalveVia.ConfigurationAdapter.ColorAdapter.ColorSlabFloor;
            m_view.ColorSlabs = Color.FromArgb(vco_color.R, vco_color.G, vco_color.B);
        }

        public PassiveView.Tools.IColorSelectionVco View
        {
            get { return m_view; }
        }

        /// <summary>
        /// True once any color handler or Restore defaults has run with no Cancel since.
        /// </summary>
        public bool Dirty
        {
            get 
            { 
                return m_dirty; 
            }
        }
    }
}
