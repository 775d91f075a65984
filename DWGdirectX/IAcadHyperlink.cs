namespace DWGdirectX
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    /// <summary>
    ///Interface: IAcadHyperlink
    ///GUID: {CFC06944-7FD0-432E-A430-B77F2967EB4C}
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("CFC06944-7FD0-432E-A430-B77F2967EB4C")]
    public interface IAcadHyperlink {
        
        /// <summary>
        ///Property URL
        ///Returns or sets the URL of the hyperlink 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string URL {
            // URL is exchanged as a BSTR, with the runtime handling allocation and freeing of the
            // string.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setting URL passes a new BSTR in; the interface declares no check on its content.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///Property URLDescription
        ///Returns or sets the description of the hyperlink 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string URLDescription {
            // URLDescription uses the same BSTR pattern as URL and is stored separately from it.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        ///Property Application
        ///Returns the Autodesk DWGdirectX for C++ Application object for the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        object Application {
            // Application is returned as IDispatch and typed as object, so callers use late
            // binding or a cast.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        ///Method Delete
        ///Deletes an AutoCAD DWGdirectX for C++ object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Delete();

        /// <summary>
        ///Property URLNamedLocation
        ///Returns or sets the named location of the hyperlink 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string URLNamedLocation {
            // URLNamedLocation is a separate string from URL, held on the same hyperlink.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setting it passes a BSTR in, as with the other hyperlink strings.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
