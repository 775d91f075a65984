#pragma warning disable 1591

namespace DWGdirectX
{
    /// <summary>
    /// The GUID is the interface ID requested through QueryInterface, so it must match the native
    /// type exactly or the cast to this interface throws InvalidCastException. TypeLibType 4160
    /// combines FDual (64) and FDispatchable (4096), so callers can bind early through the vtable
    /// or late by DispId. Because binding is by vtable slot, declaration order is the contract:
    /// inserting, removing or reordering members below shifts every later slot, and calls would
    /// reach the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C35F5577-83CE-43C7-B10E-AFEF9E345739")]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface IAcadMLine : IAcadEntity
    {
        /// <summary>
        /// Read-only string property with DispId 1024; the accessor repeats the same DispId, and
        /// the two must agree for late-bound calls to reach this getter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1024)]
        string Handle
        {
            // InternalCall marks the getter as supplied by the runtime's COM interop layer, not by
            // managed code; the BSTR returned by the native object is converted to a
            // System.String.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only string, marshaled from a BSTR like Handle, at the next vtable slot and DispId
        /// 1025.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1025)]
        string ObjectName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1025)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// AppName goes in as a BSTR, and the two out arguments come back as VARIANTs unwrapped to
        /// object, so callers must inspect or cast them at run time. No PreserveSig attribute is
        /// present, so a failed HRESULT is raised as an exception, not returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Counterpart to GetXData, taking two VARIANT inputs; whatever objects the caller passes
        /// are converted to VARIANTs by default marshaling before the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Takes no arguments and returns nothing; any failure HRESULT from the native side
        /// surfaces as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();

        /// <summary>
        /// A 32-bit int needs no MarshalAs because it maps directly to a COM LONG.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1029)]
        int ObjectID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1029)]
            get;
        }

        /// <summary>
        /// The getter returns an IDispatch pointer typed as plain object, so callers must cast it
        /// or use late binding to reach its members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1030)]
        object Application
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1030)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// TypeLibFunc 64 is FHidden on the getter, which hides the member from type-library
        /// browsers but does not stop calls to it. The result is an interface pointer wrapped as
        /// IAcadDatabase.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1031)]
        IAcadDatabase Database
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1031)]
            [System.Runtime.InteropServices.TypeLibFunc((short)64)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// With no MarshalAs, a bool on a COM interop interface member is marshaled by default as
        /// VARIANT_BOOL, where -1 is true and 0 is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1032)]
        bool HasExtensionDictionary
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1032)]
            get;
        }

        /// <summary>
        /// A method, not a property, so it holds its own vtable slot between HasExtensionDictionary
        /// and OwnerID; the result is wrapped as IAcadDictionary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();

        /// <summary>
        /// Read-only int at DispId 1034, marshaled directly like ObjectID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1034)]
        int OwnerID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1034)]
            get;
        }

        /// <summary>
        /// Like Application, it returns an IDispatch pointer typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1035)]
        object Document
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1035)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Hidden by FHidden and carrying DispId 1141, out of numeric order with its neighbours.
        /// That causes no conflict, because DispIds only key late-bound calls while the vtable slot
        /// comes from position in this list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();

        /// <summary>
        /// Read-write interface-typed property. The getter and setter each have their own vtable
        /// slot, with the getter first, and both carry DispId 1302. The setter passes the caller's
        /// interface pointer in by reference as an In parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1302)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Read-write string; the setter converts the System.String to a BSTR for the native call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1281)]
        string Layer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1281)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write string at DispId 1282, marshaled as BSTR in both directions like Layer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1282)]
        string Linetype
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1282)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName records that the type library declares this double under the alias
        /// ACAD_NOUNITS; the alias only labels the type and adds no conversion, so the value
        /// crosses as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        [System.Runtime.InteropServices.DispId(1283)]
        double LinetypeScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.InteropServices.DispId(1283)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1283)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Read-write bool, marshaled as VARIANT_BOOL in both directions like
        /// HasExtensionDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1284)]
        bool Visible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1284)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1284)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The center point goes in as a VARIANT and the result comes back as a VARIANT unwrapped
        /// to object, so its actual shape is known only at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.In] int NumberOfObjects, [System.Runtime.InteropServices.In] double AngleToFill, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Three int counts followed by three double distances; the native signature is matched by
        /// position, so the order must not change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.In] int NumberOfRows, [System.Runtime.InteropServices.In] int NumberOfColumns, [System.Runtime.InteropServices.In] int NumberOfLevels, [System.Runtime.InteropServices.In] double DistBetweenRows, [System.Runtime.InteropServices.In] double DistBetweenCols, [System.Runtime.InteropServices.In] double DistBetweenLevels);

        /// <summary>
        /// The single bool argument is marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1287)]
        void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);

        /// <summary>
        /// Returns the new object as an IDispatch pointer typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();

        /// <summary>
        /// Both points are passed as VARIANT inputs; callers supply whatever object the native side
        /// accepts for a point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1289)]
        void Move([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// Takes a VARIANT base point and a double angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1290)]
        void Rotate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] double RotationAngle);

        /// <summary>
        /// Two VARIANT points and a double angle, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1291)]
        void Rotate3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In] double RotationAngle);

        /// <summary>
        /// Returns an IDispatch pointer typed as object, like Copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Three VARIANT points in, IDispatch result out, following the same pattern as Mirror with
        /// one more point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);

        /// <summary>
        /// Takes a VARIANT base point and a double factor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1294)]
        void ScaleEntity([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] double ScaleFactor);

        /// <summary>
        /// The matrix is passed as one VARIANT, so its layout is checked only by the native side
        /// when the call runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1295)]
        void TransformBy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1296)]
        void Update();

        /// <summary>
        /// Both results are out VARIANTs and are assigned only when the call returns successfully;
        /// a failure HRESULT throws before the caller can read them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// The first argument is sent as an IDispatch pointer. AcExtendOption is an enum passed as
        /// its underlying integer value, and the result returns as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        /// <summary>
        /// Read-write string at DispId 1299, marshaled as BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1299)]
        string PlotStyleName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1299)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum crosses as its underlying integer, and ComAliasName only names the type-library
        /// alias.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        [System.Runtime.InteropServices.DispId(1300)]
        DWGdirectX.ACAD_LWEIGHT Lineweight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.InteropServices.DispId(1300)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1300)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only and interface-typed; the getter wraps the returned pointer as IAcadHyperlinks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-write string at DispId 1399. The next two members use 1397 and 1398, which again
        /// shows that DispIds need not follow declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1399)]
        string Material
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1399)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Hidden read-only string; FHidden on the getter keeps it out of browsers without blocking
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1397)]
        string EntityName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc((short)64)]
            [System.Runtime.InteropServices.DispId(1397)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Hidden read-only int. The caller gets the raw integer, and this interface gives no
        /// meaning to its values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1398)]
        int EntityType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc((short)64)]
            [System.Runtime.InteropServices.DispId(1398)]
            get;
        }

        /// <summary>
        /// Lower-case name kept as declared; in C# it must be called as color. Both accessors are
        /// marked FHidden, and the value crosses as the underlying integer of ACAD_COLOR.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
        [System.Runtime.InteropServices.DispId(1280)]
        DWGdirectX.ACAD_COLOR color
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc((short)64)]
            [System.Runtime.InteropServices.DispId(1280)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc((short)64)]
            [System.Runtime.InteropServices.DispId(1280)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// The multiline members begin here, with DispIds 1 to 4. These do not collide with the
        /// entity members numbered from 1024 up. Only a getter is declared, so assigning StyleName
        /// through this interface does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string StyleName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-write VARIANT property. The getter returns an object whose shape is known only at
        /// run time, and the setter passes the caller's object in as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        object Coordinates
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Read-write enum property that crosses as an integer; ComAliasName records the
        /// type-library alias AcMLineJustification.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcMLineJustification")]
        [System.Runtime.InteropServices.DispId(3)]
        DWGdirectX.AcMLineJustification Justification
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcMLineJustification")]
            [System.Runtime.InteropServices.DispId(3)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcMLineJustification")]
            set;
        }

        /// <summary>
        /// Read-write plain double. It has no ComAliasName, unlike LinetypeScale, and it takes the
        /// last vtable slots of the interface: getter first, then setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        double MLineScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
