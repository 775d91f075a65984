/*
 * Declares the managed view of a native COM leader object, so .NET code can drive it through the
 * runtime's COM wrapper. Every accessor and method is an InternalCall stub: the runtime marshals
 * arguments (strings as BSTR, loose objects as VARIANT, interfaces as COM pointers), forwards the
 * call to the native implementation and turns a failing HRESULT into a managed exception. Because
 * no InterfaceType is given, the interface is dual, so early-bound calls use declaration order as
 * vtable slots while late-bound calls use each DispId, and both must match the native type
 * library. Entity-wide members come first, then leader members for vertices, leader type,
 * annotation and arrowhead and dimension styling.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The GUID is the interface ID requested when an object is cast to this interface, so a cast
    /// fails with InvalidCastException if the native object does not answer to this ID.
    /// </summary>
    [ComImport, Guid("A7072E19-38E6-4320-9045-B67E53179643"), TypeLibType((short) 0x1040)]
    public interface IAcadLeader : IAcadEntity
    {
        /// <summary>
        /// A getter-only property takes a single vtable slot, so adding a setter here would shift
        /// every later slot; the DispId on the property and on its accessor must stay equal.
        /// </summary>
        [DispId(0x400)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x401)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Nothing is sent in for the two [Out] VARIANTs; the native side fills both, and the
        /// caller must check the runtime type of each boxed result before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Unlike GetXData there is no application name argument, so both VARIANTs must carry
        /// everything the native side needs; their contents are not checked by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }

        /// <summary>
        /// Marshalled as a raw IDispatch pointer typed object, so callers must cast it or bind
        /// late, whereas Database below comes back already typed as IAcadDatabase.
        /// </summary>
        [DispId(0x406)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(0x407)]
        IAcadDatabase Database { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407), TypeLibFunc((short) 0x40)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x408)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x408)] get; }

        /// <summary>
        /// Returns a typed interface pointer; calling it when HasExtensionDictionary is false
        /// leaves the outcome to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();

        [DispId(0x40a)]
        int OwnerID { [DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x40b)]
        object Document { [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// DispId 0x475 breaks the numeric run, which is harmless because early binding follows
        /// position and late binding follows the number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x475), TypeLibFunc((short) 0x40)]
        void Erase();
        /// <summary>
        /// Getter and setter share DispId 0x516 even though the number is higher than the 0x501
        /// that follows, since DispIds need not follow declaration order.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x501)]
        string Layer { [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x501), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x502)]
        string Linetype { [DispId(0x502), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ComAliasName only records the type-library alias; the managed value is a plain double
        /// with no range enforced here.
        /// </summary>
        [DispId(0x503), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        [DispId(0x504)]
        bool Visible { [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x504), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The result is a VARIANT unboxed to object, so its runtime type depends entirely on what
        /// the native side stores in it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// All six arguments are passed by value as plain int and double; no limits on counts or
        /// distances are enforced on the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        void Highlight([In] bool HighlightFlag);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Points travel as VARIANTs, so any boxed value compiles; a value the native side rejects
        /// surfaces only at run time as an exception.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double RotationAngle);
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        void Update();
        /// <summary>
        /// Both corners come back as [Out] VARIANTs filled by the native side; the caller supplies
        /// no initial values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void GetBoundingBox([Out, MarshalAs(UnmanagedType.Struct)] out object MinPoint, [Out, MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshalled as an IDispatch pointer, so the argument must be a COM
        /// object exposing IDispatch; the option travels as the enum's integer value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        object IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        [DispId(0x513)]
        string PlotStyleName { [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x513), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x514), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }

        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x577)]
        string Material { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x577), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x575)]
        string EntityName { [DispId(0x575), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x576)]
        int EntityType { [TypeLibFunc((short) 0x40), DispId(0x576), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The lower-case name is part of the managed contract for C# callers, while late-bound
        /// clients reach it only through DispId 0x500.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x500)]
        ACAD_COLOR color { [DispId(0x500), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x500), TypeLibFunc((short) 0x40)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }

        /// <summary>
        /// DispId 0x40 is 64 and opens the leader run 0x40 to 0x46 that ends at ArrowheadBlock.
        /// </summary>
        [DispId(0x40)]
        object Coordinates { [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Read-only and returned as a VARIANT, so its contents are only known once the boxed value
        /// is inspected.
        /// </summary>
        [DispId(0x601)]
        object Normal { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x601)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(0x606)]
        string StyleName { [DispId(0x606), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x606)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The enum is carried as its integer value; ComAliasName names the type-library alias it
        /// maps to.
        /// </summary>
        [ComAliasName("DWGdirectX.AcLeaderType"), DispId(0x41)]
        AcLeaderType Type { [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.AcLeaderType")] get; [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.AcLeaderType")] set; }

        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)]
        void Evaluate();
        /// <summary>
        /// IndexerName publishes the indexer as Coordinate, so C# callers write leader[i] while
        /// other COM clients see a Coordinate property; the valid index range is decided natively
        /// and an out-of-range index surfaces as an exception.
        /// </summary>
        [IndexerName("Coordinate"), DispId(0x43)]
        object this[[In] int Index] { [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Setting marshals the value as an IAcadEntity interface pointer, so the assigned object
        /// must support that interface or the call fails.
        /// </summary>
        [DispId(0x44)]
        IAcadEntity Annotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x607)]
        double ArrowheadSize { [DispId(0x607), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x607), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [ComAliasName("DWGdirectX.AcDimArrowheadType"), DispId(0x45)]
        AcDimArrowheadType ArrowheadType { [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.AcDimArrowheadType")] get; [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.AcDimArrowheadType")] set; }

        /// <summary>
        /// DispId 13 is written in decimal and equals 0x0D, well apart from the 0x60x numbers of
        /// the neighbouring style properties.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(13)]
        ACAD_COLOR DimensionLineColor { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }

        [DispId(0x60e), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT DimensionLineWeight { [DispId(0x60e), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [DispId(0x60e), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }

        [DispId(0x611), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor { [DispId(0x611), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [DispId(0x611), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        [DispId(0x612), ComAliasName("DWGdirectX.AcDimVerticalJustification")]
        AcDimVerticalJustification VerticalTextPosition { [DispId(0x612), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")] get; [DispId(0x612), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.AcDimVerticalJustification")] set; }

        [DispId(0x60d)]
        double TextGap { [DispId(0x60d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// DispId 70 is decimal for 0x46, so it directly follows ArrowheadType at 0x45 in the
        /// leader run.
        /// </summary>
        [DispId(70)]
        string ArrowheadBlock { [DispId(70), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(70), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
