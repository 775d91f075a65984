/*
 * Event data carrying the ID of a removed material in the public id field.
 */
using System;

namespace PelraNex
{
	/// <summary>
	/// Summary description for MaterialWasRemovedEventArgs.
	/// </summary>
	public class MaterialWasRemovedEventArgs : EventArgs
	{
		public string id;

		public MaterialWasRemovedEventArgs (string sec)
		{
			id = sec ;
		}
	}
}
