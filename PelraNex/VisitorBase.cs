/*
 * Root visitor type; subclasses implement Visit for each host object they are given.
 */
namespace PelraNex
{
	/// <summary>
	/// Summary description for VisitorBase.
	/// </summary>
	public abstract class VisitorBase
	{
		public VisitorBase(){}		
		public abstract void Visit(object host) ;
	}
}
