/*
 * Gives the rest of the program typed access to the ColorSettings section stored in the running
 * executable's config file. The constructor opens that file and fetches the section. When the
 * section is absent or loading throws, it falls back to a fresh ColorSettings holding the built-in
 * defaults, so sett is never null afterwards. Getters pass straight through, the eight setters
 * store the value and then save config, and the _Solid properties derive fully opaque copies.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;

namespace CalveVia.Configuration
{
    public class ColorSettingsAdapter
    {
        ColorSettings sett;
        System.Configuration.Configuration config;
        public ColorSettingsAdapter()
        {
            try
            {
                // OpenExeConfiguration opens the .config file that belongs to the given executable
                // path. If opening throws, config stays null.
                config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                sett = (ColorSettings)config.GetSection("ColorSettings");
                // A null result means the file has no ColorSettings section. The fallback instance
                // is not added to config, so saving config does not write its values.
                if (sett == null)
                    sett = new ColorSettings();
            }
            catch (Exception )
            {
                // Ensures sett is set whichever step failed, so the getters below can dereference
                // it.
                if (sett == null)
                    sett = new ColorSettings();
            }
        }

        #region methods
        /// <summary>
        /// The section's reset does not save. The restored colors reach the file only when a later
        /// setter calls config.Save.
        /// </summary>
        public void RestoreDefaults()
        {
            sett.RestoreDefaults();
        }
        #endregion

        #region Properties
        public Color BasicColor
        {
            get { return sett.BasicColor; }
        }
        public Color BuildingLinearColor
        {
            get { return sett.BldLinearColor; }
        }
        public Color BuildingLinearColorText
        {
            get { return sett.BldLinearColorText; }
        }
        public Color BuildingLinearDisplacedColor
        {
            get { return sett.BldLinearDisplacedColor; }
        }
        public Color BuildingLinearDisplacedColorAnim
        {
            get { return sett.BldLinearDisplacedColorAnim; }
        }

        public Color ColorBeam
        {
            get { return sett.BeamColor; }
            set
            {
                // The new value stays in memory even when the save below fails.
                sett.BeamColor = value;
                try
                {
                    config.Save();
                }
                catch (Exception)
                {//catch all errors cause we don't want settings to be a show stopper.
                }
            }
        }
        public Color ColorDims
        {
            get { return sett.DimsColor; }
            set
            {
                sett.DimsColor = value;
                try
                {
                    config.Save();
                }
                catch (Exception)
                {//catch all errors cause we don't want settings to be a show stopper.
                }
            }
        }
        public Color ColorBeam_2
        {
            get { return sett.BeamColor_2; }
        }
        public Color ColorBeam_Solid
        {
            // FromArgb with three components sets alpha to 255, so the default (CadetBlue at alpha
            // 100) yields opaque CadetBlue. ColorBeam is read once per channel.
            get { return Color.FromArgb(ColorBeam.R, ColorBeam.G, ColorBeam.B); }
        }

        //No setter, you can't really set it.
        public Color ColorBeam_Solid_2
        {
            get { return Color.FromArgb(ColorBeam_2.R, ColorBeam_2.G, ColorBeam_2.B); }
        }

        public Color ColorHanger
        {
            get { return sett.HangerColor; }
            // Unlike ColorBeam and ColorDims, this setter does not catch errors from Save, so a
            // failed save throws to the caller after the value has already changed in memory.
            set { sett.HangerColor = value; config.Save(); }
        }
        public Color ColorFoot
        {
            get { return sett.FootColor; }
            set { sett.FootColor = value; config.Save(); }
        }
        public Color ColorTie
        {
            get { return sett.TieColor; }
            set { sett.TieColor = value; config.Save(); }
        }
        public Color ColorArch
        {
            get { return sett.ArchColor; }
            set { sett.ArchColor = value; config.Save(); }
        }
        public Color ColorBrace
        {
            get { return sett.BraceColor; }
            set { sett.BraceColor = value; config.Save(); }
        }

        public Color ColorSupportFade
        {
            get { return sett.SupportFadeColor; }
        }

        public Color ColorGrid
        {
            get { return sett.GridColor; }
        }

        public Color ColorLabels
        {
            get { return sett.LabelColor; }
        }

        public Color ColorReinf
        {
            get { return sett.ReinfColor; }
        }

        public Color ColorDrawing
        {
            get { return sett.DrawingColor; }
        }

        public Color ColorSelectionPlane
        {
            get { return sett.SelectionPlaneColor; }
        }

        public Color ColorSlabDirection
        {
            get { return sett.SlabDirection; }
        }

        public Color ColorSlabFloor
        {
            get { return sett.SlabFloorColor; }
            set { sett.SlabFloorColor = value; config.Save(); }
        }

        public Color ColorSlabFloor_Solid
        {
            // The default slab floor is Pink at alpha 80; this returns the same RGB at alpha 255.
            get { return Color.FromArgb(ColorSlabFloor.R, ColorSlabFloor.G, ColorSlabFloor.B); }
        }

        public Color ColorSuppBlocked
        {
            get { return sett.SupportBlockedColor; }
        }

        public Color ColorSuppFree
        {
            get { return sett.SupportFreeColor; }
        }

        public Color ColorAutoCad
        {
            get { return sett.AutoCadColor; }
        }

        public Color ColorLoaded_Beams
        {
            get { return sett.ColorLoaded_Beams; }
        }

        public Color ColorLoaded_Slabs
        {
            get { return sett.ColorLoaded_Slabs; }
        }

        public Color ColorUnLoaded
        {
            get { return sett.ColorUnLoaded; }
        }
        #endregion


    }
}
