/*
 * Inclusive range of characters, compared by its two end points.
 */
namespace Infragistics.Documents.RichText.Serialization
{
	internal struct CharacterRange
	{
		public readonly char Start;
		public readonly char End;
		public CharacterRange(char start, char end)
		{
			this.Start = start;
			this.End = end;
		}
		public override bool Equals(object obj)
		{
			CharacterRange? characterRange = obj as CharacterRange?;
			return characterRange != null && characterRange.Value.Start == this.Start && characterRange.Value.End == this.End;
		}
		public override int GetHashCode()
		{
			// Packs Start into the upper 16 bits and End into the lower 16, so distinct ranges
			// give distinct hash codes.
			return this.Start << 16 | this.End;
		}
		public override string ToString()
		{
			return ((int)this.Start).ToString() + " - " + ((int)this.End).ToString();
		}
		public bool Contains(char c)
		{
			return this.Start <= c && c <= this.End;
		}
	}
}
