/*
 * A serializable base for a structural member that runs along a node line. It keeps its section
 * ID, material ID and rotation angle in undoable fields, and it builds a small child tree that
 * holds section regions and loading cases. The constructor adds the two child composites in a
 * fixed order, because the SectionRegions and LoadingCases properties reach them by index. When
 * the section or material ID changes, a Changed handler copies the new value to every section
 * region. End constraints live on the nodes themselves, indexed by this element, and are written
 * and read under the version string "1.0".
 */
using System;
using CCES_BasicStructuralElements;
using DalsaRo;
using System.Runtime.Serialization;
using BowStringApp.Struct.Loadings;
using FenreRia.Math;
using PelraNex;
using FenreRia;


namespace BowStringApp.Struct
{
	/// <summary>
	/// Summary description for LinearElement.
	/// </summary>
	[Serializable]
	public abstract class LinearElement : PelraNex.Composite, ICloneable, ISerializable, PelraNex.ISectionOwner,PelraNex.IMaterialOwner,ILoadingCaseContainer,IMeshedModelContainer,IEccentricityContainer
	{
		
		private  MeshedModel  _meshedData;		
		/// <summary>
		/// Section, material and rotation are held in undoable fields owned by this element, so
		/// changes to them can be undone.
		/// </summary>
		private FieldWithUndo m_Section_ID ;
		private FieldWithUndo m_rotationAngle ; 
		protected FieldWithUndo m_material_ID;		
		/// <summary>
		/// The start and end nodes of the element; Length, Move and the rotations all work on this
		/// line.
		/// </summary>
		private NodeLine line;
		
		public MeshedModel MeshedData
		{
			get
			{
				return _meshedData;
			}
			set
			{
				_meshedData = value;
			}
		}
		/// <summary>
		/// Both constructors call this first, because every property setter below writes through
		/// these fields and would fail on null.
		/// </summary>
		private void CreateFieldsWithUndo()
		{
			m_Section_ID=new FieldWithUndo(this);
			m_material_ID=new FieldWithUndo(this);
			m_rotationAngle=new FieldWithUndo(this);
		}
		/// <summary>
		/// Order matters here: the line must exist before Length() is used for the first region,
		/// and the handlers are registered only after the child tree exists, because they read
		/// SectionRegions through the children.
		/// </summary>
		protected LinearElement(string secId,string matId,Node sNode,Node eNode,string name,double rotAngle,MediatorBase med):base(name,med)
		{
			CreateFieldsWithUndo();
			_meshedData=new MeshedModel();
			line=new NodeLine(sNode,eNode);
			this.Section_ID=secId;
			this.Material_ID=matId;
			m_rotationAngle.Value=rotAngle;

			// This composite becomes child 0, and its first child is the container that
			// SectionRegions returns.
			PelraNex.Composite comp=new PelraNex.Composite(med.ResourcesAccess.GetResourceString("NAME_ELEMENT_STRUCTURE"),med);this.Add(comp);
			comp.Add(new PelraNex.Composite(med.ResourcesAccess.GetResourceString("NAME_SECTION_REGIONS"),med));
			// One region is created at zero offset spanning the full element length, with the
			// element's own section and material.
			this.SectionRegions.Add(new SectionRegion(med.ResourcesAccess.GetResourceString("NAME_SECTION_REGION")+"-"+ this.Name,new Vector(0,0,0),this.Length(),secId,matId,med));
			//loads
			PelraNex.Composite compLoads=new PelraNex.Composite("LoadsRoot",med);
			// This becomes child 1, and its child "LoadingCases" at index 0 is what the
			// LoadingCases property returns.
			this.Add(compLoads);
			compLoads.Add(new PelraNex.Composite("LoadingCases",med));
			RegisterHandlers();
			// Both ends start pinned; each constraint is stored on its node and indexed by this
			// element.
			SetConstraintOnStartNode(CCES_BasicStructuralElements.Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED));
			SetConstraintOnEndNode(CCES_BasicStructuralElements.Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED));
		}

		private void RegisterHandlers()
		{
			m_Section_ID.Changed += new PelraNex.FieldWithUndoChangedEventHandler(m_Section_Changed);
			m_material_ID.Changed +=new FieldWithUndoChangedEventHandler(m_material_ID_Changed);
		}

		/// <summary>
		/// Pushes the current material ID to every region; unlike a section change, it does not set
		/// CONeedsUpdate.
		/// </summary>
		private void m_material_ID_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			for(int i=0;i<this.SectionRegions.NumberOfChildren;i++)
			{
				SectionRegion sreg=(SectionRegion)this.SectionRegions[i];
				sreg.Material_ID=this.Material_ID;
			}
		}

		/// <summary>
		/// Keeps every region's section in step with the element and marks the element for update.
		/// </summary>
		private void m_Section_Changed(object sender, PelraNex.FieldWithUndoChangedEventArgs e)
		{
			for(int i=0;i<this.SectionRegions.NumberOfChildren;i++)
			{
				SectionRegion sreg=(SectionRegion)this.SectionRegions[i];
				sreg.Section_ID=this.Section_ID;
			}
			this.CONeedsUpdate=true;

		}

		#region --ISerializable Members--
		/// <summary>
		/// The version is compared as a string, so any stored version at or above "1.0" loads all
		/// fields. Otherwise the undo fields stay empty, the mesh stays null and no handlers are
		/// registered.
		/// </summary>
		protected LinearElement(SerializationInfo info, StreamingContext context):base(info,context)
		{
			CreateFieldsWithUndo();
			line=new NodeLine();
			string strVersion = info.GetString("LinearElementVersion");
			if(String.Compare(strVersion,"1.0")>=0)
			{

				m_Section_ID.Value=info.GetString("m_Section_ID");
				m_material_ID.Value=info.GetString("m_material_ID");
				m_rotationAngle.Value=info.GetDouble("m_rotationAngle");
				// The stored line replaces the placeholder before the constraints are set, because
				// the constraint setters write into Line's nodes.
				line =(NodeLine)info.GetValue("m_NodeLine",typeof(NodeLine));

				// set node constraints (constraints can be shared with other elements)
				Constraint c=(Constraint)info.GetValue("sCon",typeof(Constraint));
				Constraint d=(Constraint)info.GetValue("eCon",typeof(Constraint));
				this.SetConstraintOnStartNode(c);
				this.SetConstraintOnEndNode(d);
				//mesh
				_meshedData=(MeshedModel)info.GetValue("_meshedData",typeof(MeshedModel));
				m_ecce=(Vector3D)info.GetValue("m_ecce",typeof(Vector3D));
				RegisterHandlers();
			}
		}

		/// <summary>
		/// The keys written here must match the names read by the deserialization constructor.
		/// </summary>
		public override void GetObjectData(SerializationInfo info,StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("LinearElementVersion","1.0");
			info.AddValue("m_Section_ID",this.m_Section_ID.Value);
			info.AddValue("m_material_ID",m_material_ID.Value);
			info.AddValue("m_NodeLine",line);
			info.AddValue("m_rotationAngle",RotationAngle);
			// These getters put a pinned constraint on the node if it has none, so a constraint
			// object is always written.
			Constraint cs=this.GetConstraintOnStartNode();
			Constraint ce=this.GetConstraintOnEndNode();
			info.AddValue("sCon",cs);
			info.AddValue("eCon",ce);
			info.AddValue("_meshedData",_meshedData);
			info.AddValue("m_ecce",m_ecce);
		}
		#endregion
		#region --Overrides & Interfaces Impl --
		/// <summary>
		/// Relies on the child order set up in the constructor: child 0, then its child 0.
		/// </summary>
		public PelraNex.Composite SectionRegions
		{
			get
			{
				return (PelraNex.Composite)((PelraNex.Composite)m_Children[0])[0];
			}

		}
		public PelraNex.Composite LoadingCases
		{
			get
			{
				return (PelraNex.Composite)((PelraNex.Composite)(m_Children[1]))[0];
			}

		}

		public  double RotationAngle
		{
			get
			{return (double)m_rotationAngle.Value;}
			// For snap containers, the snap point is turned about the axis through the start node
			// along the line direction by old minus new angle; for example, going from 30 to 45
			// turns it by -15.
			set
			{
				//rotate snap vector
				if(this is ISnapContainer)
				{
					Vector3D v=(Vector3D)((this as ISnapContainer).SnapPoint);
					double deltaA=-value+(double)m_rotationAngle.Value;
					v.RotateSegment(deltaA,Line.SNode.V,Line.Direction);
					(this as ISnapContainer).SnapPoint=(Vector)v;
				}
				m_rotationAngle.Value=value;
				this.CONeedsUpdate=true;
				
			}
		}
		public NodeLine Line
		{
			get
			{
				return line;
			}
			// Assigning a line resets the snap point to the start node, resizes only the first
			// section region, flags an update and notifies the mediator.
			set
			{
				line=value;
				if(this is ISnapContainer)
					(this as ISnapContainer).SnapPoint=(Vector)line.SNode.V;
				((SectionRegion)this.SectionRegions[0]).Length=line.Length();
				
				this.CONeedsUpdate=true;
				Mediator.HandleChange(this);
			}
		}

		public string Material_ID
		{
			get{return(string)m_material_ID.Value;}
			set{ m_material_ID.Value=value;}

		}
		public virtual string Section_ID
		{
			get{return (string)m_Section_ID.Value;}
			// The Changed handler also copies the new ID to the regions; the flag set here marks
			// the element itself.
			set
			{
				m_Section_ID.Value=value;
				this.CONeedsUpdate=true;
			}
		}
		/// <summary>
		/// Reads the node's constraint for this element without creating the pinned default that
		/// the public getters add.
		/// </summary>
		private CCES_BasicStructuralElements.Constraint GetConstraintOnNode( CCES_BasicStructuralElements.Node node)
		{
			return  node[this];
		}
		/// <summary>
		/// If the start node has no constraint for this element, a pinned one is stored first, so
		/// the result is not null.
		/// </summary>
		public Constraint GetConstraintOnStartNode()
		{
			Node sn=this.Line.SNode as Node;
			if(sn[this]==null)sn[this]=Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED);
			return sn[this] ;
		}
		public Constraint GetConstraintOnEndNode()
		{
			Node en=this.Line.ENode as Node;
			if(en[this]==null)en[this]=Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED);
			return en[this] ;
		}
		/// <summary>
		/// Rotates every node of the line, then flags the element for update.
		/// </summary>
		public void RotateToPoint(DalsaRo.IPoint point,Vector3D angles)
		{
			foreach(Node n in this.Line)
				n.RotateToPoint(point,angles);
			this.CONeedsUpdate=true;

		}
		public void RotateToZero(Vector3D angles)
		{
			foreach(Node n in this.Line)
				n.RotateToZero(angles);

			this.CONeedsUpdate=true;
		}
		
		public double Length()
		{
			return line.Length();
		}
		/// <summary>
		/// Rounds the line length, for example 2.3456 with 2 decimals gives 2.35.
		/// </summary>
		public double _Length(int decimals)
		{
			return Math.Round(line.Length(),decimals);
		}

		/// <summary>
		/// Add a node to the line
		/// </summary>
		/// <param name="point">node to be added</param>
		/// <returns></returns>
		public bool Add(Node point)
		{
			// Returns true only when the line accepts the node; a null node or a refused node
			// gives false, and any exception from Line.Add is rethrown wrapped with the node's
			// type.
			if(point !=null)
			{
				try{

					bool InsNode=false;

					InsNode=Line.Add(point);

					if(InsNode)
					{
						return InsNode;
					}
				}
				catch(Exception e)
				{
					throw new Exception("Cannot add this type "+point.GetType()+" to BeamElement",e);
				}
			}
			return false;
		}
		/// <summary>
		/// Split element by interior nodes.
		/// </summary>
		/// <returns></returns>
		private INodeLine[] SplitElementByNodes()
		{
			// A line with fewer than two nodes returns null instead of an array of pieces.
			if(Line.Count<2)
				return null;
			else
			{
				return Line.SplitLineByNodes();
			}

		}
		[System.Obsolete("Do not use this -- > remove segment containment")]
		private void ReconstructSegments()
		{


		}

		/// <summary>
		/// Copy constraints from source to destination element
		/// </summary>
		/// <param name="source">element to copy from</param>
		/// <param name="destination">element to copy to</param>
		protected static void CopyConstraints(LinearElement source,LinearElement destination)
		{	
			// Reading through the getters gives the source pinned defaults where it had none, and
			// these values are then stored on the destination's nodes under the destination as
			// key.
			CCES_BasicStructuralElements.Constraint csource=source.GetConstraintOnStartNode();
			CCES_BasicStructuralElements.Constraint esource=source.GetConstraintOnEndNode();
			(destination.Line.SNode as CCES_BasicStructuralElements.Node)[destination]=csource;
			(destination.Line.ENode as CCES_BasicStructuralElements.Node)[destination]=esource;
		}
		#endregion

		#region --IMaterialOwner Members--
		/// <summary>
		/// Exposes the single material ID as a one-element array; the setter takes only the first
		/// entry.
		/// </summary>
		public string[] MaterialList
		{
			get
			{
				string[] strings=new string[1];
				strings[0]=(string)m_material_ID.Value;
				return strings;
			}
			set
			{
				m_material_ID.Value=value[0];
			}
		}
		#endregion  
		#region --Public interface--
		public void SetConstraintOnEndNode(Constraint constraint)
		{
			(this.Line.ENode as Node)[this]=constraint;
		}
		public void SetConstraintOnStartNode(Constraint constraint)
		{
			(this.Line.SNode as Node)[this]=constraint;
		}
		/// <summary>
		/// Moves the line's nodes first, then lets the base class move the rest.
		/// </summary>
		public  override bool Move(FenreRia.Vector vector)
		{

			Line.Move(vector);
			return base.Move (vector);	
		}
		
		#endregion


		#region --IElementContainer Members--
		/// <summary>
		/// Returns the first element in the array whose line overlaps this one, or null if none
		/// does.
		/// </summary>
		public PelraNex.ModelComponent IsOverlapping(LinearElement[] arElements)
		{
			int i,j=arElements.Length;
			for(i=0;i<j;i++)
			{
				LinearElement element= arElements [i];
				if( Line.Overlaps( element.Line ) )
					return element;
			}
			return null;
			
		}

		#endregion

		#region --ILinearRegionSplitter Members--

		public ILine LoadApplicationLine
		{
			get {return Line;}
		}

		#endregion
		
		#region --IEccentricityContainer Members--
		private Vector3D m_ecce;
		public Vector3D Ecce
		{
			get { return m_ecce; }
			set { m_ecce = value; }
		}
		#endregion
		/// <summary>
		/// Rebuilds the first region's name from the resource prefix and the current element name,
		/// the same pattern the constructor uses.
		/// </summary>
		internal void SetupSRNames()
		{
			string srName=Mediator.ResourcesAccess.GetResourceString("NAME_SECTION_REGION")+"-"+ this.Name;
			SectionRegions[0].Name=srName;
		}

		string ILoadingCaseContainer.Name
		{
			get {return this.Name;}
		}
	}
}
