#pragma warning disable 1591

namespace DWGdirectX
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM interface for an external reference. TypeLibType 4160 is FDual plus FDispatchable, so
    /// the object can be called through its vtable or late-bound through IDispatch. Keep the flag
    /// and the GUID exactly as they are, because the runtime uses them to find and cast the native
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("CD8AF174-69E8-4044-841A-7CDC34FE43BF")]
    public interface IAcadExternalReference : IAcadBlockReference
    {
        
        /// <summary>
        /// Each DispId must match the type library. Late-bound callers use it, and the accessor
        /// repeats it so both binding paths agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle
        {
            // The BStr return is a COM string that the marshaller copies into a managed string and
            // then frees.
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only. Only a getter is declared, so this property takes one slot, 8. Adding a
        /// setter here would move every later member down by one slot and misroute every call after
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName
        {
            // Without PreserveSig, the runtime treats the native function as returning an HRESULT,
            // with this string as a trailing out parameter. A failing HRESULT is thrown as an
            // exception rather than returned.
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both out values come back as VARIANTs (UnmanagedType.Struct). Callers get boxed objects,
        /// usually arrays, and must cast them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string AppName, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    out object XDataType, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    out object XDataValue);
        
        /// <summary>
        /// XDataType and XDataValue are passed as VARIANTs. The two arrays are expected to be
        /// paired element by element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object XDataType, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object XDataValue);
        
        /// <summary>
        /// This slot comes before Erase in the vtable although Erase is declared later. Keep that
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// ObjectID and OwnerID are 32-bit ints here, so a wider native id cannot fit through this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID
        {
            // There is one getter slot, 12, and no setter, so the id can be read but never
            // assigned through this interface.
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Application and Document are returned as IDispatch, so callers get a late-bound object
        /// and must cast it to a typed interface themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application
        {
            // The returned IDispatch pointer is wrapped in a runtime callable wrapper. A null
            // pointer comes back as a null reference, so check it before casting.
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Unlike Application and Document, this returns a typed IAcadDatabase pointer, so callers
        /// can use its members directly without a cast. A null pointer arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        IAcadDatabase Database
        {
            // TypeLibFunc 64 is FHidden. The member is hidden from object browsers but stays in
            // the vtable, so it must not be removed.
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// In a COM interface a bool marshals by default as a two-byte VARIANT_BOOL, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary
        {
            // There is no setter slot, so the flag can only be read here. It occupies slot 15,
            // directly before GetExtensionDictionary at 16.
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a typed interface pointer, not IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IAcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Read-only and declared as a 32-bit int, the same as ObjectID. It takes slot 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID
        {
            // The single getter slot means the owner cannot be changed through this interface.
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a bare IDispatch, the same as Application. Casting the result to a typed
        /// interface makes the runtime query the wrapped native object, and the cast throws if that
        /// interface is not supported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document
        {
            // Slot 18, directly before the hidden Erase at 19. Removing either member would shift
            // TrueColor and everything after it.
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Hidden (TypeLibFunc 64), and its DispId is out of sequence with its neighbours. The slot
        /// position, not the DispId, decides the vtable binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// TrueColor starts a block whose DispIds run 1302, then 1281 to 1301. Declaration order,
        /// not DispId order, fixes the slot, so do not sort these members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        IAcadAcCmColor TrueColor
        {
            // The getter and setter are separate vtable slots, the get before the set. Swapping
            // the two accessors would swap the slots.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes an interface pointer. Passing an object that does not implement
            // IAcadAcCmColor fails when the call is marshalled.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-write property takes two consecutive slots, here 22 for the getter and 23 for the
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer
        {
            // A null BSTR from the native side arrives as a null managed string, not as an empty
            // one.
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The managed string is copied into a newly allocated BSTR for the length of the call
            // and freed when the call returns.
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same layout as Layer, one slot further down, at 24 and 25.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype
        {
            // BStr return. The marshaller frees the native copy after building the managed string.
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes its value as an In BStr, as Layer's does.
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type-library alias. The value still crosses the boundary
        /// as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            // A double needs no MarshalAs attribute and crosses as a plain 8-byte value.
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Nothing on this side checks the range. Any rejection of a value happens natively and
            // comes back as an exception from the failing HRESULT.
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL pair at slots 28 and 29.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible
        {
            // The getter comes before the setter. Keep that order so the two slots do not swap.
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A managed true is sent as -1 and false as 0.
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The result is a VARIANT, so the created objects arrive as a boxed array. CenterPoint is
        /// a VARIANT that holds the point's coordinate array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayPolar(
                    [System.Runtime.InteropServices.In()]
                    int NumberOfObjects, 
                    [System.Runtime.InteropServices.In()]
                    double AngleToFill, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object CenterPoint);
        
        /// <summary>
        /// Three counts and three spacings are sent as separate int and double arguments. The
        /// argument order must match the native signature, because positional marshalling does not
        /// check parameter names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayRectangular(
                    [System.Runtime.InteropServices.In()]
                    int NumberOfRows, 
                    [System.Runtime.InteropServices.In()]
                    int NumberOfColumns, 
                    [System.Runtime.InteropServices.In()]
                    int NumberOfLevels, 
                    [System.Runtime.InteropServices.In()]
                    double DistBetweenRows, 
                    [System.Runtime.InteropServices.In()]
                    double DistBetweenCols, 
                    [System.Runtime.InteropServices.In()]
                    double DistBetweenLevels);
        
        /// <summary>
        /// HighlightFlag marshals as a VARIANT_BOOL. The method returns nothing, so the only sign
        /// of success is that no exception is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight(
                    [System.Runtime.InteropServices.In()]
                    bool HighlightFlag);
        
        /// <summary>
        /// Copy, Mirror and Mirror3D return IDispatch, so each result has to be cast before typed
        /// use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Copy();
        
        /// <summary>
        /// Every point argument in these transform methods is a VARIANT. A managed double array is
        /// marshalled as a SAFEARRAY inside it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object FromPoint, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object ToPoint);
        
        /// <summary>
        /// BasePoint is a VARIANT point and RotationAngle is a plain double. Unlike Rotation, this
        /// angle carries no ACAD_ANGLE alias, although both cross the boundary the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object BasePoint, 
                    [System.Runtime.InteropServices.In()]
                    double RotationAngle);
        
        /// <summary>
        /// Point1 and Point2 have the same type, so if they are passed in the wrong order nothing
        /// on this side catches it. The call is slot 36.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Point1, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Point2, 
                    [System.Runtime.InteropServices.In()]
                    double RotationAngle);
        
        /// <summary>
        /// Slot 37. The mirrored copy comes back as IDispatch, and a null pointer arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Point1, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Point2);
        
        /// <summary>
        /// The third parameter is named point3 in lowercase. Parameter names do not affect the
        /// vtable call, but C# callers that use named arguments must spell it that way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror3D(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Point1, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object Point2, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object point3);
        
        /// <summary>
        /// ScaleFactor is sent unchanged. A zero or negative factor reaches the native method as
        /// given, and any rejection comes back as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object BasePoint, 
                    [System.Runtime.InteropServices.In()]
                    double ScaleFactor);
        
        /// <summary>
        /// The matrix goes across as one VARIANT, so its array shape is checked only on the native
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object TransformationMatrix);
        
        /// <summary>
        /// Update takes no arguments and returns only its HRESULT, so a failure shows up only as a
        /// thrown exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// Both corners come back through out VARIANTs. Nothing useful is returned directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    out object MinPoint, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is passed as IDispatch, so the argument must be a COM object that
        /// exposes IDispatch. The result is a VARIANT holding the intersection coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IntersectWith(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                    object IntersectObject, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcExtendOption")]
                    AcExtendOption option);
        
        /// <summary>
        /// A read-write BStr pair at slots 44 and 45, between IntersectWith at 43 and Lineweight at
        /// 46.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName
        {
            // A null BSTR comes back as null, the same as the other string getters.
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The string is copied into a temporary BSTR for the call, the same as Layer's setter.
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The enum alias marshals as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            // The getter returns the enum type directly. A native value with no named member still
            // arrives as that number cast to ACAD_LWEIGHT.
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The enum's integer value is sent unchanged, and nothing here checks that it names a
            // defined member.
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A read-only collection returned as a typed interface pointer wrapped in a runtime
        /// callable wrapper. There is no setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        IAcadHyperlinks Hyperlinks
        {
            // Slot 48, the last of the 1281 to 1302 run, before Material.
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId 1399 sits outside the run before it. Only its position here gives it slots 49 and
        /// 50.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material
        {
            // BStr getter. A null native string becomes a null managed string.
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The value is sent as an In BStr and freed after the call.
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// EntityName, EntityType and color are hidden members (TypeLibFunc 64). They still occupy
        /// vtable slots in this position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName
        {
            // Only the accessor carries FHidden. Hiding changes nothing about how the call is
            // marshalled.
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a plain int rather than an enum, so the caller receives the raw number and
        /// must interpret it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType
        {
            // Hidden, read-only, at slot 52.
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The lowercase name is the one the type library gives this member. Renaming it would
        /// change the name late-bound callers see, although the vtable binding would stay the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            // The ACAD_COLOR enum crosses as its underlying integer, the same as Lineweight. The
            // getter is slot 53 and the setter 54.
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The FHidden flag is repeated on each accessor, because the flag applies per function
            // and not per property.
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Block-reference members start here with DispIds restarting at 1. They must come after
        /// all entity members to keep the slots aligned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object InsertionPoint
        {
            // The point comes back as a VARIANT. When it holds a SAFEARRAY of doubles, the caller
            // receives a double[] boxed in an object.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Pass a managed double[] so that it travels as a SAFEARRAY inside the VARIANT. Only
            // the native side checks its length.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Slots 57 and 58. DispId 2 is the one late-bound callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Name
        {
            // A BStr return. A null pointer becomes a null managed string.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The new name is copied into a temporary BSTR. Nothing here checks for an empty or
            // null string.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The same VARIANT form as InsertionPoint, at slots 59 and 60.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        object Normal
        {
            // A returned coordinate array arrives boxed and must be cast before it is indexed.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Send a double[] so that it is marshalled as a SAFEARRAY inside the VARIANT.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Aliased as ACAD_ANGLE, but it crosses as a plain double, with no unit conversion on this
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
        double Rotation
        {
            // The getter is slot 61, and the setter follows at 62.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The angle is sent unchanged. Any normalizing of the value happens natively.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The three scale factors are independent read-write pairs at slots 63 to 68. Setting one
        /// of them does not change the others on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double XScaleFactor
        {
            // A plain double return, slot 63.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Sent unchanged, so a zero or negative factor reaches the native side as given.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Slots 65 and 66, between XScaleFactor and ZScaleFactor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double YScaleFactor
        {
            // A plain double getter.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A plain double setter, with no check on this side.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Slots 67 and 68, the last pair before Explode at 69.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double ZScaleFactor
        {
            // A plain double getter.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A plain double setter, with no check on this side.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The result is a VARIANT that holds an array of the exploded objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Explode();
        
        /// <summary>
        /// GetAttributes and GetConstantAttributes return VARIANT arrays. Check the returned value
        /// before indexing into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAttributes();
        
        /// <summary>
        /// The same VARIANT form as GetAttributes, in the next slot, 71.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetConstantAttributes();
        
        /// <summary>
        /// A read-only VARIANT_BOOL at slot 72. Reading it first tells a caller whether
        /// GetAttributes has anything to return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool HasAttributes
        {
            // There is only a getter slot, so the flag cannot be set here.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The dynamic-block members (DispIds 512 to 521, then 528) follow the scale factors. The
        /// gap before 528 does not affect slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(512)]
        string EffectiveName
        {
            // Read-only BStr at slot 73. A null pointer becomes null.
            [System.Runtime.InteropServices.DispIdAttribute(512)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only VARIANT_BOOL at slot 74.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(513)]
        bool IsDynamicBlock
        {
            // The single getter slot, with no setter.
            [System.Runtime.InteropServices.DispIdAttribute(513)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is a VARIANT. An empty VARIANT comes back as null, and any other value
        /// arrives boxed and must be cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(514)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetDynamicBlockProperties();
        
        /// <summary>
        /// Takes no arguments. The only failure signal is the HRESULT, which is thrown as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(515)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetBlock();
        
        /// <summary>
        /// Slot 77, directly before ConvertToStaticBlock at 78. There are no arguments, and a
        /// failure is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(516)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertToAnonymousBlock();
        
        /// <summary>
        /// The new name is passed as a BStr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(517)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertToStaticBlock(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string newBlockName);
        
        /// <summary>
        /// The effective scale factors use separate slots from XScaleFactor and its companions.
        /// Setting one pair does not go through the other's accessor on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(518)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double XEffectiveScaleFactor
        {
            // The getter is slot 79.
            [System.Runtime.InteropServices.DispIdAttribute(518)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter is slot 80. The value is sent unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(518)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Slots 81 and 82.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(519)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double YEffectiveScaleFactor
        {
            // A plain double getter.
            [System.Runtime.InteropServices.DispIdAttribute(519)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A plain double setter, with no check on this side.
            [System.Runtime.InteropServices.DispIdAttribute(519)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Slots 83 and 84, directly before InsUnits at 85.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(520)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double ZEffectiveScaleFactor
        {
            // A plain double getter.
            [System.Runtime.InteropServices.DispIdAttribute(520)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A plain double setter, with no check on this side.
            [System.Runtime.InteropServices.DispIdAttribute(520)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only. There is only a getter slot, so adding a setter here would shift Path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(521)]
        string InsUnits
        {
            // Returned as a BStr rather than as a number or enum, so callers get text.
            [System.Runtime.InteropServices.DispIdAttribute(521)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only double with no alias, unlike the scale factors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(528)]
        double InsUnitsFactor
        {
            // The single getter slot, 86. The value crosses as a plain double.
            [System.Runtime.InteropServices.DispIdAttribute(528)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Path belongs to this interface alone and comes last in the vtable (DispId 256). It is
        /// the only member here that is not redeclared from a base interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        string Path
        {
            // The getter is slot 87, and the setter that follows at 88 is the last slot of the
            // interface.
            [System.Runtime.InteropServices.DispIdAttribute(256)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The path is sent as a BStr.
            [System.Runtime.InteropServices.DispIdAttribute(256)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
#pragma warning restore 1591
