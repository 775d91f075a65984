/*
 * Defines a configuration section of analysis run options: two member-length limits, five boolean
 * switches, three fire-related doubles and a sheet-continuity flag. Each option is a static
 * ConfigurationProperty with a typed default, registered in the shared collection by the
 * constructor. Each is exposed as a public property that unboxes the value read through the base
 * indexer under the same key. Every option is marked IsRequired, so a section element in the
 * config file must carry all eleven attributes or loading fails.
 */
using System.Configuration;

namespace CalveVia.Configuration
{
    public sealed class CompositeRunSettings : ConfigurationSection
    {
        #region Backstore

        /// <summary>
        /// Shared by all instances and rebuilt by each constructor call. The Properties override
        /// returns it, so only keys added in the constructor are recognised.
        /// </summary>
        static ConfigurationPropertyCollection _Properties;
        /// <summary>
        /// Defaults must be boxed as the declared type, hence 500.0 rather than 500: the getters
        /// unbox with (double), which throws for a boxed int.
        /// </summary>
        private static readonly ConfigurationProperty _MaxMemeberLen =
           new ConfigurationProperty("maxMemberLen",
                typeof(double), 500.0, ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty _MinMemeberLen =
           new ConfigurationProperty("minMemberLen",
                typeof(double), 200.0, ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty _Redistribution =
           new ConfigurationProperty("redistribution",
                typeof(bool), true, ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty _UseWorkOfShear =
           new ConfigurationProperty("useWorkOfShear",
                typeof(bool), true, ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty _CrackedAnalysis =
           new ConfigurationProperty("crackedAnalysis",
                typeof(bool), true, ConfigurationPropertyOptions.IsRequired);

        /// <summary>
        /// This is the only boolean that defaults to false; the other five default to true.
        /// </summary>
        private static readonly ConfigurationProperty _IncludeShrinkageInSLS =
           new ConfigurationProperty("includeShrinkageInSLS",
                typeof(bool), false, ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty _CheckReinforcementsInSLS =
           new ConfigurationProperty("checkReinforcementsInSLS",
                typeof(bool), true, ConfigurationPropertyOptions.IsRequired);

        /// <summary>
        /// The key keeps the spelling isSheetContinous, so config files must use that exact
        /// attribute name.
        /// </summary>
        private static readonly ConfigurationProperty _IsSheetContinous =
          new ConfigurationProperty("isSheetContinous",
               typeof(bool), true, ConfigurationPropertyOptions.IsRequired);

        /// <summary>
        /// (double)30 does the same job as 500.0 above: it boxes a double, not an int, to match
        /// typeof(double).
        /// </summary>
        private static readonly ConfigurationProperty _FireTimeIntervalForProtectedBeam =
          new ConfigurationProperty("fire_TimeIntervalForProtectedBeam",
               typeof(double), (double)30, ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty _FireTimeIntervalForUnprotectedBeam =
          new ConfigurationProperty("fire_TimeIntervalForUnprotectedBeam",
               typeof(double), (double)5, ConfigurationPropertyOptions.IsRequired);

        private static readonly ConfigurationProperty _FireConcreteStepThickness =
          new ConfigurationProperty("fire_ConcreteStepThickness",
               typeof(double), (double)10, ConfigurationPropertyOptions.IsRequired);

        #endregion

        #region overrides
        /// <summary>
        /// Overriding this makes the base class use the hand-built collection for lookups and for
        /// reading the file. Each key's default is therefore the one given to its static
        /// ConfigurationProperty.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            get { return _Properties; }
        }

        #endregion
        /// <summary>
        /// Registers all eleven options. A key not added here is unknown both to the indexer and to
        /// file loading.
        /// </summary>
        public CompositeRunSettings()
        {
            _Properties = new ConfigurationPropertyCollection();
            
            _Properties.Add(_MaxMemeberLen);
            _Properties.Add(_MinMemeberLen);

            _Properties.Add(_Redistribution);
            _Properties.Add(_UseWorkOfShear);

            _Properties.Add(_CrackedAnalysis);
            _Properties.Add(_IncludeShrinkageInSLS);
            _Properties.Add(_CheckReinforcementsInSLS);

            _Properties.Add(_FireTimeIntervalForProtectedBeam);
            _Properties.Add(_FireTimeIntervalForUnprotectedBeam);
            _Properties.Add(_FireConcreteStepThickness);
            _Properties.Add(_IsSheetContinous);
        }

        #region Properties

        /// <summary>
        /// Text from the file is converted by the property's declared type, so an attribute value
        /// of 45 reads back as 45.0. The getter then unboxes it with (double).
        /// </summary>
        [ConfigurationProperty("fire_TimeIntervalForProtectedBeam",DefaultValue=30  , IsRequired = true)]
        public double FireTimeIntervalForProtectedBeam
        {
            get { return (double)this["fire_TimeIntervalForProtectedBeam"]; }
            set { this["fire_TimeIntervalForProtectedBeam"] = value; }
        }

        [ConfigurationProperty("fire_TimeIntervalForUnprotectedBeam", DefaultValue = 5 , IsRequired = true)]
        public double FireTimeIntervalForUnprotectedBeam
        {
            get { return (double)this["fire_TimeIntervalForUnprotectedBeam"]; }
            set { this["fire_TimeIntervalForUnprotectedBeam"] = value; }
        }

        [ConfigurationProperty("fire_ConcreteStepThickness", DefaultValue = 10, IsRequired = true)]
        public double FireConcreteStepThickness
        {
            get { return (double)this["fire_ConcreteStepThickness"]; }
            set { this["fire_ConcreteStepThickness"] = value; }
        }

        /// <summary>
        /// Only the C# name has this spelling; the key is maxMemberLen.
        /// </summary>
        [ConfigurationProperty("maxMemberLen",DefaultValue=500  , IsRequired = true)]
        public double MaxMemeberLen
        {
            get { return (double)this["maxMemberLen"]; }
            set { this["maxMemberLen"] = value; }
        }

        [ConfigurationProperty("minMemberLen", DefaultValue = 200, IsRequired = true)]
        public double MinMemeberLen
        {
            get { return (double)this["minMemberLen"]; }
            set { this["minMemberLen"] = value; }
        }

        /// <summary>
        /// The (bool) unboxing works because the defaults are boxed bools and file text such as
        /// true or False is converted to bool on load.
        /// </summary>
        [ConfigurationProperty("redistribution", DefaultValue = true , IsRequired = true)]
        public bool Redistribution
        {
            get { return (bool)this["redistribution"]; }
            set { this["redistribution"] = value; }
        }

        [ConfigurationProperty("useWorkOfShear", DefaultValue = true , IsRequired = true)]
        public bool UseWorkOfShear
        {
            get { return (bool)this["useWorkOfShear"]; }
            set { this["useWorkOfShear"] = value; }
        }

        [ConfigurationProperty("crackedAnalysis", DefaultValue = true , IsRequired = true)]
        public bool CrackedAnalysis
        {
            get { return (bool)this["crackedAnalysis"]; }
            set { this["crackedAnalysis"] = value; }
        }

        [ConfigurationProperty("includeShrinkageInSLS", DefaultValue = false , IsRequired = true)]
        public bool IncludeShrinkageInSLS
        {
            get { return (bool)this["includeShrinkageInSLS"]; }
            set { this["includeShrinkageInSLS"] = value; }
        }

        [ConfigurationProperty("checkReinforcementsInSLS", DefaultValue = true , IsRequired = true)]
        public bool CheckReinforcementsInSLS
        {
            get { return (bool)this["checkReinforcementsInSLS"]; }
            set { this["checkReinforcementsInSLS"] = value; }
        }

        [ConfigurationProperty("isSheetContinous", DefaultValue = true , IsRequired = true)]
        public bool IsSheetContinous
        {
            get { return (bool)this["isSheetContinous"]; }
            set { this["isSheetContinous"] = value; }
        }
        #endregion

    }
}
