/*
 * Models one table cell border (style, color, thickness, spacing) and turns it into drawable line
 * segments. RichTextBorder keeps four properties in a StorageProps table whose indices also appear
 * as literal numbers in its setters. Its internal properties derive segment thicknesses, gaps,
 * types and colors from the border type and the resolved size. GetMergedBorderInfo joins two
 * adjoining borders: CalculateBorderWeight picks the winning style and GetColorToUse picks the
 * color, and the result is up to three sealed single-line borders. MergedBorderKey wraps such a
 * pair plus an edge flag for value equality. RichTextDocumentChange is a singly linked record of
 * change kinds and their offset changes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;

namespace Infragistics.Documents.RichText {
#region RichTextBorder

	/// <summary>
	/// Describes one of the borders of a <see cref="RichTextTableCell"/>.
	/// </summary>
	public class RichTextBorder : RichTextObjectBase {

#region StorageProps

		#region StorageProps Class

		/// <summary>
		/// Per-class property table: the constants index the four stored properties, and the nested
		/// Info registers how each one is read, written, defaulted and copied.
		/// </summary>
		internal static class StorageProps
		{
			#region Constants
			/// <summary>
			/// These indices must stay equal to the literal numbers 0 to 3 passed to SetField in
			/// the public setters, or change tracking would report the wrong property.
			/// </summary>
			internal const int BorderType = 0;
			internal const int Color = 1;
			internal const int Size = 2;
			internal const int Spacing = 3;
			#endregion Constants
			
			#region Info Class

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				#region Member Variables

				/// <summary>
				/// Shared singleton returned by PropsInfo, so every border uses one property table.
				/// </summary>
				internal static readonly RichTextBorder.StorageProps.Info Instance = new RichTextBorder.StorageProps.Info();
				
				#endregion Member Variables

				#region Base Class Overrides

				internal override RichTextObjectBase CreateNew()
				{
					// Supplies the base class with a blank border whose fields hold None, null,
					// null and null.
					return new RichTextBorder();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<RichTextBorder>(target as RichTextBorder);
				}

				protected override void Initialize(Infragistics.IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// Set before base.Initialize runs, so borders do not merge properties while
					// resolving.
					this._mergePropertiesWhenResolving = false;

					// Always call the base class' method
					base.Initialize(map);


					// Each entry pairs an index and name with a field getter, a setter through
					// SetField, a default and a copy method; the defaults equal the fields' own
					// defaults.
					StoragePropsInfo.PropInfo[] props =
						new StoragePropsInfo.PropInfo[]
						{
							this.CreateProp<RichTextBorderType, RichTextBorder>(
								StorageProps.BorderType, "BorderType",
								(i) => i._borderType,
								(i, v) => i.SetField(ref i._borderType, v, null), 
								RichTextBorderType.None,
								StoragePropsInfo.CopyMethod.CopyValue,
								RichTextBorderType.None),

							this.CreateProp<ColorInfo, RichTextBorder>(
								StorageProps.Color, "Color",
								(i) => i._color,
								(i, v) => i.SetField(ref i._color, v, null), 
								null,
								StoragePropsInfo.CopyMethod.CopyValue,
								null),

							this.CreateProp<Extent?, RichTextBorder>(
								StorageProps.Size, "Size",
								(i) => i._size,
								(i, v) => i.SetField(ref i._size, v, null), 
								default(Extent?),
								StoragePropsInfo.CopyMethod.CopyValue,
								default(Extent?)),

							this.CreateProp<Extent?, RichTextBorder>(
								StorageProps.Spacing, "Spacing",
								(i) => i._spacing,
								(i, v) => i.SetField(ref i._spacing, v, null), 
								default(Extent?),
								StoragePropsInfo.CopyMethod.CopyValue,
								default(Extent?)),
						};

					// prepare the array and then call the method to initialize
					// the given map
					Infragistics.Documents.RichText.StoragePropsInfo.FillMap(props, map);
				}
				#endregion Base Class Overrides 
			}
			#endregion Info Class
		}
		#endregion End StorageProps Class
		
		#endregion End StorageProps
		#region Member Variables

		/// <summary>
		/// Fallback thickness of a quarter point, used by SizeResolved whenever Size is null.
		/// </summary>
		private static readonly Extent _DefaultSize = new Extent(0.25, ExtentUnitType.Points);

		private RichTextBorderType _borderType;
		private ColorInfo _color;
		private Extent? _size;
		private Extent? _spacing;
		#endregion Member Variables
		
		#region Base class overrides
		
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return RichTextBorder.StorageProps.Info.Instance; }
		}
		#endregion Base class overrides
		#region Methods

		#region Public
		
		/// <summary>
		/// Appends size, spacing (both in logical pixels) and color only when set; a Single border
		/// with none of them gives just "Border, type: Single".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Border, type: ");
			sb.Append(_borderType);

			if (_size.HasValue)
			{
				sb.Append(", pixels: ");
				sb.Append(_size.Value.LogicalPixels);
			}

			if (_spacing.HasValue)
			{
				sb.Append(", spacing: ");
				sb.Append(_spacing.Value.LogicalPixels);
			}

			if (_color != null)
			{
				sb.Append(", color: ");
				sb.Append(_color);
			}

			return sb.ToString();
		}


		#endregion Public
		#endregion Methods

		#region Properties

		#region Public
		/// <summary>
		/// Returns the total thickness of the border including the border's own size plus the spacing.
		/// </summary>
		public Extent BorderThickness
		{
			get
			{
				// default(Extent) is the zero thickness returned for None.
				Extent returnValue = default(Extent);

				switch (this._borderType)
				{
					case RichTextBorderType.None:
						return returnValue;

					case RichTextBorderType.Single:
					case RichTextBorderType.Thick:
					case RichTextBorderType.Dotted:
					case RichTextBorderType.Dashed:
					case RichTextBorderType.DotDash:
					case RichTextBorderType.DotDotDash:
					case RichTextBorderType.Wave:
					case RichTextBorderType.DashSmallGap:
					case RichTextBorderType.DashDotStroked:
					case RichTextBorderType.Outset:
					case RichTextBorderType.Inset:
						// Single-line styles are as thick as the resolved size alone.
						returnValue = this.SizeResolved;
						break;

					default:
						// Multi-line styles sum each segment and the gap before it;
						// ThinThickThinSmallGap at 16 logical pixels has segments 2, 16, 2 and
						// gaps 0, 2, 2, so 24 before rounding. The Spacing property is not part of
						// this sum; TotalThickness adds it.
						Extent[] lineSegmentExtents;
						Extent[] lineSegmentSpacings;
						lineSegmentExtents = this.LineSegmentExtents;
						lineSegmentSpacings = this.LineSegmentSpacings;
						for (int i = 0; i < lineSegmentExtents.Length; i++)
							returnValue += lineSegmentExtents[i] + lineSegmentSpacings[i];

						break;
				}

				return Extent.RoundToIntegralDevicePixelExtent(returnValue, 1);
			}
		}
		
		/// <summary>
		/// Returns or sets the type of the border.
		/// </summary>
		public RichTextBorderType BorderType
		{
			get { return _borderType; }
			// The third argument is the StorageProps index, 0 for BorderType.
			set { this.SetField(ref _borderType, value, 0); }
		}

		/// <summary>
		/// Returns or sets the color of the border.
		/// </summary>
		public ColorInfo Color
		{
			get { return _color; }
			set { this.SetField(ref _color, value, 1); }
		}

		/// <summary>
		/// Returns or sets the thickness of the border.
		/// </summary>
		public Extent? Size
		{
			get { return _size; }
			set { this.SetField(ref _size, value, 2); }
		}

		/// <summary>
		/// Returns or sets the spacing before (for top or left borders) or after (for
		/// bottom or right borders) of the border.
		/// </summary>
		public Extent? Spacing
		{
			get { return _spacing; }
			set { this.SetField(ref _spacing, value, 3); }
		}
		#endregion Public
		#region Internal
		/// <summary>
		/// Maps each ThickThin type to the ThinThick type with the same gap and back again; every
		/// other type maps to itself.
		/// </summary>
		internal RichTextBorderType BottomRightComplement
		{
			get
			{
				switch (this._borderType)
				{
					case RichTextBorderType.ThickThinLargeGap:
						return RichTextBorderType.ThinThickLargeGap;
					case RichTextBorderType.ThickThinMediumGap:
						return RichTextBorderType.ThinThickMediumGap;
					case RichTextBorderType.ThickThinSmallGap:
						return RichTextBorderType.ThinThickSmallGap;
					case RichTextBorderType.ThinThickLargeGap:
						return RichTextBorderType.ThickThinLargeGap;
					case RichTextBorderType.ThinThickMediumGap:
						return RichTextBorderType.ThickThinMediumGap;
					case RichTextBorderType.ThinThickSmallGap:
						return RichTextBorderType.ThickThinSmallGap;

					default:
						return this._borderType;
				}
			}
		}
		
		// The set of line segments used by the border. In the simple cases (single type borders)
		// there is only one segment.
		internal Extent[] LineSegmentExtents
		{
			get
			{
				// Thin segments are fractions of SizeResolved (1.5/12, 1/2 or 1/8) and thick ones
				// are either the size itself or twice the thin segment. The ThickThin types return
				// the thinner segment first and the ThinThick types the thicker one first.
				switch (this._borderType)
				{
					case RichTextBorderType.ThinThickThinSmallGap:
						Extent thin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * 1.5 / 12, 1);
						return new Extent[] { thin, Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved), thin };

					case RichTextBorderType.ThinThickThinMediumGap:
						Extent medThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/2), 1);
						Extent medMid = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1);
						return new Extent[] { medThin, medMid, medThin  };

					case RichTextBorderType.ThinThickThinLargeGap:
						Extent largeThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/8), 1);
						// With a resolved size of 16 logical pixels this gives thin 2 and middle
						// 4, ignoring rounding.
						Extent largeMid = Extent.RoundToIntegralDevicePixelExtent(largeThin.LogicalPixels * 2);
						return new Extent[] { largeThin, largeMid, largeThin };

					case RichTextBorderType.ThinThickSmallGap:
					case RichTextBorderType.ThickThinSmallGap:
						Extent smallThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/8), 1);
						Extent smallThick = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1);
						if (this._borderType==RichTextBorderType.ThickThinSmallGap)
							return new Extent[] {smallThin, smallThick};
						return new Extent[] {smallThick, smallThin};

					case RichTextBorderType.ThinThickMediumGap:
					case RichTextBorderType.ThickThinMediumGap:
						Extent medLargeThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/2), 1);
						Extent medLargeThick = Extent.RoundToIntegralDevicePixelExtent(medLargeThin.LogicalPixels * 2);
						if (this._borderType==RichTextBorderType.ThickThinMediumGap)
							return new Extent[] {medLargeThin, medLargeThick};
						return new Extent[] {medLargeThick, medLargeThin};

					case RichTextBorderType.ThinThickLargeGap:
					case RichTextBorderType.ThickThinLargeGap:
						Extent largeLargeThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/8), 1);
						Extent largeLargeThick = Extent.RoundToIntegralDevicePixelExtent(largeLargeThin.LogicalPixels * 2);
						if (this._borderType==RichTextBorderType.ThickThinLargeGap)
							return new Extent[] {largeLargeThin, largeLargeThick};
						return new Extent[] {largeLargeThick, largeLargeThin};

					case RichTextBorderType.ThreeDEmboss:
					case RichTextBorderType.ThreeDEngrave:
						Extent threeDThinner = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/2), 1);
						Extent threeDMid = Extent.RoundToIntegralDevicePixelExtent(threeDThinner.LogicalPixels * 2);
						return new Extent[] { threeDThinner, threeDMid, threeDThinner };

					case RichTextBorderType.Double:
					case RichTextBorderType.DoubleWave:
						Extent doubleRegular = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1);
						return new Extent[] { doubleRegular, doubleRegular };

					case RichTextBorderType.Triple:
						Extent tripleRegular = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1);
						return new Extent[] { tripleRegular, tripleRegular, tripleRegular };

					default:
						// Single-line styles and None yield one segment equal to BorderThickness,
						// which is zero for None.
						return new Extent[] { this.BorderThickness };
				}
			}
		}

		// The spacings before each of the line segments, in the same order as the line segment extents.
		internal Extent[] LineSegmentSpacings
		{
			get
			{
				// Every case returns as many entries as LineSegmentExtents and starts with a zero
				// gap, so BorderThickness can add both arrays pairwise by index.
				switch (this._borderType)
				{
					case RichTextBorderType.ThinThickThinSmallGap:
						Extent thin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * 1.5 / 12, 1);
						return new Extent[] { new Extent(), thin, thin };

					case RichTextBorderType.ThinThickThinMediumGap:
						Extent medThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/2), 1);
						return new Extent[] { new Extent(), medThin, medThin };

					case RichTextBorderType.ThinThickThinLargeGap:
						Extent largeThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1);
						return new Extent[] { new Extent(), largeThin, largeThin };

					case RichTextBorderType.ThinThickSmallGap:
					case RichTextBorderType.ThickThinSmallGap:
						Extent smallThin = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/8), 1);
						return new Extent[] { new Extent(), smallThin };

					case RichTextBorderType.ThinThickMediumGap:
					case RichTextBorderType.ThickThinMediumGap:
						Extent medium = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved.LogicalPixels * (1d/2), 1);
						return new Extent[] { new Extent(), medium };

					case RichTextBorderType.ThinThickLargeGap:
					case RichTextBorderType.ThickThinLargeGap:
						Extent large = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1);
						return new Extent[] { new Extent(), large, };

					case RichTextBorderType.ThreeDEmboss:
					case RichTextBorderType.ThreeDEngrave:
						// 3D styles have no gaps, so their three bands touch.
						return new Extent[] { new Extent(), new Extent(), new Extent() };

					case RichTextBorderType.Double:
					case RichTextBorderType.DoubleWave:
						return new Extent[] { new Extent(), Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1) };

					case RichTextBorderType.Triple:
						Extent normalThickness = Extent.RoundToIntegralDevicePixelExtent(this.SizeResolved, 1);
						return new Extent[] { new Extent(), normalThickness, normalThickness };

					default:
						return new Extent[] { new Extent() };
				}
			}
		}

		// RECORD the types of the line segments. This is read directly from the array of extents.
		internal RichTextBorderType[] LineSegmentTypes
		{
			get
			{
				Extent[] lineSegmentExtents = this.LineSegmentExtents;
				if (lineSegmentExtents.Length==0)
					return new RichTextBorderType[0];
				RichTextBorderType[] returnValue = new RichTextBorderType[lineSegmentExtents.Length];

				// Every segment gets the same type: None for a None border, Wave for DoubleWave,
				// and Single for all other styles.
				RichTextBorderType segmentTypeToUse = RichTextBorderType.Single;
				switch (this._borderType)
				{
					case RichTextBorderType.None:
						segmentTypeToUse = RichTextBorderType.None;
						break;

					case RichTextBorderType.DoubleWave:
						segmentTypeToUse = RichTextBorderType.Wave;
						break;
				}

				for (int i = 0; i < returnValue.Length; i++)
					returnValue[i] = segmentTypeToUse;

				return returnValue;
			}
		}

		internal bool RequiresBackground
		{
			get
			{
				// Returns true for every type not listed here, which includes the multi-line,
				// dotted, dashed and wave styles.
				switch (this._borderType)
				{
					case RichTextBorderType.None:
					case RichTextBorderType.Single:
					case RichTextBorderType.Thick:
					case RichTextBorderType.ThreeDEmboss:
					case RichTextBorderType.ThreeDEngrave:
					case RichTextBorderType.Outset:
					case RichTextBorderType.Inset:
						return false;

					default:
						return true;
				}
			}
		}

		internal Extent TotalThickness
		{
			get
			{
				// Spacing counts only when it is set and positive; it is rounded and then added to
				// BorderThickness.
				if (this._spacing!=null && this._spacing.Value.LogicalPixels > 0)
					return Extent.RoundToIntegralDevicePixelExtent(this._spacing.Value, 1) + this.BorderThickness;

				return this.BorderThickness;
			}
		}

		#endregion Internal
		#region Private
		
		private Extent SizeResolved
		{
			get
			{
				// A null Size falls back to the quarter-point default. A set size passes 1 as the
				// second rounding argument only when it is positive, and 0 otherwise.
				return (this._size==null) ? Extent.RoundToIntegralDevicePixelExtent(RichTextBorder._DefaultSize) : Extent.RoundToIntegralDevicePixelExtent(this._size.Value, this._size.Value.LogicalPixels > 0 ? 1 : 0);
			}
		}
		
		#endregion Private
		#endregion Properties

		#region Methods

		#region Internal

		internal RichTextBorder GetBottomRightComplement()
		{
			RichTextBorderType complement = this.BottomRightComplement;
			// Returns this same instance when the type has no complement; otherwise it returns a
			// clone, so the original border is never changed.
			if (complement == this._borderType)
				return this;

			RichTextBorder returnValue = this.Clone() as RichTextBorder;
			returnValue._borderType = complement;
			return returnValue;
		}

		internal ColorInfo[] GetLineSegmentColors(DocumentRootNode rootNode)
		{
			// Produces one color per segment; when Color is null, every entry stays null.
			Extent[] lineSegments = this.LineSegmentExtents;
			if (lineSegments.Length==0)
				return new ColorInfo[0];

			ColorInfo[] returnValue = new ColorInfo[lineSegments.Length];

			if (this._color==null)
				return returnValue;

			switch (this._borderType)
			{
				case RichTextBorderType.ThreeDEmboss:
				case RichTextBorderType.ThreeDEngrave:
					// 3D styles resolve the color once and build light, medium and dark variants
					// from it. Writing indices 0 to 2 relies on both 3D types having three
					// segments.
					System.Windows.Media.Color automaticBorderColor = this._color.GetResolvedColor(rootNode, AutomaticColorUsageType.BorderColor);
					ColorInfo lightColor, mediumColor, darkColor;
					// A light base color becomes the light band, with variants built using factors
					// -0.3 and -0.7. A dark base color becomes the dark band; a 0.75 variant is
					// resolved and then given -0.3 for the middle band.
					if (ColorUtilities.IsColorLight(automaticBorderColor))
					{
						lightColor = (ColorInfo)automaticBorderColor;
						mediumColor = new ColorInfo(automaticBorderColor, -0.3);
						darkColor = new ColorInfo(automaticBorderColor, -0.7);
					}
					else
					{
						darkColor = (ColorInfo)automaticBorderColor;
						lightColor = new ColorInfo(automaticBorderColor, 0.75);
						System.Windows.Media.Color lightColorResolved = lightColor.GetResolvedColor(rootNode, AutomaticColorUsageType.BorderColor);
						mediumColor = new ColorInfo(lightColorResolved, -0.3);
					}

					// Engrave orders the bands dark, medium, light from the first segment; emboss
					// reverses that order.
					if (this._borderType==RichTextBorderType.ThreeDEngrave)
					{
						returnValue[0] = darkColor;
						returnValue[1] = mediumColor;
						returnValue[2] = lightColor;
					}
					else
					{
						returnValue[0] = lightColor;
						returnValue[1] = mediumColor;
						returnValue[2] = darkColor;
					}

					break;

				default:
					// All other types repeat the same ColorInfo in every segment.
					for (int i = 0; i < returnValue.Length; i++)
						returnValue[i] = _color;
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// When only one border is given it is merged with itself; when both are null, an empty
		/// info with no borders is returned.
		/// </summary>
		internal static MergedBorderInfo GetMergedBorderInfo(RichTextBorder border, RichTextBorder nextBorder, DocumentRootNode rootNode, bool isBottomOrRightEdge)
		{
			MergedBorderInfo info = default(MergedBorderInfo);
			if (border ==null || nextBorder == null)
			{
				if (border != null)
					return RichTextBorder.GetMergedBorderInfo(border, border, rootNode, isBottomOrRightEdge);
				if (nextBorder != null)
					return RichTextBorder.GetMergedBorderInfo(nextBorder, nextBorder, rootNode, isBottomOrRightEdge);
				
				return info;
			}

			// For 3D emboss and engrave styles, make sure that the "shadow" color is from
			// the border to avoid drawing overlapping borders when joining a 3D emboss style border with
			// a single line border.

			RichTextBorder nameHolder = border;
			ColorInfo swapHolder;
			// When the types differ, the lighter border is replaced by a clone of the heavier one
			// that carries the lighter one's color. Both sides then share one style but keep their
			// own colors, the caller's objects stay unchanged, and on a tie border supplies the
			// style.
			if (border.BorderType != nextBorder.BorderType)
			{
				if (border.CalculateBorderWeight() < nextBorder.CalculateBorderWeight())
				{
					// Exchange colors between the two borders
					swapHolder = border.Color;
					border = nextBorder.Clone() as RichTextBorder;
					border._color = swapHolder;
					nameHolder = nextBorder;
				}
				else
				{
					swapHolder = nextBorder.Color;
					nextBorder = border.Clone() as RichTextBorder;
					nextBorder._color = swapHolder;
				}
			}

			// The segment layout comes from nameHolder, which is the border whose style won.
			Extent[] lineSegmentExtents = nameHolder.LineSegmentExtents;
			Extent[] lineSegmentSpacings = nameHolder.LineSegmentSpacings;
			RichTextBorderType[] lineSegmentTypes = nameHolder.LineSegmentTypes;

			// The segment count selects the shape of the result; any other count leaves the info
			// empty.
			switch (lineSegmentExtents.Length)
			{
				case 1:
					ColorInfo[] firstBorderColors = border.GetLineSegmentColors(rootNode);
					ColorInfo[] secondBorderColors = nextBorder.GetLineSegmentColors(rootNode);
					// One line becomes a clone with Spacing cleared and the color picked by
					// GetColorToUse, and _areColorsEqual records whether the first segment colors
					// of the two sides compare equal with ==.
					info._firstBorder = border.Clone() as RichTextBorder;
					info._firstBorder.Spacing = null;
					info._firstBorder._color = RichTextBorder.GetColorToUse(rootNode, border.Color, nextBorder.Color);
					info._areColorsEqual = firstBorderColors[0] == secondBorderColors[0];
					break;

				case 2:
					// On a bottom or right edge only the two thicknesses are reversed; types and
					// spacings keep their order.
					if (isBottomOrRightEdge) Array.Reverse(lineSegmentExtents);
					// Both lines share the single color chosen from the two sides.
					ColorInfo is2Color = RichTextBorder.GetColorToUse(rootNode, border.Color, nextBorder.Color);
					info._firstBorder = new RichTextBorder
					{
						_borderType = lineSegmentTypes[0],
						_size = lineSegmentExtents[0],
						_color = is2Color,
						_spacing = lineSegmentSpacings[1],
					};
					info._lastBorder = new RichTextBorder
					{
						_borderType = lineSegmentTypes[1],
						_size = lineSegmentExtents[1],
						_color = is2Color,
						_spacing = lineSegmentSpacings[1],
					};
					break;

				case 3:
					// For the 3-line border, the colors may be the same in all lines but
					// more commonly only one color will be specified typically for the middle or gap line.
					ColorInfo[] firstBorderColors3 = border.GetLineSegmentColors(rootNode);
					ColorInfo[] secondBorderColors3 = nextBorder.GetLineSegmentColors(rootNode);
					// The first line takes index 0 of the first border's colors and the last line
					// takes index 2 of the second's. For 3D styles on a bottom or right edge these
					// indices swap, so the bands mirror across the edge.
					int firstBorderIndex = 0;
					int secondBorderIndex = 2;

					// WE DON'T WANT TO DO THIS WHEN THE BORDER BEING JOINED TO IS A 3D TYPE BORDER!!!
					bool usingOutSetType = (border._borderType == RichTextBorderType.ThreeDEngrave) || (border._borderType == RichTextBorderType.ThreeDEmboss);
					if (usingOutSetType)
					{
						if (isBottomOrRightEdge)
						{
							firstBorderIndex = 2;
							secondBorderIndex = 0;
						}
					}
					else
					{

						// UNLIKE THE OTHER TYPES - HAVE TO RESOLVE NULL COLORS - THIS CASE SHOULD ONLY HAPPEN
						// IN THE MIDDLE, FIRST TEST MIDDLE COLOR.
						firstBorderColors3[1] = RichTextBorder.GetColorToUse(rootNode, firstBorderColors3[1], secondBorderColors3[1]);
					}

					info._firstBorder = new RichTextBorder
					{
						_borderType = lineSegmentTypes[0],
						_size = lineSegmentExtents[0],
						_color = firstBorderColors3[firstBorderIndex],
						_spacing = lineSegmentSpacings[1],
					};
					info._middleBorder = new RichTextBorder
					{
						_borderType = lineSegmentTypes[1],
						_size = lineSegmentExtents[1],
						_color = firstBorderColors3[1],
						_spacing = lineSegmentSpacings[2],
					};
					info._lastBorder = new RichTextBorder
					{
						_borderType = lineSegmentTypes[2],
						_size = lineSegmentExtents[2],
						_color = secondBorderColors3[secondBorderIndex],
					};
					break;
			}

			// Every border produced above is sealed before the info is returned.
			if (info._firstBorder != null)
				info._firstBorder.Seal();
			if (info._middleBorder != null) 
				info._middleBorder.Seal();
			if (info._lastBorder != null)
				info._lastBorder.Seal();

			return info;
		}


		#endregion Internal

		#region Private

		/// <summary>
		/// Ranks styles for merging. None weighs 0 and dotted or dashed a fixed 1; the rest weigh
		/// their numeric enum value (plus 2 for types other than Single, Thick and Double) times
		/// the resolved size in points over 8. A multiplier of 3 at 4 points gives 1.5.
		/// </summary>
		private double CalculateBorderWeight()
		{
			int multiplier;
			switch (this._borderType)
			{
				case RichTextBorderType.None:
					return 0;

				case RichTextBorderType.Dotted:
				case RichTextBorderType.Dashed:
					// Weight is so light only a solid line of the same thickness should win - by declaration
					return 1;

				case RichTextBorderType.Single:
				case RichTextBorderType.Thick:
				case RichTextBorderType.Double:
					multiplier = (short)this._borderType;
					break;

				default:
					// All multiple line borders have code values where the multiple value is the code value + 2
					multiplier = (short)this._borderType + 2;
					break;
			}

			return multiplier * this.SizeResolved.Points / 8;
		}

		private static int CalculateColorTest1Value(System.Windows.Media.Color color)
		{
			return  color.R + color.B + (2 * color.B);
		}

		private static int CalculateColorTest2Value(System.Windows.Media.Color color)
		{
			return color.B + (2 * color.B);
		}

		/// <summary>
		/// A null candidate yields the other one, so null comes back only when both are null.
		/// </summary>
		private static ColorInfo GetColorToUse(DocumentRootNode rootNode, ColorInfo candidate1, ColorInfo candidate2)
		{
			if (candidate1 == null)
				return candidate2;

			if (candidate2 == null)
				return candidate1;

			// Both colors are resolved as border colors; candidate1 wins when IsBrighter returns
			// true, which includes a complete tie.
			System.Windows.Media.Color automaticColorResolved1 = candidate1.GetResolvedColor(rootNode, AutomaticColorUsageType.BorderColor);
			System.Windows.Media.Color automaticColorResolved2 = candidate2.GetResolvedColor(rootNode, AutomaticColorUsageType.BorderColor);

			if (IsBrighter(automaticColorResolved1, automaticColorResolved2))
				return candidate1;

			return candidate2;
		}

		private static bool IsBrighter(System.Windows.Media.Color color, System.Windows.Media.Color colorToCompare)
		{
			// This method implements calculations for selecting the brighter of two colors - specified by 
			// inserter update and verified in hex colors against Word doc. Course test but works.

			// FIRST CALCULATE THE COLOR TEST 1 VALUE
			int thisColorValue = RichTextBorder.CalculateColorTest1Value(color);
			int compareColorValue = RichTextBorder.CalculateColorTest1Value(colorToCompare);

			// A smaller score for the first color returns true and a larger one returns false;
			// only equal scores fall through to the next test.
			if (thisColorValue < compareColorValue)
				return true;

			if (thisColorValue > compareColorValue)
				return false;

			// IF THE COLOR TEST 1 VALUE ARE EQUAL TEST THE COLOR TEST 2 VALUE
			thisColorValue = RichTextBorder.CalculateColorTest2Value(color);
			compareColorValue = RichTextBorder.CalculateColorTest2Value(colorToCompare);

			if (thisColorValue < compareColorValue)
				return true;

			if (thisColorValue > compareColorValue)
				return false;

			// THAT WAS A REAL HACK BUT IF COLOR 2 TEST VALUE IS LESS THAN DESTINATION COLOR
			// THEN WE ARE DONE - HOWEVER IF COLOR 2 TEST VALUE IS EQUAL THEN WE TEST THE
			// GREEN VALUE - VERIFY COLOR = 000080 <= COLOR TO COMPARE 008000 <= VERIFY FF0000

			// If color2 value is larger or smaller (which we don't expect to happen)
			// then we are done.
			if (color.G < colorToCompare.G)
				return true;

			if (color.G > colorToCompare.G)
				return false;

			// Every test tied, so the first color counts as the brighter one.
			return true;
		}

		#endregion Private

		#endregion Methods
	}

	#endregion RichTextBorder

	#region MergedBorderKey

	/// <summary>
	/// Value key for a pair of borders plus an edge flag; both borders are compared through the
	/// border props info's AreObjectsEqual.
	/// </summary>
	internal struct MergedBorderKey : IEquatable<MergedBorderKey>
	{
		internal MergedBorderKey(RichTextBorder border1, RichTextBorder border2, bool isBottomOrRightEdge)
			
		{
			this._border1 = border1;
			this._border2 = border2;
			this._isBottomOrRightEdge = isBottomOrRightEdge;
		}
		
		internal RichTextBorder _border1;
		internal RichTextBorder _border2;
		internal bool _isBottomOrRightEdge;
		
		#region Equality members

		public override int GetHashCode()
		{
			// Both borders must be non-null here. The hash uses only the two border types and the
			// edge flag, shifted apart; borders that differ only in color or size share a hash and
			// are told apart by ==.
			return this._border1.BorderType.GetHashCode() ^ this._border2.BorderType.GetHashCode()<<1 ^ this._isBottomOrRightEdge.GetHashCode()<<2;
		}

		public override bool Equals(object obj)
		{
			return obj is MergedBorderKey && this == (MergedBorderKey)obj;
		}

		public static bool operator ==(MergedBorderKey key1, MergedBorderKey key2)
		{
			// The edge flag is checked first, so keys for different edge sides are never equal.
			if (key1._isBottomOrRightEdge != key2._isBottomOrRightEdge)
				return false;

			return RichTextBorder.StorageProps.Info.AreObjectsEqual(key1._border1, key2._border1) &&
				RichTextBorder.StorageProps.Info.AreObjectsEqual(key1._border2, key2._border2);
		}

		public static bool operator !=(MergedBorderKey key1, MergedBorderKey key2)
		{
			return !(key1 == key2);
		}

		public bool Equals(MergedBorderKey other)
		{
			return this == other;
		}

		#endregion Equality members
	}

	#endregion MergedBorderKey

	#region RichTextDocumentChange

	/// <summary>
	/// Transient object used to record the offsets of changes that are made to the document.
	/// </summary>
	internal class RichTextDocumentChange
	{
		/// <summary>
		/// Link to the following change in the chain, set through InitializeNextChange.
		/// </summary>
		private RichTextDocumentChange _nextChange;
		private RichTextDocumentChangeType _changeType;
		private DocumentOffsetChange _offsetChange;

		internal RichTextDocumentChange(RichTextDocumentChangeType changeType, DocumentOffsetChange offsetChange = null)
		{
			this._changeType = changeType;
			this._offsetChange = offsetChange;
		}

		/// <summary>
		/// Delegates to DocumentOffsetChange.CreateHelper with the document, the start offset and
		/// the old and new offset counts.
		/// </summary>
		internal static RichTextDocumentChange CreateHelper(RichTextDocument doc, RichTextDocumentChangeType changeType, int startOffset, int oldOffsetCount, int newOffsetCount)
		{
			return new RichTextDocumentChange(changeType, DocumentOffsetChange.CreateHelper(doc, startOffset, oldOffsetCount, newOffsetCount));
		}

		internal void InitializeNextChange(RichTextDocumentChange nextChange)
		{
			// A change can be linked only once; a second call on an already linked change throws,
			// so an existing chain is never cut or redirected.
			if (_nextChange != null)
				throw new InvalidOperationException();

			this._nextChange = nextChange;
		}

		public RichTextDocumentChange NextChange
		{
			get { return this._nextChange; }
		}

		public RichTextDocumentChangeType ChangeType
		{
			get { return this._changeType; }
		}

		public DocumentOffsetChange OffsetChange
		{
			get { return this._offsetChange; }
		}

		internal enum RichTextDocumentChangeType
		{
			Settings,
			NodesAdded,
			NodesRemoved, 
			NodesReplaced, 
			NodesCollectionChanged,
			NodeContentChanged,
		}
	}
		
	#endregion RichTextDocumentChange
}
