namespace DWGdirectX
{
    using System.Runtime.InteropServices;

    // Interfaces of the type library that this part uses as parameter, return or base types
    // only; no member of them is called in the tree, so none is declared (the derived interfaces
    // declare again every inherited member they need, as the runtime lays a ComImport interface
    // out from its own members). The GUIDs were generated for these declarations, since the
    // library's are not in the tree.

    [ComImport, Guid("A9485765-53C8-4FFD-B0AC-0A9CEE750F88"), TypeLibType((short)4160)]
    public interface IAcadBlock
    {
    }

    [ComImport, Guid("8EEB5211-6450-4470-8493-E88297BF44D5"), TypeLibType((short)4160)]
    public interface IAcadDictionary
    {
    }

    [ComImport, Guid("15B38C2E-7767-4EED-8647-00D1A70466EE"), TypeLibType((short)4160)]
    public interface IAcadFileDependency
    {
    }

    [ComImport, Guid("04505AD9-01C0-466E-9F1F-4EC29A5AFE4C"), TypeLibType((short)4160)]
    public interface IAcadHyperlinks
    {
    }

    [ComImport, Guid("F4EB3DF7-74D9-4839-A278-9DAB2257CC9B"), TypeLibType((short)4160)]
    public interface IAcadObject
    {
    }

    [ComImport, Guid("7626C1FB-CD51-483D-9475-0B2C5C8797A3"), TypeLibType((short)4160)]
    public interface IAcadRegisteredApplication
    {
    }

    [ComImport, Guid("B6B01351-674A-41AF-A69A-59868A74B525"), TypeLibType((short)4160)]
    public interface IAcadSectionSettings
    {
    }

    /// <summary>
    /// Coclass interface of the application object: carries the IID of IAcadApplication. Its
    /// coclass is not in the tree, so no CoClass attribute names one.
    /// </summary>
    [ComImport, Guid("FDF9679C-B8F6-40B6-9F6B-207ADCF72BEE")]
    public interface AcadApplication : IAcadApplication
    {
    }

    /// <summary>
    /// Coclass interface of the document object. Neither its default interface nor its coclass
    /// is in the tree, so it declares no member; its GUID was generated for this declaration.
    /// </summary>
    [ComImport, Guid("29994AD5-0A62-4D9E-9940-E84F974E7866"), TypeLibType((short)4160)]
    public interface AcadDocument
    {
    }
}
