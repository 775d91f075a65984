using System;

namespace BowStringApp.Struct
{
	/// <summary>
	/// Picks whether beams, supports or both are taken.
	/// </summary>
	public enum Containment_Selector {Beams,Supports,All}

    /// <summary>
    /// SELF refers to the item itself; RELATED to items linked to it.
    /// </summary>
    public enum MD_TYPE { SELF, RELATED }

	#region Element Type enum
	/// <summary>
	/// Enum representing possible types of linear elements
	/// </summary>
	public enum LinearElementType
	{
		/// <summary>
		/// One member for each kind of bridge member; composite cross beams are a separate kind.
		/// </summary>
		ARCH,
		CROSSBEAM,
		COMPOSITECROSSBEAM,
		HANGER,
		TIE,
		BRACE
	}
	#endregion

	/// <summary>
	/// Interface for masters of linear elements
	/// </summary>
	public interface IEccentricityContainer
	{
		/// <summary>
		/// Get or set eccentricity for the master
		/// </summary>
		FenreRia.Math.Vector3D Ecce
		{
			get;
			set;
		}
	}
}
