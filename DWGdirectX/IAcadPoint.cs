/*
 * Gives managed code typed access to a native COM object that carries shared entity settings and
 * editing calls, plus its own Coordinates, Normal and Thickness properties. Every member is a
 * runtime-implemented stub. A call goes through the runtime-callable wrapper, which marshals the
 * arguments into COM types such as BSTR, VARIANT, VARIANT_BOOL and interface pointers, invokes the
 * native slot, and turns a failing HRESULT into a managed exception. Because the interface is
 * dual, early-bound callers reach members by vtable position and late-bound callers reach them
 * through IDispatch by DispId. The interface declares no fields, so each read goes back to the
 * native object.
 */
namespace DWGdirectX
{
    /// <summary>
    /// ComImport with this Guid makes a cast to this interface QueryInterface the native object for
    /// that IID. The declaration order of the members fixes the early-bound vtable slots, so
    /// inserting, removing or reordering a member misroutes every later call even though the
    /// DispIds still match. The runtime does not carry a base interface's methods into a ComImport
    /// interface's vtable, so the native base members have to be restated here in native order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C0CA40EE-60A1-4E76-AAEF-801E2CCC97A1")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IAcadPoint : DWGdirectX.IAcadEntity
    {
        /// <summary>
        /// Read-only; the native BSTR is copied into a managed string and released by the
        /// marshaler, so the caller owns nothing native afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1024)]
        string Handle
        {
            // The accessor repeats DispId 1024 so that a late-bound property get and an
            // early-bound call reach the same native member.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// No setter is declared, so managed code cannot assign this value through this interface,
        /// even late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1025)]
        string ObjectName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1025)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// AppName goes in as a BSTR. The two out VARIANTs are filled by the native side and arrive
        /// as boxed values or managed arrays, depending on their VARIANT type. A VT_EMPTY result
        /// comes back as null, so callers should test for null before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Each managed argument is turned into a VARIANT from its runtime type: an int becomes
        /// VT_I4 and a double[] becomes a SAFEARRAY of doubles. Pass the element types the native
        /// side expects, because this declaration does no other conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1027)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Takes no arguments and returns nothing, so the only failure signal is the exception
        /// raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1028)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// COM long maps to a 32-bit int here, whatever the process bitness.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1029)]
        int ObjectID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1029)]
            get;
        }

        /// <summary>
        /// Returned as a bare IDispatch wrapped in object. Callers cast it to the interface they
        /// need, which issues QueryInterface and throws InvalidCastException if the native object
        /// does not support it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1030)]
        object Application
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.DispId(1030)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Unlike Application and Document, this returns a typed interface pointer, so no extra
        /// cast is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1031)]
        DWGdirectX.IAcadDatabase Database
        {
            // FHidden only hides the getter from type-library browsers; it stays callable both
            // early- and late-bound.
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispId(1031)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Without an explicit MarshalAs, a bool in a COM interop interface crosses as
        /// VARIANT_BOOL, so any nonzero native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1032)]
        bool HasExtensionDictionary
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1032)]
            get;
        }

        /// <summary>
        /// Returns a typed dictionary interface; its RCW keeps the native object alive until the
        /// wrapper is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        DWGdirectX.IAcadDictionary GetExtensionDictionary();

        /// <summary>
        /// Another 32-bit COM long, read-only like ObjectID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1034)]
        int OwnerID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1034)]
            get;
        }

        /// <summary>
        /// Marshaled the same way as Application: an untyped IDispatch that must be cast before
        /// typed use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1035)]
        object Document
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.DispId(1035)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DispIds need not be contiguous or ordered like the slots. Late-bound callers use 1141,
        /// while early-bound calls depend only on this member's position in the declaration.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1141)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// Get and put share DispId 1302; COM tells them apart by invoke kind, not by a separate
        /// id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1302)]
        DWGdirectX.IAcadAcCmColor TrueColor
        {
            // Each read yields a runtime-callable wrapper. The runtime keeps one wrapper per
            // native object identity, so reading the same native colour object twice gives the
            // same managed reference.
            [System.Runtime.InteropServices.DispId(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's implicit value parameter is marked In and sent as an interface pointer,
            // so the object assigned must implement that COM interface.
            [System.Runtime.InteropServices.DispId(1302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Read and write both cross as BSTR. A null managed string is sent as a null BSTR, and how
        /// the native side treats it is up to that side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1281)]
        string Layer
        {
            [System.Runtime.InteropServices.DispId(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter mirrors the getter's BSTR marshaling and uses the same DispId with a put
            // invoke kind.
            [System.Runtime.InteropServices.DispId(1281)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshaled exactly like Layer: a BSTR each way under one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1282)]
        string Linetype
        {
            [System.Runtime.InteropServices.DispId(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(1282)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type-library alias; the value crosses as a plain double,
        /// with no unit conversion here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1283)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            [System.Runtime.InteropServices.DispId(1283)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter repeats the alias on its value parameter; this is still metadata only and
            // leaves marshaling as double.
            [System.Runtime.InteropServices.DispId(1283)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        /// Read and write as VARIANT_BOOL, like HasExtensionDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1284)]
        bool Visible
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1284)]
            get;
            [System.Runtime.InteropServices.DispId(1284)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// NumberOfObjects crosses as a 32-bit int, AngleToFill as a double, and CenterPoint as a
        /// VARIANT. The result comes back as a VARIANT in object form, so callers inspect its
        /// runtime type before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayPolar([System.Runtime.InteropServices.In] int NumberOfObjects, [System.Runtime.InteropServices.In] double AngleToFill, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Three int counts are followed by three double distances, all passed by value in this
        /// order. Swapping two arguments of the same type still compiles, so argument position has
        /// to be checked by hand.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayRectangular([System.Runtime.InteropServices.In] int NumberOfRows, [System.Runtime.InteropServices.In] int NumberOfColumns, [System.Runtime.InteropServices.In] int NumberOfLevels, [System.Runtime.InteropServices.In] double DistBetweenRows, [System.Runtime.InteropServices.In] double DistBetweenCols, [System.Runtime.InteropServices.In] double DistBetweenLevels);

        /// <summary>
        /// The flag crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1287)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);

        /// <summary>
        /// Returns an untyped IDispatch wrapper that needs a cast before typed use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Copy();

        /// <summary>
        /// Both points go in as VARIANTs built from the managed objects' runtime types, for example
        /// a double[] becomes a SAFEARRAY of doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1289)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// The base point crosses as a VARIANT and the angle as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1290)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] double RotationAngle);

        /// <summary>
        /// Two VARIANT points and a double angle, passed in declared order with no checks on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1291)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In] double RotationAngle);

        /// <summary>
        /// Takes two VARIANT points and returns an untyped IDispatch wrapper, like Copy.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(1292)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Three VARIANT points; the lowercase parameter name point3 matters only to C# callers who
        /// use named arguments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispId(1293)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror3D([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);

        /// <summary>
        /// A VARIANT base point and a double factor; any range check on the factor happens only on
        /// the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1294)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] double ScaleFactor);

        /// <summary>
        /// A managed double[,] placed in this VARIANT is marshaled as a two-dimensional SAFEARRAY,
        /// keeping both dimensions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1295)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// No arguments and no result, so success is known only by the absence of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1296)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// Both corners come back through out VARIANTs filled by the native side; a VT_EMPTY result
        /// arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1297)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IntersectObject is sent as IDispatch, so it must be a COM object or a managed object
        /// that can be exposed through IDispatch. The option enum crosses as its underlying
        /// integer.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(1298)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IntersectWith([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcExtendOption")] DWGdirectX.AcExtendOption option);

        /// <summary>
        /// A BSTR each way, marshaled like Layer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1299)]
        string PlotStyleName
        {
            [System.Runtime.InteropServices.DispId(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(1299)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum crosses as its underlying integer. C# lets an undefined value be assigned, and
        /// any rejection of it arrives only as an exception from the native HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1300)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        DWGdirectX.ACAD_LWEIGHT Lineweight
        {
            [System.Runtime.InteropServices.DispId(1300)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(1300)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        /// Read-only; returns a typed collection interface rather than IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1301)]
        DWGdirectX.IAcadHyperlinks Hyperlinks
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispId(1301)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A BSTR each way under DispId 1399, which sits out of sequence with its neighbours, as
        /// DispIds may.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1399)]
        string Material
        {
            [System.Runtime.InteropServices.DispId(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(1399)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Hidden, read-only BSTR; hiding affects only browsers, not callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1397)]
        string EntityName
        {
            [System.Runtime.InteropServices.DispId(1397)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Hidden, read-only 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1398)]
        int EntityType
        {
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispId(1398)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The lowercase name matters only to managed callers; early-bound calls use the slot and
        /// late-bound calls use DispId 1280. The ACAD_COLOR enum crosses as its underlying integer,
        /// separately from TrueColor's interface form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1280)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
        DWGdirectX.ACAD_COLOR color
        {
            // The getter is hidden from type-library browsers but remains callable.
            [System.Runtime.InteropServices.DispId(1280)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter is also hidden and takes the enum value marked In.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.InteropServices.DispId(1280)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        /// Uses the low DispId 1, apart from the 1024-and-up range, and passes a VARIANT each way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        object Coordinates
        {
            // If the VARIANT holds an array, the marshaler builds a new managed array, so editing
            // it changes nothing until it is assigned back through the setter.
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The assigned object is converted into a VARIANT from its runtime type before the
            // native put runs.
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Marshaled like Coordinates: a VARIANT in both directions under DispId 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        object Normal
        {
            // The getter converts the returned VARIANT to object; callers cast after checking its
            // runtime type.
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the managed value as a VARIANT, so the element type and length must
            // match what the native side accepts.
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A plain double each way under DispId 3, with no alias or unit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        double Thickness
        {
            // Each read goes to the native object; nothing is cached in this interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
            // The value is passed In by value; any range rule is enforced only natively and
            // surfaces as an exception.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
