/*
 * Declares the COM contract through which managed code drives a text entity in the DWGdirectX type
 * library, with no managed bodies: every call goes through the runtime's COM wrapper to the native
 * object. The interface first repeats the full IAcadEntity member list and then adds the
 * text-specific members with dispatch IDs 1 to 17. Strings cross as BSTR, points and other loosely
 * typed values cross as VARIANT, and related objects come back as interface or IDispatch pointers.
 * Calls are therefore only as valid as the native object behind the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{
	/// <summary>
	/// TypeLibType 4160 is FDual (64) plus FDispatchable (4096), so the same object can be called
	/// early-bound through vtable slots or late-bound through IDispatch by DispId; ComImport with
	/// this Guid makes a cast of a COM wrapper to this type query the native object for exactly
	/// that IID.
	/// </summary>
	[TypeLibType(4160)]
	[ComImport]
	[Guid("9CD7E38D-0003-410D-B6DF-DE36FD190850")]
	public interface IAcadText : IAcadEntity
	{
		/// <summary>
		/// .NET interface inheritance does not extend a COM vtable, so every base member is
		/// declared again here in its native order; declaration position, not DispId, fixes each
		/// vtable slot, and moving, dropping or inserting any member shifts every later slot and
		/// sends calls to the wrong native function.
		/// </summary>
		[DispId(1024)]
		string Handle
		{
			// The accessor carries the same DispId as its property so late-bound callers and the
			// type library agree; BStr means the native string is copied into a managed string on
			// return.
			[DispId(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1025)]
		string ObjectName
		{
			[DispId(1025)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The new modifier hides the IAcadEntity declaration while keeping this slot in this
		/// interface's own layout. Both out values arrive as VARIANTs filled by the native side.
		/// Because PreserveSig is not set, a failing HRESULT from this or any other member surfaces
		/// as an exception instead of a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		new void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1027)]
		new void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1028)]
		new void Delete();

		[DispId(1029)]
		int ObjectID
		{
			[DispId(1029)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1030)]
		object Application
		{
			[DispId(1030)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// TypeLibFunc 64 is FHidden, which keeps the member out of browsers and IntelliSense-style
		/// listings but does not stop it being called.
		/// </summary>
		[DispId(1031)]
		IAcadDatabase Database
		{
			[DispId(1031)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc(64)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1032)]
		bool HasExtensionDictionary
		{
			[DispId(1032)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IAcadDictionary GetExtensionDictionary();

		[DispId(1034)]
		int OwnerID
		{
			[DispId(1034)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1035)]
		object Document
		{
			[DispId(1035)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Erase carries DispId 1141, far outside the 1024–1035 run before it, yet it still sits
		/// right after Document in the vtable because only position counts; it is also hidden
		/// through TypeLibFunc 64.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1141)]
		[TypeLibFunc(64)]
		void Erase();

		/// <summary>
		/// TrueColor (1302) comes before Layer (1281) even though its DispId is larger. Sorting
		/// members by DispId would break every early-bound call from here down.
		/// </summary>
		[DispId(1302)]
		IAcadAcCmColor TrueColor
		{
			[DispId(1302)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1302)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1281)]
		string Layer
		{
			[DispId(1281)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1281)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1282)]
		string Linetype
		{
			[DispId(1282)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1282)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// ComAliasName only records the type library's alias name; the value still crosses as a
		/// plain double, so no unit conversion or range check happens on the managed side.
		/// </summary>
		[DispId(1283)]
		[ComAliasName("DWGdirectX.ACAD_NOUNITS")]
		double LinetypeScale
		{
			[DispId(1283)]
			[return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1283)]
			[param: In]
			[param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1284)]
		bool Visible
		{
			[DispId(1284)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1284)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Object parameters marked Struct are marshaled as VARIANT, so a managed double[] passed
		/// as CenterPoint becomes a VARIANT holding a SAFEARRAY of doubles. The returned object is
		/// likewise unwrapped from a VARIANT, and its exact shape is whatever the native side puts
		/// there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1285)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1286)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1287)]
		void Highlight([In] bool HighlightFlag);

		/// <summary>
		/// Copy, Mirror and Mirror3D hand back a raw IDispatch wrapper typed as object; casting it
		/// to a specific interface triggers a QueryInterface that throws InvalidCastException if
		/// the native object does not support it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1288)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1289)]
		void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1290)]
		void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1291)]
		void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1294)]
		void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1295)]
		void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1296)]
		void Update();

		/// <summary>
		/// Both corners are returned through out VARIANTs, so the caller receives them as object
		/// and must cast them to the type the native side supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1297)]
		void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

		/// <summary>
		/// The other entity must be passed as something that marshals to IDispatch, such as another
		/// wrapper from this library; the option is an enum sent as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1298)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In][ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

		[DispId(1299)]
		string PlotStyleName
		{
			[DispId(1299)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1299)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1300)]
		[ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
		ACAD_LWEIGHT Lineweight
		{
			[DispId(1300)]
			[return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1300)]
			[param: In]
			[param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1301)]
		IAcadHyperlinks Hyperlinks
		{
			[DispId(1301)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1399)]
		string Material
		{
			[DispId(1399)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1399)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1397)]
		string EntityName
		{
			[DispId(1397)]
			[TypeLibFunc(64)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1398)]
		int EntityType
		{
			[DispId(1398)]
			[TypeLibFunc(64)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This property is named color in lowercase, is hidden through TypeLibFunc 64 and uses the
		/// ACAD_COLOR enum, so it is separate from the TrueColor interface property above even
		/// though both concern colour.
		/// </summary>
		[DispId(1280)]
		[ComAliasName("DWGdirectX.ACAD_COLOR")]
		ACAD_COLOR color
		{
			[DispId(1280)]
			[TypeLibFunc(64)]
			[return: ComAliasName("DWGdirectX.ACAD_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1280)]
			[TypeLibFunc(64)]
			[param: In]
			[param: ComAliasName("DWGdirectX.ACAD_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The text-specific members start here, with DispIds restarting at 1. These low IDs do not
		/// collide with the inherited 1024-and-up range, so late binding by ID stays unambiguous.
		/// </summary>
		[DispId(1)]
		string TextString
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2)]
		string StyleName
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(3)]
		[ComAliasName("DWGdirectX.AcAlignment")]
		AcAlignment Alignment
		{
			[DispId(3)]
			[return: ComAliasName("DWGdirectX.AcAlignment")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(3)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcAlignment")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4)]
		[ComAliasName("DWGdirectX.AcHorizontalAlignment")]
		AcHorizontalAlignment HorizontalAlignment
		{
			// HorizontalAlignment and VerticalAlignment accessors are hidden through TypeLibFunc
			// 64, while Alignment above is visible; hiding changes only how tools list them, not
			// the slot or the call.
			[DispId(4)]
			[TypeLibFunc(64)]
			[return: ComAliasName("DWGdirectX.AcHorizontalAlignment")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(4)]
			[TypeLibFunc(64)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcHorizontalAlignment")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(5)]
		[ComAliasName("DWGdirectX.AcVerticalAlignment")]
		AcVerticalAlignment VerticalAlignment
		{
			[DispId(5)]
			[TypeLibFunc(64)]
			[return: ComAliasName("DWGdirectX.AcVerticalAlignment")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(5)]
			[TypeLibFunc(64)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcVerticalAlignment")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(6)]
		double Height
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(6)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// ACAD_ANGLE, like ACAD_NOUNITS, is only an alias on a double; whatever angle unit the
		/// native side uses passes through unchanged.
		/// </summary>
		[DispId(7)]
		[ComAliasName("DWGdirectX.ACAD_ANGLE")]
		double Rotation
		{
			[DispId(7)]
			[return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(7)]
			[param: In]
			[param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(8)]
		[ComAliasName("DWGdirectX.ACAD_NOUNITS")]
		double ScaleFactor
		{
			[DispId(8)]
			[return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(8)]
			[param: In]
			[param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(9)]
		[ComAliasName("DWGdirectX.ACAD_ANGLE")]
		double ObliqueAngle
		{
			[DispId(9)]
			[return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(9)]
			[param: In]
			[param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Points go in and out as VARIANT here, so reading returns an object to cast, and writing
		/// sends any managed array as a SAFEARRAY for the native side to accept or reject with a
		/// failing HRESULT.
		/// </summary>
		[DispId(10)]
		object TextAlignmentPoint
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(10)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(11)]
		object InsertionPoint
		{
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(11)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(12)]
		object Normal
		{
			[DispId(12)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(12)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The flag crosses as a raw int with no enum, so any integer can be sent and only the
		/// native side decides whether it is valid.
		/// </summary>
		[DispId(13)]
		int TextGenerationFlag
		{
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(13)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(14)]
		double Thickness
		{
			[DispId(14)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(14)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(15)]
		bool UpsideDown
		{
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(15)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(16)]
		bool Backward
		{
			[DispId(16)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(16)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// FieldCode occupies the last slot; any member added to this contract must go after it so
		/// every earlier slot keeps its place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FieldCode();
	}
}
