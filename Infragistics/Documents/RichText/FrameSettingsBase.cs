using System;
using System.Linq;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A base class for objects that describe a frame's formatting settings.
    /// </summary>
    public abstract class FrameSettingsBase : RichTextSettingsBase
    {
		#region Private Members

		TextFrameHorizontalAlignment? _horizontalAlignment;
		TextFrameAnchor? _horizontalAnchor;
		TextFrameVerticalAlignment? _verticalAlignment;
		TextFrameAnchor? _verticalAnchor;
		Extent? _x;
		Extent? _y;
		#endregion //Private Members

		#region StorageProps

		/// <summary>
		/// The ids run from 0 to 5; LastIdUsed marks the top so derived types can start their own
		/// ids right after it without overlapping.
		/// </summary>
		internal static class StorageProps // : IStorageProps
		{
			internal const int HorizontalAlignment = 0;
			internal const int HorizontalAnchor = HorizontalAlignment + 1;
			internal const int VerticalAlignment = HorizontalAnchor + 1;
			internal const int VerticalAnchor = VerticalAlignment + 1;
			internal const int X = VerticalAnchor + 1;
			internal const int Y = X + 1;
			/// <summary>
			/// Must follow the last id declared above; derived types number from LastIdUsed + 1,
			/// and a stale value would make ids collide.
			/// </summary>
			internal const int LastIdUsed = Y;

			/// <summary>
			/// Abstract, so each concrete frame type supplies its own CreateNew, CreateResolver and
			/// shared instance.
			/// </summary>
			internal abstract class Info : RichTextObjectBase.StorageProps.Info
			{

				protected override void Initialize(IMap<int, Infragistics.Documents.RichText.StoragePropsInfo.PropInfo> map)
				{
					// and create the lookup table
					base.Initialize(map);

					// Both anchors resolve to Page when unset; alignment and position have no
					// default and resolve to null.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
						// create our key-value pairs for _horizontalAlignment
						this.CreateProp(FrameSettingsBase.StorageProps.HorizontalAlignment,
							"HorizontalAlignment", 
							i => i.HorizontalAlignment,
							(i, v) => i.SetField(ref i._horizontalAlignment, v),
							StoragePropsInfo.CopyMethod.CopyValue,
							(TextFrameHorizontalAlignment?)null),
						
						// create our key-value pairs for _horizontalAnchor
						this.CreateProp(FrameSettingsBase.StorageProps.HorizontalAnchor,
							"HorizontalAnchor", 
							i => i.HorizontalAnchor,
							(i, v) => i.SetField(ref i._horizontalAnchor, v),
							StoragePropsInfo.CopyMethod.CopyValue,
							TextFrameAnchor.Page),

						// create our key-value pairs for _verticalAlignment
						this.CreateProp(FrameSettingsBase.StorageProps.VerticalAlignment,
							"VerticalAlignment", 
							i => i.VerticalAlignment,
							(i, v) => i.SetField(ref i._verticalAlignment, v),
							StoragePropsInfo.CopyMethod.CopyValue,
							(TextFrameVerticalAlignment?)null),
						
						// create our key-value pairs for _verticalAnchor
						this.CreateProp(FrameSettingsBase.StorageProps.VerticalAnchor,
							"VerticalAnchor", 
							i => i.VerticalAnchor,
							(i, v) => i.SetField(ref i._verticalAnchor, v),
							StoragePropsInfo.CopyMethod.CopyValue,
							TextFrameAnchor.Page),

						// create our key-value pairs for _x
						this.CreateProp(FrameSettingsBase.StorageProps.X,
							"X", 
							i => i.X,
							(i, v) => i.SetField(ref i._x, v),
							StoragePropsInfo.CopyMethod.CopyValue,
							(Extent?)null),

						// create our key-value pairs for _y
						this.CreateProp(FrameSettingsBase.StorageProps.Y,
							"Y", 
							i => i.Y,
							(i, v) => i.SetField(ref i._y, v),
							StoragePropsInfo.CopyMethod.CopyValue,
							(Extent?)null)
					};

					StoragePropsInfo.FillMap(props, map);
				}

				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name,
					Func<FrameSettingsBase, TValue> getter,
					Func<FrameSettingsBase, TValue, bool> setter,
					StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue,
					TValue resolutionDefault = default(TValue))
				{
					// The last argument passes default(TValue) where the caller's
					// resolutionDefault goes into the earlier slot, so only the resolution default
					// differs between entries.
					return this.CreateProp<TValue, FrameSettingsBase>(prop, name, getter, setter, resolutionDefault, copyMethod, default(TValue));
				}
			}
		}
		#endregion //StorageProps

		/// <summary>
        /// Gets/sets the horizontal alignment.
        /// </summary>
		public TextFrameHorizontalAlignment? HorizontalAlignment
        {
			get { return _horizontalAlignment;}
			// Only the nullable value is stored; a null alignment leaves placement to X and Y or
			// to what the resolver supplies.
			set { this.SetField(ref _horizontalAlignment, value, StorageProps.HorizontalAlignment); }
        }
       
		/// <summary>
		/// Represents the object from which the HorizontalAlignment is measured.
		/// </summary>
		public TextFrameAnchor? HorizontalAnchor
		{
			get { return _horizontalAnchor;}
			set { this.SetField(ref _horizontalAnchor, value, StorageProps.HorizontalAnchor); }
		}

		/// <summary>
        /// Gets/sets the vertical alignment.
        /// </summary>
		public TextFrameVerticalAlignment? VerticalAlignment
        {
			get { return _verticalAlignment; }
			set { this.SetField(ref _verticalAlignment, value, StorageProps.VerticalAlignment); }
        }
       
		/// <summary>
		/// Represents the object from which the VerticalAlignment is measured.
		/// </summary>
		public TextFrameAnchor? VerticalAnchor
		{
			get { return _verticalAnchor; }
			set { this.SetField(ref _verticalAnchor, value, StorageProps.VerticalAnchor); }
		}

		/// <summary>
		/// X is the absolute horizontal position of the frame.
		/// </summary>
        public Extent? X
        {
            get { return _x; }
            // No range check is made here, unlike the text clearances in FloatingTableSettings, so
            // negative positions are kept as given.
            set { this.SetField(ref this._x, value, StorageProps.X); }
        }
        
		/// <summary>
		/// As with X, but vertical.
		/// </summary>
        public Extent? Y
        {
            get { return _y; }
            set { this.SetField(ref this._y, value, StorageProps.Y); }
        }
        
    }
}
