/*
 * Description attribute whose text is looked up at read time in a shared static ResourceManager,
 * falling back to the stored text when the lookup returns null or throws.
 */
using System.Resources;
using System.ComponentModel;

namespace PelraNex.PropDescriptor
{
	/// <summary>
	/// Summary description for GlobalizedDescriptionAttribute.
	/// </summary>
	public class GlobalizedDescriptionAttribute : DescriptionAttribute
	{
		public static System.Resources.ResourceManager ResourecManager;

		public GlobalizedDescriptionAttribute()
		{			
		}

		public GlobalizedDescriptionAttribute(string description)
			: base(description)
		{
		}

		public override string Description
		{			
			get
			{
				return (GetLocalizedString(base.Description));
			}
		}

		protected virtual string GetLocalizedString(string value)
		{
			string localizedString;
			string localizedDescription = null;
			try
			{				
				// The key is the stored text plus "Description": "Width" looks up
				// "WidthDescription". The empty catch swallows any exception, including one from a
				// null ResourecManager, so the stored text is returned instead.
				localizedDescription = ResourecManager.GetString(value + "Description");
			}
			catch{}
			localizedString = localizedDescription != null ? localizedDescription : base.Description;
			return (localizedString);
		}
	}
}
