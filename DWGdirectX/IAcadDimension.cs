/*
 * Declares, for .NET callers, the COM interface through which a dimension object in the DWGdirectX
 * type library is read and changed. It covers identity and owner lookups, extended data, layer and
 * display settings, and geometric edits such as move, rotate, mirror and array. It also covers the
 * text, tolerance and zero-suppression settings of the dimension. No member has a managed body:
 * each call goes through a runtime-callable wrapper to the COM object, by vtable slot when the
 * interface is used directly or by DispId when called late-bound. Strings cross as BSTR,
 * object-typed points and matrices as VARIANT, and objects as interface or IDispatch pointers; a
 * failing HRESULT surfaces as a COMException.
 */
namespace DWGdirectX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it must match the type library exactly. TypeLibType 4160 is FDispatchable
    /// (4096) plus FDual (64), so the interface is callable through its vtable and through
    /// IDispatch. A ComImport interface takes its slots only from the members declared in it, so
    /// declaration order, not DispId, fixes each slot after the IDispatch methods. Reordering,
    /// inserting or removing a member shifts every later slot and sends early-bound calls to the
    /// wrong method.
    /// </summary>
    [Guid("91BBC3D7-F48C-4703-8867-0F025F95DD56")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IAcadDimension : IAcadEntity
    {
        
        /// <summary>
        /// Only a getter is declared, so no put slot exists for this DispId and assigning the
        /// property does not compile. The returned BSTR is copied into a managed string and freed
        /// by the marshaler.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1025)]
        string ObjectName
        {
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AppName goes in as a BSTR. The two results come back as VARIANTs that the marshaler
        /// turns into boxed values or managed arrays, so callers must test their runtime types
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are in-only VARIANTs, and a managed null becomes VT_EMPTY. Managed arrays
        /// passed here are converted to SAFEARRAYs, so their element types must be ones the
        /// marshaler can map.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Nothing crosses the boundary in either direction, so the only failure signal is the
        /// exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void Delete();
        
        /// <summary>
        /// TypeLibFunc 64 is FHidden, which hides the member from object browsers but does not
        /// block calls. Its DispId 1141 is out of numeric sequence; the slot still comes from its
        /// position between Delete and ObjectID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(((short)(64)))]
        void Erase();
        
        /// <summary>
        /// Read as a 32-bit int, the same type as OwnerID, so the two can be compared directly.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [DispId(1029)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Getter and setter share DispId 1302, and late binding tells them apart as property-get
        /// versus property-put. The value crosses as an interface pointer, so the caller holds a
        /// wrapper around a COM object that stays referenced until the wrapper is released or
        /// collected.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1302)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Returned as a bare IDispatch object rather than a typed interface, so callers must cast
        /// it to a known interface or call it late-bound.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Only the getter is declared and it is hidden with FHidden. Unlike Application and
        /// Document, the result is a typed interface wrapper.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [DispId(1031)]
            [TypeLibFunc(((short)(64)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// bool in a COM interface marshals as VARIANT_BOOL by default, so the object's -1 or 0
        /// becomes true or false.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [DispId(1032)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a typed dictionary wrapper. HasExtensionDictionary can be read before calling
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        [DispId(1034)]
        int OwnerID
        {
            [DispId(1034)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed as IDispatch like Application, so the same cast-or-late-bind rule applies.
        /// </summary>
        [DispId(1035)]
        object Document
        {
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// BSTR in both directions. In() on the setter means the string is marshaled only into the
        /// call and nothing is copied back.
        /// </summary>
        [DispId(1281)]
        string Layer
        {
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1281)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1282)]
        string Linetype
        {
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1282)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library alias; the value still crosses as a plain
        /// double. This holds for every ComAliasName on properties, return values and parameters
        /// below.
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1283)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Crosses as VARIANT_BOOL in both directions, so true is sent as -1.
        /// </summary>
        [DispId(1284)]
        bool Visible
        {
            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1284)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// CenterPoint is a VARIANT, so any object compiles here. The result VARIANT, if it holds
        /// an array, arrives as a managed Array whose element type follows the SAFEARRAY's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Six in-only scalars go by value in declaration order. Rows and columns share a type, so
        /// swapping them compiles without warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1286)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// Returned as IDispatch, like Mirror and Mirror3D, so the result must be cast or called
        /// late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1288)]
        object Copy();
        
        /// <summary>
        /// Both points are typed object, so a wrongly shaped value is not caught at compile time;
        /// any rejection comes back as an exception from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// RotationAngle is a plain double with no alias, unlike Rotation and TextRotation below,
        /// which carry ACAD_ANGLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        /// <summary>
        /// Point1 and Point2 come first and the angle last; all three are in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1292)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Takes three in-only VARIANT points where Mirror takes two, and returns IDispatch in the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// The parameter here shares its name with the ScaleFactor property further down, but the
        /// two are separate members with separate slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        void Update();
        
        /// <summary>
        /// Both parameters are out-only, so nothing is marshaled into the call. Each VARIANT is
        /// converted on return and must be type-tested before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject crosses as IDispatch, so any COM object wrapper can be passed. The
        /// option enum crosses as its underlying integer, and the result VARIANT must be
        /// type-tested.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] [ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        [DispId(1299)]
        string PlotStyleName
        {
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1299)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer, so a value cast from an arbitrary int
        /// compiles and is passed through by the marshaler unchanged.
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            [DispId(1300)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1300)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only; the caller gets a typed collection wrapper.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The getter is hidden with FHidden and no setter exists.
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            [DispId(1397)]
            [TypeLibFunc(((short)(64)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The hidden getter returns a plain int with no alias.
        /// </summary>
        [DispId(1398)]
        int EntityType
        {
            [DispId(1398)]
            [TypeLibFunc(((short)(64)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1399)]
        string Material
        {
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1399)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispId 1280 is lower than those of the members above, yet this property's slots follow
        /// Material's because of where it is declared. Both accessors are hidden. The fully written
        /// attribute names resolve to the same types as the short forms used elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [System.Runtime.InteropServices.DispId(1280)]
            [TypeLibFunc(((short)(64)))]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(1280)]
            [TypeLibFunc(((short)(64)))]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read and written as a VARIANT, so get returns whatever the object puts in it and set
        /// accepts any object at compile time.
        /// </summary>
        [DispId(1537)]
        object Normal
        {
            [DispId(1537)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1537)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ACAD_ANGLE is informational only; the value crosses as a plain double.
        /// </summary>
        [DispId(1538)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation
        {
            [DispId(1538)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1538)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same VARIANT rules as Normal: type-test on read, and expect an exception for a value the
        /// object rejects on write.
        /// </summary>
        [DispId(1539)]
        object TextPosition
        {
            [DispId(1539)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1539)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1540)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double TextRotation
        {
            [DispId(1540)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1540)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A managed null on set crosses as a null BSTR.
        /// </summary>
        [DispId(1541)]
        string TextOverride
        {
            [DispId(1541)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1541)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A separate string from TextStyle further down, with its own DispId and slots, so writing
        /// one does not go through the other's accessor.
        /// </summary>
        [DispId(1542)]
        string StyleName
        {
            [DispId(1542)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1542)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An ACAD_COLOR enum value, a different member and type from the interface-typed
        /// TrueColor.
        /// </summary>
        [DispId(1546)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextColor
        {
            [DispId(1546)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1546)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The whole string crosses as a BSTR, and its length is not checked on the managed side.
        /// </summary>
        [DispId(1548)]
        string DecimalSeparator
        {
            [DispId(1548)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1548)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A plain double with no alias, unlike ScaleFactor and ToleranceHeightScale.
        /// </summary>
        [DispId(1549)]
        double TextGap
        {
            [DispId(1549)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1549)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// TextPrefix and TextSuffix are independent BSTR properties, each with its own get and
        /// put.
        /// </summary>
        [DispId(1551)]
        string TextPrefix
        {
            [DispId(1551)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1551)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1552)]
        string TextSuffix
        {
            [DispId(1552)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1552)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1553)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor
        {
            [DispId(1553)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1553)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer, as do the other Dim enums that follow.
        /// </summary>
        [DispId(1554)]
        [ComAliasName("DWGdirectX.AcDimVerticalJustification")]
        AcDimVerticalJustification VerticalTextPosition
        {
            [DispId(1554)]
            [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1554)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimVerticalJustification")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1555)]
        [ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision TolerancePrecision
        {
            [DispId(1555)]
            [return: ComAliasName("DWGdirectX.AcDimPrecision")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1555)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimPrecision")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1556)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ToleranceHeightScale
        {
            [DispId(1556)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1556)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Lower and upper limits are separate doubles with separate DispIds, and nothing in this
        /// interface ties them to each other.
        /// </summary>
        [DispId(1557)]
        double ToleranceLowerLimit
        {
            [DispId(1557)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1557)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1558)]
        [ComAliasName("DWGdirectX.AcDimTextMovement")]
        AcDimTextMovement TextMovement
        {
            [DispId(1558)]
            [return: ComAliasName("DWGdirectX.AcDimTextMovement")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1558)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimTextMovement")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1559)]
        [ComAliasName("DWGdirectX.AcDimToleranceMethod")]
        AcDimToleranceMethod ToleranceDisplay
        {
            [DispId(1559)]
            [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1559)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimToleranceMethod")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1560)]
        [ComAliasName("DWGdirectX.AcDimToleranceJustify")]
        AcDimToleranceJustify ToleranceJustification
        {
            [DispId(1560)]
            [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1560)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimToleranceJustify")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1561)]
        double ToleranceUpperLimit
        {
            [DispId(1561)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1561)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Distinct from StyleName above; the two must not be swapped when porting calls.
        /// </summary>
        [DispId(1562)]
        string TextStyle
        {
            [DispId(1562)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1562)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1563)]
        double TextHeight
        {
            [DispId(1563)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1563)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This and the next three flags are four separate VARIANT_BOOL properties, two for the
        /// main text and two for tolerance text, each with its own DispId.
        /// </summary>
        [DispId(1565)]
        bool SuppressLeadingZeros
        {
            [DispId(1565)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1565)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1566)]
        bool SuppressTrailingZeros
        {
            [DispId(1566)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1566)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1569)]
        bool ToleranceSuppressLeadingZeros
        {
            [DispId(1569)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1569)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1570)]
        bool ToleranceSuppressTrailingZeros
        {
            [DispId(1570)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1570)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// TextFill and TextFillColor are set independently. Each crosses on its own call, so
        /// setting one sends nothing for the other.
        /// </summary>
        [DispId(1571)]
        bool TextFill
        {
            [DispId(1571)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1571)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1572)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextFillColor
        {
            [DispId(1572)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1572)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
