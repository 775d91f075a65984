/*
 * Exposes analysis options from an application configuration section as typed properties. Static
 * ConfigurationProperty definitions give each option's name, type, default and whether the
 * attribute is required. The constructor puts all of them into a static collection, which the
 * Properties override hands to the base class. Each typed property then reads or writes its value
 * through the base indexer by that same name. A definition, its registration and its accessor must
 * therefore agree on name and type, and the collection is shared by all instances.
 */
using System.Configuration;

namespace CalveVia.Configuration
{
    /// <summary>
    /// Reads the "AnalysisSettings" section of the application config; defaults below apply to
    /// attributes left out of the file.
    /// </summary>
    public sealed class AnalysisSettings : ConfigurationSection
    {

        /// <summary>
        /// The base ConfigurationElement resolves attribute names and parses values against this
        /// collection. The static field has no initializer, so it stays null until the first
        /// constructor runs.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties { get { return _Properties; } }
        static ConfigurationPropertyCollection _Properties;
        /// <summary>
        /// The property collection is static but rebuilt on every construction, so the last built
        /// instance's collection is what every instance returns.
        /// </summary>
        public AnalysisSettings()
            : base()
        {
            _Properties = new ConfigurationPropertyCollection();
            
            // Each Add registers one definition under its name. An accessor whose name is not
            // registered here cannot be resolved through the indexer.
            _Properties.Add(_MTYPE_FV);
            _Properties.Add(_SHIFT_FV);
            _Properties.Add(_MTYPE_EU);
            _Properties.Add(_SHIFT_EU);
            _Properties.Add(_EULER_NROOT);
            _Properties.Add(_EULER_IGEOM);
            _Properties.Add(_EULER_CROSS_BEAMS);
            _Properties.Add(_EULER_HANGERS);
            _Properties.Add(_MASMA);
            _Properties.Add(_MaxModes);
            _Properties.Add(_EnableAutoConverge);
            _Properties.Add(_AutoConvergeRuns);
            _Properties.Add(_DampingFactorKsi);
            _Properties.Add(_NodeTolerance);
            _Properties.Add(_EigenvalueCutoffFreq);
            _Properties.Add(_EnableWorkOfShear);
            _Properties.Add(_ULA_Without_G);
            _Properties.Add(_MemberDesign_ENV);
            _Properties.Add(_MaxNodes);
            // Twenty definitions are registered, one for each typed property below. A new option
            // needs a definition, an Add here and an accessor.
            _Properties.Add(_MaxBL);
        }
        /// <summary>
        /// Values are cast straight from the base indexer, so each property type must match the
        /// type given in its ConfigurationProperty definition, or the cast throws.
        /// </summary>
        public int MaxModes { get { return (int)this["MaxModes"]; } set { this["MaxModes"] = value; } }
        /// <summary>
        /// The key string must match the name in the definition exactly, underscores included, or
        /// the indexer has no property to return.
        /// </summary>
        public int MTYPE_FV { get { return (int)this["MTYPE_FV"]; } set { this["MTYPE_FV"] = value; } }
        /// <summary>
        /// Unboxes as float, which matches the float type and the 0.0f default in its definition.
        /// </summary>
        public float SHIFT_FV { get { return (float)this["SHIFT_FV"]; } set { this["SHIFT_FV"] = value; } }
        public int MTYPE_EU { get { return (int)this["MTYPE_EU"]; } set { this["MTYPE_EU"] = value; } }
        public float SHIFT_EU { get { return (float)this["SHIFT_EU"]; } set { this["SHIFT_EU"] = value; } }
        public int EULER_NROOT { get { return (int)this["EULER_NROOT"]; } set { this["EULER_NROOT"] = value; } }
        public int EULER_IGEOM { get { return (int)this["EULER_IGEOM"]; } set { this["EULER_IGEOM"] = value; } }
        public int EULER_CROSS_BEAMS { get { return (int)this["EULER_CROSS_BEAMS"]; } set { this["EULER_CROSS_BEAMS"] = value; } }
        public int EULER_HANGERS { get { return (int)this["EULER_HANGERS"]; } set { this["EULER_HANGERS"] = value; } }
        /// <summary>
        /// Read as int like the MTYPE and EULER settings; its definition is required, with default
        /// 1.
        /// </summary>
        public int MASMA { get { return (int)this["MASMA"]; } set { this["MASMA"] = value; } }

        /// <summary>
        /// Bool options are parsed from the attribute text using the definition's bool type, so the
        /// file must hold a value the bool converter accepts, such as true or false.
        /// </summary>
        public bool EnableAutoConverge { get { return (bool)this["EnableAutoConverge"]; } set { this["EnableAutoConverge"] = value; } }

        /// <summary>
        /// Falls back to 8 when the attribute is absent.
        /// </summary>
        public int AutoConvergeRuns { get { return (int)this["AutoConvergeRuns"]; } set { this["AutoConvergeRuns"] = value; } }

        public float DampingFactorKsi { get { return (float)this["DampingFactorKsi"]; } set { this["DampingFactorKsi"] = value; } }

        /// <summary>
        /// Integer-valued, so a fractional value in the file fails to parse; required, with default
        /// 1.
        /// </summary>
        public int NodeTolerance { get { return (int)this["NodeTolerance"]; } set { this["NodeTolerance"] = value; } }

        public int MaxNodes { get { return (int)this["MaxNodes"]; } set { this["MaxNodes"] = value; } }

        public int MaxBL { get { return (int)this["MaxBL"]; } set { this["MaxBL"] = value; } }

        /// <summary>
        /// Optional integer that reads 500 when the attribute is left out.
        /// </summary>
        public int EigenvalueCutoffFreq { get { return (int)this["EigenvalueCutoffFreq"]; } set { this["EigenvalueCutoffFreq"] = value; } }

        public bool EnableWorkOfShear { get { return (bool)this["EnableWorkOfShear"]; } set { this["EnableWorkOfShear"] = value; } }

        public bool ULA_Without_G { get { return (bool)this["ULA_Without_G"]; } set { this["ULA_Without_G"] = value; } }

        /// <summary>
        /// This and the two flags above read false when their attributes are absent.
        /// </summary>
        public bool MemberDesign_ENV { get { return (bool)this["MemberDesign_ENV"]; } set { this["MemberDesign_ENV"] = value; } }

        /// <summary>
        /// IsRequired makes loading a present section fail when the attribute is missing; the
        /// default is then used only by sections built in code.
        /// </summary>
        static readonly ConfigurationProperty _MTYPE_FV = new ConfigurationProperty("MTYPE_FV", typeof(int), 0, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// Required float with default 0.0f. The default is given as a float so it matches the
        /// accessor's float cast.
        /// </summary>
        static readonly ConfigurationProperty _SHIFT_FV = new ConfigurationProperty("SHIFT_FV", typeof(float), 0.0f, ConfigurationPropertyOptions.IsRequired);
        static readonly ConfigurationProperty _MTYPE_EU = new ConfigurationProperty("MTYPE_EU", typeof(int), 0, ConfigurationPropertyOptions.IsRequired);
        static readonly ConfigurationProperty _SHIFT_EU = new ConfigurationProperty("SHIFT_EU", typeof(float), 0.0f, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// The EULER_ settings here default to 1 and are required, like the MTYPE and SHIFT
        /// settings above.
        /// </summary>
        static readonly ConfigurationProperty _EULER_NROOT = new ConfigurationProperty("EULER_NROOT", typeof(int), 1, ConfigurationPropertyOptions.IsRequired);
        static readonly ConfigurationProperty _EULER_IGEOM = new ConfigurationProperty("EULER_IGEOM", typeof(int), 1, ConfigurationPropertyOptions.IsRequired);
        static readonly ConfigurationProperty _EULER_CROSS_BEAMS = new ConfigurationProperty("EULER_CROSS_BEAMS", typeof(int), 1, ConfigurationPropertyOptions.IsRequired);
        static readonly ConfigurationProperty _EULER_HANGERS = new ConfigurationProperty("EULER_HANGERS", typeof(int), 1, ConfigurationPropertyOptions.IsRequired);
        static readonly ConfigurationProperty _MASMA = new ConfigurationProperty("MASMA", typeof(int), 1, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 50 modes by default.
        /// </summary>
        static readonly ConfigurationProperty _MaxModes = new ConfigurationProperty("MaxModes", typeof(int), 50, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// Optional settings below may be left out of the config file and fall back to these
        /// defaults.
        /// </summary>
        static readonly ConfigurationProperty _EnableAutoConverge = new ConfigurationProperty("EnableAutoConverge", typeof(bool), true, ConfigurationPropertyOptions.None);
        static readonly ConfigurationProperty _AutoConvergeRuns = new ConfigurationProperty("AutoConvergeRuns", typeof(int), 8, ConfigurationPropertyOptions.None);
        /// <summary>
        /// Default damping 0.05.
        /// </summary>
        static readonly ConfigurationProperty _DampingFactorKsi = new ConfigurationProperty("DampingFactorKsi", typeof(float), 0.05f, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// Like DampingFactorKsi, marked IsRequired, so a loaded section must give this attribute;
        /// its default is 1.
        /// </summary>
        static readonly ConfigurationProperty _NodeTolerance = new ConfigurationProperty("NodeTolerance", typeof(int), 1, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// Not required, as are the flags that follow, so each falls back to its default when left
        /// out.
        /// </summary>
        static readonly ConfigurationProperty _EigenvalueCutoffFreq = new ConfigurationProperty("EigenvalueCutoffFreq", typeof(int), 500, ConfigurationPropertyOptions.None);
        static readonly ConfigurationProperty _ULA_Without_G = new ConfigurationProperty("ULA_Without_G", typeof(bool), false, ConfigurationPropertyOptions.None);
        static readonly ConfigurationProperty _EnableWorkOfShear = new ConfigurationProperty("EnableWorkOfShear", typeof(bool), false, ConfigurationPropertyOptions.None);
        static readonly ConfigurationProperty _MemberDesign_ENV = new ConfigurationProperty("MemberDesign_ENV", typeof(bool), false, ConfigurationPropertyOptions.None);
        /// <summary>
        /// Default limits: 10000 nodes and 125000 for MaxBL.
        /// </summary>
        static readonly ConfigurationProperty _MaxNodes = new ConfigurationProperty("MaxNodes", typeof(int), 10000, ConfigurationPropertyOptions.None);
        /// <summary>
        /// MaxBL and MaxNodes are both optional, so their defaults apply whenever the attributes
        /// are left out.
        /// </summary>
        static readonly ConfigurationProperty _MaxBL = new ConfigurationProperty("MaxBL", typeof(int), 125000, ConfigurationPropertyOptions.None);
    }
}
