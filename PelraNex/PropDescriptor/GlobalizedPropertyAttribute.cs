/*
 * Marks a property, at most once and inherited by overrides, with the resource names for its
 * display name, description and table. All three start as empty strings, and Name is taken from
 * the constructor.
 */
using System;

namespace PelraNex.PropDescriptor
{
	/// <summary>
	/// Summary description for GlobalizedPropertyAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class GlobalizedPropertyAttribute : Attribute
	{
		private string resourceName = "";
		private string resourceDescription = "";
		private string resourceTable = "";

		public GlobalizedPropertyAttribute(string name)
		{
			this.resourceName = name;
		}

		public string Name
		{
			get
			{
				return (this.resourceName);
			}
			set
			{
				this.resourceName = value;
			}
		}

		public string Description
		{
			get
			{
				return (this.resourceDescription);
			}
			set
			{
				this.resourceDescription = value;
			}
		}

		public string Table
		{
			get
			{
				return (this.resourceTable);
			}
			set
			{
				this.resourceTable = value;
			}
		}
	}
}
