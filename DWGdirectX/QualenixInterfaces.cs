namespace DWGdirectX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The GUIDs of the IQualenix* interfaces declared here, and so of their coclass interfaces,
    // are not in the tree; they were generated for these declarations and must be replaced by
    // the registered type library's before any COM use. QualenixPdfExport and
    // QualenixSvgExporter carry the IIDs of IQualenixPdfExport2 and IQualenixSvgExporter.

    /// <summary>
    /// The default interface of QualenixBagFilerClass; its members are the ones that coclass
    /// implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("0592AD31-F6DE-407F-BE8C-9742609B5AAD"), TypeLibType((short)4160)]
    public interface IQualenixBagFiler
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void ObjectToBuffer([In(), MarshalAs(UnmanagedType.Interface)] IAcadObject pObj, [MarshalAs(UnmanagedType.Struct)] out object ResType, [MarshalAs(UnmanagedType.Struct)] out object ResValue);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void BufferToObject([In(), MarshalAs(UnmanagedType.Interface)] IAcadObject pObj, [In(), MarshalAs(UnmanagedType.Struct)] object ResType, [In(), MarshalAs(UnmanagedType.Struct)] object ResValue);
    }

    /// <summary>
    /// The default interface of QualenixBmpOutClass; its members are the ones that coclass
    /// implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("D250B752-29BE-4B0B-B44A-2253B234B1E7"), TypeLibType((short)4160)]
    public interface IQualenixBmpOut
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void WriteFile([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string BitmapName);
    }

    /// <summary>
    /// The default interface of QualenixDwf3dExportClass; its members are the ones that coclass
    /// implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("301594F9-C7CB-4017-B71A-BDA2A31E1425"), TypeLibType((short)4160)]
    public interface IQualenixDwf3dExport
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void Export3dDwf([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// The default interface of QualenixDwfImporterClass; its members are the ones that coclass
    /// implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("EA45439A-41AD-426C-9DEB-89E036E8329B"), TypeLibType((short)4160)]
    public interface IQualenixDwfImporter2
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void Import([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [Optional()] [In(), DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Password, [Optional()] [In(), DefaultParameterValueAttribute(297d)] double wPaper, [Optional()] [In(), DefaultParameterValueAttribute(210d)] double hPaper);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void Close();
    }

    /// <summary>
    /// The default interface of QualenixDwfTemplateClass; its members are the ones that coclass
    /// implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("AB9DB887-2B2C-4215-A8D4-82CC03AE43F4"), TypeLibType((short)4160)]
    public interface IQualenixDwfTemplate2
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void WriteFile([In(), MarshalAs(UnmanagedType.Interface)] IAcadDatabase Database, [In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In(), ComAliasName("DWGdirectX.OdDwfFormat")] OdDwfFormat FileType, [In(), ComAliasName("DWGdirectX.OdDwfVersion")] OdDwfVersion Version);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        int AddPage([In(), MarshalAs(UnmanagedType.BStr)] string LayoutName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        void RemovePage([In(), MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        void RemoveAllPages();
    }

    /// <summary>
    /// The default interface of QualenixHostAppClass; its members are the ones that coclass
    /// implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("591B3749-6E0B-4EBE-82E8-84F27941CC63"), TypeLibType((short)4160)]
    public interface IQualenixHostApp3
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void BrowseForOpenFileName([MarshalAs(UnmanagedType.BStr)] string rootFolder, [MarshalAs(UnmanagedType.BStr)] string fileFilter, ref bool bOk, [MarshalAs(UnmanagedType.BStr)] ref string FileName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void AuditDatabase([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, bool bFixErrors);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        void OriginalFileType([MarshalAs(UnmanagedType.Interface)] AcadDocument pDoc, [MarshalAs(UnmanagedType.Struct)] ref object FileType);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDocument Recover([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [Optional()] [In(), MarshalAs(UnmanagedType.Struct)] object Password);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610874882)]
        void PageObjects([MarshalAs(UnmanagedType.Interface)] AcadDocument doc);
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixBagFiler and creates QualenixBagFilerClass on
    /// new.
    /// </summary>
    [ComImport, Guid("0592AD31-F6DE-407F-BE8C-9742609B5AAD"), CoClass(typeof(QualenixBagFilerClass))]
    public interface QualenixBagFiler : IQualenixBagFiler
    {
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixBmpOut and creates QualenixBmpOutClass on
    /// new.
    /// </summary>
    [ComImport, Guid("D250B752-29BE-4B0B-B44A-2253B234B1E7"), CoClass(typeof(QualenixBmpOutClass))]
    public interface QualenixBmpOut : IQualenixBmpOut
    {
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixDwf3dExport and creates
    /// QualenixDwf3dExportClass on new.
    /// </summary>
    [ComImport, Guid("301594F9-C7CB-4017-B71A-BDA2A31E1425"), CoClass(typeof(QualenixDwf3dExportClass))]
    public interface QualenixDwf3dExport : IQualenixDwf3dExport
    {
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixDwfImporter2 and creates
    /// QualenixDwfImporterClass on new.
    /// </summary>
    [ComImport, Guid("EA45439A-41AD-426C-9DEB-89E036E8329B"), CoClass(typeof(QualenixDwfImporterClass))]
    public interface QualenixDwfImporter : IQualenixDwfImporter2
    {
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixDwfTemplate2 and creates
    /// QualenixDwfTemplateClass on new.
    /// </summary>
    [ComImport, Guid("AB9DB887-2B2C-4215-A8D4-82CC03AE43F4"), CoClass(typeof(QualenixDwfTemplateClass))]
    public interface QualenixDwfTemplate : IQualenixDwfTemplate2
    {
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixHostApp3 and creates QualenixHostAppClass on
    /// new.
    /// </summary>
    [ComImport, Guid("591B3749-6E0B-4EBE-82E8-84F27941CC63"), CoClass(typeof(QualenixHostAppClass))]
    public interface QualenixHostApp : IQualenixHostApp3, _IQualenixHostAppEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixPdfExport2 and creates QualenixPdfExportClass
    /// on new.
    /// </summary>
    [ComImport, Guid("10710C85-A31F-40AA-9B45-1E2251E36E05"), CoClass(typeof(QualenixPdfExportClass))]
    public interface QualenixPdfExport : IQualenixPdfExport2
    {
    }

    /// <summary>
    /// Coclass interface: carries the IID of IQualenixSvgExporter and creates
    /// QualenixSvgExporterClass on new.
    /// </summary>
    [ComImport, Guid("80021C4E-7A7F-47CD-8B44-783B3D76FD69"), CoClass(typeof(QualenixSvgExporterClass))]
    public interface QualenixSvgExporter : IQualenixSvgExporter
    {
    }
}
