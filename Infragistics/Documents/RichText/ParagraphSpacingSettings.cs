/*
 * Holds three optional spacing values for a paragraph: space before, space after and line spacing.
 * Each is stored as a nullable struct, where null means the value has not been set. The public
 * setters write through SetField, tagged with an id from StorageProps. The nested Info class
 * registers the same three fields with the storage layer, so it can create instances, read and
 * write fields by id, and build a resolver for a target. One shared Info instance serves every
 * object of this type.
 */
#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Documents.RichText;
using Infragistics.Collections;

#endregion // Using directives

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Serialization and feature settings specific to a paragraph and its content.
	/// </summary>
	/// <seealso cref="SectionSettings"/>
	/// <seealso cref="ParagraphSettings"/>
	/// <seealso cref="CharacterSettings"/>
	/// <seealso cref="PageSettings"/>
	/// <seealso cref="PaperSettings"/>
	/// <seealso cref="ObjectSettings"/>
	/// <seealso cref="BorderSettingsBase"/>
	/// <seealso cref="TableBorderSettings"/>
	/// <seealso cref="TableCellBorderSettings"/>
	/// <seealso cref="DrawingCanvasBorderSettings"/>
	public sealed class ParagraphSpacingSettings : RichTextSettingsBase
	{
		#region Base class overrides

			#region PropsInfo

				/// <summary>
				/// Returns the shared static Info singleton rather than a new object, so every
				/// instance of this class uses the same property table.
				/// </summary>
				internal override RichTextObjectBase.StorageProps.Info PropsInfo
				{
					get { return ParagraphSpacingSettings.StorageProps.Info.Instance; }
				}

			#endregion // PropsInfo

		#endregion	// Base class overrides

		#region Public properties

			#region AfterParagraph

		private System.Nullable<ParagraphVerticalSpacing> _afterParagraph;
		/// <summary>
		/// Gets or sets the size of the space after the paragraph.
		/// </summary>
		public System.Nullable<ParagraphVerticalSpacing> AfterParagraph
		{
			get { return _afterParagraph; }
			set
			{
				// The third argument ties this write to the AfterParagraph storage id, which is
				// the same id used when the field is registered in Info.Initialize.
				this.SetField(ref _afterParagraph, value, StorageProps.AfterParagraph);
			}
		}
			#endregion // AfterParagraph

			#region BeforeParagraph

		private System.Nullable<ParagraphVerticalSpacing> _beforeParagraph;
		/// <summary>
		/// Gets or sets the size of the space before the paragraph.
		/// </summary>
		public System.Nullable<ParagraphVerticalSpacing> BeforeParagraph
		{
			get { return _beforeParagraph; }
			set
			{
				this.SetField(ref _beforeParagraph, value, StorageProps.BeforeParagraph);
			}
		}
			#endregion // BeforeParagraph

			#region LineSpacing

		/// <summary>
		/// Null here means no line spacing has been set at this level; a non-null value is a
		/// LineSpacing struct.
		/// </summary>
		private System.Nullable<LineSpacing> _lineSpacing;
		/// <summary>
		/// Gets or sets the minimum height of each line of text within the paragraph.
		/// </summary>
		public System.Nullable<LineSpacing> LineSpacing
		{
			get { return _lineSpacing; }
			set
			{
				this.SetField(ref _lineSpacing, value, StorageProps.LineSpacing);
			}
		}

			#endregion // LineSpacing

		#endregion	// Public properties

		#region StorageProps

		internal static class StorageProps
		{
			/// <summary>
			/// These ids must stay distinct within this type, because FillMap stores the entries in
			/// a map keyed by integer id; each one is paired with its backing field in Initialize.
			/// </summary>
			internal const int AfterParagraph = 0;
			internal const int BeforeParagraph = 1;
			internal const int LineSpacing = 2;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// Created once per type when the class is first used, and returned by every
				/// instance's PropsInfo.
				/// </summary>
				internal static readonly ParagraphSpacingSettings.StorageProps.Info Instance = new ParagraphSpacingSettings.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new ParagraphSpacingSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The `as` cast gives a resolver over null instead of throwing when the target
					// is not a ParagraphSpacingSettings.
					return new RichTextObjectBase.PropertyResolver<ParagraphSpacingSettings>(target as ParagraphSpacingSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// Inherited entries are added to the map first; this type's three entries are
					// then filled in alongside them.
					base.Initialize(map);

					// Each entry pairs an id and a name with a getter and a setter lambda on the
					// backing field. The setter uses the two-argument SetField, without a storage
					// id, and the registered default for all three is null.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{
						CreateProp<System.Nullable<ParagraphVerticalSpacing>,ParagraphSpacingSettings>
							( AfterParagraph
							, "AfterParagraph"
							, usageOwner => usageOwner._afterParagraph
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._afterParagraph, v)
                            , default(System.Nullable<ParagraphVerticalSpacing>)
							),
						CreateProp<System.Nullable<ParagraphVerticalSpacing>,ParagraphSpacingSettings>
							( BeforeParagraph
							, "BeforeParagraph"
							, usageOwner => usageOwner._beforeParagraph
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._beforeParagraph, v)
                            , default(System.Nullable<ParagraphVerticalSpacing>)
							),
						CreateProp<System.Nullable<LineSpacing>,ParagraphSpacingSettings>
							( LineSpacing
							, "LineSpacing"
							, usageOwner => usageOwner._lineSpacing
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._lineSpacing, v)
                            , default(System.Nullable<LineSpacing>)
							),
					};

					// Adds the three entries to the map, keyed by their ids.
					StoragePropsInfo.FillMap(props, map);
				}
			}
		}
		#endregion // StorageProps
    }
}
