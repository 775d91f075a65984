using System;

namespace PelraNex.PropDescriptor
{
	/// <summary>
	/// Base of the objects whose properties carry the Globalized* attributes of this folder.
	/// </summary>
	[Serializable]
	public class GlobalizedObject
	{
	}
}
