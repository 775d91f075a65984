namespace BowStringApp.Struct.Loadings
{
    /// <summary>
    /// Marks the loads and combinations of the bridge, which the loads view lists.
    /// </summary>
    public interface ILoadFamily
    {
    }
}
