/*
 * Declares a COM-imported dual interface that lets managed code read and change a radial dimension
 * object living in a COM server. It covers the object's general data, its geometry and display as
 * an entity, and a long list of dimension text, tolerance, unit and arrowhead settings. No managed
 * code runs behind any member: every accessor and method is marked runtime-implemented, so each
 * call goes out through the COM vtable slot fixed by its declaration position. Late-bound
 * IDispatch callers reach the same members through the DispId values instead. The interface holds
 * no state of its own; all state lives in the COM object behind it.
 */
namespace DWGdirectX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface ID the server accepts in QueryInterface, because casting a
    /// COM object to this type asks for exactly that ID; a mismatch makes the cast throw
    /// InvalidCastException. Members bind to vtable slots in declaration order, counting from the
    /// first member written here, so inserting, removing or reordering any one of them shifts every
    /// later slot and sends calls to the wrong native function.
    /// </summary>
    [ComImport, Guid("28FBEB3B-FD8D-4A4F-AD8C-5690AA848AF6"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadDimRadialLarge : IAcadDimension {
        /// <summary>
        /// Read-only; the BSTR the server returns is converted to a managed string and released by
        /// the marshaler. The DispId on the property and the one on its getter carry the same
        /// value, which late-bound lookups depend on.
        /// </summary>
        [DispId(0x400)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x401)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x401)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// AppName goes in as a BSTR. Both results come back through out VARIANTs boxed in object,
        /// so callers receive values whose runtime types they must test before casting. A failing
        /// HRESULT is raised as an exception, because no member here uses PreserveSig, and in that
        /// case neither output should be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataType, [Out, MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the two VARIANTs as inputs in the same order GetXData returns them: the type
        /// argument first, then the value. Both are declared object, so passing them in swapped
        /// order still compiles.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Takes no arguments and returns nothing; any failure reported by the server arrives only
        /// as an exception from its HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x404)]
        void Delete();
        /// <summary>
        /// Returned by value as a 32-bit int, with no string or VARIANT conversion involved.
        /// </summary>
        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x405)] get; }
        /// <summary>
        /// Marshaled as an IDispatch pointer and typed object. Casting it to a specific interface
        /// makes the runtime call QueryInterface, which fails if the server object does not
        /// implement the requested ID.
        /// </summary>
        [DispId(0x406)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x406)] get; }
        /// <summary>
        /// TypeLibFunc(0x40) is the FHidden flag, so type-library browsers leave this getter out,
        /// but it stays callable through both its vtable slot and its DispId.
        /// </summary>
        [DispId(0x407)]
        IAcadDatabase Database { [return: MarshalAs(UnmanagedType.Interface)] [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x407)] get; }
        /// <summary>
        /// Lets a caller learn whether an extension dictionary exists without calling
        /// GetExtensionDictionary; what that method does when none exists is decided by the server.
        /// </summary>
        [DispId(0x408)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x408)] get; }
        /// <summary>
        /// The return value is marshaled as an interface pointer, so the wrapper is already typed
        /// as IAcadDictionary and needs no cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x409)]
        IAcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Read-only int, returned by value.
        /// </summary>
        [DispId(0x40a)]
        int OwnerID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40a)] get; }
        /// <summary>
        /// Like Application, this comes back as a bare IDispatch in object form and has to be cast
        /// before use.
        /// </summary>
        [DispId(0x40b)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40b)] get; }
        /// <summary>
        /// Also flagged FHidden through TypeLibFunc(0x40); its DispId 0x475 is far from its
        /// neighbours, which does not matter, because only declaration order decides the vtable
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x475), TypeLibFunc(0x40)]
        void Erase();
        /// <summary>
        /// Getter and setter share DispId 0x516; IDispatch tells them apart by invoke kind
        /// (property get versus property put), not by ID. In both directions the value crosses as
        /// an interface pointer, not as a copy of its fields.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x516)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x516)] set; }
        /// <summary>
        /// Set takes a managed string and sends it as a BSTR; a null string is sent as a null BSTR.
        /// </summary>
        [DispId(0x501)]
        string Layer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x501)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x501)] set; }
        [DispId(0x502)]
        string Linetype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x502)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x502)] set; }
        /// <summary>
        /// ComAliasName only records the type-library alias name for tools; it changes nothing at
        /// run time, so the value travels as a plain double.
        /// </summary>
        [DispId(0x503), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x503)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x503)] set; }
        /// <summary>
        /// A bool in a COM interface is marshaled as VARIANT_BOOL by default, so true crosses as -1
        /// and false as 0.
        /// </summary>
        [DispId(0x504)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x504)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x504)] set; }
        /// <summary>
        /// CenterPoint is passed as a VARIANT with no compile-time type check, so a value of the
        /// wrong shape fails only at call time. The result is a single VARIANT in object form that
        /// the caller must unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x505)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Three int counts are followed by three double distances, in the order rows, columns,
        /// levels. Swapping two arguments of the same type still compiles, so the order must be
        /// kept by hand.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x506)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// The single flag is sent as a VARIANT_BOOL; the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x507)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The result is an IDispatch pointer typed object; cast it to the interface that is needed
        /// before using it early-bound.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Copy();
        /// <summary>
        /// Both points are VARIANTs, with FromPoint first and ToPoint second; passing them in
        /// reverse order still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// RotationAngle is a plain double with no ComAliasName, unlike the Rotation property
        /// further down, so its unit is not recorded here.
        /// </summary>
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        /// <summary>
        /// Point1 and Point2 come before the angle, and each goes in as its own VARIANT.
        /// </summary>
        [DispId(0x50b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Returns an IDispatch in object form, like Copy, so the caller receives a second object
        /// wrapper that must be cast before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50c)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// The third point parameter is spelled point3 in lower case; names play no part in vtable
        /// calls, so this has no effect on binding.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x50d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// BasePoint is a VARIANT and ScaleFactor a plain double; the method has no return value.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix goes in as one VARIANT, so its layout is checked by the server only when the
        /// call runs.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Takes no arguments; a failure shows up as an exception from the HRESULT.
        /// </summary>
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update();
        /// <summary>
        /// Both corners come back through out VARIANTs and are usable only after a successful call;
        /// on failure an exception is thrown instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x511)]
        void GetBoundingBox([Out, MarshalAs(UnmanagedType.Struct)] out object MinPoint, [Out, MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so the argument must be a COM object that
        /// exposes IDispatch. The option enum crosses as its integer value, and the result is a
        /// VARIANT that the caller unpacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        /// <summary>
        /// The getter's attributes are listed in a different order than on the neighbouring
        /// properties; attribute order has no effect on marshaling or on slot position.
        /// </summary>
        [DispId(0x513)]
        string PlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x513)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x513)] set; }
        /// <summary>
        /// The enum crosses as its underlying integer; the ComAliasName only records the
        /// type-library alias.
        /// </summary>
        [DispId(0x514), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x514)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x514)] set; }
        /// <summary>
        /// Read-only; the returned collection is itself a COM interface, so any change goes through
        /// that object rather than through a setter here.
        /// </summary>
        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x515)] get; }
        /// <summary>
        /// Read and written as a BSTR string.
        /// </summary>
        [DispId(0x577)]
        string Material { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x577)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x577)] set; }
        /// <summary>
        /// Hidden from type-library browsers by FHidden on the getter and read-only.
        /// </summary>
        [DispId(0x575)]
        string EntityName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x575), TypeLibFunc(0x40)] get; }
        /// <summary>
        /// Hidden and read-only like EntityName, returned as a plain int.
        /// </summary>
        [DispId(0x576)]
        int EntityType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x576), TypeLibFunc(0x40)] get; }
        /// <summary>
        /// Both accessors carry FHidden. The property name starts in lower case; vtable calls
        /// ignore names, so this changes nothing for early-bound callers.
        /// </summary>
        [DispId(0x500), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x500), TypeLibFunc(0x40)] get; [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(0x500)] set; }
        /// <summary>
        /// Get and set both use a VARIANT, so the value is boxed in object and its element type
        /// must be checked by the caller.
        /// </summary>
        [DispId(0x601)]
        object Normal { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x601)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x601)] set; }
        /// <summary>
        /// The ACAD_ANGLE alias marks this double as an angle for type-library tools; at run time
        /// it is an ordinary double.
        /// </summary>
        [DispId(0x602), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [DispId(0x602), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x602)] set; }
        /// <summary>
        /// Like Normal, a VARIANT in both directions with no compile-time shape check.
        /// </summary>
        [DispId(0x603)]
        object TextPosition { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x603), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x603)] set; }
        [DispId(0x604), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double TextRotation { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [DispId(0x604), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x604)] set; }
        /// <summary>
        /// A string override sent and returned as a BSTR.
        /// </summary>
        [DispId(0x605)]
        string TextOverride { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605)] set; }
        [DispId(0x606)]
        string StyleName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x606), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x606)] set; }
        [DispId(0x60a), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60a)] get; [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60a)] set; }
        [DispId(0x60c)]
        string DecimalSeparator { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60c)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60c)] set; }
        /// <summary>
        /// A plain double with no alias, so type-library tools get no hint about its unit.
        /// </summary>
        [DispId(0x60d)]
        double TextGap { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60d)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60d)] set; }
        [DispId(0x60f)]
        string TextPrefix { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x60f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x610)]
        string TextSuffix { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x610)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x610)] set; }
        /// <summary>
        /// Marked with the ACAD_NOUNITS alias, like LinetypeScale, yet still an ordinary double at
        /// run time.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x611)]
        double ScaleFactor { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x611)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x611)] set; }
        /// <summary>
        /// The enum crosses as its underlying integer value.
        /// </summary>
        [DispId(0x612), ComAliasName("DWGdirectX.AcDimVerticalJustification")]
        AcDimVerticalJustification VerticalTextPosition { [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")] [DispId(0x612), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimVerticalJustification")] [DispId(0x612), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(0x613)]
        AcDimPrecision TolerancePrecision { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x613)] [return: ComAliasName("DWGdirectX.AcDimPrecision")] get; [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] [DispId(0x613), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x614), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ToleranceHeightScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x614)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x614)] set; }
        /// <summary>
        /// A plain double, paired by name with ToleranceUpperLimit further down; the code does not
        /// enforce any relation between the two.
        /// </summary>
        [DispId(0x615)]
        double ToleranceLowerLimit { [DispId(0x615), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x615)] set; }
        [ComAliasName("DWGdirectX.AcDimTextMovement"), DispId(0x616)]
        AcDimTextMovement TextMovement { [return: ComAliasName("DWGdirectX.AcDimTextMovement")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x616)] get; [param: In, ComAliasName("DWGdirectX.AcDimTextMovement")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x616)] set; }
        [DispId(0x617), ComAliasName("DWGdirectX.AcDimToleranceMethod")]
        AcDimToleranceMethod ToleranceDisplay { [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")] [DispId(0x617), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimToleranceMethod")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x617)] set; }
        [DispId(0x618), ComAliasName("DWGdirectX.AcDimToleranceJustify")]
        AcDimToleranceJustify ToleranceJustification { [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")] [DispId(0x618), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimToleranceJustify")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x618)] set; }
        /// <summary>
        /// Shares the plain double form of ToleranceLowerLimit.
        /// </summary>
        [DispId(0x619)]
        double ToleranceUpperLimit { [DispId(0x619), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(0x619), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x61a)]
        string TextStyle { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x61a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x61a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x61b)]
        double TextHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61b)] get; [param: In] [DispId(0x61b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x61d)]
        bool SuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61d)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61d)] set; }
        [DispId(0x61e)]
        bool SuppressTrailingZeros { [DispId(0x61e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(0x61e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x621)]
        bool ToleranceSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x621)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x621)] set; }
        [DispId(0x622)]
        bool ToleranceSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x622)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x622)] set; }
        [DispId(0x623)]
        bool TextFill { [DispId(0x623), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(0x623), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x624)]
        ACAD_COLOR TextFillColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [DispId(0x624), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x624)] set; }
        /// <summary>
        /// The DispIds switch from the 0x400 to 0x600 range to small values such as 3 here. DispIds
        /// need not be ordered or contiguous, only distinct from the others in this interface,
        /// while the vtable slot still follows declaration order.
        /// </summary>
        [DispId(3)]
        bool AltUnits { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] set; }
        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(4)]
        AcDimPrecision AltUnitsPrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] set; }
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(5)]
        double AltUnitsScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] set; }
        [DispId(6)]
        double AltRoundDistance { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] set; }
        /// <summary>
        /// Uses the same AcDimPrecision enum as TolerancePrecision and AltUnitsPrecision, but has
        /// its own DispId, 7.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(7)]
        AcDimPrecision AltTolerancePrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] set; }
        [ComAliasName("DWGdirectX.AcDimUnits"), DispId(9)]
        AcDimUnits AltUnitsFormat { [return: ComAliasName("DWGdirectX.AcDimUnits")] [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimUnits")] [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(11)]
        string AltTextPrefix { [return: MarshalAs(UnmanagedType.BStr)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(12)]
        string AltTextSuffix { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// DispId 0x2b (43) sits between 12 and 13 in declaration order, which shows once more that
        /// slot order and DispId order are independent.
        /// </summary>
        [DispId(0x2b), ComAliasName("DWGdirectX.AcDimCenterType")]
        AcDimCenterType CenterType { [return: ComAliasName("DWGdirectX.AcDimCenterType")] [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimCenterType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)] set; }
        [DispId(0x2c)]
        double CenterMarkSize { [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)] set; }
        /// <summary>
        /// DispId 13 is written in decimal while its neighbours use hex; both notations give the
        /// same integer.
        /// </summary>
        [DispId(13), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR DimensionLineColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] set; }
        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(15)]
        AcDimPrecision PrimaryUnitsPrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Example: FractionFormat has DispId 0x13 (19) and the next member, Fit, has 0x12 (18).
        /// The smaller ID comes later because the slot is taken from position, not from the number.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimFractionType"), DispId(0x13)]
        AcDimFractionType FractionFormat { [return: ComAliasName("DWGdirectX.AcDimFractionType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] get; [param: In, ComAliasName("DWGdirectX.AcDimFractionType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] set; }
        [ComAliasName("DWGdirectX.AcDimFit"), DispId(0x12)]
        AcDimFit Fit { [return: ComAliasName("DWGdirectX.AcDimFit")] [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimFit")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)] set; }
        [DispId(0x15), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinearScaleFactor { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)] set; }
        /// <summary>
        /// The AcDimLUnits enum here differs from the AcDimUnits enum on AltUnitsFormat; assigning
        /// a value of one to the other needs an explicit cast.
        /// </summary>
        [DispId(0x16), ComAliasName("DWGdirectX.AcDimLUnits")]
        AcDimLUnits UnitsFormat { [return: ComAliasName("DWGdirectX.AcDimLUnits")] [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimLUnits")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)] set; }
        [DispId(0x18)]
        double RoundDistance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)] get; [param: In] [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x1a)]
        bool DimLineSuppress { [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)] set; }
        /// <summary>
        /// DispId 30 is decimal for 0x1e, so it sits between 0x1a on DimLineSuppress and 0x1f on
        /// TextInside.
        /// </summary>
        [DispId(30)]
        bool TextInsideAlign { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)] get; [param: In] [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x1f)]
        bool TextInside { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)] set; }
        [DispId(0x20)]
        bool ForceLineInside { [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x21)]
        bool TextOutsideAlign { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)] get; [param: In] [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x30)]
        bool AltSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)] get; [param: In] [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x31)]
        bool AltSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)] set; }
        /// <summary>
        /// DispId 50 is decimal for 0x32, which fills the gap between 0x31 and 0x33 on the
        /// neighbouring members.
        /// </summary>
        [DispId(50)]
        bool AltSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)] get; [param: In] [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x33)]
        bool AltSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)] get; [param: In] [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x34)]
        bool AltToleranceSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)] get; [param: In] [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x35)]
        bool AltToleranceSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)] set; }
        [DispId(0x36)]
        bool AltToleranceSuppressZeroFeet { [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)] set; }
        [DispId(0x37)]
        bool AltToleranceSuppressZeroInches { [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)] set; }
        [DispId(0x38)]
        bool SuppressZeroFeet { [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)] set; }
        [DispId(0x39)]
        bool SuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)] set; }
        [DispId(0x3a)]
        bool ToleranceSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)] get; [param: In] [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x3b)]
        bool ToleranceSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)] get; [param: In] [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Shares the ACAD_LWEIGHT enum with Lineweight but has a separate DispId, 0x3c, so the two
        /// are distinct properties on the server.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x3c)]
        ACAD_LWEIGHT DimensionLineWeight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [DispId(0x3c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [DispId(0x3c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x3d)]
        double ArrowheadSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)] get; [param: In] [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x3f), ComAliasName("DWGdirectX.AcDimArrowheadType")]
        AcDimArrowheadType ArrowheadType { [return: ComAliasName("DWGdirectX.AcDimArrowheadType")] [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.AcDimArrowheadType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)] set; }
        /// <summary>
        /// Read-only double with no setter, so the value can only be read.
        /// </summary>
        [DispId(0x40)]
        double Measurement { [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A string setting read and written as a BSTR, next to the enum-based ArrowheadType.
        /// </summary>
        [DispId(0x42)]
        string ArrowheadBlock { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)] set; }
        /// <summary>
        /// Each point property from here on crosses as a VARIANT in both directions, so its shape
        /// is checked only by the server at call time.
        /// </summary>
        [DispId(0x44)]
        object OverrideCenter { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)] set; }
        [DispId(0x45)]
        object JogLocation { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)] set; }
        /// <summary>
        /// Another double with the ACAD_ANGLE alias, with the same run-time form as Rotation and
        /// TextRotation.
        /// </summary>
        [DispId(0x46), ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double JogAngle { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [DispId(0x46), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x46)] set; }
        [DispId(0x47)]
        object Center { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)] set; }
        [DispId(0x48)]
        object ChordPoint { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// DispId 80 is decimal for 0x50. This member takes the last vtable slot, so any member
        /// added to the interface has to come after it to leave the existing slots where they are.
        /// </summary>
        [DispId(80)]
        string DimensionLinetype { [return: MarshalAs(UnmanagedType.BStr)] [DispId(80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
