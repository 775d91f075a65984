/*
 * Declares read-only material queries: one string list per material category (steel, steel sheet,
 * stud, reinforcement, concrete, user and soil), plus a description and a grade looked up by
 * material ID.
 */
using System.Collections.Generic;
using PelraNex;
using BowStringApp.Struct.Material;

namespace BowStringApp
{
    /// <summary>
    /// Provides information on project materials
    /// </summary>
    public interface IMaterialInfoProvider
    {
        IEnumerable<string> GetMaterialsSteel();

        IEnumerable<string> GetMaterialsSteelSheet();

        IEnumerable<string> GetMaterialsSteelStud();

        IEnumerable<string> GetMaterialsSteelReinf();

        IEnumerable<string> GetMaterialsConcrete();
       
        IEnumerable<string> GetMaterialsUsers();

        IEnumerable<string> GetMaterialsSoil();


      

        /// <summary>
        /// Description and grade are both looked up by the same material ID string.
        /// </summary>
        string GetMaterialDescription(string mat_id);
        /// <summary>
        /// Returns materials grade
        /// </summary>
        /// <param name="mat_id"></param>
        /// <returns></returns>
        string GetMaterialGrade(string mat_id);
    }
}
