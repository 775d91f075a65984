/*
 * Declares an entity object that managed code reaches through COM. No member has a managed body;
 * the runtime routes every call to the COM object behind the wrapper. The interface is dual:
 * early-bound calls use vtable slots taken from declaration order, while late-bound callers use
 * the DispId values. Strings cross as BSTR, point-style arguments as VARIANT-wrapped objects, and
 * object results as IDispatch or typed interfaces. The DispIds are not in numeric order, so member
 * order has to follow the type library rather than the numbers.
 */
namespace DWGdirectX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// AcadEntity Interface
    /// </summary>
    [Guid("FFE64704-CEBD-4C88-A867-E7C821AFE488")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAcadEntity : DWGdirectX.IAcadObject
    {
        /// <summary>
        /// Handle (read-only): String
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            // A ComImport interface lays out only the members it declares itself. Any slots a base
            // COM interface needs must therefore appear here, in that interface's order, ahead of
            // the entity-specific members. Moving Handle through Document would shift every later
            // early-bound slot.
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ObjectName (read-only): String
        /// </summary>
        [DispId(1025)]
        string ObjectName
        {
            // The getter repeats its property's DispId, 1025. If the members are ever renumbered,
            // the property and accessor ids have to stay equal.
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method GetXData
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXData([In(), MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, 
            [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Method SetXData
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetXData([In(), MarshalAs(UnmanagedType.Struct)] object XDataType, [In(), MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Method Delete
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// ObjectID (read-only): Long
        /// </summary>
        [DispId(1029)]
        int ObjectID
        {
            // The type library's Long is 32 bits wide, so this is an int. Widening it to a 64-bit
            // long would change the marshaled signature and break the call.
            [DispId(1029)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Application (read-only): Object
        /// </summary>
        [DispId(1030)]
        object Application
        {
            // Marshaled as IDispatch, so the result is an untyped object. Callers reach its
            // members by late binding or by casting to a COM interface it implements.
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Database (read-only): AcadDatabase
        /// </summary>
        [DispId(1031)]
        DWGdirectX.IAcadDatabase Database
        {
            // Unlike Application, this is marshaled as Interface, so the wrapper comes back
            // already typed as IAcadDatabase. FHidden only hides the member from type-library
            // browsers; it stays callable.
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// HasExtensionDictionary (read-only): Boolean
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            // A bool in a COM interface member marshals by default as VARIANT_BOOL, where true is
            // -1 and false is 0. The runtime turns that into a managed bool.
            [DispId(1032)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method GetExtensionDictionary
        /// </summary>
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DWGdirectX.IAcadDictionary GetExtensionDictionary();

        /// <summary>
        /// OwnerID (read-only): Long
        /// </summary>
        [DispId(1034)]
        int OwnerID
        {
            // Returned as a raw 32-bit int, in the same form as ObjectID, with no conversion
            // applied by the wrapper.
            [DispId(1034)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Document (read-only): Object
        /// </summary>
        [DispId(1035)]
        object Document
        {
            // Like Application, this comes back as an untyped IDispatch object. A null interface
            // pointer from the COM side arrives as null.
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method Erase
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase();

        /// <summary>
        /// TrueColor: AcadAcCmColor
        /// </summary>
        [DispId(1302)]
        DWGdirectX.IAcadAcCmColor TrueColor
        {
            // The getter and setter share DispId 1302. Late-bound callers choose between them with
            // the property-get or property-put invoke flag, not by a different id.
            [DispId(1302)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // The value is marked In, so the marshaler passes the interface pointer to the entity
            // and reads nothing back into the caller's reference.
            [DispId(1302)]
            [param: In(), MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Layer: String
        /// </summary>
        [DispId(1281)]
        string Layer
        {
            // Layer is exchanged as a BSTR. The marshaler converts the native string into a new
            // managed string and frees the native one.
            [DispId(1281)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // A null managed string is sent as a null BSTR. How the entity treats a null or empty
            // name is decided on the COM side, not in this wrapper.
            [DispId(1281)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Linetype: String
        /// </summary>
        [DispId(1282)]
        string Linetype
        {
            // Read as a BSTR and converted into a new managed string on each get, so repeated
            // reads return separate string instances.
            [DispId(1282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // The value is passed In only. The marshaler builds a BSTR from the managed string for
            // the call and frees it afterwards.
            [DispId(1282)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// LinetypeScale: Double
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale
        {
            // ComAliasName only records the type library's alias for this double. It changes
            // neither the marshaled type nor the range of allowed values.
            [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [DispId(1283)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // The setter sends a plain 8-byte double. Any check on zero, negative or very large
            // scales happens inside the COM object, not here.
            [DispId(1283)]
            [param: In(), ComAliasName("DWGdirectX.ACAD_NOUNITS")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Visible: Boolean
        /// </summary>
        [DispId(1284)]
        bool Visible
        {
            // Read as VARIANT_BOOL, following the same true -1, false 0 rule as
            // HasExtensionDictionary.
            [DispId(1284)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // On set, managed true is sent as -1 and false as 0.
            [DispId(1284)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Method ArrayPolar
        /// </summary>
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In(), MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        /// Method ArrayRectangular
        /// </summary>
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, 
            [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);

        /// <summary>
        /// Method Highlight
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Highlight([In()] bool HighlightFlag);

        /// <summary>
        /// Method Copy
        /// </summary>
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Copy();

        /// <summary>
        /// Method Move
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In(), MarshalAs(UnmanagedType.Struct)] object FromPoint, [In(), MarshalAs(UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        /// Method Rotate
        /// </summary>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In(), MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);

        /// <summary>
        /// Method Rotate3D
        /// </summary>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate3D([In(), MarshalAs(UnmanagedType.Struct)] object Point1, [In(), MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);

        /// <summary>
        /// Method Mirror
        /// </summary>
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror([In(), MarshalAs(UnmanagedType.Struct)] object Point1, [In(), MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// Method Mirror3D
        /// </summary>
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Mirror3D([In(), MarshalAs(UnmanagedType.Struct)] object Point1, [In(), MarshalAs(UnmanagedType.Struct)] object Point2, 
            [In(), MarshalAs(UnmanagedType.Struct)] object point3);

        /// <summary>
        /// Method ScaleEntity
        /// </summary>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScaleEntity([In(), MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);

        /// <summary>
        /// Method TransformBy
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformBy([In(), MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        /// Method Update
        /// </summary>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// Method GetBoundingBox
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBoundingBox([Out(), MarshalAs(UnmanagedType.Struct)] out object MinPoint, [Out(), MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// Method IntersectWith
        /// </summary>
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object IntersectWith([In(), MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In(), ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);

        /// <summary>
        /// PlotStyleName: String
        /// </summary>
        [DispId(1299)]
        string PlotStyleName
        {
            // PlotStyleName is read as a BSTR and follows the same string rules as Layer and
            // Linetype.
            [DispId(1299)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // Sent In only as a temporary BSTR. A null managed string goes across as a null BSTR.
            [DispId(1299)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Lineweight: ACAD_LWEIGHT
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight
        {
            // The return carries the ACAD_LWEIGHT alias for documentation only. The value is
            // marshaled as that type's underlying representation, without conversion.
            [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [DispId(1300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // Whatever value the caller casts to ACAD_LWEIGHT passes through unchanged; this
            // wrapper performs no range check before the COM call.
            [DispId(1300)]
            [param: In(), ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Hyperlinks (read-only): AcadHyperlinks
        /// </summary>
        [DispId(1301)]
        DWGdirectX.IAcadHyperlinks Hyperlinks
        {
            // Read-only, with no setter. The collection arrives as a wrapper already typed as
            // IAcadHyperlinks.
            [DispId(1301)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Material: String
        /// </summary>
        [DispId(1399)]
        string Material
        {
            // Material is read as a BSTR name, using the same marshaling rules as Layer.
            [DispId(1399)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // The setter sends the string In only, so nothing is written back into the caller's
            // argument.
            [DispId(1399)]
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// EntityName (read-only): String
        /// </summary>
        [DispId(1397)]
        string EntityName
        {
            // FHidden keeps EntityName out of type browsers, but both early-bound and late-bound
            // calls still reach it.
            [DispId(1397)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// EntityType (read-only): AcMaxEntity
        /// </summary>
        [DispId(1398)]
        int EntityType
        {
            // Declared as a plain int, so callers receive the raw 32-bit number and must interpret
            // it themselves.
            [DispId(1398)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// color: ACAD_COLOR
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color
        {
            // The lowercase color property is hidden from browsers. Both accessors carry DispId
            // 1280 and the ACAD_COLOR alias, which sits alongside TrueColor's separate id, 1302.
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            // The setter passes its value In only. Late-bound callers reach it with a property-put
            // invoke on DispId 1280.
            [DispId(1280)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In(), ComAliasName("DWGdirectX.ACAD_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
