using PelraNex;
using DalsaRo;

namespace BowStringApp.Struct.Loadings
{
    /// <summary>
    /// Interface for loadings containers subject to action of self-weight and surface loadings
    /// </summary>
    public interface ILoadingCaseContainer
    {
        /// <summary>
        /// Gets Loading cases
        /// </summary> 
        Composite LoadingCases
        { get; }

        /// <summary>
        /// Gets Load application line that determines Load transmission approach
        /// </summary>        
        ILine LoadApplicationLine { get; }

        /// <summary>
        /// Name of the container
        /// </summary>  
        string Name { get; }
    }
}
