/*
 * Declares how .NET code talks to a native COM drawing object that carries dimension properties,
 * so calls on a runtime-callable wrapper reach the unmanaged implementation. No logic runs here:
 * each member is an InternalCall stub that the runtime forwards to the COM object, either through
 * its vtable slot (set by declaration order) or through IDispatch by DispId. The members cover
 * general object services (handle, extended data, extension dictionary), entity editing (layer,
 * color, copies, transforms, bounding box), and dimension formatting (text, tolerance, alternate
 * units, zero suppression, extension lines). Strings cross as BSTRs, points and matrices as
 * VARIANTs boxed in object, and related objects as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{
    /// <summary>
    /// ComImport marks this interface as implemented by an unmanaged COM object rather than by
    /// managed code. Casting a wrapper to it makes the runtime call QueryInterface with this Guid,
    /// so changing the Guid makes that cast fail at run time.
    /// </summary>
    [ComImport, TypeLibType((short)4160), Guid("2720A00A-CB2D-4EA8-BB49-D9F77C966F6C")]
    public interface IAcadDimOrdinate : IAcadDimension
    {
        /// <summary>
        /// A ComImport interface's vtable holds only the members declared in it, even though
        /// IAcadDimension is listed as its base, so every inherited member is declared again here
        /// in slot order. Inserting, removing or reordering any member shifts every later slot and
        /// sends early-bound calls to the wrong native method.
        /// </summary>
        [DispId(1024)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall), DispId(1024)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Read-only like Handle; the returned BSTR is copied into a managed string and the runtime
        /// frees the native buffer, so the caller owns nothing to release.
        /// </summary>
        [DispId(1025)]
        string ObjectName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1025)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// AppName selects whose extended data is read. Both results come back as separate VARIANTs
        /// that the caller unboxes and reads together. A bad name or a failed native call surfaces
        /// as an exception rather than as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the same two VARIANT shapes that GetXData hands back, so a pair read from one
        /// object can be passed in unchanged. Unlike GetXData, there is no separate
        /// application-name argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Delete and Erase are distinct members with their own DispIds (1028 and 1141) and no
        /// parameters; calling one does not route through the other at this layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1028)]
        void Delete();
        /// <summary>
        /// Read-only 32-bit identifier; OwnerID below has the same int type.
        /// </summary>
        [DispId(1029)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1029)] get; }

        /// <summary>
        /// Returned as a bare IDispatch, so the caller gets an object with no compile-time members
        /// and must cast it to a typed interface or call it late-bound. Document below is returned
        /// the same way.
        /// </summary>
        [DispId(1030)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(1030)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Unlike Application and Document, this getter returns a typed interface, so the
        /// marshaller hands back a pointer usable as IAcadDatabase without a further cast.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40), DispId(1031)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Reports only whether a dictionary exists; the dictionary itself is fetched through
        /// GetExtensionDictionary, which returns it as a typed interface.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary { [MethodImpl(MethodImplOptions.InternalCall), DispId(1032)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(1034)]
        int OwnerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1034)] get; }

        [DispId(1035)]
        object Document { [MethodImpl(MethodImplOptions.InternalCall), DispId(1035)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1141), TypeLibFunc((short)0x40)]
        void Erase();
        /// <summary>
        /// Get and set share DispId 0x516; the setter passes a color interface pointer to the
        /// native object, while the separate color member further down exchanges an ACAD_COLOR enum
        /// value.
        /// </summary>
        [DispId(0x516)]
        IAcadAcCmColor TrueColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x516)] set; }

        /// <summary>
        /// For every property the DispId on the declaration and on each accessor must agree,
        /// because late-bound callers locate the getter and setter by that number while early-bound
        /// callers use the vtable slot.
        /// </summary>
        [DispId(0x501)]
        string Layer { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x501)] set; }

        [DispId(0x502)]
        string Linetype { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x502)] set; }

        /// <summary>
        /// ComAliasName only records the type library's alias name for the value; in managed code
        /// it is an ordinary double, with no unit conversion applied.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x503)]
        double LinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x503)] set; }

        [DispId(0x504)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x504)] set; }

        /// <summary>
        /// CenterPoint is passed as a VARIANT, so a wrongly shaped value is rejected only when the
        /// native call runs, as an exception, not at compile time. The result is also a boxed
        /// VARIANT whose runtime type the caller must inspect before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// Counts are plain ints and spacings plain doubles, passed by value with no marshalling
        /// beyond copying; the result comes back as a boxed VARIANT like ArrayPolar's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x506)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The new object is returned as a bare IDispatch, so the caller casts it to the interface
        /// it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x508)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Both points are passed as VARIANTs; the marshaller converts each managed value into a
        /// VARIANT before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x509)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// BasePoint is a VARIANT while the angle is a plain double; Rotate3D below adds a second
        /// point to define an axis instead of a single base point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50a)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Mirror and Mirror3D return the mirrored result as an IDispatch object; Mirror3D takes a
        /// third point so three VARIANT points are marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        /// <summary>
        /// The base point is a VARIANT and the factor a plain double. This is a method, separate
        /// from the ScaleFactor property declared later, which has its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix is passed as a single VARIANT, so its shape is checked only by the native
        /// side when the call runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50f)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        void Update();
        /// <summary>
        /// Both corners come back as out VARIANTs; the marshaller converts each to a managed object
        /// that the caller unboxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other object must be passed as an IDispatch pointer; the option enum crosses as its
        /// integer value, and the result is a boxed VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)] [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        /// <summary>
        /// PlotStyleName is read and written as a BSTR string, the same as Layer and Linetype.
        /// </summary>
        [DispId(0x513)]
        string PlotStyleName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x513)] set; }

        /// <summary>
        /// The ACAD_LWEIGHT enum crosses as its underlying integer; ComAliasName only names the
        /// type library alias.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x514)]
        ACAD_LWEIGHT Lineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x514)] set; }

        /// <summary>
        /// Read-only; the collection interface is returned typed, so callers can use it without a
        /// cast.
        /// </summary>
        [DispId(0x515)]
        IAcadHyperlinks Hyperlinks { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x515)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x577)]
        string Material { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x577)] set; }

        /// <summary>
        /// EntityName and EntityType are get-only; the runtime fails at compile time on any attempt
        /// to assign them.
        /// </summary>
        [DispId(0x575)]
        string EntityName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x575), TypeLibFunc((short)0x40)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x576)]
        int EntityType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x576), TypeLibFunc((short)0x40)] get; }

        /// <summary>
        /// Gets and sets the ACAD_COLOR enum at DispId 0x500; TrueColor above is a separate member
        /// with its own DispId and an interface type.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x500)]
        ACAD_COLOR color { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40), DispId(0x500)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40), DispId(0x500)] set; }

        /// <summary>
        /// Normal is exchanged as a VARIANT in both directions, so the value read back has to be
        /// unboxed before use.
        /// </summary>
        [DispId(0x601)]
        object Normal { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x601)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x601)] set; }

        /// <summary>
        /// ACAD_ANGLE is only an alias; Rotation and TextRotation below are plain doubles and no
        /// conversion happens at this layer.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_ANGLE"), DispId(0x602)]
        double Rotation { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x602)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x602)] set; }

        /// <summary>
        /// TextPosition is read and written as a VARIANT, like the point arguments to Move and
        /// Rotate.
        /// </summary>
        [DispId(0x603)]
        object TextPosition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x603)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x603)] set; }

        [ComAliasName("DWGdirectX.ACAD_ANGLE"), DispId(0x604)]
        double TextRotation { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x604)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x604)] set; }

        /// <summary>
        /// TextOverride, StyleName, DecimalSeparator, TextPrefix and TextSuffix are all exchanged
        /// as BSTRs, so a null string marshals as a null BSTR.
        /// </summary>
        [DispId(0x605)]
        string TextOverride { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x605)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x605)] set; }

        [DispId(0x606)]
        string StyleName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x606)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x606)] set; }

        /// <summary>
        /// TextColor uses the same ACAD_COLOR enum as color but its own DispId, so the two can be
        /// set independently.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x60a)]
        ACAD_COLOR TextColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60a)] set; }

        [DispId(0x60c)]
        string DecimalSeparator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60c)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60c)] set; }

        /// <summary>
        /// TextGap and TextHeight are plain doubles with no alias attribute.
        /// </summary>
        [DispId(0x60d)]
        double TextGap { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60d)] set; }

        [DispId(0x60f)]
        string TextPrefix { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60f)] set; }

        [DispId(0x610)]
        string TextSuffix { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x610)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x610)] set; }

        /// <summary>
        /// The ScaleFactor property has its own DispId (0x611) and is unrelated at this layer to
        /// the ScaleEntity method's parameter of the same name.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x611)]
        double ScaleFactor { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x611)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x611)] set; }

        /// <summary>
        /// Enum-typed properties in this group cross as their integer values; the ComAliasName on
        /// the property and on the getter's return both name the same alias.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimVerticalJustification"), DispId(0x612)]
        AcDimVerticalJustification VerticalTextPosition { [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x612)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x612)] set; }

        [DispId(0x613), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision TolerancePrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x613)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x613)] set; }

        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(0x614)]
        double ToleranceHeightScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x614)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x614)] set; }

        /// <summary>
        /// ToleranceLowerLimit and ToleranceUpperLimit are separate doubles; nothing in this
        /// declaration ties one to the other.
        /// </summary>
        [DispId(0x615)]
        double ToleranceLowerLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x615)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x615)] set; }

        [ComAliasName("DWGdirectX.AcDimTextMovement"), DispId(0x616)]
        AcDimTextMovement TextMovement { [return: ComAliasName("DWGdirectX.AcDimTextMovement")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x616)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x616)] set; }

        /// <summary>
        /// ToleranceDisplay is declared with the AcDimToleranceMethod enum, while
        /// TolerancePrecision above uses AcDimPrecision, so each gets its own enum type.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimToleranceMethod"), DispId(0x617)]
        AcDimToleranceMethod ToleranceDisplay { [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x617)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x617)] set; }

        [ComAliasName("DWGdirectX.AcDimToleranceJustify"), DispId(0x618)]
        AcDimToleranceJustify ToleranceJustification { [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x618)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x618)] set; }

        [DispId(0x619)]
        double ToleranceUpperLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x619)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x619)] set; }

        [DispId(0x61a)]
        string TextStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61a)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61a)] set; }

        [DispId(0x61b)]
        double TextHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61b)] set; }

        /// <summary>
        /// The zero-suppression flags come in matching sets for primary text, tolerance text and
        /// their alternate-unit counterparts, each a separate bool with its own DispId.
        /// </summary>
        [DispId(0x61d)]
        bool SuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61d)] set; }

        [DispId(0x61e)]
        bool SuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x61e)] set; }

        [DispId(0x621)]
        bool ToleranceSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x621)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x621)] set; }

        [DispId(0x622)]
        bool ToleranceSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x622)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x622)] set; }

        /// <summary>
        /// TextFill is a bool; TextFillColor below is a separate ACAD_COLOR property.
        /// </summary>
        [DispId(0x623)]
        bool TextFill { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x623)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x623)] set; }

        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x624)]
        ACAD_COLOR TextFillColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x624)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x624)] set; }

        /// <summary>
        /// The alternate-unit properties from here on use small DispIds, so they sit in a different
        /// numeric range from the text properties above; each still keeps its own vtable slot by
        /// position.
        /// </summary>
        [DispId(3)]
        bool AltUnits { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }

        [DispId(4), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision AltUnitsPrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }

        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(5)]
        double AltUnitsScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }

        /// <summary>
        /// AltRoundDistance is a plain double, separate from RoundDistance for primary units
        /// declared later.
        /// </summary>
        [DispId(6)]
        double AltRoundDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }

        [DispId(7), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision AltTolerancePrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }

        /// <summary>
        /// AltUnitsFormat uses the AcDimUnits enum, while UnitsFormat for primary units below uses
        /// AcDimLUnits, so values of one cannot be assigned to the other without a cast.
        /// </summary>
        [ComAliasName("DWGdirectX.AcDimUnits"), DispId(9)]
        AcDimUnits AltUnitsFormat { [return: ComAliasName("DWGdirectX.AcDimUnits")] [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] set; }

        [DispId(11)]
        string AltTextPrefix { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }

        [DispId(12)]
        string AltTextSuffix { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] set; }

        /// <summary>
        /// ExtensionLineColor takes the ACAD_COLOR enum, and ExtensionLineWeight below takes the
        /// ACAD_LWEIGHT enum; both are get-and-set.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(14)]
        ACAD_COLOR ExtensionLineColor { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] set; }

        [DispId(15), ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision PrimaryUnitsPrecision { [return: ComAliasName("DWGdirectX.AcDimPrecision")] [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] set; }

        [ComAliasName("DWGdirectX.AcDimFractionType"), DispId(0x13)]
        AcDimFractionType FractionFormat { [return: ComAliasName("DWGdirectX.AcDimFractionType")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] set; }

        /// <summary>
        /// ComAliasName marks LinearScaleFactor as ACAD_NOUNITS, but in managed code it is still a
        /// plain double.
        /// </summary>
        [DispId(0x15), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinearScaleFactor { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] set; }

        [DispId(0x16), ComAliasName("DWGdirectX.AcDimLUnits")]
        AcDimLUnits UnitsFormat { [return: ComAliasName("DWGdirectX.AcDimLUnits")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] set; }

        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(0x17)]
        ACAD_LWEIGHT ExtensionLineWeight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] set; }

        [DispId(0x18)]
        double RoundDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] set; }

        /// <summary>
        /// ExtensionLineOffset is a plain double with no alias attribute.
        /// </summary>
        [DispId(0x23)]
        double ExtensionLineOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)] set; }

        [DispId(0x30)]
        bool AltSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)] set; }

        [DispId(0x31)]
        bool AltSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] set; }

        /// <summary>
        /// AltSuppressZeroFeet and AltSuppressZeroInches are separate bools, alongside the leading-
        /// and trailing-zero flags for alternate units.
        /// </summary>
        [DispId(50)]
        bool AltSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(50)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(50)] set; }

        [DispId(0x33)]
        bool AltSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)] set; }

        [DispId(0x34)]
        bool AltToleranceSuppressLeadingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] set; }

        [DispId(0x35)]
        bool AltToleranceSuppressTrailingZeros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)] set; }

        [DispId(0x36)]
        bool AltToleranceSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)] set; }

        [DispId(0x37)]
        bool AltToleranceSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] set; }

        [DispId(0x38)]
        bool SuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)] set; }

        [DispId(0x39)]
        bool SuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)] set; }

        [DispId(0x3a)]
        bool ToleranceSuppressZeroFeet { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)] set; }

        [DispId(0x3b)]
        bool ToleranceSuppressZeroInches { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)] set; }

        /// <summary>
        /// ArrowheadSize is a plain double, get and set.
        /// </summary>
        [DispId(0x3d)]
        double ArrowheadSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)] set; }

        /// <summary>
        /// Measurement is get-only, so the value comes from the native object and cannot be
        /// assigned from managed code.
        /// </summary>
        [DispId(0x40)]
        double Measurement { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)] get; }

        /// <summary>
        /// ExtLineFixedLenSuppress and ExtLineFixedLen are declared as a separate bool and double,
        /// each with its own DispId.
        /// </summary>
        [DispId(0x53)]
        bool ExtLineFixedLenSuppress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)] set; }

        [DispId(0x54)]
        double ExtLineFixedLen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)] set; }
    }
}
