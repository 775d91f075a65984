/*
 * Nine serializable section kinds derive from SectionTypeBase, and each overrides ID with its own
 * auto-property. The ID value therefore lives in the subclass's backing field, and the base's ID
 * accessors are not run.
 */
using System;

namespace PelraNex
{
	// The section types that SectionTypeBase names for XML serialisation.
	[Serializable] public class I_SectionType : SectionTypeBase { public override string ID { get; set; } }
	/// <summary>
	/// Apart from the type name these classes are identical, so section kinds can be told apart
	/// only by runtime type, e.g. with an is L_SectionType test.
	/// </summary>
	[Serializable] public class L_SectionType : SectionTypeBase { public override string ID { get; set; } }
	[Serializable] public class U_SectionType : SectionTypeBase { public override string ID { get; set; } }
	[Serializable] public class C_SectionType : SectionTypeBase { public override string ID { get; set; } }
	[Serializable] public class ZSigma_SectionType : SectionTypeBase { public override string ID { get; set; } }
	[Serializable] public class O_SectionType : SectionTypeBase { public override string ID { get; set; } }
	[Serializable] public class T_SectionType : SectionTypeBase { public override string ID { get; set; } }
	[Serializable] public class Cross_SectionType : SectionTypeBase { public override string ID { get; set; } }
	[Serializable] public class Circ_SectionType : SectionTypeBase { public override string ID { get; set; } }
}
