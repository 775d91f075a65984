/*
 * A support placed on a single structural node. Its constraint is stored on that node, indexed by
 * this support, and six restraint flags and six stiffness values read and write that constraint.
 * It is serialized as version "1.2"; older streams fall back to a snap vector taken from the node
 * and to a new, empty mesh. Two supports are equal when their supported nodes compare equal,
 * whatever their constraints.
 */
using System;
using System.Runtime.Serialization;
using DalsaRo;
using FenreRia;

namespace BowStringApp.Struct
{
	/// <summary>
	/// Summary description for Support.
	/// </summary>
	[Serializable()]
	public class Support: PelraNex.Leaf,ISerializable,ICloneable, PelraNex.ISnapContainer, IMeshedModelContainer,CCES_BasicStructuralElements.ISupportConstraintContainer
	{
		private CCES_BasicStructuralElements.Node supportedNode;
		private MeshedModel _meshedData;
		private Vector sV;
		
		/// <summary>
		/// The snap vector starts at the node's position, and a default constraint is assigned to
		/// the node for this support.
		/// </summary>
		public Support(string name,CCES_BasicStructuralElements.Node supportedNode,PelraNex.MediatorBase med):base(name,med)
		{
			this.supportedNode=supportedNode;
			sV=new Vector(supportedNode);

			//create default constraint on node
			SupportConstraint=new CCES_BasicStructuralElements.Constraint();
			//meshedData
			_meshedData=new MeshedModel();
		}
		/// <summary>
		/// The clone gets its own copy of the supported node, then copies the constraint values and
		/// a new vector for the snap point.
		/// </summary>
		public Support(Support inSupp):this(inSupp.Name,new CCES_BasicStructuralElements.Node(inSupp.SupportedNode),inSupp.Mediator)
		{
			CopyConstraints(inSupp, this);
			SnapPoint=new Vector(inSupp.SnapPoint);
		}
		/// <summary>
		/// Copies the values one by one through SetConstraint instead of storing the source's
		/// constraint object.
		/// </summary>
		protected static void CopyConstraints(Support source,Support destination)
		{
			CCES_BasicStructuralElements.Constraint c=source.SupportConstraint;
			destination.SetConstraint(c);
		}
	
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
		/// True only when all three translations and all three rotations are restrained.
		/// </summary>
		public bool isFixed()
		{
			return (Dx && Dy && Dz && Rx && Ry && Rz);
		}
		public CCES_BasicStructuralElements.Node SupportedNode
		{
			get
			{
				return supportedNode;
			}
		}
	
		/// <summary>
		/// If the node has no constraint for this support, a pinned one is created and stored, so
		/// the getter does not return null.
		/// </summary>
		public CCES_BasicStructuralElements.Constraint SupportConstraint
		{
			get
			{
				if (supportedNode[this]!=null)
					return supportedNode[this] ;
				else
				{
					supportedNode[this]=CCES_BasicStructuralElements.Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED);
					return supportedNode[this];
				}

			}
			set
			{supportedNode[this]=value;}
		}
		
		/// <summary>
		/// The six restraint setters mark the support for update; the stiffness setters below do
		/// not.
		/// </summary>
		public bool Dx
		{
			get
			{return SupportConstraint.Dx;}
			set
			{SupportConstraint.Dx=value;this.CONeedsUpdate=true;}
		}
		public bool Dy
		{
			get
			{return SupportConstraint.Dy;}
			set
			{SupportConstraint.Dy=value;this.CONeedsUpdate=true;}
		}
		public bool Dz
		{
			get
			{return SupportConstraint.Dz;}
			set
			{SupportConstraint.Dz=value;this.CONeedsUpdate=true;}
		}
		public bool Rx
		{
			get
			{	return SupportConstraint.Rx;}
			set
			{	SupportConstraint.Rx=value;this.CONeedsUpdate=true;}
		}
		public bool Ry
		{	
			get
			{	return SupportConstraint.Ry;}
			set
			{	SupportConstraint.Ry=value;this.CONeedsUpdate=true;}
		}
		public bool Rz
		{
			get
			{
				return SupportConstraint.Rz;}
			set
			{SupportConstraint.Rz=value;this.CONeedsUpdate=true;}
		}


		//elastic
		public double KDx
		{
			get
			{
				return SupportConstraint.Kdx ;
			}
			set
			{
				SupportConstraint.Kdx=value;

			}
		}
		
		public double KDy
		{
			get
			{
				return SupportConstraint.Kdy ;
			}
			set
			{
				SupportConstraint.Kdy=value;

			}
		}
		public double KDz
		{
			get
			{
				return SupportConstraint.Kdz ;
			}
			set
			{
				SupportConstraint.Kdz=value;

			}
		}

		public double KRx
		{
			get
			{
				return SupportConstraint.Krx ;
			}
			set
			{
				SupportConstraint.Krx=value;

			}
		}
		
		public double KRy
		{
			get
			{
				return SupportConstraint.Kry ;
			}
			set
			{
				SupportConstraint.Kry=value;

			}
		}
		public double KRz
		{
			get
			{
				return SupportConstraint.Krz ;
			}
			set
			{
				SupportConstraint.Krz=value;

			}
		}

		#region --ISerializable Members--

		/// <summary>
		/// Each version adds fields: "1.0" reads the node and constraint, "1.1" adds the snap
		/// vector, and "1.2" adds the mesh. For example, a stream marked "1.1" gets the stored snap
		/// vector and a new mesh.
		/// </summary>
		protected Support(SerializationInfo info, StreamingContext context):base(info,context)
		{

			supportedNode=new CCES_BasicStructuralElements.Node(0,0,0);
			
			string strVersion = info.GetString("SupportVersion");

			if(String.Compare(strVersion,"1.0")>=0)
			{
				supportedNode  = (CCES_BasicStructuralElements.Node)info.GetValue("supportedNode",typeof(CCES_BasicStructuralElements.Node));
				CCES_BasicStructuralElements.Constraint c=(CCES_BasicStructuralElements.Constraint)info.GetValue("constraint",typeof(CCES_BasicStructuralElements.Constraint));
				// The constraint is assigned after the node is replaced, so it ends up on the
				// loaded node and not on the placeholder at the origin.
				SupportConstraint=c;
			}
			if(String.Compare(strVersion,"1.1")>=0)
			{
				sV=(Vector)info.GetValue("SnapVector",typeof(Vector));
			}
			else
				sV=new Vector(supportedNode);
			if(String.Compare(strVersion,"1.2")>=0)
			{
				_meshedData=(MeshedModel)info.GetValue("_meshedData",typeof(MeshedModel));
			}
			else
				_meshedData=new MeshedModel();
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			// The deserialization constructor reads fields by this version string, so a new key
			// needs a higher version.
			info.AddValue("SupportVersion","1.2");
			info.AddValue("supportedNode",supportedNode);
			info.AddValue("constraint",SupportConstraint);
			info.AddValue("SnapVector",sV);
			info.AddValue("_meshedData",_meshedData);
		}	
		#endregion
		
		/// <summary>
		/// Moves only the supported node before the base move; the snap vector sV is left as it is.
		/// </summary>
		public override bool Move(FenreRia.Vector v)
		{
			supportedNode.Move(v);	
			return base.Move (v);
		}
		#region --ICloneable Members--
		public override object Clone() 
		{
			return new BowStringApp.Struct.Support(this);
		}
		#endregion
		/// <summary>
		/// Both sides are cast to object so the null checks do not call this operator again; after
		/// that, only the supported nodes are compared with ==.
		/// </summary>
		static public bool operator==(Support suport1,Support suport2) 
		{
			object os1=suport1;
			object os2=suport2;
			if(os1==null && os2==null) 
				return true;
			else if (os1==null) 
				return false;
			else if (os2==null) 
				return false;

			else 
				if(suport1.supportedNode==suport2.supportedNode) 
				return true;
			else 
				return false;
		}
		static public bool operator!=(Support support1,Support support2) 
		{
			return !(support1==support2);
		}
		public override bool Equals(object obj)
		{

			if(obj is Support)
				return (this==(Support)obj);

			else
				return false;
		}
		#region --ISnapContainer Members--
		public Vector SnapPoint
		{
			get
			{
				return sV;
			}

			set
			{
				sV=value;
				this.CONeedsUpdate=true;
			}
		}
		#endregion
		#region --Overrides--

		/// <summary>
		/// Define Support constraint
		/// </summary>
		/// <param name="constraint">constraint</param>
		public void SetConstraint(CCES_BasicStructuralElements.Constraint constraint)
		{
			// Each assignment goes through the property setters, so the restraint flags also set
			// CONeedsUpdate.
			Dx=constraint.Dx;
			Dy=constraint.Dy;
			Dz=constraint.Dz;
			Rx=constraint.Rx;
			Ry=constraint.Ry;
			Rz=constraint.Rz;
			KDx=constraint.Kdx;
			KDy=constraint.Kdy;
			KDz=constraint.Kdz;
			KRx=constraint.Krx;
			KRy=constraint.Kry;
			KRz=constraint.Krz;

		}
		/// <summary>
		/// Only the value 1 means restrained; for example, (1,1,1,0,0,0) fixes the translations and
		/// frees the rotations, and a 2 also counts as free.
		/// </summary>
		public void SetConstraints(int v1,int v2,int v3,int v4,int v5,int v6)
		{
			Dx=(v1==1?true:false);
			Dy=(v2==1?true:false);
			Dz=(v3==1?true:false);
			Rx=(v4==1?true:false);
			Ry=(v5==1?true:false);
			Rz=(v6==1?true:false);
		}

		#endregion
	}
}
