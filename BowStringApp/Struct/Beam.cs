/*
 * Abstract base for beams: a linear element between two nodes that also carries a beam type and a
 * snap point vector. Setting the type to simply supported pins both end nodes, and changing either
 * the type or the snap point raises CONeedsUpdate. The other ordinary constructors chain into the
 * full one, so the type setter runs during construction. The copy constructor then overwrites the
 * constraints and snap point with the source's. Serialization writes a version tag with both
 * values, and the reading constructor falls back to the start node position for streams older than
 * version 1.2.
 */
using System;
using System.Text;
using CCES_BasicStructuralElements;
using PelraNex;
using System.Runtime.Serialization;
using FenreRia;
using DalsaRo;

namespace BowStringApp.Struct
{
    [Serializable]
    public abstract class Beam : LinearElement, ISnapContainer, ISerializable, ICloneable 
    {
        private BasicEnums.BEAM_TYPE beamType;
        /// <summary>
        /// Snap point; starts at the start node's coordinates and is replaced by the copy and
        /// serialization constructors.
        /// </summary>
        Vector sV;

        public Beam(BasicEnums.BEAM_TYPE type, string sid, string mat,
            Node sNode, Node eNode, string name, double rotAngle, MediatorBase med): 
            base(sid, mat, sNode, eNode, name, rotAngle, med)
        {
            this.BeamType = type;
            sV = new Vector(sNode.X, sNode.Y,sNode.Z);
        }

        public Beam(BasicEnums.BEAM_TYPE type, string sid, string mat, Node sNode, Node eNode, string name, MediatorBase med)
            : this(type, sid, mat, sNode, eNode, name, 0.00, med)
        {
            
            
        }
        public Beam(Beam inBeam) : 
            this(inBeam.BeamType, inBeam.Section_ID, inBeam.Material_ID, new Node(inBeam.Line.SNode), new Node(inBeam.Line.ENode), 
                inBeam.Name, inBeam.RotationAngle, inBeam.Mediator)
        {
            // Runs after the chained constructor, whose BeamType assignment may already have
            // pinned both nodes, so the source's constraints end up on the copy.
            CopyConstraints(inBeam, this);
            sV = new Vector(inBeam.SnapPoint);
        }
        
        public virtual BasicEnums.BEAM_TYPE BeamType
        {
            get
            {
                return beamType;
            }

            set 
            { 
                beamType = value;

                if (beamType == BasicEnums.BEAM_TYPE.SIMPLE_SUPPORTED_BEAM)
                {
                    SetConstraintOnStartNode(Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED_SUPPORT));
                    SetConstraintOnEndNode(Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED_SUPPORT));
                }

                CONeedsUpdate = true;
            }
        }

        public Vector SnapPoint
        {
            get
            {
                return sV;
            }
            set
            {
                sV = value;
                this.CONeedsUpdate = true;
            }
        }
        //Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData( info, context);

            info.AddValue("BeamVersion", "1.2");
            info.AddValue("beamType", beamType);
            info.AddValue("SnapVector", sV);


            
        }

        protected Beam(SerializationInfo info, StreamingContext context): base(info, context)
        {
            string version = info.GetString("BeamVersion");

            if (String.Compare(version, "1.0")>=0)
            {
                // Assigned to the field, not the property, so no pinned supports are regenerated
                // and CONeedsUpdate is not raised on load.
                this.beamType = (BasicEnums.BEAM_TYPE)(info.GetValue("beamType", typeof(BasicEnums.BEAM_TYPE)));
            }
            if (String.Compare(version, "1.2") >= 0)
            {
                sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
            }
            else
            {
                sV = new Vector(((FenreRia.Vector)this.Line.SNode.V).XYZ);
            }
        }
    }
}
