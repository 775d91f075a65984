/*
 * Declares the managed view of a COM dual interface for an aligned dimension object, so .NET code
 * can drive the native object either through its vtable or late-bound through IDispatch using the
 * listed DispIds. Because the interface is ComImport, the runtime wraps the native object in a
 * runtime callable wrapper, and every member call crosses into native code with the marshaling
 * spelled out on each accessor. The list first restates the object and entity members, then a
 * block numbered 0x601 to 0x624, then a block numbered 1 to 0x54. Declaration order, not DispId
 * value, fixes each member's vtable slot, so the order must match the native interface exactly.
 * Strings travel as BSTRs; points, arrays and extended data travel as VARIANTs held in object;
 * returned objects come back as IDispatch or typed interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DWGdirectX
{
    /// <summary>
    /// The Guid is the interface ID the runtime asks for with QueryInterface when a wrapper is cast
    /// to this type, and the cast throws InvalidCastException if the native object refuses it.
    /// FDual with FDispatchable marks an interface that derives from IDispatch and also exposes a
    /// vtable. Early-bound C# calls go through vtable slots, while late-bound callers such as
    /// dynamic go through IDispatch and the DispId values.
    /// </summary>
    [ComImport, Guid("87227980-30B7-43F3-94F6-9BB803518ADB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadDimAligned : IAcadDimension
    {
        /// <summary>
        /// The members from here through Document restate the base object members, with DispIds
        /// 0x400 to 0x40b. In a ComImport interface, inheriting IAcadDimension does not add the
        /// base members to this interface's vtable, so these restated copies are what put them at
        /// its start. Deleting them as apparent duplicates would shift every later slot.
        /// </summary>
        [DispId(0x400)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// There is only a getter, so this cannot be assigned through the interface. The marshaler
        /// copies the returned BSTR into a managed string and frees the native string.
        /// </summary>
        [DispId(0x401)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x401)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// AppName goes in as a BSTR, and the two results come back as out VARIANTs. Each managed
        /// runtime type follows the VARIANT type the native side writes; a VT_EMPTY result arrives
        /// as null, so check both before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Both parameters use the same VARIANT marshaling as GetXData's out pair. A managed array
        /// passed here is converted into a SAFEARRAY inside the VARIANT for the duration of the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// PreserveSig is not set on this or any other member, so a failing HRESULT is thrown as an
        /// exception (a COMException or a mapped exception type) rather than returned. Callers must
        /// catch it instead of checking a status value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        void Delete();
        /// <summary>
        /// The value is a 32-bit int and cannot be set through this interface; OwnerID below has
        /// the same type.
        /// </summary>
        [DispId(0x405)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x405)] get; }
        /// <summary>
        /// Returned as a plain IDispatch inside object, so the caller needs a cast or dynamic to
        /// reach its members. Casting runs a QueryInterface on the native object, which can fail
        /// with InvalidCastException.
        /// </summary>
        [DispId(0x406)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// TypeLibFunc 0x40 is the FHidden flag: it hides the member from type-library browsers but
        /// does not change how it is called. In this interface the flag is on Database, Erase,
        /// EntityName, EntityType and color.
        /// </summary>
        [DispId(0x407)]
        IAcadDatabase Database { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x407), TypeLibFunc((short)0x40)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A bool in a COM interface is marshaled by default as VARIANT_BOOL, so the native side
        /// sees -1 for true and 0 for false. The same holds for every bool property and the
        /// Highlight parameter below.
        /// </summary>
        [DispId(0x408)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x408)] get; }
        /// <summary>
        /// The result comes back as a typed IAcadDictionary interface pointer rather than
        /// IDispatch, so it can be used without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(0x40a)]
        int OwnerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40a)] get; }
        [DispId(0x40b)]
        object Document { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40b)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Erase has DispId 0x475 yet is declared straight after Document at 0x40b. DispIds need
        /// not rise with vtable order, so members must never be re-sorted by their DispId.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(0x475), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        /// <summary>
        /// TrueColor at 0x516 comes before Layer at 0x501, another case where slot order and DispId
        /// order differ. The getter and setter share one DispId; through IDispatch they are told
        /// apart by the invoke kind, property get or property put.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Setters copy the managed string into a new BSTR that lasts only for the call, and a null
        /// string is passed as a null BSTR.
        /// </summary>
        [DispId(0x501)]
        string Layer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x502)]
        string Linetype { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ComAliasName only records the type-library alias, here ACAD_NOUNITS, for tools and
        /// reflection. At run time the value is an ordinary double with no unit conversion.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x503)]
        double LinetypeScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(0x504)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] [param: In] set; }
        /// <summary>
        /// The count and angle go by value and the center as a VARIANT, so a managed double[]
        /// passed here becomes a SAFEARRAY of doubles. The result is a VARIANT, whose runtime type
        /// should be checked before casting.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct), In] object CenterPoint);
        /// <summary>
        /// The three int counts and three double distances are passed by value in the order rows,
        /// columns, levels. Swapping two arguments still compiles, because the counts share one
        /// type and the distances share another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Copy, Mirror and Mirror3D return their result as IDispatch inside object, wrapped in a
        /// separate runtime callable wrapper. Casting it to a typed interface runs a QueryInterface
        /// on the native object.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Move, Rotate, Rotate3D, ScaleEntity and TransformBy return nothing. Any change they make
        /// can only be observed by reading properties or calling GetBoundingBox afterwards.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);
        /// <summary>
        /// RotationAngle is a bare double without the ACAD_ANGLE alias that the Rotation and
        /// TextRotation properties carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
        /// <summary>
        /// The third parameter is spelled point3 in lower case, unlike Point1 and Point2, and C#
        /// named arguments must use that exact spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// The ScaleFactor parameter here shares its name with the ScaleFactor property further
        /// down, but they are separate: one is an argument to this call, the other a stored
        /// property with DispId 0x611.
        /// </summary>
        [DispId(0x50e), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The whole matrix travels as a single VARIANT; a managed double[,] is converted into a
        /// two-dimensional SAFEARRAY inside it.
        /// </summary>
        [DispId(0x50f), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// Both corners come back as out VARIANTs, so the caller declares two object locals and
        /// checks their runtime types before casting.
        /// </summary>
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other object is passed by its IDispatch pointer, and the enum option is passed as
        /// its underlying integer. The result is a VARIANT, which arrives as null if the native
        /// side returns VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [ComAliasName("DWGdirectX.AcExtendOption"), In] AcExtendOption option);
        [DispId(0x513)]
        string PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// For enum-typed properties like this one, only the enum's underlying integer crosses the
        /// boundary. An int cast to the enum still marshals even if it matches no declared member,
        /// leaving the native setter to accept or reject it.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x514)]
        ACAD_LWEIGHT Lineweight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }
        /// <summary>
        /// Only a getter exists, so the collection object can be read but not replaced through this
        /// interface.
        /// </summary>
        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x577)]
        string Material { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x575)]
        string EntityName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x575), TypeLibFunc((short)0x40)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x576)]
        int EntityType { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40), DispId(0x576)] get; }
        /// <summary>
        /// Declared in lower case as color with its own DispId 0x500, apart from TrueColor at
        /// 0x516. Each has its own getter and setter in this interface.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x500)]
        ACAD_COLOR color { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x500), TypeLibFunc((short)0x40)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40), DispId(0x500)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }
        /// <summary>
        /// The block numbered 0x601 to 0x624 starts here. Normal and TextPosition are
        /// VARIANT-valued: reading one gives whatever VARIANT the native getter fills in, and
        /// writing one takes any object the marshaler can convert to a VARIANT.
        /// </summary>
        [DispId(0x601)]
        object Normal { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x601)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x601)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// ACAD_ANGLE is only an alias, so the double is passed unchanged, and the caller must
        /// supply it in whatever angle unit the native side expects.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_ANGLE"), DispId(0x602)]
        double Rotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x602)] [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x602)] [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] set; }
        [DispId(0x603)]
        object TextPosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x603)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x603)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [ComAliasName("DWGdirectX.ACAD_ANGLE"), DispId(0x604)]
        double TextRotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x604)] [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x604)] [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")] set; }
        [DispId(0x605)]
        string TextOverride { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x605)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x605)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x606)]
        string StyleName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x606)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x606)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60a), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60a)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60a)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }
        [DispId(0x60c)]
        string DecimalSeparator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60c)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// TextGap, TextHeight and the tolerance limits are plain doubles with no ComAliasName,
        /// unlike ScaleFactor and ToleranceHeightScale, which carry ACAD_NOUNITS.
        /// </summary>
        [DispId(0x60d)]
        double TextGap { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60d)] [param: In] set; }
        [DispId(0x60f)]
        string TextPrefix { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x610)]
        string TextSuffix { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x610)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x610)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This is the stored ScaleFactor property at DispId 0x611, not the argument of
        /// ScaleEntity. Setting it makes no ScaleEntity call.
        /// </summary>
        [DispId(0x611), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x611)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x611)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [ComAliasName("DWGdirectX.AcDimVerticalJustification"), DispId(0x612)]
        AcDimVerticalJustification VerticalTextPosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x612)] [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x612)] [param: In, ComAliasName("DWGdirectX.AcDimVerticalJustification")] set; }
        /// <summary>
        /// Four properties share the AcDimPrecision enum: TolerancePrecision, AltUnitsPrecision,
        /// AltTolerancePrecision and PrimaryUnitsPrecision. A value meant for one can be assigned
        /// to another without any compile error.
        /// </summary>
        [DispId(0x613), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision TolerancePrecision { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x613)] [return: ComAliasName("DWGdirectX.AcDimPrecision")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x613)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x614)]
        double ToleranceHeightScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x614)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x614)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        /// <summary>
        /// ToleranceLowerLimit and ToleranceUpperLimit (0x619) are independent doubles with
        /// separate setters, and nothing in this interface links one to the other.
        /// </summary>
        [DispId(0x615)]
        double ToleranceLowerLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x615)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x615)] [param: In] set; }
        [DispId(0x616), ComAliasName("DWGdirectX.AcDimTextMovement")]
        AcDimTextMovement TextMovement { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x616)] [return: ComAliasName("DWGdirectX.AcDimTextMovement")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x616)] [param: In, ComAliasName("DWGdirectX.AcDimTextMovement")] set; }
        [DispId(0x617), ComAliasName("DWGdirectX.AcDimToleranceMethod")]
        AcDimToleranceMethod ToleranceDisplay { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x617)] [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x617)] [param: In, ComAliasName("DWGdirectX.AcDimToleranceMethod")] set; }
        [DispId(0x618), ComAliasName("DWGdirectX.AcDimToleranceJustify")]
        AcDimToleranceJustify ToleranceJustification { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x618)] [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x618)] [param: In, ComAliasName("DWGdirectX.AcDimToleranceJustify")] set; }
        [DispId(0x619)]
        double ToleranceUpperLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x619)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x619)] [param: In] set; }
        [DispId(0x61a)]
        string TextStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61a)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61a)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x61b)]
        double TextHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61b)] [param: In] set; }
        [DispId(0x61d)]
        bool SuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61d)] [param: In] set; }
        [DispId(0x61e)]
        bool SuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61e)] [param: In] set; }
        [DispId(0x621)]
        bool ToleranceSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x621)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x621)] [param: In] set; }
        [DispId(0x622)]
        bool ToleranceSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x622)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x622)] [param: In] set; }
        [DispId(0x623)]
        bool TextFill { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x623)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x623)] [param: In] set; }
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x624)]
        ACAD_COLOR TextFillColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x624)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x624)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }
        /// <summary>
        /// DispIds restart at 1 here, far below the 0x400 to 0x624 range above. Checked member by
        /// member, no DispId is used twice anywhere in this interface. ExtLine1Point and
        /// ExtLine2Point are VARIANT points, read and written the same way as Normal.
        /// </summary>
        [DispId(1)]
        object ExtLine1Point { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(2)]
        object ExtLine2Point { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(3)]
        bool AltUnits { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(4)]
        AcDimPrecision AltUnitsPrecision { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: ComAliasName("DWGdirectX.AcDimPrecision")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(5)]
        double AltUnitsScale { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(6)]
        double AltRoundDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(7)]
        AcDimPrecision AltTolerancePrecision { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: ComAliasName("DWGdirectX.AcDimPrecision")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }
        /// <summary>
        /// AltUnitsFormat uses the AcDimUnits enum, while UnitsFormat at 0x16 uses the separate
        /// AcDimLUnits enum. Copying a value from one to the other needs an explicit cast through
        /// the underlying integer.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimUnits"), DispId(9)]
        AcDimUnits AltUnitsFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: ComAliasName("DWGdirectX.AcDimUnits")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, ComAliasName("DWGdirectX.AcDimUnits")] set; }
        [DispId(11)]
        string AltTextPrefix { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(12)]
        string AltTextSuffix { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(13), ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR DimensionLineColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(14)]
        ACAD_COLOR ExtensionLineColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }
        [ComAliasName("DWGdirectX.AcDimPrecision"), DispId(15)]
        AcDimPrecision PrimaryUnitsPrecision { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: ComAliasName("DWGdirectX.AcDimPrecision")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, ComAliasName("DWGdirectX.AcDimPrecision")] set; }
        [DispId(0x10)]
        double DimensionLineExtend { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }
        [DispId(0x11)]
        double ExtensionLineExtend { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In] set; }
        [DispId(0x12), ComAliasName("DWGdirectX.AcDimFit")]
        AcDimFit Fit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [return: ComAliasName("DWGdirectX.AcDimFit")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In, ComAliasName("DWGdirectX.AcDimFit")] set; }
        [DispId(0x13), ComAliasName("DWGdirectX.AcDimFractionType")]
        AcDimFractionType FractionFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [return: ComAliasName("DWGdirectX.AcDimFractionType")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [param: In, ComAliasName("DWGdirectX.AcDimFractionType")] set; }
        /// <summary>
        /// This DispId is written in decimal: 20 is 0x14, which puts it between FractionFormat at
        /// 0x13 and LinearScaleFactor at 0x15. TextInsideAlign, AltSuppressZeroFeet,
        /// DimensionLineWeight and DimensionLinetype also use decimal DispIds.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimHorizontalJustification"), DispId(20)]
        AcDimHorizontalJustification HorizontalTextPosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: ComAliasName("DWGdirectX.AcDimHorizontalJustification")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In, ComAliasName("DWGdirectX.AcDimHorizontalJustification")] set; }
        [DispId(0x15), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinearScaleFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [ComAliasName("DWGdirectX.AcDimLUnits"), DispId(0x16)]
        AcDimLUnits UnitsFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [return: ComAliasName("DWGdirectX.AcDimLUnits")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In, ComAliasName("DWGdirectX.AcDimLUnits")] set; }
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x17)]
        ACAD_LWEIGHT ExtensionLineWeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }
        [DispId(0x18)]
        double RoundDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] [param: In] set; }
        /// <summary>
        /// DimLine1Suppress, DimLine2Suppress, ExtLine1Suppress and ExtLine2Suppress are four
        /// independent bools at 0x19 to 0x1c. Each is read and written on its own.
        /// </summary>
        [DispId(0x19)]
        bool DimLine1Suppress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [param: In] set; }
        [DispId(0x1a)]
        bool DimLine2Suppress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [param: In] set; }
        [DispId(0x1b)]
        bool ExtLine1Suppress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [param: In] set; }
        [DispId(0x1c)]
        bool ExtLine2Suppress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: In] set; }
        [DispId(0x1d)]
        bool DimLineInside { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [param: In] set; }
        /// <summary>
        /// DispId 30 is 0x1e, so TextInsideAlign sits between DimLineInside at 0x1d and TextInside
        /// at 0x1f.
        /// </summary>
        [DispId(30)]
        bool TextInsideAlign { [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] [param: In] set; }
        [DispId(0x1f)]
        bool TextInside { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] [param: In] set; }
        [DispId(0x20)]
        bool ForceLineInside { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [param: In] set; }
        [DispId(0x21)]
        bool TextOutsideAlign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [param: In] set; }
        /// <summary>
        /// ExtensionLineOffset uses 0x23, and the next member, AltSuppressLeadingZeros, jumps to
        /// 0x30. Slot order still follows declaration, not these numbers.
        /// </summary>
        [DispId(0x23)]
        double ExtensionLineOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)] [param: In] set; }
        [DispId(0x30)]
        bool AltSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] [param: In] set; }
        [DispId(0x31)]
        bool AltSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] [param: In] set; }
        /// <summary>
        /// DispId 50 is 0x32, which places AltSuppressZeroFeet between 0x31 and 0x33.
        /// </summary>
        [DispId(50)]
        bool AltSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(50)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(50)] [param: In] set; }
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
        [DispId(0x38)]
        bool SuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] [param: In] set; }
        [DispId(0x39)]
        bool SuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] [param: In] set; }
        [DispId(0x3a)]
        bool ToleranceSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)] [param: In] set; }
        [DispId(0x3b)]
        bool ToleranceSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)] [param: In] set; }
        /// <summary>
        /// DispId 60 is 0x3c. DimensionLineWeight shares the ACAD_LWEIGHT enum with
        /// ExtensionLineWeight and the entity's Lineweight, yet each is a separate property with
        /// its own DispId.
        /// </summary>
        [DispId(60), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT DimensionLineWeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }
        [DispId(0x3d)]
        double ArrowheadSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)] [param: In] set; }
        /// <summary>
        /// Arrowhead1Type and Arrowhead2Type are enum-valued, while Arrowhead1Block and
        /// Arrowhead2Block below are strings with their own DispIds. The interface sets the two
        /// kinds separately.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimArrowheadType"), DispId(0x3e)]
        AcDimArrowheadType Arrowhead1Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)] [return: ComAliasName("DWGdirectX.AcDimArrowheadType")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)] [param: In, ComAliasName("DWGdirectX.AcDimArrowheadType")] set; }
        [ComAliasName("DWGdirectX.AcDimArrowheadType"), DispId(0x3f)]
        AcDimArrowheadType Arrowhead2Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)] [return: ComAliasName("DWGdirectX.AcDimArrowheadType")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)] [param: In, ComAliasName("DWGdirectX.AcDimArrowheadType")] set; }
        /// <summary>
        /// Measurement is the only member in the block from 1 to 0x54 with no setter, so it can be
        /// read but never assigned through this interface.
        /// </summary>
        [DispId(0x40)]
        double Measurement { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)] get; }
        [DispId(0x41)]
        string Arrowhead1Block { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x42)]
        string Arrowhead2Block { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispId 80 is 0x50. The three linetype strings take 0x50, 0x51 and 0x52, and each setter
        /// copies its own BSTR.
        /// </summary>
        [DispId(80)]
        string DimensionLinetype { [MethodImpl(MethodImplOptions.InternalCall), DispId(80)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(80)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x51)]
        string ExtLine1Linetype { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x52)]
        string ExtLine2Linetype { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ExtLineFixedLenSuppress is a bool and ExtLineFixedLen a double, and they are set through
        /// separate calls.
        /// </summary>
        [DispId(0x53)]
        bool ExtLineFixedLenSuppress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)] [param: In] set; }
        /// <summary>
        /// ExtLineFixedLen is the last declared member and so takes the last vtable slot. Inserting
        /// any member above it would move this slot away from where the native vtable places it.
        /// </summary>
        [DispId(0x54)]
        double ExtLineFixedLen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)] [param: In] set; }
    }
}
