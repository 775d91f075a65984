/*
 * Gives .NET code a typed view of a COM dual interface for a drawing entity. It covers object
 * identity, generic entity editing such as move, rotate, mirror and array, and a large set of
 * dimension text, tolerance, unit, line and arrowhead formatting properties. No managed code
 * implements any member. The runtime routes each call on a COM object cast to this interface into
 * the server. Along the way it turns strings into BSTRs, object values into VARIANTs or interface
 * pointers, and failing HRESULTs into exceptions. All members, including those of the base
 * interface, sit in one flat list whose order is the vtable order used by early-bound calls.
 */
namespace DWGdirectX
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ComImport with this Guid binds the interface to the server's IID, so the GUID must match the
  /// server exactly or casts fail at QueryInterface. The dual flags let callers bind early through
  /// vtable slots or late through IDispatch by DISPID. The CLR does not fold members inherited from
  /// IAcadDimension into this vtable, so every base member is redeclared below in slot order.
  /// Inserting, removing or reordering a member shifts every later slot and makes early-bound calls
  /// land on the wrong server function.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [Guid("64C47A2B-2F10-46B0-A3D4-A6044DEABBFD")]
  public interface IAcadDimRotated : 
    IAcadDimension
  {
    /// <summary>
    /// The property has only a getter, so the server exposes no propput for it and assigning it
    /// from C# does not compile. The returned BSTR is converted to a managed string by the
    /// marshaler.
    /// </summary>
    [DispId(1024)]
    string Handle
    {
      // Each accessor repeats the property's DispId because a COM propget/propput pair shares one
      // DISPID. Accessor and property values must stay identical or late-bound and early-bound
      // access diverge.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1024)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// This is a read-only BSTR like Handle. The text comes from the server and the managed side
    /// does not interpret it.
    /// </summary>
    [DispId(1025)]
    string ObjectName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1025)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// AppName goes in as a BSTR. The two results come back as separate VARIANTs converted to
    /// object, whose runtime types are chosen by the server. Callers must inspect them before
    /// casting. Because PreserveSig is not set, a failing HRESULT is thrown as an exception and no
    /// out value should be relied on.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1026)]
    void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

    /// <summary>
    /// This takes the same two-VARIANT shape that GetXData returns, passed in by value. Any managed
    /// value the marshaler can place in a VARIANT is accepted here, and the server decides whether
    /// the contents are valid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1027)]
    void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

    /// <summary>
    /// The server returns nothing beyond its HRESULT. Success means the call returned, and failure
    /// surfaces as an exception rather than a return code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1028)]
    void Delete();

    /// <summary>
    /// This is marshaled as a 32-bit integer. OwnerID below uses the same type.
    /// </summary>
    [DispId(1029)]
    int ObjectID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1029)]
      get;
    }

    /// <summary>
    /// The result is marshaled as an IDispatch pointer and typed only as object. Callers must cast
    /// it to a known interface, which triggers a QueryInterface, or use late binding.
    /// </summary>
    [DispId(1030)]
    object Application
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1030)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      get;
    }

    /// <summary>
    /// Unlike Application and Document, this getter returns a typed interface pointer, so the
    /// result can be used as IAcadDatabase without a cast. FHidden only hides it from type-library
    /// browsers and does not block calls.
    /// </summary>
    [DispId(1031)]
    IAcadDatabase Database
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      [DispId(1031)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// A C# bool in a COM interface is marshaled as VARIANT_BOOL by default. This value is reported
    /// separately from GetExtensionDictionary.
    /// </summary>
    [DispId(1032)]
    bool HasExtensionDictionary
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1032)]
      get;
    }

    /// <summary>
    /// This is declared as a method, not a property, and it returns a typed interface pointer
    /// wrapped in a runtime callable wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1033)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IAcadDictionary GetExtensionDictionary();

    /// <summary>
    /// Like ObjectID, this is a 32-bit integer read-only value.
    /// </summary>
    [DispId(1034)]
    int OwnerID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1034)]
      get;
    }

    /// <summary>
    /// It returns IDispatch typed as object, so it needs the same cast or late binding as
    /// Application.
    /// </summary>
    [DispId(1035)]
    object Document
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1035)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      get;
    }

    /// <summary>
    /// Its DISPID is outside the 1024–1035 run around it. That does not matter for early binding,
    /// because the vtable slot comes from its position in this list, not from the DispId. It must
    /// stay between Document and TrueColor.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1141)]
    void Erase();

    /// <summary>
    /// This is a read-write interface-typed property. The getter returns a wrapped interface
    /// pointer, and the setter passes the caller's interface pointer to the server.
    /// </summary>
    [DispId(1302)]
    IAcadAcCmColor TrueColor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1302)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      // [param: In] marks the value as input-only, so nothing is marshaled back to the caller
      // after the set.
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1302)]
      [param: In, MarshalAs(UnmanagedType.Interface)]
      set;
    }

    /// <summary>
    /// The setter sends the managed string as a BSTR. Whether the name is accepted is decided by
    /// the server, and a rejection arrives as an exception.
    /// </summary>
    [DispId(1281)]
    string Layer
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1281)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1281)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This has the same string get/set shape as Layer, under its own DISPID.
    /// </summary>
    [DispId(1282)]
    string Linetype
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1282)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1282)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// ComAliasName only records the type-library alias for documentation. The wire type stays a
    /// plain double on both accessors.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
    [DispId(1283)]
    double LinetypeScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1283)]
      [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1283)]
      [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      set;
    }

    /// <summary>
    /// The value is marshaled as VARIANT_BOOL in both directions.
    /// </summary>
    [DispId(1284)]
    bool Visible
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1284)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1284)]
      [param: In]
      set;
    }

    /// <summary>
    /// CenterPoint is passed as a VARIANT, and the result comes back as one. If the server places a
    /// SAFEARRAY in the result, the marshaler converts it into a managed array, so the caller
    /// should check the runtime type of the returned object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1285)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

    /// <summary>
    /// This takes three integer counts and three double spacings by value and no base point. Its
    /// result has the same VARIANT handling as ArrayPolar.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1286)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

    /// <summary>
    /// This is a one-way VARIANT_BOOL flag, and the server returns nothing else.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1287)]
    void Highlight([In] bool HighlightFlag);

    /// <summary>
    /// The result is an IDispatch pointer typed as object, so a cast is needed before calling typed
    /// members on it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1288)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Copy();

    /// <summary>
    /// Both points travel as VARIANTs. The declaration puts no shape on them, so the server defines
    /// what it accepts.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1289)]
    void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

    /// <summary>
    /// RotationAngle is a plain double with no alias here, unlike the Rotation property, and it is
    /// passed through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1290)]
    void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

    /// <summary>
    /// The two axis points are VARIANTs and the angle is a plain double, matching Rotate with a
    /// second point added.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1291)]
    void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

    /// <summary>
    /// This returns IDispatch typed as object, like Copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1292)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);

    /// <summary>
    /// It takes three VARIANT points instead of two and has the same return handling as Mirror.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1293)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);

    /// <summary>
    /// The base point is a VARIANT and the factor is a plain double passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1294)]
    void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

    /// <summary>
    /// The matrix is passed as a single VARIANT. Its layout is set by the server, not by this
    /// declaration.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1295)]
    void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

    /// <summary>
    /// This is a parameterless call whose only outcome visible to managed code is success or an
    /// exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1296)]
    void Update();

    /// <summary>
    /// Both parameters are out-only. Nothing is sent to the server, and the caller receives two
    /// VARIANTs converted to objects whose types must be checked before use.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1297)]
    void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

    /// <summary>
    /// The other object is passed as an IDispatch pointer, and the enum travels as its underlying
    /// integer. The VARIANT result follows the same conversion rules as ArrayPolar.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1298)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

    /// <summary>
    /// This is a read-write BSTR property with the usual In-only setter.
    /// </summary>
    [DispId(1299)]
    string PlotStyleName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1299)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1299)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// Both accessors carry the enum as its underlying integer. ComAliasName documents the alias
    /// and does not change marshaling.
    /// </summary>
    [DispId(1300)]
    [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
    ACAD_LWEIGHT Lineweight
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1300)]
      [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1300)]
      [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      set;
    }

    /// <summary>
    /// This is read-only, so callers reach the hyperlinks through the returned interface and cannot
    /// replace it.
    /// </summary>
    [DispId(1301)]
    IAcadHyperlinks Hyperlinks
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1301)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }

    /// <summary>
    /// Its DISPID is higher than the two hidden members after it, but slot order follows this list,
    /// not the numbers.
    /// </summary>
    [DispId(1399)]
    string Material
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1399)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1399)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is hidden from browsers but callable, and read-only as a BSTR.
    /// </summary>
    [DispId(1397)]
    string EntityName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1397)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// This is a hidden read-only 32-bit integer. The declaration gives no meaning to its values.
    /// </summary>
    [DispId(1398)]
    int EntityType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      [DispId(1398)]
      get;
    }

    /// <summary>
    /// This is hidden on both accessors, which affects only browsing. It stays callable early-bound
    /// or by DISPID. The lowercase member name is what late-bound callers must use when binding by
    /// name.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_COLOR")]
    [DispId(1280)]
    ACAD_COLOR color
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1280)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [TypeLibFunc(TypeLibFuncFlags.FHidden)]
      [DispId(1280)]
      [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")]
      set;
    }

    /// <summary>
    /// This is the first member beyond the generic entity block, starting the 1537–1572 DISPID run.
    /// The value is a VARIANT whose contents are set by the server.
    /// </summary>
    [DispId(1537)]
    object Normal
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1537)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1537)]
      [param: In, MarshalAs(UnmanagedType.Struct)]
      set;
    }

    /// <summary>
    /// The alias marks an angle type, but both accessors move a plain double.
    /// </summary>
    [DispId(1538)]
    [ComAliasName("DWGdirectX.ACAD_ANGLE")]
    double Rotation
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1538)]
      [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1538)]
      [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")]
      set;
    }

    /// <summary>
    /// This is read-write as a VARIANT. If the server returns a SAFEARRAY, the caller gets a fresh
    /// managed copy. Editing that copy changes nothing on the server until it is assigned back
    /// through the setter.
    /// </summary>
    [DispId(1539)]
    object TextPosition
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1539)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1539)]
      [param: In, MarshalAs(UnmanagedType.Struct)]
      set;
    }

    /// <summary>
    /// This is a plain double under an angle alias, like Rotation.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_ANGLE")]
    [DispId(1540)]
    double TextRotation
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1540)]
      [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1540)]
      [param: In, ComAliasName("DWGdirectX.ACAD_ANGLE")]
      set;
    }

    /// <summary>
    /// The setter passes the managed string as a BSTR. Any interpretation of its contents happens
    /// in the server.
    /// </summary>
    [DispId(1541)]
    string TextOverride
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1541)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1541)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is a read-write BSTR, separate from TextStyle, which has its own DISPID.
    /// </summary>
    [DispId(1542)]
    string StyleName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1542)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1542)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is an enum-typed color carried as an integer, distinct from the interface-typed
    /// TrueColor.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_COLOR")]
    [DispId(1546)]
    ACAD_COLOR TextColor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1546)]
      [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1546)]
      [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")]
      set;
    }

    /// <summary>
    /// This is a BSTR property. The declaration sets no length limit, so any check is left to the
    /// server.
    /// </summary>
    [DispId(1548)]
    string DecimalSeparator
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1548)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1548)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is a plain double with no alias.
    /// </summary>
    [DispId(1549)]
    double TextGap
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1549)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1549)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is read-write text. TextSuffix below has the same shape under the next DISPID.
    /// </summary>
    [DispId(1551)]
    string TextPrefix
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1551)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1551)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(1552)]
    string TextSuffix
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1552)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1552)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is distinct from LinearScaleFactor, which has a separate DISPID and slot. Both are
    /// doubles under the same alias.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
    [DispId(1553)]
    double ScaleFactor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1553)]
      [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1553)]
      [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      set;
    }

    /// <summary>
    /// The enum travels as its integer value in both directions.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimVerticalJustification")]
    [DispId(1554)]
    AcDimVerticalJustification VerticalTextPosition
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1554)]
      [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1554)]
      [param: In, ComAliasName("DWGdirectX.AcDimVerticalJustification")]
      set;
    }

    /// <summary>
    /// The same AcDimPrecision enum also types PrimaryUnitsPrecision, AltUnitsPrecision and
    /// AltTolerancePrecision, so values are interchangeable between them at the type level.
    /// </summary>
    [DispId(1555)]
    [ComAliasName("DWGdirectX.AcDimPrecision")]
    AcDimPrecision TolerancePrecision
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1555)]
      [return: ComAliasName("DWGdirectX.AcDimPrecision")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1555)]
      [param: In, ComAliasName("DWGdirectX.AcDimPrecision")]
      set;
    }

    /// <summary>
    /// This is a double under the no-units alias, like ScaleFactor.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
    [DispId(1556)]
    double ToleranceHeightScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1556)]
      [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1556)]
      [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      set;
    }

    /// <summary>
    /// This is a plain double. It pairs by name with ToleranceUpperLimit, but the two are declared
    /// apart and set independently.
    /// </summary>
    [DispId(1557)]
    double ToleranceLowerLimit
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1557)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1557)]
      [param: In]
      set;
    }

    /// <summary>
    /// The enum is carried as an integer. Its valid values are those the server's type library
    /// defines.
    /// </summary>
    [DispId(1558)]
    [ComAliasName("DWGdirectX.AcDimTextMovement")]
    AcDimTextMovement TextMovement
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1558)]
      [return: ComAliasName("DWGdirectX.AcDimTextMovement")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1558)]
      [param: In, ComAliasName("DWGdirectX.AcDimTextMovement")]
      set;
    }

    /// <summary>
    /// This is an enum-typed read-write property, with the same marshaling as TextMovement.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimToleranceMethod")]
    [DispId(1559)]
    AcDimToleranceMethod ToleranceDisplay
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1559)]
      [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1559)]
      [param: In, ComAliasName("DWGdirectX.AcDimToleranceMethod")]
      set;
    }

    /// <summary>
    /// This is an enum-typed read-write property under its own alias.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimToleranceJustify")]
    [DispId(1560)]
    AcDimToleranceJustify ToleranceJustification
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1560)]
      [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1560)]
      [param: In, ComAliasName("DWGdirectX.AcDimToleranceJustify")]
      set;
    }

    /// <summary>
    /// This is a plain double, set independently of ToleranceLowerLimit. The declaration enforces
    /// no ordering between the two.
    /// </summary>
    [DispId(1561)]
    double ToleranceUpperLimit
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1561)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1561)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is a read-write BSTR with its own DISPID, separate from StyleName.
    /// </summary>
    [DispId(1562)]
    string TextStyle
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1562)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1562)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is a plain double with no alias.
    /// </summary>
    [DispId(1563)]
    double TextHeight
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1563)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1563)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is one of several independent VARIANT_BOOL zero-suppression flags, with separate ones
    /// for primary, tolerance and alternate values. Each one has its own DISPID and slot.
    /// </summary>
    [DispId(1565)]
    bool SuppressLeadingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1565)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1565)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is a VARIANT_BOOL flag independent of SuppressLeadingZeros.
    /// </summary>
    [DispId(1566)]
    bool SuppressTrailingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1566)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1566)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is a tolerance counterpart flag with its own DISPID.
    /// </summary>
    [DispId(1569)]
    bool ToleranceSuppressLeadingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1569)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1569)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is a VARIANT_BOOL flag.
    /// </summary>
    [DispId(1570)]
    bool ToleranceSuppressTrailingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1570)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1570)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is a VARIANT_BOOL flag. TextFillColor follows as a separate enum-typed property.
    /// </summary>
    [DispId(1571)]
    bool TextFill
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1571)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1571)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is an ACAD_COLOR enum carried as an integer, like TextColor.
    /// </summary>
    [DispId(1572)]
    [ComAliasName("DWGdirectX.ACAD_COLOR")]
    ACAD_COLOR TextFillColor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1572)]
      [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1572)]
      [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")]
      set;
    }

    /// <summary>
    /// The DISPIDs drop to a low range here. DISPIDs need only be unique within the interface, and
    /// vtable position still follows this list.
    /// </summary>
    [DispId(3)]
    bool AltUnits
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(3)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(3)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is typed by AcDimPrecision, like TolerancePrecision.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimPrecision")]
    [DispId(4)]
    AcDimPrecision AltUnitsPrecision
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(4)]
      [return: ComAliasName("DWGdirectX.AcDimPrecision")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(4)]
      [param: In, ComAliasName("DWGdirectX.AcDimPrecision")]
      set;
    }

    /// <summary>
    /// This is a double under the no-units alias.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
    [DispId(5)]
    double AltUnitsScale
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(5)]
      [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(5)]
      [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      set;
    }

    /// <summary>
    /// This is a plain double, separate from RoundDistance further down.
    /// </summary>
    [DispId(6)]
    double AltRoundDistance
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(6)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(6)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is typed by the AcDimPrecision enum.
    /// </summary>
    [DispId(7)]
    [ComAliasName("DWGdirectX.AcDimPrecision")]
    AcDimPrecision AltTolerancePrecision
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(7)]
      [return: ComAliasName("DWGdirectX.AcDimPrecision")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(7)]
      [param: In, ComAliasName("DWGdirectX.AcDimPrecision")]
      set;
    }

    /// <summary>
    /// This is typed by AcDimUnits, a different enum from the AcDimLUnits used by UnitsFormat.
    /// Values of one cannot be passed to the other without a cast.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimUnits")]
    [DispId(9)]
    AcDimUnits AltUnitsFormat
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(9)]
      [return: ComAliasName("DWGdirectX.AcDimUnits")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(9)]
      [param: In, ComAliasName("DWGdirectX.AcDimUnits")]
      set;
    }

    /// <summary>
    /// This is a read-write BSTR. AltTextSuffix follows with the same shape.
    /// </summary>
    [DispId(11)]
    string AltTextPrefix
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(11)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(11)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(12)]
    string AltTextSuffix
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(12)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(12)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is an ACAD_COLOR enum carried as an integer. ExtensionLineColor below is the same type.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_COLOR")]
    [DispId(13)]
    ACAD_COLOR DimensionLineColor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(13)]
      [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(13)]
      [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")]
      set;
    }

    [ComAliasName("DWGdirectX.ACAD_COLOR")]
    [DispId(14)]
    ACAD_COLOR ExtensionLineColor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(14)]
      [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(14)]
      [param: In, ComAliasName("DWGdirectX.ACAD_COLOR")]
      set;
    }

    /// <summary>
    /// This shares the AcDimPrecision enum with the tolerance and alternate precision properties.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimPrecision")]
    [DispId(15)]
    AcDimPrecision PrimaryUnitsPrecision
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(15)]
      [return: ComAliasName("DWGdirectX.AcDimPrecision")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(15)]
      [param: In, ComAliasName("DWGdirectX.AcDimPrecision")]
      set;
    }

    /// <summary>
    /// This is a plain double. ExtensionLineExtend follows with the same shape.
    /// </summary>
    [DispId(16)]
    double DimensionLineExtend
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(16)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(16)]
      [param: In]
      set;
    }

    [DispId(17)]
    double ExtensionLineExtend
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(17)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(17)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is an enum-typed read-write property.
    /// </summary>
    [DispId(18)]
    [ComAliasName("DWGdirectX.AcDimFit")]
    AcDimFit Fit
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(18)]
      [return: ComAliasName("DWGdirectX.AcDimFit")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(18)]
      [param: In, ComAliasName("DWGdirectX.AcDimFit")]
      set;
    }

    /// <summary>
    /// This is an enum-typed read-write property.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimFractionType")]
    [DispId(19)]
    AcDimFractionType FractionFormat
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(19)]
      [return: ComAliasName("DWGdirectX.AcDimFractionType")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(19)]
      [param: In, ComAliasName("DWGdirectX.AcDimFractionType")]
      set;
    }

    /// <summary>
    /// This is an enum-typed counterpart to VerticalTextPosition, with a different enum and DISPID.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
    [DispId(20)]
    AcDimHorizontalJustification HorizontalTextPosition
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(20)]
      [return: ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(20)]
      [param: In, ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
      set;
    }

    /// <summary>
    /// This is a separate double from ScaleFactor. Setting one does not set the other through this
    /// interface.
    /// </summary>
    [DispId(21)]
    [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
    double LinearScaleFactor
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(21)]
      [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(21)]
      [param: In, ComAliasName("DWGdirectX.ACAD_NOUNITS")]
      set;
    }

    /// <summary>
    /// This is typed by AcDimLUnits, not the AcDimUnits of AltUnitsFormat.
    /// </summary>
    [ComAliasName("DWGdirectX.AcDimLUnits")]
    [DispId(22)]
    AcDimLUnits UnitsFormat
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(22)]
      [return: ComAliasName("DWGdirectX.AcDimLUnits")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(22)]
      [param: In, ComAliasName("DWGdirectX.AcDimLUnits")]
      set;
    }

    /// <summary>
    /// This uses the same ACAD_LWEIGHT enum as Lineweight, under its own DISPID.
    /// </summary>
    [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
    [DispId(23)]
    ACAD_LWEIGHT ExtensionLineWeight
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(23)]
      [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(23)]
      [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      set;
    }

    /// <summary>
    /// This is a plain double.
    /// </summary>
    [DispId(24)]
    double RoundDistance
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(24)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(24)]
      [param: In]
      set;
    }

    /// <summary>
    /// Numbered per-side VARIANT_BOOL flags start here, with a 1 and a 2 variant for dimension
    /// lines and extension lines. Each one is set independently.
    /// </summary>
    [DispId(25)]
    bool DimLine1Suppress
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(25)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(25)]
      [param: In]
      set;
    }

    [DispId(26)]
    bool DimLine2Suppress
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(26)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(26)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is a per-side extension-line flag, paired with ExtLine2Suppress.
    /// </summary>
    [DispId(27)]
    bool ExtLine1Suppress
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(27)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(27)]
      [param: In]
      set;
    }

    [DispId(28)]
    bool ExtLine2Suppress
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(28)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(28)]
      [param: In]
      set;
    }

    /// <summary>
    /// A run of independent VARIANT_BOOL placement flags runs through DISPID 33.
    /// </summary>
    [DispId(29)]
    bool DimLineInside
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(29)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(29)]
      [param: In]
      set;
    }

    [DispId(30)]
    bool TextInsideAlign
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(30)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(30)]
      [param: In]
      set;
    }

    [DispId(31)]
    bool TextInside
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(31)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(31)]
      [param: In]
      set;
    }

    [DispId(32)]
    bool ForceLineInside
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(32)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(32)]
      [param: In]
      set;
    }

    [DispId(33)]
    bool TextOutsideAlign
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(33)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(33)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is a plain double declared after the placement flags.
    /// </summary>
    [DispId(35)]
    double ExtensionLineOffset
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(35)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(35)]
      [param: In]
      set;
    }

    /// <summary>
    /// Alternate-unit zero-suppression flags run from DISPID 48 to 55. There are leading, trailing,
    /// feet and inches variants for the plain alternate value and for the alternate tolerance
    /// value.
    /// </summary>
    [DispId(48)]
    bool AltSuppressLeadingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(48)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(48)]
      [param: In]
      set;
    }

    [DispId(49)]
    bool AltSuppressTrailingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(49)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(49)]
      [param: In]
      set;
    }

    [DispId(50)]
    bool AltSuppressZeroFeet
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(50)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(50)]
      [param: In]
      set;
    }

    [DispId(51)]
    bool AltSuppressZeroInches
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(51)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(51)]
      [param: In]
      set;
    }

    [DispId(52)]
    bool AltToleranceSuppressLeadingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(52)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(52)]
      [param: In]
      set;
    }

    [DispId(53)]
    bool AltToleranceSuppressTrailingZeros
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(53)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(53)]
      [param: In]
      set;
    }

    [DispId(54)]
    bool AltToleranceSuppressZeroFeet
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(54)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(54)]
      [param: In]
      set;
    }

    [DispId(55)]
    bool AltToleranceSuppressZeroInches
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(55)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(55)]
      [param: In]
      set;
    }

    /// <summary>
    /// These are primary-value feet and inches flags, with tolerance counterparts at DISPIDs 58 and
    /// 59.
    /// </summary>
    [DispId(56)]
    bool SuppressZeroFeet
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(56)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(56)]
      [param: In]
      set;
    }

    [DispId(57)]
    bool SuppressZeroInches
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(57)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(57)]
      [param: In]
      set;
    }

    [DispId(58)]
    bool ToleranceSuppressZeroFeet
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(58)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(58)]
      [param: In]
      set;
    }

    [DispId(59)]
    bool ToleranceSuppressZeroInches
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(59)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(59)]
      [param: In]
      set;
    }

    /// <summary>
    /// This uses the ACAD_LWEIGHT enum, like ExtensionLineWeight.
    /// </summary>
    [DispId(60)]
    [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
    ACAD_LWEIGHT DimensionLineWeight
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(60)]
      [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(60)]
      [param: In, ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
      set;
    }

    /// <summary>
    /// This is a plain double.
    /// </summary>
    [DispId(61)]
    double ArrowheadSize
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(61)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(61)]
      [param: In]
      set;
    }

    /// <summary>
    /// This is an enum-typed arrowhead selector for the first end. Arrowhead2Type is independent.
    /// </summary>
    [DispId(62)]
    [ComAliasName("DWGdirectX.AcDimArrowheadType")]
    AcDimArrowheadType Arrowhead1Type
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(62)]
      [return: ComAliasName("DWGdirectX.AcDimArrowheadType")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(62)]
      [param: In, ComAliasName("DWGdirectX.AcDimArrowheadType")]
      set;
    }

    [DispId(63)]
    [ComAliasName("DWGdirectX.AcDimArrowheadType")]
    AcDimArrowheadType Arrowhead2Type
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(63)]
      [return: ComAliasName("DWGdirectX.AcDimArrowheadType")]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(63)]
      [param: In, ComAliasName("DWGdirectX.AcDimArrowheadType")]
      set;
    }

    /// <summary>
    /// Only a getter is declared, so assigning this from C# does not compile. It is a plain double.
    /// </summary>
    [DispId(64)]
    double Measurement
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(64)]
      get;
    }

    /// <summary>
    /// This is a read-write BSTR. Arrowhead2Block follows for the other end.
    /// </summary>
    [DispId(65)]
    string Arrowhead1Block
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(65)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(65)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(66)]
    string Arrowhead2Block
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(66)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(66)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// These are string-typed linetype properties for the dimension line and each extension line,
    /// and each one is set independently.
    /// </summary>
    [DispId(80)]
    string DimensionLinetype
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(80)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(80)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(81)]
    string ExtLine1Linetype
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(81)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(81)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(82)]
    string ExtLine2Linetype
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(82)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(82)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// These are the final two vtable slots, a VARIANT_BOOL flag followed by a double. Any member
    /// declared after them would take the next slot.
    /// </summary>
    [DispId(83)]
    bool ExtLineFixedLenSuppress
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(83)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(83)]
      [param: In]
      set;
    }

    [DispId(84)]
    double ExtLineFixedLen
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(84)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(84)]
      [param: In]
      set;
    }
  }
}
