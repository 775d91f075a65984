/*
 * Exposes a native 3D polyline entity to .NET as a COM dual interface, so managed code can call
 * the native object through a runtime-callable wrapper. No member has a body: each is
 * InternalCall, and the runtime forwards the call to the COM object. Strings cross as BSTR, points
 * and arrays as VARIANT, and object references as IDispatch or interface pointers. Object and
 * entity members come first, then the polyline's own members with DispIds 1 to 7. A ComImport
 * interface binds by vtable slot, so the declaration order must match the type library's order,
 * and adding, removing or reordering members breaks calls.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface ID the runtime asks for in QueryInterface, so changing it makes
    /// casts of the COM object to this interface fail. TypeLibType 4160 is 0x1000 plus 0x40, which
    /// means dispatchable and dual: calls can go through the vtable or through IDispatch by DispId.
    /// </summary>
    [Guid("E82F96B5-BA0E-4569-BD8A-596495947C12")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IAcad3DPolyline : IAcadEntity
    {
        [DispId(1024)]
        string Handle { [DispId(1024), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1025)]
        string ObjectName { [DispId(1025), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both outputs are VARIANTs that the native side fills for the given application name, and
        /// the caller has to unpack them. SetXData takes the same type and value pair back as two
        /// VARIANTs.
        /// </summary>
        [DispId(1026), MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027), MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(1029)]
        int ObjectID { [DispId(1029), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1030)]
        object Application { [DispId(1030), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// TypeLibFunc(0x40) marks the accessor as hidden in the type library. It is still callable
        /// from managed code, and the same flag is on Erase, EntityName, EntityType and color.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database { [DispId(1031), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1032)]
        bool HasExtensionDictionary { [DispId(1032), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033), MethodImpl(MethodImplOptions.InternalCall)]
        IAcadDictionary GetExtensionDictionary();
        [DispId(1034)]
        int OwnerID { [DispId(1034), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1035)]
        object Document { [DispId(1035), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(1141), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();
        [DispId(1302)]
        IAcadAcCmColor TrueColor { [DispId(1302), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(1302), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1281)]
        string Layer { [DispId(1281), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1281), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1282)]
        string Linetype { [DispId(1282), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1282), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ComAliasName only keeps the type library's alias name. To managed callers this is a
        /// plain double in both directions.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS"), DispId(1283)]
        double LinetypeScale { [DispId(1283), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] get; [DispId(1283), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")] set; }
        [DispId(1284)]
        bool Visible { [DispId(1284), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1284), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Both array methods return the new copies packed in one VARIANT rather than as a typed
        /// array. Callers have to cast the result before they can use the copies.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1285), MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct), In] object CenterPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1286), MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(1287), MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Copy and the two mirror methods return the new object as a bare IDispatch. A managed
        /// caller casts it to a typed interface, which triggers a QueryInterface on the native
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1288), MethodImpl(MethodImplOptions.InternalCall)]
        object Copy();
        [DispId(1289), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);
        [DispId(1290), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double RotationAngle);
        [DispId(1291), MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1292), MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293), MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);
        [DispId(1294), MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);
        [DispId(1295), MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);
        [DispId(1296), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        /// <summary>
        /// The two corners come back as out VARIANTs, so neither is set if the native call fails
        /// and raises an exception.
        /// </summary>
        [DispId(1297), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The other entity crosses as IDispatch and the intersection result comes back as one
        /// VARIANT. The AcExtendOption value is passed through unchanged as the enum's integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1298), MethodImpl(MethodImplOptions.InternalCall)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [ComAliasName("DWGdirectX.AcExtendOption"), In] AcExtendOption option);
        [DispId(1299)]
        string PlotStyleName { [DispId(1299), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1299), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT"), DispId(1300)]
        ACAD_LWEIGHT Lineweight { [DispId(1300), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] get; [DispId(1300), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")] set; }
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks { [DispId(1301), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1399)]
        string Material { [DispId(1399), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1399), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1397)]
        string EntityName { [DispId(1397), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1398)]
        int EntityType { [DispId(1398), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// 0x500 is DispId 1280, just below the 1281 to 1302 block used by the other entity
        /// properties. The lowercase name is the member name that managed callers must use.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR"), DispId(0x500)]
        ACAD_COLOR color { [DispId(0x500), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.ACAD_COLOR")] get; [DispId(0x500), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")] set; }
        /// <summary>
        /// Gets or sets the whole vertex list at once as one VARIANT. The per-index accessor below
        /// reads or writes a single vertex instead.
        /// </summary>
        [DispId(1)]
        object Coordinates { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Takes a single vertex as a VARIANT. What shape that VARIANT must have is checked by the
        /// native side, not by this declaration.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void AppendVertex([MarshalAs(UnmanagedType.Struct), In] object vertex);
        /// <summary>
        /// Returns the pieces from the explode in one VARIANT, which the caller unpacks and casts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        object Explode();
        /// <summary>
        /// IndexerName makes the C# indexer compile to get_Coordinate and set_Coordinate, matching
        /// the COM property name. C# callers write this[i], and the index and its range are handled
        /// by the native object.
        /// </summary>
        [IndexerName("Coordinate"), DispId(4)]
        object this[[In] int Index] { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The enum's integer value is marshalled as it is. ComAliasName only records the type
        /// library's name for the type.
        /// </summary>
        [DispId(5), ComAliasName("DWGdirectX.Ac3DPolylineType")]
        Ac3DPolylineType Type { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("DWGdirectX.Ac3DPolylineType")] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("DWGdirectX.Ac3DPolylineType")] set; }
        [DispId(6)]
        bool Closed { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Has only a getter, so it is a value the native object reports. Code that tries to assign
        /// it does not compile.
        /// </summary>
        [DispId(7)]
        double Length { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
