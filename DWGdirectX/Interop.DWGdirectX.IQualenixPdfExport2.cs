/*
 * Declares a COM interface that the runtime binds to an unmanaged object, so managed code can
 * export an IAcadDatabase to a PDF file and add or remove pages by layout name or index.
 */
namespace DWGdirectX
{
    /// <summary>
    /// ComImport means instances come from COM rather than managed classes; TypeLibType 4160 is
    /// FDual plus FDispatchable, so callers may bind through the vtable or late-bind through
    /// IDispatch using the DispIds below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [global::System.Runtime.InteropServices.GuidAttribute("10710C85-A31F-40AA-9B45-1E2251E36E05")]
    public interface IQualenixPdfExport2 : IQualenixPdfExport
    {
        /// <summary>
        /// InternalCall marks a method with no managed body, so the runtime forwards the call to
        /// the COM object; FileName is marshalled as a BSTR and Version as the enum's integer
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void ExportPdf([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] DWGdirectX.IAcadDatabase Database, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("DWGdirectX.OdPdfVersion")] DWGdirectX.OdPdfVersion Version);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        int AddPage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string LayoutName);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the unmanaged
        /// side decides which value types it accepts as an index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void RemovePage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void RemoveAllPages();
    }
}
