namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Both the declaration order and the inheritance of this interface matter. A ComImport
    /// interface does not inherit the vtable slots of IAcadOle, so every member of the base has to
    /// be declared again here, in the slot order the native type defines. The runtime binds
    /// early-bound calls by position. If a member is moved, inserted or removed, calls land on the
    /// wrong native function with no error raised. TypeLibType(4160) marks the interface as both
    /// dual and dispatchable, so late-bound callers reach the same members by DispId instead of by
    /// slot.
    /// </summary>
    [Guid("39614E96-FFD9-42EA-99F0-FD7DC498D9B6")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IQualenixOle : IAcadOle
    {
        /// <summary>
        /// Handle comes back as a BSTR, and the marshaler converts it to a managed string. ObjectID
        /// (1029) gives the session-local integer form of the same identity. That integer is only
        /// meaningful within the active session, so store the handle string when an object has to
        /// be found again later.
        /// </summary>
        [DispId(1024)]
        string Handle { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1024)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// ObjectName is read-only and marshaled from a BSTR. It sits in the slot immediately after
        /// Handle, and the two must keep this order to match the native layout.
        /// </summary>
        [DispId(1025)]
        string ObjectName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1025)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// @SUMMARY Get XData attached to this entity
        /// </summary>
        /// <param name="XDataType">
        /// @PARAM XDataType ( OUT, OPTIONAL ) : Codes specifying the data passed in the XDataValue parameter, as documented in the DXF Reference
        /// </param>
        /// <param name="XDataValue">
        /// @PARAM XDataValue ( OUT, OPTIONAL ) : XData values
        /// </param>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXData([In] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// @SUMMARY Set XData for this entity
        /// </summary>
        /// <param name="XDataType">
        /// @PARAM XDataType ( IN, OPTIONAL ) : Codes specifying the data passed in the XDataValue parameter, as documented in the DXF Reference
        /// </param>
        /// <param name="XDataValue">
        /// @PARAM XDataValue ( IN, OPTIONAL ) : XData values
        /// </param>
        /// <remarks>
        /// XDataType is an integer array that determines the type of each element in the XDataValue array. For external interfaces,
        /// XDataValue may be of type VariantArray.
        /// </remarks>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXData([In] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        /// <summary>
        /// @SUMMARY Delete this Object
        /// </summary>
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        
        /// <summary>
        /// @SUMMARY Returns the handle as a integer value in an active session
        /// </summary>
        [DispId(1029)]
        int ObjectID { [DispId(1029)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// @SUMMARY Get the application object of the parent document.
        /// </summary>
        [DispId(1030)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(1030)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// @SUMMARY Get the parent database.
        /// </summary>
        [DispId(1031)]
        IAcadDatabase Database { [return: MarshalAs(UnmanagedType.Interface)] [TypeLibFunc(64)] [DispId(1031)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Check HasExtensionDictionary before calling GetExtensionDictionary when the code must
        /// not create or depend on a dictionary that may not exist yet. This getter only reports
        /// whether one is present and returns a plain COM boolean.
        /// </summary>
        [DispId(1032)]
        bool HasExtensionDictionary { [DispId(1032)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// GetExtensionDictionary returns the dictionary as a COM interface pointer wrapped in a
        /// runtime callable wrapper. The caller owns that reference for as long as the wrapper
        /// lives.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcadDictionary GetExtensionDictionary();
        /// <summary>
        /// OwnerID is the same kind of session-local integer as ObjectID, and it identifies the
        /// object that owns this one. It is valid only within the active session and should not be
        /// stored as a lasting reference.
        /// </summary>
        [DispId(1034)]
        int OwnerID { [DispId(1034)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// @SUMMARY Get the document object of the parent document.
        /// </summary>
        [DispId(1035)]
        object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(1035)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// @SUMMARY Place holder function to erase an object from a database
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(1141)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Erase();
        
        /// <summary>
        /// @SUMMARY Returns/sets a true color object which specifies a 24-bit color
        /// </summary>
        [DispId(1302)]
        IAcadAcCmColor TrueColor { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1302)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.Interface)] [param: In] [DispId(1302)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the Layer name for this object
        /// </summary>
        [DispId(1281)]
        string Layer { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1281)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(1281)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the linetype for this object
        /// </summary>
        [DispId(1282)]
        string Linetype { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1282)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(1282)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the global linetype scale for this object
        /// </summary>
        [DispId(1283)]
        [ComAliasName("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale { [return: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [DispId(1283)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: ComAliasName("DWGdirectX.ACAD_NOUNITS")] [param: In] [DispId(1283)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the visibility of the object.
        /// </summary>
        [DispId(1284)]
        bool Visible { [DispId(1284)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(1284)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Creates a polar array
        /// </summary>
        /// <param name="NumberOfObjects">
        /// @PARAM NumberOfObjects ( IN ) : number of objects that go to the array
        /// </param>
        /// <param name="AngleToFill">
        /// @PARAM AngleToFill ( IN ) : the angle to fill in array (in radians)
        /// </param>
        /// <param name="CenterPoint">
        /// @PARAM CenterPoint ( IN, OPTIONAL ) : the center point about which to make a pattern
        /// </param>
        /// <returns>
        /// Returns an array of AcDbEntities.
        /// </returns>
        /// <remarks>
        /// Returns an array containing all AcDbEntity objects created during the operation. The Array returned is always zero
        /// based, regardless of the Option Base setting in the host application and end user code.
        /// </remarks>
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// @SUMMARY Creates a rectangular array
        /// </summary>
        /// <param name="NumberOfRows">
        /// @PARAM NumberOfRows ( IN ) : number of rows
        /// </param>
        /// <param name="NumberOfColumns">
        /// @PARAM NumberOfColumns ( IN ) : number of columns
        /// </param>
        /// <param name="NumberOfLevels">
        /// @PARAM NumberOfLevels ( IN ) : number of levels
        /// </param>
        /// <param name="DistBetweenRows">
        /// @PARAM DistBetweenRows ( IN ) : the distance between corrersponding parts of two neighborhood rows
        /// </param>
        /// <param name="DistBetweenCols">
        /// @PARAM DistBetweenCols ( IN ) : the distance between corrersponding parts of two neighborhood cols
        /// </param>
        /// <param name="DistBetweenLevels">
        /// @PARAM DistBetweenLevels ( IN ) : the distance between corrersponding parts of two neighborhood levels
        /// </param>
        /// <returns>
        /// Returns an array of AcDbEntities.
        /// </returns>
        /// <remarks>
        /// This method allows you to trigger the object to create a repetitious pattern involving the three dimensions, depending
        /// on the input values.
        /// 
        /// The ArrayRectangular method returns an array containing all AcDbEntity objects created during the operation. The Array
        /// returned is always zero based, regardless of the Option Base setting in the host application and end user code.
        /// </remarks>
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        /// <summary>
        /// @SUMMARY Highlights the object
        /// </summary>
        /// <param name="HighlightFlag">
        /// @PARAM HighlightFlag ( IN ) : The HighlightFlag argument indicates True to enable and False to disable highlighting.
        /// </param>
        /// <remarks>
        /// These highlighted entities remain highlighted until you use this method (or another method that calls it) to turn off
        /// the highlighting. Highlighting is also turned off when a command is begun that would regenerate or update the display.
        /// </remarks>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Highlight([In] bool HighlightFlag);
        
        /// <summary>
        /// @SUMMARY Returns a copy of an object
        /// </summary>
        /// <returns>
        /// Returns a clone object of type AcDbEntity
        /// </returns>
        /// <remarks>
        /// Copy duplicates the object and returns a pointer to the clone.
        /// </remarks>
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Copy();
        
        /// <summary>
        /// @SUMMARY Moves an object
        /// </summary>
        /// <param name="FromPoint">
        /// @PARAM FromPoint ( IN ) : The initial location of the entity.
        /// </param>
        /// <param name="ToPoint">
        /// @PARAM ToPoint ( IN ) : The new location of the entity.
        /// </param>
        /// <remarks>
        /// FromPoint and ToPoint are specified relative to the entity's base point.
        /// </remarks>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// @SUMMARY Rotates an entity in the XY plane
        /// </summary>
        /// <param name="BasePoint">
        /// @PARAM BasePoint ( IN ) : The point about which the grip entity is rotated.
        /// </param>
        /// <param name="RotationAngle">
        /// @PARAM RotationAngle ( IN ) : The angle (in radians) through which the grip entity is rotated.
        /// </param>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        
        /// <summary>
        /// @SUMMARY Rotates an entity in 3D space.
        /// </summary>
        /// <param name="Point1">
        /// @PARAM Point1 ( IN ) : the first point of the axis
        /// </param>
        /// <param name="Point2">
        /// @PARAM Point2 ( IN ) : the second point of the axis
        /// </param>
        /// <param name="RotationAngle">
        /// @PARAM RotationAngle ( IN ) : The angle (in radians) through which the grip entity is rotated.
        /// </param>
        /// <remarks>
        /// The points defining the axis do not have to be in the same plane as the entity being rotated, or in the same plane as
        /// each other. The direction of the axis is defined to run from Point1 to Point2.
        /// </remarks>
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        
        /// <summary>
        /// @SUMMARY Mirrors an object about a line in the XY plane
        /// </summary>
        /// <param name="Point1">
        /// @PARAM Point1 ( IN ) : The first point of the mirror line
        /// </param>
        /// <param name="Point2">
        /// @PARAM Point2 ( IN ) : The second point of the mirror line
        /// </param>
        /// <returns>
        /// Returns an object of type AcDbEntity.
        /// </returns>
        /// <remarks>
        /// Mirror takes (Point1, Point2) to define a line about which to mirror the grip entity, returning the mirrored version.
        /// </remarks>
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Mirror([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2);

        /// <summary>
        /// @SUMMARY Mirrors an object in 3D space.
        /// </summary>
        /// <param name="Point1">
        /// @PARAM Point1 ( IN ) : The first point of the mirror plane.
        /// </param>
        /// <param name="Point2">
        /// @PARAM Point2 ( IN ) : The second point of the mirror plane.
        /// </param>
        /// <param name="point3">
        /// @PARAM point3 ( IN ) : The third point of the mirror plane.
        /// </param>
        /// <returns>
        /// Returns an object of type AcDbEntity.
        /// </returns>
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Mirror3D([In] [MarshalAs(UnmanagedType.Struct)] object Point1, [In] [MarshalAs(UnmanagedType.Struct)] object Point2, [In] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        /// <summary>
        /// @SUMMARY Scales an entity relative to a reference point
        /// </summary>
        /// <param name="BasePoint">
        /// @PARAM BasePoint ( IN ) : A reference point relative to which the entity is scaled.
        /// </param>
        /// <param name="ScaleFactor">
        /// @PARAM ScaleFactor ( IN ) : Magnitude of the entity's scaling operation. Must be greater than zero.
        /// </param>
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleEntity([In] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        /// <summary>
        /// @SUMMARY Performs a geometric transformation on an entity.
        /// </summary>
        /// <param name="TransformationMatrix">
        /// @PARAM TransformationMatrix ( IN ) : Transformation matrix.
        /// </param>
        /// <remarks>
        /// TransformBy allows you to move, scale, rotate, or mirror an object.
        /// 
        /// Note TransformBy returns no values.
        /// </remarks>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransformBy([In] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        /// <summary>
        /// @SUMMARY Updates an object's graphical display in the current viewport
        /// </summary>
        /// <remarks>
        /// Note Update returns no values.
        /// </remarks>
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update();
        
        /// <summary>
        /// @SUMMARY Returns the extents of an object
        /// </summary>
        /// <param name="MinPoint">
        /// @PARAM MinPoint ( OUT ) : Minimum extents of the bounding box for the object
        /// </param>
        /// <param name="MaxPoint">
        /// @PARAM MaxPoint ( OUT ) : Maximum extents of the bounding box for the object
        /// </param>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// @SUMMARY Tests whether and where two objects intersect
        /// </summary>
        /// <param name="IntersectObject">
        /// @PARAM IntersectObject ( IN ) : Curve with which the intersection of the Curve parameter is to be evaluated
        /// </param>
        /// <param name="option">
        /// @PARAM option ( IN ) : Extension method on this curve for calculation of intersections that would occur on an extension of it rather than the actual entity itself
        /// </param>
        /// <returns>
        /// Returns the intersection points of the two objects
        /// </returns>
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IntersectWith([In] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] [ComAliasName("DWGdirectX.AcExtendOption")] AcExtendOption option);
        
        /// <summary>
        /// @SUMMARY Returns/Sets the plot style name for this entity
        /// </summary>
        [DispId(1299)]
        string PlotStyleName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1299)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(1299)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the lineweight for this entity.
        /// </summary>
        [DispId(1300)]
        [ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight { [return: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [DispId(1300)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: ComAliasName("DWGdirectX.ACAD_LWEIGHT")] [param: In] [DispId(1300)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns the hyperlinks attached to this entity (or its xref block)
        /// </summary>
        [DispId(1301)]
        IAcadHyperlinks Hyperlinks { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1301)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Material's DispId of 1399 is declared ahead of 1397 and 1398. Dispatch IDs do not have
        /// to follow declaration order; only the slot position has to match the native layout. Do
        /// not sort these members by DispId. Doing so would shift the vtable and leave the dispatch
        /// path untouched, so early-bound and late-bound calls would quietly diverge.
        /// </summary>
        [DispId(1399)]
        string Material { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1399)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(1399)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// EntityName is hidden from type library browsers by TypeLibFunc(64), but it is still
        /// callable. It is read-only and keeps slot 1397 in declaration order.
        /// </summary>
        [DispId(1397)]
        string EntityName { [return: MarshalAs(UnmanagedType.BStr)] [TypeLibFunc(64)] [DispId(1397)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// EntityType is hidden and read-only. It returns a raw int with no enum alias applied, so
        /// any mapping to named types has to happen in the caller.
        /// </summary>
        [DispId(1398)]
        int EntityType { [TypeLibFunc(64)] [DispId(1398)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// This member has a lowercase name, is hidden, and carries DispId 1280, which sits below
        /// the 1281 to 1284 block of Layer through Visible. It still takes this later slot. Keep
        /// the name, the DispId and the position exactly as they are, because late-bound lookups by
        /// name and early-bound calls by slot each depend on one of them. The value is the
        /// ACAD_COLOR alias, and TrueColor (1302) is the separate 24-bit color accessor.
        /// </summary>
        [DispId(1280)]
        [ComAliasName("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color { [return: ComAliasName("DWGdirectX.ACAD_COLOR")] [DispId(1280)] [TypeLibFunc(64)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: ComAliasName("DWGdirectX.ACAD_COLOR")] [param: In] [DispId(1280)] [TypeLibFunc(64)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the location for the object
        /// </summary>
        [DispId(1)]
        object InsertionPoint { [return: MarshalAs(UnmanagedType.Struct)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.Struct)] [param: In] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the rotation for the object
        /// </summary>
        [DispId(2)]
        [ComAliasName("DWGdirectX.ACAD_ANGLE")]
        double Rotation { [return: ComAliasName("DWGdirectX.ACAD_ANGLE")] [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: ComAliasName("DWGdirectX.ACAD_ANGLE")] [param: In] [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the width for the object
        /// </summary>
        [DispId(3)]
        double Width { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the height for the object
        /// </summary>
        [DispId(4)]
        double Height { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the scale width for the object
        /// </summary>
        [DispId(5)]
        double ScaleWidth { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the scale height for the object
        /// </summary>
        [DispId(6)]
        double ScaleHeight { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the lock aspect ratio for the object
        /// </summary>
        [DispId(7)]
        bool LockAspectRatio { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the OLE object type
        /// </summary>
        [DispId(8)]
        [ComAliasName("DWGdirectX.AcOleType")]
        AcOleType OleItemType { [return: ComAliasName("DWGdirectX.AcOleType")] [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: ComAliasName("DWGdirectX.AcOleType")] [param: In] [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the plot quality
        /// </summary>
        [DispId(9)]
        [ComAliasName("DWGdirectX.AcOlePlotQuality")]
        AcOlePlotQuality OlePlotQuality { [return: ComAliasName("DWGdirectX.AcOlePlotQuality")] [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: ComAliasName("DWGdirectX.AcOlePlotQuality")] [param: In] [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns/Sets the application that created the embedded data
        /// </summary>
        [DispId(10)]
        string OleSourceApp { [return: MarshalAs(UnmanagedType.BStr)] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// @SUMMARY Returns the name of the linked file or shortcut
        /// </summary>
        [DispId(11)]
        string LinkName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// @SUMMARY Returns the path of the linked file
        /// </summary>
        [DispId(12)]
        string LinkPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
    
    /// <summary>
    /// This Collection module contains the objects used to implement paging controller in DWGdirectX environment
    /// </summary>
    [Guid("9998BD8F-D48A-41D6-AFF1-377B857C8CCF")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IQualenixPagingController
    {
        /// <summary>
        /// @SUMMARY Returns the record (page) types for which paging is enabled
        /// </summary>
        [DispId(1610743808)]
        int PagingTypeEnabled { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// @SUMMARY Reads a stream buffer
        /// </summary>
        /// <param name="key">
        /// @PARAM key ( IN ) : The key corresponding to the record (page) to be read
        /// </param>
        /// <returns>
        /// Returns a stream buffer from conrtoller
        /// </returns>
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Read([In] int key);
        
        /// <summary>
        /// @SUMMARY Writes the stream buffer
        /// </summary>
        /// <param name="pStreamBuf">
        /// @PARAM pStreamBuf ( IN ) : The stream buffer that will be handled by controller
        /// </param>
        /// <param name="key">
        /// @PARAM key ( OUT ) : The key corresponding to the record (page) that has been written (so that it can subsequently be read using the Read function)
        /// </param>
        /// <returns>
        /// Returns true if buffer has been written
        /// </returns>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Write([In] [MarshalAs(UnmanagedType.Struct)] object pStreamBuf, out int key);
    }
    
    /// <summary>
    /// The DispIds here run 1, 2, 5 and 6 with gaps between them. Dispatch callers depend on those
    /// exact numbers, so do not renumber them to close the gaps. AddPage only records a layout's
    /// plot settings and returns an index. Pages reach the file only when ExportPdf runs, so the
    /// expected order is AddPage for each layout and then ExportPdf. RemovePage takes the index as
    /// a VARIANT, not an int, and it expects the value that AddPage returned.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("C1163F7E-102E-4AD3-9AF3-1E2B3226D025")]
    public interface IQualenixPdfExport
    {
        /// <summary>
        /// @SUMMARY Exports .PDF
        /// </summary>
        /// <param name="Database">
        /// @PARAM Database ( IN ) : IAcadDatabase containing a list of pages to be converted.
        /// </param>
        /// <param name="FileName">
        /// @PARAM FileName ( IN ) : A path name, including the file name and the .PDF extension, that specifies export file.
        /// </param>
        /// <param name="Version">
        /// @PARAM Version ( IN ) : PDF export version.
        /// </param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportPdf([In] [MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] [ComAliasName("DWGdirectX.OdPdfVersion")] OdPdfVersion Version);
        
        /// <summary>
        /// @SUMMARY Adds page to the list of .PDF pages
        /// </summary>
        /// <param name="LayoutName">
        /// @PARAM LayoutName ( IN ) : Layout name
        /// </param>
        /// <returns>
        /// Returns the index for the added page in the PDF file.
        /// </returns>
        /// <remarks>
        /// AddPage stores information about plot parameters for the added paper space layout to the plot configuration and returns
        /// the index for it.
        /// 
        /// AddPage doesn't execute exporting.
        /// </remarks>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddPage([In] [MarshalAs(UnmanagedType.BStr)] string LayoutName);
        
        /// <summary>
        /// @SUMMARY Removes a page from the list of .PDF pages
        /// </summary>
        /// <param name="Index">
        /// @PARAM Index ( IN ) : Index
        /// </param>
        /// <remarks>
        /// You should use the index that was returned when you were adding the page.
        /// </remarks>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemovePage([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// @SUMMARY Removes all pages from the list of .PDF pages
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllPages();
    }
}
