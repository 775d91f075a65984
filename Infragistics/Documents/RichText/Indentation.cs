/*
 * Describes an indent as either a fixed Extent or a percentage of a character's width. Each
 * constructor sets one form and leaves the other null, and a default instance has neither.
 * CalculateExtent turns either form into an Extent once a font is known, and equality, hashing and
 * text look at both fields.
 */
namespace Infragistics.Documents.RichText
{
	public struct Indentation : System.IEquatable<Indentation>
	{
		private readonly Extent? _extent;
		private readonly int? _characterPercent;

		public Indentation(Extent extent)
		{
			this._extent = extent;
			this._characterPercent = null;
		}

		public Indentation(int characterPercent)
		{
			this._extent = null;
			this._characterPercent = characterPercent;
		}

		public Extent? Extent { get { return this._extent; } }

		public int? CharacterPercent { get { return this._characterPercent; } }

		internal Extent CalculateExtent(FontSpecification font)
		{
			// A fixed extent wins and needs no font.
			if (this._extent != null)
				return this._extent.Value;

			// Takes a percentage of the font's space width in logical pixels. For example, a space
			// 8 px wide at 150 gives 8 * 150 / 100 = 12 user units, and dividing by 100d keeps the
			// fraction.
			if (this._characterPercent != null && font != null)
				return new Extent(font.WidthOfSpace.LogicalPixels * this._characterPercent.Value / 100d, ExtentUnitType.UserUnits);

			// Reached for a default instance or when the font is null.
			return new Extent();
		}

		#region Base class overrides

		public override bool Equals(object obj)
		{
			return obj is Indentation && this == (Indentation)obj;
		}

		public bool Equals(Indentation other)
		{
			return this == other;
		}

		public override int GetHashCode()
		{
			return this._extent.GetHashCode() ^ this._characterPercent.GetHashCode();
		}

		public static bool operator ==(Indentation indent1, Indentation indent2)
		{
			return indent1._extent == indent2._extent && indent1._characterPercent == indent2._characterPercent;
		}

		public static bool operator !=(Indentation indent1, Indentation indent2)
		{
			return !(indent1 == indent2);
		}

		public override string ToString()
		{
			if (this._extent != null)
				return this._extent.ToString();

			if (this._characterPercent != null)
				return string.Format("{0} % of a character", this._characterPercent.Value);

			return "??";
		}

		#endregion // Base class overrides
	}
}
