using Infragistics.Collections;
using Infragistics.Documents.RichText.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Serialization and formatting settings for the border of a <see cref="TableAreaArea"/>.
	/// </summary>
	public abstract class TableBorderSettingsBase : BorderSettingsBase
	{
		#region Member Variables

		private RichTextBorder _end;
		private RichTextBorder _insideHorizontal;
		private RichTextBorder _insideVertical;
		private RichTextBorder _start;
		#endregion // Member Variables

		/// <summary>
		/// Initializes a new instance of the <see cref="TableBorderSettingsBase"/> class.
		/// </summary>
		internal TableBorderSettingsBase()
		{
		}

		#region Properties
		/// <summary>
		/// Returns or sets the end exterior border for the area.
		/// </summary>
		public RichTextBorder End
		{
			get { return _end; }
			set
			{
				this.SetField(ref _end, value,  StorageProps.End );
			}
		}

		/// <summary>
		/// Returns or sets the border of the inner horizontal lines between cells.
		/// </summary>
		public RichTextBorder InsideHorizontal
		{
			get { return _insideHorizontal; }
			set
			{
				this.SetField(ref _insideHorizontal, value, StorageProps.InsideHorizontal );
			}
		}

		/// <summary>
		/// Returns or sets the border of the inner vertical lines between cells.
		/// </summary>
		public RichTextBorder InsideVertical
		{
			get { return _insideVertical; }
			set
			{
				this.SetField(ref _insideVertical, value, StorageProps.InsideVertical );
			}
		}

		/// <summary>
		/// Returns or sets the 
		/// exterior border for the area.
		/// </summary>
		public RichTextBorder Start
		{
			get { return _start; }
			set
			{
				this.SetField(ref _start, value, StorageProps.Start);
			}
		}
		#endregion  // Properties

		#region StorageProps
		/// <summary>
		/// Ids start at 2, after those used by BorderSettingsBase; LastIdUsed lets derived classes
		/// continue numbering above 5.
		/// </summary>
		internal static class StorageProps
		{
			internal const int End = 2;
			internal const int InsideHorizontal = 3;
			internal const int InsideVertical = 4;
			internal const int Start = 5;
			internal const int LastIdUsed = 5;

			internal abstract class Info : BorderSettingsBase.StorageProps.Info
			{
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

				// Each border is cloned on copy so copied settings never share a RichTextBorder
				// instance.
				StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{
						CreateProp<RichTextBorder, TableBorderSettingsBase>
							( End
							, "End"
							, usageOwner => usageOwner._end
							, ( usageOwner, v ) => usageOwner.SetField( ref usageOwner._end, v )
							, copyMethod: StoragePropsInfo.CopyMethod.CopyClone
							),
						CreateProp<RichTextBorder, TableBorderSettingsBase>
							( InsideHorizontal
							, "InsideHorizontal"
							, usageOwner => usageOwner._insideHorizontal
							, ( usageOwner, v ) => usageOwner.SetField( ref usageOwner._insideHorizontal, v )
							, copyMethod: StoragePropsInfo.CopyMethod.CopyClone
							),
						CreateProp<RichTextBorder, TableBorderSettingsBase>
							( InsideVertical
							, "InsideVertical"
							, usageOwner => usageOwner._insideVertical
							, ( usageOwner, v ) => usageOwner.SetField( ref usageOwner._insideVertical, v )
							, copyMethod: StoragePropsInfo.CopyMethod.CopyClone
							),
						CreateProp<RichTextBorder, TableBorderSettingsBase>
							( Start
							, "Start"
							, usageOwner => usageOwner._start
							, ( usageOwner, v ) => usageOwner.SetField( ref usageOwner._start, v )
							, copyMethod: StoragePropsInfo.CopyMethod.CopyClone
							),
					};

					StoragePropsInfo.FillMap( props, map );
				}

			}
		}
	#endregion StorageProps
	}
}
