/*
 * Declares the managed view of a COM swept-surface object, so .NET code can call it through a
 * runtime-callable wrapper instead of raw pointers. The interface holds no code of its own. Every
 * member is InternalCall, so the runtime forwards each call to the COM object, marshaling strings
 * as BSTR and untyped values as VARIANT. It extends IAcadSurface yet redeclares the whole
 * inherited set, entity and object members first and surface members after. A ComImport interface
 * lays out its vtable from its own declaration order, so reordering or removing members shifts
 * every later slot. All state lives in the COM object.
 */
namespace DWGdirectX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// TypeLibType 0x1040 combines the dual and dispatchable flags, so the same members are
    /// reachable both through the vtable and through IDispatch by the DispId on each member. The
    /// Guid is the IID that a cast to this interface passes to QueryInterface.
    /// </summary>
    [ComImport, Guid("A1E46554-B62E-4CEB-A9B8-8C9BC7E8252D"), TypeLibType(0x1040)]
    public interface IAcadSweptSurface : IAcadSurface
    {
        /// <summary>
        /// Each accessor repeats the property's DispId because late-bound callers invoke the getter
        /// itself. The BStr return is turned into a managed string, and the marshaler frees the
        /// native BSTR.
        /// </summary>
        [DispId(0x400)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x401)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Both results come back as VARIANT out parameters, so callers receive boxed values or
        /// arrays typed only as object and must inspect them at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the type and value pair as two VARIANT inputs, the same form GetXData hands back
        /// as outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        [DispId(0x405)]
        int ObjectID { [DispId(0x405), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Application and Document are typed only as object because they arrive as IDispatch
        /// pointers. Callers either cast the wrapper to a concrete interface or use late binding.
        /// </summary>
        [DispId(0x406)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// TypeLibFunc 0x40 is the hidden flag, which keeps this getter out of type-library
        /// browsers without changing how it is called. Erase, EntityName, EntityType and color
        /// carry the same flag.
        /// </summary>
        [DispId(0x407)]
        IAcadDatabase Database { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407), TypeLibFunc(0x40)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns an interface pointer wrapped as IAcadDictionary; HasExtensionDictionary lets a
        /// caller test for one first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(0x40a)]
        int OwnerID { [DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x40b)]
        object Document { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(0x475), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// The setter takes an interface pointer, so a color object is passed rather than a number.
        /// The hidden color property further down is the enum-typed alternative.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [DispId(0x516), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x501)]
        string Layer { [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x502)]
        string Linetype { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] set; }

        /// <summary>
        /// ComAliasName only records the type-library typedef name; managed code still sees a plain
        /// double.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x503)]
        double LinetypeScale { [DispId(0x503), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The return and CenterPoint are both VARIANTs, so neither their shape nor their element
        /// type is checked on the managed side.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Counts go in as 32-bit ints and spacings as doubles, each passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        void Highlight([In] bool HighlightFlag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x508)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Point arguments for this and the following transform methods are untyped VARIANTs. A
        /// wrongly shaped point is rejected only by the COM server at call time, and the failing
        /// HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        void Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double RotationAngle);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Unlike Move and Rotate, which return nothing, Mirror and Mirror3D hand back an IDispatch
        /// reference typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix is likewise an untyped VARIANT, with no size enforced here.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        void Update();
        /// <summary>
        /// Both corners come back as VARIANT out parameters, in the same untyped form the transform
        /// methods accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The AcExtendOption enum is passed across as its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        [DispId(0x513)]
        string PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] set; }

        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x514)]
        ACAD_LWEIGHT Lineweight { [DispId(0x514), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }

        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [DispId(0x515), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x577)]
        string Material { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] set; }

        /// <summary>
        /// EntityName and EntityType are hidden getters with no setter.
        /// </summary>
        [DispId(0x575)]
        string EntityName { [DispId(0x575), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x576)]
        int EntityType { [TypeLibFunc(0x40), DispId(0x576), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Hidden and typed by the ACAD_COLOR enum, this coexists with TrueColor as a second way to
        /// read or write the same entity's color.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x500)]
        ACAD_COLOR color { [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(0x500)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(0x500)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }

        /// <summary>
        /// Surface members use their own DispId sequence, separate from the entity members above.
        /// After SurfaceType the Ids jump to 10 and 11, then return to 2 through 6. Declaration
        /// order, not DispId order, fixes the vtable slots.
        /// </summary>
        [DispId(1)]
        string SurfaceType { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// UIsolineDensity and VIsolineDensity read and write plain 32-bit integers with no alias
        /// or range shown.
        /// </summary>
        [DispId(10)]
        int UIsolineDensity { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        int VIsolineDensity { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }

        /// <summary>
        /// ProfileRotation and Twist carry the ACAD_ANGLE alias over a double.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_ANGLE"), DispId(2)]
        double ProfileRotation { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] set; }

        /// <summary>
        /// As a COM interface member, bool is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [DispId(3)]
        bool Bank { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [param: In] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Twist { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] set; }

        /// <summary>
        /// Unlike LinetypeScale, scale carries no ComAliasName, so it is exposed as a bare double.
        /// </summary>
        [DispId(5)]
        double scale { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }

        /// <summary>
        /// Length has only a getter, so it is read-only through this interface.
        /// </summary>
        [DispId(6)]
        double Length { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
