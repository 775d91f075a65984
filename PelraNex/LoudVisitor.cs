/*
 * Abstract subtype of VisitorBase that adds no members.
 */
namespace PelraNex
{
	/// <summary>
	/// Summary description for LoudVisitor.
	/// </summary>
	public abstract class LoudVisitor : VisitorBase
	{
		protected LoudVisitor() {}
	}
}
