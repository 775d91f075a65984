/*
 * Defines a configuration section of 27 named drawing colors that the .NET configuration system
 * reads from and writes to the application's config file. Static Color fields hold the built-in
 * defaults, most of them partly transparent. Each default is wrapped in a static
 * ConfigurationProperty keyed by its attribute name and paired with one shared converter for
 * text-to-Color conversion. The constructor gathers those properties into the collection that the
 * Properties override returns. Each public Color property reads or writes its value through the
 * base indexer using the same key, and RestoreDefaults puts a subset of colors back to their
 * defaults.
 */
using System.Configuration;
using System.Drawing;

namespace CalveVia.Configuration
{
    public sealed class ColorSettings : ConfigurationSection
    {
        #region Backstore
        /// <summary>
        /// Shared by every instance. Each constructor call replaces it with a new collection
        /// holding the same static property objects, so all instances see one set of keys.
        /// </summary>
        static ConfigurationPropertyCollection _Properties;

        /// <summary>
        /// Built-in defaults. Color.FromArgb(alpha, baseColor) keeps the base RGB and replaces only
        /// its alpha, so 100 over CadetBlue gives about 39% opacity (100 of 255), while plain named
        /// colors such as Gray stay fully opaque at 255. These fields must stay above the
        /// ConfigurationProperty fields: static initializers run in textual order, and a property
        /// built earlier would capture Color.Empty as its default.
        /// </summary>
        private static Color m_ColorBeam = Color.FromArgb(100, Color.CadetBlue);
        /// <summary>
        /// Dims shares alpha 100 with both beam colors; RestoreDefaults returns DimsColor to this
        /// value.
        /// </summary>
        private static Color m_ColorDims = Color.FromArgb(100, Color.Red);
        private static Color m_ColorBeam_2 = Color.FromArgb( 100, Color.Yellow );
        private static Color m_ColorGrid = Color.Gray;
        private static Color m_ColorLabel = Color.Black;
        /// <summary>
        /// Alpha 220 is about 86% opaque.
        /// </summary>
        private static Color m_ColorReinf = Color.FromArgb( 220, Color.Red );
        private static Color m_ColorSelPlane = Color.BlueViolet;
        private static Color m_ColorSlabFloor = Color.FromArgb( 80, Color.Pink );
        /// <summary>
        /// Snap, blocked-support and free-support defaults share alpha 200 (about 78%). Snap and
        /// SupportBlocked also share the OrangeRed base, so their defaults are identical colors.
        /// </summary>
        private static Color m_ColorSnap = Color.FromArgb( 200, Color.OrangeRed );
        private static Color m_ColorSlabArrow = Color.FromArgb( 100, Color.Tomato );
        private static Color m_ColorSuppBlocked = Color.FromArgb( 200, Color.OrangeRed );
        private static Color m_ColorSuppFree = Color.FromArgb( 200, Color.WhiteSmoke );
        /// <summary>
        /// Alpha 50 is the lowest of these defaults (about 20% opacity); the slab floor's 80 is the
        /// next lowest.
        /// </summary>
        private static Color m_ColorSuppFadeOut = Color.FromArgb( 50, Color.Blue );
        private static Color m_ColorAutoCad = Color.FromArgb( 100, Color.Cyan );
        /// <summary>
        /// The three loaded-state defaults share alpha 188 (about 74%) and differ only in hue.
        /// </summary>
        private static Color m_ColorLoaded_Beams = Color.FromArgb(188, Color.Red);
        private static Color m_ColorLoaded_Slabs = Color.FromArgb(188, Color.GreenYellow);
        private static Color m_ColorUnLoaded = Color.FromArgb(188, Color.Gray);

        private static Color m_ColorBasic = Color.Black;

        /// <summary>
        /// The five 230-alpha defaults are about 90% opaque; RestoreDefaults returns all five to
        /// these values.
        /// </summary>
        private static Color m_ColorHanger = Color.FromArgb( 230, Color.CornflowerBlue );
        private static Color m_ColorFoot = Color.FromArgb( 230, Color.Chocolate );
        private static Color m_ColorArch = Color.FromArgb( 230, Color.DarkCyan );
        private static Color m_ColorTie = Color.FromArgb( 230, Color.DarkOrange );
        private static Color m_ColorBrace = Color.FromArgb( 230, Color.DarkSlateBlue );

        /// <summary>
        /// The four linear-building defaults, like Grid, Label, SelPlane and Basic, are named
        /// colors with full alpha.
        /// </summary>
        private static Color m_ColorLinearBuilding = Color.Black;
        private static Color m_ColorLinearBuildingText = Color.DarkSlateBlue;
        private static Color m_ColorLinearBuilding_Displaced = Color.OrangeRed;
        private static Color m_ColorLinearBuilding_DisplacedAnim = Color.Green;

        /// <summary>
        /// One converter instance is passed to every ConfigurationProperty below. The configuration
        /// system uses it to turn attribute text into a Color when reading and back into text when
        /// saving. It must be initialized above those fields for the same ordering reason as the
        /// colors.
        /// </summary>
        private static Color_Converter m_colorConverter = new Color_Converter();

        /// <summary>
        /// Each property pairs an attribute key with typeof(Color), the default taken from the
        /// matching field above, the shared converter, no validator and no options, so the property
        /// itself marks none of these keys as required.
        /// </summary>
        private static readonly ConfigurationProperty _HangerColor =
           new ConfigurationProperty("HangerColor",
                typeof(Color), m_ColorHanger, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _FootColor =
           new ConfigurationProperty("FootColor",
                typeof(Color), m_ColorFoot, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _ArchColor =
           new ConfigurationProperty("ArchColor",
                typeof(Color), m_ColorArch, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _TieColor =
           new ConfigurationProperty("TieColor",
                typeof(Color), m_ColorTie, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BraceColor =
           new ConfigurationProperty("BraceColor",
                typeof(Color), m_ColorBrace, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BldLinearColor =
           new ConfigurationProperty("BldLinearColor",
                typeof(Color), m_ColorLinearBuilding, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BldLinearColorText =
           new ConfigurationProperty("BldLinearColorText",
                typeof(Color), m_ColorLinearBuildingText, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BldLinearDispColor =
           new ConfigurationProperty("BldLinearDispColor",
                typeof(Color), m_ColorLinearBuilding_Displaced, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BldLinearDispColorAnim =
           new ConfigurationProperty("BldLinearDispColorAnim",
                typeof(Color), m_ColorLinearBuilding_DisplacedAnim, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BasicColor =
           new ConfigurationProperty("BasicColor",
                typeof(Color), m_ColorBasic, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _AutoCadColor =
           new ConfigurationProperty("AutoCadColor",
                typeof(Color), m_ColorAutoCad, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _ColorLoaded_Beams =
           new ConfigurationProperty("ColorLoaded_Beams",
                typeof(Color), m_ColorLoaded_Beams, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _ColorLoaded_Slabs =
           new ConfigurationProperty("ColorLoaded_Slabs",
                typeof(Color), m_ColorLoaded_Slabs, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _ColorUnLoaded =
           new ConfigurationProperty("ColorUnLoaded",
                typeof(Color), m_ColorUnLoaded, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _SelectionPlaneColor =
           new ConfigurationProperty("SelectionPlaneColor",
                typeof(Color), m_ColorSelPlane, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _SlabFloorColor =
           new ConfigurationProperty("SlabFloorColor",
                typeof(Color), m_ColorSlabFloor, m_colorConverter, null, ConfigurationPropertyOptions.None);

        /// <summary>
        /// Stored under the key DrawingColor and read back by the DrawingColor property, not by a
        /// property named after this field.
        /// </summary>
        private static readonly ConfigurationProperty _SnapColor =
           new ConfigurationProperty("DrawingColor",
                typeof(Color), m_ColorSnap, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _ReinfColor =
           new ConfigurationProperty("ReinfColor",
                typeof(Color), m_ColorReinf, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _SlabDirection =
           new ConfigurationProperty("SlabDirection",
                typeof(Color), m_ColorSlabArrow, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _SupportBlockedColor =
           new ConfigurationProperty("SupportBlockedColor",
                typeof(Color), m_ColorSuppBlocked, m_colorConverter, null, ConfigurationPropertyOptions.None);

        /// <summary>
        /// The key is SupportFreeColor, and that is the exact string the SupportFreeColor property
        /// must pass to the indexer.
        /// </summary>
        private static readonly ConfigurationProperty _SupportFreeeColor =
           new ConfigurationProperty("SupportFreeColor",
                typeof(Color), m_ColorSuppFree, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _SupportFadeColor =
           new ConfigurationProperty("SupportFadeColor",
                typeof(Color), m_ColorSuppFadeOut, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BeamColor =
           new ConfigurationProperty("BeamColor",
                typeof(Color), m_ColorBeam, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _DimsColor =
           new ConfigurationProperty("DimsColor",
                typeof(Color), m_ColorDims, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BeamColor_2 =
           new ConfigurationProperty("BeamColor_2",
                typeof(Color), m_ColorBeam_2, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _GridColor =
           new ConfigurationProperty("GridColor",
                typeof(Color), m_ColorGrid, m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _LabelColor =
           new ConfigurationProperty("LabelColor",
                typeof(Color), m_ColorLabel, m_colorConverter, null, ConfigurationPropertyOptions.None);
        #endregion

        #region overrides
        /// <summary>
        /// The base class looks up keys for the indexer and for reading the file in the collection
        /// returned here. A key therefore exists only if the constructor added its
        /// ConfigurationProperty, and its default is the one that object carries.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            // Returns the static collection, so every instance answers with the one most recently
            // built by a constructor.
            get { return _Properties; }
        }

        #endregion


        /// <summary>
        /// Must run before any value is read, because the indexer resolves keys against this
        /// collection. Every key used by a property below has to be added here. All 27 static
        /// property objects are registered.
        /// </summary>
        public ColorSettings()
        {
            _Properties = new ConfigurationPropertyCollection();
            _Properties.Add(_GridColor);
            _Properties.Add(_BeamColor);
            _Properties.Add(_BeamColor_2);
            _Properties.Add(_SelectionPlaneColor);
            _Properties.Add(_SlabDirection);
            _Properties.Add(_SlabFloorColor);
            _Properties.Add(_SnapColor);
            _Properties.Add(_SupportBlockedColor);
            _Properties.Add(_SupportFreeeColor);
            _Properties.Add(_AutoCadColor);

            _Properties.Add(_BasicColor);
            _Properties.Add(_BldLinearColor);
            _Properties.Add(_BldLinearDispColor);
            _Properties.Add(_BldLinearDispColorAnim);
            _Properties.Add(_BldLinearColorText);

            _Properties.Add(_HangerColor);
            _Properties.Add(_FootColor);
            _Properties.Add(_TieColor);
            _Properties.Add(_BraceColor);
            _Properties.Add(_ArchColor);

            _Properties.Add(_ColorLoaded_Beams);
            _Properties.Add(_ColorLoaded_Slabs);
            _Properties.Add(_ColorUnLoaded);

            _Properties.Add(_SupportFadeColor);
            _Properties.Add(_ReinfColor);
            _Properties.Add(_LabelColor);
            _Properties.Add(_DimsColor);
        }
        
        #region Properties
        /// <summary>
        /// Each property reads through the base indexer by key and casts the stored object to
        /// Color; the key string must match its ConfigurationProperty's name exactly. Setting
        /// changes only the in-memory value, which reaches the file when the owning Configuration
        /// is saved.
        /// </summary>
        [ConfigurationProperty("SupportFadeColor", DefaultValue = "Blue", IsRequired = true)]
        public Color SupportFadeColor
        {
            // The cast unboxes, so it relies on the default and the converter always supplying a
            // Color under this key.
            get { return (Color)this["SupportFadeColor"]; }
            set { this["SupportFadeColor"] = value; }
        }

        [ConfigurationProperty("BldLinearColor", DefaultValue = "Black", IsRequired = true)]
        public Color BldLinearColor
        {
            get { return (Color)this["BldLinearColor"]; }
            set { this["BldLinearColor"] = value; }
        }
        [ConfigurationProperty("BldLinearColorText", DefaultValue = "DarkSlateBlue", IsRequired = true)]
        public Color BldLinearColorText
        {
            get { return (Color)this["BldLinearColorText"]; }
            set { this["BldLinearColorText"] = value; }
        }
        /// <summary>
        /// The public name BldLinearDisplacedColor differs from its key BldLinearDispColor.
        /// Renaming the key here or in _BldLinearDispColor alone breaks the lookup.
        /// </summary>
        [ConfigurationProperty("BldLinearDispColor", DefaultValue = "OrangeRed", IsRequired = true)]
        public Color BldLinearDisplacedColor
        {
            get { return (Color)this["BldLinearDispColor"]; }
            set { this["BldLinearDispColor"] = value; }
        }
        [ConfigurationProperty("BldLinearDispColorAnim", DefaultValue = "Green", IsRequired = true)]
        public Color BldLinearDisplacedColorAnim
        {
            get { return (Color)this["BldLinearDispColorAnim"]; }
            set { this["BldLinearDispColorAnim"] = value; }
        }

        [ConfigurationProperty("BasicColor", DefaultValue = "Black", IsRequired = true)]
        public Color BasicColor
        {
            get { return (Color)this["BasicColor"]; }
            set { this["BasicColor"] = value; }
        }

        [ConfigurationProperty("TieColor", DefaultValue = "DarkOrange", IsRequired = true)]
        public Color TieColor
        {
            get { return (Color)this["TieColor"]; }
            set { this["TieColor"] = value; }
        }

        [ConfigurationProperty("HangerColor", DefaultValue = "CornflowerBlue", IsRequired = true)]
        public Color HangerColor
        {
            get { return (Color)this["HangerColor"]; }
            set { this["HangerColor"] = value; }
        }

        [ConfigurationProperty("FootColor", DefaultValue = "Chocolate", IsRequired = true)]
        public Color FootColor
        {
            get { return (Color)this["FootColor"]; }
            set { this["FootColor"] = value; }
        }

        [ConfigurationProperty("ArchColor", DefaultValue = "DarkCyan", IsRequired = true)]
        public Color ArchColor
        {
            get { return (Color)this["ArchColor"]; }
            set { this["ArchColor"] = value; }
        }

        [ConfigurationProperty("BraceColor", DefaultValue = "DarkSlateBlue", IsRequired = true)]
        public Color BraceColor
        {
            get { return (Color)this["BraceColor"]; }
            set { this["BraceColor"] = value; }
        }

        [ConfigurationProperty("BeamColor", DefaultValue = "CadetBlue", IsRequired = true)]
        public Color BeamColor
        {
            get { return (Color)this["BeamColor"]; }
            set { this["BeamColor"] = value; }
        }

        [ConfigurationProperty("DimsColor", DefaultValue = "Red", IsRequired = true)]
        public Color DimsColor
        {
            get { return (Color)this["DimsColor"]; }
            set { this["DimsColor"] = value; }
        }

        [ConfigurationProperty("BeamColor_2", DefaultValue = "Yellow", IsRequired = true)]
        public Color BeamColor_2
        {
            get { return (Color)this["BeamColor_2"]; }
            set { this["BeamColor_2"] = value; }
        }

        [ConfigurationProperty("ReinfColor", DefaultValue = "Red", IsRequired = true)]
        public Color ReinfColor
        {
            get { return (Color)this["ReinfColor"]; }
            set { this["ReinfColor"] = value; }
        }

        [ConfigurationProperty("GridColor", DefaultValue = "Gray", IsRequired = true)]
        public Color GridColor
        {
            get { return (Color)this["GridColor"]; }
            set { this["GridColor"] = value; }
        }

        [ConfigurationProperty("LabelColor", DefaultValue = "Black", IsRequired = true)]
        public Color LabelColor
        {
            get { return (Color)this["LabelColor"]; }
            set { this["LabelColor"] = value; }
        }

        [ConfigurationProperty("SelectionPlaneColor", DefaultValue = "BlueViolet", IsRequired = true)]
        public Color SelectionPlaneColor
        {
            get { return (Color)this["SelectionPlaneColor"]; }
            set { this["SelectionPlaneColor"] = value; }
        }

        [ConfigurationProperty("SlabDirection", DefaultValue = "Tomato", IsRequired = true)]
        public Color SlabDirection
        {
            get { return (Color)this["SlabDirection"]; }
            set { this["SlabDirection"] = value; }
        }

        [ConfigurationProperty("SlabFloorColor", DefaultValue = "Pink", IsRequired = true)]
        public Color SlabFloorColor
        {
            get { return (Color)this["SlabFloorColor"]; }
            set { this["SlabFloorColor"] = value; }
        }

        /// <summary>
        /// Backed by _SnapColor, whose default is OrangeRed at alpha 200.
        /// </summary>
        [ConfigurationProperty("DrawingColor", DefaultValue = "OrangeRed", IsRequired = true)]
        public Color DrawingColor
        {
            get { return (Color)this["DrawingColor"]; }
            set { this["DrawingColor"] = value; }
        }

        [ConfigurationProperty("SupportBlockedColor", DefaultValue = "OrangeRed", IsRequired = true)]
        public Color SupportBlockedColor
        {
            get { return (Color)this["SupportBlockedColor"]; }
            set { this["SupportBlockedColor"] = value; }
        }

        [ConfigurationProperty("SupportFreeColor", DefaultValue = "WhiteSmoke", IsRequired = true)]
        public Color SupportFreeColor
        {
            get { return (Color)this["SupportFreeColor"]; }
            set { this["SupportFreeColor"] = value; }
        }

        [ConfigurationProperty("AutoCadColor", DefaultValue = "Cyan", IsRequired = true)]
        public Color AutoCadColor
        {
            get { return (Color)this["AutoCadColor"]; }
            set { this["AutoCadColor"] = value; }
        }

        [ConfigurationProperty("ColorLoaded_Beams", DefaultValue = "Red", IsRequired = true)]
        public Color ColorLoaded_Beams
        {
            get { return (Color)this["ColorLoaded_Beams"]; }
            set { this["ColorLoaded_Beams"] = value; }
        }

        [ConfigurationProperty("ColorLoaded_Slabs", DefaultValue = "GreenYellow", IsRequired = true)]
        public Color ColorLoaded_Slabs
        {
            get { return (Color)this["ColorLoaded_Slabs"]; }
            set { this["ColorLoaded_Slabs"] = value; }
        }

        [ConfigurationProperty("ColorUnLoaded", DefaultValue = "Gray", IsRequired = true)]
        public Color ColorUnLoaded
        {
            get { return (Color)this["ColorUnLoaded"]; }
            set { this["ColorUnLoaded"] = value; }
        }
        #endregion

        /// <summary>
        /// Resets eight colors (beam, tie, arch, brace, hanger, foot, slab floor and dims) and
        /// leaves every other color at its current value. For example, BeamColor returns to
        /// CadetBlue at alpha 100. Nothing is saved here, so the reset reaches the file only if a
        /// Configuration holding this section is saved afterwards.
        /// </summary>
        internal void RestoreDefaults()
        {
            // DefaultValue holds a boxed copy of the static Color, so the cast unboxes it. The
            // setter then stores the color under the matching key.
            BeamColor = (Color)_BeamColor.DefaultValue;
            TieColor = (Color)_TieColor.DefaultValue;
            ArchColor = (Color)_ArchColor.DefaultValue;
            BraceColor = (Color)_BraceColor.DefaultValue;
            HangerColor = (Color)_HangerColor.DefaultValue;
            FootColor = (Color)_FootColor.DefaultValue;
            SlabFloorColor = (Color)_SlabFloorColor.DefaultValue;
            DimsColor = (Color)_DimsColor.DefaultValue;

        }
    }
}
