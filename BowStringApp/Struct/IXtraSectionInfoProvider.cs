namespace BowStringApp.Struct
{
    /// <summary>
    /// The section information the forms are given (implemented by the shell's SectionInfoProvider).
    /// </summary>
    public interface IXtraSectionInfoProvider : ISectionInfoProvider
    {
    }
}
