/*
 * Declares a managed view of a COM dual interface for an angular dimension object, so .NET code
 * can drive the native object through a runtime callable wrapper. None of the members has a body.
 * The runtime turns each call into either a vtable call, picked by declaration order, or a
 * late-bound IDispatch call, picked by DispId. Values cross the boundary as BSTR strings, VARIANTs
 * for members typed object, interface pointers, enums sent as integers, and plain doubles or ints.
 * All state lives in the native object. Casting a wrapper to this type makes the runtime query
 * that object for the GUID below.
 */
namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual and FDispatchable together with ComImport tell the runtime that this type describes an
    /// existing COM dual interface. The runtime builds the vtable from the members declared here,
    /// in declaration order, after the three IUnknown slots and the four IDispatch slots. Members
    /// reached only through IAcadDimension add no slots to this layout. Reordering, inserting or
    /// removing a member therefore shifts every later slot, and calls land on the wrong native
    /// function.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4E1C4EC8-DE56-4548-A2DF-D997F7074651")]
    [ComImport()]
    public interface IAcadDimAngular : IAcadDimension
    {
        
        /// <summary>
        /// Worked slot count: slots 0 to 6 belong to IUnknown and IDispatch. This getter is slot 7,
        /// the ObjectName getter is 8, GetXData is 9, SetXData is 10 and Delete is 11. The DispId
        /// matters only for late-bound calls, such as through dynamic, where the member is looked
        /// up by number instead of by slot.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            // InternalCall with MethodCodeType.Runtime marks the accessor as having no IL body, so
            // the runtime supplies the stub that makes the COM call. PreserveSig is not applied,
            // so a failing HRESULT is thrown as an exception and the value the caller sees is the
            // hidden retval. The returned BSTR is converted into an ordinary managed string, so
            // the caller has no native buffer to release.
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// This property has only a getter, so assigning it does not compile. It still takes one
        /// slot, which keeps the members after it aligned.
        /// </summary>
        [DispId(1025)]
        string ObjectName
        {
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Both outputs are VARIANTs that the callee fills; the marshaler converts them to managed
        /// objects after the call returns. They carry no In attribute because nothing is sent
        /// through them. AppName goes across as a BSTR. The runtime type of each result follows the
        /// VARIANT type the native side chose, so test it before casting.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are converted to VARIANTs on the way in and, being In only, are not
        /// copied back. A managed array is wrapped as a SAFEARRAY whose element type follows the
        /// array. For example, a short[] becomes a SAFEARRAY of VT_I2 and an object[] becomes a
        /// SAFEARRAY of VARIANTs. The element type the caller picks therefore decides what the
        /// native side receives.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// This takes no arguments and returns nothing. A failing HRESULT from the native side
        /// comes back as an exception, usually COMException, rather than a return code. The managed
        /// wrapper object stays reachable after the call like any other reference.
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        
        /// <summary>
        /// The value is a read-only 32-bit int passed back by value. With no setter declared, this
        /// accessor takes a single slot.
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            [DispId(1029)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The value is returned as an IDispatch pointer wrapped in a runtime callable wrapper
        /// typed as object. To call it early-bound, cast it to an interface, which makes the
        /// runtime query for that interface's GUID. Otherwise use dynamic, which dispatches by name
        /// through IDispatch.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// FRestricted marks this getter as hidden from macro-language tooling in the type library,
        /// but C# can still call it like any other member. UnmanagedType.Interface means the
        /// pointer arrives already typed as IAcadDatabase, so no cast is needed.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database
        {
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// By default, bool in a COM interface signature marshals as VARIANT_BOOL, where true is -1
        /// and false is 0. On the way back, the marshaler maps any nonzero value to true.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [DispId(1032)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// This is a method rather than a property, so it takes exactly one slot. Its
        /// Interface-marshaled result arrives as an IAcadDictionary wrapper. If the HRESULT fails,
        /// the call throws and returns nothing.
        /// </summary>
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IAcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Like ObjectID, this is a read-only int with a single getter slot; the wrapper does not
        /// relate the two values.
        /// </summary>
        [DispId(1034)]
        int OwnerID
        {
            [DispId(1034)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// As with Application, the result comes back untyped through IDispatch and must be cast or
        /// used through dynamic before its members can be called.
        /// </summary>
        [DispId(1035)]
        object Document
        {
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// DispId 1141 breaks the run from 1024 to 1035 just above it. This shows that slot order
        /// and DispId order are independent: the vtable follows declaration order, while late-bound
        /// calls follow the numbers. This member is restricted like Database and is separate from
        /// Delete, which has its own DispId and slot.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Erase();
        
        /// <summary>
        /// The getter and setter take consecutive slots, getter first, and accessor order is part
        /// of the layout too. The setter passes an IAcadAcCmColor pointer marked In only, so
        /// nothing is marshaled back. A null reference goes across as a null interface pointer.
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor
        {
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1302)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// DispId 1281 is declared after TrueColor's 1302, another case where slots follow
        /// declaration order rather than numbers. The setter sends the managed string as a BSTR,
        /// and a null string goes across as a null BSTR.
        /// </summary>
        [DispId(1281)]
        string Layer
        {
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1281)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a get/set pair of BSTR strings marshaled like Layer. Each accessor takes its own
        /// slot.
        /// </summary>
        [DispId(1282)]
        string Linetype
        {
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1282)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type-library alias for tools; marshaling uses the declared
        /// double. The value therefore travels as an 8-byte IEEE double, and the wrapper applies no
        /// conversion or range check.
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [DispId(1283)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1283)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// The setter takes an In bool, which crosses as a VARIANT_BOOL like the other bool
        /// members, so true is sent as -1.
        /// </summary>
        [DispId(1284)]
        bool Visible
        {
            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// NumberOfObjects goes as a 32-bit int and AngleToFill as a double, both by value, while
        /// CenterPoint is packed into a VARIANT. The result is a VARIANT converted to a managed
        /// object whose type follows the VARIANT; for example, a SAFEARRAY of VARIANTs becomes
        /// object[]. Inspect the result before casting.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In(), MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// All six arguments pass by value as plain ints and doubles, so only the result goes
        /// through VARIANT conversion. Arguments bind by position: swapping DistBetweenRows and
        /// DistBetweenCols still compiles and marshals, but the native side receives the spacings
        /// in the other order.
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        /// <summary>
        /// The flag crosses as a VARIANT_BOOL in one call with no result; a failing HRESULT raises
        /// an exception.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// This returns a new object through IDispatch, typed as object. Casting the result to
        /// IAcadDimAngular queries the new native object for this GUID and throws
        /// InvalidCastException if it does not answer.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Both points cross as VARIANTs. For example, double[] { 0, 0, 0 } and double[] { 10, 0, 0
        /// } each become a SAFEARRAY of VT_R8. Which lengths or element types the native side
        /// accepts is not decided by this declaration.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In(), MarshalAs(UnmanagedType.Struct)] object FromPoint, [In(), MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// RotationAngle is a plain double with no ComAliasName, so the number goes across
        /// unchanged and the wrapper imposes no unit or range. Rotate is a method with DispId 1290,
        /// separate from the Rotation property at 1538.
        /// </summary>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate([In(), MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        /// <summary>
        /// The two points and the angle are passed in this order. Because each is In only, nothing
        /// flows back into the caller's arrays, even if the native side changes its own copies.
        /// </summary>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate3D([In(), MarshalAs(UnmanagedType.Struct)] object Point1, [In(), MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        /// <summary>
        /// Unlike Move and Rotate, this returns an object through IDispatch. The result must be
        /// cast, which queries for the interface's GUID, or used through dynamic.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In(), MarshalAs(UnmanagedType.Struct)] object Point1, [In(), MarshalAs(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// This takes three VARIANT points in and returns one IDispatch object. The third parameter
        /// is named point3 in lowercase, which matters only to C# callers that use named arguments.
        /// </summary>
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In(), MarshalAs(UnmanagedType.Struct)] object Point1, [In(), MarshalAs(UnmanagedType.Struct)] object Point2, [In(), MarshalAs(UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// This method is separate from the ScaleFactor property at DispId 1553. It takes a base
        /// point as a VARIANT and a double by value, and returns nothing.
        /// </summary>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleEntity([In(), MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// The matrix travels as a single VARIANT. A managed double[,] becomes a two-dimensional
        /// SAFEARRAY of VT_R8; for example, a 4 by 4 array sends 16 doubles with bounds 0 to 3 in
        /// each dimension.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformBy([In(), MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// This takes no arguments and returns no result. The only signal back is an exception
        /// raised from a failing HRESULT.
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update();
        
        /// <summary>
        /// The callee fills two out VARIANTs. After the call, MinPoint and MaxPoint hold whatever
        /// managed objects those VARIANTs convert to; for example, a SAFEARRAY of VT_R8 becomes
        /// double[].
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is sent as an IDispatch pointer, so the runtime obtains IDispatch from
        /// whatever object is passed. option is an enum sent as its underlying integer. The VARIANT
        /// result becomes a managed object whose type follows the VARIANT.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In(), MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In(), ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// This is a BSTR get/set pair. The setter sends the string exactly as given, and the
        /// wrapper does no lookup or validation.
        /// </summary>
        [DispId(1299)]
        string PlotStyleName
        {
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1299)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer, and the marshaler does not check it against
        /// the defined values. For example, (ACAD_LWEIGHT)12345 compiles and is sent as is.
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            [DispId(1300)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1300)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// This is read-only and returns an IAcadHyperlinks wrapper marshaled as Interface; there
        /// is no setter, so only one slot is used.
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks
        {
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// This is a BSTR get/set pair with DispId 1399, declared before 1397 and 1398; slots still
        /// follow this order.
        /// </summary>
        [DispId(1399)]
        string Material
        {
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1399)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This getter is restricted and read-only and returns a BSTR. FRestricted hides it from
        /// tooling but not from C# callers.
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            [DispId(1397)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// This getter is restricted and read-only and returns an int by value. It takes one slot.
        /// </summary>
        [DispId(1398)]
        int EntityType
        {
            [DispId(1398)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The name is lowercase as declared, and C# is case-sensitive, so early-bound code must
        /// write color. Both accessors carry FRestricted. The value is an ACAD_COLOR enum sent as
        /// an integer, held in a separate slot from the interface-typed TrueColor.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            [DispId(1280)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1280)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            set;
        }
        
        /// <summary>
        /// Reading this returns a managed object converted from the native VARIANT. Changing
        /// elements of a returned array does not change the native object until the whole value is
        /// assigned back through the setter.
        /// </summary>
        [DispId(1537)]
        object Normal
        {
            [DispId(1537)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1537)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// ACAD_ANGLE is only an alias recorded for tools; the value marshals as a plain double in
        /// both directions.
        /// </summary>
        [DispId(1538)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation
        {
            [DispId(1538)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1538)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// This follows the same read-modify-write rule as Normal: change the returned copy, then
        /// assign the whole value back, since element edits alone never reach the native side.
        /// </summary>
        [DispId(1539)]
        object TextPosition
        {
            [DispId(1539)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1539)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// This is another aliased double pair. The getter and setter each take a slot, getter
        /// first.
        /// </summary>
        [DispId(1540)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double TextRotation
        {
            [DispId(1540)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1540)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// This is a BSTR get/set pair. The text is sent exactly as given, and the wrapper neither
        /// parses nor trims it.
        /// </summary>
        [DispId(1541)]
        string TextOverride
        {
            [DispId(1541)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1541)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is separate from TextStyle at DispId 1562, with its own slots. Setting one does not
        /// set the other in the wrapper.
        /// </summary>
        [DispId(1542)]
        string StyleName
        {
            [DispId(1542)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1542)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The value is an ACAD_COLOR enum sent as an integer. It is distinct from the lowercase
        /// color, DimensionLineColor, ExtensionLineColor and TextFillColor, each with its own
        /// DispId.
        /// </summary>
        [DispId(1546)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextColor
        {
            [DispId(1546)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1546)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// The value is sent as a BSTR of whatever length the caller passes; the wrapper does not
        /// enforce a single character.
        /// </summary>
        [DispId(1548)]
        string DecimalSeparator
        {
            [DispId(1548)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1548)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a plain double with no alias, passed by value both ways.
        /// </summary>
        [DispId(1549)]
        double TextGap
        {
            [DispId(1549)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1549)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a BSTR get/set pair, independent of TextSuffix and TextOverride at the wrapper
        /// level.
        /// </summary>
        [DispId(1551)]
        string TextPrefix
        {
            [DispId(1551)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1551)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a BSTR get/set pair; each assignment is its own COM call.
        /// </summary>
        [DispId(1552)]
        string TextSuffix
        {
            [DispId(1552)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1552)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property has DispId 1553 and is distinct from the ScaleEntity method. The alias
        /// does not change the double marshaling.
        /// </summary>
        [DispId(1553)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor
        {
            [DispId(1553)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1553)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer, and undefined values are not rejected by the
        /// marshaler.
        /// </summary>
        [DispId(1554)]
        [ComAliasName("DWGdirectX.AcDimVerticalJustification")]
        AcDimVerticalJustification VerticalTextPosition
        {
            [DispId(1554)]
            [return: ComAliasName("DWGdirectX.AcDimVerticalJustification")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1554)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimVerticalJustification")]
            set;
        }
        
        /// <summary>
        /// This shares the AcDimPrecision type with TextPrecision at DispId 36, but is its own
        /// property with separate slots.
        /// </summary>
        [DispId(1555)]
        [ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision TolerancePrecision
        {
            [DispId(1555)]
            [return: ComAliasName("DWGdirectX.AcDimPrecision")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1555)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimPrecision")]
            set;
        }
        
        /// <summary>
        /// The aliased double is passed by value. The wrapper does not tie it to TextHeight.
        /// </summary>
        [DispId(1556)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ToleranceHeightScale
        {
            [DispId(1556)]
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1556)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// The wrapper does not compare the lower and upper limits; each setter is an independent
        /// call, so setting one does not adjust the other.
        /// </summary>
        [DispId(1557)]
        double ToleranceLowerLimit
        {
            [DispId(1557)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1557)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The enum is passed by value as an integer, with a getter slot followed by a setter slot.
        /// </summary>
        [DispId(1558)]
        [ComAliasName("DWGdirectX.AcDimTextMovement")]
        AcDimTextMovement TextMovement
        {
            [DispId(1558)]
            [return: ComAliasName("DWGdirectX.AcDimTextMovement")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1558)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimTextMovement")]
            set;
        }
        
        /// <summary>
        /// The enum is passed by value as an integer; the wrapper does not link it to the limit or
        /// precision properties.
        /// </summary>
        [DispId(1559)]
        [ComAliasName("DWGdirectX.AcDimToleranceMethod")]
        AcDimToleranceMethod ToleranceDisplay
        {
            [DispId(1559)]
            [return: ComAliasName("DWGdirectX.AcDimToleranceMethod")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1559)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimToleranceMethod")]
            set;
        }
        
        /// <summary>
        /// The enum is passed by value as an integer, and its accessors take the next two slots.
        /// </summary>
        [DispId(1560)]
        [ComAliasName("DWGdirectX.AcDimToleranceJustify")]
        AcDimToleranceJustify ToleranceJustification
        {
            [DispId(1560)]
            [return: ComAliasName("DWGdirectX.AcDimToleranceJustify")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1560)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimToleranceJustify")]
            set;
        }
        
        /// <summary>
        /// This is set separately from ToleranceLowerLimit at DispId 1557. Assigning both takes two
        /// calls, made in whatever order the caller chooses.
        /// </summary>
        [DispId(1561)]
        double ToleranceUpperLimit
        {
            [DispId(1561)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1561)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a BSTR get/set pair, separate from StyleName. The string is sent as given.
        /// </summary>
        [DispId(1562)]
        string TextStyle
        {
            [DispId(1562)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1562)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a plain double get/set pair, and the wrapper performs no range check.
        /// </summary>
        [DispId(1563)]
        double TextHeight
        {
            [DispId(1563)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1563)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This bool crosses as a VARIANT_BOOL. It is independent of the tolerance variant at
        /// DispId 1569.
        /// </summary>
        [DispId(1565)]
        bool SuppressLeadingZeros
        {
            [DispId(1565)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1565)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL get/set pair with its own slots, separate from
        /// ToleranceSuppressTrailingZeros.
        /// </summary>
        [DispId(1566)]
        bool SuppressTrailingZeros
        {
            [DispId(1566)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1566)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This applies to tolerance text rather than the main value and is a separate property
        /// from SuppressLeadingZeros.
        /// </summary>
        [DispId(1569)]
        bool ToleranceSuppressLeadingZeros
        {
            [DispId(1569)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1569)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL get/set pair; each assignment is one call.
        /// </summary>
        [DispId(1570)]
        bool ToleranceSuppressTrailingZeros
        {
            [DispId(1570)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1570)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a bool flag. Assigning TextFillColor does not set it in the wrapper, so each
        /// must be assigned in its own call.
        /// </summary>
        [DispId(1571)]
        bool TextFill
        {
            [DispId(1571)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1571)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The ACAD_COLOR enum crosses as an integer. This is the last member in the 1500 DispId
        /// range.
        /// </summary>
        [DispId(1572)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextFillColor
        {
            [DispId(1572)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1572)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// DispIds drop from the 1500s to 37 here, but slot order still follows declaration order,
        /// so these low-numbered members sit after TextFillColor in the vtable. The point crosses
        /// as a VARIANT in both directions.
        /// </summary>
        [DispId(37)]
        object ExtLine1StartPoint
        {
            [DispId(37)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(37)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Each point is a separate VARIANT property, and there is no combined call. Updating
        /// several points takes one setter call each.
        /// </summary>
        [DispId(38)]
        object ExtLine1EndPoint
        {
            [DispId(38)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(38)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// This VARIANT point follows the same rule as Normal: edits to a returned array reach the
        /// native object only when it is assigned back.
        /// </summary>
        [DispId(39)]
        object ExtLine2StartPoint
        {
            [DispId(39)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(39)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// This is the last of four VARIANT point properties, DispIds 37 to 40, declared in
        /// ascending order.
        /// </summary>
        [DispId(40)]
        object ExtLine2EndPoint
        {
            [DispId(40)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(40)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The AcAngleUnits enum is sent as an integer; the wrapper does not apply it to
        /// Measurement, which it returns as a raw double.
        /// </summary>
        [DispId(41)]
        [ComAliasName("DWGdirectX.AcAngleUnits")]
        AcAngleUnits AngleFormat
        {
            [DispId(41)]
            [return: ComAliasName("DWGdirectX.AcAngleUnits")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(41)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcAngleUnits")]
            set;
        }
        
        /// <summary>
        /// DispId 13 is declared after 41. Together with 14, 17, 18, 20 and 23 below, it shows that
        /// gaps and reversals in DispIds leave the slot sequence unchanged.
        /// </summary>
        [DispId(13)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR DimensionLineColor
        {
            [DispId(13)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// The ACAD_COLOR enum is passed as an integer and set independently of DimensionLineColor.
        /// </summary>
        [DispId(14)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR ExtensionLineColor
        {
            [DispId(14)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// This is a plain double with no alias or range check in the wrapper.
        /// </summary>
        [DispId(17)]
        double ExtensionLineExtend
        {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The AcDimFit enum is passed by value, and undefined values are not rejected by the
        /// marshaler.
        /// </summary>
        [DispId(18)]
        [ComAliasName("DWGdirectX.AcDimFit")]
        AcDimFit Fit
        {
            [DispId(18)]
            [return: ComAliasName("DWGdirectX.AcDimFit")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(18)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimFit")]
            set;
        }
        
        /// <summary>
        /// The enum is passed as an integer and is independent of VerticalTextPosition at DispId
        /// 1554.
        /// </summary>
        [DispId(20)]
        [ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
        AcDimHorizontalJustification HorizontalTextPosition
        {
            [DispId(20)]
            [return: ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimHorizontalJustification")]
            set;
        }
        
        /// <summary>
        /// The ACAD_LWEIGHT enum is passed as an integer, separate from DimensionLineWeight at
        /// DispId 60.
        /// </summary>
        [DispId(23)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT ExtensionLineWeight
        {
            [DispId(23)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }
        
        [DispId(25)]
        bool DimLine1Suppress
        {
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the counterpart of DimLine1Suppress, with its own DispId and slots.
        /// </summary>
        [DispId(26)]
        bool DimLine2Suppress
        {
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL pair, independent of ExtLine1Linetype and the ExtLine1 point
        /// properties.
        /// </summary>
        [DispId(27)]
        bool ExtLine1Suppress
        {
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL pair, independent of ExtLine1Suppress.
        /// </summary>
        [DispId(28)]
        bool ExtLine2Suppress
        {
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a bool flag passed by value. The wrapper does not relate it to ForceLineInside.
        /// </summary>
        [DispId(29)]
        bool DimLineInside
        {
            [DispId(29)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(29)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL get/set pair, taking two consecutive slots.
        /// </summary>
        [DispId(30)]
        bool TextInsideAlign
        {
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL get/set pair, separate from TextInsideAlign.
        /// </summary>
        [DispId(31)]
        bool TextInside
        {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL get/set pair; each assignment is its own call.
        /// </summary>
        [DispId(32)]
        bool ForceLineInside
        {
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL get/set pair. DispId 34 is not used between here and
        /// TextPrecision.
        /// </summary>
        [DispId(33)]
        bool TextOutsideAlign
        {
            [DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispId 36 is declared before ExtensionLineOffset at 35, another reversal that leaves
        /// slot order as written here. It shares the AcDimPrecision type with TolerancePrecision.
        /// </summary>
        [DispId(36)]
        [ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision TextPrecision
        {
            [DispId(36)]
            [return: ComAliasName("DWGdirectX.AcDimPrecision")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(36)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimPrecision")]
            set;
        }
        
        /// <summary>
        /// This is a plain double pair, independent of ExtensionLineExtend at DispId 17.
        /// </summary>
        [DispId(35)]
        double ExtensionLineOffset
        {
            [DispId(35)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(35)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The ACAD_LWEIGHT enum crosses as an integer, exactly as Lineweight and
        /// ExtensionLineWeight do.
        /// </summary>
        [DispId(60)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT DimensionLineWeight
        {
            [DispId(60)]
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(60)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// This is a plain double with no unit alias, passed by value in both directions.
        /// </summary>
        [DispId(61)]
        double ArrowheadSize
        {
            [DispId(61)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(61)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The enum is passed as an integer. The wrapper does not update Arrowhead1Block when this
        /// changes, and the two are assigned by separate calls.
        /// </summary>
        [DispId(62)]
        [ComAliasName("DWGdirectX.AcDimArrowheadType")]
        AcDimArrowheadType Arrowhead1Type
        {
            [DispId(62)]
            [return: ComAliasName("DWGdirectX.AcDimArrowheadType")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(62)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimArrowheadType")]
            set;
        }
        
        /// <summary>
        /// This is the counterpart of Arrowhead1Type, with its own slots.
        /// </summary>
        [DispId(63)]
        [ComAliasName("DWGdirectX.AcDimArrowheadType")]
        AcDimArrowheadType Arrowhead2Type
        {
            [DispId(63)]
            [return: ComAliasName("DWGdirectX.AcDimArrowheadType")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(63)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: ComAliasName("DWGdirectX.AcDimArrowheadType")]
            set;
        }
        
        /// <summary>
        /// This has a getter only, so it cannot be assigned and takes a single slot;
        /// Arrowhead1Block follows right after it. The ACAD_ANGLE alias leaves it a plain double.
        /// </summary>
        [DispId(64)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Measurement
        {
            [DispId(64)]
            [return: ComAliasName("DWGdirectX.ACAD_ANGLE")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// This is a BSTR pair, sent as given. It is separate from Arrowhead1Type.
        /// </summary>
        [DispId(65)]
        string Arrowhead1Block
        {
            [DispId(65)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(65)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a BSTR pair, independent of Arrowhead2Type.
        /// </summary>
        [DispId(66)]
        string Arrowhead2Block
        {
            [DispId(66)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(66)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a BSTR pair, separate from the entity-wide Linetype at DispId 1282.
        /// </summary>
        [DispId(80)]
        string DimensionLinetype
        {
            [DispId(80)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(80)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a BSTR pair for the first extension line; it is not linked to ExtLine2Linetype.
        /// </summary>
        [DispId(81)]
        string ExtLine1Linetype
        {
            [DispId(81)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(81)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a BSTR pair with DispId 82.
        /// </summary>
        [DispId(82)]
        string ExtLine2Linetype
        {
            [DispId(82)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(82)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT_BOOL pair. It is set independently of ExtLineFixedLen.
        /// </summary>
        [DispId(83)]
        bool ExtLineFixedLenSuppress
        {
            [DispId(83)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(83)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the last member, so appending new members after it keeps every earlier slot in
        /// place, while inserting one anywhere above shifts them.
        /// </summary>
        [DispId(84)]
        double ExtLineFixedLen
        {
            [DispId(84)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(84)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
    }
}
