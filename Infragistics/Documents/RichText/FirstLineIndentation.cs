/*
 * Pairs an Indentation with a flag saying whether the first line hangs. Two values are equal only
 * when both the indentation and the flag match, and Equals, the hash and both operators all follow
 * that rule.
 */
namespace Infragistics.Documents.RichText
{
	public struct FirstLineIndentation
	{
		private readonly Indentation _indentation;
		private readonly bool _isHanging;

		public FirstLineIndentation(Indentation indentation, bool isHanging)
		{
			this._indentation = indentation;
			this._isHanging = isHanging;
		}

		#region Properties

		public Indentation Indentation { get { return this._indentation; } }

		public bool IsHanging { get { return this._isHanging; } }

		#endregion // Properties

		#region Base class overrides

		public override bool Equals(object obj)
		{
			// A boxed FirstLineIndentation unboxes into the nullable, while null or any other type
			// yields null, so the result is false.
			FirstLineIndentation? data = obj as FirstLineIndentation?;

			if (data == null)
				return false;

			return (this._indentation == data.Value._indentation && this._isHanging == data.Value._isHanging);
		}

		public override int GetHashCode()
		{
			// XOR with 0x0fffffff when hanging always changes the hash, so hanging and non-hanging
			// copies of one indentation never share a hash.
			return this._indentation.GetHashCode() ^ (this._isHanging ? 0x0fffffff : 0);
		}

		public override string ToString()
		{
			// Only the indentation is printed, so the hanging flag does not show in the text.
			return this._indentation.ToString();
		}

		public static bool operator ==(FirstLineIndentation indent1, FirstLineIndentation indent2)
		{
			return (
				indent1._indentation == indent2._indentation &&
				indent1._isHanging == indent2._isHanging);
		}

		public static bool operator !=(FirstLineIndentation indent1, FirstLineIndentation indent2)
		{
			return !(indent1 == indent2);
		}

		#endregion // Base class overrides
	}
}
