namespace MVPVisitors.mvpVisitor
{
    /// <summary>
    /// Marks the normal display visitor; BowStringMediator finds it on the model by this name.
    /// </summary>
    public interface INormalDisplayVisitor
    {
    }

    /// <summary>
    /// Marks the load-sensitive display visitor; BowStringMediator finds it on the model by this name.
    /// </summary>
    public interface ILoadSensitiveVisitor
    {
    }
}
