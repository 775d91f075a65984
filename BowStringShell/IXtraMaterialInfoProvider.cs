namespace BowStringShell
{
	/// <summary>
	/// The material information the forms are given (implemented by MaterialInfoProvider).
	/// </summary>
	public interface IXtraMaterialInfoProvider : BowStringApp.IMaterialInfoProvider
	{
	}
}
