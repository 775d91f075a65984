/*
 * Declares to the .NET runtime a COM dual interface for a section entity in a drawing, so managed
 * code can call a COM server through a runtime-callable wrapper. The GUID identifies the
 * interface. Each member's DispId is the number used when the member is called late-bound through
 * IDispatch. MarshalAs attributes tell the interop marshaler how to convert values: strings to
 * BSTR, loosely typed values to VARIANT (Struct), and typed references to COM interface pointers.
 * No state lives on the managed side, so every member call goes into the COM object.
 */
namespace DWGdirectX
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// ComImport means the CLR builds the implementation from a COM object rather than from managed
	/// code. For early-bound calls, the order of the member declarations below fixes the vtable
	/// slots, so reordering, inserting or removing members would send calls to the wrong methods.
	/// The general entity members are declared again here, even though the interface derives from
	/// IAcadEntity, because a ComImport interface's vtable comes only from its own declared
	/// members.
	/// </summary>
	[ComImportAttribute()]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[GuidAttribute("3BF84F02-EA6E-4B36-87D7-F9070DDA9657")]
	public interface IAcadSection : IAcadEntity
	{
		
		/// <summary>
		/// Entity members start here, with DispIds from 1024 upward; the section-specific block
		/// further down restarts at 1.
		/// </summary>
		[DispId(1024)]
		string Handle
		{
			// BStr makes the marshaler copy the returned COM string into a managed string and
			// release the native BSTR.
			[return: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1024)]
			get;
		}
		
		[DispId(1025)]
		string ObjectName
		{
			[return: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1025)]
			get;
		}
		
		/// <summary>
		/// AppName goes in as a BSTR, and both results come back as VARIANTs boxed in object, so
		/// callers must cast them to the runtime types the server actually returned.
		/// </summary>
		[DispId(1026)]
		void GetXData(
			[In()]
			[MarshalAsAttribute(UnmanagedType.BStr)]
			string AppName, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object XDataType, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object XDataValue);
		
		/// <summary>
		/// Both arguments are wrapped as VARIANTs, so the managed arrays or values passed must be
		/// types the marshaler can convert to VARIANT.
		/// </summary>
		[DispId(1027)]
		void SetXData(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object XDataType, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object XDataValue);
		
		[DispId(1028)]
		void Delete();
		
		[DispId(1029)]
		int ObjectID
		{
			[DispId(1029)]
			get;
		}
		
		/// <summary>
		/// Typed as object because it arrives as a raw IDispatch pointer; callers either cast it or
		/// use late binding.
		/// </summary>
		[DispIdAttribute(1030)]
		object Application
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1030)]
			get;
		}
		
		[DispId(1031)]
		IAcadDatabase Database
		{
			// Interface marshaling returns a typed wrapper rather than an IDispatch-only object.
			// FHidden only hides the member from type browsers, and the member stays callable.
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			[DispId(1031)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}
		
		[DispId(1032)]
		bool HasExtensionDictionary
		{
			[DispId(1032)]
			get;
		}
		
		[DispId(1033)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IAcadDictionary GetExtensionDictionary();
		
		[DispId(1034)]
		int OwnerID
		{
			[DispId(1034)]
			get;
		}
		
		[DispIdAttribute(1035)]
		object Document
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1035)]
			get;
		}
		
		/// <summary>
		/// Hidden from type browsers by FHidden but still in the vtable, so this declaration must
		/// keep its position.
		/// </summary>
		[DispId(1141)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Erase();
		
		[DispId(1302)]
		IAcadAcCmColor TrueColor
		{
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			[DispId(1302)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.Interface)]
			[DispId(1302)]
			set;
		}
		
		[DispId(1281)]
		string Layer
		{
			[return: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1281)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1281)]
			set;
		}
		
		[DispId(1282)]
		string Linetype
		{
			[return: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1282)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1282)]
			set;
		}
		
		/// <summary>
		/// ComAlias only records the type-library alias name; on the managed side the value is an
		/// ordinary double.
		/// </summary>
		[DispId(1283)]
		[ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
		double LinetypeScale
		{
			[return: ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
			[DispId(1283)]
			get;
			[param: In()]
			[param: ComAliasNameAttribute("DWGdirectX.ACAD_NOUNITS")]
			[DispId(1283)]
			set;
		}
		
		[DispId(1284)]
		bool Visible
		{
			[DispId(1284)]
			get;
			[param: In()]
			[DispId(1284)]
			set;
		}
		
		/// <summary>
		/// The result comes back as a VARIANT, and CenterPoint is sent as a VARIANT, so the point
		/// must be something the marshaler can wrap, such as a double array.
		/// </summary>
		[DispId(1285)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		object ArrayPolar(
			[In()]
			int NumberOfObjects, 
			[In()]
			double AngleToFill, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object CenterPoint);
		
		[DispId(1286)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		object ArrayRectangular(
			[In()]
			int NumberOfRows, 
			[In()]
			int NumberOfColumns, 
			[In()]
			int NumberOfLevels, 
			[In()]
			double DistBetweenRows, 
			[In()]
			double DistBetweenCols, 
			[In()]
			double DistBetweenLevels);
		
		[DispId(1287)]
		void Highlight(
			[In()]
			bool HighlightFlag);
		
		[DispId(1288)]
		[return: MarshalAsAttribute(UnmanagedType.IDispatch)]
		object Copy();
		
		[DispId(1289)]
		void Move(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object FromPoint, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object ToPoint);
		
		[DispId(1290)]
		void Rotate(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object BasePoint, 
			[In()]
			double RotationAngle);
		
		[DispId(1291)]
		void Rotate3D(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object Point1, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object Point2, 
			[In()]
			double RotationAngle);
		
		[DispId(1292)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Mirror(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object Point1, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object Point2);
		
		[DispId(1293)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Mirror3D(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object Point1, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object Point2, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object point3);
		
		[DispId(1294)]
		void ScaleEntity(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object BasePoint, 
			[In()]
			double ScaleFactor);
		
		[DispId(1295)]
		void TransformBy(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object TransformationMatrix);
		
		[DispId(1296)]
		void Update();
		
		/// <summary>
		/// Both corners come back as separate VARIANT out values, which must be cast before use.
		/// </summary>
		[DispId(1297)]
		void GetBoundingBox(
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object MinPoint, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object MaxPoint);
		
		/// <summary>
		/// IntersectObject is marshaled as an IDispatch pointer, so the object passed must be a COM
		/// object that supports IDispatch.
		/// </summary>
		[DispId(1298)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		object IntersectWith(
			[In()]
			[MarshalAsAttribute(UnmanagedType.IDispatch)]
			object IntersectObject, 
			[In()]
			[ComAliasNameAttribute("DWGdirectX.AcExtendOption")]
			AcExtendOption option);
		
		[DispId(1299)]
		string PlotStyleName
		{
			[return: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1299)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1299)]
			set;
		}
		
		[DispId(1300)]
		[ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
		ACAD_LWEIGHT Lineweight
		{
			[return: ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
			[DispId(1300)]
			get;
			[param: In()]
			[param: ComAliasNameAttribute("DWGdirectX.ACAD_LWEIGHT")]
			[DispId(1300)]
			set;
		}
		
		[DispId(1301)]
		IAcadHyperlinks Hyperlinks
		{
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			[DispId(1301)]
			get;
		}

		[DispId(1399)]
		string Material
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1399)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1399)]
			set;
		}

		[DispId(1397)]
		string EntityName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1397)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		[DispId(1398)]
		int EntityType
		{
			[DispId(1398)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		/// <summary>
		/// The lowercase name only affects early-bound C# callers; late-bound callers reach this
		/// property through DispId 1280.
		/// </summary>
		[DispId(1280)]
		[ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
		ACAD_COLOR color
		{
			[return: ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[DispId(1280)]
			get;
			[param: In()]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: ComAliasNameAttribute("DWGdirectX.ACAD_COLOR")]
			[DispId(1280)]
			set;
		}
		
		/// <summary>
		/// Section-specific members begin here, with DispIds 1 to 20.
		/// </summary>
		[DispId(1)]
		string Name
		{
			[return: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.BStr)]
			[DispId(1)]
			set;
		}
		
		[DispId(2)]
		[ComAliasNameAttribute("DWGdirectX.AcSectionState")]
		AcSectionState State
		{
			[return: ComAliasNameAttribute("DWGdirectX.AcSectionState")]
			[DispId(2)]
			get;
			[param: In()]
			[param: ComAliasNameAttribute("DWGdirectX.AcSectionState")]
			[DispId(2)]
			set;
		}
		
		/// <summary>
		/// Read and written as a VARIANT, so a direction passed in must be marshalable to VARIANT,
		/// typically as an array of doubles.
		/// </summary>
		[DispId(3)]
		object ViewingDirection
		{
			[return: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(3)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(3)]
			set;
		}
		
		[DispId(4)]
		object VerticalDirection
		{
			[return: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(4)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(4)]
			set;
		}
		
		/// <summary>
		/// Read-only, unlike ViewingDirection and VerticalDirection, which both have setters.
		/// </summary>
		[DispId(5)]
		object Normal
		{
			[return: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(5)]
			get;
		}
		
		[DispId(6)]
		bool LiveSectionEnabled
		{
			[DispId(6)]
			get;
			[param: In()]
			[DispId(6)]
			set;
		}
		
		[DispId(7)]
		int IndicatorTransparency
		{
			[DispId(7)]
			get;
			[param: In()]
			[DispId(7)]
			set;
		}
		
		[DispId(8)]
		IAcadAcCmColor IndicatorFillColor
		{
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			[DispId(8)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.Interface)]
			[DispId(8)]
			set;
		}
		
		[DispId(9)]
		double Elevation
		{
			[DispId(9)]
			get;
			[param: In()]
			[DispId(9)]
			set;
		}
		
		[DispId(10)]
		double TopHeight
		{
			[DispId(10)]
			get;
			[param: In()]
			[DispId(10)]
			set;
		}
		
		[DispId(11)]
		double BottomHeight
		{
			[DispId(11)]
			get;
			[param: In()]
			[DispId(11)]
			set;
		}
		
		/// <summary>
		/// Read-only; the vertex list changes through the Vertices setter, the indexer, AddVertex
		/// and RemoveVertex.
		/// </summary>
		[DispId(12)]
		int NumVertices
		{
			[DispId(12)]
			get;
		}
		
		/// <summary>
		/// The whole vertex list travels as one VARIANT in each direction.
		/// </summary>
		[DispId(13)]
		object Vertices
		{
			[return: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(13)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(13)]
			set;
		}
		
		/// <summary>
		/// IndexerName makes this indexer appear to COM and to other .NET languages as the property
		/// Coordinate, while C# callers write section[i]. Both get and set use DispId 14, with
		/// Index as the argument.
		/// </summary>
		[DispId(14)]
		[IndexerNameAttribute("Coordinate")]
		object this[
		[In()]
		int Index]
		{
			[return: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(14)]
			get;
			[param: In()]
			[param: MarshalAsAttribute(UnmanagedType.Struct)]
			[DispId(14)]
			set;
		}
		
		/// <summary>
		/// Takes a position and a VARIANT value; the server interprets how nIndex places the new
		/// vertex.
		/// </summary>
		[DispId(15)]
		void AddVertex(
			[In()]
			int nIndex, 
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object val);
		
		[DispId(16)]
		void RemoveVertex(
			[In()]
			int nIndex);
		
		/// <summary>
		/// Takes a point as a VARIANT and returns five out values together: whether the point hit,
		/// a segment index, a point on that segment and an AcSectionSubItem value.
		/// </summary>
		[DispId(17)]
		void HitTest(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object varPtHit, 
			out bool pHit, 
			out int pSegmentIndex, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object pPtOnSegment, 
			[ComAliasNameAttribute("DWGdirectX.AcSectionSubItem")]
			out AcSectionSubItem pSubItem);
		
		/// <summary>
		/// The point is the only input, passed as a VARIANT.
		/// </summary>
		[DispId(18)]
		void CreateJog(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Struct)]
			object varPt);
		
		[DispId(19)]
		IAcadSectionSettings Settings
		{
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			[DispId(19)]
			get;
		}
		
		/// <summary>
		/// Takes one entity as an interface pointer and returns five result sets, each as its own
		/// VARIANT out parameter, which callers must unpack separately.
		/// </summary>
		[DispId(20)]
		void GenerateSectionGeometry(
			[In()]
			[MarshalAsAttribute(UnmanagedType.Interface)]
			IAcadEntity pEntity, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object pIntersectionBoundaryObjs, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object pIntersectionFillObjs, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object pBackgroudnObjs, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object pForegroudObjs, 
			[MarshalAsAttribute(UnmanagedType.Struct)]
			out object pCurveTangencyObjs);
	}
}
