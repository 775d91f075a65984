/*
 * A slab that also carries reinforcement and steel-sheet material IDs, a normalized direction, a
 * run line derived from that direction, and a "TemporarySupports" child composite. makeRunLine
 * rebuilds the run line whenever the area, direction or position changes. It draws a line through
 * the area's middle along the direction, intersects it with the polygon, and keeps the first and
 * last hits. Copy construction clones every temporary support. Serialization stores the direction,
 * both material IDs and the run data, and the run line is recomputed after loading rather than
 * stored.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows.Forms;
using PelraNex;
using FenreRia;
using DalsaRo;
using System.Collections.Generic;
using GarteMex;
using CCES_BasicStructuralElements;
using System.Collections;

namespace BowStringApp.Struct
{
    [Serializable]
    public class CompositeSlab : Slab, ISerializable, IMaterialOwner, RENROTROInfo_Container
    {
        #region datamembers

        /// <summary>
        /// Set to a fresh Composite_MD_Info by InitializeRunData, or replaced by the deserialized
        /// object.
        /// </summary>
        public Composite_MD_Info CompositeSlabRunData;
        FieldWithUndo m_reinfocementsMaterial_ID;
        FieldWithUndo m_steelSheetMaterial_ID;

        Vector direction;
        /// <summary>
        /// Keeps its earlier value whenever makeRunLine finds fewer than two intersections.
        /// </summary>
        ILine m_runLine;
        #endregion

        public CompositeSlab(string sid, string mat, string reinfMat, string sheetMat, IArea _a, string name, MediatorBase med)
            : base(sid, mat, _a, name, med)
        {
            // The undo fields must exist before the material IDs are assigned just below.
            CreateFieldsWithUndo();
            // Derives the direction from the area's first edge through the private setter, which
            // also tries to build the run line.
            InitializeDirection();
            m_reinfocementsMaterial_ID.Value = reinfMat;
            m_steelSheetMaterial_ID.Value = sheetMat;
            Composite ts = new Composite("TemporarySupports", med);
            // TemporarySupports reads this child back from index 1 of m_Children.
            Add(ts);
            InitializeRunData();
        }

        public Composite TemporarySupports
        {
            get { return (Composite)m_Children[1]; }
        }

        public void InitializeRunData()
        {
            CompositeSlabRunData = new Composite_MD_Info(new MD_InfoSelf(false, false)); 
        }

        #region properties

        public override Area _area
        {
            set
            {
                // The snap point is always taken from the new area's first vertex, while the run
                // line is rebuilt only when a direction already exists.
                base._area = value;

                // Update Direction if possible

                if (this.Direction != null)
                    makeRunLine();

                // Make Snap Point
                DalsaRo.IPoint sP = _area.Polygon[0];
                this.SnapPoint = new Vector(sP.X, sP.Y, sP.Z);
               
                // The mediator is notified only when m_Children already holds at least one child.
                if (m_Children.Count >= 1) // if TemporarySupports has already been created 
                    Mediator.HandleChange(this);
            }
            get
            {
                return base._area;
            }
        }

        void InitializeDirection()
        {
            // The direction is calcNormal of the edge from vertex 0 to vertex 1 and the area's
            // plane normal. With fewer than two vertices it falls back to a default Vector.
            if (_area.Count >= 2)
            {
                DalsaRo.Line l = new DalsaRo.Line(_area[0], _area[1]);
                FenreRia.Math.Vector3F vf = _area.Plane.Normal;
                // The plane normal comes as a Vector3F and is converted to a double-based Vector
                // before calcNormal is called.
                _Direction = new Vector(FenreRia.Geometry.calcNormal(l.Direction.XYZ, new Vector((double)vf.X, (double)vf.Y, (double)vf.Z).XYZ ));
            }
            else
                _Direction = new Vector();
        }

        void CreateFieldsWithUndo()
        {
            m_reinfocementsMaterial_ID = new FieldWithUndo(this);
            m_steelSheetMaterial_ID = new FieldWithUndo(this);
        }

        public string ReinfocementsMaterial_ID
        {
            get { return (string)m_reinfocementsMaterial_ID.Value; }
            set { m_reinfocementsMaterial_ID.Value = value; }
        }
        public string SteelSheetMaterial_ID
        {
            get { return (string)m_steelSheetMaterial_ID.Value; }
            set { m_steelSheetMaterial_ID.Value = value; }
        }

        #endregion

        #region functions

        public override bool Move(Vector v)
        {
            bool res = base.Move(v);
            // After the base moves the area, the run line is recomputed so it follows the new
            // position.
            makeRunLine();
            return res;
        }

        #region Constructors, Destructors, Initializers

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public CompositeSlab(CompositeSlab inSlab)
            : this(inSlab.Section_ID, inSlab.Material_ID, inSlab.ReinfocementsMaterial_ID, inSlab.SteelSheetMaterial_ID, 
            new Area(inSlab._area), inSlab.Name, inSlab.Mediator)
        {
            CopyData(inSlab, this);
            // The field is assigned directly, so no change is raised for the copied direction;
            // the run line is rebuilt from it.
            this.direction = new Vector(inSlab.Direction);
            // The this(...) call has already set a direction from the copied area's first edge; it
            // is replaced here by a copy of the source's direction.
            makeRunLine();
            // Each support is cloned, so the copy never shares support objects with the source.
            CopyTemporarySupports(inSlab);
        }

        void CopyTemporarySupports(CompositeSlab inSlab)
        {
            // The cast assumes every child of the source's TemporarySupports is a
            // TemporarySupport; any other type throws InvalidCastException.
            foreach (TemporarySupport tmpSup in inSlab.TemporarySupports.GetChildren() )
            {
                TemporarySupport promoSup = (TemporarySupport)tmpSup.Clone();
                this.TemporarySupports.Add(promoSup);
            }
        }

        public override object Clone()
        {
            return new CompositeSlab(this);
        }

        #endregion

        #region public properties

        public Vector Direction
        {
            set
            {
                direction = value;
                direction.Normalize();
                // Unlike the private _Direction setter, this public setter also notifies the
                // mediator once m_Children has a child.
                CONeedsUpdate = true;
                makeRunLine();
                if (m_Children.Count >= 1) // if TemporarySupports has already been created 
                    Mediator.HandleChange(this);
            }
            get { return direction; }
        }

        /// <summary>
        /// Write-only setter used during construction. It normalizes, flags the update and rebuilds
        /// the run line without notifying the mediator.
        /// </summary>
        Vector _Direction
        {
            set
            {
                direction = value;
                direction.Normalize();
                CONeedsUpdate = true;
                makeRunLine();
            }
        }

        public ILine RunLine
        {
            set { m_runLine = value; }
            get { return m_runLine; }
        }

        #endregion

        #region functions

        void makeRunLine() 
        {
           
            // Example: a 4 by 2 rectangle from (0,0,0) has its middle at (2,1,0). With direction
            // (1,0,0) the second point is (3,1,0), the polygon hits fall at x=0 and x=4, and the
            // first and last list entries become the run line.
            IPoint middle = _area.GetMiddle();

            FenreRia.Math.Vector3D dirVec = (FenreRia.Math.Vector3D)Direction;
            dirVec.Normalize();
            dirVec += middle.V;

            DalsaRo.Point p0 = new DalsaRo.Point(middle);
            DalsaRo.Point p1 = new DalsaRo.Point(dirVec.X, dirVec.Y,dirVec.Z);

            IList<IPoint> list = Area.Polygon.LineExtentIntersects(new DalsaRo.Line(p0 ,p1));

            // A line that misses the polygon, or only touches it once, leaves m_runLine unchanged.
            if (list.Count < 2) // not intersecting the polygon region
            {
            }
            else
                m_runLine = new DalsaRo.Line(list[0], list[list.Count - 1]);

        }

        #endregion
        #endregion

        #region implementations

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context); // Serializing base
            info.AddValue("CompositeSlabVersion", "1.0");
            info.AddValue("Direction", direction);
            info.AddValue("m_reinfocementsMaterial_ID", m_reinfocementsMaterial_ID.Value);
            info.AddValue("m_steelSheetMaterial_ID", m_steelSheetMaterial_ID.Value);
            info.AddValue("CompositeSlabRunData", CompositeSlabRunData);

        }

        protected CompositeSlab(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            string version = info.GetString("CompositeSlabVersion");
            // The public constructor is skipped on deserialization, so the undo fields are created
            // here before values are assigned.
            CreateFieldsWithUndo();

                // The stored direction is assigned directly, so no mediator notification is
                // raised.
                direction = (Vector)info.GetValue("Direction", typeof(Vector));
                m_reinfocementsMaterial_ID.Value = info.GetString("m_reinfocementsMaterial_ID");
                m_steelSheetMaterial_ID.Value = info.GetString("m_steelSheetMaterial_ID");
                CompositeSlabRunData = (Composite_MD_Info)info.GetValue("CompositeSlabRunData", typeof(Composite_MD_Info));


                // The run line is not serialized and is rebuilt from the restored area and
                // direction.
                makeRunLine();
        }

        public void RotateDirection(double angle)
        {
            FenreRia.Math.Vector3D d = (FenreRia.Math.Vector3D)Direction;
                    
            // The rotation is about the Z axis; the result then goes through the public Direction
            // setter, which normalizes, rebuilds the run line and notifies.
            d.RotateZ(angle);
            Direction = d;
            CONeedsUpdate = true;
        }

        #endregion

        #region IMaterialOwner Members

        /// <summary>
        /// The order is fixed: [0] main material, [1] reinforcement, [2] steel sheet. The setter
        /// needs at least three entries, otherwise it throws IndexOutOfRangeException.
        /// </summary>
        public string[] MaterialList
        {
            get
            {
                string[] tmp = new string[3];
                tmp[0] = this.Material_ID;
                tmp[1] = this.ReinfocementsMaterial_ID;
                tmp[2] = this.SteelSheetMaterial_ID;
                return tmp;
            }
            set
            {
                this.Material_ID = value[0];
                this.ReinfocementsMaterial_ID = value[1];
                this.SteelSheetMaterial_ID = value[2];
            }
        }

        #endregion
    }
}
