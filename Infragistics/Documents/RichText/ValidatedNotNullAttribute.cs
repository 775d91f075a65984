namespace Infragistics.Documents.RichText
{
	#region Using Directives

	using System;

	#endregion Using Directives

	/// <summary>
	/// Indicates that an incoming argument is validated not to be null.
	/// </summary>
	/// <remarks>
	/// This attribute will be used for static code analysis.
	/// </remarks>
	[AttributeUsage( AttributeTargets.Parameter | AttributeTargets.Method )]
	internal sealed class ValidatedNotNullAttribute : Attribute
	{
	}
}
