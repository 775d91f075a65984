/*
 * Holds four Extent sides as a mutable value type. The constructors follow shorthand forms, where
 * one, two, three or four values fill the sides. Equals(object), Equals(RichTextMargin) and != all
 * go through operator ==, which compares every side, so all equality checks agree.
 */
namespace Infragistics.Documents.RichText
{
	using System;

	public struct RichTextMargin : IEquatable<RichTextMargin>
	{
		#region Infragistics Source Cleanup Region

		#region Member Variables

		private Extent _left;
		private Extent _top;
		private Extent _right;
		private Extent _bottom;

		#endregion //Member Variables

		#region Constructor

		public RichTextMargin( Extent allSides )
		{
			_left = _top = _right = _bottom = allSides;
		}

		/// <summary>
		/// For example, (a, b) gives top = bottom = a and left = right = b.
		/// </summary>
		public RichTextMargin( Extent topAndBottom, Extent leftAndRight )
		{
			_top = _bottom = topAndBottom;
			_left = _right = leftAndRight;
		}

		public RichTextMargin( Extent top, Extent leftAndRight, Extent bottom )
		{
			_top = top;
			_left = _right = leftAndRight;
			_bottom = bottom;
		}

		/// <summary>
		/// The arguments run clockwise from the top: top, right, bottom, left. This differs from
		/// the field order and from the ToString order.
		/// </summary>
		public RichTextMargin( Extent top, Extent right, Extent bottom, Extent left )
		{
			_top = top;
			_left = left;
			_right = right;
			_bottom = bottom;
		}

		#endregion //Constructor

		#region Equality Overrides
		
		/// <summary>
		/// XOR ignores which side holds which value, so margins with sides swapped hash alike. new
		/// RichTextMargin(x) XORs four equal hashes and yields 0.
		/// </summary>
		public override int GetHashCode()
		{
			return _left.GetHashCode() ^
				   _top.GetHashCode() ^
				   _right.GetHashCode() ^
				   _bottom.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// The is check returns false for null or any other type before the unboxing cast runs.
			return obj is RichTextMargin &&
				this == (RichTextMargin)obj;
		}

		public static bool operator==(RichTextMargin thickness1, RichTextMargin thickness2)
		{
			return thickness1._left == thickness2._left &&
				   thickness1._top == thickness2._top &&
				   thickness1._right == thickness2._right &&
				   thickness1._bottom == thickness2._bottom;
		}

		public static bool operator!=(RichTextMargin thickness1, RichTextMargin thickness2)
		{
			return !(thickness1 == thickness2);
		}

		#endregion //Equality Overrides

		#region ToString

		public override string ToString()
		{
			return string.Format(
				"Left: {0}, Top:{1}, Right:{2}, Bottom:{3}",
				_left, _top, _right, _bottom);
		}

		#endregion //ToString

		#region Properties

		#region Bottom

		/// <summary>
		/// Because this is a struct, setting a side on a copy, such as one returned from another
		/// property, leaves the stored margin unchanged.
		/// </summary>
		public Extent Bottom
		{
			get { return _bottom; }
			set { _bottom = value;  }
		}

		#endregion //Bottom

		#region Left

		public Extent Left
		{
			get { return _left; }
			set { _left = value;  }
		}

		#endregion //Left

		#region Right

		public Extent Right
		{
			get { return _right; }
			set { _right = value;  }
		}

		#endregion //Right

		#region Top

		public Extent Top
		{
			get { return _top; }
			set { _top = value;  }
		}

		#endregion //Top

		#endregion //Properties

		#region IEquatable<RichTextMargin> Members

		public bool Equals(RichTextMargin other)
		{
			return other == this;
		}

		#endregion //IEquatable<RichTextMargin>

		#endregion Infragistics Source Cleanup Region
	}
}
