using System;
using System.Runtime.Serialization;

namespace BowStringApp.Calcul
{
	/// <summary>
	/// Set of data that are independent of any specific structure but for general Analysis,
	/// e.g. reduction ratio RA, ...
	/// </summary>
	[Serializable]
	public class GlobalRunData : ISerializable
	{

		//絶対精度
		private double m_RA;

		//繰り返し回数
		private int m_ICON;
		
		

		public GlobalRunData()
		{
			m_RA = 1.0;
			m_ICON = 1;
		}

		#region Serialization Related Functions
		protected GlobalRunData(SerializationInfo info, StreamingContext context)
		{
			string version_number = info.GetString("GlobalRunDataVersion");

			// make sure that we can read the file
			if( string.Compare( version_number, "1.4" ) > 0 ) 
			{
				throw new Exception("Invalid RunData File Version!");
			}
			
			m_RA = 1.0;
			m_ICON = 1;
			if( string.Compare( version_number, "1.4" ) >= 0 ) 
			{
				m_ICON = info.GetInt32("m_ICON");
				m_RA = info.GetDouble("m_RA");
			}

		}
		public double RA {
			get
			{
				return m_RA;
			}
			set
			{
				m_RA = value;
			}
		}
		
		public int ICON {
			get
			{
				return m_ICON;
			}
			set
			{
				m_ICON = value;
			}
		}

		/// <summary>
		/// Always writes version "1.4" so the values are read back on load.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("GlobalRunDataVersion", "1.4");

			info.AddValue("m_ICON", m_ICON);
			info.AddValue("m_RA", m_RA);
		}
		#endregion
	}
}
