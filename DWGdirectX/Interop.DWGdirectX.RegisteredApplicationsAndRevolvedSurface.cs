/*
 * Declares two COM interop interfaces that let managed code call into a native drawing-database
 * server. The first is a collection of registered applications, which can be indexed, counted,
 * enumerated with foreach and added to. The second is a surface entity that builds on
 * IAcadSurface. Neither interface has a managed body: every member is marked InternalCall with
 * runtime code type, so the CLR routes each call through the COM object's vtable, while DispIds
 * name the same members to late-bound IDispatch callers. Strings cross as BSTR, object parameters
 * as VARIANT, and returned objects come back as IDispatch or typed interface pointers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{

    /// <summary>
    /// TypeLibType 4160 combines the dual and dispatchable flags. DefaultMember makes Item the
    /// default member for reflection and late binding. Implementing IEnumerable lets foreach walk
    /// the collection through the marshaled GetEnumerator further down.
    /// </summary>
    [ComImport()]
    [Guid("AD2DE5AD-7787-4890-A818-BF9E0B1D4F43")]
    [TypeLibType((Int16)(4160))]
    [DefaultMember("Item")]
    public interface IAcadRegisteredApplications : IAcadObject, System.Collections.IEnumerable
    {
        #region IAcadObject Members

        /// <summary>
        /// The inherited IAcadObject members are redeclared here because the vtable of a ComImport
        /// interface is built only from the members declared on it, in declaration order. Moving,
        /// adding or removing any member shifts every later slot, and calls would then land on the
        /// wrong native method.
        /// </summary>
        [DispId(1024)]
        new string Handle
        {
            // A getter carries the same DispId as its property; the BSTR result is converted to a
            // managed string.
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1025)]
        new string ObjectName
        {
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Both out values arrive as VARIANTs that the server fills in for the given AppName, so
        /// the caller receives two plain objects and has to cast them.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName,
            [MarshalAs(UnmanagedType.Struct)] out object XDataType,
            [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Takes the type and value pair as two VARIANTs, matching the pair that GetXData hands
        /// out.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType,
            [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Keeps its place between SetXData and ObjectID so that its slot matches the native one.
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Delete();

        /// <summary>
        /// Returned as a plain 32-bit integer, with no marshaling attribute needed.
        /// </summary>
        [DispId(1029)]
        new int ObjectID
        {
            [DispId(1029)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Application and Document return raw IDispatch pointers typed as object, so their members
        /// can only be reached late-bound or by casting to a known interface.
        /// </summary>
        [DispId(1030)]
        new object Application
        {
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The getter is flagged with TypeLibFunc 64, the hidden flag, so type-library browsers
        /// hide it, but it can still be called.
        /// </summary>
        [DispId(1031)]
        new IAcadDatabase Database
        {
            [DispId(1031)]
            [TypeLibFunc((Int16)(64))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returned as a bool, which COM interop marshals as VARIANT_BOOL by default.
        /// </summary>
        [DispId(1032)]
        new bool HasExtensionDictionary
        {
            [DispId(1032)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Unlike Application, the result comes back as a typed interface pointer, so no cast is
        /// needed.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IAcadDictionary GetExtensionDictionary();

        [DispId(1034)]
        new int OwnerID
        {
            [DispId(1034)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returned as IDispatch, like Application.
        /// </summary>
        [DispId(1035)]
        new object Document
        {
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Its DispId lies outside the 1024 to 1035 run, but its slot is fixed by its position
        /// after Document; it is also flagged hidden.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc((Int16)(64))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Erase();

        #endregion

        /// <summary>
        /// DispId 0 is the dispatch value member and matches DefaultMember on the interface, so
        /// late-bound indexing lands here. Index crosses as a VARIANT, so any managed type can be
        /// passed; which kinds the server accepts is decided natively.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAcadRegisteredApplication Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Count uses DispId 1, which belongs only to this interface; DispIds need to be unique
        /// only within one interface.
        /// </summary>
        [DispId(1)]
        int Count
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// DispId -4 is the standard new-enum id. The native side returns IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as a managed IEnumerator so that foreach
        /// works. TypeLibFunc 65 marks the member restricted and hidden. The marshaler is named by
        /// its full assembly identity, so that assembly must be loadable at run time.
        /// </summary>
        [DispId(-4), TypeLibFunc((Int16)(65))]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Passes the name as a BSTR and returns the new entry as a typed interface pointer that
        /// can be used without casting.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadRegisteredApplication Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Uses the same dual and dispatchable flags as the collection. Its members repeat those of
    /// IAcadObject, IAcadEntity and IAcadSurface, in that order, before its own members, since the
    /// vtable must match the native interface slot for slot.
    /// </summary>
    [ComImport()]
    [Guid("2AA6DCC2-C242-49CB-A576-545E4F500722")]
    [TypeLibType((Int16)(4160))]
    public interface IAcadRevolvedSurface : IAcadSurface
    {
        #region IAcadObject Members

        /// <summary>
        /// Redeclared from IAcadObject; its position in this list, not its DispId, sets its vtable
        /// slot.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1025)]
        string ObjectName
        {
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Same shape as the collection's GetXData: two out VARIANTs that the caller has to cast.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName,
            [MarshalAs(UnmanagedType.Struct)] out object XDataType,
            [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Both arguments are sent as VARIANTs.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType,
            [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Delete();

        /// <summary>
        /// Returned as a plain 32-bit integer.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [DispId(1029)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// A raw IDispatch pointer typed as object.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1031)]
        IAcadDatabase Database
        {
            // Hidden through TypeLibFunc 64, as on the collection.
            [DispId(1031)]
            [TypeLibFunc((Int16)(64))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [DispId(1032)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returned as a typed IAcadDictionary pointer.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();

        [DispId(1034)]
        int OwnerID
        {
            [DispId(1034)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1035)]
        object Document
        {
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Comes last in the IAcadObject block in declaration order, although its DispId is out of
        /// sequence.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc((Int16)(64))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Erase();

        #endregion

        #region IAcadEntity Members

        /// <summary>
        /// The IAcadEntity block starts here. Both accessors pass an interface pointer, and get is
        /// declared before set, the order kept for every property below.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1302)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The layer is read and written as a BSTR name.
        /// </summary>
        [DispId(1281)]
        string Layer
        {
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1281)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read and written as a BSTR, like Layer.
        /// </summary>
        [DispId(1282)]
        string Linetype
        {
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1282)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName keeps the type-library alias on the attribute, while the value itself
        /// crosses as a plain double.
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1283)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Crosses as VARIANT_BOOL in both directions.
        /// </summary>
        [DispId(1284)]
        bool Visible
        {
            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// The count and angle go as plain values and CenterPoint as a VARIANT; the result comes
        /// back as a single VARIANT that the caller has to unpack.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar(
            [In] int NumberOfObjects,
            [In] double AngleToFill,
            [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// All six arguments are plain scalars, and the result is again a single VARIANT.
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows,
            [In] int NumberOfColumns,
            [In] int NumberOfLevels,
            [In] double DistBetweenRows,
            [In] double DistBetweenCols,
            [In] double DistBetweenLevels);

        /// <summary>
        /// The flag is passed in by value as a bool.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// Returns the copy as an untyped IDispatch object.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();

        /// <summary>
        /// Both points cross as VARIANTs.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// The base point is a VARIANT and the angle a plain double.
        /// </summary>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// The two points cross as VARIANTs, and the angle as a double.
        /// </summary>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Takes two VARIANT points and returns the result as IDispatch.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror(
            [In, MarshalAs(UnmanagedType.Struct)] object Point1,
            [In, MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Takes three VARIANT points and returns IDispatch, like Mirror.
        /// </summary>
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D(
            [In, MarshalAs(UnmanagedType.Struct)] object Point1,
            [In, MarshalAs(UnmanagedType.Struct)] object Point2,
            [In, MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// The base point is a VARIANT and the factor a double.
        /// </summary>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ScaleEntity(
            [In, MarshalAs(UnmanagedType.Struct)] object BasePoint,
            [In] double ScaleFactor);

        /// <summary>
        /// The matrix is passed as a single VARIANT.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Update();

        /// <summary>
        /// Both corners come back as out VARIANTs for the caller to unpack.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetBoundingBox(
            [MarshalAs(UnmanagedType.Struct)] out object MinPoint,
            [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The other object is passed as an IDispatch pointer, and the extend option as an
        /// AcExtendOption enum value.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith(
            [In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject,
            [In, ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        /// <summary>
        /// Read and written as a BSTR.
        /// </summary>
        [DispId(1299)]
        string PlotStyleName
        {
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1299)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Crosses as the ACAD_LWEIGHT enum, with its type-library alias kept.
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            [DispId(1300)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1300)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only: only a getter is declared, so this interface has no slot for setting it.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read and written as a BSTR.
        /// </summary>
        [DispId(1399)]
        string Material
        {
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(1399)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1397)]
        string EntityName
        {
            // This getter and the EntityType getter are both hidden through TypeLibFunc 64.
            [DispId(1397)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [TypeLibFunc((Int16)(64))]
            get;
        }

        [DispId(1398)]
        int EntityType
        {
            [DispId(1398)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [TypeLibFunc((Int16)(64))]
            get;
        }

        /// <summary>
        /// Hidden on both accessors. Its DispId is lower than that of TrueColor, but being declared
        /// last in this block puts it last in slot order.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [DispId(1280)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [TypeLibFunc((Int16)(64))]
            get;

            [DispId(1280)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [TypeLibFunc((Int16)(64))]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        #endregion

        #region IAcadSurface Members

        /// <summary>
        /// The IAcadSurface block starts here. Its small DispIds 1, 10 and 11, and the 2, 3 and 4
        /// further down, do not clash with the inherited ids of 1024 and above.
        /// </summary>
        [DispId(1)]
        string SurfaceType
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// A plain integer with both get and set.
        /// </summary>
        [DispId(10)]
        int UIsolineDensity
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// Declared after UIsolineDensity, with the same integer get and set shape.
        /// </summary>
        [DispId(11)]
        int VIsolineDensity
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        #endregion

        /// <summary>
        /// Crosses as a double, with the ACAD_ANGLE alias kept on the property and on both
        /// accessors.
        /// </summary>
        [DispId(2)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double RevolutionAngle
        {
            [DispId(2)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;

            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// Read and written as a VARIANT in both directions.
        /// </summary>
        [DispId(3)]
		object AxisPosition
		{
			[DispId(3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

        /// <summary>
        /// Only a getter is declared, so managed code can read it but cannot assign it through this
        /// interface.
        /// </summary>
        [DispId(4)]
        object AxisDirection
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }


    }
}
