/*
 * Keeps one flag that records a calculation outcome. Custom serialization writes a version string
 * first and then the flag.
 */
using System;
using System.Runtime.Serialization;

namespace BowStringApp.Calcul
{
	[Serializable]
	public class CalculationStatus : ISerializable
	{
		//誇大した結果になっているか
		private bool m_instant_succeeded;

		public CalculationStatus()
		{
			m_instant_succeeded = false;
		}

		public bool Instant_succeeded
		{
			get{
				return m_instant_succeeded;
			}
			set{
				m_instant_succeeded = value;
			}
		}

		#region Serialization Related Functions
		protected CalculationStatus(SerializationInfo info, StreamingContext context)
		{
			// Any stored version that sorts after "1.0" by string comparison throws. For example,
			// "1.1" is rejected instead of being read with the 1.0 layout.
			string version_number = info.GetString("CalculationStatusVersion");

			// make sure that we can read the file
			if( string.Compare( version_number, "1.0" ) > 0 ) 
			{
				throw new Exception("Invalid file version! - " + GetType().Name);
			}

			//この行はバージョンと関係なし
			m_instant_succeeded = info.GetBoolean("m_instant_succeeded");
		}

		/// <summary>
		/// Virtual so a derived class can add its own entries. The version key written here is the
		/// one the protected constructor checks.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("CalculationStatusVersion", "1.0");
			info.AddValue("m_instant_succeeded", m_instant_succeeded);
		}
		#endregion
	}
}
