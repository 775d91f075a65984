namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Interface for containers of steel profiles
    /// </summary>
    public interface ISteelProfileContainer
    {
        /// <summary>
        /// Profile at the start of the member.
        /// </summary>
        SteelProfile ProfileStart { get; set; }
    }
}
