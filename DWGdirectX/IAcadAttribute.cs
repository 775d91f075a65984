/*
 * Declares the COM interface through which managed code reads and edits an attribute entity held
 * by an unmanaged component. The CLR wraps the COM object in a runtime callable wrapper and
 * forwards each member call. Early-bound calls go through the vtable. Late-bound calls go through
 * IDispatch::Invoke using the member's DispId. The members before FieldLength cover handles,
 * XData, ownership, display settings and geometric edits. FieldLength and the members after it
 * cover the attribute's tag, prompt, text, placement and flags. No managed state is kept, so every
 * property access is a round trip to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DWGdirectX
{
    /// <summary>
    /// ComImport marks this as a description of an existing COM interface, and the Guid is the
    /// interface ID requested through QueryInterface when an object is cast to IAcadAttribute.
    /// FDual together with FDispatchable makes the interface reachable both by vtable and by
    /// IDispatch. For a ComImport interface, the runtime assigns vtable slots in declaration order
    /// and adds no slots for inherited interfaces. The order below must therefore match the COM
    /// interface exactly: inserting or moving a member shifts every later slot, and calls then land
    /// on the wrong method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E6A50EDF-A944-4172-8B2B-737EC047AD0F")]
    public interface IAcadAttribute : IAcadEntity
    {
        /// <summary>
        /// The COM BSTR is copied into a new managed string. No member here uses PreserveSig, so a
        /// failing HRESULT surfaces as a .NET exception instead of a return value.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1025)]
        string ObjectName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// AppName goes in as a BSTR. The two out parameters come back as VARIANTs converted by
        /// standard rules: a SAFEARRAY arrives as a managed array and an empty VARIANT arrives as
        /// null.
        /// </summary>
        [DispId(1026)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Each managed object is converted to a VARIANT by standard rules. The element type of any
        /// array passed therefore decides the SAFEARRAY element type the server receives, for
        /// example short[] versus int[].
        /// </summary>
        [DispId(1027)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetXData([MarshalAs(UnmanagedType.Struct), In] object XDataType, [MarshalAs(UnmanagedType.Struct), In] object XDataValue);

        [DispId(1028)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// ObjectID is a blittable 32-bit integer, so it crosses without conversion.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1029)]
            get;
        }

        /// <summary>
        /// The value comes back as an IDispatch pointer typed as plain object. Callers either use
        /// it late-bound through dynamic or cast it to an interface that the object answers in
        /// QueryInterface.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Unlike Application, this returns a typed interface pointer, so the result is already
        /// usable as IAcadDatabase. FHidden only hides the member in type-library browsers; it
        /// stays callable.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// On a COM interop interface, bool marshals by default as VARIANT_BOOL, where true is -1
        /// and false is 0. The runtime converts it to and from a managed bool.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1032)]
            get;
        }

        /// <summary>
        /// The result is a typed IAcadDictionary wrapper rather than a late-bound object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();

        [DispId(1034)]
        int OwnerID
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            get;
        }

        [DispId(1035)]
        object Document
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// FHidden affects only type-library browsing, so Erase remains callable through both
        /// vtable and IDispatch like Delete.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// The getter and setter share DispId 1302; IDispatch tells them apart by invoke kind,
        /// property get versus property put. The setter sends an IAcadAcCmColor interface pointer.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1302)]
            [param: MarshalAs(UnmanagedType.Interface), In]
            set;
        }

        /// <summary>
        /// Strings travel as BSTRs in both directions, and a null managed string is sent as a null
        /// BSTR.
        /// </summary>
        [DispId(1281)]
        string Layer
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1281)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(1282)]
        string Linetype
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1282)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type library's alias name. The value still crosses as a
        /// plain double, with no range check on the managed side.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        [DispId(1283)]
        double LinetypeScale
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1283)]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS"), In]
            set;
        }

        /// <summary>
        /// Both directions use VARIANT_BOOL, as with HasExtensionDictionary.
        /// </summary>
        [DispId(1284)]
        bool Visible
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1284)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1284)]
            [param: In]
            set;
        }

        /// <summary>
        /// NumberOfObjects and AngleToFill are passed by value, while CenterPoint and the result
        /// cross as VARIANTs. The returned object is whatever the server puts in that VARIANT,
        /// converted by standard rules. For example, a SAFEARRAY of dispatch pointers arrives as
        /// object[].
        /// </summary>
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct), In] object CenterPoint);

        /// <summary>
        /// Three integer counts are followed by three double distances. Arguments of the same type
        /// can be swapped without a compile error, so callers must follow the declared order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// The copy comes back as an IDispatch pointer typed as object, to be cast or used
        /// late-bound like Application.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();

        /// <summary>
        /// Both points are VARIANTs; a managed double[] becomes a one-dimensional SAFEARRAY of
        /// doubles.
        /// </summary>
        [DispId(1289)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Move([MarshalAs(UnmanagedType.Struct), In] object FromPoint, [MarshalAs(UnmanagedType.Struct), In] object ToPoint);

        [DispId(1290)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Rotate([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double RotationAngle);

        [DispId(1291)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Rotate3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [In] double RotationAngle);

        /// <summary>
        /// Mirror returns the mirrored result as an IDispatch object, while Rotate and Move return
        /// nothing.
        /// </summary>
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object Mirror([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293)]
        object Mirror3D([MarshalAs(UnmanagedType.Struct), In] object Point1, [MarshalAs(UnmanagedType.Struct), In] object Point2, [MarshalAs(UnmanagedType.Struct), In] object point3);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct), In] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// The matrix is passed as a VARIANT, and a managed double[,] becomes a two-dimensional
        /// SAFEARRAY of doubles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        void TransformBy([MarshalAs(UnmanagedType.Struct), In] object TransformationMatrix);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        void Update();

        /// <summary>
        /// Both corners are out VARIANTs. The marshaler allocates and converts them after the call,
        /// so callers pass no initial values.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IntersectObject is marshaled as an IDispatch pointer, so it must be a COM object or a
        /// COM-visible managed object. The option enum crosses as its underlying integer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([MarshalAs(UnmanagedType.IDispatch), In] object IntersectObject, [ComAliasName("DWGdirectX.AcExtendOption"), In] AcExtendOption option);

        [DispId(1299)]
        string PlotStyleName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1299)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// The enum travels as its underlying integer. ComAliasName keeps the type library's name
        /// and does not validate the value.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        [DispId(1300)]
        ACAD_LWEIGHT Lineweight
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1300)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1300)]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT"), In]
            set;
        }

        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1399)]
        string Material
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1399)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// EntityName is read-only and hidden, but still callable.
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1397)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1398)]
        int EntityType
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(1398)]
            get;
        }

        /// <summary>
        /// Its DispId of 1280 sits just below Layer's 1281, although color is declared after
        /// Lineweight. This shows that DispId order and vtable slot order are independent; only
        /// declaration order sets the slot.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        [DispId(1280)]
        ACAD_COLOR color
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(1280)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR"), In]
            set;
        }

        /// <summary>
        /// The attribute-specific members start here, and their DispIds restart at 1. Any new
        /// members have to go after LockPosition so these slots do not move.
        /// </summary>
        [DispId(1)]
        int FieldLength
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }

        /// <summary>
        /// As with the other string properties, the value is copied between BSTR and managed string
        /// in both directions.
        /// </summary>
        [DispId(2)]
        string TagString
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(3)]
        string PromptString
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(4)]
        string TextString
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        [DispId(5)]
        string StyleName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// The enum crosses as its underlying integer. HorizontalAlignment and VerticalAlignment
        /// below have hidden accessors, while Alignment does not.
        /// </summary>
        [DispId(6)]
        [ComAliasName("DWGdirectX.AcAlignment")]
        AcAlignment Alignment
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: ComAliasName("DWGdirectX.AcAlignment")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: ComAliasName("DWGdirectX.AcAlignment"), In]
            set;
        }

        [DispId(7)]
        [ComAliasName("DWGdirectX.AcHorizontalAlignment")]
        AcHorizontalAlignment HorizontalAlignment
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(7)]
            [return: ComAliasName("DWGdirectX.AcHorizontalAlignment")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: ComAliasName("DWGdirectX.AcHorizontalAlignment"), In]
            set;
        }

        [ComAliasName("DWGdirectX.AcVerticalAlignment")]
        [DispId(8)]
        AcVerticalAlignment VerticalAlignment
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("DWGdirectX.AcVerticalAlignment")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(8)]
            [param: ComAliasName("DWGdirectX.AcVerticalAlignment"), In]
            set;
        }

        /// <summary>
        /// Height has no ComAliasName, unlike ScaleFactor, so type-library tools see a bare double
        /// here.
        /// </summary>
        [DispId(9)]
        double Height
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            set;
        }

        /// <summary>
        /// ACAD_ANGLE is only an alias recorded for the type library; the managed side sees and
        /// sends a plain double.
        /// </summary>
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        [DispId(10)]
        double Rotation
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE"), In]
            set;
        }

        [DispId(11)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS"), In]
            set;
        }

        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        [DispId(12)]
        double ObliqueAngle
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE"), In]
            set;
        }

        /// <summary>
        /// The point crosses as a VARIANT in both directions, so the getter's object must be cast
        /// to whatever array type the marshaler produced.
        /// </summary>
        [DispId(13)]
        object TextAlignmentPoint
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: MarshalAs(UnmanagedType.Struct), In]
            set;
        }

        [DispId(14)]
        object InsertionPoint
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [param: MarshalAs(UnmanagedType.Struct), In]
            set;
        }

        [DispId(15)]
        object Normal
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [param: MarshalAs(UnmanagedType.Struct), In]
            set;
        }

        /// <summary>
        /// The integer passes through unchanged; this side puts no limit on which bit values are
        /// accepted.
        /// </summary>
        [DispId(16)]
        int TextGenerationFlag
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(16)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In]
            set;
        }

        [DispId(17)]
        double Thickness
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(17)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [param: In]
            set;
        }

        /// <summary>
        /// Mode is a plain 32-bit integer with no enum or alias attached.
        /// </summary>
        [DispId(18)]
        int Mode
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(18)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [param: In]
            set;
        }

        /// <summary>
        /// Each boolean flag from here to LockPosition marshals as VARIANT_BOOL in both directions.
        /// </summary>
        [DispId(19)]
        bool UpsideDown
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(19)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In]
            set;
        }

        [DispId(20)]
        bool Backward
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [param: In]
            set;
        }

        [DispId(21)]
        bool Invisible
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(21)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(21)]
            [param: In]
            set;
        }

        [DispId(22)]
        bool Constant
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(22)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [param: In]
            set;
        }

        [DispId(23)]
        bool Verify
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(23)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [param: In]
            set;
        }

        [DispId(24)]
        bool Preset
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(24)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(24)]
            [param: In]
            set;
        }

        /// <summary>
        /// LockPosition occupies the last slot of the interface.
        /// </summary>
        [DispId(25)]
        bool LockPosition
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(25)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(25)]
            [param: In]
            set;
        }
    }
}
