/*
 * Declares managed COM interop views of a native drawing library, letting C# code drive a circle
 * entity and the database that owns it through a runtime callable wrapper. Every member has no
 * body and is marked InternalCall, so the runtime forwards each call to the native object. Strings
 * cross as BSTR, object parameters as VARIANT or IDispatch, and interface results as COM interface
 * pointers. A typical path starts at an IAcadCircle and reads its Database, Handle, ObjectID or
 * OwnerID, then passes the handle string or integer id to IAcadDatabase.HandleToObject or
 * ObjectIdToObject to get back an IDispatch object that callers cast to the interface they need.
 * Declaration order and DispIds must match the native type library, because early-bound calls go
 * by vtable slot and late-bound calls go by dispatch id.
 */
namespace DWGdirectX {

    /// <summary>
    /// ComImport with this Guid makes a cast of a wrapped native object to IAcadCircle perform
    /// QueryInterface for that IID. TypeLibType 4160 is FDual (64) plus FDispatchable (4096), so
    /// the interface can be called through its vtable or through IDispatch. A COM-imported
    /// interface takes its vtable layout only from its own declarations, in order, so the run from
    /// Handle through Offset fixes every slot; moving, adding or dropping a member would send calls
    /// to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E23D2B17-487F-4016-A5D4-6C27643F308F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IAcadCircle : DWGdirectX.IAcadEntity {

        /// <summary>
        /// Read-only; the getter's BSTR becomes a managed string. That same string can be passed to
        /// IAcadDatabase.HandleToObject to get this object back as an IDispatch reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string returned as a BSTR, like Handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AppName goes in as a BSTR. Both results come back as VARIANT out parameters converted to
        /// managed objects, so their declared type is only object. Callers must check each one's
        /// runtime type before casting, and C# requires both out arguments to be supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are marshaled as VARIANTs, so a managed array passed here travels as a
        /// SAFEARRAY inside the VARIANT. The two are separate arguments, and nothing in this
        /// declaration checks that they match each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Takes no arguments and returns nothing. As with every member here, a failing HRESULT
        /// from the native side surfaces in managed code as an exception rather than as a return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Integer id that IAcadDatabase.ObjectIdToObject accepts in order to return the object as
        /// an IDispatch reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a bare IDispatch wrapper with no interface type stated. Callers either cast
        /// it to an imported interface, where an unsupported QueryInterface throws
        /// InvalidCastException, or call it late-bound through dynamic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The getter returns a COM interface pointer wrapped as IAcadDatabase, so CopyObjects,
        /// HandleToObject and ObjectIdToObject are reachable from any circle. TypeLibFunc 64 on the
        /// getter is FHidden, which hides the member in type browsers but still lets it be called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        DWGdirectX.IAcadDatabase Database {
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, so the native true value
        /// is seen as true here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result comes back as an interface pointer wrapped as IAcadDictionary. It is a
        /// separate call from HasExtensionDictionary, and no state links the two on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        DWGdirectX.IAcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Same int type as ObjectID, so it can be passed to IAcadDatabase.ObjectIdToObject to
        /// reach the owning object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a bare IDispatch wrapper, handled the same way as Application.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Its DispId of 1141 lies outside the 1024 to 1035 run around it, and TypeLibFunc 64 hides
        /// it. Only its position between Document and TrueColor fixes its vtable slot; the DispId
        /// matters only for late-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// The getter wraps the native color object as IAcadAcCmColor. The setter passes an
        /// interface pointer back, so the assigned value must implement that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        DWGdirectX.IAcadAcCmColor TrueColor {
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In on the setter parameter means the pointer only travels into the native object,
            // and nothing is copied back to the caller.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Get and set both marshal as BSTR. A null managed string goes across as a null BSTR, and
        /// what the native side does with it is decided there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer {
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same BSTR marshaling in both directions as Layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype {
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library's typedef name ACAD_NOUNITS. The value
        /// travels as a plain double, and no unit conversion happens in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale {
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read and written as VARIANT_BOOL, like HasExtensionDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible {
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// NumberOfObjects and AngleToFill are passed by value. CenterPoint goes as a VARIANT, so a
        /// managed double array becomes a SAFEARRAY of doubles. The result is also a VARIANT
        /// converted to object, so callers must check its runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Three int counts come first, then three double spacings, all by value and bound by
        /// position. Swapping two arguments of the same type still compiles but sends, for example,
        /// the row distance as the column distance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);
        
        /// <summary>
        /// The flag crosses as VARIANT_BOOL, and no result is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// The new object comes back as an IDispatch wrapper. To use circle members on it, callers
        /// cast it to IAcadCircle, which succeeds only if the native object answers QueryInterface
        /// for that Guid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Copy();
        
        /// <summary>
        /// Both points are passed in as VARIANTs. The declaration does not check their shape, so a
        /// wrongly shaped value fails only in the native call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// BasePoint is passed as a VARIANT and RotationAngle as a plain double. The method returns
        /// nothing, so the change is applied to this same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Two VARIANT points and a double angle, passed in that order by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Returns an IDispatch wrapper like Copy, so the result is a separate object from this
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Takes three VARIANT points instead of the two that Mirror takes, and returns an
        /// IDispatch wrapper in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// BasePoint is a VARIANT and ScaleFactor is a double passed by value; nothing on the
        /// managed side rejects zero or negative factors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// The matrix is passed as one VARIANT, so a managed two-dimensional array becomes a
        /// two-dimensional SAFEARRAY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure arrives as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// Both corners come back as VARIANT out parameters. C# requires both out arguments, and
        /// each must be type-checked before it is cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject is declared as IDispatch, so any wrapped native object can be passed,
        /// not only a circle. The option is the AcExtendOption enum, passed as its integer value.
        /// The result is a VARIANT that callers must check before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcExtendOption")] DWGdirectX.AcExtendOption option);
        
        /// <summary>
        /// Get and set both use BSTR, as Layer does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName {
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The ACAD_LWEIGHT enum travels as its underlying integer. ComAliasName only names the
        /// typedef and does not change marshaling, so a cast integer outside the enum's members
        /// still crosses unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
        DWGdirectX.ACAD_LWEIGHT Lineweight {
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only. Returns an interface pointer wrapped as IAcadHyperlinks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        DWGdirectX.IAcadHyperlinks Hyperlinks {
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Get and set both marshal as BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material {
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only string whose getter is hidden with TypeLibFunc 64, so it does not appear in
        /// type browsers but can still be called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName {
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only int with a hidden getter, like EntityName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType {
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The name is lowercase as declared, and late-bound callers match it by DispId 1280 rather
        /// than by name. The ACAD_COLOR enum crosses as an integer. It is a separate member from
        /// TrueColor, and nothing here keeps the two in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
        DWGdirectX.ACAD_COLOR color {
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the first member with DispIds 1 through 8. It is read and written as a VARIANT,
        /// so callers assign a value the native side accepts as a point and cast what they read
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Center {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Radius, Diameter, Circumference and Area are each separate settable dispatch members.
        /// This declaration ties none of them together, so any agreement among them is kept by the
        /// native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double Radius {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Settable double like Radius, sent by value through its own DispId 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Diameter {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Settable double with its own DispId 4; any conversion between this value and the others
        /// happens on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double Circumference {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Settable double with DispId 5; the managed side adds no range checking.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double Area {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read and written as a VARIANT in the same way as Center.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        object Normal {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Plain double, read and written by value; no range checking is done in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        double Thickness {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Distance is passed by value. The result is a VARIANT converted to object, so callers
        /// must check its runtime type before treating it as a collection of objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Offset([System.Runtime.InteropServices.InAttribute()] double Distance);
    }

    /// <summary>
    /// Uses the same ComImport and dual setup as IAcadCircle, under its own Guid. Only three
    /// members are declared, and their order here, not their DispIds 4, 18 and 19, sets the vtable
    /// slots for early-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("236374B2-E248-484D-91D4-C13FA726645D")]
    public interface IAcadDatabase {
        
        /// <summary>
        /// Objects is passed as a VARIANT. Owner and IdPairs carry OptionalAttribute, so C# callers
        /// may leave them out. IdPairs is ref with both In and Out, so whatever the caller passes
        /// is sent in and the native side can write a new value back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CopyObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Objects, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Owner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object IdPairs);
        
        /// <summary>
        /// Takes the BSTR form of a handle, such as one read from IAcadCircle.Handle, and returns
        /// an IDispatch wrapper. Casting that wrapper to IAcadCircle works only if the native
        /// object supports that interface; otherwise it throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object HandleToObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Handle);
        
        /// <summary>
        /// The integer counterpart of HandleToObject, fed by ObjectID or OwnerID. It returns an
        /// IDispatch wrapper that callers cast the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ObjectIdToObject([System.Runtime.InteropServices.InAttribute()] int ObjectID);
    }
}
