/*
 * Declares the managed view of a COM dual interface for an arc-length dimension object, so .NET
 * code can call a native COM server either through vtable binding or through IDispatch late
 * binding. No member has a managed body. Each one is marked InternalCall, and the runtime forwards
 * the call across the COM boundary: strings go as BSTR, loosely typed values as VARIANT, and
 * object references as IDispatch or interface pointers. Members inherited from the base interfaces
 * are declared again here, ahead of the arc-specific ones, because the runtime builds this
 * interface's vtable only from the members it declares, in the order they are declared. Callers
 * get an instance from the COM server and cast it to this type; the interface holds no state of
 * its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{
    /// <summary>
    /// The GUID is the interface identifier the runtime passes to QueryInterface when a COM object
    /// is cast to this type. If it does not match the server's type library, the cast fails with
    /// InvalidCastException. FDual together with FDispatchable means every member can be reached
    /// both through its vtable slot and by DispId through IDispatch::Invoke.
    /// </summary>
    [Guid("F6771B20-6A7E-49F4-855E-1A9CF4B4E94F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAcadDimArcLength : IAcadDimension
    {
        /// <summary>
        /// As the first declared member, this getter takes the first vtable slot after the three
        /// IUnknown and four IDispatch methods, and every later slot is counted from it. Only a
        /// getter is declared, so no put slot exists. The BSTR the server returns is turned into a
        /// managed string, and the marshaller frees the native buffer.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A read-only string marshalled the same way as Handle. Because no set accessor is
        /// declared, assigning to it does not compile, and nothing takes a vtable slot for it.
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
        /// The application name goes in as a BSTR, and two VARIANTs come back through out
        /// parameters. The server chooses what those VARIANTs hold, so check their runtime type
        /// before casting. The declaration has no PreserveSig, so a failing HRESULT is thrown as an
        /// exception and the out values should not be used after a throw.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Both arguments are converted to VARIANTs from whatever managed object is passed. Their
        /// shape is therefore checked only at run time, by the marshaller or by the server, never
        /// by the compiler. Both are marked In, so nothing is marshalled back to the caller.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Returns nothing. A failure reported by the server arrives as an exception rather than a
        /// return code, because the runtime turns failing HRESULTs into exceptions for signatures
        /// without PreserveSig.
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// Returned as a 32-bit signed int with no mapping on the managed side, so the value is
        /// exactly what the server reports.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1029)]
            get;
        }

        /// <summary>
        /// Returned as an IDispatch pointer and surfaced as a plain object. To use it through a
        /// typed interface, cast it; the cast makes the runtime issue a QueryInterface on the
        /// native object.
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
        /// The accessor is marked FRestricted in the type library, which hides it from macro
        /// languages. It can still be called from .NET through this interface. The result is an
        /// interface pointer wrapped as IAcadDatabase.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// On a COM interop interface, bool is marshalled as VARIANT_BOOL by default: any nonzero
        /// value from the server reads as true and zero as false.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1032)]
            get;
        }

        /// <summary>
        /// Declared as a method rather than a property, so it takes one vtable slot of its own
        /// between the HasExtensionDictionary getter and the OwnerID getter. The returned pointer
        /// is wrapped as IAcadDictionary.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();

        /// <summary>
        /// Marshalled like ObjectID: a plain 32-bit int passed through unchanged.
        /// </summary>
        [DispId(1034)]
        int OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            get;
        }

        /// <summary>
        /// Like Application, this comes back as IDispatch typed as object, so reaching its members
        /// needs either a cast or late binding.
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
        /// DispId 1141 breaks the 1024-to-1035 run above it. DispIds need not follow declaration
        /// order, but vtable slots do, so this member must stay in exactly this position.
        /// FRestricted only hides it from macro languages; .NET callers can still invoke it.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// Its DispId, 1302, is larger than the 1281-to-1301 members declared after it. The slot
        /// position comes from this declaration order, not from the DispId. The getter and the
        /// setter each take a slot, getter first, and both pass the color as an interface pointer
        /// rather than as a VARIANT.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1302)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The getter returns a BSTR that becomes a managed string. The setter marshals the managed
        /// string to a BSTR for the length of the call.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A get/set string pair with the same BSTR marshalling as Layer, taking two consecutive
        /// vtable slots.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type-library alias ACAD_NOUNITS for tools. The value still
        /// travels as a plain double, and the managed side does no unit conversion or range check.
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1283)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// A bool property with both accessors, marshalled as VARIANT_BOOL in each direction.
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
        /// The count and the angle are passed by value, and the center point as a VARIANT. The
        /// result is also a VARIANT, so check its runtime type before treating it as a collection
        /// of new objects.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Takes six by-value arguments, three int counts then three double distances. Nothing is
        /// validated on the managed side, so zero, negative or very large counts go straight to the
        /// server.
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// The flag goes in as VARIANT_BOOL. The call returns nothing, and its only observable
        /// failure is an exception from a failing HRESULT.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// Returns the new object as IDispatch, surfaced as object. Cast it to the matching
        /// interface before calling typed members on it.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();

        /// <summary>
        /// Both points are passed as VARIANTs, so a wrongly shaped point is rejected only at run
        /// time, by the server.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// Takes the base point as a VARIANT and the angle as a plain double. No alias is declared
        /// on the angle here, unlike the Rotation property further down.
        /// </summary>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        /// <summary>
        /// Two VARIANT points followed by a double angle, all passed In; the call returns nothing.
        /// </summary>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Takes two VARIANT points and, like Copy, returns the resulting object as IDispatch typed
        /// as object.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Takes three VARIANT points. The third parameter's lower-case name has no effect on
        /// vtable calls, which bind by position.
        /// </summary>
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// The base point goes as a VARIANT and the factor as a double. This method is separate
        /// from the ScaleFactor property declared further down, which has its own DispId and slots.
        /// </summary>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The matrix is accepted as any managed object and converted to a VARIANT, so its layout
        /// is checked only by the server.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Takes no arguments and returns nothing; it occupies one vtable slot between TransformBy
        /// and GetBoundingBox.
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// Both corners come back through VARIANT out parameters. When the server reports failure
        /// an exception is thrown, so neither out value should be read after a throw.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The other object is passed as an IDispatch pointer, and the option as an enum marshalled
        /// as its underlying integer. The result is a VARIANT whose contents depend on the server.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In][ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        /// <summary>
        /// A get/set BSTR string pair taking two consecutive vtable slots.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum travels as its underlying integer. A C# enum accepts any value of that type, so
        /// an undefined value set here reaches the server unchecked.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only: only a getter is declared, and it returns the collection as an interface
        /// pointer wrapped as IAcadHyperlinks.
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
        /// DispId 1399 is declared before 1397 and 1398, which is another place where slot order
        /// and DispId order differ. Keep this declaration order when editing.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The property has only a getter, and that getter is FRestricted. It is hidden from macro
        /// languages but still callable here, and it returns a BSTR.
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1397)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A restricted, read-only int passed through without any enum mapping, so callers
        /// interpret the raw number themselves.
        /// </summary>
        [DispId(1398)]
        int EntityType
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1398)]
            get;
        }

        /// <summary>
        /// Named in lower case as in the type library. Both accessors are FRestricted, and the
        /// value is marshalled as its underlying integer. The accessors list their attributes in a
        /// different order from the others, but attribute order has no effect on binding.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [DispId(1280)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// DispIds jump to 1537 here. The normal is read and written as a VARIANT, so the managed
        /// type gives no guarantee about the value's shape.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The ACAD_ANGLE alias is metadata only; the value is a plain double in both directions,
        /// with no conversion or normalisation on the managed side.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// A get/set VARIANT point. Whatever object is assigned is converted to a VARIANT at call
        /// time.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Same shape as Rotation: a double carrying the ACAD_ANGLE alias, readable and writable.
        /// </summary>
        [DispId(1540)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double TextRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1540)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1540)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// A get/set BSTR pair. An empty managed string and a null reference both marshal, and what
        /// each means is decided by the server.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A get/set string pair taking two slots, marshalled as BSTR in both directions.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A color enum marshalled as its underlying integer. This is independent of the TrueColor
        /// property above, which uses an interface pointer instead.
        /// </summary>
        [DispId(1546)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1546)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1546)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// A string property rather than a char, so the value crosses as a BSTR of any length, and
        /// the length is not checked here.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A plain double with no alias, passed through unchanged in both directions.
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
        /// A get/set BSTR pair taking two consecutive slots. Its alternate-units counterpart,
        /// AltTextPrefix, appears further down with a different DispId.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshalled exactly like TextPrefix, and it follows it directly in the vtable.
        /// </summary>
        [DispId(1552)]
        string TextSuffix
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1552)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1552)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A double aliased as ACAD_NOUNITS. The alias does not change marshalling, and the
        /// property is distinct from the ScaleEntity method's parameter of the same name.
        /// </summary>
        [DispId(1553)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1553)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1553)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// An enum property, so it marshals as its underlying integer, and undefined values are not
        /// rejected on the managed side.
        /// </summary>
        [DispId(1554)]
        [ComAliasName("DWGdirectX.AcDimVerticalJustification")]
        AcDimVerticalJustification VerticalTextPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1554)]
            [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1554)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimVerticalJustification")]
            set;
        }

        /// <summary>
        /// Uses the same AcDimPrecision enum as PrimaryUnitsPrecision and the alternate-unit
        /// precisions, but each has its own DispId and slots.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimPrecision")]
            set;
        }

        /// <summary>
        /// A double with the ACAD_NOUNITS alias. No range is enforced here, so a zero or negative
        /// value goes straight to the server.
        /// </summary>
        [DispId(1556)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ToleranceHeightScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1556)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1556)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// A plain double property whose get and set each take one slot. It pairs in the vtable
        /// with nothing but its own accessors.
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
        /// An enum get/set pair, marshalled as its underlying integer in both directions.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimTextMovement")]
            set;
        }

        /// <summary>
        /// An enum-typed tolerance mode. Values outside the declared members still compile and are
        /// passed through.
        /// </summary>
        [DispId(1559)]
        [ComAliasName("DWGdirectX.AcDimToleranceMethod")]
        AcDimToleranceMethod ToleranceDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1559)]
            [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1559)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimToleranceMethod")]
            set;
        }

        /// <summary>
        /// Another enum pair, AcDimToleranceJustify, marshalled as an integer. Its DispId, 1560,
        /// sits between ToleranceDisplay and ToleranceUpperLimit.
        /// </summary>
        [DispId(1560)]
        [ComAliasName("DWGdirectX.AcDimToleranceJustify")]
        AcDimToleranceJustify ToleranceJustification
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1560)]
            [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1560)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimToleranceJustify")]
            set;
        }

        /// <summary>
        /// A plain double, and the upper counterpart of ToleranceLowerLimit, which is declared
        /// earlier with DispId 1557.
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
        /// The text style is named by string, crossing as a BSTR, rather than passed as an object
        /// reference.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A double with no alias, so the managed side does not check that it is positive.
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
        /// The four zero-suppression flags from here to ToleranceSuppressTrailingZeros are
        /// independent VARIANT_BOOL properties, each with its own DispId and its own pair of slots.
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
        /// This tolerance flag is separate from SuppressLeadingZeros even though the two have the
        /// same type and marshalling.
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
        /// A bool that is separate from TextFillColor below. Setting one accessor does not touch
        /// the other's slot.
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
        /// A color enum, marshalled as an integer, like TextColor.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// DispIds restart at 3 here. Dispatch IDs only need to be unique within the interface, so
        /// these low numbers do not clash with the 1024-and-up range above.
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
        /// The alternate-units precision, using the AcDimPrecision enum and passed as an integer.
        /// </summary>
        [DispId(4)]
        [ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision AltUnitsPrecision
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: ComAliasName("DWGdirectX.AcDimPrecision")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimPrecision")]
            set;
        }

        /// <summary>
        /// A double with the ACAD_NOUNITS alias. No conversion happens on the managed side, so the
        /// value reaches the server as written.
        /// </summary>
        [DispId(5)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double AltUnitsScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// A plain double with DispId 6. DispId 8 is not used here, so AltTolerancePrecision and
        /// AltUnitsFormat keep DispIds 7 and 9.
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
        /// An enum precision for alternate tolerances, marshalled as an integer like the other
        /// AcDimPrecision properties.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimPrecision")]
            set;
        }

        /// <summary>
        /// Typed as AcDimUnits, which is a different enum from the AcDimLUnits used by UnitsFormat
        /// below. The two are not interchangeable without a cast.
        /// </summary>
        [DispId(9)]
        [ComAliasName("DWGdirectX.AcDimUnits")]
        AcDimUnits AltUnitsFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: ComAliasName("DWGdirectX.AcDimUnits")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimUnits")]
            set;
        }

        /// <summary>
        /// A get/set BSTR pair, separate from TextPrefix.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A get/set BSTR pair that directly follows AltTextPrefix in the vtable.
        /// </summary>
        [DispId(12)]
        string AltTextSuffix
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A color enum passed as an integer. Each of the two dimension and extension line colors
        /// has its own property and slots.
        /// </summary>
        [DispId(13)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR DimensionLineColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// Marshalled like DimensionLineColor but stored under DispId 14.
        /// </summary>
        [DispId(14)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR ExtensionLineColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// An AcDimPrecision enum for primary units, passed as an integer.
        /// </summary>
        [DispId(15)]
        [ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision PrimaryUnitsPrecision
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: ComAliasName("DWGdirectX.AcDimPrecision")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimPrecision")]
            set;
        }

        /// <summary>
        /// A plain double with no alias or range check on the managed side.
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

        /// <summary>
        /// A double, separate from DimensionLineExtend, with its own DispId 17.
        /// </summary>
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
        /// An AcDimFit enum pair passed as an integer in both directions.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimFit")]
            set;
        }

        /// <summary>
        /// An AcDimFractionType enum, marshalled as its underlying integer.
        /// </summary>
        [DispId(19)]
        [ComAliasName("DWGdirectX.AcDimFractionType")]
        AcDimFractionType FractionFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [return: ComAliasName("DWGdirectX.AcDimFractionType")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimFractionType")]
            set;
        }

        /// <summary>
        /// The horizontal counterpart of VerticalTextPosition, using a different enum type and a
        /// different DispId.
        /// </summary>
        [DispId(20)]
        [ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
        AcDimHorizontalJustification HorizontalTextPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [return: ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
            set;
        }

        /// <summary>
        /// A double aliased as ACAD_NOUNITS, passed through unchanged. It is not related to the
        /// ScaleFactor property at the marshalling level.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Typed as AcDimLUnits, unlike AltUnitsFormat's AcDimUnits, so the primary and alternate
        /// formats accept different enum types.
        /// </summary>
        [DispId(22)]
        [ComAliasName("DWGdirectX.AcDimLUnits")]
        AcDimLUnits UnitsFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [return: ComAliasName("DWGdirectX.AcDimLUnits")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimLUnits")]
            set;
        }

        /// <summary>
        /// An ACAD_LWEIGHT enum pair, marshalled as an integer, like Lineweight but under DispId
        /// 23.
        /// </summary>
        [DispId(23)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT ExtensionLineWeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// A plain double. The alternate-units counterpart is AltRoundDistance.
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
        /// The four suppress flags from here to ExtLine2Suppress are individual VARIANT_BOOL
        /// properties. Each takes a get slot and then a set slot, in the order listed.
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
        /// An extension-line flag with the same marshalling as the dimension-line flags above it.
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
        /// A VARIANT_BOOL pair under DispId 29. The fit-related flags that follow keep DispIds 30
        /// to 33.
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

        /// <summary>
        /// DispId 34 is not used between this property and TextOutsideAlign's 33 and
        /// ExtensionLineOffset's 35.
        /// </summary>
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
        /// A plain double under DispId 35. The next member jumps to DispId 48.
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
        /// The alternate-unit zero-suppression flags, AltSuppress* and AltToleranceSuppress*,
        /// occupy DispIds 48 to 55 in order. Each is an independent bool pair.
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
        /// The primary-unit feet and inches flags take DispIds 56 to 59. They are separate from the
        /// tolerance flags above, even though the marshalling is the same.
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
        /// An ACAD_LWEIGHT enum for the dimension line, marshalled as an integer.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// A plain double with no alias, so its unit and range are left to the server.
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
        /// The two arrowhead type properties share the AcDimArrowheadType enum but have separate
        /// DispIds, 62 and 63, and separate slots.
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
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimArrowheadType")]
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
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimArrowheadType")]
            set;
        }

        /// <summary>
        /// Read-only: only a getter is declared, so the measured value cannot be set through this
        /// interface.
        /// </summary>
        [DispId(64)]
        double Measurement
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(64)]
            get;
        }

        /// <summary>
        /// The arrowhead block is named by a BSTR string. This is separate from Arrowhead1Type, and
        /// this interface does not link the two.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshalled like Arrowhead1Block, under DispId 66. DispId 67 is used further down by
        /// SymbolPosition.
        /// </summary>
        [DispId(66)]
        string Arrowhead2Block
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(66)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(66)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispIds 68 to 73, from here to Leader2Point, are get/set VARIANT point properties. The
        /// managed object type says nothing about the point's shape, so mismatches show up only at
        /// run time.
        /// </summary>
        [DispId(68)]
        object ArcPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(68)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(68)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(69)]
        object ExtLine1Point
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(69)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(69)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(70)]
        object ExtLine2Point
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(70)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(70)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A VARIANT point with both accessors. It is separate from the CenterPoint parameter of
        /// ArrayPolar, which is passed per call.
        /// </summary>
        [DispId(71)]
        object CenterPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(71)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(71)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The two leader points are VARIANT get/set pairs. Whether the server uses them may depend
        /// on HasLeader, which is declared below.
        /// </summary>
        [DispId(72)]
        object Leader1Point
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(72)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(72)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(73)]
        object Leader2Point
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(73)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(73)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A VARIANT_BOOL pair. The arc parameters that follow are plain doubles, and this
        /// interface does not tie them to this flag.
        /// </summary>
        [DispId(74)]
        bool IsPartial
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(74)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(74)]
            [param: In]
            set;
        }

        /// <summary>
        /// A plain double with no alias or range check. It and ArcEndParam are set independently,
        /// and the managed side does not compare them.
        /// </summary>
        [DispId(75)]
        double ArcStartParam
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(75)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(75)]
            [param: In]
            set;
        }

        [DispId(76)]
        double ArcEndParam
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(76)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(76)]
            [param: In]
            set;
        }

        /// <summary>
        /// A VARIANT_BOOL pair under DispId 77, declared after the leader points it relates to by
        /// name.
        /// </summary>
        [DispId(77)]
        bool HasLeader
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(77)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(77)]
            [param: In]
            set;
        }

        /// <summary>
        /// DispId 67 is declared after DispId 77, so DispId order and slot order differ again. The
        /// enum is marshalled as its underlying integer.
        /// </summary>
        [DispId(67)]
        [ComAliasName("DWGdirectX.AcDimArcLengthSymbol")]
        AcDimArcLengthSymbol SymbolPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(67)]
            [return: ComAliasName("DWGdirectX.AcDimArcLengthSymbol")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(67)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcDimArcLengthSymbol")]
            set;
        }

        /// <summary>
        /// The three linetype properties from here to ExtLine2Linetype are BSTR get/set pairs under
        /// DispIds 80 to 82.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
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
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A VARIANT_BOOL pair. It sits in the vtable right before the ExtLineFixedLen double it is
        /// named after.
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

        /// <summary>
        /// The last declared member, so its setter occupies the final vtable slot. Appending new
        /// members after it is the only change that leaves every earlier slot in place.
        /// </summary>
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
