using System;

namespace Infragistics.Documents.RichText
{
	#region TextFrameSettings Class

	/// <summary>
	/// Describes the settings of a text frame, such as its size, padding, drop cap and wrapping.
	/// </summary>
	/// <seealso cref="TextFrameSettings"/>
	public sealed class TextFrameSettings : FrameSettingsBase
	{
		/// <summary>
		/// Every setting is nullable so that null can mean "not set on this frame", and the
		/// transfer logic can tell an explicit value apart from an unset one.
		/// </summary>
		[WeakOwnerField(true)] private bool? _anchorLock;
		[WeakOwnerField(true)] private TextFrameDropCap? _dropCap;
		[WeakOwnerField(true)] private int? _dropCapLines;
		[WeakOwnerField(true)] private TextFrameHeight? _height;
		[WeakOwnerField(true)] private Extent? _horizontalPadding;
		[WeakOwnerField(true)] private Extent? _verticalPadding;
		[WeakOwnerField(true)] private Extent? _width;
		[WeakOwnerField(true)] private TextFrameWrap? _wrap;
		/// <summary>
		/// Hands back the shared metadata singleton, so all frames use one property map rather than
		/// building one each.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }
		/// <summary>
		/// Gets or sets if the anchor of the text frame is locked.
		/// </summary>
		/// <exception cref="InvalidOperationException">The setting of the property is not permitted at this
		/// time in the frames life cycle.</exception>
		public bool? AnchorLock { get { return _anchorLock; } set { this.SetField(ref _anchorLock, value, StorageProps.AnchorLock); } }
		/// <summary>
		/// Gets or sets the drop cap settings for the text frame.
		/// </summary>
		public TextFrameDropCap? DropCap { get { return _dropCap; } set { this.SetField(ref _dropCap, value, StorageProps.DropCap); } }
		/// <summary>
		/// Gets or sets the number of lines a drop cap should span or <see langword="null"/> to leave unchanged.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="value"/> is not to the range of 1
		/// to 10, inclusive.</exception>
		public Nullable<int> DropCapLines
		{
			get { return _dropCapLines; }
			set
			{
				// Null is let through unchecked, so a caller can always clear the drop cap line
				// count; only a non-null value must fall in the range 1 to 10.
				if (value != null)
					if (value < 1 || value > 10)
						throw new ArgumentOutOfRangeException("DropCapLines", "Must be a value from 1 to 10");

				// Validation runs before SetField, so an out-of-range value throws and leaves the
				// stored field and any change notification untouched.
				this.SetField(ref _dropCapLines, value, StorageProps.DropCapLines);
			}
		}
		/// <summary>
		/// Gets or sets the height of the text frame.
		/// </summary>
		public TextFrameHeight? Height { get { return _height; } set { this.SetField(ref _height, value, StorageProps.Height); } }
		/// <summary>
		/// Gets or sets the desired horizontal padding between the text in the frame and its surrounding
		/// borders or <see langword="null"/> to have none.
		/// </summary>
		public Extent? HorizontalPadding { get { return _horizontalPadding; } set { this.SetField(ref _horizontalPadding, value, StorageProps.HorizontalPadding); } }
		/// <summary>
		/// Gets or sets the desired vertical padding between the text in the frame and its surrounding borders
		/// or <see langword="null"/> to have none.
		/// </summary>
		public Extent? VerticalPadding { get { return _verticalPadding; } set { this.SetField(ref _verticalPadding, value, StorageProps.VerticalPadding); } }
		/// <summary>
		/// Gets or sets the width of the text frame or <see langword="null"/> to allow the text frame to auto-size.
		/// </summary>
		public Extent? Width { get { return _width; } set { this.SetField(ref _width, value, StorageProps.Width); } }
		/// <summary>
		/// Gets or sets how content of a tight-wrapped frame should be wrapped around the frame or
		/// <see langword="null"/> to leave unchanged.
		/// </summary>
		public TextFrameWrap? Wrap { get { return _wrap; } set { this.SetField(ref _wrap, value, StorageProps.Wrap); } }
		/// <summary>
		/// Provides metadata about the <see cref="TextFrameSettings"/> class.
		/// </summary>
		/// <remarks>
		/// <para class="body"><see cref="TextFrameSettings"/> defines custom object transfer logic. For more information
		/// about the <see cref="RichTextStorageProps{TOwner}.Info"/> class, please refer to the documentation
		/// of the <see cref="RichTextObjectBase.StorageProps"/> member.</para>
		/// </remarks>
		internal static class StorageProps
		{
			/// <summary>
			/// These ids start at 0x6 and must not clash with the ids that
			/// FrameSettingsBase.StorageProps defines, because both sets are filled into one map. A
			/// new property needs a fresh id above 0xd.
			/// </summary>
			internal const int
				AnchorLock = 0x6,
				DropCap = 0x7,
				DropCapLines = 0x8,
				Height = 0x9,
				HorizontalPadding = 0xa,
				VerticalPadding = 0xb,
				Width = 0xc,
				Wrap = 0xd;
			/// <summary>
			/// Provides object transfer logic for the <see cref="StorageProps"/> class.
			/// </summary>
			/// <remarks>
			/// <para class="body">This class provides custom object transfer logic for the <see cref="StorageProps"/>
			/// class. For more information on the <see cref="RichTextStorageProps{TOwner}.Info"/> class and the
			/// transfer model, please refer to the documentation of the <see cref="RichTextObjectBase.StorageProps"/>
			/// member.</para>
			/// </remarks>
			internal class Info : FrameSettingsBase.StorageProps.Info
			{
				/// <summary>
				/// One shared instance backs PropsInfo for every TextFrameSettings, so the map is
				/// built once.
				/// </summary>
				internal static readonly Info Instance = new Info();
				internal override RichTextObjectBase CreateNew() { return new TextFrameSettings(); }
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target) { return new RichTextObjectBase.PropertyResolver<TextFrameSettings>(target as TextFrameSettings); }

				/// <summary>
				/// The base properties are registered first so that this class's entries are added
				/// to the same map alongside them.
				/// </summary>
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// Each entry's setter writes the field directly and skips the public property
					// setter. A transferred DropCapLines value is therefore not range-checked
					// here.
					StoragePropsInfo.PropInfo[]	props = {
						// AnchorLock
						CreateProp(StorageProps.AnchorLock, "AnchorLock", (instance) => instance.AnchorLock,
							(instance, value) => instance.SetField(ref instance._anchorLock, value)),
						// DropCap
						CreateProp(StorageProps.DropCap, "DropCap", (instance) => instance.DropCap,
							(instance, value) => instance.SetField(ref instance._dropCap, value), StoragePropsInfo.CopyMethod.CopyValue,
							TextFrameDropCap.None),
						// DropCapLines
						CreateProp(StorageProps.DropCapLines, "DropCapLines", (instance) => instance.DropCapLines,
							(instance, value) => instance.SetField(ref instance._dropCapLines, value)),
						// Height
						CreateProp(StorageProps.Height, "Height", (instance) => instance.Height,
							(instance, value) => instance.SetField(ref instance._height, value)),
						// HorizontalPadding
						CreateProp(StorageProps.HorizontalPadding, "HorizontalPadding", (instance) => instance.HorizontalPadding,
							(instance, value) => instance.SetField(ref instance._horizontalPadding, value)),
						// VerticalPadding
						CreateProp(StorageProps.VerticalPadding, "VerticalPadding", (instance) => instance.VerticalPadding,
							(instance, value) => instance.SetField(ref instance._verticalPadding, value)),
						// Width
						CreateProp(StorageProps.Width, "Width", (instance) => instance.Width,
							(instance, value) => instance.SetField(ref instance._width, value)),
						// Wrap
						CreateProp(StorageProps.Wrap, "Wrap", (instance) => instance.Wrap,
							(instance, value) => instance.SetField(ref instance._wrap, value), StoragePropsInfo.CopyMethod.CopyValue,
							TextFrameWrap.None),
					};

					// The map is keyed by the ids above, so two entries with the same id would
					// collide when the map is filled.
					StoragePropsInfo.FillMap(props, map);
				}

				/// <summary>
				/// Fixes the owner type to TextFrameSettings so the lambdas above can reach the
				/// private fields. Copying defaults to CopyValue.
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name,
					Func<TextFrameSettings, TValue> getter, Func<TextFrameSettings, TValue, bool> setter,
					StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default(TValue))
				{
					// Argument order differs from this overload: resolutionDefault comes before
					// copyMethod. The last argument is always default(TValue).
					return this.CreateProp<TValue, TextFrameSettings>(prop, name, getter, setter, resolutionDefault, copyMethod, default(TValue));
				}
			}
		}
	}

	#endregion  // TextFrameSettings Class
}
