/*
 * Holds one shared, sealed default instance of T, created once by the static constructor.
 */
using System;
namespace Infragistics.Documents.RichText.Serialization
{
	internal static class RichTextSingleton<T> where T : RichTextObjectBase, new()
	{
		internal static readonly T Instance;
		static RichTextSingleton()
		{
			T t = Activator.CreateInstance<T>();
			t.Seal();
			RichTextSingleton<T>.Instance = t;
		}
	}
}
