namespace DWGdirectX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    /// <summary>
    ///Interface: IAcadHelix
    ///GUID: {7480DD11-B890-41b3-BD1A-562D5190DDC2}
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7480DD11-B890-41B3-BD1A-562D5190DDC2")]
    public interface IAcadHelix : DWGdirectX.IAcadEntity {
        
        /// <summary>
        ///Property Handle
        ///Returns the handle of the Autodesk DWGdirectX for C++ object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1024)]
        string Handle {
            // The DispId on each accessor must match the one on its property; COM late binding and
            // the dual vtable both resolve members by these numbers, so renumbering breaks callers
            // that bind by id.
            [System.Runtime.InteropServices.DispIdAttribute(1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        ///Property ObjectName
        ///Returns the Autodesk DWGdirectX for C++ object name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1025)]
        string ObjectName {
            // The BStr marshalling makes the runtime allocate and free the returned string, so the
            // managed side never owns native memory for it.
            [System.Runtime.InteropServices.DispIdAttribute(1025)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        ///Method GetXData
        ///Retrieves the xdata from the drawing for the specified application.
        /// </summary>
        /// <param name='AppName'>[In]
        ///Type: BSTR*</param>
        /// <param name='XDataType'>[Out]
        ///Type: VARIANT*</param>
        /// <param name='XDataValue'>[Out]
        ///Type: VARIANT*</param>
        [System.Runtime.InteropServices.DispIdAttribute(1026)]
        void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        ///Method SetXData
        ///Sets the xdata to the drawing for the specified application.
        /// </summary>
        /// <param name='XDataType'>[In]
        ///Type: VARIANT</param>
        /// <param name='XDataValue'>[In]
        ///Type: VARIANT</param>
        [System.Runtime.InteropServices.DispIdAttribute(1027)]
        void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        ///Method Delete
        ///Deletes an AutoCAD DWGdirectX for C++ object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        void Delete();

        /// <summary>
        ///Property ObjectID
        ///Returns the object Id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1029)]
        int ObjectID {
            // ObjectID is a 32-bit int here, so any identifier the engine hands back must fit that
            // range when read from managed code.
            [System.Runtime.InteropServices.DispIdAttribute(1029)]
            get;
        }

        /// <summary>
        ///Property Application
        ///Returns the Autodesk DWGdirectX for C++ Application object for the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        object Application {
            // Application is marshalled as IDispatch and typed as object, so callers use late
            // binding or a cast to reach its members.
            [System.Runtime.InteropServices.DispIdAttribute(1030)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        ///Property Database
        ///Returns the Autodesk DWGdirectX for C++ Database object for the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        DWGdirectX.IAcadDatabase Database {
            // Database is hidden from type browsers by FHidden but still callable; its getter
            // returns a typed interface pointer rather than IDispatch.
            [System.Runtime.InteropServices.DispIdAttribute(1031)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        ///Property HasExtensionDictionary
        ///Returns whether the object has an extension dictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1032)]
        bool HasExtensionDictionary {
            // Check this before GetExtensionDictionary when only testing for presence, since the
            // getter avoids fetching the dictionary itself.
            [System.Runtime.InteropServices.DispIdAttribute(1032)]
            get;
        }

        /// <summary>
        ///Method GetExtensionDictionary
        ///Returns the object's extension dictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DWGdirectX.IAcadDictionary GetExtensionDictionary();

        /// <summary>
        ///Property OwnerID
        ///Returns the owner Id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1034)]
        int OwnerID {
            // OwnerID uses the same 32-bit int form as ObjectID, so the two can be compared
            // directly.
            [System.Runtime.InteropServices.DispIdAttribute(1034)]
            get;
        }

        /// <summary>
        ///Property Document
        ///Returns the Autodesk DWGdirectX for C++ Document object for the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1035)]
        object Document {
            // Document, like Application, comes back as IDispatch, so the managed type is object
            // and no compile-time member checking applies.
            [System.Runtime.InteropServices.DispIdAttribute(1035)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        ///Method Erase
        ///Erases an object from model or paper space if it is opened for write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1141)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void Erase();

        /// <summary>
        ///Property TrueColor
        ///Returns or sets a True Color for the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1302)]
        DWGdirectX.IAcadAcCmColor TrueColor {
            // TrueColor is passed as a COM interface in both directions; setting it hands over a
            // reference to the colour object, not a value copy made by this declaration.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter takes the same interface type the getter returns, so a colour read from
            // one entity can be assigned to another.
            [System.Runtime.InteropServices.DispIdAttribute(1302)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        ///Property Layer
        ///Returns or sets the layer which owns the entity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1281)]
        string Layer {
            // Layer is exchanged by name as a BSTR; the name string is what the engine matches,
            // not a layer object.
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setting Layer passes a string in; a name the engine does not accept surfaces as a
            // COM error turned into an exception.
            [System.Runtime.InteropServices.DispIdAttribute(1281)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///Property Linetype
        ///Returns or sets the linetype for the entity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1282)]
        string Linetype {
            // Linetype is also exchanged by name, following the same string rule as Layer.
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1282)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///Property LinetypeScale
        ///Returns or sets the linetype scale factor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1283)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double LinetypeScale {
            // The ACAD_NOUNITS alias marks this double as a plain ratio with no drawing units; the
            // alias changes only type-library metadata, not marshalling.
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The alias appears on the setter parameter as well so the exported type information
            // stays consistent for both directions.
            [System.Runtime.InteropServices.DispIdAttribute(1283)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        ///Property Visible
        ///Returns or sets whether an object is visible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1284)]
        bool Visible {
            // Visible is a .NET bool, which interop marshals as VARIANT_BOOL for this dual
            // interface.
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            get;
            // The setter takes the same bool form, so true and false map to the COM true and false
            // values.
            [System.Runtime.InteropServices.DispIdAttribute(1284)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        ///Method ArrayPolar
        ///Creates a circular array of copies of the object defined by this interface.
        /// </summary>
        /// <param name='NumberOfObjects'>[In]
        ///Type: int</param>
        /// <param name='AngleToFill'>[In]
        ///Type: DOUBLE</param>
        /// <param name='CenterPoint'>[In]
        ///Type: VARIANT</param>
        [System.Runtime.InteropServices.DispIdAttribute(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.In] int NumberOfObjects, [System.Runtime.InteropServices.In] double AngleToFill, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);

        /// <summary>
        ///Method ArrayRectangular
        ///Creates a rectangular array of copies of the object defined by this interface.
        /// </summary>
        /// <param name='NumberOfRows'>[In]
        ///Type: int</param>
        /// <param name='NumberOfColumns'>[In]
        ///Type: int</param>
        /// <param name='NumberOfLevels'>[In]
        ///Type: int</param>
        /// <param name='DistBetweenRows'>[In]
        ///Type: DOUBLE</param>
        /// <param name='DistBetweenCols'>[In]
        ///Type: DOUBLE</param>
        /// <param name='DistBetweenLevels'>[In]
        ///Type: DOUBLE</param>
        [System.Runtime.InteropServices.DispIdAttribute(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.In] int NumberOfRows, [System.Runtime.InteropServices.In] int NumberOfColumns, [System.Runtime.InteropServices.In] int NumberOfLevels, [System.Runtime.InteropServices.In] double DistBetweenRows, [System.Runtime.InteropServices.In] double DistBetweenCols, [System.Runtime.InteropServices.In] double DistBetweenLevels);

        /// <summary>
        ///Method Highlight
        ///Sets the highlight status of the object.
        /// </summary>
        /// <param name='HighlightFlag'>[In]
        ///Type: VARIANT_BOOL</param>
        [System.Runtime.InteropServices.DispIdAttribute(1287)]
        void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);

        /// <summary>
        ///Method Copy
        ///Returns a copy of an object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();

        /// <summary>
        ///Method Move
        ///Moves the object from one point to another by the input amounts.
        /// </summary>
        /// <param name='FromPoint'>[In]
        ///Type: VARIANT</param>
        /// <param name='ToPoint'>[In]
        ///Type: VARIANT</param>
        [System.Runtime.InteropServices.DispIdAttribute(1289)]
        void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);

        /// <summary>
        ///Method Rotate
        ///Rotates the object about the specified base point.
        /// </summary>
        /// <param name='BasePoint'>[In]
        ///Type: VARIANT</param>
        /// <param name='RotationAngle'>[In]
        ///Type: DOUBLE</param>
        [System.Runtime.InteropServices.DispIdAttribute(1290)]
        void Rotate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] double RotationAngle);

        /// <summary>
        ///Method Rotate3D
        ///Rotates the object in 3-D space.
        /// </summary>
        /// <param name='Point1'>[In]
        ///Type: VARIANT</param>
        /// <param name='Point2'>[In]
        ///Type: VARIANT</param>
        /// <param name='RotationAngle'>[In]
        ///Type: DOUBLE</param>
        [System.Runtime.InteropServices.DispIdAttribute(1291)]
        void Rotate3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In] double RotationAngle);

        /// <summary>
        ///Method Mirror
        ///Creates a mirror image of the object about a 2D mirror line.
        /// </summary>
        /// <param name='Point1'>[In]
        ///Type: VARIANT</param>
        /// <param name='Point2'>[In]
        ///Type: VARIANT</param>
        [System.Runtime.InteropServices.DispIdAttribute(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);

        /// <summary>
        ///Method Mirror3D
        ///Creates a mirrored image of the object about a plane.
        /// </summary>
        /// <param name='Point1'>[In]
        ///Type: VARIANT</param>
        /// <param name='Point2'>[In]
        ///Type: VARIANT</param>
        /// <param name='point3'>[In]
        ///Type: VARIANT</param>
        [System.Runtime.InteropServices.DispIdAttribute(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);

        /// <summary>
        ///Method ScaleEntity
        ///Scales the object about a base point using the specified scale factor.
        /// </summary>
        /// <param name='BasePoint'>[In]
        ///Type: VARIANT</param>
        /// <param name='ScaleFactor'>[In]
        ///Type: DOUBLE</param>
        [System.Runtime.InteropServices.DispIdAttribute(1294)]
        void ScaleEntity([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] double ScaleFactor);

        /// <summary>
        ///Method TransformBy
        ///Transforms the object .
        /// </summary>
        /// <param name='TransformationMatrix'>[In]
        ///Type: VARIANT</param>
        [System.Runtime.InteropServices.DispIdAttribute(1295)]
        void TransformBy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);

        /// <summary>
        ///Method Update
        ///Updates an object in the drawing area.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1296)]
        void Update();

        /// <summary>
        ///Method GetBoundingBox
        ///Gets the three-dimensional points that define the upper-left and lower-right corners of the rectangle that bounds the object.
        /// </summary>
        /// <param name='MinPoint'>[Out]
        ///Type: VARIANT*</param>
        /// <param name='MaxPoint'>[Out]
        ///Type: VARIANT*</param>
        [System.Runtime.InteropServices.DispIdAttribute(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        ///Method IntersectWith
        ///Returns a list of three-dimensional points that define all points of geometric intersection between two objects in the current space.
        /// </summary>
        /// <param name='IntersectObject'>[In]
        ///Type: LPDISPATCH</param>
        /// <param name='option'>[In]
        ///Type: AcExtendOption</param>
        [System.Runtime.InteropServices.DispIdAttribute(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcExtendOption")] AcExtendOption option);

        /// <summary>
        ///Property PlotStyleName
        ///Returns or sets the Plotstyle name. 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1299)]
        string PlotStyleName {
            // PlotStyleName follows the BSTR name pattern used by Layer and Linetype.
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The name is passed in as a BSTR; a value the engine rejects returns as a COM error.
            [System.Runtime.InteropServices.DispIdAttribute(1299)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///Property Lineweight
        ///Returns or sets the lineweight of a drawing 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
        ACAD_LWEIGHT Lineweight {
            // Lineweight is typed as the ACAD_LWEIGHT enum, so managed callers see named values
            // instead of raw integers.
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            get;
            // The setter carries the same alias so exported metadata matches the getter.
            [System.Runtime.InteropServices.DispIdAttribute(1300)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
            set;
        }

        /// <summary>
        ///Property Hyperlinks
        ///Returns the collection of hyperlinks associated with the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1301)]
        DWGdirectX.IAcadHyperlinks Hyperlinks {
            // Hyperlinks is read-only; links are changed through the returned collection, not by
            // replacing it.
            [System.Runtime.InteropServices.DispIdAttribute(1301)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        ///Property Material
        ///Returns or sets the material attached to an object in the model 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1399)]
        string Material {
            // Material is referenced by name as a BSTR, like the other style properties.
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Assigning a material passes only its name string.
            [System.Runtime.InteropServices.DispIdAttribute(1399)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///Property EntityName
        ///Returns a unique object identifier.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1397)]
        string EntityName {
            // EntityName is hidden by FHidden but remains callable through both vtable and
            // dispatch.
            [System.Runtime.InteropServices.DispIdAttribute(1397)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        ///Property EntityType
        ///Returns an acEntityType constant that indicates the type of the entity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1398)]
        int EntityType {
            // EntityType returns a raw int rather than an enum type, so callers compare it against
            // constants themselves.
            [System.Runtime.InteropServices.DispIdAttribute(1398)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
        }

        /// <summary>
        ///Property color
        ///Returns or sets the color of an object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1280)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
        ACAD_COLOR color {
            // color is hidden by FHidden; TrueColor is the visible colour property on this
            // interface.
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            get;
            // The hidden setter uses the ACAD_COLOR alias so the value keeps its enum meaning in
            // type information.
            [System.Runtime.InteropServices.DispIdAttribute(1280)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
            set;
        }

        /// <summary>
        ///Property Position
        ///Returns or sets the position of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Position {
            // Position is a VARIANT marshalled as Struct, so the point comes back as object and
            // must be cast by the caller.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The setter takes the point as a VARIANT too; its array shape is checked by the
            // engine, not by this declaration.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        ///Property Constrain
        ///Returns or sets the constrain type of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcHelixConstrainType")]
        AcHelixConstrainType Constrain {
            // Constrain uses the AcHelixConstrainType enum, which chooses which helix values the
            // engine holds fixed when others change.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcHelixConstrainType")]
            get;
            // The setter takes the same enum, so only defined constrain values are expected here.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcHelixConstrainType")]
            set;
        }

        /// <summary>
        ///Property Height
        ///Returns or sets the height of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Height {
            // Height has no unit alias, so it is in drawing units, unlike Turns.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            // Height is a plain double passed by value.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        ///Property Turns
        ///Returns or sets the number of turns of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
        double Turns {
            // Turns is tagged ACAD_NOUNITS because it is a count, and as a double it may be
            // fractional, such as 2.5.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            get;
            // The setter carries the same no-units alias as the getter.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
            set;
        }

        /// <summary>
        ///Property TurnHeight
        ///Returns or sets the turn height of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double TurnHeight {
            // TurnHeight is in drawing units and sits alongside Height and Turns as related
            // values.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            // The setter takes a plain double by value.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        ///Property BaseRadius
        ///Returns or sets the base radius of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double BaseRadius {
            // BaseRadius is a drawing-unit length at the helix base.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            // Set as a plain double by value.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        ///Property TopRadius
        ///Returns or sets the top radius of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        double TopRadius {
            // TopRadius is a separate length, so the top and base radii can differ.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            // Set as a plain double by value.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        ///Property Twist
        ///Returns or sets the twist type of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcHelixTwistType")]
        AcHelixTwistType Twist {
            // Twist uses the AcHelixTwistType enum rather than a bool or int.
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcHelixTwistType")]
            get;
            // The setter carries the same enum alias as the getter.
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.AcHelixTwistType")]
            set;
        }

        /// <summary>
        ///Property TurnSlope
        ///Returns the turn slope of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
        double TurnSlope {
            // TurnSlope is read-only and tagged ACAD_ANGLE, so the value is an angle rather than a
            // length.
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.ACAD_ANGLE")]
            get;
        }

        /// <summary>
        ///Property TotalLength
        ///Returns the total length of the helix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        double TotalLength {
            // TotalLength is read-only; it cannot be assigned directly.
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
        }
    }
}
