using PelraNex;
using BowStringApp.Struct.Material;

namespace BowStringApp
{
    /// <summary>
    /// Defines methods for low-level(direct) model editing on materials
    /// </summary>
    public interface IMaterialOperationsAdapter
    {
        /// <summary>
        /// Adds a steel material to the project
        /// </summary>
        /// <returns>The path to the new material</returns>
        string AddMaterialSteel();

        /// <summary>
        /// Adds a concrete material to the project
        /// </summary>
        /// <returns>The path to the new material</returns>
        string AddMaterialConcrete();

        /// <summary>
        /// Adds a steel sheet material to the project
        /// </summary>
        /// <returns>The path to the new material</returns>
        string AddMaterialSteelSheet();

        /// <summary>
        /// Adds a stud material to the project
        /// </summary>
        /// <returns>The path to the new material</returns>
        string AddMaterialStud();

        /// <summary>
        /// Adds a material representing reinforcement to the project
        /// </summary>
        /// <returns>The path to the new material</returns>
        string AddMaterialReinforcement();

        /// <summary>
        /// Adds a material representing general user data to the project
        /// </summary>
        /// <returns>The path to the new material</returns>
        string AddMaterialUser();

        /// <summary>
        /// Adds a material representing soil to the project
        /// </summary>
        /// <returns>The path to the new material</returns>
        string AddMaterialSoil();

      
        /// <summary>
        /// Removes a material from the project  
        /// </summary>          
        /// <param name="id">Unique ID of the material to be removed.</param>
        /// <returns>True if the operation was successfull, False otherwise</returns>      
        bool RemoveMaterial(string id);

        /// <summary>
        /// Renames a material.
        /// </summary>
        /// <param name="oldVal">Old material name</param>
        /// <param name="newVal">New material name</param>
        /// <returns>True if the operation was successfull, False otherwise</returns>      
        bool RenameMaterial(string oldVal, string newVal);


        /// <summary>
        /// Returns material having given id
        /// </summary>
        /// <param name="id">ID of the material</param>
        /// <returns></returns>
        MaterialBase GetMaterial(string id);

        /// <summary>
        /// Notifies that material has been changed to update rendered views
        /// </summary>
        /// <param name="mat">Material subject to change</param>
        /// <returns>True if operation was performed, False otherwise</returns>
        bool NotifyMaterialChanged(MaterialBase  mat);

    }
}
