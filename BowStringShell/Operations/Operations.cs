/*
 * Static helpers that collect model component names, either from a caller's ArrayList or from a
 * FilterManager over the construction's active bridge, plus a check for whether a directory holds
 * files. The cross-beam helpers split composite and plain cross beams by BeamType, so each list
 * holds only PRIMARY or only SECONDARY beams.
 */
using BowStringApp;
using BowStringApp.Struct;
using PelraNex;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace BowStringShell.Operations
{
    public static class Operations
    {
        /// <summary>
        /// Returns the names of all model components in the array.
        /// </summary>
        public static IList<String> GetListOfModelComponentNames(ArrayList objectArray)
        {
            IList<String> listofMcs = new List<String>();
            // Entries that are not ModelComponent, nulls included, are skipped; order and
            // duplicate names are kept.
            foreach (object o in objectArray)
            {
                if (!(o is ModelComponent))
                    continue;
                ModelComponent temp = o as ModelComponent;
                listofMcs.Add(temp.Name);
            }
            return listofMcs;
        }
        public static IList<String> GetListOfModelComponentNames(ArrayList objectArray,Type type)
        {
            IList<String> listofMcs = new List<String>();
            foreach (object o in objectArray)
            {
                if (!(o is ModelComponent))
                    continue;
                // IsAssignableFrom accepts the type itself, its subclasses and, for an interface,
                // any implementer, so typeof(CrossBeam) also admits classes derived from
                // CrossBeam.
                if (!type.IsAssignableFrom(o.GetType()))
                    continue;
                ModelComponent temp = o as ModelComponent;
                listofMcs.Add(temp.Name);
            }
            return listofMcs;
        }

        public static IList<String> GetListOfModelComponentNames(Construction construction, Type type)
        {
            // Only components of the active bridge are listed, in the order the FilterManager
            // returns them.
            Selection.FilterManager filterManager = new BowStringShell.Selection.FilterManager(construction.ActiveBridge);
            var listOfSelection = filterManager.GetListOf(type);
            var list = new List<String>();
            foreach (var item in listOfSelection)
            {
                list.Add(item.Name);
            }
            return list;
        }
        /// <summary>
        /// True only if the directory exists and holds at least one file directly inside it;
        /// subdirectories and their files do not count, since this GetFiles call does not recurse.
        /// </summary>
        public static Boolean CompositePathContainsRuns(String path)
        {
            if (!Directory.Exists(path))
                return false;
            String[] subDirs = Directory.GetFiles(path);
            if (subDirs == null || subDirs.Length == 0)
                return false;
            return true;
        }

        //methods that return the names of composite cross beams.
        public static IList<String> GetListOfPrimaryCB(Construction construction)
        {
            Selection.FilterManager filterManager = new BowStringShell.Selection.FilterManager(construction.ActiveBridge);
            var listOfSelection = filterManager.GetListOf(typeof(CompositeCrossBeam));
            var list = new List<String>();
            foreach (var item in listOfSelection)
            {
                // Beams whose BeamType is anything other than PRIMARY are left out; the secondary
                // variant mirrors this with SECONDARY.
                if ((item as CompositeCrossBeam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY)
                    list.Add(item.Name);
            }
            return list;
        }

        public static IList<String> GetListOfSecondaryCB(Construction construction)
        {
            Selection.FilterManager filterManager = new BowStringShell.Selection.FilterManager(construction.ActiveBridge);
            var listOfSelection = filterManager.GetListOf(typeof(CompositeCrossBeam));
            var list = new List<String>();
            foreach (var item in listOfSelection)
            {
                if ((item as CompositeCrossBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                    list.Add(item.Name);
            }
            return list;
        }

        //methods that return the names of plain cross beams.
        public static IList<String> GetListOfPrimarySB(Construction construction)
        {
            Selection.FilterManager filterManager = new BowStringShell.Selection.FilterManager(construction.ActiveBridge);
            var listOfSelection = filterManager.GetListOf(typeof(CrossBeam));
            var list = new List<String>();
            foreach (var item in listOfSelection)
            {
                // Same split as the composite helpers, but over plain CrossBeam objects.
                if ((item as CrossBeam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY)
                    list.Add(item.Name);
            }
            return list;
        }

        public static IList<String> GetListOfSecondarySB(Construction construction)
        {
            Selection.FilterManager filterManager = new BowStringShell.Selection.FilterManager(construction.ActiveBridge);
            var listOfSelection = filterManager.GetListOf(typeof(CrossBeam));
            var list = new List<String>();
            foreach (var item in listOfSelection)
            {
                if ((item as CrossBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                    list.Add(item.Name);
            }
            return list;
        }
    }
}
