using System;
using System.Collections.Generic;
using System.Linq;

using FenreRia;
using CCES_BasicStructuralElements;
using DalsaRo;

namespace CCES_BasicStructuralElements
{
    /// <summary>
    /// A NodeCollection can have nodes, (but no NodeLine object)
    /// The finite element mesher uses NodeCollection to store nodes after meshing.
    /// </summary>
    public class NodeCollection : IContainer<Node>
    {
        #region Node Properties
        /// <summary>
        /// Nodes in this list are meant to be unique; Add and AddX merge parents instead of
        /// inserting duplicates.
        /// </summary>
        protected IList<Node> nodeList;
        /// <summary>
        /// Returns the Node list
        /// </summary>
        public virtual IList<Node> NodeList
        {
            get
            {
                if (nodeList == null)
                    nodeList = new System.Collections.ObjectModel.Collection<Node>();
                return nodeList;
            }
            set { nodeList = value; }
        }
        #endregion

        #region Node Methods

        /// <summary> Adds a Node to the collection.
        ///It will check if a node with the same exact coordinates is already
        ///on the collection, and if the case it will return false,
        /// and transfer the parents to the parents list of the node on the collection.
        ///<seealso cref="AddX"/> to find a node with the same approximated coordinates.
        /// </summary>
        /// <param name="point">Node to add</param>
        /// <returns></returns>
        public bool Add(Node point)
        {
            // Comprueba si el punto esta contenido para no añadirlo
            if (this.Contains(point))
            {
                // Contains just returned true, so Find's index lookup always finds a match here.
                Node containedNode = this.Find(point);
                // Parents of the rejected node are merged into the stored one, so no parent link
                // is lost when a duplicate is refused.
                foreach (string parent in point.Parents)
                    containedNode.AddParent(parent);
                return false;
            }
            else
            {
                NodeList.Add(point);
                return true;
            }
        }

        /// <summary>Adds a node depending on the the point previously contained.
        ///It will check if the point is already contained by checking the concidence
        ///of the coordinates with a tolerance given by
        ///<seealso cref="FenreRia.Geometry._Comparison_Len_Low_Tolerance"/>
        ///</summary>
        /// <param name="point">Point to add.</param>
        /// <returns></returns>
        public bool AddX(Node point)
        {
            // Comprueba si el punto esta contenido para no añadirlo
            Node containedNode = this.ContainsX(point);
            // Casting to Point compares against null through the Point type rather than through
            // Node.
            if ((containedNode as Point) != null)
            {
                foreach (string parent in point.Parents)
                    containedNode.AddParent(parent);
                return false;
            }
            else
            {
                this.NodeList.Add(point);
                return true;
            }
        }
        /// <summary>Find the contained node equal to the incoming one.
        /// To find the point considering the tolerance use:
        /// <see cref="ContainsX"/>
        /// </summary>
        /// <param name="point">Point to be found</param>
        /// <returns></returns>
        private Node Find(Node point)
        {
            // IndexOf returns -1 when absent, which makes the indexer throw; callers must check
            // Contains first.
            int index = this.NodeList.IndexOf(point);
            return NodeList[index];
        }
        /// <summary> Removes node. Uses the node indice to keep the integrity 
        /// of the collection. 
        /// </summary>
        /// <param name="point">Node to be removed.</param>
        /// <returns></returns>
        public virtual bool Remove(Node point)
        {
            if (NodeList.Contains(point))
            {
                int index = this.NodeList.IndexOf(point);
                NodeList.RemoveAt(index);
                return true;
            }
            else
                return false;
        }


        #endregion

        #region IContainer<Node> Members

        public bool Contains(Node point)
        {
            return NodeList.Contains(point);
        }

        
        /// <summary>
        /// Determines whether the current collection contains incoming
        /// point,considering coordinates tolerance.
        /// </summary>
        /// <returns></returns>
        public Node ContainsX(Node point)
        {
            // Every coordinate must differ by less than the tolerance; the first node meeting this
            // is returned, not the nearest.
            double comparisonTolerance = FenreRia.Geometry._Comparison_Len_Low_Tolerance;
            foreach (Node p in this)
                if (System.Math.Abs(p.X - point.X) < comparisonTolerance
                    && System.Math.Abs(p.Y - point.Y) < comparisonTolerance
                    && System.Math.Abs(p.Z - point.Z) < comparisonTolerance)
                    return p;
            return null;
        }


        public int Count
        {
            get { return this.NodeList.Count; }
        }

        public virtual Node this[int i]
        {
            get
            {
                // Any negative index or one at or beyond Count yields null rather than throwing.
                if (i < -1)
                    return null;
                if (i >= 0 && i <= Count - 1)
                    return NodeList[i];
                else
                    return null;
            }
            set
            {
                if (i < -1)
                    return;

                // Replacing an entry with a node already in the collection is silently ignored to
                // keep entries unique.
                if (i >= 0 && i <= Count - 1 && (!this.Contains(value)))
                    NodeList[i] = value;

            }
        }
        #endregion 

        #region IEnumerable Methods
        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (Node node in NodeList)
                yield return node;
        }
        #endregion

        #region Constructors
        public NodeCollection()
        {

        }
        #endregion

    }
}
