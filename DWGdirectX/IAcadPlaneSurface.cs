/*
 * Exposes a COM plane-surface object to .NET through interop, as one interface whose members are
 * all stubs implemented by the runtime. ComImport with the GUID makes a cast of a COM object to
 * this interface a QueryInterface for that IID, and a failing HRESULT comes back as an exception
 * because no member uses PreserveSig. With no InterfaceType attribute the interface is dual:
 * early-bound calls use vtable slots after the seven IUnknown and IDispatch slots, in declaration
 * order, while late-bound calls use each DispId. Strings cross as BSTR, object parameters marked
 * Struct as VARIANT, and object results as IDispatch or interface pointers.
 */
namespace DWGdirectX {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The interface IAcadPlaneSurface wraps the COM type AcadPlaneSurface
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FFCCA3F9-8BB7-4693-B7F7-07EFDF4DE8A9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IAcadPlaneSurface : IAcadSurface {
        
        /// <summary>
        /// Each accessor takes one vtable slot in the order written, so moving, removing or
        /// inserting a member shifts every later slot and sends early-bound calls to the wrong COM
        /// method; the DispId only steers late-bound IDispatch calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {
            // BStr makes the marshaler copy the returned BSTR into a managed string and then free
            // the native one, so the caller owns only the managed copy.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only, so only a getter slot is reserved here; adding a setter would insert a slot
        /// and shift every member below it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// AppName goes out as an in-only BSTR, and the two results come back through out
        /// parameters, each a VARIANT that the marshaler turns into a managed object; a VARIANT
        /// holding a SAFEARRAY arrives as a managed array, so callers must check the runtime type
        /// before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        void GetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Both arguments are built as in-only VARIANTs from whatever managed objects are passed;
        /// the compiler checks nothing about their shape, so a value the COM object rejects fails
        /// only at call time, as the exception raised for its HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        void SetXData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// Takes and returns nothing, so the only signal a caller gets from a failed call is the
        /// exception thrown for its HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        void Delete();
        
        /// <summary>
        /// ObjectID here and OwnerID below are plain 32-bit ints, passed through with no BSTR or
        /// VARIANT conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            get;
        }
        
        /// <summary>
        /// Application here and Document below are typed object but marshaled as IDispatch, so the
        /// caller gets a runtime-callable wrapper that must be cast to a suitable interface or used
        /// late-bound through dynamic or reflection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Unlike Application, this result is marshaled as a typed interface pointer and arrives
        /// already as an IAcadDatabase wrapper; the TypeLibFunc flag is type-library metadata and
        /// does not change how the call is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        IAcadDatabase Database {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A bool with no MarshalAs travels as VARIANT_BOOL under COM interop defaults, which holds
        /// for every bool member and parameter in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            get;
        }
        
        /// <summary>
        /// The result is marshaled as an interface pointer and surfaces as an IAcadDictionary
        /// wrapper; as with every member, a failing HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        IAcadDictionary GetExtensionDictionary();
        
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Erase carries DispId 1141, outside the 1024–1035 run before it; DispIds need not be
        /// contiguous or ordered, because early binding depends only on the slot given by
        /// declaration position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void Erase();
        
        /// <summary>
        /// The getter returns an interface pointer wrapped as IAcadAcCmColor; the setter's In
        /// attribute makes its argument in-only, so nothing is copied back after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        IAcadAcCmColor TrueColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            
            // The setter follows the getter in the vtable; swapping get and set inside any
            // property in this interface would swap their slots as well.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            set;
        }
        
        /// <summary>
        /// Layer and Linetype below are read-write BSTR properties: the getter copies and frees the
        /// returned BSTR, and the setter builds a fresh BSTR from the managed string for the length
        /// of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type-library alias of the value's type; the value still
        /// marshals as a plain double, so no unit conversion happens in this layer.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        double LinetypeScale {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            set;
        }
        
        /// <summary>
        /// Read-write bool, marshaled as VARIANT_BOOL in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            set;
        }
        
        /// <summary>
        /// The count and angle go by value and the center as a VARIANT; the result is also a
        /// VARIANT, so its runtime type depends on what the COM object returns, such as a managed
        /// array when it holds a SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        object ArrayPolar([System.Runtime.InteropServices.InAttribute()] int NumberOfObjects, [System.Runtime.InteropServices.InAttribute()] double AngleToFill, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// The six parameters are positional in the COM signature: ArrayRectangular(2, 3, 1, ...)
        /// sends 2 as NumberOfRows and 3 as NumberOfColumns, and renaming parameters here would not
        /// change which value goes where.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        object ArrayRectangular([System.Runtime.InteropServices.InAttribute()] int NumberOfRows, [System.Runtime.InteropServices.InAttribute()] int NumberOfColumns, [System.Runtime.InteropServices.InAttribute()] int NumberOfLevels, [System.Runtime.InteropServices.InAttribute()] double DistBetweenRows, [System.Runtime.InteropServices.InAttribute()] double DistBetweenCols, [System.Runtime.InteropServices.InAttribute()] double DistBetweenLevels);
        
        /// <summary>
        /// The flag crosses as VARIANT_BOOL like the other bool members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        void Highlight([System.Runtime.InteropServices.InAttribute()] bool HighlightFlag);
        
        /// <summary>
        /// The copy comes back as an IDispatch wrapper typed object; casting it to this interface
        /// performs a QueryInterface and throws InvalidCastException if the object does not support
        /// this IID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        object Copy();
        
        /// <summary>
        /// Both points are in-only VARIANTs; a managed double[] passed here is marshaled as a
        /// SAFEARRAY of doubles inside the VARIANT, and nothing in this layer checks its length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// The base point is a VARIANT while the angle travels by value as an unconverted double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Two VARIANT points and a double, like Rotate; nothing here converts or validates the
        /// points, so any check happens on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] double RotationAngle);
        
        /// <summary>
        /// Mirror and Mirror3D below return the new object as IDispatch typed object, unlike Move
        /// and Rotate, which return nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        object Mirror([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// Takes a third VARIANT point; C# named arguments must use the parameter names exactly as
        /// declared here, including point3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        object Mirror3D([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// The factor is passed by value with no range check in this layer, so a zero or negative
        /// value reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        void ScaleEntity([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor);
        
        /// <summary>
        /// The matrix crosses as one VARIANT; a managed double[,] would marshal as a
        /// two-dimensional SAFEARRAY whose shape only the COM object checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        void TransformBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        void Update();
        
        /// <summary>
        /// Both corners come back through out VARIANT parameters rather than a return value, so the
        /// caller declares two object variables and converts each, for example to double[] when the
        /// VARIANT held a SAFEARRAY of doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The other object goes in as an IDispatch pointer, so the marshaler accepts any COM
        /// object exposing IDispatch; the AcExtendOption enum is passed as its underlying integer,
        /// and the result is a VARIANT converted to a managed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        object IntersectWith([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// Read-write BSTR, marshaled the same way as Layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            set;
        }
        
        /// <summary>
        /// Typed with the ACAD_LWEIGHT enum, so it marshals as that enum's underlying integer in
        /// both directions; ComAliasName only records the alias name.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        ACAD_LWEIGHT Lineweight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            set;
        }
        
        /// <summary>
        /// Read-only: the collection comes back as an IAcadHyperlinks wrapper and no setter slot
        /// exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        IAcadHyperlinks Hyperlinks {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-write BSTR, marshaled like Layer and PlotStyleName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            set;
        }
        
        /// <summary>
        /// EntityName and EntityType below are read-only and carry a TypeLibFunc flag, which is
        /// metadata only and does not alter marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            get;
        }

        /// <summary>
        /// Declared after EntityType though its DispId 1280 is lower than every entity DispId
        /// above; the vtable slot follows this position, while late-bound calls use 1280, and C#
        /// callers must write the name as color.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        ACAD_COLOR color {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
            [param:System.Runtime.InteropServices.In()]
            [param:System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            set;
        }
        
        /// <summary>
        /// From here the DispIds restart at small values, 1, 10 and 11, yet these members still
        /// take the vtable slots directly after color, in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string SurfaceType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-write int passed by value; no range is enforced here, so any int, zero and negative
        /// included, reaches the COM setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int UIsolineDensity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            set;
        }
        
        /// <summary>
        /// Same marshaling as UIsolineDensity; these are the last slots, so a new member can only
        /// be appended after this one without shifting the slots of existing members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int VIsolineDensity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param:System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            set;
        }
    }
}
