/*
 * Declares managed views of COM types from a type library: a raster-image entity interface, an SVG
 * export interface and a DWF output format enum. Each interface is marked ComImport with a fixed
 * Guid, so casting a COM object to it makes the runtime query the object for that interface
 * identifier. Every member is an InternalCall stub with no managed body; the runtime forwards each
 * call to the matching slot of the object's vtable, or through IDispatch by DispId. No state or
 * logic lives here, and callers obtain the COM objects elsewhere.
 */
namespace DWGdirectX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The flags mark the interface as dual and dispatchable, so a client can bind to vtable slots
    /// early or make late-bound IDispatch calls using the DispIds below.
    /// </summary>
    [TypeLibType((short)0x1040)]
    [Guid("D2F02FB4-2990-4D58-80DC-9B756FC36FD0")]
    [ComImport]
    public interface IQualenixRasterImage : IAcadRasterImage
    {
        /// <summary>
        /// Every member is declared in slot order, including the general object and entity members
        /// ahead of the image members. A ComImport interface takes no slots from the interface it
        /// derives from, and with no InterfaceType attribute the runtime treats it as dual, placing
        /// the IUnknown and IDispatch slots first. Moving, adding or removing a member shifts every
        /// later slot, so early-bound calls would reach the wrong native method.
        /// </summary>
        [DispId(0x400)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x401)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both outputs are marshaled as VARIANTs, so the caller gets each one back as a boxed
        /// object and must check its runtime type before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Types and values are passed together as two VARIANTs, and there is no application-name
        /// argument, unlike GetXData.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();
        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }
        [DispId(0x406)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The TypeLibFunc value is the hidden flag, so type browsers leave this getter out, but it
        /// still takes its slot and can be called.
        /// </summary>
        [DispId(0x407)]
        IAcadDatabase Database { [DispId(0x407), TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(0x40a)]
        int OwnerID { [DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)] get; }
        /// <summary>
        /// Hidden like Database. It sits here in slot order even though its DispId is higher than
        /// those of the properties around it.
        /// </summary>
        [TypeLibFunc((short)0x40)]
        [DispId(0x475)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// Layout follows declaration order, not DispId order, so this property keeps its place
        /// before Layer even though 0x516 is greater than 0x501.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x501)]
        string Layer { [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x502)]
        string Linetype { [DispId(0x502)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ComAliasName only records the alias name from the type library. The value still crosses
        /// the boundary as a plain double.
        /// </summary>
        [DispId(0x503)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale { [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [param: ComAliasName("DWGdirectX.ACAD_NOUNITS"), In] set; }
        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The center point and the result both travel as VARIANTs. The returned object holds
        /// whatever the COM side packs into the variant.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The copy is returned as a raw IDispatch pointer, so the caller must cast it to a
        /// concrete interface to use early-bound members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        object Copy();
        /// <summary>
        /// Points are passed as VARIANTs rather than typed arrays, so the caller must build values
        /// the COM side can read as points.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix is passed as one VARIANT, and its shape is checked only on the COM side.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// The two corners come back as out VARIANTs, unpacked by the caller in the same way as the
        /// GetXData outputs.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The option is marshaled as its underlying enum value. The result is a VARIANT holding
        /// whatever the COM side returns for the intersection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        [DispId(0x513)]
        string PlotStyleName { [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        [DispId(0x514)]
        ACAD_LWEIGHT Lineweight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT"), In] set; }
        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x577)]
        string Material { [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x575)]
        string EntityName { [DispId(0x575), TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x576)]
        int EntityType { [DispId(0x576), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)] get; }
        /// <summary>
        /// This hidden, lower-case property has the lowest DispId in its block but the last slot,
        /// because slot order comes from declaration order.
        /// </summary>
        [DispId(0x500)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40), DispId(0x500)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(0x500)] [param: ComAliasName("DWGdirectX.ACAD_COLOR"), In] set; }
        /// <summary>
        /// The image members start numbering again at DispId 1. DispIds only need to be unique
        /// within this interface, so they do not clash with the inherited-style members above.
        /// </summary>
        [DispId(1)]
        int Brightness { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
        [DispId(2)]
        int Contrast { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        int Fade { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// The origin is read and written as a VARIANT in both directions.
        /// </summary>
        [DispId(4)]
        object Origin { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
        [DispId(5)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: ComAliasName("DWGdirectX.ACAD_ANGLE"), In] set; }
        [DispId(6)]
        double ImageWidth { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(7)]
        double ImageHeight { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(8)]
        string Name { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(9)]
        string ImageFile { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(10)]
        bool ImageVisibility { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
        [DispId(11)]
        bool ClippingEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        [DispId(12)]
        bool Transparency { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }
        /// <summary>
        /// The boundary is passed as a single VARIANT, and no result comes back to show whether the
        /// clip was applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void ClipBoundary([In, MarshalAs(UnmanagedType.Struct)] object boundry);
        /// <summary>
        /// Read-only, unlike ImageHeight, which has a setter. Width below has the same shape.
        /// </summary>
        [DispId(14)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }
        [DispId(15)]
        double Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; }
        [DispId(0x10)]
        bool ShowRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        [DispId(0x11)]
        double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: ComAliasName("DWGdirectX.ACAD_NOUNITS"), In] set; }
        /// <summary>
        /// Read-only flag. Nothing here loads the image, so it can only report the state the COM
        /// object already holds.
        /// </summary>
        [DispId(0x12)]
        bool Loaded { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; }
    }

    /// <summary>
    /// Dual, dispatchable and non-extensible: late-bound callers cannot add members at run time.
    /// </summary>
    [Guid("80021C4E-7A7F-47CD-8B44-783B3D76FD69")]
    [TypeLibType((short)4288)]
    [ComImport]
    public interface IQualenixSvgExporter
    {
        /// <summary>
        /// As the only declared member, this binds to the first slot after the IDispatch slots,
        /// whatever its DispId is. The database goes in as an interface pointer and the path as a
        /// BSTR. Any failure on the COM side comes back as an HRESULT, which the runtime turns into
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Export([In, MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In, MarshalAs(UnmanagedType.BStr)] string FilePath);
    }

    /// <summary>
    /// The values are implicit, so declaration order fixes the numbers passed across COM:
    /// reordering the members changes what the native side receives.
    /// </summary>
    [Guid("19596F7A-5050-4122-BCDA-E8258AF8462B")]
    public enum OdDwfFormat
    {
        /// <summary>
        /// Implicitly 0.
        /// </summary>
        odDwfCompressedBinary,
        /// <summary>
        /// Implicitly 1.
        /// </summary>
        odDwfUncompressedBinary,
        /// <summary>
        /// Implicitly 2.
        /// </summary>
        odDwfAscii
    }
}
