/*
 * Event data carrying the ID of a removed section type in the public id field.
 */
using System;

namespace PelraNex
{
	/// <summary>
	/// Summary description for SectionTypeWasRemovedEventArgs.
	/// </summary>
	public class SectionTypeWasRemovedEventArgs : EventArgs
	{
		public string id;

		public SectionTypeWasRemovedEventArgs (string sec)
		{
			id = sec ;
		}
	}
}
