/*
 * Declares a managed view of an unmanaged COM interface for a tolerance drawing entity, so .NET
 * code can reach the object through its runtime callable wrapper. No accessor or method has a
 * managed body. MethodImplOptions.InternalCall leaves each one to the runtime, which forwards the
 * call to the COM object by slot position or, when late bound, by dispatch identifier. Strings
 * travel as BSTRs, points and other loosely typed values as VARIANTs, and related objects as
 * interface or IDispatch pointers. The members from DirectionVector onward cover direction,
 * placement plane, text and several color settings. The interface has no InterfaceType attribute,
 * so it is treated as dual, and its declaration order sets the vtable slots the unmanaged object
 * must match.
 */
namespace DWGdirectX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The runtime uses this interface identifier when it queries the COM object behind a wrapper;
    /// casting a wrapper whose object does not answer to it throws InvalidCastException.
    /// </summary>
    [Guid(("C7ECDEAB-7E7A-40DE-90D4-7D009D03266D"))]
    [ComImport]
    [TypeLibType(((System.Int16)(4160)))]
    public interface IAcadTolerance : DWGdirectX.IAcadEntity
    {
        #region Methods and Properties

        /// <summary>
        /// Each accessor repeats the property's dispatch id, so late-bound and early-bound calls
        /// reach the same member; the BSTR result is converted to a managed string.
        /// </summary>
        [DispId(1024)] 
        string Handle 
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1024)] [return: MarshalAs(UnmanagedType.BStr)]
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
        /// AppName goes out as a BSTR. Both outputs come back as VARIANTs that the marshaller turns
        /// into managed objects, so callers must check their runtime type before casting.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([MarshalAs(UnmanagedType.BStr)] [In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
    
        /// <summary>
        /// Each argument becomes a VARIANT built from the managed object passed, so the caller's
        /// choice of array element type decides the VARIANT type the COM side receives; for
        /// example, a short[] arrives as a SAFEARRAY of 2-byte integers, while an object[] arrives
        /// as a SAFEARRAY of VARIANTs.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [In] object XDataType, [MarshalAs(UnmanagedType.Struct)] [In] object XDataValue);
    
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    
        [DispId(1029)]
        int ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1029)]
            get;
        }

        /// <summary>
        /// Typed only as object and marshalled as IDispatch, so callers either use late binding or
        /// cast the result to a specific imported interface.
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
        /// Unlike Application and Document, this result is typed and marshalled as an interface
        /// pointer, so it arrives already usable as IAcadDatabase.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1031)]
            [TypeLibFunc(((System.Int16)(64)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The default COM marshalling for a bool in an interface member is a 2-byte VARIANT_BOOL,
        /// which the runtime converts to and from a managed bool.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1032)]
            get;
        }

        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
    
        [DispId(1034)]
        int OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            get;
        }

        [DispId(1035)]
        object Document
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((System.Int16)(64)))]
        void Erase();
    
        /// <summary>
        /// Its dispatch id, 1302, is declared ahead of 1281 through 1285, so slot order follows the
        /// unmanaged layout and not dispatch id order. The member must stay at this position even
        /// though its number looks out of sequence. The setter passes an interface pointer, not a
        /// color number.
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
            [param: MarshalAs(UnmanagedType.Interface)] [param: In]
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
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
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
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type library's alias name as metadata; the value still
        /// marshals as a plain double.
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
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [param: In]
            set;
        }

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
        /// CenterPoint is sent as a VARIANT. The returned VARIANT comes back as a managed object
        /// whose shape the caller must inspect.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct)] [In] object CenterPoint);
    
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
    
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In] bool HighlightFlag);
    
        /// <summary>
        /// The result is an IDispatch pointer typed as object, so a caller needs a cast or late
        /// binding to use it.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
    
        /// <summary>
        /// Points are passed as VARIANTs; a managed double[] such as new double[] { 0, 0, 0 } is
        /// marshalled as a one-dimensional SAFEARRAY of doubles.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Struct)] [In] object FromPoint, [MarshalAs(UnmanagedType.Struct)] [In] object ToPoint);
    
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Struct)] [In] object BasePoint, [In] double RotationAngle);
    
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Struct)] [In] object Point1, [MarshalAs(UnmanagedType.Struct)] [In] object Point2, [In] double RotationAngle);
    
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([MarshalAs(UnmanagedType.Struct)] [In] object Point1, [MarshalAs(UnmanagedType.Struct)] [In] object Point2);
    
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([MarshalAs(UnmanagedType.Struct)] [In] object Point1, [MarshalAs(UnmanagedType.Struct)] [In] object Point2, [MarshalAs(UnmanagedType.Struct)] [In] object point3);
    
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct)] [In] object BasePoint, [In] double ScaleFactor);
    
        /// <summary>
        /// A managed double[,] passed here becomes a two-dimensional SAFEARRAY of doubles inside
        /// the VARIANT; a jagged double[][] would not marshal the same way.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([MarshalAs(UnmanagedType.Struct)] [In] object TransformationMatrix);
    
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    
        /// <summary>
        /// Both corners are written by the COM object as VARIANTs and reach the caller as managed
        /// objects through the out parameters.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
    
        /// <summary>
        /// IntersectObject is marshalled as an IDispatch pointer, so the argument must be a COM
        /// object such as another wrapper. The option enum travels as its underlying integer.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([MarshalAs(UnmanagedType.IDispatch)] [In] object IntersectObject, [ComAliasName("DWGdirectX.AcExtendOption")] [In] AcExtendOption option);
    
        [DispId(1299)]
        string PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1299)]
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }

        /// <summary>
        /// The enum marshals as its underlying integer; ComAliasName adds no conversion.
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
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [param: In]
            set;
        }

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
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }

        [DispId(1397)]
        string EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1397)]
            [TypeLibFunc(((System.Int16)(64)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1398)]
        int EntityType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1398)]
            [TypeLibFunc(((System.Int16)(64)))]
            get;
        }

        /// <summary>
        /// Managed callers must use the lowercase name as it stands. The COM side sees only the
        /// slot and dispatch id, so the name's casing has no effect on which unmanaged function
        /// runs.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [TypeLibFunc(((System.Int16)(64)))]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [TypeLibFunc(((System.Int16)(64)))]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")] [param: In]
            set;
        }

        /// <summary>
        /// The getter returns a VARIANT converted to a managed object, and the setter wraps
        /// whatever object is passed into a VARIANT. The same rule holds for InsertionPoint and
        /// Normal below, whose values arrive untyped and must be cast by the caller.
        /// </summary>
        [DispId(80)]
        object DirectionVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(80)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(80)]
            [param: MarshalAs(UnmanagedType.Struct)] [param: In]
            set;
        }

        [DispId(81)]
        object InsertionPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(81)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(81)]
            [param: MarshalAs(UnmanagedType.Struct)] [param: In]
            set;
        }

        [DispId(82)]
        object Normal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(82)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(82)]
            [param: MarshalAs(UnmanagedType.Struct)] [param: In]
            set;
        }

        [DispId(1542)]
        string StyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1542)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1542)]
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }

        /// <summary>
        /// This color passes as an ACAD_COLOR enum integer, whereas TrueColor passes an interface
        /// object.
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
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")] [param: In]
            set;
        }

        [DispId(1541)]
        string TextString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1541)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1541)]
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }

        [DispId(1562)]
        string TextStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1562)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1562)]
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }

        /// <summary>
        /// Unlike ScaleFactor below, this double carries no ComAliasName, but both marshal
        /// identically as 8-byte doubles.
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
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [param: In]
            set;
        }

        /// <summary>
        /// This is the last declared member and so the last slot this view describes; a member
        /// declared after it would describe a slot the unmanaged object may not provide.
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
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")] [param: In]
            set;
        }

        #endregion
    }
}
