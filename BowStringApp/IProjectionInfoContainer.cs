using CalveVia;
using PelraNex;
using GarteMex.planes;
using System.Collections;

namespace BowStringApp
{
    /// <summary>
    /// Aggregates all projection information known to the system
    /// </summary>
    public interface IProjectionInfoContainer
    {
        /// <summary>
        /// View projection plane
        /// </summary>              
        GRIDPLANE_PROJECTION ViewPlane { get; }


        /// <summary>
        /// Project knows no more "show grids" info
        /// </summary>
        bool ShowGridLines { set; }

      


        /// <summary>
        /// Instructs a project to display a description of a grid plane in viewing mode.
        /// </summary>
        /// <param name="gridName">grid name</param>
        /// <param name="plane">projection plane</param>
        /// <param name="z">z level</param>
        void SetVisibility(string gridName, GRIDPLANE_PROJECTION plane, int z);


        /// <summary>
        /// Project knows no more "show local axes" info
        /// </summary>
        bool ShowLocalAxes { set; }



        /// <summary>
        /// Project knows no more "show studs" info
        /// </summary>
        bool ShowStuds { set; }


        /// <summary>
        /// Project knows no more temporary supports" info
        /// </summary>
        bool ShowTemporarySupports { set; }
        
        /// <summary>
        /// Sets the plane used as the selection plane for moving items.
        /// </summary>
        void SetSelectionPlane(GarteMex.planes.Plane movePlane);

        /// <summary>
        /// Write-only; supplies the sections the project is to show.
        /// </summary>
        Hashtable SectionList { set; }

        /// <summary>
        /// Write-only switch with no getter, so its current state cannot be read back.
        /// </summary>
        bool Loud { set; }

        /// <summary>
        /// Count of items currently not shown.
        /// </summary>
        int InvisibleItems { get; }
    }
}
