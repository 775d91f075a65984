/*
 * Declares the managed view of an unmanaged COM raster-image entity, so .NET code can read and
 * change an image placed in a drawing through the DWGdirectX object model. The interface has no
 * managed body. Because of ComImport, the runtime wraps the native object in a runtime callable
 * wrapper and forwards each accessor or method to the matching native function. On the way it
 * converts strings to BSTRs and object arguments to VARIANTs. The members form two groups: the
 * general object and entity members repeated from IAcadEntity, with dispatch ids from 1024 up,
 * then the image members with ids 1 to 17.
 */
namespace DWGdirectX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the interface id the runtime asks the native object for when a wrapper is cast
    /// to this type, so a wrong value makes the cast fail with InvalidCastException. With no
    /// InterfaceType attribute the interface is treated as dual, and early-bound calls go through
    /// vtable slots in declaration order. The IAcadEntity members are repeated here because a
    /// managed derived interface does not inherit its base's slots. Inserting, removing or
    /// reordering members would shift every later slot and call the wrong native function.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("1334DA0A-AFF4-4E2A-8540-5313AA8A47E4")]
    public interface IAcadRasterImage : IAcadEntity
    {
        
        /// <summary>
        /// Read-only, so only a getter slot exists. The returned BSTR is copied into a managed
        /// string by the marshaller.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            // The getter carries its own DispId and InternalCall because the accessor, not the
            // property, is the slot that gets called; it repeats the property's id so that
            // early-bound and late-bound callers reach the same member.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1024)]
            get;
        }

        [DispId(1025)]
        string ObjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1025)]
            get;
        }

        /// <summary>
        /// AppName goes in as a BSTR, and the two results come back through out VARIANTs as boxed
        /// managed objects, or null when the server leaves a VARIANT empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// There is no application-name parameter here. Because both arguments are typed object and
        /// marshalled as VARIANTs, any value compiles, and a type the server rejects surfaces only
        /// at run time as an exception raised from its failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Takes no arguments and returns nothing; a failing HRESULT from the server is rethrown as
        /// an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void Delete();

        /// <summary>
        /// The id comes back as a plain 32-bit int with no conversion.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1029)]
            get;
        }

        /// <summary>
        /// Typed object because the result is marshalled as a bare IDispatch pointer; cast it to a
        /// known interface or use late binding to call into it.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1030)]
            get;
        }

        /// <summary>
        /// Unlike Application, this returns a typed interface pointer, so the result can be used
        /// early-bound without a cast.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1031)]
            [TypeLibFunc(((short)(64)))]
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
        /// The dictionary is returned as an interface pointer wrapped in its own callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        IAcadDictionary GetExtensionDictionary();

        [DispId(1034)]
        int OwnerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            get;
        }

        /// <summary>
        /// Like Application, this is an IDispatch pointer surfaced as object.
        /// </summary>
        [DispId(1035)]
        object Document
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1035)]
            get;
        }

        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        void Erase();

        /// <summary>
        /// Readable and writable through separate slots, getter first and setter second, matching
        /// their declaration order.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1302)]
            get;
            // The setter passes in the interface pointer behind the given wrapper, so the argument
            // must be a COM-backed IAcadAcCmColor, not a purely managed implementation.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1302)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1281)]
        string Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1281)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1281)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1282)]
        string Linetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1282)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1282)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type-library alias. The managed type is a plain double,
        /// and no unit conversion happens in the marshaller.
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [DispId(1283)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1283)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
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
            [param: In()]
            set;
        }

        /// <summary>
        /// The result is a VARIANT surfaced as object, so callers must check its runtime type
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1285)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// All six arguments are passed by value; the counts and distances reach the server
        /// unchanged, and any range checks are left to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1286)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        void Highlight([In()] bool HighlightFlag);

        /// <summary>
        /// Returns the copy as an untyped IDispatch object, in the same shape as Application.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1288)]
        object Copy();

        /// <summary>
        /// Both points go in as VARIANTs, so their shape is checked only by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);

        /// <summary>
        /// Returns the new object as IDispatch; 3D mirroring takes a third point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1292)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);

        /// <summary>
        /// The matrix is a single VARIANT argument; its dimensions are not checked on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        void Update();

        /// <summary>
        /// Both corners come back through out VARIANTs, and the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IntersectObject is marshalled as IDispatch, so it must be a COM object such as another
        /// entity wrapper. The option travels as an enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1298)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] [ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        [DispId(1299)]
        string PlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1299)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1299)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The alias names the type-library type; on the managed side the value is the ACAD_LWEIGHT
        /// enum itself.
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [DispId(1300)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1300)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only; the returned collection is a separate wrapper.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1301)]
            get;
        }

        [DispId(1399)]
        string Material
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1399)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1399)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1397)]
        string EntityName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1397)]
            get;
        }

        [DispId(1398)]
        int EntityType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1398)]
            get;
        }

        /// <summary>
        /// The lowercase name is kept as declared, and code that calls this property depends on
        /// that exact spelling. It shares the entity dispatch range with TrueColor.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [DispId(1280)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(((short)(64)))]
            [DispId(1280)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// Brightness, Contrast and Fade are plain ints with no range check in this declaration, so
        /// out-of-range values reach the server as given.
        /// </summary>
        [DispId(1)]
        int Brightness
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            set;
        }

        [DispId(2)]
        int Contrast
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            set;
        }

        [DispId(3)]
        int Fade
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The origin is read and written as a VARIANT, so the getter hands back whatever point
        /// representation the server builds.
        /// </summary>
        [DispId(4)]
        object Origin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The ACAD_ANGLE alias adds no conversion; the double passes through unchanged in both
        /// directions.
        /// </summary>
        [DispId(5)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }

        /// <summary>
        /// ImageWidth and ImageHeight are writable, while Width and Height further down are
        /// separate read-only members with their own ids.
        /// </summary>
        [DispId(6)]
        double ImageWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }

        [DispId(7)]
        double ImageHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The name travels as a BSTR in both directions.
        /// </summary>
        [DispId(8)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The file path is a BSTR as well; the value is handed to the server unchanged.
        /// </summary>
        [DispId(9)]
        string ImageFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is a separate member from the entity-level Visible, with its own dispatch id, so
        /// setting one does not go through the other's slot.
        /// </summary>
        [DispId(10)]
        bool ImageVisibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            set;
        }

        /// <summary>
        /// A read-write flag with a getter and setter slot like the other image flags.
        /// </summary>
        [DispId(11)]
        bool ClippingEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            set;
        }

        [DispId(12)]
        bool Transparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The parameter name is kept as declared, because late-bound callers that pass named
        /// arguments must match it. The boundary goes in as one VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void ClipBoundary([In()] [MarshalAs(UnmanagedType.Struct)] object boundry);

        /// <summary>
        /// Read-only and paired with the read-only Width below, in contrast to the writable
        /// ImageHeight.
        /// </summary>
        [DispId(14)]
        double Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get;
        }

        [DispId(15)]
        double Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            get;
        }

        /// <summary>
        /// A read-write flag stored in its own slot pair.
        /// </summary>
        [DispId(16)]
        bool ShowRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The last slot pair of the interface, so new members can only be added after it without
        /// shifting existing slots.
        /// </summary>
        [DispId(17)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [DispId(17)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
    }
}
