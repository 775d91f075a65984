/*
 * Exposes a COM shape-entity interface to .NET code. No member has a managed body: the runtime
 * forwards every call to the unmanaged object behind the interface. The dispatch ids fall into
 * three bands: object-level members (1024–1035), entity-level display and geometry members (1141,
 * 1280–1302, 1397–1399), and the shape's own properties (1–8). Points, matrices, extended data and
 * array results travel as VARIANTs typed as object. Strings travel as BSTRs, and related objects
 * come back as IDispatch or typed interface pointers. The order of the declarations is significant
 * because it fixes the vtable slot each member occupies.
 */
namespace DWGdirectX {
    
    
    /// <summary>
    /// ComImport together with the Guid tells the runtime that the interface is defined in
    /// unmanaged code. A COM object is cast to this interface through a QueryInterface on this
    /// GUID, so changing the GUID makes that cast fail with InvalidCastException. The TypeLibType
    /// value holds this interface's type-library flags and should be left as it stands.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("24F52F8C-7BC3-41CC-93E7-ADC6A0F75A83")]
    public interface IAcadShape : IAcadEntity {
        /// <summary>
        /// COM interop does not place base-interface members into a derived interface's vtable.
        /// Members shared with IAcadEntity therefore have to be listed here again, in slot order.
        /// Inserting, removing or reordering any member shifts every later slot, and early-bound
        /// calls then land on the wrong unmanaged function.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {
            // The accessor repeats DispId 1024 so that late-bound IDispatch callers and the
            // early-bound getter reach the same member.
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Only a getter is declared for ObjectName, so assigning it does not compile; the value is
        /// marshaled back as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// GetXData takes an application name as a BSTR and fills two separate out VARIANTs. Both
        /// arrive boxed as object, so the caller must test their runtime type before casting. A
        /// failing HRESULT from the COM side surfaces as an exception rather than as empty outs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// SetXData takes the same two-VARIANT shape that GetXData hands out, one value for types
        /// and one for values. Because both are typed object, the compiler accepts any argument,
        /// and a mismatch only shows up when the COM call fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Delete (1028) and Erase (1141) have distinct dispatch ids and nothing here links them.
        /// They should not be treated as aliases.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// ObjectID is marshaled as a plain 32-bit integer with no conversion, unlike Handle, which
        /// comes back as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Application returns a raw IDispatch as object. Casting the result to a typed interface
        /// performs a runtime QueryInterface, which throws InvalidCastException if the object does
        /// not support that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Database returns a typed interface pointer, so no cast is needed. Its getter carries a
        /// TypeLibFunc flag that Erase, EntityName, EntityType and color share. That flag is
        /// metadata and does not change how the call is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        IAcadDatabase Database {
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// By default, a bool in a COM interface member is marshaled as a two-byte VARIANT_BOOL,
        /// not as a four-byte Win32 BOOL. The type is left to that default here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetExtensionDictionary is a method rather than a property and returns a typed dictionary
        /// interface. HasExtensionDictionary is the read-only probe declared beside it. What the
        /// call does when no dictionary exists is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// OwnerID shares ObjectID's 32-bit integer form and, like it, is read-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Document behaves like Application: it returns an untyped IDispatch that the caller casts
        /// as needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Erase takes no arguments and returns nothing. Any failure comes back only as an
        /// exception mapped from the COM HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// TrueColor is exchanged as a color-object interface pointer in both directions, while
        /// color further down uses the ACAD_COLOR alias. Its DispId 1302 is higher than the Layer
        /// ids that follow. That is expected, because vtable slots follow declaration order, not id
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        IAcadAcCmColor TrueColor {
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Layer is a BSTR both ways. A null C# string is marshaled as a null BSTR, and the COM
        /// object decides how to treat it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer {
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Linetype uses the same BSTR get/set pattern as Layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype {
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The ACAD_NOUNITS alias only records in the type library that the value carries no unit.
        /// The marshaler still sends a plain eight-byte double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale {
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// Visible has both a getter and a setter and is marshaled with the default VARIANT_BOOL
        /// form described above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible {
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ArrayPolar passes a count, a fill angle and a center VARIANT, and returns a VARIANT as
        /// object. The caller must check what the returned object actually holds before casting it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// ArrayRectangular takes three int counts followed by three double spacings, all by value.
        /// Rows, columns and levels pair with their spacings by position. Swapping two counts or
        /// two spacings still compiles because the types match, so argument order must be checked
        /// by eye.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);
        
        /// <summary>
        /// Highlight takes a single bool, marshaled as VARIANT_BOOL. It has no return value to
        /// report the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// Copy returns an IDispatch as object. Like Application, it must be cast to a typed
        /// interface before typed members can be used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// Move takes two VARIANT points. Because they are typed object, any value compiles, and
        /// content the COM side rejects only fails at call time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// Rotate combines a VARIANT base point with a double angle. ACAD_ANGLE does not appear on
        /// the angle here, but it still travels as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Rotate3D takes two VARIANT points of identical type plus an angle. Passing Point1 and
        /// Point2 in the wrong order compiles without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Mirror returns an IDispatch as object, unlike Move and Rotate, which return void. The
        /// caller has to keep or release that returned reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Mirror3D follows Mirror but takes three VARIANT points. The third parameter is named
        /// point3 in lowercase, which matters only to callers that use named arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// ScaleEntity is a method taking a VARIANT base point and a double factor. It is separate
        /// from the ScaleFactor property further down, which has its own DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// TransformBy takes its matrix as a single VARIANT, so the compiler cannot check the
        /// matrix's shape. Content the COM object rejects surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// Update takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// GetBoundingBox fills MinPoint and MaxPoint as out VARIANTs. When the call throws,
        /// neither out value should be read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectWith marshals IntersectObject as IDispatch, so the argument must be a COM
        /// object that exposes IDispatch. The extend option is the AcExtendOption enum, marshaled
        /// as its integer value, and the result is a VARIANT whose content the caller must inspect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// PlotStyleName is another BSTR get/set pair, following the same null-string rule as
        /// Layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName {
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Lineweight is the ACAD_LWEIGHT enum and crosses the boundary as its underlying integer.
        /// An out-of-range cast value compiles and is only judged by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight {
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }
        
        /// <summary>
        /// Hyperlinks is read-only and returns a typed collection interface pointer rather than
        /// IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        IAcadHyperlinks Hyperlinks {
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Material (1399) is declared before EntityName (1397) and EntityType (1398). Sorting
        /// these by id would move their vtable slots and break early binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material {
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// EntityName is read-only, carries the same TypeLibFunc flag as Database, and returns a
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName {
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// EntityType is a read-only 32-bit integer. This interface does not define what its values
        /// mean.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType {
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The member is spelled color in lowercase, and callers must use that exact name. Its get
        /// and set use the ACAD_COLOR enum, which crosses as an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color {
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            set;
        }
        
        /// <summary>
        /// InsertionPoint starts the shape-specific band, where dispatch ids restart at 1. It is a
        /// VARIANT in both directions, so its content is checked only by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object InsertionPoint {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Name is a BSTR get/set pair. It is separate from the inherited ObjectName, which is
        /// read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Height is a plain double in both directions, with no alias attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Height {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Rotation carries the ACAD_ANGLE alias. The marshaler treats it as a plain double,
        /// exactly as for Height.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
        double Rotation {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// The ScaleFactor property carries the ACAD_NOUNITS alias, like LinetypeScale. It is
        /// distinct from ScaleEntity's parameter of the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            set;
        }
        
        /// <summary>
        /// ObliqueAngle uses the same ACAD_ANGLE alias as Rotation and is marshaled as a plain
        /// double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
        double ObliqueAngle {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            set;
        }
        
        /// <summary>
        /// Normal is a VARIANT get/set. Any object compiles as the value, so a malformed vector is
        /// only rejected at call time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        object Normal {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Thickness is the last vtable slot. Any member added later has to go after it so that no
        /// earlier slot shifts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        double Thickness {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
