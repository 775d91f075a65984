namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Interface for containers of concrete profiles
    /// </summary>
    public interface IConcreteProfileContainer
    {
        /// <summary>
        /// Concrete profile held by the container.
        /// </summary>
        ConcreteProfile Profile { get; set; }
    }
}
