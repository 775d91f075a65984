using System.Configuration;
using CalveVia.Configuration;

namespace CalveVia
{
	/// <summary>
	/// One place for the program's settings: the culture and the log file name come from the
	/// appSettings of the exe's config file, and each settings section is read through one shared
	/// adapter, built on first use.
	/// </summary>
	public static class ConfigurationAdapter
	{
		private static ColorSettingsAdapter m_color;
		private static AnalysisSettingsAdapter m_analysis;
		private static GeneralSettingsAdapter m_general;
		private static ViewOptionsAdapter m_viewOptions;

		public static string Culture
		{
			get { return ConfigurationManager.AppSettings["Culture"]; }
		}

		public static string LogFile
		{
			get { return ConfigurationManager.AppSettings["LogFile"]; }
		}

		public static ColorSettingsAdapter ColorAdapter
		{
			get
			{
				if (m_color == null) m_color = new ColorSettingsAdapter();
				return m_color;
			}
		}

		public static AnalysisSettingsAdapter AnalysisAdapter
		{
			get
			{
				if (m_analysis == null) m_analysis = new AnalysisSettingsAdapter();
				return m_analysis;
			}
		}

		public static GeneralSettingsAdapter GeneralAdapter
		{
			get
			{
				if (m_general == null) m_general = new GeneralSettingsAdapter();
				return m_general;
			}
		}

		public static ViewOptionsAdapter ViewOptionsAdapter
		{
			get
			{
				if (m_viewOptions == null) m_viewOptions = new ViewOptionsAdapter();
				return m_viewOptions;
			}
		}
	}
}
