/*
 * Category attribute whose text is looked up through a shared static ResourceManager.
 */
using System.Resources;
using System.ComponentModel;

namespace PelraNex.PropDescriptor
{
	/// <summary>
	/// Summary description for GlobalizedCategoryAttribute.
	/// </summary>
	public class GlobalizedCategoryAttribute : CategoryAttribute
	{
		public static System.Resources.ResourceManager ResourecManager;

		public GlobalizedCategoryAttribute()
		{

		}

		public GlobalizedCategoryAttribute(string category)
			: base(category)
		{
					
		}

		/// <summary>
		/// Looks up value + "Category", so "Geometry" becomes the key "GeometryCategory". A missing
		/// entry, an unset manager or any other exception falls back to the Category value.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			string localizedString;
			string localizedCategory = null;
			try
			{				
				localizedCategory = ResourecManager.GetString(value + "Category");
			}
			catch{}
			localizedString = localizedCategory != null ? localizedCategory : this.Category;
			return (localizedString);
		}
	}
}
