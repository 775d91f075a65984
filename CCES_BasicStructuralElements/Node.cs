/*
 * Models a structural node as a point with coordinates and an id, holding one Constraint per
 * ModelComponent and a list of parent names. The indexer stores copies of constraints and drops
 * empty ones, so IsSupported only needs to check whether the dictionary has any entry.
 * AppendConstraints copies another node's constraints through that same indexer. Custom
 * serialization writes the coordinates, the id and the parents but not the constraints, and
 * coordinates are rounded when they are read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using PelraNex;

using FenreRia;


namespace CCES_BasicStructuralElements
{
    /// <summary>
    /// Uppon a node defining a structural node.
    /// Cotains the 3D coordinate, ID, parents and Constrain collections.
    /// Contains functionalities to manage the Constrains.
    ///</summary>
    [Serializable]
    public class Node : DalsaRo.Point, IMovable, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// One constraint per model component key; values are copies made by the indexer setter,
        /// which also removes any entry whose constraint is empty.
        /// </summary>
        private IDictionary<ModelComponent, Constraint> _constraints = new Dictionary<ModelComponent, Constraint>();
        /// <summary>
        /// AddParent keeps this list free of duplicate names, but the Parents setter replaces it as
        /// given without checking.
        /// </summary>
        private IList<string> _parentList = new List<string>();

        [NonSerialized]
        private bool isSelected;
        public void AddParent(string mc)
        {
            if (!_parentList.Contains(mc))
            {
                _parentList.Add(mc);
            }
        }
        public IList<string> Parents
        {
            get { return _parentList; }
            set { _parentList = value; }
        }

        /// <summary>
        /// Returns null when the component has no entry, which includes a component whose
        /// constraint was set empty and removed.
        /// </summary>
        public Constraint this[ModelComponent element]
        {
            get
            {
                if (_constraints.ContainsKey(element))
                {
                    return _constraints[element];
                }
                else
                { return null; }
            }
            set
            {
                // Copying through the full constructor keeps later changes to the caller's
                // Constraint away from this node, and it assigns the spring fields directly, so
                // pre-displacement values survive; value must not be null.
                Constraint c = new Constraint(value.Dx, value.Dy, value.Dz, value.Rx, value.Ry, value.Rz, value.Kdx, value.Kdy, value.Kdz, value.Krx, value.Kry, value.Krz);
                if (_constraints.ContainsKey(element))
                    _constraints[element] = c;
                else
                { _constraints.Add(element, c); }

                // Emptiness checks only the six flags, so a constraint with all flags false is
                // dropped even if it carries spring values; e.g. Dx=false with Kdx=5 removes the
                // entry.
                if (c.isEmpty())
                    _constraints.Remove(element);

            }
        }

        /// <summary>
        /// Returns true if there is a constraint applied to the node,
        /// return false if there is no constraint.
        /// </summary>
        /// <returns></returns>
        public bool IsSupported()
        {
            // Because the indexer never keeps an empty constraint, any entry here means at least
            // one restrained degree of freedom.
            if (_constraints.Count == 0)
                return false;
            else
                return true;
        }

        public Node(double x, double y, double z)
            : base(x, y, z)
        {

        }

        public Node(DalsaRo.IPoint point) : this(point.X, point.Y, point.Z) { }

        /// <summary>
        /// Constraints are not serialized, so a deserialized node starts with the empty dictionary
        /// from the field initializer.
        /// </summary>
        protected Node(SerializationInfo info, StreamingContext context)
        {
            string ver;
            ver = info.GetString("NodeVersion");
            // When the stored version compares below "1.0" as a string, nothing is read and the
            // coordinates and id are left unread.
            if (string.Compare(ver, "1.0") >= 0)
            {
                X = info.GetDouble("X");
                Y = info.GetDouble("Y");
                Z = info.GetDouble("Z");
                id = info.GetInt32("id");
                // The cast requires the stored parent list to be a List<string>.
                _parentList = (List<string>)info.GetValue("_parentList", typeof(List<string>));
            }
            // Rounding runs whatever the version, to the number of decimals given by
            // Geometry._Decimals_Len_Load_Tolerance.
            X = Math.Round(X, FenreRia.Geometry._Decimals_Len_Load_Tolerance);
            Y = Math.Round(Y, FenreRia.Geometry._Decimals_Len_Load_Tolerance);
            Z = Math.Round(Z, FenreRia.Geometry._Decimals_Len_Load_Tolerance);
        }

        /// <summary>
        /// Writes the same keys that the protected constructor reads; constraints and the selection
        /// flag are not written.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("NodeVersion", "1.0");
            info.AddValue("X", X);
            info.AddValue("Y", Y);
            info.AddValue("Z", Z);
            info.AddValue("id", id);
            info.AddValue("_parentList", _parentList);
        }

         [Browsable(true)]
         public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
        /// <summary>
        /// Copies all the constraints of the incoming node
        /// to self.
        /// </summary>
        /// <param name="node"></param>
        public void AppendConstraints(Node node)
        {
            // Copying the keys to an array first means the loop never iterates the dictionary that
            // the indexer writes to, which matters when node is this node.
            int count = node._constraints.Keys.Count;
            if (count == 0)
                return;

            ModelComponent[] keys = new ModelComponent[count];

            node._constraints.Keys.CopyTo(keys, 0);
            // set Constrain.
            for (int iConstrain = 0; iConstrain < count; iConstrain++)
            {
                ModelComponent me = keys[iConstrain];
                // Goes through the indexer, so each constraint is copied again and replaces any
                // constraint this node already holds for the same component.
                this[me] = node[me];
            }
        }
        #region Operators
        /// <summary>
        /// Conversion from a GridPoint to a Node
        /// </summary>
        /// <param name="gPoint"></param>
        /// <returns></returns>
        public static explicit operator Node(GarteMex.GridPoint gPoint)
        {
            return new Node(gPoint.X, gPoint.Y, gPoint.Z);
        }

        public static explicit operator Node(double[] X)
        {
            // Takes the first three entries as X, Y and Z, so the array needs at least three
            // elements.
            return new Node(X[0], X[1], X[2]);
        }
        #endregion

        /// <summary>
        /// Unlike the Node(IPoint) constructor, this returns null for a null point instead of
        /// failing on it.
        /// </summary>
        public static Node CreateNode(DalsaRo.IPoint point)
        {
            if (point != null)
                return new Node(point.X, point.Y, point.Z);
            else
                return null;
        }

		#region IMovable Methods
        bool IMovable.Move(FenreRia.Vector v)
        {
            return base.Move(v);
        }
		#endregion

        #region IPoint Properties
        /// <summary>
        /// These properties hide the base coordinates only to attach description and category
        /// attributes; reads and writes go straight to the base point.
        /// </summary>
        [DescriptionAttribute("Point X"),
      CategoryAttribute("Coordinates")]
        public double X
        {
            get { return base.X; }
            set { base.X = value; }
        }

        [DescriptionAttribute("Point Y"),
        CategoryAttribute("Coordinates")]
        public double Y
        {
            get { return base.Y; }
            set { base.Y = value; }
        }

        [DescriptionAttribute("Point Z"),
         CategoryAttribute("Coordinates")]
        public double Z
        {
            get { return base.Z; }
            set { base.Z = value; }
        }

        #endregion

        #region IMovable Members

        bool IMovable.Move(double dx, double dy, double dz) => base.Move(dx, dy, dz);
        #endregion
    }
}
