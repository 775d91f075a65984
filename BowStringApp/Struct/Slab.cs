/*
 * A surface element that adds a snap point, taken at construction from the first polygon vertex of
 * its area, and reports its single material ID through MaterialList. Serialization writes the snap
 * point with a "1.1" version tag, and reading restores it for any tag that compares at least
 * "1.0".
 */
using System;
using PelraNex;
using DalsaRo;
using FenreRia;
using GarteMex;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    [Serializable]
    public class Slab : SurfaceElement, ISnapContainer, ISerializable, IMaterialOwner
    {
        /// <summary>
        /// Backing field for SnapPoint.
        /// </summary>
        Vector sV;

        #region functions

        #region Constructor, Destructor, Initializers

        public Slab(string sid, string mat, IArea _a, string name, MediatorBase med):
            base(sid, mat, _a, name, med)
        {
            // A default is assigned first, so a failed vertex lookup still leaves a defined value.
            sV = new Vector();
            // Any exception while reading the first vertex, such as from an empty polygon, is
            // swallowed, and the default vector stays.
            try
            {

            DalsaRo.IPoint p = _a.Polygon[0];
            sV = new Vector(p.X, p.Y, p.Z);

            }
            catch(Exception)
            {
            }
            
        }

        public override bool Move(Vector v)
        {
            return base.Move(v);
        }
       

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public Slab(Slab inSlab)
            : this(inSlab.Section_ID, inSlab.Material_ID, new Area(inSlab._area), inSlab.Name, inSlab.Mediator)
        {
            // The base receives a new Area built from the source's area rather than the source's
            // own instance.
            CopyData(inSlab, this);
        }

        protected static void CopyData(Slab inSlab, Slab destSlab)
        {
        }

        public override object Clone()
        {
            return new Slab(this);
        }
        #endregion

        #region public properties

        public Vector SnapPoint
        {
            // Assigning a snap point also marks the element for update.
            set { sV = value; CONeedsUpdate = true; }
            get { return sV; }
        }

        #endregion

        #region implementations

        #region serialization
              

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context); // Serializing base
            info.AddValue("SlabVersion", "1.1");
            info.AddValue("SnapVector", sV);
          
        }

        protected Slab(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // read version
            string version = info.GetString("SlabVersion");


            sV = new Vector();

            // For tags below "1.0" the snap point stays a default vector.
            if (string.Compare(version, "1.0") >= 0)
            {
             
                sV = (Vector)info.GetValue("SnapVector", typeof(Vector));    
            
            } 

          

        }



        #endregion

        #region IMaterialOwner Members

        /// <summary>
        /// Returns a one-element array. The setter reads only entry 0 and throws on an empty array.
        /// </summary>
        public string[] MaterialList
        {
            get 
            {
                string[] tmp = new string[1];
                tmp[0] = this.Material_ID;
                return tmp;
            }
            set 
            {
                this.Material_ID = value[0];
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
