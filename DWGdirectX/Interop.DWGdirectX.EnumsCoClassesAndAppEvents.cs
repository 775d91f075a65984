/*
 * Declares the .NET side of a COM type library: enums whose integer values cross the COM boundary,
 * wrapper classes whose extern methods the runtime forwards to native COM objects, and a
 * dispatch-only event interface with matching .NET delegates. A caller creates a wrapper class
 * with new, and each method call is sent to the native object, with arguments converted as the
 * MarshalAs attributes say: strings as BSTR, object as VARIANT, interfaces as COM pointers. The
 * export and import methods take an IAcadDatabase and a file path. The classes declare no fields,
 * so all state lives in the native objects.
 */
namespace DWGdirectX {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Values reach WriteFile as plain integers, so each number must stay exactly as the native
	/// side defines it. The members are not in numeric order, so don't reorder them or compare them
	/// by size.
	/// </summary>
	[GuidAttribute("26E4FAE1-B241-4B17-B5F0-FD0A8EA4EFF4")]
	public enum OdDwfVersion {
		
		odDwf_v55 = 55,
		
		odDwf_v42 = 42,
		
		odDwf_v60 = 600,
	}
	
	/// <summary>
	/// ExportPdf receives one of these as its Version argument, and 14 or 15 is the integer sent
	/// over COM.
	/// </summary>
	[GuidAttribute("9F96B6A0-2B74-4973-8E19-1946859A355E")]
	public enum OdPdfVersion {
		
		odPDFv1_4 = 14,
		
		odPDFv1_5 = 15,
	}
	
	/// <summary>
	/// Values are sparse and partly negative, with odUnknown at -1 and no member at 0. As a result,
	/// default(OdSaveAsType) is an unnamed value and Enum.IsDefined returns false for it.
	/// </summary>
	[GuidAttribute("2B3F0C91-7138-407C-AB6E-FC23AD233397")]
	public enum OdSaveAsType {
		
		odR09_dxf = -5,
		
		odR10_dxf = -4,
		
		odR12_dwg = -3,
		
		odUnknown = -1,
		
		odR12_dxf = 1,
		
		odR13_dwg = 4,
		
		odR13_dxf = 5,
		
		odR14_dwg = 8,
		
		odR14_dxf = 9,
		
		odR15_dwg = 12,
		
		odR15_dxf = 13,
		
		odR15_Template = 14,
		
		/// <summary>
		/// odNative and odR18_dwg share 24, so the value 24 has two names. Enum.ToString may return
		/// either one, and a switch can use only one of them as a case label.
		/// </summary>
		odNative = 24,
		
		odR18_dwg = 24,
		
		odR18_dxf = 25,
		
		odR18_Template = 26,
		
		odR21_dwg = 36,
		
		odR21_dxf = 37,
		
		odR21_Template = 38,
	}

	/// <summary>
	/// TypeLibType 2 is TypeLibTypeFlags.FCanCreate, so new activates the COM object registered
	/// under this class GUID. ClassInterfaceType.None means no class interface is generated, so
	/// callers reach the methods only through the listed interfaces.
	/// </summary>
	[ComImport()]
	[GuidAttribute("EF536F35-59C1-48B3-AB6A-1AF5F8DF499F")]
	[TypeLibTypeAttribute(((short)(2)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class QualenixBagFilerClass : IQualenixBagFiler, QualenixBagFiler {
		
		/// <summary>
		/// Produces a type/value pair of VARIANTs for pObj through the two out parameters.
		/// BufferToObject takes the same pair as input, so these outputs can be handed back to it
		/// unchanged.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1)]
		public virtual extern void ObjectToBuffer([In(), MarshalAs(UnmanagedType.Interface)] IAcadObject pObj, [MarshalAs(UnmanagedType.Struct)] out object ResType, [MarshalAs(UnmanagedType.Struct)] out object ResValue);
		
		/// <summary>
		/// Takes the ResType/ResValue pair in the shape ObjectToBuffer produces and applies it to
		/// pObj. Both arrive as VARIANTs, so the .NET runtime type of each argument sets the
		/// VARIANT type the native side sees.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(2)]
		public virtual extern void BufferToObject([In(), MarshalAs(UnmanagedType.Interface)] IAcadObject pObj, [In(), MarshalAs(UnmanagedType.Struct)] object ResType, [In(), MarshalAs(UnmanagedType.Struct)] object ResValue);
	}
	[ComImport()]
	[GuidAttribute("4243C278-9490-407B-B52C-247C4DC388EE")]
	[TypeLibTypeAttribute(((short)(2)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	
	public class QualenixBmpOutClass : IQualenixBmpOut, QualenixBmpOut {
		
		/// <summary>
		/// BitmapName is marshaled as a BSTR. The method is not PreserveSig, so the runtime turns a
		/// failing HRESULT into a .NET exception instead of returning it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1)]
		public virtual extern void WriteFile([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string BitmapName);
	}

	[ComImport()]
	[GuidAttribute("1A80A033-1071-4328-A066-B49921CCCB65")]
	[TypeLibTypeAttribute(((short)(2)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	
	public class QualenixDwf3dExportClass : IQualenixDwf3dExport, QualenixDwf3dExport {
		
		/// <summary>
		/// The call is synchronous: control returns only after the native Export3dDwf finishes
		/// writing Database to FileName or fails with an exception.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1)]
		public virtual extern void Export3dDwf([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FileName);
	}
	[ComImport()]
	[GuidAttribute("66AB6DB7-EC46-42F1-9F4A-3BE4453E80DF")]
	[TypeLibTypeAttribute(((short)(2)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	
	public class QualenixDwfImporterClass : IQualenixDwfImporter2, QualenixDwfImporter {
		
		/// <summary>
		/// Password, wPaper and hPaper are optional. A C# caller that omits them passes the
		/// declared defaults: an empty string, 297 and 210.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1)]
		public virtual extern void Import([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [Optional()] [In(), DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Password, [Optional()] [In(), DefaultParameterValueAttribute(297d)] double wPaper, [Optional()] [In(), DefaultParameterValueAttribute(210d)] double hPaper);
		
		/// <summary>
		/// Close has DispId 3 and no arguments. Late-bound callers dispatch by this number, so it
		/// must match the type library.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(3)]
		public virtual extern void Close();
	}

	[ComImport()]
	[GuidAttribute("929F0B7C-CA3D-4F2E-B22F-D4C87225696F")]
	[TypeLibTypeAttribute(((short)(2)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	
	public class QualenixDwfTemplateClass : IQualenixDwfTemplate2, QualenixDwfTemplate {
		
		/// <summary>
		/// FileType and Version are enums tagged with ComAliasName and passed as integers, so any
		/// OdDwfVersion value, including the out-of-order 600, is sent as is.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1)]
		public virtual extern void WriteFile([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In(), ComAliasName("DWGdirectX.OdDwfFormat")] OdDwfFormat FileType, [In(), ComAliasName("DWGdirectX.OdDwfVersion")] OdDwfVersion Version);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(2)]
		public virtual extern int AddPage([In(), MarshalAs(UnmanagedType.BStr)] string LayoutName);
		
		/// <summary>
		/// Index travels as a VARIANT, so callers may pass an int, a string or another value, and
		/// the native object decides which types it accepts.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(5)]
		public virtual extern void RemovePage([In(), MarshalAs(UnmanagedType.Struct)] object Index);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(6)]
		public virtual extern void RemoveAllPages();
	}

	/// <summary>
	/// TypeLibType 38 combines FCanCreate (2), FLicensed (4) and FControl (32). The
	/// ComSourceInterfaces string is a null-separated list that names _IQualenixHostAppEvents as
	/// the event source. Together with _IQualenixHostAppEvents_Event, this lets .NET handlers
	/// subscribe through the object's connection points.
	/// </summary>
	[ComImport()]
	[GuidAttribute("969FD9C4-5115-4DB4-9C24-DEC19B0F1804")]
	[TypeLibTypeAttribute(((short)(38)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[ComSourceInterfaces("DWGdirectX._IQualenixHostAppEvents\0\0")]
	
	public class QualenixHostAppClass : IQualenixHostApp3, QualenixHostApp, _IQualenixHostAppEvents_Event {
		
		/// <summary>
		/// Results come back only through the ref parameters: bOk and FileName are both written by
		/// the native side. Callers must therefore pass variables, and the incoming FileName value
		/// is sent across as well.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(2)]
		public virtual extern void BrowseForOpenFileName([MarshalAs(UnmanagedType.BStr)] string rootFolder, [MarshalAs(UnmanagedType.BStr)] string fileFilter, ref bool bOk, [MarshalAs(UnmanagedType.BStr)] ref string FileName);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(3)]
		public virtual extern void AuditDatabase([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, bool bFixErrors);
		
		/// <summary>
		/// Returns nothing directly. The file type is written into the ref VARIANT FileType, whose
		/// runtime type the native side chooses.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(5)]
		public virtual extern void OriginalFileType([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, [MarshalAs(UnmanagedType.Struct)] ref object FileType);
		
		/// <summary>
		/// Password is optional, so omitting it from C# passes Type.Missing, which reaches COM as a
		/// missing-argument VARIANT. The returned AcadDocument is a COM interface pointer wrapped
		/// by the runtime.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AcadDocument Recover([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [Optional()] [In(), MarshalAs(UnmanagedType.Struct)] object Password);
		
		/// <summary>
		/// DispId 1610874882 comes from the type library like the others, and late-bound callers
		/// must use exactly this number.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610874882)]
		public virtual extern void PageObjects([MarshalAs(UnmanagedType.Interface)] AcadDocument doc);
	}
	
	/// <summary>
	/// No member is defined for 0, so an uninitialized field of this type holds an unnamed value.
	/// </summary>
	[GuidAttribute("F461255D-094E-4534-812B-F2E55115BFAE")]
	public enum QualenixPagingType {
		
		kUnload = 1,
		
		kPage = 2,
	}

	/// <summary>
	/// Uses the same AddPage, RemovePage and RemoveAllPages signatures and DispIds (2, 5, 6) as
	/// QualenixDwfTemplateClass, so page-handling code can be written the same way for both.
	/// </summary>
	[ComImport()]
	[GuidAttribute("AC85ACE8-2274-4D2E-9C5D-7C3EA20EDA69")]
	[TypeLibTypeAttribute(((short)(2)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	
	public class QualenixPdfExportClass : IQualenixPdfExport2, QualenixPdfExport {
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1)]
		public virtual extern void ExportPdf([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In(), ComAliasName("DWGdirectX.OdPdfVersion")] OdPdfVersion Version);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(2)]
		public virtual extern int AddPage([In(), MarshalAs(UnmanagedType.BStr)] string LayoutName);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(5)]
		public virtual extern void RemovePage([In(), MarshalAs(UnmanagedType.Struct)] object Index);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(6)]
		public virtual extern void RemoveAllPages();
	}
	[ComImport()]
	[GuidAttribute("815F3EF1-9B13-4EF8-B1F5-B96C3804DC9E")]
	[TypeLibTypeAttribute(((short)(2)))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	
	public class QualenixSvgExporterClass : IQualenixSvgExporter, QualenixSvgExporter {
		
		/// <summary>
		/// Export has DispId 3 rather than 1, and late-bound callers must use this number.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(3)]
		public virtual extern void Export([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FilePath);
	}

	/// <summary>
	/// InterfaceIsIDispatch means the native side calls these methods through IDispatch::Invoke by
	/// DispId, so member order doesn't matter and DispIds 15 to 18 can sit out of sequence.
	/// Changing a DispId stops that event from reaching its handler. TypeLibType 4112 is
	/// FDispatchable (4096) plus FHidden (16).
	/// </summary>
	[ComImport()]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("4647FDCA-B5E5-48C1-A8EC-F97A1A397347")]
	[TypeLibTypeAttribute(((short)(4112)))]
	public interface _DAcadApplicationEvents {
		
		[DispIdAttribute(1)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SysVarChanged([In(), MarshalAs(UnmanagedType.BStr)] string SysvarName, [In(), MarshalAs(UnmanagedType.Struct)] object newVal);
		
		[DispIdAttribute(2)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void NewDrawing();
		
		[DispIdAttribute(3)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AppActivate();
		
		[DispIdAttribute(4)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void AppDeactivate();
		
		[DispIdAttribute(5)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void WindowMovedOrResized([In()] int HWNDFrame, [In()] bool bMoved);
		
		[DispIdAttribute(6)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginModal();
		
		[DispIdAttribute(7)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void EndModal();
		
		/// <summary>
		/// Cancel is a ref parameter marked only [In], so its marshaling differs from BeginOpen's
		/// FileName, which is marked both In and Out.
		/// </summary>
		[DispIdAttribute(8)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginQuit([In()] ref bool Cancel);
		
		[DispIdAttribute(10)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginFileDrop([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] ref bool Cancel);
		
		[DispIdAttribute(11)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ARXLoaded([In(), MarshalAs(UnmanagedType.BStr)] string AppName);
		
		[DispIdAttribute(12)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ARXUnloaded([In(), MarshalAs(UnmanagedType.BStr)] string AppName);
		
		[DispIdAttribute(13)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginPlot([In(), MarshalAs(UnmanagedType.BStr)] string DrawingName);
		
		[DispIdAttribute(14)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void EndPlot([In(), MarshalAs(UnmanagedType.BStr)] string DrawingName);
		
		[DispIdAttribute(19)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginSave([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[DispIdAttribute(20)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void EndSave([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// FileName is marked In and Out, so a new string that a handler assigns is marshaled back.
		/// The other string parameters in this interface are In-only.
		/// </summary>
		[DispIdAttribute(21)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginOpen([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string FileName);
		
		[DispIdAttribute(22)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void EndOpen([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[DispIdAttribute(17)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginCommand([In(), MarshalAs(UnmanagedType.BStr)] string CommandName);
		
		[DispIdAttribute(18)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void EndCommand([In(), MarshalAs(UnmanagedType.BStr)] string CommandName);
		
		[DispIdAttribute(15)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void BeginLisp([In(), MarshalAs(UnmanagedType.BStr)] string FirstLine);
		
		[DispIdAttribute(16)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void EndLisp();
		
		[DispIdAttribute(24)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void LispCancelled();
		
		/// <summary>
		/// WindowState crosses COM as the integer value of an AcWindowState.
		/// </summary>
		[DispIdAttribute(25)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void WindowChanged([In(), ComAliasName("DWGdirectX.AcWindowState")] AcWindowState WindowState);
	}
	
	/// <summary>
	/// ComVisible(false) keeps these delegates out of any exported type library. Each delegate
	/// mirrors the parameter list of the same-named method in _DAcadApplicationEvents.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_AppActivateEventHandler();
	
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_AppDeactivateEventHandler();
	
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_BeginModalEventHandler();

	/// <summary>
	/// Keeps BeginQuit's ref Cancel parameter and its [In] attribute, so a handler must be declared
	/// with ref bool.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_BeginQuitEventHandler([In()] ref bool Cancel);
	
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_EndLispEventHandler();
	
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_EndModalEventHandler();
	
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_LispCancelledEventHandler();
	
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_NewDrawingEventHandler();
	
	/// <summary>
	/// Keeps the ComAliasName so the parameter still maps to the AcWindowState alias, as in
	/// WindowChanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_WindowChangedEventHandler([In(), ComAliasName("DWGdirectX.AcWindowState")] AcWindowState WindowState);

	/// <summary>
	/// Parameters match WindowMovedOrResized in type and order: the int comes before the bool.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DAcadApplicationEvents_WindowMovedOrResizedEventHandler([In()] int HWNDFrame, [In()] bool bMoved);
}
