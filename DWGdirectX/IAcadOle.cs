/*
 * Declares a COM interop interface through which .NET code drives a native OLE-item drawing object
 * via a runtime callable wrapper. No managed code implements it: every accessor and method is
 * marked InternalCall, so the CLR forwards each call to the native object. The interface is dual,
 * so a call can bind in two ways. Early-bound calls go through the vtable, where declaration order
 * fixes each slot. Late-bound calls go through IDispatch, where the DispId picks the member.
 * Strings cross as BSTRs, points, matrices and result arrays as VARIANTs, and returned objects as
 * IDispatch or typed interface pointers.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the IID that the CLR passes to QueryInterface when a COM object is cast to this
    /// interface, so changing it makes such casts throw InvalidCastException.
    /// </summary>
    [Guid("5A90AA1A-8525-49B7-9F44-62E6A958DE82")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAcadOle : IAcadEntity
    {
        #region Implementation of IAcadOle

        /// <summary>
        /// Only a getter is declared, so the handle is read-only through this interface. The
        /// returned BSTR is converted to a managed string and the native copy is released by the
        /// marshaller.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1025)]
        string ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The application name goes in as a BSTR. The type and value come back as two VARIANTs
        /// through out parameters, so callers receive boxed objects and must inspect them before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// The type and value VARIANTs mirror the pair that GetXData returns, but no application
        /// name argument is passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void Delete();

        /// <summary>
        /// The identifier is returned as a plain 32-bit int, with no alias or marshalling
        /// attribute.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1029)]
            get;
        }

        /// <summary>
        /// Application comes back as raw IDispatch typed as object, so callers must cast it to a
        /// known interface or use late binding.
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
        /// FHidden only hides this getter from type library browsers; it remains fully callable
        /// from C#.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1032)]
            get;
        }

        /// <summary>
        /// Unlike HasExtensionDictionary, this is a method, and it returns a typed interface
        /// pointer rather than IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        [DispId(1034)]
        int OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            get;
        }

        /// <summary>
        /// Document is raw IDispatch like Application, so it needs the same cast or late binding.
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
        /// Erase is hidden and its DispId falls outside the 1024–1035 run around it. Its vtable
        /// slot is still fixed by its position directly after Document.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// The colour travels as an interface pointer in both directions, so the setter takes an
        /// IAcadAcCmColor object rather than a value.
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
        /// ComAliasName only records the type library alias; the value is marshalled as a plain
        /// double.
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
        /// The bool marshals with the default rule for COM interfaces, a VARIANT_BOOL.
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
        /// The count and angle are scalars, but the centre point must be packed into a VARIANT. The
        /// result is also a VARIANT that the caller has to unwrap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// All six arguments are scalars; only the returned VARIANT needs unpacking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);
        
        /// <summary>
        /// The copy comes back as IDispatch, not as IAcadOle, so a cast is needed to use these
        /// members on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Both points are passed as VARIANTs; the same convention holds for Rotate, Rotate3D,
        /// Mirror, Mirror3D and ScaleEntity below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        
        /// <summary>
        /// The matrix is passed as a single VARIANT, so its element layout is decided by the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        void Update();
        
        /// <summary>
        /// Both corners come back through out VARIANT parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The other object is marshalled as IDispatch, so any COM object exposing IDispatch can be
        /// passed. The enum is sent as its underlying integer, and the intersections return in a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] [ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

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
        /// ACAD_LWEIGHT is an enum and crosses the boundary as its underlying integer; the alias
        /// only names it in the type library.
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
        /// This is a read-only typed interface pointer to a collection object.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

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
        /// This getter is hidden from type library browsers but remains callable.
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
        /// This hidden read-only value is a raw int with no enum alias.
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
        /// The lowercase name has no effect on early binding, which uses the slot. Late binding by
        /// name resolves through the native object's own type information rather than this C#
        /// identifier.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// DispIds restart at 1 for the members specific to this interface. The insertion point is
        /// read and written as a VARIANT.
        /// </summary>
        [DispId(1)]
        object InsertionPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// ACAD_ANGLE is an alias for double, so the rotation travels as a bare double.
        /// </summary>
        [DispId(2)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// Width, Height, ScaleWidth and ScaleHeight below are all independent read/write doubles.
        /// This interface states no link between them, including any link to LockAspectRatio.
        /// </summary>
        [DispId(3)]
        double Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        double Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }

        [DispId(5)]
        double ScaleWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In]
            set;
        }

        [DispId(6)]
        double ScaleHeight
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
        /// This is a read/write flag marshalled as a COM boolean.
        /// </summary>
        [DispId(7)]
        bool LockAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set;
        }

        /// <summary>
        /// AcOleType is marshalled as its underlying integer, and both getter and setter carry the
        /// alias.
        /// </summary>
        [DispId(8)]
        [ComAliasName("DWGdirectX.AcOleType")]
        AcOleType OleItemType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: ComAliasName("DWGdirectX.AcOleType")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcOleType")]
            set;
        }

        /// <summary>
        /// The plot quality is an enum sent as an integer in both directions, like OleItemType.
        /// </summary>
        [DispId(9)]
        [ComAliasName("DWGdirectX.AcOlePlotQuality")]
        AcOlePlotQuality OlePlotQuality
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: ComAliasName("DWGdirectX.AcOlePlotQuality")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            [param: ComAliasName("DWGdirectX.AcOlePlotQuality")]
            set;
        }

        /// <summary>
        /// This is a read/write BSTR property and the last vtable slot of the interface.
        /// </summary>
        [DispId(10)]
        string OleSourceApp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion

    }

}
