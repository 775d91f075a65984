/*
 * Top-level saved object that wraps one construction and a hashtable of observer state data,
 * creating the construction through the factory it is given. Serialization writes a version tag,
 * the observer data and the construction. The factory is not written, so a loaded document has a
 * null Factory until one is assigned.
 */
using System;
using System.Collections ;
using System.Runtime.Serialization;

namespace PelraNex
{
	/// <summary>
	/// The document is an abstract object that shall be used to store all information
	/// in a computer vibration engineering project. Inhereting from this class will
	/// withhold all basic functionnalities.
	/// </summary>
	[Serializable]
	public abstract class DocumentBase : ISerializable
	{
		#region IntanceVariable
		protected ConstructionBase m_Construction ;
		protected Hashtable m_ObserverStateData;
		protected FactoryBase r_Factory ;
		#endregion
	
		#region Accessors
		public ConstructionBase Construction
		{
			get
			{
				return m_Construction ;
			}
			set
			{
				m_Construction = value ;
			}
		}

		public Hashtable ObserverStateData
		{
			get
			{
				return m_ObserverStateData ;
			}
		}

		public FactoryBase  Factory
		{
			get
			{
				return r_Factory ;
			}
			set
			{
				r_Factory = value ;
			}
		}
		#endregion

		#region ICtor

		/// <summary>
		/// f must be non-null, because it is used at once to create the construction.
		/// </summary>
		public DocumentBase(FactoryBase f)
		{
			r_Factory = f ;
			m_Construction = r_Factory.GetNewConstruction() ;
			m_ObserverStateData = new Hashtable();
		}
		#endregion

		#region Serialisation

		/// <summary>
		/// Takes the version from "DocumentBaseVersion" when present, otherwise from
		/// "DocumentVersion". A version comparing above "1.0", such as "1.1", is rejected with an
		/// exception naming the concrete type; exactly "1.0" restores the observer data and the
		/// construction.
		/// </summary>
		protected DocumentBase(SerializationInfo info, StreamingContext context) 
		{
			string templ ;
			bool old_converter = false ;
			
			SerializationInfoEnumerator en=info.GetEnumerator() ;
			while( en.MoveNext())
			{	
				if(en.Name == "DocumentBaseVersion")
					old_converter = true ;
			}
			if(old_converter)
				templ = info.GetString("DocumentBaseVersion");
			else
				templ = info.GetString("DocumentVersion");
			if (string.Compare(templ,"1.0") > 0 )
			{
				throw new Exception("Invalid file version! - " + this.GetType().Name) ;
			}
			if (string.Compare(templ,"1.0") >= 0)
			{
				m_ObserverStateData = (Hashtable) info.GetValue("m_ObserverStateData", Type.GetType("System.Collections.Hashtable")); 
				m_Construction = (ConstructionBase) info.GetValue("m_Construction", typeof(ConstructionBase));
			}

		}
		
		public virtual void GetObjectData(SerializationInfo info,StreamingContext context) 
		{
			info.AddValue("DocumentBaseVersion","1.0");
			info.AddValue("m_ObserverStateData",m_ObserverStateData);
			info.AddValue("m_Construction",m_Construction);
		}
		#endregion
	}
}
