/*
 * Represents a load on the element named by Elem, spanning Length from Position, with one scalar
 * value Eps. Length, Position and Eps sit in FieldWithUndo wrappers whose Changed events all call
 * m_Shape_Changed, which flags the node for update and notifies the mediator. Elem is a plain
 * field and raises nothing. Serialization stores the same four values under version "1.0".
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using DalsaRo;
using GarteMex;
using FenreRia;
using CCES_BasicStructuralElements;

namespace BowStringApp.Struct.Loadings
{
    [Serializable]
    public class BrRetraitLoad : Leaf, ISerializable, ICloneable, ILoadFamily
    {
        string m_elem;
        FieldWithUndo m_Length;
        FieldWithUndo m_position;
        FieldWithUndo m_Eps;

        #region Properties
        public string Elem { get { return m_elem; } set { m_elem = value; } }
        
        public double Length
        {
            get { return (double)m_Length.Value; }
            set { m_Length.Value = value; }
        }
        
        public Vector Position
        {
            get { return (Vector)m_position.Value; }
            set { m_position.Value = value; }
        }
        
        public double Eps
        {
            get { return (double)m_Eps.Value; }
            set { m_Eps.Value = value; }
        }
        #endregion

        /// <summary>
        /// The value passed as temp is stored in Eps.
        /// </summary>
        public BrRetraitLoad(string name, string elem, Vector position, double length, double temp, MediatorBase inMediator)
            : base(name, inMediator)
        {
            CreateFieldsWithUndo();
            m_elem = elem;
            m_position.Value = position;
            m_Length.Value = length;
            m_Eps.Value = temp;
            // Handlers are attached only after the initial values are set, so construction sends
            // nothing to the mediator.
            RegisterHandlers();
        }

        /// <summary>
        /// Hands the source's Eps to the temp slot and gives the copy its own Vector.
        /// </summary>
        public BrRetraitLoad(BrRetraitLoad l)
            : this(l.Name, l.Elem, new Vector(l.Position), l.Length, l.Eps, l.Mediator)
        {
        }

        void RegisterHandlers()
		{
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
			m_position.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
			m_Eps.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
		}

		void CreateFieldsWithUndo()
        {
            m_Length = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
            m_Eps = new FieldWithUndo(this);
        }

		void m_Shape_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			// Marks the object for update before the mediator handles it.
			base.CONeedsUpdate = true;
			base.Mediator.HandleChange(this);
		}

        #region Serialization 
		BrRetraitLoad(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string brlversion;
			brlversion = info.GetString("BrRetraitLoadVersion");
			// Versions newer than "1.0" throw. A version that sorts below "1.0" leaves the
			// wrappers created but holding no values.
			if (String.Compare(brlversion, "1.0") > 0)
			{
				throw new Exception("Invalid file version! - " + GetType().Name);
			}
			// The wrappers must exist before the version-gated reads assign to them.
			CreateFieldsWithUndo();
			if (String.Compare(brlversion, "1.0") >= 0)
            {
                m_Eps.Value = info.GetDouble("m_Eps");
                m_Length.Value = info.GetDouble("m_Length");
                m_position.Value = (Vector)info.GetValue("m_Position", typeof(Vector));
                m_elem = info.GetString("m_elem");
			}

			RegisterHandlers();
		}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Key names must match those read in the serialization constructor.
            info.AddValue("BrRetraitLoadVersion", "1.0");
            info.AddValue("m_Eps", m_Eps.Value);
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Position", m_position.Value);
            info.AddValue("m_elem", m_elem);
        }
        #endregion

        public override object Clone()
        {
            return new BrRetraitLoad(this);
        }
    }
}
