/*
 * Declares two COM interfaces that .NET code uses to read and change system-wide and per-user
 * preference settings on an application object reached through the Application property. Neither
 * interface has a managed body: the runtime supplies every member and forwards each get or set
 * across COM. Callers obtain an instance from a COM object and never construct one. Almost all
 * properties are read-write pairs, so code reads a setting, changes it, and the new value passes
 * to the native side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{
	/// <summary>
	/// ComImport with a Guid makes the runtime treat this as an existing COM interface identified
	/// by that IID. TypeLibType(4160) is the FDual (64) and FDispatchable (4096) flags added
	/// together. With no InterfaceType attribute the interface is treated as dual, so members map
	/// to vtable slots in declaration order; reordering, inserting or removing members here would
	/// send calls to the wrong native slot.
	/// </summary>
	[ComImport]
	[TypeLibType(4160)]
	[Guid("D5CF27D1-DDE4-4B5C-92F1-FD03FFA21B10")]
	public interface IAcadPreferencesSystem
	{
		/// <summary>
		/// Application is read-only, so it takes one DispId, and the next property's id is one
		/// higher.
		/// </summary>
		[DispId(1610743808)]
		AcadApplication Application
		{
			// MarshalAs(UnmanagedType.Interface) returns the result as a COM interface pointer,
			// which the runtime wraps so the caller sees an AcadApplication.
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Each read-write property repeats its DispId on both accessors and takes two consecutive
		/// ids, so the ids rise in steps of two from here onward. Late-bound callers find the
		/// property by this id rather than by name.
		/// </summary>
		[DispId(1610743809)]
		bool SingleDocumentMode
		{
			// InternalCall with MethodCodeType.Runtime means there is no managed method body; the
			// runtime performs the COM call.
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			// The In direction attribute marks the new value as passed only into the native
			// object; nothing is copied back after the call.
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Like the other bool properties here, the value is marshaled by default as a COM
		/// VARIANT_BOOL rather than as a one-byte value.
		/// </summary>
		[DispId(1610743811)]
		bool DisplayOLEScale
		{
			[DispId(1610743811)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743811)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610743813)]
		bool StoreSQLIndex
		{
			[DispId(1610743813)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743813)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610743815)]
		bool TablesReadOnly
		{
			[DispId(1610743815)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743815)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610743817)]
		bool EnableStartupDialog
		{
			[DispId(1610743817)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743817)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610743819)]
		bool BeepOnError
		{
			[DispId(1610743819)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743819)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610743821)]
		bool ShowWarningMessages
		{
			[DispId(1610743821)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743821)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610743823)]
		bool LoadAcadLspInAllDocuments
		{
			[DispId(1610743823)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743823)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
	/// <summary>
	/// Same layout rules as the system interface: dual, declaration order fixes the vtable slots,
	/// and the Guid must match the native IID for the cast to succeed.
	/// </summary>
	[ComImport]
	[TypeLibType(4160)]
	[Guid("596952FF-2FEE-44E9-946E-B25F6F325DF4")]
	public interface IAcadPreferencesUser
	{
		/// <summary>
		/// Its DispId repeats the one used by the system interface; ids only need to be unique
		/// within one interface.
		/// </summary>
		[DispId(1610743808)]
		AcadApplication Application
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// ComAliasName keeps the type library's alias name for the enum as metadata; the value
		/// itself passes as the enum's underlying integer.
		/// </summary>
		[DispId(1610743809)]
		[ComAliasName("DWGdirectX.AcKeyboardAccelerator")]
		AcKeyboardAccelerator KeyboardAccelerator
		{
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("DWGdirectX.AcKeyboardAccelerator")]
			get;
			// The alias attribute applies separately to the setter's parameter and to the getter's
			// return value, so both accessors carry it.
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcKeyboardAccelerator")]
			set;
		}

		[DispId(1610743811)]
		[ComAliasName("DWGdirectX.AcKeyboardPriority")]
		AcKeyboardPriority KeyboardPriority
		{
			[DispId(1610743811)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("DWGdirectX.AcKeyboardPriority")]
			get;
			[DispId(1610743811)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcKeyboardPriority")]
			set;
		}

		[DispId(1610743813)]
		bool HyperlinkDisplayCursor
		{
			[DispId(1610743813)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743813)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610743815)]
		bool HyperlinkDisplayTooltip
		{
			[DispId(1610743815)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743815)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Source and target share the AcInsertUnits enum type, so any value valid for one can be
		/// assigned to the other.
		/// </summary>
		[DispId(1610743817)]
		[ComAliasName("DWGdirectX.AcInsertUnits")]
		AcInsertUnits ADCInsertUnitsDefaultSource
		{
			[DispId(1610743817)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("DWGdirectX.AcInsertUnits")]
			get;
			[DispId(1610743817)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcInsertUnits")]
			set;
		}

		[DispId(1610743819)]
		[ComAliasName("DWGdirectX.AcInsertUnits")]
		AcInsertUnits ADCInsertUnitsDefaultTarget
		{
			[DispId(1610743819)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("DWGdirectX.AcInsertUnits")]
			get;
			[DispId(1610743819)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcInsertUnits")]
			set;
		}

		[DispId(1610743821)]
		bool ShortCutMenuDisplay
		{
			[DispId(1610743821)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743821)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The three SCM mode properties each use their own enum type, so a value from one mode's
		/// enum cannot be assigned to another without an explicit cast.
		/// </summary>
		[DispId(1610743823)]
		[ComAliasName("DWGdirectX.AcDrawingAreaSCMDefault")]
		AcDrawingAreaSCMDefault SCMDefaultMode
		{
			[DispId(1610743823)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("DWGdirectX.AcDrawingAreaSCMDefault")]
			get;
			[DispId(1610743823)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcDrawingAreaSCMDefault")]
			set;
		}

		[DispId(1610743825)]
		[ComAliasName("DWGdirectX.AcDrawingAreaSCMEdit")]
		AcDrawingAreaSCMEdit SCMEditMode
		{
			[DispId(1610743825)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("DWGdirectX.AcDrawingAreaSCMEdit")]
			get;
			[DispId(1610743825)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcDrawingAreaSCMEdit")]
			set;
		}

		[DispId(1610743827)]
		[ComAliasName("DWGdirectX.AcDrawingAreaSCMCommand")]
		AcDrawingAreaSCMCommand SCMCommandMode
		{
			[DispId(1610743827)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("DWGdirectX.AcDrawingAreaSCMCommand")]
			get;
			[DispId(1610743827)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: ComAliasName("DWGdirectX.AcDrawingAreaSCMCommand")]
			set;
		}

		/// <summary>
		/// A bool property followed by a separate int property; the two are read and written
		/// independently through their own DispIds.
		/// </summary>
		[DispId(1610743829)]
		bool SCMTimeMode
		{
			[DispId(1610743829)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743829)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The int is a 32-bit signed value passed by value in both directions; no range is
		/// enforced on the managed side.
		/// </summary>
		[DispId(1610743831)]
		int SCMTimeValue
		{
			[DispId(1610743831)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610743831)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
}
