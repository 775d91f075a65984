/*
 * Declares the managed view of a COM dual interface for a diametric dimension object exposed by
 * the DWGdirectX type library, so .NET code can call the native object directly. No code runs
 * here: the runtime's COM interop layer forwards each call to the object behind the interface. It
 * converts strings to and from BSTRs, points and arrays to and from VARIANTs, and returned objects
 * to IDispatch or interface pointers. There is no InterfaceType attribute, so the runtime treats
 * the interface as dual and calls members through vtable slots in declaration order. Late-bound
 * callers reach the same members by DispId. Both the order of declarations and every DispId must
 * therefore match the server's type library.
 */
namespace DWGdirectX {
    
    
    /// <summary>
    /// The TypeLibType flags only record how the type library describes the interface. The interop
    /// behaviour comes from ComImport, and without it this would be a plain managed interface that
    /// no COM object could be cast to. The Guid must equal the interface ID the server accepts in
    /// QueryInterface. If it doesn't, casting a COM wrapper to this type throws
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6841450F-1E5B-42B1-95D7-64DF38A9D9EF")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IAcadDimDiametric : IAcadDimension {
        
        /// <summary>
        ///Handle
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {
            // The getter's BSTR result is copied into a managed string, and the interop layer
            // releases the native buffer, so callers have nothing to free.
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///ObjectName
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {
            // Read-only, with no setter slot. The accessor repeats the property's DispId 1025, and
            // both must stay equal for late-bound and vtable callers to reach the same member.
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///GetXData
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        ///SetXData
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        ///Delete
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        ///ObjectID
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {
            // The value is returned as a 32-bit int with no conversion. GetXData, SetXData and
            // Delete occupy the vtable slots just before this getter, so moving any of them shifts
            // this slot and every later one.
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            get;
        }
        
        /// <summary>
        ///Application
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {
            // The result is an IDispatch pointer wrapped as a plain object, so callers must cast
            // it to a known interface or use late binding before calling anything on it.
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        ///Database
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        IAcadDatabase Database {
            // Marked FHidden, so type library browsers hide it, but it can still be called. Unlike
            // Application, the result is marshaled as an interface pointer already typed as
            // IAcadDatabase.
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///HasExtensionDictionary
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {
            // A bool on a COM interface member is marshaled as VARIANT_BOOL by default, so the
            // server's VARIANT_TRUE (-1) arrives as true and 0 as false.
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            get;
        }
        
        /// <summary>
        ///GetExtensionDictionary
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        /// <summary>
        ///OwnerID
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {
            // The owner's 32-bit ID is read-only like ObjectID above, and the native integer is
            // passed through unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            get;
        }
        
        /// <summary>
        ///Document
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {
            // Typed as object and marshaled from IDispatch, so it needs a cast or a dynamic call,
            // as Application does. The hidden Erase that follows uses DispId 1141, which shows
            // that DispIds need not rise with slot order.
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        ///Erase
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void Erase();
        
        /// <summary>
        ///TrueColor
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        IAcadAcCmColor TrueColor {
            // The getter returns an interface pointer wrapped as IAcadAcCmColor. The getter and
            // the setter below share DispId 1302 but occupy separate consecutive vtable slots.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter takes IAcadAcCmColor without MarshalAs, so the default for
            // interface-typed parameters applies and the object's interface pointer is passed to
            // the server.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            set;
        }
        
        /// <summary>
        ///Layer
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer {
            // The layer name comes back as a BSTR, which the getter declares explicitly and the
            // interop layer turns into a managed string.
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter has no MarshalAs, but string parameters on COM interface members are
            // marshaled as BSTR by default, which matches the getter.
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            set;
        }
        
        /// <summary>
        ///Linetype
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype {
            // The linetype name is read as a BSTR, and its slot sits directly after the Layer
            // accessors.
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned string is sent as a BSTR under the default COM string marshaling. A
            // null string is passed as a null BSTR rather than an empty one.
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            set;
        }
        
        /// <summary>
        ///LinetypeScale
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale {
            // ComAliasName only records the type library alias ACAD_NOUNITS. The value still
            // travels as an ordinary 8-byte double in both directions.
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The setter omits the alias, which is harmless because the attribute is informational
            // and does not change marshaling.
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            set;
        }
        
        /// <summary>
        ///Visible
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible {
            // The getter returns VARIANT_BOOL, converted to bool: -1 becomes true and 0 becomes
            // false.
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            get;
            // The assigned bool goes out as VARIANT_BOOL. The setter's slot comes right after the
            // getter's because accessors are laid out in declaration order.
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            set;
        }
        
        /// <summary>
        ///ArrayPolar
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        ///ArrayRectangular
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);
        
        /// <summary>
        ///Highlight
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        ///Copy
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        ///Move
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        ///Rotate
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        ///Rotate3D
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        ///Mirror
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        ///Mirror3D
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        ///ScaleEntity
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        ///TransformBy
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        ///Update
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        void Update();
        
        /// <summary>
        ///GetBoundingBox
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        ///IntersectWith
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        ///PlotStyleName
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName {
            // The plot style name is returned as a BSTR and converted to a managed string. The
            // earlier entity methods (arrays, transforms, bounding box, IntersectWith) use VARIANT
            // or IDispatch parameters and results rather than typed ones.
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the string as a default-marshaled BSTR and shares DispId 1299 with
            // the getter.
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            set;
        }
        
        /// <summary>
        ///Lineweight
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight {
            // ACAD_LWEIGHT crosses the boundary as its underlying integer, so the server can
            // return a number that is not a named member of the enum, and callers get it
            // unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            // The managed side does no range check: any integer cast to ACAD_LWEIGHT is sent as
            // is, for example (ACAD_LWEIGHT)999 goes out as 999.
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            set;
        }
        
        /// <summary>
        ///Hyperlinks
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        IAcadHyperlinks Hyperlinks {
            // Read-only. The collection comes back as an interface pointer typed as
            // IAcadHyperlinks, and no setter exists to replace it.
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Material
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material {
            // The material name is read as a BSTR. Its DispId, 1399, is higher than those of the
            // EntityName and EntityType members declared after it.
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the name as a default BSTR through a slot of its own right after
            // the getter.
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            set;
        }
        
        /// <summary>
        ///EntityName
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName {
            // Hidden and read-only. The BSTR result is converted to a managed string, just as for
            // the visible string properties.
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///EntityType
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType {
            // Hidden and read-only. The raw int from the server is returned with no mapping to an
            // enum.
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
        }
        
        /// <summary>
        ///Color
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color {
            // The managed name is lower-case "color". Vtable calls go by slot and late-bound calls
            // by DispId 1280, so the spelling does not need to match the server's. The getter is
            // hidden.
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            // The setter is also hidden. An ACAD_COLOR value travels as its underlying integer, so
            // values outside the named members pass through unchecked.
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            set;
        }
        
        /// <summary>
        ///Normal
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1537)]
        object Normal {
            // Returned as a VARIANT converted to object, so the .NET type depends on what the
            // VARIANT holds. For example, a SAFEARRAY of doubles becomes double[].
            [System.Runtime.InteropServices.DispIdAttribute(1537)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // An object parameter is marshaled to a VARIANT by default, so assigning a double[]
            // sends a SAFEARRAY of doubles. The server decides what shapes it accepts.
            [System.Runtime.InteropServices.DispIdAttribute(1537)]
            set;
        }
        
        /// <summary>
        ///Rotation
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1538)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation {
            // ACAD_ANGLE is only an alias recorded for the type library. The rotation is read as a
            // plain double with no unit conversion by the interop layer.
            [System.Runtime.InteropServices.DispIdAttribute(1538)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            // The setter sends the double unchanged, and its DispId, 1538, matches the getter's.
            [System.Runtime.InteropServices.DispIdAttribute(1538)]
            set;
        }
        
        /// <summary>
        ///TextPosition
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1539)]
        object TextPosition {
            // The text position comes back as a VARIANT mapped to object, so callers cast it to
            // the array type the server returns.
            [System.Runtime.InteropServices.DispIdAttribute(1539)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The assigned object is converted to a VARIANT. Passing a value the server cannot
            // interpret surfaces as a COMException from the failing HRESULT.
            [System.Runtime.InteropServices.DispIdAttribute(1539)]
            set;
        }
        
        /// <summary>
        ///TextRotation
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1540)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double TextRotation {
            // The text rotation is read as a double with the ACAD_ANGLE alias, which doesn't
            // affect the value.
            [System.Runtime.InteropServices.DispIdAttribute(1540)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_ANGLE")]
            get;
            // The setter writes the double straight through, sharing slot order and DispId
            // conventions with Rotation above.
            [System.Runtime.InteropServices.DispIdAttribute(1540)]
            set;
        }
        
        /// <summary>
        ///TextOverride
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1541)]
        string TextOverride {
            // The override text is returned as a BSTR and copied into a managed string.
            [System.Runtime.InteropServices.DispIdAttribute(1541)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The override string is sent as a default-marshaled BSTR, and null becomes a null
            // BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1541)]
            set;
        }
        
        /// <summary>
        ///StyleName
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1542)]
        string StyleName {
            // The style name is read as a BSTR. This getter and setter occupy two consecutive
            // vtable slots.
            [System.Runtime.InteropServices.DispIdAttribute(1542)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the name as a BSTR. What the server does with an unknown style
            // name is decided natively and reported through the HRESULT.
            [System.Runtime.InteropServices.DispIdAttribute(1542)]
            set;
        }
        
        /// <summary>
        ///TextColor
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1546)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextColor {
            // The text colour is read as an ACAD_COLOR integer value; the alias attribute is
            // informational only.
            [System.Runtime.InteropServices.DispIdAttribute(1546)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            // The setter passes the enum's integer unchanged, with no validation on the managed
            // side.
            [System.Runtime.InteropServices.DispIdAttribute(1546)]
            set;
        }
        
        /// <summary>
        ///DecimalSeparator
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1548)]
        string DecimalSeparator {
            // The separator comes back as a BSTR of whatever length the server stores; the managed
            // type does not limit it to one character.
            [System.Runtime.InteropServices.DispIdAttribute(1548)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the string as a BSTR; any length passes the managed side unchecked.
            [System.Runtime.InteropServices.DispIdAttribute(1548)]
            set;
        }
        
        /// <summary>
        ///TextGap
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1549)]
        double TextGap {
            // The text gap is a plain double with no alias attribute, read directly from the
            // native slot.
            [System.Runtime.InteropServices.DispIdAttribute(1549)]
            get;
            // The setter writes the double as given; negative or zero values are not filtered
            // here.
            [System.Runtime.InteropServices.DispIdAttribute(1549)]
            set;
        }
        
        /// <summary>
        ///TextPrefix
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1551)]
        string TextPrefix {
            // The prefix text is returned as a BSTR converted to a managed string.
            [System.Runtime.InteropServices.DispIdAttribute(1551)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the prefix as a default BSTR under DispId 1551.
            [System.Runtime.InteropServices.DispIdAttribute(1551)]
            set;
        }
        
        /// <summary>
        ///TextSuffix
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1552)]
        string TextSuffix {
            // The suffix text is read as a BSTR, parallel to TextPrefix above.
            [System.Runtime.InteropServices.DispIdAttribute(1552)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the suffix as a BSTR; DispId 1552 follows the prefix's 1551.
            [System.Runtime.InteropServices.DispIdAttribute(1552)]
            set;
        }
        
        /// <summary>
        ///ScaleFactor
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1553)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ScaleFactor {
            // This ScaleFactor property is separate from the ScaleFactor parameter of ScaleEntity
            // above. It is read as a double carrying the ACAD_NOUNITS alias.
            [System.Runtime.InteropServices.DispIdAttribute(1553)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The setter sends the double unchanged, and the alias on the getter is not repeated
            // because it has no effect on marshaling.
            [System.Runtime.InteropServices.DispIdAttribute(1553)]
            set;
        }
        
        /// <summary>
        ///VerticalTextPosition
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1554)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimVerticalJustification")]
        AcDimVerticalJustification VerticalTextPosition {
            // The vertical justification is read as the AcDimVerticalJustification enum's
            // underlying integer.
            [System.Runtime.InteropServices.DispIdAttribute(1554)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimVerticalJustification")]
            get;
            // The setter sends the enum's integer, so an undefined value cast into the enum still
            // reaches the server.
            [System.Runtime.InteropServices.DispIdAttribute(1554)]
            set;
        }
        
        /// <summary>
        ///TolerancePrecision
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1555)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision TolerancePrecision {
            // The tolerance precision uses the same AcDimPrecision enum as the primary and
            // alternate precision properties later in the list.
            [System.Runtime.InteropServices.DispIdAttribute(1555)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
            get;
            // The setter passes the precision as its integer value with no range check in managed
            // code.
            [System.Runtime.InteropServices.DispIdAttribute(1555)]
            set;
        }
        
        /// <summary>
        ///ToleranceHeightScale
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1556)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double ToleranceHeightScale {
            // The tolerance height scale is a double carrying the ACAD_NOUNITS alias, which is
            // informational only.
            [System.Runtime.InteropServices.DispIdAttribute(1556)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The setter writes the double through, and the slot follows the getter's.
            [System.Runtime.InteropServices.DispIdAttribute(1556)]
            set;
        }
        
        /// <summary>
        ///ToleranceLowerLimit
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1557)]
        double ToleranceLowerLimit {
            // The lower tolerance limit is a plain double read from the native object.
            [System.Runtime.InteropServices.DispIdAttribute(1557)]
            get;
            // The setter passes the double as is; the managed side does not compare it with
            // ToleranceUpperLimit.
            [System.Runtime.InteropServices.DispIdAttribute(1557)]
            set;
        }
        
        /// <summary>
        ///TextMovement
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1558)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimTextMovement")]
        AcDimTextMovement TextMovement {
            // The text movement mode is read as the AcDimTextMovement enum's integer.
            [System.Runtime.InteropServices.DispIdAttribute(1558)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimTextMovement")]
            get;
            // The setter sends the enum's integer unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(1558)]
            set;
        }
        
        /// <summary>
        ///ToleranceDisplay
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1559)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimToleranceMethod")]
        AcDimToleranceMethod ToleranceDisplay {
            // The tolerance display method is returned through the AcDimToleranceMethod enum.
            [System.Runtime.InteropServices.DispIdAttribute(1559)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimToleranceMethod")]
            get;
            // The setter passes the enum's underlying integer to the server.
            [System.Runtime.InteropServices.DispIdAttribute(1559)]
            set;
        }
        
        /// <summary>
        ///ToleranceJustification
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1560)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimToleranceJustify")]
        AcDimToleranceJustify ToleranceJustification {
            // The tolerance justification is read via the AcDimToleranceJustify enum.
            [System.Runtime.InteropServices.DispIdAttribute(1560)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimToleranceJustify")]
            get;
            // The setter sends the integer value, and undefined casts are not rejected here.
            [System.Runtime.InteropServices.DispIdAttribute(1560)]
            set;
        }
        
        /// <summary>
        ///ToleranceUpperLimit
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1561)]
        double ToleranceUpperLimit {
            // The upper tolerance limit is a plain double, declared after the justification
            // accessors, which fixes its slot.
            [System.Runtime.InteropServices.DispIdAttribute(1561)]
            get;
            // The setter writes the double without checking it against ToleranceLowerLimit.
            [System.Runtime.InteropServices.DispIdAttribute(1561)]
            set;
        }
        
        /// <summary>
        ///TextStyle
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1562)]
        string TextStyle {
            // The text style name comes back as a BSTR. It is a different member from StyleName,
            // with DispId 1562 against 1542.
            [System.Runtime.InteropServices.DispIdAttribute(1562)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the style name as a default BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1562)]
            set;
        }
        
        /// <summary>
        ///TextHeight
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1563)]
        double TextHeight {
            // The text height is a plain double with no alias attribute.
            [System.Runtime.InteropServices.DispIdAttribute(1563)]
            get;
            // The setter passes the height unchanged; zero or negative values are left for the
            // server to handle.
            [System.Runtime.InteropServices.DispIdAttribute(1563)]
            set;
        }
        
        /// <summary>
        ///SuppressLeadingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1565)]
        bool SuppressLeadingZeros {
            // The flag is read as VARIANT_BOOL and converted to bool.
            [System.Runtime.InteropServices.DispIdAttribute(1565)]
            get;
            // Setting true sends VARIANT_TRUE (-1) and false sends 0.
            [System.Runtime.InteropServices.DispIdAttribute(1565)]
            set;
        }
        
        /// <summary>
        ///SuppressTrailingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1566)]
        bool SuppressTrailingZeros {
            // The trailing-zero flag is marshaled as VARIANT_BOOL in the getter.
            [System.Runtime.InteropServices.DispIdAttribute(1566)]
            get;
            // The setter sends VARIANT_BOOL; its DispId, 1566, follows the leading-zero flag's
            // 1565.
            [System.Runtime.InteropServices.DispIdAttribute(1566)]
            set;
        }
        
        /// <summary>
        ///ToleranceSuppressLeadingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1569)]
        bool ToleranceSuppressLeadingZeros {
            // The tolerance leading-zero flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(1569)]
            get;
            // The setter passes the bool as VARIANT_BOOL under DispId 1569.
            [System.Runtime.InteropServices.DispIdAttribute(1569)]
            set;
        }
        
        /// <summary>
        ///ToleranceSuppressTrailingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1570)]
        bool ToleranceSuppressTrailingZeros {
            // The tolerance trailing-zero flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(1570)]
            get;
            // The setter sends VARIANT_BOOL; this is the last of the four zero-suppression flags
            // in the 1565–1570 range.
            [System.Runtime.InteropServices.DispIdAttribute(1570)]
            set;
        }
        
        /// <summary>
        ///TextFill
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1571)]
        bool TextFill {
            // The fill flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(1571)]
            get;
            // The setter passes true or false as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(1571)]
            set;
        }
        
        /// <summary>
        ///TextFillColor
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(1572)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR TextFillColor {
            // The fill colour is returned as an ACAD_COLOR integer, the same enum TextColor uses.
            [System.Runtime.InteropServices.DispIdAttribute(1572)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            // The setter sends the enum's integer unchanged, whatever TextFill is set to.
            [System.Runtime.InteropServices.DispIdAttribute(1572)]
            set;
        }
        
        /// <summary>
        ///LeaderLength
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        double LeaderLength {
            // Write-only: only a setter is declared, so C# code cannot read this property and
            // reading it is a compile error. DispId 42 sits in a low range, which doesn't matter
            // because slots follow declaration order.
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            set;
        }
        
        /// <summary>
        ///AltUnits
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool AltUnits {
            // The alternate-units flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            // The setter sends VARIANT_BOOL; the other Alt* properties that follow are separate
            // members set independently.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            set;
        }
        
        /// <summary>
        ///AltUnitsPrecision
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision AltUnitsPrecision {
            // The alternate precision uses AcDimPrecision, the same enum as TolerancePrecision.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
            get;
            // The setter passes the precision integer, and an undefined cast goes through
            // unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            set;
        }
        
        /// <summary>
        ///AltUnitsScale
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double AltUnitsScale {
            // The alternate scale is a double carrying the ACAD_NOUNITS alias.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The setter writes the double through, with no checking on the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }
        
        /// <summary>
        ///AltRoundDistance
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double AltRoundDistance {
            // The alternate rounding distance is a plain double.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            // The setter passes the double unchanged. Its DispId is 6, next to AltUnitsScale's 5.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }
        
        /// <summary>
        ///AltTolerancePrecision
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision AltTolerancePrecision {
            // The alternate tolerance precision is read through AcDimPrecision.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
            get;
            // The setter sends the enum's integer value.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            set;
        }
        
        /// <summary>
        ///AltUnitsFormat
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimUnits")]
        AcDimUnits AltUnitsFormat {
            // The alternate format uses AcDimUnits, a different enum from the AcDimLUnits used by
            // UnitsFormat, so values can't be assigned between them without an explicit cast.
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimUnits")]
            get;
            // The setter passes the AcDimUnits integer unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            set;
        }
        
        /// <summary>
        ///AltTextPrefix
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string AltTextPrefix {
            // The alternate prefix is returned as a BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the prefix as a default BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            set;
        }
        
        /// <summary>
        ///AltTextSuffix
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string AltTextSuffix {
            // The alternate suffix is returned as a BSTR, paired with AltTextPrefix.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the suffix as a default BSTR under DispId 12.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            set;
        }
        
        /// <summary>
        ///DimensionLineColor
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR DimensionLineColor {
            // The dimension line colour is read as an ACAD_COLOR integer.
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
            get;
            // The setter passes the colour integer without validation.
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            set;
        }
        
        /// <summary>
        ///PrimaryUnitsPrecision
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
        AcDimPrecision PrimaryUnitsPrecision {
            // The primary precision uses the same AcDimPrecision enum as the alternate and
            // tolerance precisions.
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimPrecision")]
            get;
            // The setter sends the enum's integer value.
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            set;
        }
        
        /// <summary>
        ///FractionFormat
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimFractionType")]
        AcDimFractionType FractionFormat {
            // The fraction format is read via AcDimFractionType. It is declared before Fit even
            // though its DispId, 19, is higher than Fit's 18.
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimFractionType")]
            get;
            // The setter passes the enum integer unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            set;
        }
        
        /// <summary>
        ///Fit
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimFit")]
        AcDimFit Fit {
            // Fit (DispId 18) comes after FractionFormat (DispId 19). Slots follow declaration
            // order, so the order must be kept even though the DispIds are not ascending.
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimFit")]
            get;
            // The setter sends the AcDimFit integer value.
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            set;
        }
        
        /// <summary>
        ///LinearScaleFactor
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinearScaleFactor {
            // The linear scale factor is a double carrying the ACAD_NOUNITS alias.
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The setter writes the double unchanged; a value of zero is passed on like any other.
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            set;
        }
        
        /// <summary>
        ///UnitsFormat
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimLUnits")]
        AcDimLUnits UnitsFormat {
            // UnitsFormat uses AcDimLUnits, not the AcDimUnits enum used by AltUnitsFormat.
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimLUnits")]
            get;
            // The setter sends the AcDimLUnits integer.
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            set;
        }
        
        /// <summary>
        ///RoundDistance
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        double RoundDistance {
            // The rounding distance is a plain double read from the native object.
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
            // The setter passes the double through unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            set;
        }
        
        /// <summary>
        ///DimLine1Suppress
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        bool DimLine1Suppress {
            // The first dimension-line suppression flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            get;
            // The setter sends VARIANT_BOOL, independently of DimLine2Suppress.
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            set;
        }
        
        /// <summary>
        ///DimLine2Suppress
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        bool DimLine2Suppress {
            // The second suppression flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            get;
            // The setter sends VARIANT_BOOL under DispId 26.
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            set;
        }
        
        /// <summary>
        ///TextInsideAlign
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        bool TextInsideAlign {
            // The inside-alignment flag is read as VARIANT_BOOL. DispIds jump from 26 to 30 here,
            // which has no effect on slot layout.
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            get;
            // The setter passes the bool as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            set;
        }
        
        /// <summary>
        ///TextInside
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        bool TextInside {
            // The text-inside flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            get;
            // The setter sends VARIANT_BOOL; the managed side does not coordinate it with the
            // neighbouring layout flags.
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            set;
        }
        
        /// <summary>
        ///ForceLineInside
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        bool ForceLineInside {
            // The force-line-inside flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(32)]
            get;
            // The setter passes VARIANT_BOOL under DispId 32.
            [System.Runtime.InteropServices.DispIdAttribute(32)]
            set;
        }
        
        /// <summary>
        ///TextOutsideAlign
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        bool TextOutsideAlign {
            // The outside-alignment flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(33)]
            get;
            // The setter sends VARIANT_BOOL. It is the last of the four layout flags in the 30–33
            // range.
            [System.Runtime.InteropServices.DispIdAttribute(33)]
            set;
        }
        
        /// <summary>
        ///CenterType
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimCenterType")]
        AcDimCenterType CenterType {
            // The centre type is read through the AcDimCenterType enum's integer.
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimCenterType")]
            get;
            // The setter passes the enum integer unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            set;
        }
        
        /// <summary>
        ///CenterMarkSize
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        double CenterMarkSize {
            // The centre mark size is a plain double.
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            get;
            // The setter writes the double as given.
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            set;
        }
        
        /// <summary>
        ///AltSuppressLeadingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        bool AltSuppressLeadingZeros {
            // The alternate leading-zero flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(48)]
            get;
            // The setter sends VARIANT_BOOL under DispId 48.
            [System.Runtime.InteropServices.DispIdAttribute(48)]
            set;
        }
        
        /// <summary>
        ///AltSuppressTrailingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        bool AltSuppressTrailingZeros {
            // The alternate trailing-zero flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(49)]
            get;
            // The setter passes VARIANT_BOOL under DispId 49.
            [System.Runtime.InteropServices.DispIdAttribute(49)]
            set;
        }
        
        /// <summary>
        ///AltSuppressZeroFeet
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        bool AltSuppressZeroFeet {
            // The alternate zero-feet flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            get;
            // The setter sends VARIANT_BOOL under DispId 50.
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            set;
        }
        
        /// <summary>
        ///AltSuppressZeroInches
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        bool AltSuppressZeroInches {
            // The alternate zero-inches flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            get;
            // The setter passes VARIANT_BOOL under DispId 51.
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            set;
        }
        
        /// <summary>
        ///AltToleranceSuppressLeadingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        bool AltToleranceSuppressLeadingZeros {
            // The alternate tolerance leading-zero flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            get;
            // The setter sends VARIANT_BOOL under DispId 52.
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            set;
        }
        
        /// <summary>
        ///AltToleranceSuppressTrailingZeros
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        bool AltToleranceSuppressTrailingZeros {
            // The alternate tolerance trailing-zero flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            get;
            // The setter passes VARIANT_BOOL under DispId 53.
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            set;
        }
        
        /// <summary>
        ///AltToleranceSuppressZeroFeet
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        bool AltToleranceSuppressZeroFeet {
            // The alternate tolerance zero-feet flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            get;
            // The setter sends VARIANT_BOOL under DispId 54.
            [System.Runtime.InteropServices.DispIdAttribute(54)]
            set;
        }
        
        /// <summary>
        ///AltToleranceSuppressZeroInches
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        bool AltToleranceSuppressZeroInches {
            // The alternate tolerance zero-inches flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            get;
            // The setter passes VARIANT_BOOL, closing the run of Alt* flags from DispId 48 to 55.
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            set;
        }
        
        /// <summary>
        ///SuppressZeroFeet
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        bool SuppressZeroFeet {
            // The primary zero-feet flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(56)]
            get;
            // The setter sends VARIANT_BOOL under DispId 56.
            [System.Runtime.InteropServices.DispIdAttribute(56)]
            set;
        }
        
        /// <summary>
        ///SuppressZeroInches
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool SuppressZeroInches {
            // The primary zero-inches flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            get;
            // The setter passes VARIANT_BOOL under DispId 57.
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            set;
        }
        
        /// <summary>
        ///ToleranceSuppressZeroFeet
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        bool ToleranceSuppressZeroFeet {
            // The tolerance zero-feet flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(58)]
            get;
            // The setter sends VARIANT_BOOL under DispId 58.
            [System.Runtime.InteropServices.DispIdAttribute(58)]
            set;
        }
        
        /// <summary>
        ///ToleranceSuppressZeroInches
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        bool ToleranceSuppressZeroInches {
            // The tolerance zero-inches flag is read as VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(59)]
            get;
            // The setter passes VARIANT_BOOL under DispId 59.
            [System.Runtime.InteropServices.DispIdAttribute(59)]
            set;
        }
        
        /// <summary>
        ///DimensionLineWeight
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT DimensionLineWeight {
            // The dimension line weight uses ACAD_LWEIGHT, the enum the entity-level Lineweight
            // property uses, but through its own DispId, 60.
            [System.Runtime.InteropServices.DispIdAttribute(60)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            get;
            // The setter sends the enum's integer, so undefined casts reach the server unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(60)]
            set;
        }
        
        /// <summary>
        ///ArrowheadSize
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        double ArrowheadSize {
            // The arrowhead size is a plain double.
            [System.Runtime.InteropServices.DispIdAttribute(61)]
            get;
            // The setter writes the double through without checking it.
            [System.Runtime.InteropServices.DispIdAttribute(61)]
            set;
        }
        
        /// <summary>
        ///Arrowhead1Type
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimArrowheadType")]
        AcDimArrowheadType Arrowhead1Type {
            // The first arrowhead type is read via AcDimArrowheadType.
            [System.Runtime.InteropServices.DispIdAttribute(62)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimArrowheadType")]
            get;
            // The setter passes the enum integer; the block-name properties further down are
            // separate members.
            [System.Runtime.InteropServices.DispIdAttribute(62)]
            set;
        }
        
        /// <summary>
        ///Arrowhead2Type
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimArrowheadType")]
        AcDimArrowheadType Arrowhead2Type {
            // The second arrowhead type uses the same enum as the first, under DispId 63.
            [System.Runtime.InteropServices.DispIdAttribute(63)]
            [return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcDimArrowheadType")]
            get;
            // The setter sends the enum integer unchanged.
            [System.Runtime.InteropServices.DispIdAttribute(63)]
            set;
        }
        
        /// <summary>
        ///Measurement
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        double Measurement {
            // Read-only: the measured value is returned as a double, and no setter slot is
            // declared, so it cannot be assigned from C#.
            [System.Runtime.InteropServices.DispIdAttribute(64)]
            get;
        }
        
        /// <summary>
        ///Arrowhead1Block
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        string Arrowhead1Block {
            // The first arrowhead block name is returned as a BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(65)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the name as a default BSTR. The managed side does not check whether
            // the block exists.
            [System.Runtime.InteropServices.DispIdAttribute(65)]
            set;
        }
        
        /// <summary>
        ///Arrowhead2Block
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        string Arrowhead2Block {
            // The second arrowhead block name is returned as a BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(66)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the name as a BSTR under DispId 66.
            [System.Runtime.InteropServices.DispIdAttribute(66)]
            set;
        }
        
        /// <summary>
        ///DimensionLinetype
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        string DimensionLinetype {
            // The dimension linetype name is returned as a BSTR. Its DispId jumps to 80, which
            // doesn't affect its slot.
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The final setter sends the name as a default BSTR. It holds the last vtable slot, so
            // any member appended after it must also come after it in the server's layout.
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            set;
        }
    }
}
