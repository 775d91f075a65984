/*
 * Declares the COM-imported collection of plot configurations, letting managed code look up,
 * count, walk and add configurations held by a native object. As in the single-configuration
 * interface, IAcadObject's members are redeclared first so the vtable slots line up, and the
 * collection's own members follow in slot order. Lookup is exposed as the default member, so
 * late-bound callers can index the collection directly, and enumeration is adapted so foreach
 * works.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{
	/// <summary>
	/// DefaultMember("Item") lets reflection-based and late-bound callers treat Item as the default
	/// member, which matches Item's DispId 0.
	/// </summary>
	[DefaultMember("Item")]
	[Guid("38436519-BF47-4848-B6B2-CB6944F167D3")]
	[ComImport]
	[TypeLibType((short)4160)]
	public interface IAcadPlotConfigurations : IAcadObject, IEnumerable
	{
		/// <summary>
		/// The redeclared base members through Erase must keep IAcadObject's order, or every later
		/// slot, including Item, shifts.
		/// </summary>
		[DispId(1024)]
		new string Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1024)]
			get;
		}

		[DispId(1025)]
		new string ObjectName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1025)]
			get;
		}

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
		new int ObjectID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1029)]
			get;
		}

		[DispId(1030)]
		new object Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1030)]
			get;
		}

		[DispId(1031)]
		new IAcadDatabase Database
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1031)]
			[TypeLibFunc((short)64)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1032)]
		new bool HasExtensionDictionary
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1032)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1033)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IAcadDictionary GetExtensionDictionary();

		[DispId(1034)]
		new int OwnerID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1034)]
			get;
		}

		[DispId(1035)]
		new object Document
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1035)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1141)]
		[TypeLibFunc((short)64)]
		new void Erase();

		/// <summary>
		/// Index is passed as a VARIANT, so the server decides which kinds of key it accepts;
		/// DispId 0 is the standard default-member ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAcadPlotConfiguration Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		/// <summary>
		/// DispId -4 is the standard new-enumerator ID; the custom marshaler wraps the native
		/// enumerator as an IEnumerator, which lets foreach over this interface work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)65)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// ModelType is optional, and a C# caller can omit it, in which case Type.Missing is passed
		/// and reaches the server as a missing-argument VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAcadPlotConfiguration Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [Optional][In][MarshalAs(UnmanagedType.Struct)] object ModelType);
	}
}
