/*
 * Base for composition data: it holds the bridge reference and an NA value, writes and reads m_na
 * under a version key, and deep-copies any derived object through a binary round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using BowStringApp.Struct.Section;

namespace BowStringApp.Struct
{
	[Serializable]
	public abstract class Composition_Data : ISerializable 
	{
		#region Members
		protected AM_Bridge m_bridge_reference;
		private NA m_na=NA.UNDEF;
		#endregion

		#region Constructor
		/// <summary>
		/// Calls the virtual setter, so a derived override runs here before the derived constructor
		/// body.
		/// </summary>
		public Composition_Data(AM_Bridge be) 
		{
			Bridge_reference = be;
		}
		#endregion

		#region Properties
		public virtual AM_Bridge Bridge_reference 
		{ 
			get { return m_bridge_reference; } 
			set { m_bridge_reference = value; }
		}

		public NA Na
		{
			get { return m_na; }
			set { m_na = value; }
		}
		#endregion

		#region Serialization Code

		protected Composition_Data(SerializationInfo info, StreamingContext context) 
		{
			string ver = info.GetString("Composition_DataVersion");

			// Rejects versions ordered after "1.1". Older data gets NA.UNDEF.
			if( String.Compare(ver, "1.1") > 0 )
			{
				throw new System.Exception("Invalid file version! - " + GetType().Name);
			}
			if (String.Compare(ver, "1.1") >= 0)
				m_na = (NA)info.GetInt32("m_na");
			else
				m_na = NA.UNDEF;
		}

		public  void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Composition_DataVersion", "1.1");
			info.AddValue("m_na", (int)m_na);
		}

		/// <summary>
		/// The bridge reference is not among the values serialized here, so the copy gets the
		/// source's reference reattached after deserialization.
		/// </summary>
		public static Composition_Data DeepCopy(Composition_Data data)
		{
			MemoryStream stream = new MemoryStream();
			BinaryFormatter form = new BinaryFormatter();
			form.Serialize(stream, data);
			stream.Seek(0, SeekOrigin.Begin);
			Composition_Data obj = (Composition_Data)form.Deserialize(stream);
			obj.Bridge_reference = data.Bridge_reference;
			return obj;
		}
		#endregion

	}

}
