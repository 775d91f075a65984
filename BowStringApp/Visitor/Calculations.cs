using PelraNex;

namespace BowStringApp.Visitor
{
    /// <summary>
    /// Represents method calculating result on a component
    /// </summary>
    /// <param name="mc">Component to calculate result on</param>
    /// <returns></returns>
    public delegate double _calculationFunction(ModelComponent mc);
}
