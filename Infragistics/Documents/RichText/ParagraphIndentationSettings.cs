/*
 * Holds a paragraph's optional end, first-line and start indentations, where null means not set.
 * Each property has an integer id in StorageProps, and the public setters pass that id to
 * SetField. The Info singleton maps the same ids to names and to getter and setter delegates, so
 * shared base code can create, read and write these settings generically.
 */
namespace Infragistics.Documents.RichText
{
	public sealed class ParagraphIndentationSettings : RichTextSettingsBase
	{
		internal static class StorageProps
		{
			/// <summary>
			/// Ids count up from 0 in the order End, FirstLine, Start. They must stay in step with
			/// the ids used by the property setters and by the map below.
			/// </summary>
			internal const int End = 0;
			internal const int FirstLine = End + 1;
			internal const int Start = FirstLine + 1;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new ParagraphIndentationSettings();
				}

				internal override PropertyResolverBase CreateResolver(object target)
				{
					return new PropertyResolver<ParagraphIndentationSettings>(target as ParagraphIndentationSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] infoArray =
					{
						this.CreateProp<Indentation?, ParagraphIndentationSettings>(End, "End", i => i._end, (i, v) => i.SetField(ref i._end, v)),
						this.CreateProp<FirstLineIndentation?, ParagraphIndentationSettings>(FirstLine, "FirstLine", i => i._firstLine, (i, v) => i.SetField(ref i._firstLine, v)),
						this.CreateProp<Indentation?, ParagraphIndentationSettings>(Start, "Start", i => i._start, (i, v) => i.SetField(ref i._start, v)),
					};
					// Adds these three entries to the map after base.Initialize has run.
					Infragistics.Documents.RichText.StoragePropsInfo.FillMap(infoArray, map);
				}
			}
		}

		private Indentation? _end;
		private FirstLineIndentation? _firstLine;
		private Indentation? _start;

		public Indentation? End
		{
			get { return this._end; }

			set { this.SetField(ref this._end, value, StorageProps.End); }
		}

		public FirstLineIndentation? FirstLine
		{
			get { return this._firstLine; }

			set { this.SetField(ref this._firstLine, value, StorageProps.FirstLine); }
		}

		public Indentation? Start
		{
			get { return this._start; }

			set { this.SetField(ref this._start, value, StorageProps.Start); }
		}

		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }
	}
}
