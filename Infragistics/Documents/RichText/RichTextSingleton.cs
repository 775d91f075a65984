namespace Infragistics.Documents.RichText
{
	#region Using Directives


	#endregion Using Directives

	/// <summary>
	/// A generic holder of a singleton of a RichTextObjectBase class.
	/// </summary>
	/// <remarks>
	/// Using this static class allows us to keep track of the number of singletons created just by intercepting the type initializer.
	/// </remarks>
	/// <typeparam name="T">An RichTextObjectBase subclass.</typeparam>
	internal static class RichTextSingleton<T>
		where T : RichTextObjectBase, new()
	{
		#region Fields
		internal static readonly T Instance;
		#endregion Fields

		#region Constructor
		static RichTextSingleton()
		{
			// The instance is sealed before it is published, so every caller shares an instance
			// that can no longer be changed.
			T t = new T();
			t.Seal();

			Instance = t;
		}
		#endregion Constructor
	}
}
