/*
 * Abstract visitor subtype with no members of its own, giving internal visitors a distinct base
 * type under VisitorBase.
 */
namespace PelraNex
{
	/// <summary>
	/// The visitor class is modelled after the visitor pattern
	/// As such it is implementable with visitors extending the use of a composite
	/// to enable operations on all and any levels of the composite tree
	/// the host oblect is the composite containing object.
	/// </summary>
	public abstract class InternalVisitor:VisitorBase
	{
		protected InternalVisitor() 
		{
		}
	}
}
