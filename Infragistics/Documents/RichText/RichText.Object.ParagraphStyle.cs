using Infragistics.Documents.RichText;


namespace Infragistics.Documents.RichText
{
	#region ParagraphStyle Class

	/// <summary>
	/// Represents a reusable formatted collection of paragraph style settings.
	/// </summary>
	public sealed class ParagraphStyle : RichTextStyleBase, IParagraphSettingsOwner, ICharacterSettingsOwner
	{
		#region Private Members

		#region Storage Props

		#region StorageProps class

		internal static class StorageProps
		{
			#region Constants

			/// <summary>
			/// These ids share one map with the ids that RichTextStyleBase.StorageProps.Info
			/// registers first in Initialize, so they must not collide with them.
			/// </summary>
			internal const int CharacterSettings = 13;
			internal const int NextParagraphStyleId = 14;
			internal const int ParagraphSettings = 15;

			#endregion Constants

			internal class Info : RichTextStyleBase.StorageProps.Info
			{
				internal static readonly ParagraphStyle.StorageProps.Info Instance = new ParagraphStyle.StorageProps.Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new ParagraphStyle();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<ParagraphStyle>(target as ParagraphStyle);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// The two settings objects use CopyClone, so a copied style gets its own
					// settings instances. The style id string uses CopyValue.
					StoragePropsInfo.PropInfo[] infos = 
					{
						CreateProp<CharacterSettings, ParagraphStyle>
						(
							CharacterSettings,
							"CharacterSettings",
							(i) => i._characterSettings,
							(i, v) => i.SetField(ref i._characterSettings, v),
							null,
							StoragePropsInfo.CopyMethod.CopyClone
						),
						CreateProp<string, ParagraphStyle>
						(
							NextParagraphStyleId,
							"NextParagraphStyleId",
							(i) => i._nextParagraphStyleId,
							(i, v) => i.SetField(ref i._nextParagraphStyleId, v),
							null,
							StoragePropsInfo.CopyMethod.CopyValue
						),
						CreateProp<ParagraphSettings, ParagraphStyle>
						(
							ParagraphSettings,
							"ParagraphSettings",
							(i) => i._paragraphSettings,
							(i, v) => i.SetField(ref i._paragraphSettings, v),
							null,
							StoragePropsInfo.CopyMethod.CopyClone
						)
					};

					StoragePropsInfo.FillMap(infos, map);
				}
			}
		}

		#endregion // StorageProps class

		#endregion // Storage Props 

		private CharacterSettings _characterSettings;
		private string _nextParagraphStyleId;
		private ParagraphSettings _paragraphSettings;

		#endregion // Private Members

		#region Constructor

		/// <summary>
		/// Creates a new paragraph style.
		/// </summary>
		public ParagraphStyle()
			: base()
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return ParagraphStyle.StorageProps.Info.Instance; }
		}
		#endregion // PropsInfo

		#region ResolveToDefaultNormalStyleOverride

		/// <summary>
		/// The merge calls below run in priority order: document default paragraph settings, then
		/// character settings from this style and the document, then the default normal style, then
		/// environment defaults. Reordering the calls changes which level wins for a property.
		/// </summary>
		internal override void ResolveToDefaultNormalStyleOverride(RichTextObjectBase.PropertyResolverBase resolver, DocumentRootNode root)
		{
			base.ResolveToDefaultNormalStyleOverride(resolver, root);

			// Apply the paragraph settings specified on the document
			DocumentSettings documentSettings = root != null ? root.Settings : null;
			ParagraphSettings defaultPSettings = documentSettings != null ? documentSettings.DefaultParagraphSettings : null;
			if (defaultPSettings != null)
				resolver.MergeProperties(new ParagraphStyle { ParagraphSettings = defaultPSettings });

			// Including the character settings from the overall paragraph style
			ParagraphStyle thisPStyle = resolver.Target as ParagraphStyle;
			RichTextObjectBase.PropertyResolver<CharacterSettings> charSettingsResolver = Utilities.CreateResolver<CharacterSettings>();
			if (thisPStyle.CharacterSettings != null)
				charSettingsResolver.MergeProperties(thisPStyle.CharacterSettings);

			// And the specified default character settings on the document
			CharacterSettings defaultCharSettings = documentSettings != null ? documentSettings.DefaultCharacterSettings : null;
			if (defaultCharSettings != null)
				charSettingsResolver.MergeProperties(defaultCharSettings);

			// Now merge those resolved character settings into the resolved paragraph style
			resolver.MergeProperties(new ParagraphStyle { CharacterSettings = charSettingsResolver.Target as CharacterSettings });

			// The default paragraph comes after the document default paragraph settings and before the environment default paragraph settings
			// in the priority ordering, so if we are not currently using the environment default style, we need to apply it's settings to the
			// resolved paragraph settings now.
			ParagraphStyle defaultNormalPStyle = RichTextDocument.DefaultNormalStyle;
			// The default normal style skips this step so that its own resolved form is never
			// merged back into itself.
			if (defaultNormalPStyle != this)
			{
				resolver.MergeProperties(defaultNormalPStyle.Resolved);
			}

			// At this point, the resolved paragraph style will have some property values set if the setting is specified at some point or
			// it will be null if the setting is not specified at any level. The next step is to add the environment specified values (as
			// opposed to the specified document values) by merging in the environment default paragraph settings and the environment
			// default character settings. As opposed to the specified document values, these environment values will not be merged if 
			// the property is not specified so that the resolved paragraph style doesn't remain unspecified.
			ParagraphStyle envDefaultPSettings = new ParagraphStyle();
			envDefaultPSettings.CharacterSettings = RichTextDocument.DefaultCharacterSettings;
			envDefaultPSettings.ParagraphSettings = RichTextDocument.DefaultParagraphSettings;
			resolver.MergeProperties(envDefaultPSettings);
		}

		#endregion // ResolveToDefaultNormalStyleOverride

		#endregion // Base Class Overrides

		#region Public Properties

		#region CharacterSettings

		/// <summary>
		/// Gets/sets the settings of the characters in this paragraph style.
		/// </summary>
		public CharacterSettings CharacterSettings
		{
			get { return _characterSettings; }
			set
			{
				this.SetField(ref _characterSettings, value, ParagraphStyle.StorageProps.CharacterSettings);
			}
		}

		#endregion // CharacterSettings

		#region NextParagraphStyleId

		/// <summary>
		/// Gets/sets the id of the style of the paragraph that comes after this one.
		/// </summary>
		public string NextParagraphStyleId
		{
			get { return _nextParagraphStyleId; }
			set
			{
				this.SetField(ref _nextParagraphStyleId, value, ParagraphStyle.StorageProps.NextParagraphStyleId);
			}
		}

		#endregion // NextParagraphStyleId

		#region ParagraphSettings

		/// <summary>
		/// Gets/sets the settings of this paragraph style.
		/// </summary>
		public ParagraphSettings ParagraphSettings
		{
			get { return _paragraphSettings; }
			set
			{
				this.SetField(ref _paragraphSettings, value, ParagraphStyle.StorageProps.ParagraphSettings);
			}
		}

		#endregion // ParagraphSettings

		#endregion // Public Properties
	}

	#endregion // ParagraphStyle Class
}
