/*
 * Declares the COM interface through which .NET code drives a polygon mesh entity in the
 * DWGdirectX type library. The runtime supplies every member, so calls go straight through the
 * interop layer to the native object. Members from the IAcadEntity base (handle, extended data,
 * layer, color, transforms and so on) are declared again first. The mesh-specific members come
 * after them: vertex coordinates, the M and N closing flags and densities, vertex counts, the mesh
 * type, appending a vertex, exploding, and per-index coordinate access. Points, arrays and results
 * without a fixed shape cross the boundary as VARIANTs, exposed here as object.
 */
namespace DWGdirectX
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  
  
  /// <summary>
  /// The Guid is the interface ID the runtime uses to query the native object, so it must match the
  /// type library exactly. ComImport means no managed class implements this interface; a COM object
  /// obtained elsewhere is cast to it.
  /// </summary>
  [Guid("CA0C9AB2-0AC7-47C1-9877-FBCDCA68F403")]
  [TypeLibType(((short)(4160)))]
  [ComImport()]
  public interface IAcadPolygonMesh : IAcadEntity {
    
    /// <summary>
    /// For a ComImport interface the runtime builds the vtable from the members declared here, in
    /// order, and does not flatten the COM base interface. That is why every IAcadEntity member is
    /// repeated with new ahead of the mesh members. Reordering, adding or removing one would shift
    /// every later slot and make calls reach the wrong native method.
    /// </summary>
    [DispId(1024)]
    new string Handle {
      // The string comes back as a COM BSTR, which the marshaler turns into a managed string.
      // InternalCall marks the accessor as supplied by the runtime, with no managed body.
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1024)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(1025)]
    new string ObjectName {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1025)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// AppName goes in as a BSTR, and the two out parameters come back as VARIANTs. Their contents
    /// are whatever the native side fills in, so callers must check the runtime type before
    /// casting.
    /// </summary>
    [DispId(1026)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
    
    [DispId(1027)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
    
    [DispId(1028)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Delete();
    
    [DispId(1029)]
    new int ObjectID {
      [DispId(1029)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// Application and Document come back as raw IDispatch pointers typed as object. Callers must
    /// cast them themselves or use late binding. Database, by contrast, is returned as a typed
    /// interface pointer.
    /// </summary>
    [DispId(1030)]
    new object Application {
      [return: MarshalAs(UnmanagedType.IDispatch)]
      [DispId(1030)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(1031)]
    new IAcadDatabase Database {
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(1031)]
      [TypeLibFunc(((short)(64)))]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(1032)]
    new bool HasExtensionDictionary {
      [DispId(1032)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1033)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new IAcadDictionary GetExtensionDictionary();
    
    [DispId(1034)]
    new int OwnerID {
      [DispId(1034)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(1035)]
    new object Document {
      [return: MarshalAs(UnmanagedType.IDispatch)]
      [DispId(1035)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(1141)]
    [TypeLibFunc(((short)(64)))]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Erase();
    
    /// <summary>
    /// The setter passes an interface pointer in, so the value must be a COM object that implements
    /// IAcadAcCmColor.
    /// </summary>
    [DispId(1302)]
    new IAcadAcCmColor TrueColor {
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(1302)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: MarshalAs(UnmanagedType.Interface)]
      [DispId(1302)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    [DispId(1281)]
    new string Layer {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1281)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1281)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    [DispId(1282)]
    new string Linetype {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1282)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1282)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// ComAliasName only records the type-library alias of the value; it does not change
    /// marshaling. The value still crosses as a plain double in both directions.
    /// </summary>
    [DispId(1283)]
    [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
    new double LinetypeScale {
      [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      [DispId(1283)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      [DispId(1283)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    [DispId(1284)]
    new bool Visible {
      [DispId(1284)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [DispId(1284)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// CenterPoint is passed as a VARIANT and the created objects come back as a VARIANT. The
    /// caller must unpack the returned value before using the results.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(1285)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
    
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(1286)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
    
    [DispId(1287)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Highlight([In()] bool HighlightFlag);
    
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(1288)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new object Copy();
    
    [DispId(1289)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
    
    [DispId(1290)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
    
    [DispId(1291)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
    
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(1292)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
    
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(1293)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
    
    [DispId(1294)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
    
    [DispId(1295)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
    
    [DispId(1296)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Update();
    
    [DispId(1297)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
    
    /// <summary>
    /// The other entity is passed as an IDispatch pointer, so any COM object exposing IDispatch is
    /// accepted at the interop level. The option is passed as the AcExtendOption enum value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(1298)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    new object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] [ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
    
    [DispId(1299)]
    new string PlotStyleName {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1299)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1299)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// Lineweight is typed as the ACAD_LWEIGHT enum, so any value outside that enum is passed
    /// through to the native side unchanged.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
    [DispId(1300)]
    new ACAD_LWEIGHT Lineweight {
      [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      [DispId(1300)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      [DispId(1300)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    [DispId(1301)]
    new IAcadHyperlinks Hyperlinks {
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(1301)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(1399)]
    new string Material {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1399)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1399)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    [DispId(1397)]
    new string EntityName {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1397)]
      [TypeLibFunc(((short)(64)))]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(1398)]
    new int EntityType {
      [DispId(1398)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc(((short)(64)))]
      get;
    }
    
    /// <summary>
    /// The name keeps its lower-case form as declared. Its dispatch ID, 1280, must stay shared by
    /// both accessors so late-bound callers reach the same property.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_COLOR")]
    [DispId(1280)]
    new ACAD_COLOR color {
      [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
      [DispId(1280)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc(((short)(64)))]
      get;
      [DispId(1280)]
      [param: In()]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc(((short)(64)))]
      [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
      set;
    }
    
    /// <summary>
    /// The mesh-specific members start here, and their dispatch IDs restart at 1. Coordinates is
    /// read and written as a single VARIANT, so the whole set of values crosses the boundary in one
    /// call each way.
    /// </summary>
    [DispId(1)]
    object Coordinates {
      [return: MarshalAs(UnmanagedType.Struct)]
      [DispId(1)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(1)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// MClose and NClose are independent boolean flags, each with its own getter and setter under a
    /// distinct dispatch ID.
    /// </summary>
    [DispId(2)]
    bool MClose {
      [DispId(2)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [DispId(2)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    [DispId(3)]
    bool NClose {
      [DispId(3)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [DispId(3)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// MDensity and NDensity are plain int properties with no range declared at this level. Any
    /// validation happens only on the native side.
    /// </summary>
    [DispId(4)]
    int MDensity {
      [DispId(4)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [DispId(4)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    [DispId(5)]
    int NDensity {
      [DispId(5)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [DispId(5)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// MVertexCount and NVertexCount declare no setter, so the counts can only be read through this
    /// interface.
    /// </summary>
    [DispId(6)]
    int MVertexCount {
      [DispId(6)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    [DispId(7)]
    int NVertexCount {
      [DispId(7)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
    
    /// <summary>
    /// The mesh type is read and written as the AcPolymeshType enum. ComAliasName names the
    /// type-library alias and leaves marshaling unchanged.
    /// </summary>
    [ComAliasName("DWGdirectX.AcPolymeshType")]
    [DispId(8)]
    AcPolymeshType Type {
      [return: ComAliasName("DWGdirectX.AcPolymeshType")]
      [DispId(8)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In()]
      [param: ComAliasName("DWGdirectX.AcPolymeshType")]
      [DispId(8)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
    
    /// <summary>
    /// The vertex is passed in as a VARIANT, so the interface does not constrain its shape. The
    /// native object decides what it accepts.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AppendVertex([In()] [MarshalAs(UnmanagedType.Struct)] object vertex);
    
    /// <summary>
    /// The pieces produced come back in a single VARIANT, which the caller must unpack.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    object Explode();
    
    /// <summary>
    /// IndexerName makes the indexer appear as a property named Coordinate rather than the default
    /// Item, while C# code still uses mesh[i] syntax. Index is an int passed by value under
    /// dispatch ID 11.
    /// </summary>
    [IndexerName("Coordinate")]
    [DispId(11)]
    object this[[In()] int Index] {
      [return: MarshalAs(UnmanagedType.Struct)]
      [DispId(11)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      // The assigned value is marshaled as a VARIANT, the same way the getter returns it, so a
      // value read from one index can be written back unchanged.
      [param: In()]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(11)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }
  }
}
