using System;
using System.Linq;

using BowStringApp;
using BowStringApp.Struct;
using GarteMex;
using GarteMex.planes;
using PelraNex;
using FenreRia.Math;
using DalsaRo;


namespace BowStringShell.Selection
{
	/// <summary>
	/// Builds a filtered copy of the active bridge holding only elements chosen by category and,
	/// when projection is on, by their relation to a plane. Each Build creates a fresh dummy bridge
	/// as m_result: a rail bridge if the active bridge is one, otherwise a road bridge. It then
	/// fills m_result through _addElements. GetFilteredBuilding returns m_result, which is null
	/// until a Build succeeds. m_showProjected decides whether the plane test applies. The
	/// plane-taking and selector-only Build overloads set this flag themselves, while the
	/// parameterless Build uses the constructor's value and the plane taken from the grid named
	/// m_gridName.
	/// </summary>
	public class PlaneFilterManager
	{
		private Construction m_inConstr;
		private AM_Bridge m_result;
		private GarteMex.planes.PLANE_TYPE m_planeType;
		private int m_level;
		private string m_gridName;
		/// <summary>
		/// When true, _addElements dereferences workPlane for beams, arches and decks, so a null
		/// plane would throw there.
		/// </summary>
		private bool m_showProjected=false;

		public PlaneFilterManager(Construction con, string gridname, GarteMex.planes.PLANE_TYPE planeType, int level)
		{
			m_inConstr=con;
			m_planeType=planeType;
			m_level=level;
			m_gridName=gridname;
			// Projection is enabled, so the parameterless Build filters by the grid plane of this
			// type and level.
			m_showProjected=true;
		}

		public PlaneFilterManager(Construction con, string gridname)
		{
			m_inConstr=con;
			m_planeType=PLANE_TYPE.elevation;
			m_level=0;
			m_gridName=gridname;
			// Projection is off, so the parameterless Build still looks up the grid and plane but
			// copies every element regardless of the plane.
			m_showProjected=false;
		}

		public PlaneFilterManager(Construction con)
		{
			m_inConstr=con;
			this.m_planeType=PLANE_TYPE.elevation;
			this.m_level=0;
			m_gridName="";
			if(con.ActiveBridgeCollection!=null)
				try
				{
					// Uses the first grid's name. If the grid list is empty or missing, the
					// exception is swallowed and the name stays empty.
					m_gridName=con.ActiveBridgeCollection.Grids[0].Name;
				}
				catch(Exception e)
				{
				}
			m_showProjected=false;
		}

		public void Build(Plane workPlane, Containment_Selector selector)
		{
			// A foot bridge or any other non-rail bridge gets a road bridge as its result
			// container.
			m_showProjected=true;
			//Reset result
			if(m_inConstr.ActiveBridge is AM_RailBridge) m_result=new AM_RailBridge("dummy", null);
			else m_result=new AM_RoadBridge("dummy", null);

			//Fill collection
			_addElements(workPlane, m_inConstr.ActiveBridge, selector);
		}

		public void Build(Containment_Selector selector)
		{
			// No plane is needed because the plane test is switched off.
			m_showProjected=false;
			//Reset result
			if(m_inConstr.ActiveBridge is AM_RailBridge) m_result=new AM_RailBridge("dummy", null);
			else m_result=new AM_RoadBridge("dummy", null);

			//Fill collection
			_addElements(null, m_inConstr.ActiveBridge, selector);
		}

		public void Build()
		{
			Grid grid;
			//Access grid
			grid=m_inConstr.Informer.IdentifyGrid(m_gridName, true, false);
			// If the grid is not found, the method returns before resetting, leaving m_result from
			// an earlier Build, or null.
			if(grid==null) return;

			//Reset result
			if(m_inConstr.ActiveBridge is AM_RailBridge) m_result=new AM_RailBridge("dummy", null);
			else m_result=new AM_RoadBridge("dummy", null);

			//Create plane
			Plane workPlane=null;
			workPlane=grid.GetPlane(m_planeType, m_level);

			//Fill collection
			AM_Bridge _building=m_inConstr.ActiveBridge;
			_addElements(workPlane, _building, Containment_Selector.All);
			return;
		}

		private void _addElements(Plane workPlane, AM_Bridge building, Containment_Selector selector)
		{
			// Beams covers cross beams and composite cross beams, Supports covers only supports,
			// and All adds arches and decks as well.
			if(selector==Containment_Selector.All || selector==Containment_Selector.Beams)
			{
				for(int i=0; i<building.CrossBeams.NumberOfChildren; i++)
				{
					// The cast throws if a child of this collection is not a Beam.
					Beam element=(Beam)building.CrossBeams[i];
					////Calculate projection
					if(m_showProjected)
					{
						bool hasToAdd=false;

						// An element is kept if its line lies in the plane or if IntersectsLine
						// returns a point; the reported intersection type is not examined.
						if(workPlane.IsCooPlanarWith(element.Line))
							hasToAdd=true;

						//Calculate rest
						FenreRia.Math.Geometry3D.TYPE_OF_INTERSECTION type_intersection=0;
						IPoint intersect=workPlane.IntersectsLine(element.Line, ref type_intersection);
						if(intersect!=null)
						{
							hasToAdd=true;
						}

						if(hasToAdd) m_result.CrossBeams.AddOneWay(element);
					}
					else m_result.CrossBeams.AddOneWay(element);
				}
			}

			if(selector==Containment_Selector.All)
			{
				for(int i=0; i<building.Arches.NumberOfChildren; i++)
				{
					Arch element=(Arch)building.Arches[i];
					////Calculate projection
					if(m_showProjected)
					{
						bool hasToAdd=false;

						if(workPlane.IsCooPlanarWith(element.Line))
							hasToAdd=true;

						//Calculate rest
						FenreRia.Math.Geometry3D.TYPE_OF_INTERSECTION type_intersection=0;
						IPoint intersect=workPlane.IntersectsLine(element.Line, ref type_intersection);
						if(intersect!=null)
						{
							hasToAdd=true;
						}

						if(hasToAdd) m_result.Arches.AddOneWay(element);
					}
					else m_result.Arches.AddOneWay(element);
				}
			}

			if(selector==Containment_Selector.All || selector==Containment_Selector.Beams)
			{
				for(int i=0; i<building.CompositeCrossBeams.NumberOfChildren; i++)
				{
					Beam element=(Beam)building.CompositeCrossBeams[i];
					////Calculate projection
					if(m_showProjected)
					{
						bool hasToAdd=false;

						if(workPlane.IsCooPlanarWith(element.Line))
							hasToAdd=true;

						//Calculate rest
						FenreRia.Math.Geometry3D.TYPE_OF_INTERSECTION type_intersection=0;
						IPoint intersect=workPlane.IntersectsLine(element.Line, ref type_intersection);
						if(intersect!=null)
						{
							hasToAdd=true;
						}

						if(hasToAdd) m_result.CompositeCrossBeams.AddOneWay(element);
					}
					else m_result.CompositeCrossBeams.AddOneWay(element);
				}
			}

			if(selector==Containment_Selector.All)
			{
				for(int i=0; i<building.Decks.NumberOfChildren; i++)
				{
					Slab element=(Slab)building.Decks[i];
					////Calculate projection
					if(m_showProjected)
					{
						bool hasToAdd=false;

						FenreRia.Math.Geometry3D.TYPE_OF_INTERSECTION type_intersection=0;
						// Decks use the area tests instead of the line tests, kept if the area
						// intersects or is coplanar with the plane.
						if(workPlane.IntersectsArea(element.Area, ref type_intersection) ||
							workPlane.IsCooPlanarWith(element.Area))
							hasToAdd=true;

						if(hasToAdd) m_result.Decks.AddOneWay(element);
					}
					else m_result.Decks.AddOneWay(element);
				}
			}

			if(selector==Containment_Selector.All || selector==Containment_Selector.Supports)
			{
				for(int i=0; i<building.Supports.NumberOfChildren; i++)
				{
					Support element=(Support)building.Supports[i];
					////Calculate projection
					if(m_showProjected)
					{
						// Supports skip the plane test and are added whenever the selector
						// includes them, with projection on or off.
						bool hasToAdd=true;
						if(hasToAdd) m_result.Supports.AddOneWay(element);
					}
					else m_result.Supports.AddOneWay(element);
				}
			}
		}

		public AM_Bridge GetFilteredBuilding()
		{
			return m_result;
		}
	}
}
