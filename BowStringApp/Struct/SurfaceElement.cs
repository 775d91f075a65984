/*
 * A serializable base for planar structural elements bounded by a polygon area. It holds undoable
 * section and material IDs and mesh data. The constructor copies the given area and turns every
 * non-null point into a Node. Edges are cached from the polygon and rebuilt when nodes are added
 * or the polygon is replaced. Equality checks whether every point of one area is contained in the
 * other, and the write-only Dx, Dy and Dz properties translate the element through Move.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using BowStringApp.Struct.Loadings;
using CCES_BasicStructuralElements;
using System.Collections.Generic;
using DalsaRo;
using FenreRia.Math;
using PelraNex;
using FenreRia;




namespace BowStringApp.Struct
{
	/// <summary>
	/// Summary description for SurfaceElement.
	/// </summary>
	[Serializable]
	public abstract class SurfaceElement : PelraNex.Composite, ISerializable, PelraNex.ISectionOwner,IMeshedModelContainer
	{
		private FieldWithUndo m_Section_ID;
		private FieldWithUndo m_material_ID;
		private MeshedModel _meshedData;
		/// <summary>
		/// Backing store for the area; both _area and Area replace null with an empty Area on first
		/// read.
		/// </summary>
		private IArea m__area;
		/// <summary>
		/// Edge cache built from the polygon; the Polygon setter sets it to null so that Edges
		/// rebuilds it.
		/// </summary>
		private IList<NodeLine> edges;
        #region --IMeshedModelContainer Members--
		public MeshedModel MeshedData
		{
			get
			{	return _meshedData;}
			set
			{		_meshedData=value;	}
		}
		#endregion

		/// <summary>
		/// The given area is not kept; a new Area is built from its points by ConvertPoints.
		/// </summary>
		protected SurfaceElement(string secId,string mat,IArea area,string name,MediatorBase med):base(name,med)
		{
			//fields with undo
			CreateFieldsWithUndo();
			_area=ConvertPoints(area) as Area;
			this.Section_ID=secId;
			this.Material_ID=mat;
			//mesh
			_meshedData=new MeshedModel();
		}
		/// <summary>
		/// Virtual so that derived types can create more fields; both constructors call it before
		/// any setter runs.
		/// </summary>
		protected virtual void CreateFieldsWithUndo()
		{
			m_Section_ID=new FieldWithUndo(this);
			m_material_ID=new FieldWithUndo(this);
		}
		/// <summary>
		/// Keeps Node points as they are, wraps other non-null points with Node.CreateNode and
		/// skips nulls; for example, [node a, point b, null] gives [a, node of b].
		/// </summary>
		private IArea ConvertPoints(IArea _area)
		{
			Area r=new Area();
			foreach(IPoint p in _area.Polygon)
			{
				 if(p is Node)
					r.Add(p as Node);
				else if( p!=null)
					r.Add(Node.CreateNode(p));
			}
			return r;
		}
		

		
		#region --Public interface--
		virtual public Area _area
		{
			get
			{
				if(m__area==null)
					m__area=new Area();
				return m__area as Area;
			}
			set
			{
				m__area=value;
				this.CONeedsUpdate=true;
			}
		}

		public string Section_ID
		{
			get{return (string)m_Section_ID.Value;}
			set
			{
				m_Section_ID.Value=value;
				this.CONeedsUpdate=true;
			}
		}
		public string Material_ID
		{
			get{return (string)m_material_ID.Value;}
			set{
				m_material_ID.Value=value;
			   }

		}

		/// <summary>
		/// Move slab1 
		/// </summary>
		/// <param name="v">vector</param>
		/// <returns>true if slab1 is moved</returns>
		public override bool Move(FenreRia.Vector v)
		{
			this._area.Move(v);
			return base.Move (v);

		}
		#endregion
		#region --Mirror of polygon with Edges calculation---
		
        /// <summary>
		/// The points public that define Slab polygon
		/// </summary>
		public ArrayList OuterPoints
		{
			get
			{
				return (ArrayList)_area.Polygon;
			}
			set
			{
				// Clears the polygon and keeps only items that are IPoint; other objects are
				// dropped without error, and the edge cache is left as it is.
				this._area.Polygon.Clear();
				foreach(object o in value)
				{
					if(o is IPoint)
						_area.Polygon.Add(o as IPoint);
				}
				this.CONeedsUpdate=true;
			}	
		}
		/// <summary>
		/// Container of SurfaceElement edges defined with two nodes
		/// </summary>
		public IList<NodeLine> Edges
		{
			get
			{
				if(edges==null)
					edges=new System.Collections.ObjectModel.Collection<NodeLine>();
				// Edges are built lazily from the polygon only while the cache is empty. Replacing
				// the polygon through its setter clears the cache so the edges are rebuilt.
				if(edges.Count==0 && this.Polygon.Count!=0)
					DefineEdges();
				return edges;
			}
		}
		
		/// <summary>
		/// Polygon 
		/// </summary>
		public Polygon Polygon
		{
			get
			{
				return _area.Polygon;
			}
			set
			{
				_area.Polygon= value;
				edges=null;
				this.CONeedsUpdate=true;
			}

		}
		/// <summary>
		/// Get Node at specified position
		/// </summary>
		public Node this[int i]
		{
			get
			{
				// Returns null if the point at that position is not a Node.
				return _area[i] as Node;
			}
			set
			{
				// A null node is refused with an exception, and the perimeter is left unchanged.
				if(value !=null)
				{
					this._area[i]=value;
					this.CONeedsUpdate=true;
				}
				else
				{
					throw new Exception("only nodes can be added to slab1 perimeter . Cast first to Node");
				}
			}

		}
		/// <summary>
		/// Area of the element
		/// </summary>
		public Area Area
		{
			get
			{
				if(m__area==null)
					m__area=new Area();
				return m__area as Area;
			}
		}
		/// <summary>
		/// Add a node to perimeter
		/// </summary>
		/// <param name="point"></param>
		public bool Add(Node point)
		{
			// After a node is added, the edges are rebuilt at once from the polygon.
			if(point != null)
			{
				this._area.Add(point);
				this.DefineEdges();
				this.CONeedsUpdate=true;
				return true ; 
			}
			return false;
		}

		/// <summary>
		/// The edges come from casting the polygon itself to a PolyLine of node lines.
		/// </summary>
		private void DefineEdges()
		{
			edges=(PolyLine<NodeLine>)Polygon;
		}

		#endregion

		#region --Overrides---

		#region --Rotations---
		public void RotateToPoint(DalsaRo.IPoint point,Vector3D angles)
		{
			foreach(Node n in this._area)
				n.RotateToPoint(point,angles);
			this.CONeedsUpdate=true;

		}
		public void RotateToZero(Vector3D angles)
		{
			foreach(Node n in this._area)
				n.RotateToZero(angles);
			
			this.CONeedsUpdate=true;
		}
		#endregion
		#endregion

		#region --Overrriden -- Should be removed in newer .Net version ---
		public static bool operator==(SurfaceElement slab1,SurfaceElement slab2) 
		{
			object os1=slab1;
			object os2=slab2;
			if(os1==null && os2==null) 
				return true;
			else if (os1==null) 
				return false;
			else if (os2==null) 
				return false;

			else if( HasSameNodes(slab1,slab2) )
				return true;
			else 
				return false;
		}

		/// <summary>
		/// True when every point of slab1's area is in slab2's area, so the test is one-way: with
		/// slab1 {A,B,C} and slab2 {A,B,C,D}, slab1==slab2 is true but slab2==slab1 is false. A
		/// null polygon gives false.
		/// </summary>
		private static bool HasSameNodes(SurfaceElement slab1, SurfaceElement slab2)
		{
			bool ret=true;
			if(slab1.Area.Polygon!=null)
				foreach(Point p in slab1.Area)
				{
					if(!slab2.Area.Contains(p) )
						ret=false;
				}
			else
				return false;
			return ret;
		}

		public static bool operator!=(SurfaceElement slab1,SurfaceElement slab2) 
		{
			return !(slab1==slab2);
		}
		public override bool Equals(object obj)
		{

			if(obj is SurfaceElement)
				return (this==(SurfaceElement)obj);

			else
				return false;
		}
		/// <summary>
		/// Write-only: each value is a relative shift along the axis, so setting Dx to 2 twice
		/// moves the element by 4.
		/// </summary>
		public double Dx
		{
			set
			{
				this.Move(new Vector(value,0,0) );
			}
		}
		public double Dy
		{
			set
			{
				this.Move(new Vector(0,value,0) );
			}
		}
		public double Dz
		{
			set
			{
				this.Move(new Vector(0,0,value) );
			}
		}
		#endregion

		#region --ISerializable Members--
		/// <summary>
		/// For versions below "1.0", the area stays empty, the mesh stays null and both IDs stay
		/// unset.
		/// </summary>
		protected SurfaceElement(SerializationInfo info, StreamingContext context):base(info,context)
		{
			CreateFieldsWithUndo();
			m__area=new Area();
			string strVersion = info.GetString("SurfaceElementVersion");
			if(String.Compare(strVersion,"1.0")>=0)
			{
				m_Section_ID.Value=info.GetString("m_Section_ID");
				m_material_ID.Value=info.GetString("m_material_ID");
				m__area=(Area)info.GetValue("m_Area",typeof(Area));

				//meshedInformation 
				_meshedData=(MeshedModel)info.GetValue("_meshedData",typeof(MeshedModel));
			}
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("SurfaceElementVersion","1.0");
			info.AddValue("m_Section_ID",m_Section_ID.Value);
			info.AddValue("m_material_ID",m_material_ID.Value);
			info.AddValue("m_Area",this.Area);
			info.AddValue("_meshedData",_meshedData);
		}	
		#endregion

		/// <summary>
		/// Returns the first element whose area overlaps this one, or null if none does.
		/// </summary>
		public PelraNex.ModelComponent IsOverlapping(SurfaceElement[] arElements)
		{
			int i,j=arElements.Length;
			for(i=0;i<j;i++)
			{
				SurfaceElement element= arElements [i];
				if( this.Area.Overlaps(element.Area) )
					return element;
			}
			return null;
			
		}
		/// <summary>
		/// Returns the first element whose area BadIntersects this one, or null if none does.
		/// </summary>
		public PelraNex.ModelComponent IsBadlyIntersecting(SurfaceElement[] arElements)
		{
			int i,j=arElements.Length;
			for(i=0;i<j;i++)
			{
				SurfaceElement element= arElements [i];
				if( Area.BadIntersects( element.Area ) )
					return element;
			}
			return null;
			
		}
	}
}
