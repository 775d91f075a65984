/*
 * Declares the COM-imported plot-configuration interface through which managed code reads and
 * writes plot settings on a native object, so no managed logic runs here and every call is
 * forwarded by the runtime. The members inherited from IAcadObject are redeclared with new at the
 * top because a ComImport interface's vtable is built from its own declared members in order, so
 * the base slots must come first and in their base order. Each member also carries a DispId so
 * late-bound IDispatch callers reach the same operation. Strings cross as BSTR and object values
 * as VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{
	/// <summary>
	/// The Guid must match the interface ID the native object answers to; if it differs, casting
	/// the COM object to this interface fails with InvalidCastException.
	/// </summary>
	[Guid("3648ECB5-D174-4212-8D3F-273DB12C4EAC")]
	[ComImport]
	[TypeLibType((short)4160)]
	public interface IAcadPlotConfiguration : IAcadObject
	{
		/// <summary>
		/// From here through Erase the redeclared base members keep IAcadObject's slot order;
		/// removing or reordering any of them shifts every later slot, and calls then land on the
		/// wrong native method.
		/// </summary>
		[DispId(1024)]
		new string Handle
		{
			// The returned BSTR is converted to a managed string by the marshaler, so callers
			// never handle the native buffer.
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

		/// <summary>
		/// AppName goes in as a BSTR, while both outputs arrive as VARIANT-marshaled objects whose
		/// runtime types are set by the server, so callers must inspect or cast them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1026)]
		new void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

		/// <summary>
		/// Both arguments are converted from managed objects to VARIANTs on the way in and are
		/// marked [In], so nothing is written back to the caller's objects.
		/// </summary>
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

		/// <summary>
		/// Application is handed back as a bare IDispatch object rather than a typed interface, so
		/// using it needs late binding or a cast.
		/// </summary>
		[DispId(1030)]
		new object Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1030)]
			get;
		}

		/// <summary>
		/// Unlike Application and Document, this returns a typed interface pointer, so callers get
		/// an IAcadDatabase directly.
		/// </summary>
		[DispId(1031)]
		new IAcadDatabase Database
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[TypeLibFunc((short)64)]
			[DispId(1031)]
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
		[TypeLibFunc((short)64)]
		[DispId(1141)]
		new void Erase();

		/// <summary>
		/// First member declared by this interface itself; its slot follows Erase, and late-bound
		/// callers reach Name through DispId 1.
		/// </summary>
		[DispId(1)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		string ConfigName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(6)]
		string CanonicalMediaName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// ComAliasName keeps the type-library alias name for the enum; the value itself crosses as
		/// the enum's underlying integer.
		/// </summary>
		[DispId(7)]
		[ComAliasName("DWGdirectX.AcPlotPaperUnits")]
		AcPlotPaperUnits PaperUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("DWGdirectX.AcPlotPaperUnits")]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcPlotPaperUnits")]
			set;
		}

		[DispId(8)]
		bool PlotViewportBorders
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[param: In]
			set;
		}

		[DispId(9)]
		bool ShowPlotStyles
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[param: In]
			set;
		}

		[DispId(10)]
		[ComAliasName("DWGdirectX.AcPlotRotation")]
		AcPlotRotation PlotRotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("DWGdirectX.AcPlotRotation")]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcPlotRotation")]
			set;
		}

		[DispId(11)]
		bool CenterPlot
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[param: In]
			set;
		}

		[DispId(12)]
		bool PlotHidden
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			[param: In]
			set;
		}

		[DispId(13)]
		[ComAliasName("DWGdirectX.AcPlotType")]
		AcPlotType PlotType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("DWGdirectX.AcPlotType")]
			[DispId(13)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcPlotType")]
			set;
		}

		[DispId(14)]
		string ViewToPlot
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(14)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(15)]
		bool UseStandardScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			[param: In]
			set;
		}

		[DispId(16)]
		[ComAliasName("DWGdirectX.AcPlotScale")]
		AcPlotScale StandardScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("DWGdirectX.AcPlotScale")]
			[DispId(16)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(16)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcPlotScale")]
			set;
		}

		/// <summary>
		/// Both parts come back through out doubles and the method returns nothing, so the caller
		/// receives the two values separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void GetCustomScale(out double Numerator, out double Denominator);

		/// <summary>
		/// Both doubles are [In] only, so the caller's variables are not changed by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void SetCustomScale([In] double Numerator, [In] double Denominator);

		[DispId(20)]
		bool ScaleLineweights
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(20)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(20)]
			[param: In]
			set;
		}

		[DispId(21)]
		bool PlotWithLineweights
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(21)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(21)]
			[param: In]
			set;
		}

		[DispId(24)]
		bool PlotViewportsFirst
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(24)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(24)]
			[param: In]
			set;
		}

		[DispId(25)]
		string StyleSheet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(25)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(25)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Both corners come back as VARIANT-marshaled objects whose runtime types are set by the
		/// server, so callers must inspect or cast them before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void GetPaperMargins([MarshalAs(UnmanagedType.Struct)] out object LowerLeft, [MarshalAs(UnmanagedType.Struct)] out object UpperRight);

		/// <summary>
		/// Width and Height come back as two out doubles rather than through a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		void GetPaperSize(out double Width, out double Height);

		/// <summary>
		/// Reading and writing both use VARIANT marshaling, so a value read here can be assigned
		/// back unchanged.
		/// </summary>
		[DispId(30)]
		object PlotOrigin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(30)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(30)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Each corner arrives as a VARIANT-marshaled object, matching the parameter types
		/// SetWindowToPlot takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		void GetWindowToPlot([MarshalAs(UnmanagedType.Struct)] out object LowerLeft, [MarshalAs(UnmanagedType.Struct)] out object UpperRight);

		/// <summary>
		/// Both corners are converted to VARIANTs on the way in and are marked [In], so nothing is
		/// written back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		void SetWindowToPlot([In][MarshalAs(UnmanagedType.Struct)] object LowerLeft, [In][MarshalAs(UnmanagedType.Struct)] object UpperRight);

		[DispId(33)]
		bool PlotWithPlotStyles
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(33)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(33)]
			[param: In]
			set;
		}

		/// <summary>
		/// ModelType has only a getter and cannot be changed through this interface; the
		/// collection's Add takes an optional argument of the same name.
		/// </summary>
		[DispId(34)]
		bool ModelType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(34)]
			get;
		}

		/// <summary>
		/// The source is passed as a COM interface pointer, and the call returns nothing, so its
		/// effect is seen only by reading this object's properties afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		void CopyFrom([In][MarshalAs(UnmanagedType.Interface)] IAcadPlotConfiguration pPlotConfig);

		/// <summary>
		/// The result is a VARIANT-marshaled object whose runtime type is set by the server;
		/// GetPlotDeviceNames and GetPlotStyleTableNames below return the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCanonicalMediaNames();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetPlotDeviceNames();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetPlotStyleTableNames();

		/// <summary>
		/// Takes and returns nothing, so any effect shows only in later reads from this object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		void RefreshPlotDeviceInfo();

		/// <summary>
		/// Name goes in as a BSTR and the result comes back as a BSTR converted to a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLocaleMediaName([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
