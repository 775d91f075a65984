/*
 * Declares managed views of two COM interfaces from the DWGdirectX type library: one layout
 * object, and the collection of layouts. Each member is a call into the COM object, routed by the
 * runtime through the member's slot and dispatch ID. Strings cross as BSTR, loosely typed values
 * as VARIANT, and object references as interface or IDispatch pointers. A caller holding an
 * IAcadLayouts reads Count, walks it with foreach, fetches one layout with Item or creates one
 * with Add, then reads and writes plot settings on the returned IAcadLayout.
 */
namespace DWGdirectX
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Interop view of one layout. Because this is a ComImport interface, the runtime does not
    /// reuse the slots of its base interfaces, so every inherited member is declared again here:
    /// first the common object members, then the plot configuration members. The declaration order
    /// must match the COM interface's layout. Inserting, removing or reordering a member shifts
    /// every later call onto the wrong slot.
    /// </summary>
    [ComImport, Guid("50D89DB1-E146-428F-92BD-87F4EB9A46B4"), TypeLibType(0x1040)]
    public interface IAcadLayout : IAcadPlotConfiguration
    {
        /// <summary>
        /// Handle and ObjectName arrive as BSTR and are converted to managed strings; neither has a
        /// setter here.
        /// </summary>
        [DispId(0x400)]
        string Handle { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] get; }
        [DispId(0x401)]
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] get; }
        /// <summary>
        /// XDataType and XDataValue come back as VARIANTs and arrive as plain objects, so the
        /// caller must cast or inspect them; AppName selects which application's data is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the same pair of VARIANT values that GetXData hands out, so a type and value pair
        /// read from one object can be passed back in the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();
        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }
        /// <summary>
        /// Application and Document come back as IDispatch pointers typed as object, so their
        /// members are reached by late binding or by casting to a known interface.
        /// </summary>
        [DispId(0x406)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] get; }
        [DispId(0x407)]
        IAcadDatabase Database
        {
            // The TypeLibFunc flag only describes the member in the type library; the call itself
            // goes through its slot like every other member.
            [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x407), TypeLibFunc((short)0x40)] get;
        }
        [DispId(0x408)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x408)] get; }
        /// <summary>
        /// Returns the dictionary as a typed IAcadDictionary interface pointer rather than as
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(0x40a)]
        int OwnerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40a)] get; }
        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x46d), TypeLibFunc((short)0x40)]
        void Erase();
        /// <summary>
        /// From here on the members mirror IAcadPlotConfiguration, and dispatch IDs restart at
        /// small values. The sequence skips numbers (2, 4, 5 and others), and those values must be
        /// kept exactly, since late-bound callers address members by these IDs.
        /// </summary>
        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        string ConfigName { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        string CanonicalMediaName { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Enum-typed properties such as this one cross as plain integers; ComAliasName only
        /// records the type library's alias for the enum.
        /// </summary>
        [DispId(7), ComAliasName("DWGdirectX.AcPlotPaperUnits")]
        AcPlotPaperUnits PaperUnits { [return: ComAliasName("DWGdirectX.AcPlotPaperUnits")][MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
        [DispId(8)]
        bool PlotViewportBorders { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] set; }
        [DispId(9)]
        bool ShowPlotStyles { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] set; }
        [ComAliasName("DWGdirectX.AcPlotRotation"), DispId(10)]
        AcPlotRotation PlotRotation { [return: ComAliasName("DWGdirectX.AcPlotRotation")][MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] set; }
        [DispId(11)]
        bool CenterPlot { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }
        [DispId(12)]
        bool PlotHidden { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] set; }
        [ComAliasName("DWGdirectX.AcPlotType"), DispId(13)]
        AcPlotType PlotType { [return: ComAliasName("DWGdirectX.AcPlotType")][MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] set; }
        [DispId(14)]
        string ViewToPlot { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(15)]
        bool UseStandardScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] set; }
        [ComAliasName("DWGdirectX.AcPlotScale"), DispId(0x10)]
        AcPlotScale StandardScale { [return: ComAliasName("DWGdirectX.AcPlotScale")][MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] set; }
        /// <summary>
        /// The custom scale travels as two separate doubles. It is read through out parameters and
        /// written with SetCustomScale in the same order, so a caller should keep the two values as
        /// a pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void GetCustomScale(out double Numerator, out double Denominator);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void SetCustomScale([In] double Numerator, [In] double Denominator);
        [DispId(0x14)]
        bool ScaleLineweights { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)] set; }
        [DispId(0x15)]
        bool PlotWithLineweights { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] set; }
        [DispId(0x18)]
        bool PlotViewportsFirst { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] set; }
        [DispId(0x19)]
        string StyleSheet { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Both corners come back as VARIANTs, so the caller receives objects and must cast them
        /// before use; their exact shape is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void GetPaperMargins([MarshalAs(UnmanagedType.Struct)] out object LowerLeft, [MarshalAs(UnmanagedType.Struct)] out object UpperRight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void GetPaperSize(out double Width, out double Height);
        /// <summary>
        /// PlotOrigin uses VARIANT marshaling in both directions, so the value assigned must be
        /// something the interop layer can convert to a VARIANT.
        /// </summary>
        [DispId(30)]
        object PlotOrigin { [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall), DispId(30)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// GetWindowToPlot and SetWindowToPlot exchange the two corners as VARIANTs in the same
        /// order, so values read by one can be handed back to the other.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        void GetWindowToPlot([MarshalAs(UnmanagedType.Struct)] out object LowerLeft, [MarshalAs(UnmanagedType.Struct)] out object UpperRight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        void SetWindowToPlot([MarshalAs(UnmanagedType.Struct), In] object LowerLeft, [MarshalAs(UnmanagedType.Struct), In] object UpperRight);
        [DispId(0x21)]
        bool PlotWithPlotStyles { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] set; }
        [DispId(0x22)]
        bool ModelType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] get; }
        /// <summary>
        /// Takes another plot configuration as an interface pointer; an IAcadLayout can be passed
        /// here because it derives from IAcadPlotConfiguration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] IAcadPlotConfiguration pPlotConfig);
        /// <summary>
        /// This and the next two name-list methods each return a single VARIANT typed as object,
        /// which callers cast to the array type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCanonicalMediaNames();
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlotDeviceNames();
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlotStyleTableNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        void RefreshPlotDeviceInfo();
        /// <summary>
        /// Both the name passed in and the result cross as BSTR.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLocaleMediaName([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Block has no setter here and returns a typed IAcadBlock pointer.
        /// </summary>
        [DispId(0x30)]
        IAcadBlock Block { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x31)]
        int TabOrder { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] set; }
    }

    /// <summary>
    /// Interop view of the layouts collection. As with IAcadLayout, the IAcadObject members are
    /// repeated first, in slot order, and the collection members follow. DefaultMember("Item")
    /// marks Item as the default member, which languages such as Visual Basic use for indexed
    /// access; C# has no indexer here and calls Item directly.
    /// </summary>
    [ComImport, Guid("88CC8ED5-7AEF-459A-BE86-45C7AFD8EAE8"), DefaultMember("Item"), TypeLibType(0x1040)]
    public interface IAcadLayouts : IAcadObject, IEnumerable
    {
        [DispId(0x400)]
        string Handle { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] get; }
        [DispId(0x401)]
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }
        [DispId(0x406)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] get; }
        [DispId(0x407)]
        IAcadDatabase Database { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x407), TypeLibFunc((short)0x40)] get; }
        [DispId(0x408)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x408)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(0x40a)]
        int OwnerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40a)] get; }
        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x46d), TypeLibFunc((short)0x40)]
        void Erase();
        /// <summary>
        /// DispId 0 is the standard COM default-value ID, matching DefaultMember above. Index is
        /// marshaled as a VARIANT, so any boxed value can be passed; which kinds the COM object
        /// accepts, and how it reacts to an unknown index, is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadLayout Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Count has no setter; together with Item it supports indexed walks of the collection.
        /// </summary>
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// DispId -4 is the standard COM ID for an enumerator. The custom marshaler wraps the
        /// returned IEnumVARIANT as a managed IEnumerator, which is what lets foreach walk the
        /// collection. The marshaler is located by its full assembly-qualified name, so that string
        /// must stay exact for the call to marshal.
        /// </summary>
        [TypeLibFunc((short)0x41), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes the new layout's name as a BSTR and returns the created layout as an
        /// IAcadLayout interface pointer.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadLayout Add([MarshalAs(UnmanagedType.BStr), In] string Name);
    }
}
