using System;
using System.Runtime.Serialization;
using System.Reflection;
using BasicEnums;
using PelraNex.Database_Access;

namespace BowStringApp.Quake
{
	#region QuakeData

	[Serializable]
	public abstract class QuakeData : ISerializable
	{
		private bool useQuake;//added. Normally true.

		private bool useAccidentalEccentricity;

		public QuakeData()
		{
			useAccidentalEccentricity = false;
			useQuake = true;
		}


		public bool UseQuake
		{
			get
			{
				return useQuake;
			}
			set
			{
				useQuake = value;
				// Raises UseQuake_Changed on every assignment, even when the value is unchanged.
				if(UseQuake_Changed != null)
					UseQuake_Changed(this, new EventArgs());
			}
		}

		public event EventHandler UseQuake_Changed;

		public bool UseAccidentalEccentricity
		{
			get
			{
				return useAccidentalEccentricity;
			}
			set
			{
				useAccidentalEccentricity = value;
			}
		}


		protected QuakeData(SerializationInfo info, StreamingContext context)
		{
			string version_number = info.GetString("QuakeDataVersion");

			// make sure that we can read the file
			if( string.Compare( version_number, "2.0" ) > 0 ) 
			{
				throw new Exception("Invalid QuakeData File Version!");
			}

			useAccidentalEccentricity = info.GetBoolean("useAccidentalEccentricity");
			// Files older than "2.0" have no "useQuake" entry, so it defaults to true.
			if(string.Compare( version_number, "2.0" ) < 0 ) // 2.0以前には無かった
				useQuake = true;
			else
				useQuake = info.GetBoolean("useQuake");
		}

		/// <summary>
		/// The abstract GetObjectData function added so that derived classes would implement it
		/// This program assigned File Versions to all classes (base classes and derived classes) 
		/// and all of them read/write the version by this virtual function.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("QuakeDataVersion", "2.0");
			info.AddValue("useAccidentalEccentricity", useAccidentalEccentricity);
			info.AddValue("useQuake", useQuake);
		}

		/// <summary>
		/// Copies by writing this object's data and rebuilding the runtime type through its
		/// protected serialization constructor, so every subclass needs that constructor.
		/// </summary>
		public object Clone()
		{
			SerializationInfo info = new SerializationInfo(GetType(), new FormatterConverter());
			StreamingContext context = new StreamingContext(StreamingContextStates.Clone);
			GetObjectData(info, context);
			return (QuakeData)Activator.CreateInstance(GetType(),
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object[] { info, context }, null);
		}
	}

	#endregion
}
