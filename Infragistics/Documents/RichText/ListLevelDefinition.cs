/*
 * Describes one level of a numbered or bulleted list and turns a counter value into the label
 * shown for that level. Each public property stores its value through SetField with a StorageProps
 * id. The nested Info class registers the same ids with a getter, a setter, a copy method and a
 * resolution default, so the base class can copy and resolve properties generically.
 * ConvertToNumberFormat picks a rendering from the format type and hands letter and Roman forms to
 * helpers that share static numeral tables. One Info instance is returned by PropsInfo for every
 * level.
 */
namespace Infragistics.Documents.RichText
{
	using System;
	using System.Text;

	public sealed class ListLevelDefinition : RichTextObjectBase, IParagraphSettingsOwner, ICharacterSettingsOwner
	{
		private int _level;
		private string _levelText;
		private Nullable<NumberAlignment> _numberAlignment;
		private NumberFormat _numberFormat;
		/// <summary>
		/// Character formatting for the number or bullet symbol, exposed both as NumberSettings and
		/// through ICharacterSettingsOwner.
		/// </summary>
		private CharacterSettings _numberSymbolSettings;
		private Nullable<NumberSuffix> _numberSymbolSuffix;
		private ParagraphSettings _paragraphSettings;
		private string _paragraphStyleId;
		private Nullable<int> _restartAtLevel;
		private Nullable<int> _start;
		private Nullable<bool> _useLegalNumberFormat;

		/// <summary>
		/// The interface's character settings are routed to NumberSettings, so callers formatting
		/// through ICharacterSettingsOwner read and write the symbol formatting.
		/// </summary>
		CharacterSettings ICharacterSettingsOwner.CharacterSettings
		{
			get { return this.NumberSettings; }
			set { this.NumberSettings = value; }
		}

		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return ListLevelDefinition.StorageProps.Info.Instance; } }

		public int Level
		{
			get { return this._level; }
			set
			{
				// The range check runs before SetField, with 0 and 8 as its bounds.
				Utilities.ValidateInRange(value, "Level", 0, 8);
				this.SetField(ref this._level, value, StorageProps.Level);
			}
		}

		public string LevelText
		{
			get { return this._levelText; }
			set { this.SetField(ref this._levelText, value, StorageProps.LevelText); }
		}

		public Nullable<NumberAlignment> NumberAlignment
		{
			get { return this._numberAlignment; }
			set { this.SetField(ref this._numberAlignment, value, StorageProps.NumberAlignment); }
		}

		public NumberFormat NumberFormat
		{
			get { return this._numberFormat; }
			set { this.SetField(ref this._numberFormat, value, StorageProps.NumberFormat); }
		}

		public CharacterSettings NumberSettings
		{
			get { return this._numberSymbolSettings; }
			set { this.SetField(ref this._numberSymbolSettings, value, StorageProps.NumberSettings); }
		}

		public Nullable<NumberSuffix> NumberSuffix
		{
			get { return this._numberSymbolSuffix; }
			set { this.SetField(ref this._numberSymbolSuffix, value, StorageProps.NumberSuffix); }
		}

		public ParagraphSettings ParagraphSettings
		{
			get { return this._paragraphSettings; }
			set { this.SetField(ref this._paragraphSettings, value, StorageProps.ParagraphSettings); }
		}

		public string ParagraphStyleId
		{
			get { return this._paragraphStyleId; }
			set { this.SetField(ref this._paragraphStyleId, value, StorageProps.ParagraphStyleId); }
		}

		public Nullable<int> RestartAtLevel
		{
			get { return this._restartAtLevel; }
			set { this.SetField(ref this._restartAtLevel, value, StorageProps.RestartAtLevel); }
		}

		public Nullable<int> Start
		{
			get { return this._start; }
			set
			{
				// A negative start is stored as null rather than kept, so setting -3 leaves Start
				// unset; the property map resolves an unset Start to 1.
				if (value.HasValue && value.Value < 0)
					value = null;

				this.SetField(ref this._start, value, StorageProps.Start);
			}
		}

		public Nullable<bool> UseLegalNumberFormat
		{
			get { return this._useLegalNumberFormat; }
			set { this.SetField(ref this._useLegalNumberFormat, value, StorageProps.UseLegalNumberFormat); }
		}

		internal static readonly NumberFormat DefaultNumberFormat = NumberFormat.Bullet;

		/// <summary>
		/// Creates an empty ParagraphSettings on first access so callers can set paragraph values
		/// without a null check; the assignment goes through the ParagraphSettings property and so
		/// through SetField like any other set.
		/// </summary>
		internal ParagraphSettings ParagraphSettingsAllocated
		{
			get
			{
				if (this.ParagraphSettings == null)
					this.ParagraphSettings = new ParagraphSettings();
				return this.ParagraphSettings;
			}
		}

		internal string ConvertToNumberFormat(int value)
		{
			// A null NumberFormat is treated as Bullet, so a level with no format returns its
			// LevelText.
			NumberFormatType formatType = null != this._numberFormat ? this._numberFormat.Type : NumberFormatType.Bullet;
			switch (formatType)
			{
				case NumberFormatType.DecimalEnclosedFullstop:
					// Enclosed decimal forms are only produced below 21; 21 or more breaks out to
					// plain digits, e.g. 3 gives "3." while 25 gives "25".
					if (value < 21)
						return string.Format("{0}.", value);
					break;
				case NumberFormatType.DecimalEnclosedParen:
					if (value < 21)
						return string.Format("({0})", value);
					break;
				case NumberFormatType.Bullet:
					// Bullets ignore the counter and return the level text as stored, which may be
					// null.
					return this._levelText;
				case NumberFormatType.LowerLetter:
					return ConvertToLetter(value, false);
				case NumberFormatType.UpperLetter:
					return ConvertToLetter(value, true);
				case NumberFormatType.LowerRoman:
					return ConvertToRoman(value, false);
				case NumberFormatType.UpperRoman:
					return ConvertToRoman(value, true);
			}

			// Other format types, and the enclosed forms from 21 up, render as plain decimal
			// digits.
			return value.ToString();
		}

		internal NumberFormat GetResolvedNumberFormat()
		{
			// Returns the stored format, or the shared DefaultNumberFormat instance when none is
			// set.
			return this.NumberFormat ?? DefaultNumberFormat;
		}

		private static string ConvertToLetter(int value, bool upper)
		{
			if (value <= 0)
				return string.Empty;

			// Letters repeat rather than carry: the zero-based index picks the letter modulo 26
			// and each full pass of the alphabet adds one more copy, e.g. 1 gives a, 26 gives z,
			// 27 gives aa, 54 gives bbb.
			int n = (value - 1);
			ushort letterIndex = (ushort)(n % 26);
			char letter = (char)((upper ? 'A' : 'a') + letterIndex);
			// The repeat count cycles through 1 to 30, so 781 (n = 780, 780 / 26 = 30) wraps back
			// to a single a.
			int count = n / 26 % 30 + 1;

			return new string(letter, count);
		}

		/// <summary>
		/// Parallel tables in descending order, including the subtractive pairs, so a greedy pass
		/// yields standard Roman numerals; index i in values matches index i in both numeral
		/// arrays.
		/// </summary>
		private static readonly int[] values = new int[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
		private static readonly string[] numeralsUpper = new string[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
		private static readonly string[] numeralsLower = new string[] { "m", "cm", "d", "cd", "c", "xc", "l", "xl", "x", "ix", "v", "iv", "i" };

		private static string ConvertToRoman(int value, bool upper)
		{
			if (value <= 0)
				return string.Empty;

			value = (value - 1) % (Int16.MaxValue) + 1;
			string[] numerals = upper ? numeralsUpper : numeralsLower;
			StringBuilder roman = new StringBuilder();

			// Greedily subtracts the largest amount that still fits, e.g. 1994 takes M, CM, XC and
			// IV to give MCMXCIV.
			for (int i = 0; i < ListLevelDefinition.values.Length; ++i)
			{
				int amount = ListLevelDefinition.values[i];
				string numeral = numerals[i];

				while (value >= amount)
				{
					value -= amount;
					roman.Append(numeral);
				}
			}

			return roman.ToString();
		}

		/// <summary>
		/// Property ids used both by the setters' SetField calls and as keys in the map built by
		/// Info.Initialize, so each id must stay unique within this class.
		/// </summary>
		internal static class StorageProps
		{
			internal const int Level = 0;
			internal const int LevelText = 1;
			internal const int NumberAlignment = 2;
			internal const int NumberFormat = 3;
			internal const int NumberSettings = 4;
			internal const int NumberSuffix = 5;
			internal const int ParagraphSettings = 6;
			internal const int ParagraphStyleId = 7;
			internal const int RestartAtLevel = 8;
			internal const int Start = 9;
			internal const int UseLegalNumberFormat = 10;

			internal new class Info : RichTextObjectBase.StorageProps.Info
			{
				internal override RichTextObjectBase CreateNew()
				{
					return new ListLevelDefinition();
				}

				/// <summary>
				/// No resolver is created for list levels, unlike the image transform, whose Info
				/// returns a PropertyResolver.
				/// </summary>
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return null;
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// Each entry pairs an id and name with a getter and a setter that writes the
					// raw field through SetField, bypassing public setter checks such as the Level
					// range and the negative Start handling. The two settings objects are cloned
					// on copy while the rest copy their value, and ParagraphStyleId and
					// RestartAtLevel take the helper's defaults of value copy and null.
					var list = new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp(StorageProps.Level		, "Level"				, (i) => i.Level					, (i, v) => i.SetField(ref i._level				, v), StoragePropsInfo.CopyMethod.CopyValue, 0),
						this.CreateProp(StorageProps.LevelText	, "LevelText"			, (i) => i.LevelText				, (i, v) => i.SetField(ref i._levelText			, v), StoragePropsInfo.CopyMethod.CopyValue, null),
						this.CreateProp(StorageProps.NumberAlignment, "NumberAlignment"	, (i) => i.NumberAlignment			, (i, v) => i.SetField(ref i._numberAlignment	, v), StoragePropsInfo.CopyMethod.CopyValue, Infragistics.Documents.RichText.NumberAlignment.Left),
						this.CreateProp(StorageProps.NumberFormat, "NumberFormat"		, (i) => i.NumberFormat				, (i, v) => i.SetField(ref i._numberFormat		, v), StoragePropsInfo.CopyMethod.CopyValue, ListLevelDefinition.DefaultNumberFormat),
						this.CreateProp(StorageProps.NumberSettings,"NumberSettings"	, (i) => i._numberSymbolSettings	, (i, v) => i.SetField(ref i._numberSymbolSettings, v), StoragePropsInfo.CopyMethod.CopyClone, null),
						this.CreateProp(StorageProps.NumberSuffix, "NumberSuffix"		, (i) => i.NumberSuffix				, (i, v) => i.SetField(ref i._numberSymbolSuffix, v), StoragePropsInfo.CopyMethod.CopyValue, Infragistics.Documents.RichText.NumberSuffix.Tab),
						this.CreateProp(StorageProps.ParagraphSettings,"ParagraphSettings"	, (i) => i._paragraphSettings		, (i, v) => i.SetField(ref i._paragraphSettings	, v), StoragePropsInfo.CopyMethod.CopyClone, null),
						this.CreateProp(StorageProps.ParagraphStyleId, "ParagraphStyleId", (i) => i.ParagraphStyleId		, (i, v) => i.SetField(ref i._paragraphStyleId	, v)),
						this.CreateProp(StorageProps.RestartAtLevel, "RestartAtLevel"	, (i) => i.RestartAtLevel			, (i, v) => i.SetField(ref i._restartAtLevel	, v)),
						this.CreateProp(StorageProps.Start, "Start"						, (i) => i.Start					, (i, v) => i.SetField(ref i._start				, v), StoragePropsInfo.CopyMethod.CopyValue, 1),
						this.CreateProp(StorageProps.UseLegalNumberFormat, "UseLegalNumberFormat", (i) => i.UseLegalNumberFormat, (i, v) => i.SetField(ref i._useLegalNumberFormat, v), StoragePropsInfo.CopyMethod.CopyValue, (bool?)false),
					};

					StoragePropsInfo.FillMap(list, map);
				}

				/// <summary>
				/// Binds the generic helper to ListLevelDefinition and reorders its arguments so
				/// the copy method and resolution default can be omitted, falling back to value
				/// copy and default(TValue).
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name,
					Func<ListLevelDefinition, TValue> getter, Func<ListLevelDefinition, TValue, bool> setter,
					StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default(TValue))
				{
					return this.CreateProp<TValue, ListLevelDefinition>(prop, name, getter, setter, resolutionDefault, copyMethod);
				}

				/// <summary>
				/// Shared Info returned from PropsInfo for every instance.
				/// </summary>
				internal static readonly StorageProps.Info Instance = new StorageProps.Info();
			}
		}
	}
}
