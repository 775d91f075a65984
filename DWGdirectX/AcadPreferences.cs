/*
 * Declares COM interop views of four groups of preference settings: drafting, open/save, output
 * and selection. Managed code uses them to read and write those settings on a COM object obtained
 * elsewhere. Each interface is a ComImport type bound by its Guid, so casting a runtime callable
 * wrapper to one of them makes the runtime query the object for that interface. Property accessors
 * have no managed body; each read or write is forwarded as a call into the COM object, and no
 * state is kept on the managed side. Each interface opens with a read-only Application property,
 * and the rest are getter/setter pairs sharing one DispId.
 */
namespace DWGdirectX;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CS0108, CS0169, CS0282, CS1591, CS8981

/// <summary>
/// The Guid is the interface ID the runtime passes to QueryInterface when a COM object is cast to
/// this type, and the flags mark it dual, callable through the vtable or through IDispatch by
/// DispId. With no InterfaceType attribute the runtime treats it as dual and maps members to vtable
/// slots in declaration order after the IDispatch slots, so inserting, removing or reordering
/// members shifts every later call onto the wrong native method.
/// </summary>
[ComImport, Guid("D8DC6B6A-F03F-490B-BE96-CC6506999D0E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadPreferencesDrafting
{
    /// <summary>
    /// Read-only route back to the owning application; MarshalAs Interface makes the runtime wrap
    /// the returned COM pointer in a runtime callable wrapper rather than copy any data. The same
    /// DispId 0x60020000 opens every interface in this file.
    /// </summary>
    [DispId(0x60020000)]
    AcadApplication Application
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// Getter and setter share DispId 0x60020001, as every read-write property here shares one id
    /// between its two accessors, and across properties the ids advance by two. A bool with no
    /// MarshalAs attribute on a COM interface is marshaled as a VARIANT_BOOL, so the native side
    /// sees -1 for true and 0 for false.
    /// </summary>
    [DispId(0x60020001)]
    bool AutoSnapMarker
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        get;
        // The In attribute marks the value as flowing only into the COM call; nothing is copied
        // back to the caller.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [param: In]
        set;
    }

    [DispId(0x60020003)]
    bool AutoSnapMagnet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [param: In]
        set;
    }

    [DispId(0x60020005)]
    bool AutoSnapTooltip
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [param: In]
        set;
    }

    [DispId(0x60020007)]
    bool AutoSnapAperture
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [param: In]
        set;
    }

    /// <summary>
    /// A plain 32-bit integer passed through unchanged, with no range check on this side. If the
    /// COM object rejects a value with a failing HRESULT, the runtime raises it as an exception at
    /// the setter call.
    /// </summary>
    [DispId(0x60020009)]
    int AutoSnapApertureSize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [param: In]
        set;
    }

    /// <summary>
    /// ComAliasName only records that this value is the type library's AcColor alias. The enum
    /// crosses the boundary as its underlying integer, so AcColor's numeric values have to match
    /// the native definitions.
    /// </summary>
    [DispId(0x6002000B)]
    [ComAliasName("DWGdirectX.AcColor")]
    AcColor AutoSnapMarkerColor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        [return: ComAliasName("DWGdirectX.AcColor")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        [param: In]
        [param: ComAliasName("DWGdirectX.AcColor")]
        set;
    }

    [DispId(0x6002000D)]
    int AutoSnapMarkerSize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        [param: In]
        set;
    }

    [DispId(0x6002000F)]
    bool PolarTrackingVector
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        [param: In]
        set;
    }

    [DispId(0x60020011)]
    bool FullScreenTrackingVector
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        [param: In]
        set;
    }

    [DispId(0x60020013)]
    bool AutoTrackTooltip
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020013)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020013)]
        [param: In]
        set;
    }

    [DispId(0x60020015)]
    [ComAliasName("DWGdirectX.AcAlignmentPointAcquisition")]
    AcAlignmentPointAcquisition AlignmentPointAcquisition
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        [return: ComAliasName("DWGdirectX.AcAlignmentPointAcquisition")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        [param: In]
        [param: ComAliasName("DWGdirectX.AcAlignmentPointAcquisition")]
        set;
    }
}

/// <summary>
/// Declares only the Application property, so through this interface the open/save preferences
/// offer just a route back to the application object; its Guid still has to match the native
/// interface for the cast to succeed.
/// </summary>
[ComImport, Guid("BC76DD28-BBB7-4FEC-8974-9E7AAFDA5425"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadPreferencesOpenSave
{
    [DispId(0x60020000)]
    AcadApplication Application
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
}

/// <summary>
/// Output preferences: default device, spooler and paper-size alerts, legacy plotting, OLE quality,
/// plot policy and default plot style names. Every member apart from Application is read-write.
/// </summary>
[ComImport, Guid("A6CF6B5D-88CB-418B-A810-331121823163"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadPreferencesOutput
{
    [DispId(0x60020000)]
    AcadApplication Application
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// Strings cross the boundary as BSTRs. The getter's returned BSTR is converted into a new
    /// managed string and then freed by the marshaler, and the setter passes a BSTR built from the
    /// managed value. A null managed string is passed as a null BSTR.
    /// </summary>
    [DispId(0x60020001)]
    string DefaultOutputDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// Enum-typed like AcColor: the alias is metadata only and the value moves as its underlying
    /// integer.
    /// </summary>
    [DispId(0x60020003)]
    [ComAliasName("DWGdirectX.AcPrinterSpoolAlert")]
    AcPrinterSpoolAlert PrinterSpoolAlert
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [return: ComAliasName("DWGdirectX.AcPrinterSpoolAlert")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [param: In]
        [param: ComAliasName("DWGdirectX.AcPrinterSpoolAlert")]
        set;
    }

    [DispId(0x60020005)]
    bool PrinterPaperSizeAlert
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [param: In]
        set;
    }

    [DispId(0x60020007)]
    bool PlotLegacy
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [param: In]
        set;
    }

    [DispId(0x60020009)]
    [ComAliasName("DWGdirectX.AcOleQuality")]
    AcOleQuality OLEQuality
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: ComAliasName("DWGdirectX.AcOleQuality")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [param: In]
        [param: ComAliasName("DWGdirectX.AcOleQuality")]
        set;
    }

    [DispId(0x6002000B)]
    bool UseLastPlotSettings
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        [param: In]
        set;
    }

    [DispId(0x6002000D)]
    [ComAliasName("DWGdirectX.AcPlotPolicy")]
    AcPlotPolicy PlotPolicy
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        [return: ComAliasName("DWGdirectX.AcPlotPolicy")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        [param: In]
        [param: ComAliasName("DWGdirectX.AcPlotPolicy")]
        set;
    }

    /// <summary>
    /// Marshaled as a BSTR in both directions like DefaultOutputDevice; this declaration does no
    /// name or path validation.
    /// </summary>
    [DispId(0x6002000F)]
    string DefaultPlotStyleTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(0x60020011)]
    string DefaultPlotStyleForObjects
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(0x60020013)]
    string DefaultPlotStyleForLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020013)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020013)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
}

/// <summary>
/// Selection and grip preferences. As with the other interfaces, the member order after Application
/// fixes the vtable slots, so it must follow the native interface exactly.
/// </summary>
[ComImport, Guid("99B76B84-0F4C-4B0F-A041-FC7DD48DF86F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IAcadPreferencesSelection
{
    [DispId(0x60020000)]
    AcadApplication Application
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(0x60020001)]
    bool PickFirst
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [param: In]
        set;
    }

    [DispId(0x60020003)]
    bool PickAdd
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [param: In]
        set;
    }

    [DispId(0x60020005)]
    bool PickDrag
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [param: In]
        set;
    }

    [DispId(0x60020007)]
    bool PickAuto
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [param: In]
        set;
    }

    /// <summary>
    /// Integer size passed straight through like AutoSnapApertureSize; no unit or bounds are stated
    /// or checked here.
    /// </summary>
    [DispId(0x60020009)]
    int PickBoxSize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [param: In]
        set;
    }

    [DispId(0x6002000B)]
    bool DisplayGrips
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        [param: In]
        set;
    }

    [DispId(0x6002000D)]
    bool DisplayGripsWithinBlocks
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        [param: In]
        set;
    }

    /// <summary>
    /// The selected and unselected grip colors use separate DispIds, 0x6002000F and 0x60020011,
    /// both typed as the AcColor alias and marshaled as integers.
    /// </summary>
    [DispId(0x6002000F)]
    [ComAliasName("DWGdirectX.AcColor")]
    AcColor GripColorSelected
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        [return: ComAliasName("DWGdirectX.AcColor")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        [param: In]
        [param: ComAliasName("DWGdirectX.AcColor")]
        set;
    }

    [DispId(0x60020011)]
    [ComAliasName("DWGdirectX.AcColor")]
    AcColor GripColorUnselected
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        [return: ComAliasName("DWGdirectX.AcColor")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        [param: In]
        [param: ComAliasName("DWGdirectX.AcColor")]
        set;
    }

    [DispId(0x60020013)]
    int GripSize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020013)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020013)]
        [param: In]
        set;
    }

    /// <summary>
    /// Last member, at DispId 0x60020015, the same highest id as in IAcadPreferencesDrafting; a
    /// bool marshaled as VARIANT_BOOL like the other flags.
    /// </summary>
    [DispId(0x60020015)]
    bool PickGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        [param: In]
        set;
    }
}
