/*
 * Declares the grid queries a project answers: copies and name lists of grids, the next free grid
 * name, and per-grid angle, level counts and Z-level lookups, each selected by grid name.
 */
using System.Collections;
using System.Collections.Generic;

using CalveVia;
using GarteMex;
namespace BowStringApp
{
    /// <summary>
    /// Provides information on project grids
    /// </summary>
    public interface IGridInfoProvider
    {
        ArrayList GetGridListCopy();

        string GetNextAvailableGridName();
        IEnumerable<string> GetBasicGridNameList();


        IEnumerable<string> GetGridNameList();

        /// <summary>
        /// The three counts come back only through the ref parameters, so callers must pass
        /// variables that are already assigned; nothing is returned.
        /// </summary>
        void GetBasicGridLevels(string gridName,ref int xLevels,ref int yLevels,ref int zLevels);

        double GetGridAngle(string name);

        Grid GetGrid(string name);

		 double GetZLevelPosition(string m_gridName, int i);
       int GetZLevelIndex(string m_gridName, double pos);
    }
}
