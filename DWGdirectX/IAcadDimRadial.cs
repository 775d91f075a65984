/*
 * Declares a COM import interface through which managed code calls a native drawing-entity object
 * over the runtime's COM interop; no managed code implements it. Each call crosses to the native
 * object. Strings travel as BSTRs, points, matrices and array results as VARIANTs boxed in object,
 * and related objects as interface or IDispatch pointers. The members cover identity and extended
 * data, placement and transforms, and a long run of text, tolerance, unit and arrow formatting
 * settings. Early-bound callers reach each member by its declared position and late-bound callers
 * by its DispId, so neither may change.
 */
namespace DWGdirectX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a fixed Guid means instances come only from casting a COM object that answers
    /// QueryInterface for this identifier; `new` cannot create one, and a changed Guid makes every
    /// such cast throw InvalidCastException. With no InterfaceType attribute the interface is dual,
    /// so its vtable slots follow the seven IUnknown and IDispatch methods, in the exact order the
    /// members below are declared. The CLR builds those slots only from members declared here, not
    /// from IAcadDimension, which is why members such as Handle and Delete are listed again.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("61129227-CE63-456F-9EAF-C4A89805202E")]
    public interface IAcadDimRadial : IAcadDimension
    {
        /// <summary>
        /// Read-only: the getter's BSTR becomes a new managed string. With no setter slot,
        /// assigning it does not compile.
        /// </summary>
        [DispId(0x400)]
        string Handle { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] get; }

        [DispId(0x401)]
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] get; }

        /// <summary>
        /// Both results come back as VARIANTs through out parameters, so each arrives as a boxed
        /// object whose runtime type the native side chooses; callers must test or cast it before
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Both arguments are wrapped as VARIANTs from whatever managed values are passed; a
        /// managed array becomes a SAFEARRAY inside its VARIANT, so element types must be ones COM
        /// can carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Takes and returns nothing. A failing HRESULT from the native side is turned into a
        /// managed exception, as for every member here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();

        /// <summary>
        /// A 32-bit integer returned by value, with no marshaling conversion.
        /// </summary>
        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }

        /// <summary>
        /// Comes back as a bare IDispatch pointer typed as object, so its members are reachable
        /// only by casting to a known interface or through late binding such as dynamic.
        /// </summary>
        [DispId(0x406)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] get; }

        /// <summary>
        /// Unlike Application, the pointer is wrapped as IAcadDatabase, so its members can be
        /// called directly. TypeLibFunc only records type-library flags and does not change how the
        /// call is made.
        /// </summary>
        [DispId(0x407)]
        IAcadDatabase Database { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407), TypeLibFunc(0x40)] get; }

        /// <summary>
        /// A bool in a COM interface is marshaled by default as a two-byte VARIANT_BOOL, with true
        /// as -1, and the runtime converts it both ways.
        /// </summary>
        [DispId(0x408)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x408)] get; }

        /// <summary>
        /// The return attribute and the method attributes apply to this one declaration; the
        /// interface pointer received is wrapped as IAcadDictionary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        IAcadDictionary GetExtensionDictionary();

        [DispId(0x40a)]
        int OwnerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40a)] get; }

        /// <summary>
        /// Like Application, this is an untyped IDispatch result that must be cast or late-bound
        /// before use.
        /// </summary>
        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)] get; }

        /// <summary>
        /// Its DispId 0x475 breaks the ascending run around it (0x40b before, 0x516 after). Slot
        /// order follows declaration order, not DispId value, so this member must stay exactly
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x475)]
        void Erase();

        /// <summary>
        /// Getter and setter are two slots in the order written, and both carry DispId 0x516 so
        /// late-bound get and put reach the same property. The setter hands over an interface
        /// pointer to an IAcadAcCmColor object.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Marshaled as a BSTR both ways; a null managed string goes across as a null BSTR, and
        /// what that means is left to the native side.
        /// </summary>
        [DispId(0x501)]
        string Layer { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x502)]
        string Linetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// ComAliasName only records the type library's alias for this value; it still travels as a
        /// plain eight-byte double.
        /// </summary>
        [DispId(0x503), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        [DispId(0x504)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] [param: In] set; }

        /// <summary>
        /// CenterPoint goes in as a VARIANT, and the result is a boxed object holding whatever the
        /// native VARIANT carried; a SAFEARRAY result arrives as a managed array.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Three int counts then three double distances, passed by value in that order. Swapping
        /// same-typed arguments still compiles but changes the call: (2, 3, 1, ...) and (3, 2, 1,
        /// ...) give the native side different row and column counts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The IDispatch result is typed as object. Casting it to a specific interface performs
        /// QueryInterface and throws InvalidCastException if the object lacks that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x508)]
        object Copy();
        /// <summary>
        /// Both points travel as VARIANTs, FromPoint first; exchanging them compiles and reverses
        /// the displacement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// The angle is a plain double; this declaration fixes no unit or range, so any check is
        /// the native side's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Returns an untyped IDispatch like Copy, while Move and Rotate above return nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// Takes three VARIANT points in the order given; as with Mirror, the result must be cast
        /// before its members can be used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix goes across as one VARIANT; a managed double[,] is marshaled as a
        /// two-dimensional SAFEARRAY of doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50f)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        void Update();
        /// <summary>
        /// Both corners come back through out VARIANTs; on a failing HRESULT the call throws
        /// instead of returning, and the out values must not be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject must expose IDispatch because it is marshaled as that pointer type. The
        /// enum option travels as its underlying integer, so an undefined value casts and compiles
        /// but its handling is up to the native side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        [DispId(0x513)]
        string PlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The enum is passed as its underlying integer and the alias is kept for the type library;
        /// any integer cast to ACAD_LWEIGHT is accepted at this boundary.
        /// </summary>
        [DispId(0x514), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }

        /// <summary>
        /// Read-only: the collection object is obtained through the getter, and there is no slot
        /// for replacing it.
        /// </summary>
        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)] get; }

        [DispId(0x577)]
        string Material { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only, with the same TypeLibFunc flag as Database; the flag has no effect on calls
        /// from C#.
        /// </summary>
        [DispId(0x575)]
        string EntityName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x575)] get; }

        [DispId(0x576)]
        int EntityType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x576)] get; }

        /// <summary>
        /// Its DispId 0x500 is lower than those of the members declared just before it, yet this
        /// position fixes its slot, as with Erase; the lower-case name is part of the managed API,
        /// and renaming it breaks managed callers.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x500)]
        ACAD_COLOR color { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x500), TypeLibFunc(0x40)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x500)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }

        /// <summary>
        /// A VARIANT in both directions: the getter yields a boxed object to cast, and the setter
        /// takes any value COM can wrap in a VARIANT.
        /// </summary>
        [DispId(0x601)]
        object Normal { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x601)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x601)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// A double tagged with an angle alias for the type library; the alias adds no conversion,
        /// so values pass through unchanged.
        /// </summary>
        [DispId(0x602), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x602)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x602)] [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] set; }

        /// <summary>
        /// Same VARIANT get/set shape as Normal; read the value back to see what the native side
        /// stored.
        /// </summary>
        [DispId(0x603)]
        object TextPosition { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x603)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x603)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(0x604), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double TextRotation { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x604)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x604)] [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] set; }

        /// <summary>
        /// BSTR in both directions, like Layer.
        /// </summary>
        [DispId(0x605)]
        string TextOverride { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x605)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x605)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Separate from TextStyle further down (DispId 0x61a), although both hold strings; setting
        /// one does not go through the other's slot.
        /// </summary>
        [DispId(0x606)]
        string StyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x606)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x606)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// An ACAD_COLOR enum passed as its underlying integer, unlike TrueColor, which passes an
        /// interface pointer.
        /// </summary>
        [DispId(0x60a), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60a)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }

        /// <summary>
        /// Any managed string is passed; the declaration places no length limit on it.
        /// </summary>
        [DispId(0x60c)]
        string DecimalSeparator { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A plain double with no alias, unlike ScaleFactor; both marshal identically.
        /// </summary>
        [DispId(0x60d)]
        double TextGap { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60d)] [param: In] set; }

        [DispId(0x60f)]
        string TextPrefix { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x610)]
        string TextSuffix { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x610)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x610)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Distinct from LinearScaleFactor (DispId 0x15); the two are separate members with
        /// separate slots.
        /// </summary>
        [DispId(0x611), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x611)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x611)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        [DispId(0x612), ComAliasName("DWGdirectX.AcDimVerticalJustification")]
        AcDimVerticalJustification VerticalTextPosition { [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x612)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x612)] [param: In, ComAliasName("DWGdirectX.AcDimVerticalJustification")] set; }

        /// <summary>
        /// Shares the AcDimPrecision enum type with PrimaryUnitsPrecision and the alternate
        /// precision members, so a value from one compiles when assigned to another.
        /// </summary>
        [DispId(0x613), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision TolerancePrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x613)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x613)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }

        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x614)]
        double ToleranceHeightScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x614)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x614)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        /// <summary>
        /// The lower limit is declared apart from ToleranceUpperLimit, with three enum members
        /// between them; grouping them would shift every slot in between.
        /// </summary>
        [DispId(0x615)]
        double ToleranceLowerLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x615)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x615)] [param: In] set; }

        [ComAliasName("DWGdirectX.AcDimTextMovement"), DispId(0x616)]
        AcDimTextMovement TextMovement { [return: ComAliasName("DWGdirectX.AcDimTextMovement")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x616)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x616)] [param: In, ComAliasName("DWGdirectX.AcDimTextMovement")] set; }

        /// <summary>
        /// Another enum marshaled as its integer value; ComAliasName mirrors the type-library name
        /// only.
        /// </summary>
        [DispId(0x617), ComAliasName("DWGdirectX.AcDimToleranceMethod")]
        AcDimToleranceMethod ToleranceDisplay { [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x617)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x617)] [param: In, ComAliasName("DWGdirectX.AcDimToleranceMethod")] set; }

        [ComAliasName("DWGdirectX.AcDimToleranceJustify"), DispId(0x618)]
        AcDimToleranceJustify ToleranceJustification { [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x618)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x618)] [param: In, ComAliasName("DWGdirectX.AcDimToleranceJustify")] set; }

        [DispId(0x619)]
        double ToleranceUpperLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x619)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x619)] [param: In] set; }

        /// <summary>
        /// String property on its own DispId; see StyleName for the distinction.
        /// </summary>
        [DispId(0x61a)]
        string TextStyle { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x61b)]
        double TextHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61b)] [param: In] set; }

        /// <summary>
        /// The zero-suppression flags from here on are independent bools, each marshaled as a
        /// VARIANT_BOOL with its own get and set slots.
        /// </summary>
        [DispId(0x61d)]
        bool SuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61d)] [param: In] set; }

        [DispId(0x61e)]
        bool SuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61e)] [param: In] set; }

        [DispId(0x621)]
        bool ToleranceSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x621)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x621)] [param: In] set; }

        [DispId(0x622)]
        bool ToleranceSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x622)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x622)] [param: In] set; }

        /// <summary>
        /// TextFill and TextFillColor are separate calls, so setting one does not change the other
        /// through this interface.
        /// </summary>
        [DispId(0x623)]
        bool TextFill { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x623)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x623)] [param: In] set; }

        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x624)]
        ACAD_COLOR TextFillColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x624)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x624)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }

        /// <summary>
        /// Write-only: only a setter is declared, so this member takes one slot, and reading it
        /// does not compile. Its DispId 0x2a starts a lower number range than the 0x6xx members
        /// above; DispIds need only be unique.
        /// </summary>
        [DispId(0x2a)]
        double LeaderLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)] [param: In] set; }

        /// <summary>
        /// DispIds drop to single digits here; uniqueness, not order, is what late binding needs.
        /// </summary>
        [DispId(3)]
        bool AltUnits { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

        [DispId(4), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision AltUnitsPrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }

        /// <summary>
        /// An alias-tagged double like LinearScaleFactor, but on its own slot and DispId.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(5)]
        double AltUnitsScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        [DispId(6)]
        double AltRoundDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }

        [DispId(7), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision AltTolerancePrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }

        /// <summary>
        /// Typed AcDimUnits, whereas UnitsFormat uses AcDimLUnits; the two enums are different
        /// types, so values do not move between them without a cast.
        /// </summary>
        [DispId(9), ComAliasName("DWGdirectX.AcDimUnits")]
        AcDimUnits AltUnitsFormat { [return: ComAliasName("DWGdirectX.AcDimUnits")] [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, ComAliasName("DWGdirectX.AcDimUnits")] set; }

        /// <summary>
        /// BSTR get and set, matching AltTextSuffix.
        /// </summary>
        [DispId(11)]
        string AltTextPrefix { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(12)]
        string AltTextSuffix { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Enum marshaled as an integer; CenterMarkSize below is a separate double member.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimCenterType"), DispId(0x2b)]
        AcDimCenterType CenterType { [return: ComAliasName("DWGdirectX.AcDimCenterType")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)] [param: In, ComAliasName("DWGdirectX.AcDimCenterType")] set; }

        [DispId(0x2c)]
        double CenterMarkSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)] [param: In] set; }

        /// <summary>
        /// An ACAD_COLOR enum value, like TextColor, passed as its integer.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(13)]
        ACAD_COLOR DimensionLineColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }

        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(15)]
        AcDimPrecision PrimaryUnitsPrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }

        [ComAliasName("DWGdirectX.AcDimFractionType"), DispId(0x13)]
        AcDimFractionType FractionFormat { [return: ComAliasName("DWGdirectX.AcDimFractionType")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [param: In, ComAliasName("DWGdirectX.AcDimFractionType")] set; }

        /// <summary>
        /// The enum value is passed as its integer, and any value cast to AcDimFit compiles.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimFit"), DispId(0x12)]
        AcDimFit Fit { [return: ComAliasName("DWGdirectX.AcDimFit")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In, ComAliasName("DWGdirectX.AcDimFit")] set; }

        [DispId(0x15), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinearScaleFactor { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }

        /// <summary>
        /// Uses AcDimLUnits; see AltUnitsFormat for the enum mismatch.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimLUnits"), DispId(0x16)]
        AcDimLUnits UnitsFormat { [return: ComAliasName("DWGdirectX.AcDimLUnits")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In, ComAliasName("DWGdirectX.AcDimLUnits")] set; }

        /// <summary>
        /// A plain double counterpart of AltRoundDistance, on its own slot.
        /// </summary>
        [DispId(0x18)]
        double RoundDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] [param: In] set; }

        /// <summary>
        /// A VARIANT_BOOL flag on its own slot; changing it leaves DimensionLineColor,
        /// DimensionLineWeight and DimensionLinetype untouched.
        /// </summary>
        [DispId(0x1a)]
        bool DimLineSuppress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [param: In] set; }

        [DispId(0x1e)]
        bool TextInsideAlign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e)] [param: In] set; }

        [DispId(0x1f)]
        bool TextInside { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] [param: In] set; }

        [DispId(0x20)]
        bool ForceLineInside { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [param: In] set; }

        [DispId(0x21)]
        bool TextOutsideAlign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [param: In] set; }

        /// <summary>
        /// This alternate-units block of zero-suppression flags sits on consecutive DispIds 0x30
        /// through 0x3b together with the primary ones after it; each keeps its own slot.
        /// </summary>
        [DispId(0x30)]
        bool AltSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] [param: In] set; }

        [DispId(0x31)]
        bool AltSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] [param: In] set; }

        [DispId(0x32)]
        bool AltSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x32)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x32)] [param: In] set; }

        [DispId(0x33)]
        bool AltSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)] [param: In] set; }

        [DispId(0x34)]
        bool AltToleranceSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] [param: In] set; }

        [DispId(0x35)]
        bool AltToleranceSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)] [param: In] set; }

        [DispId(0x36)]
        bool AltToleranceSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)] [param: In] set; }

        [DispId(0x37)]
        bool AltToleranceSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] [param: In] set; }

        /// <summary>
        /// The primary-unit counterparts of the alternate flags above; both sets must keep their
        /// declared order.
        /// </summary>
        [DispId(0x38)]
        bool SuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] [param: In] set; }

        [DispId(0x39)]
        bool SuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] [param: In] set; }

        [DispId(0x3a)]
        bool ToleranceSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)] [param: In] set; }

        [DispId(0x3b)]
        bool ToleranceSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)] [param: In] set; }

        /// <summary>
        /// Passed as the ACAD_LWEIGHT integer value, like Lineweight, but on a separate member and
        /// slot.
        /// </summary>
        [DispId(0x3c), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT DimensionLineWeight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3c)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }

        [DispId(0x3d)]
        double ArrowheadSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)] [param: In] set; }

        /// <summary>
        /// ArrowheadType and ArrowheadBlock below are set through different slots; this enum, and a
        /// block name string.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimArrowheadType"), DispId(0x3f)]
        AcDimArrowheadType ArrowheadType { [return: ComAliasName("DWGdirectX.AcDimArrowheadType")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)] [param: In, ComAliasName("DWGdirectX.AcDimArrowheadType")] set; }

        /// <summary>
        /// Read-only double: there is no setter, so the value can only be read from the native
        /// object.
        /// </summary>
        [DispId(0x40)]
        double Measurement { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)] get; }

        [DispId(0x42)]
        string ArrowheadBlock { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The last declared member: new members can be added only after this one, since any
        /// insertion above would shift the slots of all members that follow.
        /// </summary>
        [DispId(0x50)]
        string DimensionLinetype { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
