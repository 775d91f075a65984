/*
 * Declares the managed view of a COM dual interface for an ellipse entity, so .NET code can call
 * it either through the vtable or late-bound through IDispatch using the listed dispatch IDs. It
 * repeats the general object and entity members before the ellipse geometry members; in a
 * ComImport interface only the members declared here form the vtable, so their order must match
 * the type library exactly. Strings cross as BSTRs, points and arrays as VARIANTs typed object,
 * and returned objects as IDispatch or interface pointers.
 */
#pragma warning disable CS1591

namespace DWGdirectX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the fixed GUID binds this declaration to an existing COM interface; FDual
    /// means each member is reachable both by vtable slot and by its DispId, so moving, adding or
    /// removing a member shifts every later slot.
    /// </summary>
    [ComImport]
    [Guid("5B4B058E-B8AA-4C76-B652-76AF101C380F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAcadEllipse : IAcadEntity
    {
        /// <summary>
        /// Each member carries its DispId on the member and again on each accessor, so late-bound
        /// callers resolve the same ID whether they go through the property or its get and set
        /// functions.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1025)]
        string ObjectName
        {
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Both out parameters come back as VARIANTs marshalled to object, so callers must cast or
        /// unpack them themselves; the runtime does not check their shape.
        /// </summary>
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [DispId(1028)]
        void Delete();
        
        [DispId(1029)]
        int ObjectID
        {
            [DispId(1029)]
            get;
        }
        
        /// <summary>
        /// Application and Document come back as plain IDispatch references typed object, so
        /// callers use late binding or a cast to reach their members.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// FHidden only keeps this getter out of type browsers; it stays callable and still
        /// occupies its vtable slot.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [DispId(1031)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [DispId(1032)]
            get;
        }
        
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        [DispId(1034)]
        int OwnerID
        {
            [DispId(1034)]
            get;
        }
        
        [DispId(1035)]
        object Document
        {
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Erase sits between OwnerID-area members and the entity members even though its DispId is
        /// far higher, because DispIds do not decide slot order here; declaration order does.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1302)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1281)]
        string Layer
        {
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1281)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1282)]
        string Linetype
        {
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1282)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library's typedef name for a plain double; it does
        /// not change marshalling or limit the value range.
        /// </summary>
        [DispId(1283)]
        double LinetypeScale
        {
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [DispId(1283)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(1284)]
        bool Visible
        {
            [DispId(1284)]
            get;
            [DispId(1284)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The array and copy methods return their new objects as VARIANT or IDispatch results, so
        /// the caller receives untyped references to whatever the component creates.
        /// </summary>
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        
        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);
        
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        
        [DispId(1289)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [DispId(1290)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        
        [DispId(1291)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        
        [DispId(1294)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        
        [DispId(1295)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [DispId(1296)]
        void Update();
        
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The option is passed by value as the AcExtendOption enum, and the result comes back as a
        /// VARIANT the caller must unpack.
        /// </summary>
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        [DispId(1299)]
        string PlotStyleName
        {
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1299)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1300)]
        ACAD_LWEIGHT Lineweight
        {
            [DispId(1300)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            [DispId(1300)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }
        
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1399)]
        string Material
        {
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1399)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1397)]
        string EntityName
        {
            [DispId(1397)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }
        
        [DispId(1398)]
        int EntityType
        {
            [DispId(1398)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }
        
        /// <summary>
        /// The lowercase color getter and setter are hidden from browsers but remain declared here
        /// to keep their slots; TrueColor above uses a separate DispId, so setting one goes through
        /// a different call than the other.
        /// </summary>
        [DispId(1280)]
        ACAD_COLOR color
        {
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// From DispId 1 onward the members are the ellipse's own geometry; StartPoint, EndPoint,
        /// MinorAxis and Area are get-only here, so any change to them can only come through the
        /// settable members.
        /// </summary>
        [DispId(1)]
        object StartPoint
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(2)]
        object Center
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(3)]
        object EndPoint
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// MajorRadius, MinorRadius and RadiusRatio each have their own DispId and setter; any link
        /// between their values is kept by the COM component, not by this declaration.
        /// </summary>
        [DispId(4)]
        double MajorRadius
        {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            set;
        }
        
        [DispId(5)]
        double MinorRadius
        {
            [DispId(5)]
            get;
            [DispId(5)]
            [param: In]
            set;
        }
        
        [DispId(6)]
        double RadiusRatio
        {
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// StartAngle and EndAngle are plain doubles tagged with the ACAD_ANGLE alias; the alias
        /// adds no unit conversion on the managed side.
        /// </summary>
        [DispId(7)]
        double StartAngle
        {
            [DispId(7)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [DispId(7)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        [DispId(8)]
        double EndAngle
        {
            [DispId(8)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [DispId(8)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// StartParameter and EndParameter are separate settable values from the angles, each with
        /// its own dispatch ID.
        /// </summary>
        [DispId(9)]
        double StartParameter
        {
            [DispId(9)]
            get;
            [DispId(9)]
            [param: In]
            set;
        }
        
        [DispId(10)]
        double EndParameter
        {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// MajorAxis can be set as a VARIANT, while MinorAxis below has only a getter, so the
        /// interface offers no direct way to assign the minor axis vector.
        /// </summary>
        [DispId(11)]
        object MajorAxis
        {
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(11)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(12)]
        object MinorAxis
        {
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Normal is both read and written as a VARIANT, so the managed side does no shape or type
        /// check on the value assigned.
        /// </summary>
        [DispId(13)]
        object Normal
        {
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(13)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(14)]
        double Area
        {
            [DispId(14)]
            get;
        }
        
        /// <summary>
        /// Offset takes a plain double and returns its result as a VARIANT typed object, which the
        /// caller must unpack.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Offset([In] double Distance);
    }
}
#pragma warning restore CS1591
