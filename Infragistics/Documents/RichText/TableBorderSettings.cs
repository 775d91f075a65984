using Infragistics.Documents.RichText.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Determines the borders of a <see cref="TableAreaArea"/>.
	/// </summary>
	/// <seealso cref="SectionSettings"/>
	/// <seealso cref="TableAreaSettings"/>
	/// <seealso cref="TableAreaArea"/>
	/// <seealso cref="Infragistics.Documents.RichText.Serialization.BorderSide"/>
	public sealed class TableBorderSettings : TableBorderSettingsBase
	{
		#region Base class overrides

			#region PropsInfo

			internal override RichTextObjectBase.StorageProps.Info PropsInfo
			{
				get { return TableBorderSettings.StorageProps.Info.Instance; }
			}

			#endregion // PropsInfo
		
		#endregion // Base class overrides
			#region Internal Methods

		#region GetBorder
		/// <summary>
		/// Returns the <see cref="RichTextBorder"/> for the specified <see cref="BorderSide"/>.
		/// </summary>
		/// <param name="borderSide">The side of the table for which to retrieve the border.</param>
		/// <returns>Returns the <see cref="RichTextBorder"/> for the specified <see cref="BorderSide"/> if it is applicable. If the border is not applicable, then it will return <see langword="null"/>.</returns>
		internal RichTextBorder GetBorder(BorderSide borderSide)
		{
			// Maps each side to its stored border; Top and Bottom come from the base class.
			switch (borderSide)
			{
				case BorderSide.Start:
					return this.Start;

				case BorderSide.Top:
					return this.Top;

				case BorderSide.End:
					return this.End;

				case BorderSide.Bottom:
					return this.Bottom;

				case BorderSide.InsideHorizontal:
					return this.InsideHorizontal;

				case BorderSide.InsideVertical:
					return this.InsideVertical;

				case BorderSide.BottomLeftToTopRight:
				case BorderSide.BottomRightToTopLeft:
					// Borders on the diagonal lines are not supported by Tables
					return null;

				// Any side not listed has no table border and yields null.
				default:
					return null;
			}
		}
		#endregion // GetBorder

			#endregion // Internal Methods

		#region StorageProps
		internal static class StorageProps
		{
			/// <summary>
			/// Adds no properties; it reuses the base registration and only supplies the concrete
			/// type.
			/// </summary>
			internal class Info : TableBorderSettingsBase.StorageProps.Info
			{
				internal static readonly TableBorderSettings.StorageProps.Info Instance = new TableBorderSettings.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new TableBorderSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<TableBorderSettings>(target as TableBorderSettings);
				}
			}
		}
		#endregion StorageProps
	}
}
