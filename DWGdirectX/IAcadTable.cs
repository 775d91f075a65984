namespace DWGdirectX
{
/// <summary>
/// COM view of a table entity. TypeLibType 4160 marks the interface as dual and dispatchable, so
/// calls go through the vtable. The member order here must match the type library slot for slot.
/// Moving, adding or removing a member shifts every later slot, and calls then land on the wrong
/// native method with no compile error. The IAcadEntity members are declared again at the top
/// because a ComImport interface does not take its base members' vtable slots from the base
/// declaration. They must stay first, and in the same order as in the base interface.
/// </summary>
[System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
[System.Runtime.InteropServices.Guid("DB751370-0517-4739-BDF9-EEC60CE45E9B")]
[System.Runtime.InteropServices.ComImport()]
public interface IAcadTable : IAcadEntity //AutoCAD Application Table Entity
{
	/// <summary>
	///	An AutoCAD Object Database (AcDbObject)
	///	handle. Read-only
	/// </summary>
	[System.Runtime.InteropServices.DispId(1024)]
	string Handle
	{
		// The handle comes back as a BSTR that the marshaller turns into a managed string. Treat
		// it as text, not as a number.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1024)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	///	Object name. Read-only, Returns the AcDb class
	///	name (equivalent to the AcRxObject::isA function in
	///	ObjectARX). Note that the return value of this property
	///	includes the Ac prefix (for example,
	///	AcDbLine or AcDbCircle).
	/// </summary>
	[System.Runtime.InteropServices.DispId(1025)]
	string ObjectName
	{
		// The returned class name includes the Ac prefix, so comparisons must use the full name,
		// for example AcDbTable.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1025)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	///	Retrieves the extended data linked to the
	///	object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1026)]
	void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AppName,
		[System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataType,
		[System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object XDataValue);

	/// <summary>
	///	Sets the extended data linked to the object
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1027)]
	void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataType,
		[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object XDataValue);

	/// <summary>
	///	Deletes the object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1028)]
	void Delete();

	/// <summary>
	///	Unique identifier for the AutoCAD entity
	/// </summary>
	[System.Runtime.InteropServices.DispId(1029)]
	int ObjectID
	{
		// The ObjectID is a 32-bit int here, so any handling of the id in managed code is limited
		// to the int range.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1029)]
		get;
	}

	/// <summary>
	///	AutoCAD Application object
	/// </summary>
	[System.Runtime.InteropServices.DispId(1030)]
	object Application
	{
		// The application is returned as a late-bound IDispatch object. Members on it are resolved
		// by name at run time, so errors show up only when a call is made.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1030)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		get;
	}

	/// <summary>
	///	AutoCAD Database Object (AcDbDatabase)
	/// </summary>
	[System.Runtime.InteropServices.DispId(1031)]
	IAcadDatabase Database
	{
		// TypeLibFunc 64 marks this member as hidden in the type library. It is still callable,
		// and its slot must be kept in place.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1031)]
		[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	///	Checks for the presence of an associated AutoCAD
	///	extension dictionary object
	/// </summary>
	[System.Runtime.InteropServices.DispId(1032)]
	bool HasExtensionDictionary
	{
		// Check this before relying on GetExtensionDictionary when the caller only wants to
		// inspect whether a dictionary exists.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1032)]
		get;
	}

	/// <summary>
	///	Returns an associated AutoCAD
	///	extension dictionary object
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1033)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	IAcadDictionary GetExtensionDictionary();

	/// <summary>
	///	ObjectID of block or ViewPort the entity
	///	Belongs To
	/// </summary>
	[System.Runtime.InteropServices.DispId(1034)]
	int OwnerID
	{
		// OwnerID uses the same 32-bit id form as ObjectID.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1034)]
		get;
	}

	/// <summary>
	///	Dispatch object for the document object
	///	representing the document which owns the
	///	database for the entity
	/// </summary>
	[System.Runtime.InteropServices.DispId(1035)]
	object Document
	{
		// The document is late-bound, like Application.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1035)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		get;
	}

	/// <summary>
	/// Erase is hidden in the type library but still occupies its vtable slot. Its DispId of 1141
	/// is out of sequence with its neighbours because dispatch ids come from the type library, not
	/// from declaration order.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1141)]
	[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
	void Erase();

	/// <summary>
	///	True color of the object (AcCmColor)
	/// </summary>
	[System.Runtime.InteropServices.DispId(1302)]
	IAcadAcCmColor TrueColor
	{
		// The colour is passed as an interface pointer. The getter hands back a COM object whose
		// lifetime the runtime wrapper manages.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1302)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
		// The setter takes an IAcadAcCmColor interface, not a colour index. Use the color property
		// for the indexed form.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1302)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	///	Layer of the object.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1281)]
	string Layer
	{
		// The layer is a name, marshalled as a BSTR.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1281)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		// The name passed in is sent as a BSTR.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1281)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	///	Line type of the entity
	/// </summary>
	[System.Runtime.InteropServices.DispId(1282)]
	string Linetype
	{
		// The line type is also identified by name.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1282)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		// The name passed in is sent as a BSTR.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1282)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	///	Line type scale of the entity
	/// </summary>
	[System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
	[System.Runtime.InteropServices.DispId(1283)]
	double LinetypeScale
	{
		// The ComAliasName ACAD_NOUNITS only tags the double for type-library tools. The value
		// itself is a plain double.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1283)]
		[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
		get;
		// The setter carries the same alias as the getter, so both sides of the property describe
		// the same type-library type.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1283)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_NOUNITS")]
		set;
	}

	/// <summary>
	///	Object’s visibility state
	/// </summary>
	[System.Runtime.InteropServices.DispId(1284)]
	bool Visible
	{
		// Visible is a bool, marshalled by the default COM rules for this interface.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1284)]
		get;
		// The setter takes the value by In only; nothing is written back to the caller.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1284)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	Creates a polar (circular) array of objects and
	///	returns the objects as a variant array
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1285)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object ArrayPolar([System.Runtime.InteropServices.In] System.Int32 NumberOfObjects, [System.Runtime.InteropServices.In] System.Double AngleToFill, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);

	/// <summary>
	///	Creates a rectangle array of objects and
	///	returns the objects as a variant array
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1286)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object ArrayRectangular([System.Runtime.InteropServices.In] System.Int32 NumberOfRows, [System.Runtime.InteropServices.In] System.Int32 NumberOfColumns, [System.Runtime.InteropServices.In] System.Int32 NumberOfLevels, [System.Runtime.InteropServices.In] System.Double DistBetweenRows, [System.Runtime.InteropServices.In] System.Double DistBetweenCols, [System.Runtime.InteropServices.In] System.Double DistBetweenLevels);

	/// <summary>
	///	(Not Supported in ARX) Turns On and Off the
	///	object highlight
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1287)]
	void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);

	/// <summary>
	///	Creates and returns a duplicate of the object
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1288)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object Copy();

	/// <summary>
	///	Moves the object from a location to a new location
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1289)]
	void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);

	/// <summary>
	///	Rotates the object about a base point
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1290)]
	void Rotate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] System.Double RotationAngle);

	/// <summary>
	///	Rotates the object about an arbitrary axis
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1291)]
	void Rotate3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In] System.Double RotationAngle);

	/// <summary>
	///	Creates and returns a mirror image of the object
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1292)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object Mirror([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);

	/// <summary>
	///	Creates and returns a mirror image of the object
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1293)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
	object Mirror3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);

	/// <summary>
	///	Scales an entity uniformly in all three directions
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1294)]
	void ScaleEntity([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In] System.Double ScaleFactor);

	/// <summary>
	///	Moves, scales, or rotates an object
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1295)]
	void TransformBy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);

	/// <summary>
	///	Updates the display of the object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1296)]
	void Update();

	/// <summary>
	///	Retrieves the object s spatial extents
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1297)]
	void GetBoundingBox([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint,
		[System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);

	/// <summary>
	///	Intersects two objects and returns the points in
	///	which they intersect
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1298)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object IntersectWith([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcExtendOption")] DWGdirectX.AcExtendOption option);

	/// <summary>
	///	Plot Style
	/// </summary>
	[System.Runtime.InteropServices.DispId(1299)]
	string PlotStyleName
	{
		// The plot style is referenced by name.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1299)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		// The name passed in is sent as a BSTR.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1299)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	///	Lineweight, in mm
	/// </summary>
	[System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
	[System.Runtime.InteropServices.DispId(1300)]
	DWGdirectX.ACAD_LWEIGHT Lineweight
	{
		// Lineweight uses the ACAD_LWEIGHT enum, not a raw millimetre double.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1300)]
		[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
		get;
		// The setter is typed with the same ACAD_LWEIGHT enum.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1300)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
		set;
	}

	/// <summary>
	/// Hyperlinks is a read-only property. It returns a collection interface that the caller edits
	/// in place.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1301)]
	IAcadHyperlinks Hyperlinks
	{
		// The collection is returned as an interface pointer.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1301)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	///	Material Name
	/// </summary>
	[System.Runtime.InteropServices.DispId(1399)]
	string Material
	{
		// The material is referenced by name.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1399)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		// The name passed in is sent as a BSTR.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1399)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// EntityName is hidden in the type library, but its slot must be kept.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1397)]
	string EntityName
	{
		// The name is returned as a BSTR.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1397)]
		[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// EntityType is hidden in the type library and returned as a plain int.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1398)]
	int EntityType
	{
		// The hidden getter still needs its vtable slot.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1398)]
		[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
		get;
	}

	/// <summary>
	/// This is the indexed colour, using the ACAD_COLOR enum, as opposed to TrueColor. It is hidden
	/// in the type library.
	/// </summary>
	[System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
	[System.Runtime.InteropServices.DispId(1280)]
	DWGdirectX.ACAD_COLOR color
	{
		// The getter is hidden, like the property.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1280)]
		[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
		[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
		get;
		// The setter repeats the hidden flag so that both accessors match the type library.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(64)))]
		[System.Runtime.InteropServices.DispId(1280)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_COLOR")]
		set;
	}

	/// <summary>
	///	The name of the current table style. For the Table object, the table style name of an existing table can
	///	be changed and the new style will override the previously
	///	overridden properties.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1)]
	string StyleName
	{
		// From DispId 1 onward, the numbering starts the table-specific members.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		get;
		// Per the summary, assigning a new style name replaces the overrides held so far.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	///	The number of table rows in the current table object.
	/// </summary>
	[System.Runtime.InteropServices.DispId(2)]
	int Rows
	{
		// Rows reports the number of table rows.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		get;
		// Assigning Rows changes the row count of the table.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The number of table columns in the current table object.
	/// </summary>
	[System.Runtime.InteropServices.DispId(3)]
	int Columns
	{
		// Columns reports the number of table columns.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		get;
		// Assigning Columns changes the column count of the table.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The flow-direction (top to bottom or bottom to top) of the table, used to insert rows to the current table object. Not available from the
	///	Table dialog box. This flow direction differs from Table Direction,
	///	which controls the insertion of the table.
	/// </summary>
	[System.Runtime.InteropServices.DispId(4)]
	[System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcTableDirection")]
	DWGdirectX.AcTableDirection FlowDirection
	{
		// FlowDirection uses the AcTableDirection enum. Per the summary, it governs where inserted
		// rows go, not where the table itself is inserted.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcTableDirection")]
		get;
		// The setter is typed with the same enum as the getter.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcTableDirection")]
		set;
	}

	/// <summary>
	///	The width of the current table object. This alters the distribution of
	///	columns widths depending on the current flow direction set in the table. Specified in the user coordinate system (UCS).
	/// </summary>
	[System.Runtime.InteropServices.DispId(5)]
	double Width
	{
		// Width is read in UCS units.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		get;
		// Per the summary, setting Width redistributes the column widths.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The height of the current table object. This alters the distribution of rows
	///	depending on the current flow direction set in the table. Specified in the user coordinate system (UCS).
	/// </summary>
	[System.Runtime.InteropServices.DispId(6)]
	double Height
	{
		// Height is read in UCS units.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		get;
		// Per the summary, setting Height redistributes the row heights.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The margin between the top or bottom border and the cell content
	///	for each row of the current table object. Specified in drawing units.
	/// </summary>
	[System.Runtime.InteropServices.DispId(7)]
	double VertCellMargin
	{
		// The vertical margin is in drawing units.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		get;
		// The value passed in is in drawing units.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The margin between the right or left border and the cell content for each
	///	row of the current table object. Specified in drawing units.
	/// </summary>
	[System.Runtime.InteropServices.DispId(8)]
	double HorzCellMargin
	{
		// The horizontal margin is in drawing units.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(8)]
		get;
		// The value passed in is in drawing units.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(8)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The table insertion point in the current ucs, and is treated as a 3D point.
	/// </summary>
	[System.Runtime.InteropServices.DispId(9)]
	object InsertionPoint
	{
		// The point comes back as a VARIANT, since Struct marshals a VARIANT. It holds a
		// three-value 3D point in the current UCS.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(9)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get;
		// The setter expects a VARIANT holding a 3D point, passed as object.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(9)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		set;
	}

	/// <summary>
	///	Returns the column width for the specified column.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(10)]
	double GetColumnWidth([System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	///	Sets the column width for the specified column.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(11)]
	void SetColumnWidth([System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Double Width);

	/// <summary>
	///	The width for all of the columns in the current table object.
	/// </summary>
	[System.Runtime.InteropServices.DispId(12)]
	double ColumnWidth
	{
		// ColumnWidth is write-only and has no getter. To read widths, use GetColumnWidth for each
		// column.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(12)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	Returns the row height for the specified row.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(13)]
	double GetRowHeight([System.Runtime.InteropServices.In] System.Int32 row);

	/// <summary>
	///	Sets the row height for the specified row.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(14)]
	void SetRowHeight([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Double Height);

	/// <summary>
	///	The height for all of the rows in the current table object.
	/// </summary>
	[System.Runtime.InteropServices.DispId(15)]
	double RowHeight
	{
		// RowHeight is write-only and has no getter. To read heights, use GetRowHeight for each
		// row.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	Returns the minimum column width for the specified column.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(26)]
	double GetMinimumColumnWidth([System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	///	Returns the minimum row height for the specified row.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(27)]
	double GetMinimumRowHeight([System.Runtime.InteropServices.In] System.Int32 row);

	/// <summary>
	///	Returns the minimum width of the entire table.
	/// </summary>
	[System.Runtime.InteropServices.DispId(28)]
	double MinimumTableWidth
	{
		// This is the smallest width the table can take, as computed by the library.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(28)]
		get;
	}

	/// <summary>
	///	Returns the minimum height of the entire table.
	/// </summary>
	[System.Runtime.InteropServices.DispId(29)]
	double MinimumTableHeight
	{
		// This is the smallest height the table can take, as computed by the library.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(29)]
		get;
	}

	/// <summary>
	///	Gets the current table direction vector. Table Direction controls the
	///	direction of table insertion. Sets the table direction.
	/// </summary>
	[System.Runtime.InteropServices.DispId(30)]
	object Direction
	{
		// The direction vector is returned inside a VARIANT.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(30)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get;
		// The setter expects a vector wrapped as an object VARIANT.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(30)]
		[param: System.Runtime.InteropServices.In()]
		[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		set;
	}

	/// <summary>
	///	A value of True for this property indicates that the title row is not
	///	displayed.
	/// </summary>
	[System.Runtime.InteropServices.DispId(31)]
	bool TitleSuppressed
	{
		// True means the title row is hidden.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(31)]
		get;
		// Setting True hides the title row.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(31)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The visibility of the header row. A value of True for this property indicates that the header row is not
	///	displayed.
	/// </summary>
	[System.Runtime.InteropServices.DispId(32)]
	bool HeaderSuppressed
	{
		// True means the header row is hidden.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(32)]
		get;
		// Setting True hides the header row.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(32)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	The text alignment for all cells in a row type. This setting also applies
	///	to all existing cells in the table and all new cells changed in the future. For example, if you insert a table and then call SetAlignment with the passed
	///	variable set to Data Row, set cell alignment value to true, then all existing Data
	///	Row cells and new Data Row cells added with the table object are changed to the
	///	specified alignment.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(33)]
	[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellAlignment")]
	DWGdirectX.AcCellAlignment GetAlignment([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The getter takes a single AcRowType, but this setter takes an Int32 named rowTypes. Callers
	/// cast the AcRowType values to int, combining them when several row types are meant.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(34)]
	void SetAlignment([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellAlignment")] DWGdirectX.AcCellAlignment cellAlignment);

	/// <summary>
	///	The background color properties for all cells in a row type. This setting
	///	also applies to all existing cells in the table and all new cells changed in the
	///	future. If True for Background Color Not Used is set to True for a cell of a
	///	particular type, the current table and all new cells in the table have the background color
	///	of the cell set to that row type’s background color.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(35)]
	bool GetBackgroundColorNone([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The row-type argument is an Int32, as in SetAlignment.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(36)]
	void SetBackgroundColorNone([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In] System.Boolean bValue);

	/// <summary>
	/// Returns a colour interface for one row type.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(37)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	DWGdirectX.IAcadAcCmColor GetBackgroundColor([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The row types are given as an Int32. The colour is passed as an interface pointer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(38)]
	void SetBackgroundColor([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DWGdirectX.IAcadAcCmColor pColor);

	/// <summary>
	/// Returns the content colour for one row type.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(39)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	DWGdirectX.IAcadAcCmColor GetContentColor([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The row types are given as an Int32, as in the other row-type setters.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(40)]
	void SetContentColor([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DWGdirectX.IAcadAcCmColor pColor);

	/// <summary>
	///	The name of the text style for all the cells in a row type. The value of the text style must be a string equal to the name of one of the text styles in the current table. This
	///	setting also applies to all existing cells in the table and all new cells changed
	///	in the future
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(41)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
	string GetTextStyle([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The row types are given as an Int32. Per the summary, the name must match a text style that
	/// exists.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(42)]
	void SetTextStyle([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);

	/// <summary>
	///	The text height for all of the cells in a row type. This setting also applies
	///	to all the existing cells in the table and all new cells changed in the future. The value of the text height is a double, and is specified in drawing units defined
	///	in your DWG file.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(43)]
	double GetTextHeight([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The row types are given as an Int32. The height is in drawing units.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(44)]
	void SetTextHeight([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In] System.Double TextHeight);

	/// <summary>
	///	The grid lineweight for a particular grid of a row type. This setting also
	///	applies to all existing cells in the table and all new cells changed in the future.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(45)]
	[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
	DWGdirectX.ACAD_LWEIGHT GetGridLineWeight([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcGridLineType")] DWGdirectX.AcGridLineType gridLineType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// Both the grid line types and the row types are Int32 values here. The matching getter takes
	/// one enum of each kind.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(46)]
	void SetGridLineWeight([System.Runtime.InteropServices.In] System.Int32 gridLineTypes, [System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")] DWGdirectX.ACAD_LWEIGHT Lineweight);

	/// <summary>
	///	The grid color for a particular grid of a row type. This setting also applies
	///	to all existing cells in the table and all new cells changed in the future
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(47)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	DWGdirectX.IAcadAcCmColor GetGridColor([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcGridLineType")] DWGdirectX.AcGridLineType gridLineType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The grid line types and row types are Int32 values. The colour is passed as an interface
	/// pointer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(48)]
	void SetGridColor([System.Runtime.InteropServices.In] System.Int32 gridLineTypes, [System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DWGdirectX.IAcadAcCmColor pColor);

	/// <summary>
	///	The grid visibility setting for a particular grid of a row type. The value of the grid visibility is a Boolean (True or False). This setting also applies to all existing cells in the table
	///	and all new cells changed in the future
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(49)]
	bool GetGridVisibility([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcGridLineType")] DWGdirectX.AcGridLineType gridLineType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	/// The grid line types and row types are Int32 values. True shows the grid lines.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(50)]
	void SetGridVisibility([System.Runtime.InteropServices.In] System.Int32 gridLineTypes, [System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In] System.Boolean bValue);

	/// <summary>
	/// TableStyleOverrides is read-only and returned as a VARIANT.
	/// </summary>
	[System.Runtime.InteropServices.DispId(51)]
	object TableStyleOverrides
	{
		// The caller must unpack the VARIANT to read the overrides.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(51)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		get;
	}

	/// <summary>
	///	Clears all the override settings in the table, for example, clears out
	///	any standard alignment overrides for top-level row types. If flag is False, only the
	///	table-level overrides are cleared. If flag is True, then the table level and cell level
	///	overrides are cleared.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(52)]
	void ClearTableStyleOverrides([System.Runtime.InteropServices.In] System.Int32 flag);

	/// <summary>
	///	The cell type of a particular cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(53)]
	[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellType")]
	DWGdirectX.AcCellType GetCellType([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Sets the cell type for a single cell, identified by row and col.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(54)]
	void SetCellType([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellType")] DWGdirectX.AcCellType CellType);

	/// <summary>
	/// The extents come back as a VARIANT. bOuterCell selects whether the outer extents or the
	/// inner extents of the cell are returned.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(55)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object GetCellExtents([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Boolean bOuterCell);

	/// <summary>
	///	A point value in the current UCS representing a 2D cell attachment point.
	///	Specified in drawing units.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(56)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object GetAttachmentPoint([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	///	The cell alignment for a particular cell. This overrides any cell alignment that was set by a style.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(58)]
	[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellAlignment")]
	DWGdirectX.AcCellAlignment GetCellAlignment([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Per the GetCellAlignment summary, a value set here overrides the style's alignment for this
	/// one cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(59)]
	void SetCellAlignment([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellAlignment")] DWGdirectX.AcCellAlignment cellAlignment);

	/// <summary>
	///	The background color properties for a particular cell in a table. This overrides
	///	the value that was set by a style.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(60)]
	bool GetCellBackgroundColorNone([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// This setting overrides the style for one cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(61)]
	void SetCellBackgroundColorNone([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Boolean bValue);

	/// <summary>
	/// Returns a colour interface for one cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(62)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	DWGdirectX.IAcadAcCmColor GetCellBackgroundColor([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Passes the colour as an interface pointer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(63)]
	void SetCellBackgroundColor([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DWGdirectX.IAcadAcCmColor pColor);

	/// <summary>
	/// Returns the content colour for one cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(64)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	DWGdirectX.IAcadAcCmColor GetCellContentColor([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Passes the colour as an interface pointer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(65)]
	void SetCellContentColor([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DWGdirectX.IAcadAcCmColor pColor);

	/// <summary>
	///	bitset of overrides (see AcDbCellStyleOverride)
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(66)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object GetCellStyleOverrides([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	///	Deletes the table cell content
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(67)]
	void DeleteCellContent([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	///	Returns a specified row type of a row type. The value is set by the attached
	///	style when inserting a new table into a block. If no style is attached then this
	///	value will be unknown.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(68)]
	[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")]
	DWGdirectX.AcRowType GetRowType([System.Runtime.InteropServices.In] System.Int32 row);

	/// <summary>
	///	Returns a specific text value for a cell. If the cell contains a field for a
	///	non-associative table, the formatted field value is returned
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(69)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
	string GetText([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// The text is sent as a BSTR. Per the GetText summary, reading back a field cell may return
	/// the formatted value rather than this string.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(70)]
	void SetText([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pStr);

	/// <summary>
	///	The name of the Text Style property for a cell. This name must be one of the
	///	text styles.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(71)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
	string GetCellTextStyle([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Per the getter summary, the name must be one of the existing text styles.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(72)]
	void SetCellTextStyle([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);

	/// <summary>
	///	The text height property for a cell. The value of the text height is a double.
	///	If the value of the text height is 0, then all cells in the table that are associated with
	///	the style use the value set in the style.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(73)]
	double GetCellTextHeight([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Per the getter summary, a height of 0 means the style's height is used.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(74)]
	void SetCellTextHeight([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Double TextHeight);

	/// <summary>
	///	The Text Rotation property for a cell. The value of the text rotation property is an AcRotationAngle enumeration value.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(75)]
	[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRotationAngle")]
	DWGdirectX.AcRotationAngle GetTextRotation([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Takes an AcRotationAngle enum value, not an angle in radians or degrees.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(76)]
	void SetTextRotation([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRotationAngle")] DWGdirectX.AcRotationAngle TextRotation);

	/// <summary>
	///	The Automatic Scale property for a cell, and is a Boolean (True or False). This property determines whether cell content scales automatically to
	///	fit in the cell extents. True indicates that the content scales to fit the cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(77)]
	bool GetAutoScale([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// True makes the cell content scale to fit the cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(78)]
	void SetAutoScale([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Boolean bValue);

	/// <summary>
	/// Block ids are 32-bit ints, as with ObjectID.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(79)]
	int GetBlockTableRecordId([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// The bAutoFit argument is passed alongside the block id in this same call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(80)]
	void SetBlockTableRecordId([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 blkId, [System.Runtime.InteropServices.In] System.Boolean bAutoFit);

	/// <summary>
	/// Returns the scale of the block in the cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(81)]
	double GetBlockScale([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// The block scale is a double.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(82)]
	void SetBlockScale([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Double blkScale);

	/// <summary>
	/// Returns the rotation of the block in the cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(83)]
	double GetBlockRotation([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// The block rotation is a double.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(84)]
	void SetBlockRotation([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Double blkRotation);

	/// <summary>
	/// Reads the attribute value for a block cell. attdefId is an int object id, and the value
	/// comes back as a BSTR.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(112)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
	string GetBlockAttributeValue([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 attdefId);

	/// <summary>
	/// The DispId is 113 while its neighbours are in the 80s. The slot still follows declaration
	/// order, so leave it where it is.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(113)]
	void SetBlockAttributeValue([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 attdefId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue);

	/// <summary>
	/// The getter takes a single AcCellEdgeMask value.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(85)]
	[return: System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")]
	DWGdirectX.ACAD_LWEIGHT GetCellGridLineWeight([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellEdgeMask")] DWGdirectX.AcCellEdgeMask edge);

	/// <summary>
	/// The setter takes an Int32 named edges, so callers cast the edge mask values to int and can
	/// combine several edges.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(86)]
	void SetCellGridLineWeight([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 edges, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.ACAD_LWEIGHT")] DWGdirectX.ACAD_LWEIGHT Lineweight);

	/// <summary>
	/// Returns the grid colour of one edge.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(87)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	DWGdirectX.IAcadAcCmColor GetCellGridColor([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellEdgeMask")] DWGdirectX.AcCellEdgeMask edge);

	/// <summary>
	/// The edges are given as an Int32, as in SetCellGridLineWeight.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(88)]
	void SetCellGridColor([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 edges, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DWGdirectX.IAcadAcCmColor pColor);

	/// <summary>
	/// Reads the grid visibility of a single edge.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(89)]
	bool GetCellGridVisibility([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcCellEdgeMask")] DWGdirectX.AcCellEdgeMask edge);

	/// <summary>
	/// The edges are given as an Int32. True shows the grid lines.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(90)]
	void SetCellGridVisibility([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 edges, [System.Runtime.InteropServices.In] System.Boolean bValue);

	/// <summary>
	///	Inserts one or more columns into a table at the location specified. If the
	///	column location specified is greater than the number of columns in the table, the
	///	new columns are appended to the end of the columns in the table.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(95)]
	void InsertColumns([System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Double Width, [System.Runtime.InteropServices.In] System.Int32 cols);

	/// <summary>
	///	Deletes one or more columns from a table
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(96)]
	void DeleteColumns([System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 cols);

	/// <summary>
	///	Inserts one or more rows into a table at the location specified. If the row
	///	location specified is greater than the number of rows in the table, the new
	///	rows are appended to the end of the rows in the table.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(97)]
	void InsertRows([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Double Height, [System.Runtime.InteropServices.In] System.Int32 Rows);

	/// <summary>
	///	Deletes one or more rows from a table
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(98)]
	void DeleteRows([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 Rows);

	/// <summary>
	///	Merges the cells in the region specified and sets the merged cells, value and
	///	content alignment as the current cell, value, and content alignment
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(99)]
	void MergeCells([System.Runtime.InteropServices.In] System.Int32 minRow, [System.Runtime.InteropServices.In] System.Int32 maxRow, [System.Runtime.InteropServices.In] System.Int32 minCol, [System.Runtime.InteropServices.In] System.Int32 maxCol);

	/// <summary>
	///	Unmerges the cells in the region specified
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(100)]
	void UnmergeCells([System.Runtime.InteropServices.In] System.Int32 minRow, [System.Runtime.InteropServices.In] System.Int32 maxRow, [System.Runtime.InteropServices.In] System.Int32 minCol, [System.Runtime.InteropServices.In] System.Int32 maxCol);

	/// <summary>
	///	Determines if a particular cell is a merged cell. The top most left cell of
	///	the merged region is the master cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(101)]
	bool IsMergedCell([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, out int minRow, out int maxRow, out int minCol, out int maxCol);

	/// <summary>
	///	The field object Id for a cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(114)]
	int GetFieldId([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	/// Field ids are 32-bit ints, matching GetFieldId.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(115)]
	void SetFieldId([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In] System.Int32 fieldId);

	/// <summary>
	///	Performs heavy processing on the entire table. Computes the geometry and
	///	block. Sometimes you need to call this to ensure the table entity is up-to-date.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(102)]
	void GenerateLayout();

	/// <summary>
	///	Performs heavy processing on the table block, updates the fields, and maintains any cell dimension links. If forceUpdate is true, it recomputes the block
	///	even if the table’s datalink is not open for write high enough.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(103)]
	void RecomputeTableBlock([System.Runtime.InteropServices.In] System.Boolean bForceUpdate);

	/// <summary>
	///	Performs a hit test on the table. wpt represents the X, Y point of the hit test
	///	in WCS. Ecs is the view direction.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(104)]
	bool HitTest([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wpt, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wviewVec, out int resultRowIndex, out int resultColumnIndex);

	/// <summary>
	///	Performs a selection on the table and returns the cell indices of the selected
	///	subregion.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(105)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object Select([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wpt, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wvwVec, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wvwxVec, [System.Runtime.InteropServices.In] System.Double wxaper, [System.Runtime.InteropServices.In] System.Double wyaper, [System.Runtime.InteropServices.In] System.Boolean allowOutside, out int resultRowIndex, out int resultColumnIndex);

	/// <summary>
	///	Performs a sub region selection on the table and returns the bounding subregion in an array.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(106)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object SelectSubRegion([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wpt1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wpt2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wvwVec, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object wvwxVec, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcSelectType")] DWGdirectX.AcSelectType seltype, [System.Runtime.InteropServices.In] System.Boolean bIncludeCurrentSelection, out int rowMin, out int rowMax, out int colMin, out int colMax);

	/// <summary>
	///	Reselects the last subregion selected by a call to SelectSubRegion.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(107)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object ReselectSubRegion();

	/// <summary>
	///	Gets the current subregion selected in the table.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(108)]
	void GetSubSelection(out int rowMin, out int rowMax, out int colMin, out int colMax);

	/// <summary>
	/// The sub-selection range is inclusive, given as min and max for rows and then for columns.
	/// The argument order is rowMin, rowMax, colMin, colMax. MergeCells uses the same order.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(109)]
	void SetSubSelection([System.Runtime.InteropServices.In] System.Int32 rowMin, [System.Runtime.InteropServices.In] System.Int32 rowMax, [System.Runtime.InteropServices.In] System.Int32 colMin, [System.Runtime.InteropServices.In] System.Int32 colMax);

	/// <summary>
	/// Removes any sub-selection. After this call, HasSubSelection can be checked again.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(110)]
	void ClearSubSelection();

	/// <summary>
	/// Check this before trusting the output of GetSubSelection.
	/// </summary>
	[System.Runtime.InteropServices.DispId(111)]
	bool HasSubSelection
	{
		// The getter is read-only.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(111)]
		get;
	}

	/// <summary>
	///	Controls whether table calls GenerateLayout() to recompute the table block
	///	if any data within the table has been modified. Default is False. To recompute
	///	the table block, call RecomputeTableBlock() method.
	/// </summary>
	[System.Runtime.InteropServices.DispId(116)]
	bool RegenerateTableSuppressed
	{
		// Per the summary, True stops automatic layout regeneration after data changes.
		// RecomputeTableBlock must then be called explicitly.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(116)]
		get;
		// The setter is In only.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(116)]
		[param: System.Runtime.InteropServices.In()]
		set;
	}

	/// <summary>
	///	Returns the data type for a specific row type.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(117)]
	void GetDataType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType, [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueDataType")] out DWGdirectX.AcValueDataType pDataType, [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueUnitType")] out DWGdirectX.AcValueUnitType pUnitType);

	/// <summary>
	///	Sets the data type and unit type values for a given row type. This setting also applies to all existing cells in the table and all new cells changed in the
	///	future.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(118)]
	void SetDataType([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueDataType")] DWGdirectX.AcValueDataType dataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueUnitType")] DWGdirectX.AcValueUnitType unitType);

	/// <summary>
	///	Returns the format string for a specific row type.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(119)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
	string GetFormat([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcRowType")] DWGdirectX.AcRowType rowType);

	/// <summary>
	///	Sets the format string for specific row types. This setting also applies to
	///	all existing cells in the table and all new cells changed in the future.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(120)]
	void SetFormat([System.Runtime.InteropServices.In] System.Int32 rowTypes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFormat);

	/// <summary>
	/// pVal is passed by ref. The native call writes the formatted text back into the caller's
	/// string variable.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(121)]
	void FormatValue([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcFormatOption")] DWGdirectX.AcFormatOption nOption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pVal);

	/// <summary>
	///	Returns the data type for a specific cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1946)]
	void GetCellDataType([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueDataType")] out DWGdirectX.AcValueDataType pDataType, [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueUnitType")] out DWGdirectX.AcValueUnitType pUnitType);

	/// <summary>
	///	Sets the data type and unit type values for a given cell. This overrides
	///	value set by style.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1947)]
	void SetCellDataType([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueDataType")] DWGdirectX.AcValueDataType dataType, [System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcValueUnitType")] DWGdirectX.AcValueUnitType unitType);

	/// <summary>
	///	Returns the format string for a specific cell. This overrides the format set
	///	by a style.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1948)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
	string GetCellFormat([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	///	Sets the format string for a specific cell. This overrides the format
	///	set by a style.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1949)]
	void SetCellFormat([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFormat);

	/// <summary>
	///	Gets the current value of the cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1950)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
	object GetCellValue([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);

	/// <summary>
	///	Sets the Cell value
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(1951)]
	void SetCellValue([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);

	/// <summary>
	///	Set the cell value using its unformatted text value. User has the ability
	///	to define which regional setting to use with this function.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(2208)]
	void SetCellValueFromText([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string val, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("DWGdirectX.AcParseOption")] DWGdirectX.AcParseOption nOption);

	/// <summary>
	/// Resets the value of a single cell, identified by row and col.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.DispId(2209)]
	void ResetCellValue([System.Runtime.InteropServices.In] System.Int32 row, [System.Runtime.InteropServices.In] System.Int32 col);
};
}
