using System;

namespace CalveVia
{
	/// <summary>
	/// Type of concrete sections, orthogonal, tapered or circular
	/// </summary>
	public enum ConcreteSectionType
	{
		/// <summary>
		/// The members take their default values in order, 0 to 2.
		/// </summary>
		ORTHO,
		TAU,
		CIRC
	}
}
