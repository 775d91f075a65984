/*
 * Node collection that also keeps a list of Line members joining its nodes. AddMember, Remove, the
 * indexer and the NodeList setter keep the two in step. New endpoints are added as nodes, removing
 * a node drops lines touching it, replacing a node re-points lines to the new one, and replacing
 * the whole list clears all members. CreateAutoMembers rebuilds the members as a chain of
 * consecutive nodes. Serialization stores nodes one by one under indexed keys, plus the member
 * list.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

using CCES_BasicStructuralElements;
using DalsaRo;


namespace BowStringApp.Struct
{
    /// <summary>
    /// This entity holds a meshed model.
    /// </summary>
    [Serializable]
    public class MeshedModel : NodeCollection, ISerializable
    {
        
        IList<Line> _members;

        public MeshedModel()
            : base()
        {
            _members = new List<Line>();
        }
        /// <summary>
        /// Adds each endpoint only if not yet contained, but always adds the line, so calling twice
        /// with the same nodes yields two members; it always returns true.
        /// </summary>
        public bool AddMember(Node sNode, Node eNode)
        {
            if (!this.Contains(sNode))
                this.Add(sNode);
            if (!this.Contains(eNode))
                this.Add(eNode);

            _members.Add(new Line(sNode, eNode));
            return true;
        }

        public void ClearMembers()
        {
            _members.Clear();
        }

        /// <summary>
        /// Override Remove. Removes from collection and member list.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override bool Remove(Node point)
        {
            bool success = base.Remove(point);

            if (success)
            {
                // Iterates over a copy because matching lines are removed from _members inside the
                // loop; lines are matched on the nodes' V values, not on node identity.
                foreach (Line li in new List<Line>(_members))
                {
                    if (li.SNode.V == point.V || li.ENode.V == point.V)
                        _members.Remove(li);
                }
            }
            return success;
        }

        #region NODE LIST OVERRIDES. Delete Member list when list is initialized
        /// <summary>
        /// Overide NodeList. Clears member list
        /// </summary>
        public override IList<Node> NodeList
        {
            get
            {
                return base.NodeList;
            }
            set
            {
                base.NodeList = value;
                _members.Clear();
            }
        }

        /// <summary>
        /// Tests to see if all elements are linear. 
        /// [Assumes all members in _members are contained in NodeList]
        /// </summary>
        public bool IsLinearModel
        {
            get
            {
                // Count is the number of nodes, so a single-node model counts as linear even with
                // no members.
                if (this.Count == 1)
                    return true;

                if (_members == null || _members.Count < 1)
                    return false;

                Line firstElement=_members[0];
                for(int i=1;i<_members.Count;i++)
                {
                    Line li = _members[i];
                    if(!Line.AreParallel(firstElement,li))
                        return false;
                }
                return true;
            }
            
        }


        #endregion
        public override Node this[int i]
        {
            get
            {
                return base[i];
            }
            set
            {
                
                // The old node is read before replacement so lines still holding it can be
                // re-pointed to the new one.
                Node oldNode = this[i];
                base[i] = value;

                if (oldNode != null && oldNode != this[i])
                {

                    foreach (Line li in _members)
                    {
                        if (li.SNode == oldNode)
                            li.SNode = this[i];
                        if (li.ENode == oldNode)
                            li.ENode = this[i];
                    }
                }
            }
        }
        /// <summary>
        /// The setter replaces the list without checking its endpoints against the node list;
        /// GetObjectData casts it to List&lt;Line&gt;, so assign that type.
        /// </summary>
        public IList<Line> Members
        {
            get { return _members; }
            set { _members=value; }
        }

        //Serialization
        protected MeshedModel(SerializationInfo info, StreamingContext context)
        {
            string version = info.GetString("MeshedModelVersion");
            if (String.Compare(version, "1.0") >= 0)
            {
                int count = info.GetInt32("Count");
                for (int i = 0; i <= count - 1; i++)
                {
                    Node node = (Node)info.GetValue("Node" + i, typeof(Node));
                    this.Add(node);
                }
                _members = (List<Line>)info.GetValue("_members", typeof(List<Line>));


            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MeshedModelVersion", "1.0");
            info.AddValue("Count", this.Count);
            for (int i = 0; i < this.Count; i++)
            {
                info.AddValue("Node" + i, this[i]);
            }
            info.AddValue("_members", (List<Line>)_members);
        }

        public void Reset()
        {
            this.ClearMembers();
            // Clears the node list in place through the getter, so the NodeList setter's member
            // clearing does not run here; ClearMembers above covers it.
            this.NodeList.Clear();
        }

        #region AutomaticMemberCreation


        public void CreateAutoMembers()
        {
            ClearMembers();
            // Joins node i to node i+1: four nodes give three members (0-1, 1-2, 2-3), while zero
            // or one node gives none.
            for (int i = 0; i <= this.Count - 2; i++)
                AddMember(this[i], this[i + 1]);
        }
        
        #endregion
    }
}
