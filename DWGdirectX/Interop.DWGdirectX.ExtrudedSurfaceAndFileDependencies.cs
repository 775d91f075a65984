#pragma warning disable 1591

namespace DWGdirectX {
    
    
    /// <summary>
    /// Represents an extruded surface object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("91D470C0-CAB6-49F8-B13B-83D53527933A")]
    public interface IAcadExtrudedSurface : IAcadSurface {
        
        /// <summary>
        /// <para>Gets the AutoCAD-generated handle of the AutoCAD entity. (Read-only).</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {
            // The derived interface re-declares every inherited entity member because COM interop
            // does not lay out a base interface's slots for a derived ComImport interface. Member
            // order here fixes each vtable slot, so keep it unchanged even where the DispIds look
            // out of sequence. The getter's DispId must equal the property's DispId, or
            // early-bound and late-bound calls reach different members. The handle arrives as a
            // BSTR and is copied into a new managed string on each read.
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>Gets the name of an AutoCAD entity's class.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {
            // This getter marshals a BSTR like Handle does. It reports the entity's class name as
            // a string, separate from the hidden EntityName and EntityType members further down.
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>Gets extended data (XData) associated with an AutoCAD entity. Used for application-defined data.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetXData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// <para>Sets extended data (XData) for an AutoCAD entity. Used for application-defined data.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetXData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// <para>Removes an AutoCAD entity from its owner collection.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// <para>Gets the AutoCAD entity's object ID. (Read-only).</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {
            // The object ID is declared as a 32-bit int. Callers that compare it with OwnerID or
            // with IDs from other interfaces should keep it as int so no sign or width conversion
            // changes the value.
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// <para>Gets the current active application. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {
            // Marshaling as IDispatch gives a late-bound object with no static type. To use its
            // members, cast it to the matching COM interface or call it through reflection or
            // dynamic dispatch.
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// <para>Gets the AcadDatabase object associated with a document. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        IAcadDatabase Database {
            // FHidden only hides the member from type-library browsers. It stays callable and
            // keeps its slot, so removing it would shift every later vtable entry.
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>Determines whether the object has an extension dictionary. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {
            // By default a bool in a COM interface method marshals as VARIANT_BOOL, where true is
            // -1 and false is 0. The interop layer converts it to a managed bool on return.
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// <para>Gets the extension dictionary of the object.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// <para>Gets the AutoCAD object ID of the AutoCAD entity's owner. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {
            // The owner ID uses the same 32-bit int form as ObjectID, so the two values can be
            // compared directly.
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// <para>Gets the parent document of the entity. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {
            // The document comes back as IDispatch, like Application, and has to be cast before
            // its members can be used.
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// <para>Erases the AutoCAD entity from a document.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Erase();
        
        /// <summary>
        /// <para>Gets or sets an AcadAcCmColor object (an AutoCAD color object) for the AutoCAD entity.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        IAcadAcCmColor TrueColor {
            // The getter returns a runtime-callable wrapper around a COM colour object. Changes
            // made through that object may not reach the entity until the object is assigned back
            // through the setter.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter marshals the colour as an interface pointer. Passing null sends a null
            // pointer, and how that is handled depends on the component.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the layer name of the entity.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer {
            // The layer name is marshaled as a BSTR in both directions.
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // A null string is marshaled as a null BSTR, which is not the same as an empty BSTR.
            // Whether an unknown layer name is rejected depends on the component.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the linetype name of the AutoCAD object.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype {
            // The linetype name is marshaled as a BSTR, following the same pattern as Layer.
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The linetype name goes in by value as a BSTR. Both accessors must keep DispId 1282.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the linetype scale for the AutoCAD object.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale {
            // The ACAD_NOUNITS alias only tags the type for the type library. The value stays a
            // plain double, and the marshaler applies no unit conversion.
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The scale is passed as a raw double. The alias has no effect on its value.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Determines whether or not the entity is visible. If Visible is true, the entity is visible. If Visible is False, the entity is invisible.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible {
            // The visibility flag is a VARIANT_BOOL converted to a managed bool.
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The visibility setter marshals the bool as VARIANT_BOOL, where true becomes -1.
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Returns an array of AutoCAD entities created by radially copying (rotating) the entity about a specified center point.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.In()] int NumberOfObjects, [System.Runtime.InteropServices.In()] double AngleToFill, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// <para>Copies the object in a rectangular pattern. Specify the number of rows, columns, and levels, in addition to the distance between rows, columns, and levels.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.In()] int NumberOfRows, [System.Runtime.InteropServices.In()] int NumberOfColumns, [System.Runtime.InteropServices.In()] int NumberOfLevels, [System.Runtime.InteropServices.In()] double DistBetweenRows, [System.Runtime.InteropServices.In()] double DistBetweenCols, [System.Runtime.InteropServices.In()] double DistBetweenLevels);
        
        /// <summary>
        /// <para>Highlights or unhighlights individual entities. You can specify that the Value parameter be true to highlight an entity, or false to unhighlight an entity that has previously been highlighted.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Highlight([System.Runtime.InteropServices.In()] bool HighlightFlag);
        
        /// <summary>
        /// <para>Makes a copy of an existing AutoCAD entity.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        
        /// <summary>
        /// <para>Moves an AutoCAD entity from the given point to another given point.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// <para>Rotates an AutoCAD entity around a base point by the given rotation angle.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In()] double RotationAngle);
        
        /// <summary>
        /// <para>Rotates the object around a specified line in 3D space. You must specify two different points to define the 3D rotation axis (point1 and point2).</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In()] double RotationAngle);
        
        /// <summary>
        /// <para>Mirrors the object across a specified line defined by two points.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// <para>Mirrors the object across a plane in 3D space defined by three points.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// <para>Enlarges or shrinks an object relative to a base point by the given scale factor.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScaleEntity([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In()] double ScaleFactor);
        
        /// <summary>
        /// <para>Moves, scales, and/or rotates the entity in 3D space.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformBy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// <para>Updates an AutoCAD object's current screen display.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// <para>Gets the bounding box for the AutoCAD entity. The bounding box is the orthogonal box into which the entire AutoCAD object fits.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// <para>Gets the intersection points of two AutoCAD entities. You can choose whether the intersection should be calculated directly or extended.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IntersectWith([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// <para>Gets or sets the plot style name of the entity.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName {
            // The plot style name is marshaled as a BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The plot style name goes in as a BSTR. Both accessors share DispId 1299 with the
            // property.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the lineweight value of the AutoCAD entity.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight {
            // The enum crosses the boundary as its 32-bit underlying integer. A value outside the
            // declared enum members still passes through unchanged, because the marshaler does no
            // checking.
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            get;
            // The setter also sends the raw integer of the enum, with no range check on the
            // managed side.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Returns an hyperlink object for accessing existing hyperlinks within the object. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        IAcadHyperlinks Hyperlinks {
            // Each read returns a wrapper for the hyperlinks collection. Release it with
            // Marshal.ReleaseComObject when the COM reference must be dropped at a known point.
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// <para>Gets or sets the material for the object.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material {
            // The material name is marshaled as a BSTR. Its DispId of 1399 sits between the
            // entity's other IDs, and it must not be reordered relative to the vtable.
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The material name goes in as a BSTR by value.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets the class name of the entity. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName {
            // This getter is hidden from browsers but still occupies a vtable slot, like the other
            // hidden members.
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>Gets an enumerator value indicating the AutoCAD entity type. (Read-only).</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType {
            // The entity type is a plain int, not an enum, so the meaning of each value is not
            // fixed by this interface.
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// <para>Gets or sets the color of the AutoCAD entity.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color {
            // This hidden getter keeps the older enum-based colour access alongside TrueColor, and
            // both remain reachable. The enum marshals as its 32-bit integer.
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            get;
            // The setter sends the ACAD_COLOR integer unchanged, and its hidden flag must match
            // the getter's.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets a string representing the actual surface type of the surface object.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string SurfaceType {
            // The surface-specific members use small DispIds such as 1, 2, 3, 4, 10 and 11 that do
            // not overlap the 1024-and-up entity IDs. A clash would send late-bound calls to the
            // wrong member.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// <para>Gets or sets the number of isolines on the U axis of the surface.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int UIsolineDensity {
            // The U isoline count is a 32-bit int. Negative values are not rejected on the managed
            // side.
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the count through unchanged, and the component decides which
            // values it accepts.
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the number of isolines on the V axis of the surface.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int VIsolineDensity {
            // The V isoline count follows the same int marshaling as UIsolineDensity.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The value goes in as a 32-bit int with no managed validation.
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the extruded height of the surface object.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double Height {
            // The extrusion height is a plain double, and no unit alias is applied.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The height is passed unchanged to the component.
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Gets or sets the taper angle of an extruding surface in radians.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
        double TaperAngle {
            // The ACAD_ANGLE alias is type metadata only. The value is a double in radians per the
            // summary, so 30 degrees is passed as about 0.5236.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            get;
            // The setter expects radians. Passing 30 where 30 degrees is meant gives an angle of
            // about 1719 degrees.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// <para>Returns a vector indicating the direction of an extruded surface. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        object Direction {
            // The direction comes back as a VARIANT unpacked into an object. Its runtime type
            // depends on what the component puts in the VARIANT, so check the type before casting.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// Represents the FileDependencies collection.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("DA84BC48-A8C9-45CC-B042-07B8C95CD0E4")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IAcadFileDependencies : System.Collections.IEnumerable {
        
        /// <summary>
        /// <para>Retrieves a reference to the AcadFileDependency object whose Index matches the specified parameter.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAcadFileDependency Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// <para>Returns the enumerator for this collection.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// <para>Gets the application object. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Application {
            // In this collection interface DispId 1 is Application, and this does not conflict
            // with SurfaceType's DispId 1 because DispIds only need to be unique within one
            // interface. Item uses DispId 0 as the default member, and GetEnumerator uses
            // DISPID_NEWENUM (-4) so that foreach works through the EnumVARIANT custom marshaler.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// <para>Gets the number of objects in the collection. (Read-only)</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count {
            // The count is a 32-bit int. The Index parameters of RemoveEntry and UpdateEntry are
            // ints that come from CreateEntry or IndexOf, while Item takes its Index as a VARIANT.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// <para>Adds an entry to the file dependencies collection that associates an identifier with a file. The result is the index of the entry.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CreateEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feature, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullFileName, [System.Runtime.InteropServices.In()] bool AffectsGraphics, [System.Runtime.InteropServices.In()] bool noIncrement);
        
        /// <summary>
        /// <para>Gets the index of the file dependency collection entry with the given identifier and with the given fully qualified filename.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IndexOf([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Feature, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullFileName);
        
        /// <summary>
        /// <para>Removes the entry with the given index from the file dependencies collection.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveEntry([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool forceRemove);
        
        /// <summary>
        /// <para>Updates the entry with the given index in the file dependencies collection.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateEntry([System.Runtime.InteropServices.In()] int Index);
    }
}
#pragma warning restore 1591
