/*
 * Reads application settings from configuration sections. Adapter classes wrap each section and
 * fall back to a default-constructed section when it is missing or reading it throws.
 * CompositeSettingsAdapter and ViewOptionsAdapter read through ConfigurationManager.GetSection and
 * only expose values. GeneralSettingsAdapter opens the executable's configuration itself, so its
 * setters can change a GeneralSettings value and then save that same configuration object.
 * GeneralSettings and ViewOptionsSettings list their attributes in an explicit
 * ConfigurationPropertyCollection with defaults, while NameSettings declares its string attributes
 * through ConfigurationProperty attributes.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;
using System.Windows.Forms;



namespace CalveVia.Configuration
{
	// Composite Run settings
	public class CompositeSettingsAdapter
	{
		// reference to CompositeRunSettings object
		private CompositeRunSettings sett;

		public CompositeSettingsAdapter()
		{
			try
			{
				// GetSection returns null when no "CompositeRunInfo" section is declared; a
				// malformed section or a section of another type throws instead and is handled by
				// the catch.
				sett = (CompositeRunSettings) ConfigurationManager.GetSection("CompositeRunInfo");
				// A missing section becomes a default instance, so every getter below can
				// dereference sett without a null check.
				if (sett == null) sett = new CompositeRunSettings();
			}
			catch (Exception /*exc*/)
			{
				// in case of exception or invalid setting in 
				// the configuration file, go for the default
				// setting.
				if (sett == null) sett = new CompositeRunSettings();
			}
		}

		public double FireTimeIntervalForProtectedBeam 
		{ 
			get { return sett.FireTimeIntervalForProtectedBeam; }
		}

		public double FireTimeIntervalForUnprotectedBeam
		{
			get { return sett.FireTimeIntervalForUnprotectedBeam; }
		}

		public double FireConcreteStepThickness
		{
			get { return sett.FireConcreteStepThickness; }
		}

		public double MaxMemberLength
		{
			get { return sett.MaxMemeberLen; }
		}


		public double MinMemberLength
		{
			get { return sett.MinMemeberLen; }
		}

		public bool Redistribution
		{
			get { return sett.Redistribution; }
		}

		public bool UseWorkOfShear
		{
			get { return sett.UseWorkOfShear; }
		}

		public bool CrackedAnalysis
		{
			get { return sett.CrackedAnalysis; }
		}


		public bool IncludeShrinkageInSLS
		{
			get { return sett.IncludeShrinkageInSLS; }
		}

		public bool CheckReinforcementsInSLS
		{
			get { return sett.CheckReinforcementsInSLS; }
		}


		public bool IsSheetContinous
		{
			get{ return sett.IsSheetContinous;}
		}
	}
	/// <summary>
	/// Each ConfigurationProperty pairs an attribute name with a type and a default. Properties
	/// marked IsRequired make the configuration system reject a section element that omits them,
	/// while the ones marked None take their listed default when absent, e.g. TrustResults reads
	/// false.
	/// </summary>
	public sealed class  GeneralSettings : System.Configuration.ConfigurationSection
	{
		/// <summary>
		/// The attribute name "minBeamLength" differs from the property name MinBeamLen, and the
		/// indexer in MinBeamLen must use the attribute name.
		/// </summary>
		private static readonly System.Configuration.ConfigurationProperty _MinBeamLen = new System.Configuration.ConfigurationProperty("minBeamLength", typeof(double), 200.0, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		private static readonly System.Configuration.ConfigurationProperty _PerformErrorChecks = new System.Configuration.ConfigurationProperty("PerformErrorChecks", typeof(bool), true, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		private static readonly System.Configuration.ConfigurationProperty _PerformCopyChecks = new System.Configuration.ConfigurationProperty("PerformCopyChecks", typeof(bool), true, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		private static readonly System.Configuration.ConfigurationProperty _TrustResults = new System.Configuration.ConfigurationProperty("TrustResults", typeof(bool), false, System.Configuration.ConfigurationPropertyOptions.None);
		private static readonly System.Configuration.ConfigurationProperty _AllowEC4Load = new System.Configuration.ConfigurationProperty("AllowEC4Load", typeof(bool), false, System.Configuration.ConfigurationPropertyOptions.None);
		private static readonly System.Configuration.ConfigurationProperty _AddSupportsToShearWalls = new System.Configuration.ConfigurationProperty("AddSupportsToShearWalls", typeof(bool), false, System.Configuration.ConfigurationPropertyOptions.None);
		private static readonly System.Configuration.ConfigurationProperty _ConvoyPasCoeff = new System.Configuration.ConfigurationProperty("ConvoyPasCoeff", typeof(double), 100.0, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		private static readonly System.Configuration.ConfigurationProperty _RequestLicense = new System.Configuration.ConfigurationProperty("RequestLicense", typeof(bool), false, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		private static readonly System.Configuration.ConfigurationProperty _ShowEulerMenu = new System.Configuration.ConfigurationProperty("ShowEulerMenu", typeof(bool), false, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		private static readonly System.Configuration.ConfigurationProperty _ShowT3L_HangersAsOneBeam = new System.Configuration.ConfigurationProperty("ShowT3L_HangersAsOneBeam", typeof(bool), false, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		private static readonly System.Configuration.ConfigurationProperty _EulerComb = new System.Configuration.ConfigurationProperty("EulerComb", typeof(int), 0, System.Configuration.ConfigurationPropertyOptions.IsRequired);



		// Property collection definition.
		private static ConfigurationPropertyCollection _Properties;
		/// <summary>
		/// The base class resolves the this[...] indexer only through this collection, so an
		/// attribute that is not added in the constructor cannot be read or written.
		/// </summary>
		protected override ConfigurationPropertyCollection Properties 
		{ 
			get { 
				return _Properties;
			}
		}

		public GeneralSettings() 
		{
            // The static collection is rebuilt by every new instance, each time with the same
            // eleven properties, so the last constructed section's collection is the one all
            // instances return.
            _Properties = new ConfigurationPropertyCollection();
            // Setup the property collection here instead of the
            // in a static constructor because of deadlock issue.
            _Properties.Add(_MinBeamLen);
            _Properties.Add(_PerformErrorChecks);
            _Properties.Add(_PerformCopyChecks);
			_Properties.Add(_TrustResults);
			_Properties.Add(_AllowEC4Load);
			_Properties.Add(_AddSupportsToShearWalls);
			_Properties.Add(_ConvoyPasCoeff);
			_Properties.Add(_RequestLicense);
			_Properties.Add(_ShowEulerMenu);
			_Properties.Add(_ShowT3L_HangersAsOneBeam);
			_Properties.Add(_EulerComb);

        }

		public Double MinBeamLen 
		{
            get 
			{
				// The cast must match the type registered for the attribute, here double, or it
				// throws InvalidCastException.
				return (Double)this["minBeamLength"];
			}
		    set 
			{
				this["minBeamLength"] = value;
			}
		}

		public bool PerformErrorChecks
		{
			get 
			{
				return (bool)this["PerformErrorChecks"];
			}
			set 
			{
				this["PerformErrorChecks"] = value;
			}
		}

		public bool PerformCopyChecks
		{
			get 
			{
				return (bool)this["PerformCopyChecks"];
			}
			set 
			{
				this["PerformCopyChecks"] = value;
			}
		}

		public bool TrustResults
		{
			get 
			{
				return (bool)this["TrustResults"];
			}
			set 
			{
				this["TrustResults"] = value;
			}
		}

		public bool AllowEC4Load
		{
			get
			{
				return (bool) this["AllowEC4Load"];
			}
			set
			{
				this["AllowEC4Load"] = value;
			}
		}

		public bool AddSupportsToShearWalls
		{
			get
			{
				return (bool) this["AddSupportsToShearWalls"];
			}
			set
			{
				this["AddSupportsToShearWalls"] = value;
			}
		}

		public double ConvoyPasCoeff
		{
			get
			{
				return (double) this["ConvoyPasCoeff"];
			}
			set
			{
				this["ConvoyPasCoeff"] = value;
			}
		}

		/// <summary>
		/// Returning false keeps the section writable, so the adapter's setters can assign values
		/// before calling Save.
		/// </summary>
		public override bool IsReadOnly()
		{
			return false;
		}

		public bool RequestLicense
		{
			get
			{
				return (bool) this["RequestLicense"];
			}
			set
			{
				this["RequestLicense"] = value;
			}
		}

		public bool ShowEulerMenu
		{
			get
			{
				return (bool) this["ShowEulerMenu"];
			}
			set
			{
				this["ShowEulerMenu"] = value;
			}
		}

		public bool ShowT3L_HangersAsOneBeam
		{
			get
			{
				return (bool) this["ShowT3L_HangersAsOneBeam"];
			}
			set
			{
				this["ShowT3L_HangersAsOneBeam"] = value;
			}
		}

		public int EulerComb
		{
			get
			{
				return (int) this["EulerComb"];
			}
			set
			{
				this["EulerComb"] = value;
			}
		}



	}

	/// <summary>
	/// Keeps the Configuration object it opened next to the section taken from it, so a setter can
	/// change the section and persist the whole configuration in one step.
	/// </summary>
	public class GeneralSettingsAdapter
	{
		// reference to configuration collection.
		private System.Configuration.Configuration config;
		// reference to GeneralSettings object
		private GeneralSettings sett;
		/// <summary>
		/// This is static, so it is shared by all adapter instances. Each construction overwrites
		/// it with the configured ConvoyPasCoeff, and it stays 1.0 only if no construction got that
		/// far.
		/// </summary>
		private static double m_convPas = 1.0;
		

		/// <summary>
		/// The section comes from the separately opened config object, and saving goes through
		/// that same object. The setters therefore save the section they modify.
		/// </summary>
		public GeneralSettingsAdapter()
		{
			try
			{
				// OpenExeConfiguration returns a Configuration object whose Save writes back to
				// the executable's configuration file, which GetSection alone does not offer.
				config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
										

				sett = (GeneralSettings)config.GetSection("GeneralInfo");
				if (sett == null) sett = new GeneralSettings();

				// Seeds the shared in-memory coefficient from the file value, so ConvoyPasCoeff_UD
				// starts equal to ConvoyPasCoeff.
				m_convPas = sett.ConvoyPasCoeff; 
			}
			catch (Exception /*exc*/)
			{
				// in case of exception or invalid setting in 
				// the configuration file, go for the default
				// setting.
				if (sett == null) sett = new GeneralSettings();
			}
		}

		public Double MinBeamLength 
		{
			get{ return sett.MinBeamLen;}
		}

		public bool PerformErrorChecks
		{
			get
			{
				return sett.PerformErrorChecks;
			}
			set
			{
				sett.PerformErrorChecks = value;
				// Save writes the whole configuration back to the file. Any exception it raises
				// reaches the caller here, whereas the RequestLicense setter swallows it.
				config.Save();
			}
		}

		public bool PerformCopyChecks
		{
			get
			{
				return sett.PerformCopyChecks;
			}
			set
			{
				sett.PerformCopyChecks = value;
				config.Save();
			}
		}

		public bool TrustResults
		{
			get
			{
				return sett.TrustResults;
			}
			set
			{
				sett.TrustResults = value;
				config.Save();
			}
		}

		public bool AllowEC4Load
		{
			get
			{
				return sett.AllowEC4Load;
			}
			set
			{
				sett.AllowEC4Load = value;
				config.Save();
			}
		}

		public bool AddSupportsToShearWalls
		{
			get
			{
				return sett.AddSupportsToShearWalls;
			}
			set
			{
				sett.AddSupportsToShearWalls = value;
				config.Save();
			}
		}

		/// <summary>
		/// Only the static copy is changed here, not sett and not the file. For example, if the
		/// file holds 100.0 and this is set to 80, it returns 80 while ConvoyPasCoeff still returns
		/// 100. The next adapter construction resets it to 100.
		/// </summary>
		public double ConvoyPasCoeff_UD
		{
			get
			{
				return m_convPas;
			}
			set
			{
				m_convPas = value;
			}
		}

		public double ConvoyPasCoeff
		{
			get
			{
				return sett.ConvoyPasCoeff;
			}
			set
			{
				sett.ConvoyPasCoeff = value;
				// The saved value is not copied into m_convPas, so ConvoyPasCoeff_UD keeps its
				// earlier value until another adapter is constructed.
				config.Save();
			}
		}

		public bool RequestLicense
		{
			get
			{
				return (bool) sett.RequestLicense;
			}
			set
			{
				sett.RequestLicense = value;

				// this is to save the settings if modifying the config file 
				// is allowed. 
				// read-only version of the config file is disallowed
				// for users logged with windows login and who does
				// not have administrative privileges.
				try
				{
					// If the save fails, the new value still stays in sett for the life of this
					// adapter.
					config.Save();
				}
				catch(Exception)
				{
				}
				
			}
		}

		/// <summary>
		/// This property and the two after it have no setter, so their values change only by
		/// editing the configuration file.
		/// </summary>
		public bool ShowEulerMenu
		{
			get
			{
				return sett.ShowEulerMenu;
			}
		}

		public bool ShowT3L_HangersAsOneBeam
		{
			get
			{
				return sett.ShowT3L_HangersAsOneBeam;
			}
		}

		public int EulerComb
		{
			get
			{
				return sett.EulerComb;
			}
		}




	}

	/// <summary>
	/// The attributes on each property let the base class build the property collection by
	/// reflection, so no collection setup is needed in the constructor.
	/// </summary>
	public sealed  class NameSettings : System.Configuration.ConfigurationSection
	{

		public NameSettings() 
		{
		}
		
		[ConfigurationProperty("CrossBeamName")]
        
		public string CrossBeamName 
		{
			get 
			{
				return (string)this["CrossBeamName"];
			}
			set 
			{
				this["CrossBeamName"] = value;
			}
		}

		[ConfigurationProperty("CompositeSlabName")]
		public string CompositeSlabName 
		{
			get 
			{
				return (string)this["CompositeSlabName"];
			}
			set 
			{
				this["CompositeSlabName"] = value;
			}
		}

		[ConfigurationProperty("DeckName")]
		public string DeckName 
		{
			get 
			{
				return (string)this["DeckName"];
			}
			set 
			{
				this["DeckName"] = value;
			}
		}

		[ConfigurationProperty("CompositeCrossBeamName")]
		public string CompositeCrossBeamName 
		{
			get 
			{
				return (string)this["CompositeCrossBeamName"];
			}
			set 
			{
				this["CompositeCrossBeamName"] = value;
			}
		}

		[ConfigurationProperty("ArchName")]
		public string ArchName 
		{
			get 
			{
				return (string)this["ArchName"];
			}
			set 
			{
				this["ArchName"] = value;
			}
		}
		
		[ConfigurationProperty("TieName")]
		public string TieName 
		{
			get 
			{
				return (string)this["TieName"];
			}
			set 
			{
				this["TieName"] = value;
			}
		}

		[ConfigurationProperty("BraceName")]
		public string BraceName 
		{
			get 
			{
				return (string)this["BraceName"];
			}
			set 
			{
				this["BraceName"] = value;
			}
		}
		
		[ConfigurationProperty("HangerName")]
		public string HangerName 
		{
			get 
			{
				return (string)this["HangerName"];
			}
			set 
			{
				this["HangerName"] = value;
			}
		}

		[ConfigurationProperty("AM_RailBridgeName")]
		public string AM_RailBridgeName 
		{
			get 
			{
				return (string)this["AM_RailBridgeName"];
			}
			set 
			{
				this["AM_RailBridgeName"] = value;
			}
		}
		
		[ConfigurationProperty("AM_RoadBridgeName")]
		public string AM_RoadBridgeName 
		{
			get 
			{
				return (string)this["AM_RoadBridgeName"];
			}
			set 
			{
				this["AM_RoadBridgeName"] = value;
			}
		}
		
		[ConfigurationProperty("SupportName")]
		public string SupportName 
		{
			get 
			{
				return (string)this["SupportName"];
			}
			set 
			{
				this["SupportName"] = value;
			}
		}

		


	}
	/// <summary>
	/// Follows the GeneralSettings pattern with a single attribute, UseThinAxes, which defaults to
	/// true.
	/// </summary>
	public sealed  class ViewOptionsSettings : System.Configuration.ConfigurationSection
	{
		private static readonly System.Configuration.ConfigurationProperty _UseThinAxes = new System.Configuration.ConfigurationProperty("UseThinAxes", typeof(bool), true, System.Configuration.ConfigurationPropertyOptions.IsRequired);
		
		// Property collection definition.
		private static ConfigurationPropertyCollection _Properties;
		protected override ConfigurationPropertyCollection Properties 
		{ 
			get { 
				return _Properties;
			}
		}

		public ViewOptionsSettings() 
		{
            // As in GeneralSettings, the static collection is replaced on every construction.
            _Properties = new ConfigurationPropertyCollection();
            // Setup the property collection here instead of the
            // in a static constructor because of deadlock issue.
			_Properties.Add(_UseThinAxes);
        }

		public bool UseThinAxes
		{
			get 
			{
				return (bool)this["UseThinAxes"];
			}
			set 
			{
				this["UseThinAxes"] = value;
			}
		}
		
	}

	public class ViewOptionsAdapter
	{
		// reference to ViewOptionsSettings object
		private ViewOptionsSettings sett;

		public ViewOptionsAdapter()
		{
			try
			{
				// Unlike the other adapters, the catch below replaces sett even if it was already
				// assigned, so any failure yields a fresh default section.
				sett = (ViewOptionsSettings)ConfigurationManager.GetSection("ViewOptionsSettings");
				if (sett == null) sett = new ViewOptionsSettings();
			}
			catch (System.Exception)
			{
				// in case of exception or invalid setting in 
				// the configuration file, go for the default
				// setting.
				sett = new ViewOptionsSettings();
			}
		}

		public bool UseThinAxes 
		{
			get{return sett.UseThinAxes;}
		}
	}
}
