using System;
using System.Linq;

#pragma warning disable 1591

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A class describing a floating table's settings.
    /// </summary>
	public sealed class FloatingTableSettings : FrameSettingsBase
    {
		#region Private Members

		bool? _allowOverlap;
		Extent? _bottomFromText;
		Extent? _leftFromText;
		Extent? _rightFromText;
		Extent? _topFromText;
		#endregion //Private Members

		#region StorageProps

		/// <summary>
		/// Ids continue from the base: AllowOverlap is LastIdUsed + 1 = 6, and TopFromText ends at
		/// 10, so these entries do not collide with base entries in the same map.
		/// </summary>
		internal static class StorageProps // : IStorageProps
		{
			internal const int AllowOverlap = FrameSettingsBase.StorageProps.LastIdUsed + 1;
			internal const int BottomFromText = AllowOverlap + 1;
			internal const int LeftFromText = BottomFromText + 1;
			internal const int RightFromText = LeftFromText + 1;
			internal const int TopFromText = RightFromText + 1;

			internal class Info : FrameSettingsBase.StorageProps.Info
			{
				internal static readonly FloatingTableSettings.StorageProps.Info Instance = new FloatingTableSettings.StorageProps.Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new FloatingTableSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<FloatingTableSettings>(target as FloatingTableSettings);
				}

				/// <summary>
				/// Calls the base first so the six frame entries come before the five table entries
				/// in one map.
				/// </summary>
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// All five entries use the helper's defaults: copy by value, and null as the
					// resolution default.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {

						// create our key-value pairs for _allowOverlap
						this.CreateProp(FloatingTableSettings.StorageProps.AllowOverlap,
							"AllowOverlap",
							i => i._allowOverlap,
							(i, v) => i.SetField(ref i._allowOverlap, v)),

						this.CreateProp(FloatingTableSettings.StorageProps.BottomFromText,
							"BottomFromText", 
							i => i._bottomFromText,
							(i, v) => i.SetField(ref i._bottomFromText, v)),
						
						// create our key-value pairs for _leftFromText
						this.CreateProp(FloatingTableSettings.StorageProps.LeftFromText,
							"LeftFromText", 
							i => i._leftFromText,
							(i, v) => i.SetField(ref i._leftFromText, v)),
						
						// create our key-value pairs for _rightFromText
						this.CreateProp(FloatingTableSettings.StorageProps.RightFromText,
							"RightFromText", 
							i => i._rightFromText,
							(i, v) => i.SetField(ref i._rightFromText, v)),

						// create our key-value pairs for _topFromText
						this.CreateProp(FloatingTableSettings.StorageProps.TopFromText,
							"TopFromText", 
							i => i._topFromText,
							(i, v) => i.SetField(ref i._topFromText, v))

					};

					StoragePropsInfo.FillMap(props, map);

				}

				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name,
					Func<FloatingTableSettings, TValue> getter,
					Func<FloatingTableSettings, TValue, bool> setter,
					StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue,
					TValue resolutionDefault = default(TValue))
				{
					// Same adapter as in FrameSettingsBase, typed to FloatingTableSettings so the
					// lambdas can reach its private fields.
					return this.CreateProp<TValue, FloatingTableSettings>(prop, name, getter, setter, resolutionDefault, copyMethod, default(TValue));
				}
			}
		}
		#endregion //StorageProps

		#region Base class overrides

		/// <summary>
		/// Returns the table's own Info so both frame and table ids are resolved for this object.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return FloatingTableSettings.StorageProps.Info.Instance; } }
		#endregion //Base class overrides

		/// <summary>
		/// Allow overlap between this and other floating tables.
		/// </summary>
		public bool? AllowOverlap
		{
			get { return _allowOverlap; }
			set { this.SetField(ref _allowOverlap, value, StorageProps.AllowOverlap); }
		}
		
		/// <summary>
        /// Gets/sets the clearance from the bottom of the <see cref="Table"/> 
        /// to intervening text.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">thrown if set value is negative.</exception>
		public Extent? BottomFromText
        {
			get { return _bottomFromText; }
            set 
            {
                // Null skips the check and clears the value; a set value must have zero or more
                // Emus or an ArgumentOutOfRangeException is thrown before anything is stored.
                if (null != value)
                    CoreUtilities.ValidateIsNotNegative(value.Value.Emus);

				// Reached only after the check succeeds, so a rejected value leaves the old
				// clearance and records no change.
				this.SetField(ref _bottomFromText, value, StorageProps.BottomFromText);
            }
        }
        
		/// <summary>
        /// Gets/sets the clearance from the left side of the <see cref="Table"/> 
        /// to intervening text.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">thrown if set value is negative.</exception>
		public Extent? LeftFromText
        {
			get { return _leftFromText; }
            set
            {
                // Same rule as BottomFromText: null clears the value, a negative Emus count throws
                // before the field changes.
                if (value != null)
                    CoreUtilities.ValidateIsNotNegative(value.Value.Emus);

				this.SetField(ref _leftFromText, value, StorageProps.LeftFromText);
            }
        }
        
		/// <summary>
        /// Gets/sets the clearance from the right side of the <see cref="Table"/> 
        /// to intervening text.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">thrown if set value is negative.</exception>
		public Extent? RightFromText
        {
			get { return _rightFromText; }
            set
            {
                // Zero is allowed; only a negative Emus count is rejected.
                if (null != value)
                    CoreUtilities.ValidateIsNotNegative(value.Value.Emus);

				this.SetField(ref _rightFromText, value, StorageProps.RightFromText);
            }
        }
        
		/// <summary>
        /// Gets/sets the clearance from the top of the <see cref="Table"/> 
        /// to intervening text.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">thrown if set value is negative.</exception>
		public Extent? TopFromText
        {
			get { return _topFromText; }
            set
            {
                // The check on the Emus count runs before SetField, so the store never records a
                // negative clearance.
                if (null != value)
                    CoreUtilities.ValidateIsNotNegative(value.Value.Emus);

				this.SetField(ref _topFromText, value, StorageProps.TopFromText);
            }
        }
    }
}
