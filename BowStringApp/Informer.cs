using System;
using System.Collections.Generic;
using System.Collections;
using GarteMex.planes;
using GarteMex;

namespace BowStringApp
{
   /// <summary>
   /// Informer Provider for the Section Data Base Access Library
   /// </summary>
   public class Informer: ISectionInfoProvider,IMaterialInfoProvider,IGridInfoProvider
   {
      private Construction m_Construction;
      /// <summary>
      /// Construction associated with this instance.
      /// </summary>
      public Construction Construction
      {
         get
         {
            return m_Construction;
         } // get
         set
         {
            m_Construction = value;
         } // set
      } // Construction property

      private Hashtable m_hashStrings=new Hashtable();
      private Boolean m_strings_inited=false;

      /// <summary>
      /// Constructor
      /// </summary>
      public Informer(Construction con)
      {
         Construction = con;
      } // Contructor

      /// <summary>
      /// It returns the next available section name for this construction.
      /// </summary>
      /// <returns>The next available section name.</returns>
      public string GetNextAvailableSectionName()
      {
         String s;
         int i = 1; // i es el numero de seccion

         String basedName = "NAME_SECTION_TYPE";

         // Only the section collection is checked. A name free among sections may still be used by
         // a material or a component. The first unused index from 1 upward is taken, so a deleted
         // section's number is reused.
         while (Construction.Sections.Contains(CalveVia.Resourcer.GetRESXEncodedName(basedName, i)))
         {
            i++;
         }

         s = CalveVia.Resourcer.GetRESXEncodedName(basedName, i);
         return s;

      } // GetNextAvailableSectionName method

      /// <summary>
      /// It returns the number of levels of the specified grid.
      /// </summary>
      /// <param name="gridName">The name of the grid.</param>
      /// <param name="xLevels">Number of lines in x.</param>
      /// <param name="yLevels">Number of lines in y.</param>
      /// <param name="zLevels">Number of lines in z.</param>
      public void GetBasicGridLevels(string gridName, ref int xLevels, ref int yLevels, ref int zLevels)
      {
         BowStringApp.Struct.BridgeCollection bs;
         bs = Construction.ActiveBridgeCollection;

         // When nothing is found the ref arguments keep whatever the caller passed in, so callers
         // must initialise them.
         if (bs == null)
         {
            // No existe ninguna estructura o esta activa.
            return;
         } // if

         int totgrids = bs.Grids.NumberOfChildren;
         for (int i = 0; i < totgrids; i++)
         {
            Grid grid = (Grid)bs.Grids[i];

            if (grid.IsBasicGrid == false)
            {
               // Solo considero los basicos.
               continue;
            } // if

            if (grid.Name == gridName)
            {
               // Grid localizado.
               xLevels = grid.LinesX + 1;
               yLevels = grid.LinesY + 1;
               zLevels = grid.LinesZ + 1;
               return;
            } // if
         } // for
      } // GetBasicGridLevels method

      /// <summary>
      /// It returns the specified grid based on its name.
      /// </summary>
      /// <param name="gridName">The name of the grid.</param>
      /// <param name="searchBasic">Indicates if the search is going to be done in the basic grids.</param>
      /// <param name="searchSecondary">Indicates if the search is going to be done in the secondary grids.</param>
      /// <returns>If the grid cannot be identified, it will return null.</returns>
      public Grid IdentifyGrid(string gridName, bool searchBasic, bool searchSecondary)
      {
         BowStringApp.Struct.BridgeCollection bs;
         bs = Construction.ActiveBridgeCollection;

         if (bs == null)
         {
            // No existe ninguna estructura o esta activa.
            return null;
         } // if

         int totgrids = bs.Grids.NumberOfChildren;
         for (int i = 0; i < totgrids; i++)
         {
            Grid grid = (Grid)bs.Grids[i];

            // If both flags are false every grid is skipped and null is returned.
            if (searchBasic == false && grid.IsBasicGrid == true)
            {
               // No considero los basicos.
               continue;
            } // if
            if (searchSecondary == false && grid.IsBasicGrid == false)
            {
               // No considero los secundarios.
               continue;
            } // if

            // The first match in child order wins if names repeat.
            if (grid.Name == gridName) return grid;
         } // for

         // Grid no localizado.
         return null;
      } // IdentifyGrid method

      /// <summary>
      /// It returns a string list object containing the names of all the grids (primary, secondary) in the construction.
      /// </summary>
      /// <returns>A string list containing all the grid names.</returns>
      private IEnumerable<string> GatherTheGrids(bool primary, bool secondary)
      {
         IList<string> list = new List<string>();

         BowStringApp.Struct.BridgeCollection bs;
         bs = Construction.ActiveBridgeCollection;

         // Without an active collection the result is null rather than an empty list, so callers
         // must check it before enumerating.
         if (bs == null)
         {
            // Null
            return null;
         } // if

         int totgrids = bs.Grids.NumberOfChildren;
         for (int i = 0; i < totgrids; i++)
         {
            Grid grid = (Grid)bs.Grids[i];
            if (grid.IsBasicGrid && !primary)
            {
               // No queremos ejes basicos.
               continue;
            } // if
            if (! grid.IsBasicGrid && !secondary)
            {
               // No queremos ejes secundarios.
               continue;
            } // if
            list.Add(grid.Name);
         } // for

         return list;
      } // GatherTheGrids method

      /// <summary>
      /// It returns a string list object containing the names of all the basic grids in the construction.
      /// </summary>
      /// <returns>A string list containing all the grid names.</returns>
      public IEnumerable<string> GetBasicGridNameList()
      {
         return GatherTheGrids(true, false);
      } // GetBasicGridNameList method

      /// <summary>
      /// It returns a list of all the grid names.
      /// </summary>
      /// <returns>The list of grid names.</returns>
      public IEnumerable<string> GetGridNameList()
      {
         return GatherTheGrids(true, true);
      } // GetGridNameList method

      /// <summary>
      /// It returns the Grid that has the specified name.
      /// </summary>
      /// <param name="name">The name of the grid.</param>
      /// <returns>The grid with the specified name.</returns>
      public Grid GetGrid(string name)
      {
         BowStringApp.Struct.BridgeCollection bs;
         bs = Construction.ActiveBridgeCollection;

         if (bs == null)
         {
            // No existe ninguna estructura o esta activa.
            return null;
         } // if

         int totgrids = bs.Grids.NumberOfChildren;
         for (int i = 0; i < totgrids; i++)
         {
            Grid grid = (Grid)bs.Grids[i];

            // Basic and secondary grids are searched together. The first name match wins.
            if (grid.Name == name) return grid;
         } // for

         return null;
      } // GetGrid

      /// <summary>
      /// It returns a copy of the entire Grid list.
      /// </summary>
      /// <returns>A list of grids pointing to copies.</returns>
      /// <remarks>
      /// Get a copy of the BridgeCollection. All changes to the copy must be applied
      /// at the end!!!
      /// </remarks>
      public ArrayList GetGridListCopy()
      {
         // The new grids are built without a mediator, so changes to them stay detached until they
         // are applied back.
         ArrayList copy = new ArrayList();

         BowStringApp.Struct.BridgeCollection bs;
         bs = Construction.ActiveBridgeCollection;

         if (bs == null)
         {
            // No existe ninguna estructura o esta activa.
            return null;
         } // if

         int totgrids = bs.Grids.NumberOfChildren;
         for (int i = 0; i < totgrids; i++)
         {
            Grid grid = (Grid)bs.Grids[i];
            // Creo una copia.
            CartesianGrid Cgrid = grid as CartesianGrid;

            CartesianGridBuilder grb = new CartesianGridBuilder(grid.Name,   /* Mismo nombre */
                null,        /* Mediator */
                Cgrid.DistancesX_get,   /* Distancias en x */
                Cgrid.DistancesY_get,   /* Distancias en y */
                Cgrid.DistancesZ_get,   /* Distancias en z */
                grid.IsBasicGrid /* Misma etiqueta */);

            DalsaRo.IPoint vector = Cgrid.GetOrigin();

            double ang = 0.0;

            // Only the Z rotation is carried over. Rotations about X and Y are set to 0 in the
            // copy.
            ang = Cgrid.GetRotationAngleZ();

            FenreRia.Vector posicion = new FenreRia.Vector(vector.X, vector.Y, vector.Z);
            FenreRia.Vector angulo = new FenreRia.Vector(0, 0, ang);

            grb.BuildGrid(posicion, angulo);

            copy.Add(grb.GetGrid());
         } // for

         return copy;
      } // GetGridListCopy method

      public double GetGridAngle(string gridName)
      {
         BowStringApp.Struct.BridgeCollection bs;
         bs = Construction.ActiveBridgeCollection;
         // Unlike the other grid lookups, nothing checks for a null collection here, so this
         // throws when none is active.
         int totgrids = bs.Grids.NumberOfChildren;

         for (int i = 0; i < totgrids; i++)
         {

            Grid grid = (Grid)bs.Grids[i];

            // Non-Cartesian grids are skipped. An unknown name, or a name on a non-Cartesian grid,
            // gives 0, the same as an unrotated grid.
            if (grid is CartesianGrid)
            {
               double gridAngle = (grid as CartesianGrid).GetRotationAngleZ();

               if (grid.Name == gridName)
               {
                  return gridAngle;
               } // if

            }
         } // for

         return 0.0; // Grid no localizado.
      } // GetGridAngle

      private bool DEqual(double a, double b)
      {
         // Two values count as equal when they differ by less than 0.001. For example, 1.0004 and
         // 1.0 match, but 1.001 and 1.0 do not.
         if (Math.Abs(a - b) < 0.001) return true;
         else return false;
      }

      /// <summary>
      /// It determines if both grids are cogridientes (same origin and same angles)
      /// </summary>
      /// <param name="g1">Name of the first grid.</param>
      /// <param name="g2">Name of the second grid.</param>
      /// <returns>True if both grids have the same rotation angle.</returns>
      public bool GridsCoGrids(string g1, string g2)
      {
         double x1, y1, z1, x2, y2, z2;
         double angx1, angy1, angz1, angx2, angy2, angz2;
         double ig = 0.0;
         angz1 = angz2 = angy1 = angy2 = angx1 = angx2 = ig;
         // The origin coordinates all stay 0, so only the Z rotation angles are actually compared.
         z1 = z2 = y1 = y2 = x1 = x2 = ig;
         angz1 = GetGridAngle(g1);
         angz2 = GetGridAngle(g2);

         // An unknown grid name reads as angle 0, so it compares equal to any unrotated grid.
         return DEqual(x1, x2) && DEqual(y1, y2) && DEqual(z1, z2) && DEqual(angz1, angz2);
      }

      /// <summary>
      /// It returns a generated grid plane, from a desired grid.
      /// </summary>
      /// <param name="gridName">The name of the grid.</param>
      /// <param name="planeType">The plane type of the grid.</param>
      /// <param name="z">The Z position.</param>
      /// <returns>A new plane based on the grid specifications.</returns>
      public Plane GetGridSpecialPlane(string gridName, PLANE_TYPE planeType, int z)
      {
         // Negative indices are clamped to the first level. Indices above the last level go to
         // Grid.GetPlane unchanged.
         if (z < 0) z = 0;

         // Only basic grids are searched, so a secondary grid name gives null.
         Grid grid = IdentifyGrid(gridName, true, false);

         if (grid == null)
         {
            return null;
         } // if

         return grid.GetPlane(planeType, z);
      } // GetGridSpecialPlane method

      /// <summary>
      /// It returns the distance between two grid planes.
      /// </summary>
      /// <param name="gridName">The name of the grid.</param>
      /// <param name="planeType">The plane's grid type.</param>
      /// <param name="z1">The Z position of the first plane.</param>
      /// <param name="z2">The Z position of the second plane.</param>
      /// <returns>The distance between both Z positions.</returns>
      public double GetGridPlaneDistance(string gridName, PLANE_TYPE planeType, int z1, int z2)
      {
         // A null plane, caused by an unknown or secondary grid, makes the next lines throw.
         Plane p1 = GetGridSpecialPlane(gridName, planeType, z1);
         Plane p2 = GetGridSpecialPlane(gridName, planeType, z2);

         FenreRia.Vector vp1 = new FenreRia.Vector(p1.DistanceFromZero);
         FenreRia.Vector vp2 = new FenreRia.Vector(p2.DistanceFromZero);

         // The distance between the planes' DistanceFromZero vectors, so the result is never
         // negative. For example, offsets at 3 and 7 give 4.
         FenreRia.Vector vec = vp2 - vp1;

         return vec.Length();
      } // GetGridPlaneDistance method

      private string GetNextAvailableModelName(string baseName)
      {
         String s;
         int i = 1; // i es el numero de seccion

         string basedName = baseName;

         // The mediator decides whether a name is taken, so the check covers every name it knows
         // and not only one collection. The loop stops at the first free index, so gaps are
         // reused. For example, if suffixes 1 and 3 exist, index 2 is returned.
         while (this.Construction.Mediator.CheckIfNameExists(CalveVia.Resourcer.GetRESXEncodedName(basedName, i)))
            i++;

         s = CalveVia.Resourcer.GetRESXEncodedName(basedName, i);
         return s;
      } // GetNextAvailableModelName method

      public Grid GetFirstBasicGrid()
      {
         // Only the basic grids can be used as reference for composite grids.
         if (m_Construction.ActiveBridgeCollection == null) return null;

         int nGrids = m_Construction.ActiveBridgeCollection.Grids.NumberOfChildren;
         for (int i = 0; i < nGrids; i++)
         {
            Grid g = (Grid)m_Construction.ActiveBridgeCollection.Grids[i];
            // The first basic grid in child order is returned, so reordering grids changes which
            // grid is used as the reference.
            if (g.IsBasicGrid) return g;
         } // for

         return null;
      } // GetFirstBasicGrid method

       public Object GetComponentSection(object model)
       {
          // Components that do not own a section give null.
          if (model is PelraNex.ISectionOwner)
          {
             // Secci¢n asociada a un objeto constructivo.
             string section_name = (model as PelraNex.ISectionOwner).Section_ID;
             return m_Construction.GetSectionType(section_name);
          } // if
          
          return null;
      } // GetComponentSection method

      /// <summary>
      /// It returns the first composite slab section name within the construction.
      /// </summary>
      /// <param name="sectionName">Name of the section to be found.</param>
      /// <returns>TRUE if there is a composite slab section defined within construction.</returns>
      public Boolean GetFirstCompositeSlabSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.CompositeSlabSectionType));
      } // GetFirstCompositeSlabSection method

      private bool GetFirstSection(ref string sectionName, Type type)
      {
         // Sections are searched in Hashtable order, which is not insertion order, so "first" is
         // arbitrary. The type must match exactly, and subclasses are not accepted.
         foreach (PelraNex.SectionTypeBase section in m_Construction.Sections.Values)
         {
            if (section.GetType() == type)
            {
               // sectionName is left unchanged when nothing matches.
               sectionName = section.ID;
               return true;
            }
         }
         return false;
      } // GetFirstSection method

      private IEnumerable<PelraNex.SectionTypeBase> GetSectionsOfType(Type type)
      {
         foreach (PelraNex.SectionTypeBase section in m_Construction.Sections.Values)
         {
            // The type must match exactly, so sections of derived types are left out.
            if (section.GetType() == type)
            {
               yield return section;
            }
         }
      }

      public string GetNextAvailableGridName()
      {
         String basedName = "NAME_GRID";
         return GetNextAvailableModelName(basedName);
      } // GetNextAvailableGridName method

      private IList<string> getItemsNamedLike(string toCompare)
      {
         IList<string> result = new List<string>();

         foreach (PelraNex.SectionTypeBase section in this.Construction.Sections.Values)
         {
            if (section.ID.Contains(toCompare)) result.Add(section.ID);
         } // foreach

         foreach (PelraNex.MaterialBase material in this.Construction.Materials.Values)
         {
            if (material.ID.Contains(toCompare)) result.Add(material.ID);
         } // foreach

         // Recurses from ActiveBridgeCollection without a null check, so this throws when no
         // bridge collection is active.
         getItemsNamedLikeRecursive(result, toCompare, this.Construction.ActiveBridgeCollection);
         return result;
      } // getItemsNamedLike method

      private void getItemsNamedLikeRecursive(IList<string> list, string toCompare,PelraNex.ModelComponent comp)
      {
         // Adds the component itself before its children, so the whole subtree is visited depth
         // first.
         if (comp.Name.Contains(toCompare)) list.Add(comp.Name);

         for (int i = 0; i < comp.NumberOfChildren; i++)
         {
            PelraNex.ModelComponent mc = comp[i];
            getItemsNamedLikeRecursive(list, toCompare, mc);
         } // for

      } // getItemsNamedLikeRecursive method

      private Int32 _getSafeName(string defName)
      {
         // Gathers every section ID, material ID and model component name that contains defName,
         // including duplicates. Names from all three sets compete for the same numeric suffix.
         IList<string> existing = getItemsNamedLike(defName);

         // The range.         
         Int32 maxval = -1;

         
         for (int i = 0; i < existing.Count; i++)
         {
            // Strips the base name from the front. This assumes every match starts with defName,
            // but getItemsNamedLike matches with Contains, so a name with the base text in the
            // middle keeps a wrong prefix and then fails to parse.
            existing[i] = existing[i].Remove(0,defName.Length);
            try
            {
               // Suffixes that are not plain integers are skipped by the catch below. For example,
               // with base "Beam" and existing names "Beam3", "Beam7" and "BeamX", the maximum is
               // 7 and the result is 8.
               int value = Convert.ToInt32(existing[i]);
               maxval = Math.Max(value, maxval);
            }
            catch (Exception)
            {
               // Ignore.
            }
         } // for

         // With no numeric matches the maximum stays at -1, so the first free suffix is 0.
         maxval += 1;

         return maxval;
      } // _getSafeName method

      /// <summary>
      /// It returns a safe model name for a given type!.
      /// </summary>
      /// <param name="type">Component type.</param>
      /// <returns>Safe name.</returns>
      public String GetNextAvailableName(Type type)
      {
         String baseName = "";
         
         String ret;

         if (type == typeof(BowStringApp.Struct.Deck))  baseName = "NAME_SLAB";
         else if (type == typeof(BowStringApp.Struct.FootWay)) baseName = "NAME_FOOTWAY";
         else if (type == typeof(BowStringApp.Struct.CompositeSlab))  baseName = "NAME_COMPOSITESLAB";
         else if (type == typeof(BowStringApp.Struct.CrossBeam))  baseName = "NAME_BEAM";
         else if (type == typeof(BowStringApp.Struct.EndCrossBeam))  baseName = "NAME_BEAM";
         else if (type == typeof(BowStringApp.Struct.CompositeCrossBeam))  baseName = "NAME_BEAM";
         else if (type == typeof(BowStringApp.Struct.CompositeEndCrossBeam))  baseName = "NAME_BEAM";
         else if (type == typeof(BowStringApp.Struct.Arch))  baseName = "NAME_ARCH";
         else if (type == typeof(BowStringApp.Struct.Tie))  baseName = "NAME_TIE";
         else if (type == typeof(BowStringApp.Struct.Hanger))  baseName = "NAME_HANGER";
         else if (type == typeof(BowStringApp.Struct.Brace)) baseName = "NAME_BRACING";
         else if (type == typeof(BowStringApp.Struct.AM_RoadBridge)) baseName = "NAME_BRIDGE";
         else if (type == typeof(BowStringApp.Struct.AM_RailBridge)) baseName = "NAME_BRIDGE";
         else if (type == typeof(BowStringApp.Struct.AM_FootBridge)) baseName = "NAME_BRIDGE";
         else if (type == typeof(BowStringApp.Struct.Support)) baseName = "NAME_SUPPORT";
         else if (type.IsAssignableFrom(typeof(BowStringApp.Struct.Loadings.LoadingCase))) baseName = "NAME_LOADINGCASE";
         else if (type.IsAssignableFrom(typeof(BowStringApp.Struct.Loadings.BrDistributedLoad)) || type.IsAssignableFrom(typeof(BowStringApp.Struct.Loadings.BrConcentratedForce)) || type.IsAssignableFrom(typeof(BowStringApp.Struct.Loadings.BrTemperatureLoad))) baseName = "NAME_LOAD";
         else throw new Exception("Invalid element");
         
         ret = GetNextAvailableModelName(baseName);   
         return ret;

      } // GetNextAvailableName method

      /// <summary>
      /// It returns a list of available names for an element type.
      /// </summary>
      /// <param name="type">Component type.</param>
      /// <returns>List of sections sections.</returns>
      private IEnumerable<string> GetSectionNamesOfType(Type type)
      {
         List<string> list = new List<string>();
         
         foreach(PelraNex.SectionTypeBase section in GetSectionsOfType(type))
         {
            list.Add(section.ID);
         }

         return list;
      } // GetSectionNamesOfType method

      public IEnumerable<string> GetCrossBeamSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.CrossBeamSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.CrossBeamSectionType));
      } // GetCrossBeamSections method

      public IEnumerable<string> GetEndCrossBeamSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.EndCrossBeamSectionType con clase EndCrossBeamSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.EndCrossBeamSectionType));
      } // GetEndCrossBeamSections method

      public IEnumerable<string> GetCompositeCrossBeamSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.CompositeCrossBeamSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.CompositeCrossBeamSectionType));
      }

      public IEnumerable<string> GetCompositeEndCrossBeamSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.CompositeEndCrossBeamSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.CompositeEndCrossBeamSectionType));
      } // GetCompositeEndCrossBeamSections method

      public IEnumerable<string> GetArchSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.ArchSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.ArchSectionType));
      }

      public IEnumerable<string> GetTieSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.TieSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.TieSectionType));
      }

      public IEnumerable<string> GetHangerSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.HangerSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.HangerSectionType));
      } // GetHangerSections method

      public IEnumerable<string> GetBraceSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.BraceSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.BraceSectionType));
      } // GetBraceSections method

      public IEnumerable<string> GetSlabSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.PlateSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.PlateSectionType));
      }

      public IEnumerable<string> GetCompositeSlabSections()
      {
         // Estan en la secci¢n BowStringApp.Struct.Section.CompositeSlabSectionType
         return GetSectionNamesOfType(typeof(BowStringApp.Struct.Section.CompositeSlabSectionType));
      } // GetCompositeSlabSections method

      public PelraNex.SectionTypeBase GetSection(string id)
      {
         return m_Construction.GetSectionType(id);
      }


      /// <summary>
      /// It returns the first slab section that was found.
      /// </summary>
      /// <param name="sectionName">Name of the section.</param>
      /// <returns>True if it was found, false if not.</returns>
      public Boolean GetFirstSlabSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.PlateSectionType));
      } // GetFirstSlabSection method

      /// <summary>
      ///  Devuelve una lista de cadenas de texto,  la lista de todos los ejes de la estructura (primarios y secundarios)
      /// </summary>
      /// <returns>Devuelve una lista de cadenas de texto,  la lista de
      /// todos los ejes de la estructura (primarios y secundarios)</returns>
      public IEnumerable<string> GatherGrids()
      {
         return GatherTheGrids(true, true);
      } // GatherGrids method

      // ---------------------------------------------------
      // Funciones para materiales.
      // ---------------------------------------------------
      internal string GetNextAvailableMaterialName()
      {
         String s;
         int i = 1; // i es el numero de material

         String basedName = "NAME_MATERIAL";

         // Only the materials collection is checked, so the result is unique among materials only.
         // Gaps left by deleted materials are filled first.
         while (this.Construction.Materials.Contains(CalveVia.Resourcer.GetRESXEncodedName(basedName, i)))
            i++;

         s = CalveVia.Resourcer.GetRESXEncodedName(basedName, i);

         return s;
      }


      private IEnumerable<string> GetMaterialNamesOfType(Type type)
      {
         List<string> list = new List<string>();

         foreach (PelraNex.MaterialBase material in GetMaterialsOfType(type))
         {
            list.Add(material.ID);
         }

         return list;
      } // GetMaterialNamesOfType method

      private IEnumerable<PelraNex.MaterialBase> GetMaterialsOfType(Type type)
      {
         foreach (PelraNex.MaterialBase Material in m_Construction.Materials.Values)
         {
            // The type must match exactly, so derived material classes are left out.
            if (Material.GetType() == type)
            {
               yield return Material;
            }
         }
      } // GetMaterialsOfType method

      public IEnumerable<string> GetMaterialsSteel()
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.MaterialSteel
         return GetMaterialNamesOfType(typeof(BowStringApp.Struct.Material.MaterialSteel));
      } // GetMaterialsSteel method

      public IEnumerable<string> GetMaterialsSteelSheet()
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.MaterialSteelSheet
         return GetMaterialNamesOfType(typeof(BowStringApp.Struct.Material.MaterialSteelSheet));
      } // GetMaterialsSteelSheet method

      public IEnumerable<string> GetMaterialsSteelStud()
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.MaterialStud
         return GetMaterialNamesOfType(typeof(BowStringApp.Struct.Material.MaterialStud));
      } // GetMaterialsSteelStud method

      public IEnumerable<string> GetMaterialsSteelReinf()
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.MaterialReinforcement
         return GetMaterialNamesOfType(typeof(BowStringApp.Struct.Material.MaterialReinforcement));
      } // GetMaterialsSteelReinf method

      public IEnumerable<string> GetMaterialsConcrete()
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.MaterialConcrete
         return GetMaterialNamesOfType(typeof(BowStringApp.Struct.Material.MaterialConcrete));
      } // GetMaterialsConcrete method

      public IEnumerable<string> GetMaterialsUsers()
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.MaterialUser
         return GetMaterialNamesOfType(typeof(BowStringApp.Struct.Material.MaterialUser));
      } // GetMaterialsUsers method

      /// <summary>
      /// Obtiene la referencia a los materiales de tipo suelo.
      /// </summary>
      /// <returns>Nombres de los materiales de tipo suelo.</returns>
      public IEnumerable<string> GetMaterialsSoil()
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.MaterialSoil
         return GetMaterialNamesOfType(typeof(BowStringApp.Struct.Material.MaterialSoil));
      } // GetMaterialsSoil method

      public PelraNex.MaterialBase GetMaterial(string id)
      {
         return m_Construction.GetMaterial(id);
      }



      /// <summary>
      /// It returns the first material type found for the specified type name.
      /// </summary>
      /// <param name="name">Name of the material.</param>
      /// <param name="type">Type of the material.</param>
      /// <returns>True if it is found, false if no material of the specified type was found.</returns>
      private Boolean GetFirstMaterial(ref string name, Type type)
      {
         // Materials are searched in Hashtable order, so which match is first is arbitrary. name
         // is left unchanged when nothing matches.
         foreach (PelraNex.MaterialBase material in m_Construction.Materials.Values)
         {
            if (material.GetType() == type)
            {
               name = material.ID;
               return true;
            }
         }
         return false;
      } // GetFirstMaterial method



      /// <summary>
      /// It returns the first steel material found.
      /// </summary>
      /// <param name="matName">Name of the material.</param>
      /// <returns>True if it is found, false if not.</returns>
      public bool GetFirstSteelMaterial(ref string matName)
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.BridgeMaterialsManager
         // con clase MaterialSteel
         return GetFirstMaterial(ref matName, typeof(BowStringApp.Struct.Material.MaterialSteel));
      } // GetFirstSteelMaterial method


      /// <summary>
      /// It returns the first concrete material found.
      /// </summary>
      /// <param name="matName">Name of the material.</param>
      /// <returns>True if it is found, false if not.</returns>
      public Boolean GetFirstConcreteMaterial(ref string matName)
      {
         return GetFirstMaterial(ref matName, typeof(BowStringApp.Struct.Material.MaterialConcrete));
      } // GetFirstConcreteMaterial method

      /// <summary>
      /// It returns the first stud material found.
      /// </summary>
      /// <param name="matName">Name of the material.</param>
      /// <returns>True if it is found, false if not.</returns>
      public bool GetFirstStudMaterial(ref string matName)
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.BridgeMaterialsManager
         // con clase MaterialStud
         return GetFirstMaterial(ref matName, typeof(BowStringApp.Struct.Material.MaterialStud));
      } // GetFirstStudMaterial method

      /// <summary>
      /// It returns the first soil material found.
      /// </summary>
      /// <param name="matName">Nombre del material.</param>
      /// <returns>True if it is found, false if not.</returns>
      public Boolean GetFirstSoilMaterial(ref string matName)
      {
         return GetFirstMaterial(ref matName, typeof(BowStringApp.Struct.Material.MaterialSoil));
      } // GetFirstSoilMaterial method


      public bool GetFirstSheetMaterial(ref string matName)
      {
         // Estan en la secci¢n BowStringApp.Struct.Material.BridgeMaterialsManager
         // con clase MaterialSteelSheet

         return GetFirstMaterial(ref matName, typeof(BowStringApp.Struct.Material.MaterialSteelSheet));
      } // GetFirstSheetMaterial method

      /// <summary>
      /// It returns the first reinforced material found.
      /// </summary>
      /// <param name="matName">Nombre del material.</param>
      /// <returns>True if it is found, false if not.</returns>
      public Boolean GetFirstReinfMaterial(ref string matName)
      {
         return GetFirstMaterial(ref matName, typeof(BowStringApp.Struct.Material.MaterialReinforcement));
      } // GetFirstReinfMaterial method

      /// <summary>
      /// It returns the first available Brace section type.
      /// </summary>
      /// <param name="sectionName">Name of the section.</param>
      /// <returns>True if it was found, false if not.</returns>
      public bool GetFirstBraceSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.BraceSectionType));
      } // GetFirstBraceSection method

      /// <summary>
      /// It returns the first available Hanger section type.
      /// </summary>
      /// <param name="sectionName">Name of the section.</param>
      /// <returns>True if it was found, false if not.</returns>
      public bool GetFirstHangerSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.HangerSectionType));
      } // GetFirstHangerSection method

      /// <summary>
      /// It returns the first available Arch section type.
      /// </summary>
      /// <param name="sectionName">Name of the section.</param>
      /// <returns>True if it was found, false if not.</returns>
      public bool GetFirstArchSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.ArchSectionType));
      } // GetFirstArchSection method

      /// <summary>
      /// It returns the first available Tie section type.
      /// </summary>
      /// <param name="sectionName">Name of the section.</param>
      /// <returns>True if it was found, false if not.</returns>
      public bool GetFirstTieSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.TieSectionType));
      } // GetFirstTieSection method

      /// <summary>
      /// It returns the first available CrossBeam section type.
      /// </summary>
      /// <param name="sectionName">Name</param>
      /// <returns>True if it was found, false if not.</returns>
      public bool GetFirstCrossBeamSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.CrossBeamSectionType));
      } // GetFirstCrossBeamSection method

      public bool GetFirstEndCrossBeamSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.EndCrossBeamSectionType));
      } // GetFirstEndCrossBeamSection method


      public bool GetFirstCompositeCrossBeamSection(ref string sectionName)
      {
         return GetFirstSection(ref sectionName, typeof(BowStringApp.Struct.Section.CompositeCrossBeamSectionType));
      } // GetFirstCompositeCrossBeamSection method

      #region IGridInfoProvider Members

      /// <summary>
      /// It returns the construction Model.
      /// </summary>
      /// <param name="name">Name of the element.</param>
      /// <returns>The element with the specified name.</returns>
      public PelraNex.ModelComponent GetConstructionItem(string name)
      {
         return Construction.Root.FindChild(name);
      } // GetConstructionItem method

      /// <summary>
      /// Localiza un elemento constructivo dado su nombre.
      /// </summary>
      /// <param name="name">Nombre del elemento.</param>
      /// <returns>Elemento constructivo si fue localizado dentro de la estructura.</returns>
      public IEnumerable<PelraNex.ModelComponent> LocateConstructionItem(string name)
      {
         return Construction.Root.FindChildLike(name);
      } // LocateConstructionItem method

      public double GetBeamWidth(BowStringApp.Struct.Beam beam)
      {

         // Rotated beams give -1 so the caller can tell that no width is available. Sections that
         // are neither steel nor concrete beam sections give 0.
         if (beam.RotationAngle != 0) return -1;

         double width = 0;

         Object obj = Construction.Sections[beam.Section_ID];
         if (obj is BowStringApp.Struct.Section.BeamSectionTypeBase)
         {
            BowStringApp.Struct.Section.BeamSectionTypeBase sect = (BowStringApp.Struct.Section.BeamSectionTypeBase)obj;
            // Only the start profile is measured, so a tapering steel section reports its width at
            // the start.
            width = sect.ProfileStart.GetProfileWidth();
         }
         else if (obj is BowStringApp.Struct.Section.ConcreteBeamSectionTypeBase)
         {
            BowStringApp.Struct.Section.ConcreteBeamSectionTypeBase sect = (BowStringApp.Struct.Section.ConcreteBeamSectionTypeBase)obj;
            width = sect.Profile.ProfileUpperWidth();
         }

         return width;
      }


      private IEnumerable<string[]> GetLinearSectionNamesOfTypeX(Type type)
      {
         List<string[]> list = new List<string[]>();
         foreach(PelraNex.SectionTypeBase section in  GetSectionsOfType(type))
         {
            string[] sectionInfo = new string[2];
            sectionInfo[0] = section.ID;
            string catalog = "";
            string name = "";
            if (section is BowStringApp.Struct.Section.ISteelProfileContainer)
            {
               BowStringApp.Struct.Section.SteelProfile prof = (section as BowStringApp.Struct.Section.ISteelProfileContainer).ProfileStart;
               if (prof is  BowStringApp.Struct.Section.SteelProfileRolled )
               {
                  BowStringApp.Struct.Section.SteelProfileRolled s = prof as BowStringApp.Struct.Section.SteelProfileRolled;
                  catalog = s.Catalog;
                  name = s.Name;

               }
            } // if
            
            // Sections without a rolled steel profile get " - " as the description.
            sectionInfo[1] = catalog + " - " + name;
            list.Add(sectionInfo);
         } // foreach

         return list;
      }


      /// <summary>
      /// It retrieves information about a given section
      /// </summary>
      /// <param name="section_id">Id of the section.</param>
      /// <param name="catalog">Catalog of the rolled profile.</param>
      /// <param name="name">Name of the rolled profile.</param>
      /// <returns>TRUE if there's information about this section.</returns>
      public bool GetSectionDesc(string section_id, ref string catalog, ref string name)
      {
         BowStringApp.Struct.Section.SteelProfile prof;

         // The Hashtable indexer returns null for a missing key, which this guard handles. A
         // non-section value stored under the key would throw on the cast.
         PelraNex.SectionTypeBase section = (PelraNex.SectionTypeBase)m_Construction.Sections[section_id];

         if (section == null)
         {
            return false;
         } // if
         
         if (section is BowStringApp.Struct.Section.ISteelProfileContainer)
         {
            prof = (section as BowStringApp.Struct.Section.ISteelProfileContainer).ProfileStart;

            if (prof is BowStringApp.Struct.Section.SteelProfileRolled)
            {
               BowStringApp.Struct.Section.SteelProfileRolled s = prof as BowStringApp.Struct.Section.SteelProfileRolled;
               catalog = s.Catalog;
               name = s.Name;
               // The ref outputs are set only on success. On a false return they keep the caller's
               // values.
               return true;
            }
         } // if

         return false;
      } // GetSectionDesc method

      public string GetMaterialDescription(string material_id)
      {
         if (material_id == null) return "-";
         // The lookup is repeated below. This first read only rules out missing keys without
         // casting.
         if (Construction.Materials[material_id] == null) return "-";

         PelraNex.MaterialBase m = (PelraNex.MaterialBase)Construction.Materials[material_id];
         // Steel is described by Name and concrete by StrengthClass. Every other material kind
         // gives "-".
         if (m is BowStringApp.Struct.Material.MaterialSteel) return (m as BowStringApp.Struct.Material.MaterialSteel).Name;
         else if (m is BowStringApp.Struct.Material.MaterialConcrete) return (m as BowStringApp.Struct.Material.MaterialConcrete).StrengthClass;

         return "-";
      } // GetMaterialDescription method

      public string GetMaterialGrade(string material_id)
      {
         if (material_id == null) return "-";
         if (Construction.Materials[material_id] == null) return "-";

         PelraNex.MaterialBase m = (PelraNex.MaterialBase)Construction.Materials[material_id];
         if (m is BowStringApp.Struct.Material.MaterialSteel)
         {
            BowStringApp.Struct.Material.MaterialSteel sm = m as BowStringApp.Struct.Material.MaterialSteel;
            // For steel flagged Is_AM the AM grade is returned, otherwise the designation.
            // Non-steel materials give "-".
            if (sm.Is_AM) return sm.AM_Grade;
            else return sm.Designation;
         }
         return "-";
      }

      public string GetSectionDescription(string section_id)
      {
         // Default to section type.
         string description = section_id;

         string catalog = "";
         string name = "";

         // Get the type of the section.
         PelraNex.SectionTypeBase section = (PelraNex.SectionTypeBase)Construction.Sections[section_id];

         // Steel objects.
         if (section is BowStringApp.Struct.Section.ISteelProfileContainer)
         {
            // Cast.
            _initStrings();


            // This assumes ProfileStart is never null and that its type has an entry in the table.
            // An unlisted profile maps to UNSPECIFIED, which is not added, so the indexer yields
            // null and ToString throws.
            BowStringApp.Struct.Section.SteelProfile prof = (section as BowStringApp.Struct.Section.ISteelProfileContainer).ProfileStart;

            // They are all polimorphic and derive from SteelProfile. No cast is required.
            string profileType = m_hashStrings[TypeFromProfile(prof)].ToString();

            description = profileType;

            if (prof is BowStringApp.Struct.Section.SteelProfileRolled)
            {
               BowStringApp.Struct.Section.SteelProfileRolled s = prof as BowStringApp.Struct.Section.SteelProfileRolled;
               catalog = s.Catalog;
               name = s.Name;
               // Only rolled profiles carry a catalog and name, so welded and other types show
               // just the localised type text.
               description += ", " + catalog + " - " + name;
            }


         } // if

         return description;
      } // GetSectionDescription method

      private void _initStrings()
      {
         // The flag is set before the table is filled. If a resource call throws partway through,
         // later calls skip initialisation and the lookups fail on the partly filled table.
         if (m_strings_inited) return;
         m_strings_inited = true;

         CalveVia.Resourcer res = Construction.Mediator.ResourcesAccess;

         string irs=res.GetResourceString("IDS_IRolled");
         string iws=res.GetResourceString("IDS_IWelded");
         string hrs=res.GetResourceString("IDS_HRolled");
         string hws=res.GetResourceString("IDS_HWelded");
         string i2rs=res.GetResourceString("IDS_IRolledDouble");
         string h2rs=res.GetResourceString("IDS_HRolledDouble");
         string bws=res.GetResourceString("IDS_WeldedBox");
         string ibrs=res.GetResourceString("IDS_IRolledBar");
         string ibws=res.GetResourceString("IDS_IWeldedBar");
         string i2brs=res.GetResourceString("IDS_IRolled2Bars");
         string i2bws=res.GetResourceString("IDS_IWelded2Bars");
         string tws=res.GetResourceString("IDS_WeldedTable");
         string chrs=res.GetResourceString("IDS_CHSRolled");
         string chws=res.GetResourceString("IDS_CHSWelded");
         string rrs=res.GetResourceString("IDS_RodRolled");
         string rws=res.GetResourceString("IDS_RodWelded");
         string barrs=res.GetResourceString("IDS_BarRolled");
         string barws=res.GetResourceString("IDS_BarWelded");
         string l2rs=res.GetResourceString("IDS_L2Rolled");
         string l2ws= res.GetResourceString("IDS_L2Welded");
         string rhrs= res.GetResourceString("IDS_RHSRolled");
         string rhws= res.GetResourceString("IDS_RHSWelded");
         string crs= res.GetResourceString("IDS_Cross");
         string trs =res.GetResourceString("IDS_TConst");
         string tcrs= res.GetResourceString("IDS_TVaria");

            // Each key may be added only once, because Hashtable.Add throws on a duplicate. The
            // guard above keeps this block from running twice.
            m_hashStrings.Add(CalveVia.STYPE.BARROLLED,barrs);
            m_hashStrings.Add(CalveVia.STYPE.BARWELDED,barws);
            m_hashStrings.Add(CalveVia.STYPE.CROLLED,chrs);
            m_hashStrings.Add(CalveVia.STYPE.CROSS,crs);
            m_hashStrings.Add(CalveVia.STYPE.CWELDED,chws);
            m_hashStrings.Add(CalveVia.STYPE.IROLLED,irs);
            m_hashStrings.Add(CalveVia.STYPE.HROLLED,hrs);
            m_hashStrings.Add(CalveVia.STYPE.IROLLED2BARS,i2brs);
            m_hashStrings.Add(CalveVia.STYPE.IROLLEDBAR,ibrs);
            m_hashStrings.Add(CalveVia.STYPE.IROLLEDDOUBLE,i2rs);
            m_hashStrings.Add(CalveVia.STYPE.HROLLEDDOUBLE,h2rs);
            m_hashStrings.Add(CalveVia.STYPE.IWELDED,iws);
            m_hashStrings.Add(CalveVia.STYPE.HWELDED,hws);
            m_hashStrings.Add(CalveVia.STYPE.IWELDED2BARS,i2bws);
            m_hashStrings.Add(CalveVia.STYPE.IWELDEDBAR,ibws);
            m_hashStrings.Add(CalveVia.STYPE.L2ROLLED,l2rs);
            m_hashStrings.Add(CalveVia.STYPE.L2WELDED,l2ws);
            m_hashStrings.Add(CalveVia.STYPE.RODROLLED,rrs);
            m_hashStrings.Add(CalveVia.STYPE.RODWELDED,rws);
            m_hashStrings.Add(CalveVia.STYPE.RROLLED,rhrs);
            m_hashStrings.Add(CalveVia.STYPE.RWELDED,rhws);
            m_hashStrings.Add(CalveVia.STYPE.TCONST,trs);
            m_hashStrings.Add(CalveVia.STYPE.TVARIA,tcrs);                  
            m_hashStrings.Add(CalveVia.STYPE.WELDEDBOX,bws);
            m_hashStrings.Add(CalveVia.STYPE.WELDEDTABLE,tws);
      } // _initStrings method

      /// <summary>
      /// It returns the steel profile's type.
      /// </summary>
      /// <param name="sprof">Profile to be evaluated.</param>
      /// <returns>The defined type for the specified profile.</returns>
      private CalveVia.STYPE TypeFromProfile(BowStringApp.Struct.Section.SteelProfile sprof)
      {
         CalveVia.STYPE ctype = CalveVia.STYPE.UNDEF;

         // The first matching branch wins. A profile class that derives from another listed class
         // must be tested before its base, or it gets the base's type.
         if (sprof is BowStringApp.Struct.Section.SteelProfileBar)  ctype = CalveVia.STYPE.BARROLLED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileBarWelded)  ctype = CalveVia.STYPE.BARWELDED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileCHS)  ctype = CalveVia.STYPE.CROLLED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileCross)  ctype = CalveVia.STYPE.CROSS;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileCHSWelded)  ctype = CalveVia.STYPE.CWELDED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileIRolled)  ctype = CalveVia.STYPE.IROLLED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileHRolled)  ctype = CalveVia.STYPE.HROLLED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileI2BarRolled)  ctype = CalveVia.STYPE.IROLLED2BARS;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileIBarRolled)  ctype = CalveVia.STYPE.IROLLEDBAR;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileI2Rolled)  ctype = CalveVia.STYPE.IROLLEDDOUBLE;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileH2Rolled)  ctype = CalveVia.STYPE.HROLLEDDOUBLE;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileIWelded)  ctype = CalveVia.STYPE.IWELDED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileHWelded)  ctype = CalveVia.STYPE.HWELDED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileI2BarWelded)  ctype = CalveVia.STYPE.IWELDED2BARS;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileIBarWelded)  ctype = CalveVia.STYPE.IWELDEDBAR;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileL2)  ctype = CalveVia.STYPE.L2ROLLED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileL2Welded)  ctype = CalveVia.STYPE.L2WELDED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileRod)  ctype = CalveVia.STYPE.RODROLLED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileRodWelded)  ctype = CalveVia.STYPE.RODWELDED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileRHS)  ctype = CalveVia.STYPE.RROLLED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileRHSWelded)  ctype = CalveVia.STYPE.RWELDED;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileTWelded)  ctype = CalveVia.STYPE.TCONST;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileTVARWelded)  ctype = CalveVia.STYPE.TVARIA;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileBoxWelded)  ctype = CalveVia.STYPE.WELDEDBOX;
         else if (sprof is BowStringApp.Struct.Section.SteelProfileTableWelded)  ctype = CalveVia.STYPE.WELDEDTABLE;

         // Returns UNSPECIFIED for any profile not listed above.
         return ctype;
      }


      /// <summary>
      /// Devuelve una descripci¢n corta de la secci¢n (el nombre del perfil laminado)
      /// para ser presentada a trav‚s de la interfaz.
      /// </summary>
      /// <param name="section_id">id que identifica la secci¢n dentro del
      /// Construction</param>
      /// <returns>Descripci¢n.</returns>
      public string GetSectionShortDescription(string section_id)
      {
         string sectionType = section_id;
         string catalog = "";
         string name = "";


         PelraNex.SectionTypeBase section = (PelraNex.SectionTypeBase)Construction.Sections[section_id];

         // The Hashtable indexer returns null for an unknown key, so an unknown ID yields the ID
         // itself.
         if (section == null)
         {
            return sectionType;
         } // if

         // Steel objects.
         if (section is BowStringApp.Struct.Section.ISteelProfileContainer)
         {
            // They are all polimorphic and derive from SteelProfile. No cast is required.
            BowStringApp.Struct.Section.SteelProfile prof = (section as BowStringApp.Struct.Section.ISteelProfileContainer).ProfileStart;

            if (prof is BowStringApp.Struct.Section.SteelProfileRolled)
            {
               BowStringApp.Struct.Section.SteelProfileRolled s = prof as BowStringApp.Struct.Section.SteelProfileRolled;
               catalog = s.Catalog;
               name = s.Name;
            }


            // A non-rolled steel profile leaves name empty, so the short description becomes the
            // empty string rather than the ID.
            sectionType = name;
         } // if

         return sectionType;
      } // GetSectionShortDescription method

      public double GetZLevelPosition(string m_gridName, int i)
      {
         Grid grid = IdentifyGrid(m_gridName, true, true);
         // Throws a NullReferenceException when the grid is not found, since IdentifyGrid returns
         // null and there is no check. Only the first X and Y line (index 0, 0) is read, so the
         // result assumes every column of the grid shares the same Z levels.
         return grid.GridPoints[0, 0, i].Z;
      } // GetZLevelPosition method

      /// <summary>
      /// Devuelve el indice en la tabla de coordenadas que almacene el grid...
      /// </summary>
      /// <param name="m_gridName">Nombre del grid.</param>
      /// <param name="pos">Posici¢n.</param>
      /// <returns>Indice de la posici¢n indicada. Devuelve 0 si no encuentra tal posici¢n.</returns>
      public int GetZLevelIndex(string m_gridName, double pos)
      {
         // Searches both basic and secondary grids, and a null grid throws on the loop condition.
         // The loop runs to LinesZ inclusive because a grid with N Z lines exposes N + 1 levels,
         // as in GetBasicGridLevels.
         Grid grid = IdentifyGrid(m_gridName, true, true);
         for (int i = 0; i <= grid.LinesZ; i++)
         {
            // The comparison is exact equality on doubles, so a position that differs only by
            // rounding from the stored level is not matched and the method falls through to 0.
            if (grid.GridPoints[0, 0, i].Z == pos) return i;
         } // for
         // A return of 0 cannot be told apart from a real match on the first Z level, so callers
         // cannot use it to detect a missing position.
         return 0; // no localizado.
      } // GetZLevelIndex method

      /// <summary>
      /// Returns TRUE if the normal distribution visitor was set.
      /// </summary>
      public bool IsNormalVisitorSet()
      {
         BowStringMediator bm;
         // The cast assumes the mediator is a BowStringMediator, otherwise it throws
         // InvalidCastException.
         bm = (BowStringMediator)m_Construction.Mediator;
         return bm.IsNormalVisitorSet();
      } // IsNormalVisitorSet method

      /// <summary>
      /// Returns TRUE if the Load Distribution visitor was set.
      /// </summary>
      public bool IsLoadVisitorSet()
      {
         BowStringMediator bm;
         bm = (BowStringMediator)m_Construction.Mediator;
         return bm.IsLoadedVisitorSet();
      } // IsLoadVisitorSet method

      /// <summary>
      /// It returns the amount of elements of a specific type.
      /// </summary>
      /// <param name="type">Element type to be evaluated.</param>
      /// <returns>Number of elements.</returns>
      public int GetNumberOfElements(Type type)
      {
         // Counts the active bridge collection itself if it matches. A null collection throws in
         // the recursion.
         return _getNumberOfElements_rec(Construction.ActiveBridgeCollection, type);
      } // GetNumberOfElements method

      /// <summary>
      /// Recursive authority for GetNumberOfElements.
      /// </summary>
      /// <param name="mc">Model component to be evaluated.</param>
      /// <param name="type">Kind of type.</param>
      /// <returns>number of elements of the specified type.</returns>
      private int _getNumberOfElements_rec(PelraNex.ModelComponent mc, Type type)
      {
         int ntotal = 0;

         // The type matches the component's own class or any of its base types. Passing a base
         // class counts every subclass.
         if (type.IsAssignableFrom(mc.GetType()))
            ntotal++;

         if (mc is PelraNex.Composite)
         {
            PelraNex.Composite comp = mc as PelraNex.Composite;
            // Only Composite nodes are descended, so children of other node types are not counted.
            foreach (PelraNex.ModelComponent c in comp.GetChildren())
            {
               ntotal += _getNumberOfElements_rec(c, type);
            }
         }

         return ntotal;
      } // _getNumberOfElements_rec method

      /// <summary>
      /// It returns true if there are of a specific type within the construction.
      /// </summary>
      /// <param name="type">Element type to be evaluated.</param>
      /// <returns>True if one of those elements is located within the construction.</returns>
      public bool HasAny(Type type)
      {
         // Stops at the first match. A null ActiveBridgeCollection throws.
         return _hasAny(Construction.ActiveBridgeCollection, type);
      } // HasAny method

      /// <summary>
      /// Authority rcursive method for HasAny.
      /// </summary>
      /// <param name="mc">Model component to be evaluated.</param>
      /// <param name="type">Kind of type.</param>
      /// <returns>True if one component of the specified kind is found.</returns>
      private bool _hasAny(PelraNex.ModelComponent mc, Type type)
      {
         if (type.IsAssignableFrom(mc.GetType()))
            return true;

         if (mc is PelraNex.Composite)
         {
            PelraNex.Composite comp = mc as PelraNex.Composite;
            foreach (PelraNex.ModelComponent c in comp.GetChildren())
            {
               if (_hasAny(c, type)) return true;
            }
         }

         return false;
      } // _hasAny method

      public FenreRia.Math.Vector3D GetVectorLevelOf(PelraNex.ModelComponent modelComponent)
      {
         if (modelComponent is BowStringApp.Struct.LinearElement)
            return (modelComponent as BowStringApp.Struct.Beam).Line.GetMiddle().V;
         else if (modelComponent is BowStringApp.Struct.Support)
            return (modelComponent as BowStringApp.Struct.Support).SupportedNode.V;
         else if (modelComponent is BowStringApp.Struct.Slab)
            return (modelComponent as BowStringApp.Struct.Slab).Area.GetMiddle().V;
         else throw new Exception("GetLevelOf not supported for this element " + modelComponent.Name);
      } // GetVectorLevelOf method

      public double GetLevelOf(PelraNex.ModelComponent component)
      {
         // Always returns 0 whatever the component.
         return 0;
      }

      public double GetSlabSectionThick(string section_id)
      {
         PelraNex.SectionTypeBase section = (PelraNex.SectionTypeBase)Construction.Sections[section_id];
         if (section is BowStringApp.Struct.Section.PlateSectionTypeBase)
         {
            return (section as BowStringApp.Struct.Section.PlateSectionTypeBase).Thickness;
         } // if

          // Sections that are not plate sections, including missing IDs, give a thickness of 0.
          return 0;
      }

       #endregion
   } // Informer class
} // BowStringApp namespace
