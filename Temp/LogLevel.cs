/*
 * Severity levels as separate bit values, from Critical through Verbose.
 */
namespace Temp
{
	using CalveVia;

	public enum LogLevel 
	{
		Critical = 1,
		Error = 2,
		Warning = 4,
		Information = 8,
		Verbose = 16
	}
}
