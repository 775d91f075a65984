/*
 * Holds how an image is transformed: a stretch size, a rotation angle and horizontal and vertical
 * flips. Each property writes through SetField with its StorageProps id, and the nested Info
 * registers those ids with getters and setters so the base class can copy and resolve them; unlike
 * list levels, its Info supplies a typed PropertyResolver.
 */
namespace Infragistics.Documents.RichText
{
	using System;
	using System.Text;

	public class RichTextImageTransform : RichTextSettingsBase
	{
		private Nullable<RichTextSize> _stretchSize;
		private float _rotationAngle;
		private bool _flipHorizontally;
		private bool _flipVertically;

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return RichTextImageTransform.StorageProps.Info.Instance; }
		}

		/// <summary>
		/// Lists only the settings that differ from zero, null or false, e.g. a rotation of 90 with
		/// a vertical flip gives "ImageTransform: Rotation angle: 90 flip vertically", and an
		/// untouched transform gives just "ImageTransform:".
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();
			s.Append("ImageTransform:");

			if (this._rotationAngle != 0)
			{
				s.Append(" Rotation angle: ");
				s.Append(this._rotationAngle);
			}

			if (this._stretchSize != null)
			{
				s.Append(" stretch size: ");
				s.Append(this._stretchSize);
			}

			if (this._flipHorizontally)
				s.Append(" flip horizontally");

			if (this._flipVertically)
				s.Append(" flip vertically");

			return s.ToString();
		}

		public Nullable<RichTextSize> StretchSize
		{
			get { return this._stretchSize; }
			set { this.SetField(ref this._stretchSize, value, StorageProps.StretchSize); }
		}

		public float RotationAngle
		{
			get { return this._rotationAngle; }
			set { this.SetField(ref this._rotationAngle, value, StorageProps.RotationAngle); }
		}

		public bool FlipHorizontally
		{
			get { return this._flipHorizontally; }
			set { this.SetField(ref this._flipHorizontally, value, StorageProps.FlipHorizontally); }
		}

		public bool FlipVertically
		{
			get { return this._flipVertically; }
			set { this.SetField(ref this._flipVertically, value, StorageProps.FlipVertically); }
		}

		internal static class StorageProps
		{
			/// <summary>
			/// Ids passed to SetField by the setters and used as keys in the map filled by
			/// Info.Initialize, so they must stay distinct.
			/// </summary>
			internal const int RotationAngle = 0;
			internal const int StretchSize = 1;
			internal const int FlipHorizontally = 2;
			internal const int FlipVertically = 3;

			internal new class Info : RichTextObjectBase.StorageProps.Info
			{
				internal override RichTextObjectBase CreateNew()
				{
					return new RichTextImageTransform();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The resolver is typed to this class; the as cast yields null when the target
					// is any other type.
					return new RichTextObjectBase.PropertyResolver<RichTextImageTransform>(target as RichTextImageTransform);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// Registers the four properties against their fields, with null given for the
					// stretch size, 0 for the angle and false for both flips.
					var list = new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp<RichTextSize?, RichTextImageTransform>(StorageProps.StretchSize,	"StretchSize",		i => i._stretchSize,		(i, v) => i.SetField(ref i._stretchSize,		v), null,	StoragePropsInfo.CopyMethod.CopyValue,	null),
						this.CreateProp<float, RichTextImageTransform>(StorageProps.RotationAngle, "RotationAngle",	i => i._rotationAngle,		(i, v) => i.SetField(ref i._rotationAngle,		v), 0.0f,					StoragePropsInfo.CopyMethod.CopyValue, 0.0f),
						this.CreateProp<bool, RichTextImageTransform>(StorageProps.FlipHorizontally, "FlipHorizontally", i => i._flipHorizontally, (i, v) => i.SetField(ref i._flipHorizontally,	v), false),
						this.CreateProp<bool, RichTextImageTransform>(StorageProps.FlipVertically, "FlipVertically",	i => i._flipVertically,		(i, v) => i.SetField(ref i._flipVertically,		v), false),
					};

					StoragePropsInfo.FillMap(list, map);
				}

				/// <summary>
				/// Single shared Info that PropsInfo returns for every transform.
				/// </summary>
				internal static readonly RichTextImageTransform.StorageProps.Info Instance = new RichTextImageTransform.StorageProps.Info();
			}
		}
	}
}
