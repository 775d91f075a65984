using PelraNex;

namespace BowStringApp
{
    /// <summary>
    /// Defines methods for low-level section editing
    /// </summary>
    public interface ISectionOperationsAdapter
    {
                                             
        /// <summary>
        /// Adds a cross beam section to the project
        /// </summary>                        
        /// <returns>The path to the new section</returns>
        string AddCrossBeamSection();

        /// <summary>
        /// Adds a composite cross beam section to the project
        /// </summary>                   
        /// <returns>The path to the new section</returns>
        string AddCompositeCrossBeamSection();

        /// <summary>
        /// Adds a End cross beam section to the project
        /// </summary>               
        /// <returns>The path to the new section</returns>
        string AddEndCrossBeamSection();
                                   
        /// <summary>
        /// Adds a composite End cross beam section to the project
        /// </summary>          
        /// <returns>The path to the new section</returns>
        string AddCompositeEndCrossBeamSection();

        /// <summary>
        /// Adds a plate section to the project
        /// </summary>           
        /// <returns>The path to the new section</returns>
        string AddPlateSection();

        /// <summary>
        /// Adds a composite slab to the project
        /// </summary>        
        /// <returns>The path to the new section</returns>
        string AddCompositeSlabSection();

        /// <summary>
        /// Adds a tie section to the project
        /// </summary>  
        /// <returns>The path to the new section</returns>
        string AddTieSection();                       
 
        /// <summary>
        /// Adds an arch to the project
        /// </summary>
        /// <returns>The path to the new section</returns>
        string AddArchSection();
                                
        /// <summary>
        /// Adds a Brace section to the project
        /// </summary>    
        /// <returns>The path to the new section</returns>
        string AddBraceSection();
                                
        /// <summary>
        /// Adds a hanger section to the project
        /// </summary>
        /// <returns>The path to the new section</returns>
        string AddHangerSection();
        
                                         

        /// <summary>
        /// Removes a section from the project  
        /// </summary>          
        /// <param name="id">Unique ID of the section to be removed.</param>
        /// <returns>True if the operation was successfull, False otherwise</returns>      
        bool RemoveSection(string id);
        
        /// <summary>
        /// Renames a section.
        /// </summary>
        /// <param name="oldVal">Old section name</param>
        /// <param name="newVal">New section name</param>
        /// <returns>True if the operation was successfull, False otherwise</returns>      
        bool RenameSection(string oldVal, string newVal);


        /// <summary>
        /// Returns section having given id
        /// </summary>
        /// <param name="id">ID of the section</param>
        /// <returns></returns>
        SectionTypeBase GetSection(string id);

        /// <summary>
        /// Notifies that section has been changed to update rendered views
        /// </summary>
        /// <param name="sect">Section subject to change</param>
        /// <returns>True if operation was performed, False otherwise</returns>
        bool NotifySectionChanged(SectionTypeBase sect);
    }
}
