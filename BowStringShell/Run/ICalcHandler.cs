using System.Collections.Generic;
using BowStringApp;

using BowStringApp.Struct;

using BowStringApp.Struct.Loadings;

using BasicEnums;

using FenreRia;
using PelraNex;
using CalveVia;


namespace BowStringShell.Run
{
    /// <summary>
    /// Interface for calculation handler classes.
    /// </summary>
    public interface ICalculationHandler
    {
        
        /// <summary>
        /// Checks whether results exist and are current.
        /// </summary>
        /// <param name="comp">The component with which the results are associated.</param>
        /// <param name="silent"><b>true</b> to supress asking the user what to do.</param>
        /// <returns><b>true</b> if the results exist and are current.</returns>
        bool ResultsAreCurrent(ModelComponent comp, bool silent);
        /// <summary>
        /// File names are resolved per component, so each component can have its own result and
        /// output files.
        /// </summary>
        string GetResFileName(ModelComponent comp);
        string GetOutputFileName(ModelComponent comp);
        /// <summary>
        /// Calculates according to preselected parameters.
        /// </summary>
        bool Run();
        /// <summary>
        /// Calculates dependencies.
        /// </summary>
        /// <param name="dict">Previously used run relations. If a null value, no previously used run relation will be assumed.</param>
        /// <param name="proposed_dict">Proposed run relations, previously used run relations superseeded by proposals. If a null value, no need to show proposed input.</param>
        bool RunForced(IDictionary<string, string> dict, IDictionary<string, string> proposed_dict);
        /// <summary>
        /// Gets the name of the run for which the norun flag of the given component is false (if norun flag is set to false for more than one, returns first).
        /// </summary>
        string GetRunName(ModelComponent comp);
        /// <summary>
        /// Proposes formulated run relations.
        /// </summary>
        /// <returns>A dictionary, the keys of which hold the dependent run names, the elements of which hold the independent run names.</returns>
        IDictionary<string, string> ProposeRunRelations();
    }

    /// <summary>
    /// Ordered from a clean check to the least serious warning level.
    /// </summary>
    public enum RUN_CHECK_STATE { Ok, Errors, CriticalWarnings, NonCriticalWarnings }
}
