/*
 * Creates and copies bridge constructions for the shell. DeepCopy marks the source tree with a
 * visitor, serializes the construction to a memory stream and reads it back. It then builds a
 * separate dummy mediator and pushes it onto the copy and down its whole component tree before
 * selecting defaults. The three bridge creators follow one pattern: take the next free name for
 * the type from the construction's Informer, build the bridge with the document's mediator, and
 * append it to the active bridge collection. Create_A_Grid adds a one-cell grid at the origin.
 */
using System.IO;

using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowStringApp.Visitor;
using BowStringShell.Selection;

using PelraNex;
using DalsaRo;
using FenreRia;
using GarteMex;
using GarteMex.planes;
using FenreRia.Math;
using System.Runtime.Serialization.Formatters.Binary;

namespace BowStringShell
{
	public class BowStringFactory
	{
		/// <summary>
		/// Depth-first walk that gives comp and every descendant the same mediator, so no node in
		/// the copied tree keeps a reference from before deserialization.
		/// </summary>
		private static void SetMediatorReference(ModelComponent comp, MediatorBase m)
		{
			comp.Mediator=m;
			for(int i=0; i<comp.NumberOfChildren; i++)
			{
				SetMediatorReference(comp[i], m);
			}
		}

		public static Construction DeepCopy(Construction inConstr)
		{
			//Create stream to write construction
			MemoryStream s=new MemoryStream();
			//Create formatter to convert construction
			BinaryFormatter f=new BinaryFormatter();
			// The visitor runs on the original's tree with true before serializing, so the copy
			// inherits that state. Nothing here reverts it, so the source construction also keeps
			// it after the copy.
			SetSilentBuildingVisitor ssbv=new  SetSilentBuildingVisitor(true);
			inConstr.Root.Accept(ssbv);
			//Write
			f.Serialize(s, inConstr);
			//Rewind stream
			s.Seek(0, SeekOrigin.Begin);
			//Read stream to new construction
			Construction con=(Construction)f.Deserialize(s);

			//Reference to new mediator to rebind construction
			MediatorBase m=GenerateDummyMediator(con);
			// The copy gets its own mediator rather than sharing the source's. The direct
			// assignment covers only the construction, so the recursive pass from Root is needed
			// for every component.
			con.Mediator=m;
			SetMediatorReference(con.Root, m);
			// Runs only after every node has been rebound to the new mediator.
			con.SelectDefault();

			return con;
		}

		/// <summary>
		/// Builds a standalone mediator over a new CommandHandler (constructed with 100) and a
		/// Factory given null and that handler. It then points the mediator at con, so it is not
		/// the application's mediator.
		/// </summary>
		public static BowStringMediator GenerateDummyMediator(Construction con)
		{
			CommandHandler comHandl=new CommandHandler(100);
			BowStringMediator m=new BowStringMediator(comHandl, new Factory(null, comHandl));
			m.ConstructionReference=con;
			return m;
		}

		public static AM_RailBridge Create_A_Rail_Bridge(BowStringApplication inapp)
		{
			Construction constr=inapp.Document.Construction as Construction;
			// The construction is cast again here without a null check; if Document.Construction
			// is not a Construction, this line throws NullReferenceException.
			Informer informer=(inapp.Document.Construction as Construction).Informer;
			string id=informer.GetNextAvailableName(typeof(AM_RailBridge));
			AM_RailBridge bg=new AM_RailBridge(id, inapp.Document.Construction.Mediator);
			constr.ActiveBridgeCollection.Bridges.Add(bg);
			return bg;
		}

		public static AM_RoadBridge Create_A_Road_Bridge(BowStringApplication inapp)
		{
			Construction constr=inapp.Document.Construction as Construction;
			Informer informer=(inapp.Document.Construction as Construction).Informer;
			string id=informer.GetNextAvailableName(typeof(AM_RoadBridge));
			AM_RoadBridge bg=new AM_RoadBridge(id, inapp.Document.Construction.Mediator);
			constr.ActiveBridgeCollection.Bridges.Add(bg);
			return bg;
		}

		public static AM_FootBridge Create_A_Foot_Bridge(BowStringApplication inapp)
		{
			Construction constr=inapp.Document.Construction as Construction;
			Informer informer=(inapp.Document.Construction as Construction).Informer;
			string id=informer.GetNextAvailableName(typeof(AM_FootBridge));
			AM_FootBridge bg=new AM_FootBridge(id, inapp.Document.Construction.Mediator);
			constr.ActiveBridgeCollection.Bridges.Add(bg);
			return bg;
		}

		public static void Create_A_Grid(BowStringApplication inapp, double length)
		{
			Construction constr=inapp.Document.Construction as Construction;
			// Spacing in x, y and z is 1.5 times the length comparison tolerance; the length
			// argument is not used in the calculation.
			double movement=FenreRia.Geometry._Comparison_Len_Tolerance*1.5;
			CartesianGridBuilder builder=new CartesianGridBuilder("grid_1",
				constr.Mediator,
				movement,
				movement,
				movement,
				1, 1, 1, true);
			// The grid name is fixed as grid_1 rather than drawn from the Informer as bridge names
			// are, so each call adds another grid with that same name.
			builder.BuildGrid(new Vector(0, 0, 0));
			Grid grid=builder.GetGrid();
			constr.ActiveBridgeCollection.Grids.Add( grid );
		}

		private static PelraNex.SectionTypeBase _get_a_BeamSection_1()
		{
			SteelProfile prof1=new SteelProfileCHS("CHS", "C610x16", 100, 10);
			return new ArchSectionType("dummy_sect_1", false, prof1, prof1);
		}

		private static PelraNex.SectionTypeBase _get_a_BeamSection_2()
		{
			SteelProfile prof2=new SteelProfileIRolled("IPE", "IPE80", 200, 100, 10, 10, 0);
			return new ArchSectionType("dummy_sect_12", false, prof2, prof2);
		}

		private static PelraNex.SectionTypeBase _get_a_BeamSection_3()
		{
			SteelProfile prof=new SteelProfileCHS("CHS", "C273.0x7.1", 100, 10);
			return new ArchSectionType("dummy_sect_14", false, prof, prof);
		}
	}
}
