/*
 * Declares the managed view of a COM dual interface, identified by the GUID, through which .NET
 * code reads and writes properties and invokes methods on an attribute-reference object held by
 * the COM server. No member has a managed body. Each accessor and method is marked InternalCall
 * with runtime code type, so the CLR's runtime callable wrapper forwards every call to the COM
 * object. It marshals strings as BSTRs, untyped values as VARIANTs, and object references as
 * IDispatch or interface pointers. A ComImport interface's vtable holds only the members it
 * declares itself, so inheriting IAcadEntity adds no slots and this list stands for the whole
 * layout. Early-bound calls use slots in declaration order and late-bound calls use the DispIds,
 * so both must keep matching the server's type library.
 */
namespace DWGdirectX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    // AcadAttributeReference Interface
    [ComImport()]
    [Guid("F6C51EFA-CD80-4092-9B20-0347CF29D5CF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadAttributeReference : IAcadEntity {
        
        /// <summary>
        /// Only a getter is declared, so the property is read-only and owns a single slot. The BSTR
        /// that comes back is turned into a managed string by the marshaler.
        /// </summary>
        [DispId(1024)]
        string Handle {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Each declared accessor takes its own vtable slot, getter before setter. Adding, removing
        /// or reordering any accessor here would shift every slot after it and misroute early-bound
        /// calls.
        /// </summary>
        [DispId(1025)]
        string ObjectName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// AppName goes in as a BSTR, and both outputs come back as VARIANTs boxed into object. The
        /// caller must check their runtime types before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are input-only VARIANTs built from whatever managed objects are passed.
        /// The marshaler enforces no pairing or shape between them; the server decides whether they
        /// are acceptable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// None of these methods is marked PreserveSig, so a failure HRESULT from the server
        /// surfaces as a COMException rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1028)]
        void Delete();
        
        /// <summary>
        /// Returned as a plain 32-bit integer. No marshaling attribute is needed because int is
        /// blittable.
        /// </summary>
        [DispId(1029)]
        int ObjectID {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1029)]
            get;
        }
        
        /// <summary>
        /// Returned as an IDispatch pointer wrapped in object, so callers either use late binding
        /// or cast to an interface they expect.
        /// </summary>
        [DispId(1030)]
        object Application {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Hidden in the type library but still callable. The returned interface pointer is wrapped
        /// so it can be used through IAcadDatabase.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1031)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Without a MarshalAs attribute, a bool in a COM interface is marshaled as VARIANT_BOOL,
        /// where true is -1 and false is 0. The marshaler converts both ways.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1032)]
            get;
        }
        
        /// <summary>
        /// Returns an interface pointer typed as IAcadDictionary. A null pointer from the server
        /// arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        [DispId(1034)]
        int OwnerID {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1034)]
            get;
        }
        
        /// <summary>
        /// Like Application, the result is an untyped IDispatch, so the caller decides which
        /// interface to cast it to.
        /// </summary>
        [DispId(1035)]
        object Document {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Declared here with DispId 1141, outside the 1024 run. Late binding finds it by that id,
        /// while early binding finds it by its slot between Document and TrueColor, so moving it
        /// breaks early-bound calls and renumbering it breaks late-bound ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        
        /// <summary>
        /// Getter and setter share DispId 1302. The dispatch layer tells them apart by invoke kind
        /// (property get versus property put), not by id.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1302)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The In attribute on the setter makes the BSTR flow one way only, from caller to server.
        /// </summary>
        [DispId(1281)]
        string Layer {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1281)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1282)]
        string Linetype {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1282)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library's alias for the double. It changes neither
        /// the CLR type nor how the value is marshaled.
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1283)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Marshaled as VARIANT_BOOL like HasExtensionDictionary, but with both a getter and a
        /// setter slot.
        /// </summary>
        [DispId(1284)]
        bool Visible {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1284)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1284)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// CenterPoint and the result cross as VARIANTs. The returned object is whatever the server
        /// puts in the VARIANT, so check its runtime type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// All six arguments are blittable ints or doubles passed by value, so only the result
        /// needs VARIANT marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1287)]
        void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// Returns an untyped IDispatch reference rather than a typed interface, matching Mirror
        /// and Mirror3D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Both points travel as VARIANTs, so the signature imposes no shape. A value the server
        /// rejects fails at run time with a COMException rather than at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1289)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1290)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1291)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1294)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// The matrix is one input VARIANT. Its layout is checked only by the server, not by this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1295)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1296)]
        void Update();
        
        /// <summary>
        /// Both bounds are out VARIANTs and nothing is passed in. They hold results only when the
        /// call returns without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is passed as IDispatch, so any COM object reference compiles. The option
        /// enum crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] [ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        [DispId(1299)]
        string PlotStyleName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1299)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum is sent as its underlying integer. The alias only ties it to the type library's
        /// ACAD_LWEIGHT name.
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1300)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1300)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// Read-only. The returned pointer is wrapped for use through IAcadHyperlinks.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1399)]
        string Material {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1399)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// EntityName and EntityType are hidden and read-only. Their DispIds 1397 and 1398 are
        /// lower than Material's 1399, yet they are declared after it, which shows that slot order
        /// follows declaration and not id.
        /// </summary>
        [DispId(1397)]
        string EntityName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1397)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1398)]
        int EntityType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(1398)]
            get;
        }
        
        /// <summary>
        /// The lowercase name matters only to C# source. Late-bound callers reach this property
        /// through DispId 1280, and both accessors are hidden in the type library.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// DispIds restart at 1 for the attribute-specific members. Late binding resolves by id
        /// alone, so these ids must not collide with the 1024–1399 range above.
        /// </summary>
        [DispId(1)]
        double Height {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Both accessors are hidden from type-library browsers but remain callable. The enum
        /// crosses as its underlying integer.
        /// </summary>
        [DispId(2)]
        [ComAliasName("DWGdirectX.AcHorizontalAlignment")]
        AcHorizontalAlignment HorizontalAlignment {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("DWGdirectX.AcHorizontalAlignment")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcHorizontalAlignment")]
            set;
        }
        
        /// <summary>
        /// The getter returns an object and the setter takes one, both as a VARIANT. When setting,
        /// the CLR picks the VARIANT type from the value's runtime type, so a double[] goes out as
        /// an array of doubles.
        /// </summary>
        [DispId(3)]
        object InsertionPoint {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Marshaled exactly like InsertionPoint: an untyped VARIANT in each direction.
        /// </summary>
        [DispId(4)]
        object Normal {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Declared as a double under the ACAD_ANGLE alias, as Rotation is. The alias adds no
        /// conversion, so values pass through unchanged.
        /// </summary>
        [DispId(5)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double ObliqueAngle {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        [DispId(6)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        [DispId(7)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        [DispId(8)]
        string StyleName {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Paired with TextString under separate DispIds, 9 and 12. Each has its own BSTR getter
        /// and setter, so setting one does not go through the other's call.
        /// </summary>
        [DispId(9)]
        string TagString {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Another VARIANT point, typed as object in both directions like InsertionPoint and
        /// Normal.
        /// </summary>
        [DispId(10)]
        object TextAlignmentPoint {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// A plain 32-bit integer with no enum or alias attached. Its accepted values are decided
        /// by the server, not by this declaration.
        /// </summary>
        [DispId(11)]
        int TextGenerationFlag {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(11)]
            [param: In()]
            set;
        }
        
        [DispId(12)]
        string TextString {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(12)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(13)]
        double Thickness {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Hidden like HorizontalAlignment, and likewise sent as the enum's underlying integer.
        /// </summary>
        [DispId(14)]
        [ComAliasName("DWGdirectX.AcVerticalAlignment")]
        AcVerticalAlignment VerticalAlignment {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(14)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("DWGdirectX.AcVerticalAlignment")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(14)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcVerticalAlignment")]
            set;
        }
        
        /// <summary>
        /// Blittable int in both directions, so no marshaling attribute is needed.
        /// </summary>
        [DispId(15)]
        int FieldLength {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(15)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(15)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Unlike the two hidden alignment properties, this one is visible in the type library.
        /// </summary>
        [DispId(16)]
        [ComAliasName("DWGdirectX.AcAlignment")]
        AcAlignment Alignment {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(16)]
            [return: ComAliasName("DWGdirectX.AcAlignment")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(16)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcAlignment")]
            set;
        }
        
        [DispId(17)]
        bool UpsideDown {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(17)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(17)]
            [param: In()]
            set;
        }
        
        [DispId(18)]
        bool Backward {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(18)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(18)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Separate from Visible (DispId 1284), with its own id and slots. Reading or writing one
        /// never goes through the other's accessors.
        /// </summary>
        [DispId(19)]
        bool Invisible {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(19)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(19)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so Constant is read-only here. It also ends the vtable: any
        /// member added after it takes a new slot that the server must provide too.
        /// </summary>
        [DispId(20)]
        bool Constant {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(20)]
            get;
        }
    }
}
