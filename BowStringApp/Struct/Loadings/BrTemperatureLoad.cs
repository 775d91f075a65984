/*
 * Represents a temperature load on the element named by Elem, spanning Length from Position, with
 * one value TemperatureValue. The three numeric and vector values sit in FieldWithUndo wrappers
 * whose Changed events all call m_Shape_Changed, which sets CONeedsUpdate and hands the object to
 * the mediator. Both constructors create the wrappers, fill them, then attach handlers.
 * Serialization stores the values under version "1.0".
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
    public class BrTemperatureLoad : Leaf, ISerializable, ICloneable, ILoadFamily
    {
        string m_elem;
        FieldWithUndo m_Length;
        FieldWithUndo m_position;
        FieldWithUndo m_Temperature;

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

        public double TemperatureValue
        {
            get { return (double)m_Temperature.Value; }
            set { m_Temperature.Value = value; }
        }
        #endregion

        public BrTemperatureLoad(string name, string elem, Vector position, double length, double temp, MediatorBase inMediator)
            : base(name, inMediator)
        {
            // The wrappers are created before any value is assigned to them.
            CreateFieldsWithUndo();
            m_position.Value = position;
            m_Length.Value = length;
            m_Temperature.Value = temp;
            
            // Attached after the initial values, so filling them raises no update.
            RegisterHandlers();
            
            // Elem is a plain field, so setting it after the handlers are attached raises no
            // change.
            m_elem = elem;
        }

        /// <summary>
        /// Passes TemperatureValue into the temp slot and gives the copy its own Vector.
        /// </summary>
        public BrTemperatureLoad(BrTemperatureLoad l)
            : this(l.Name, l.Elem, new Vector(l.Position), l.Length, l.TemperatureValue, l.Mediator)
        {
        }

        void RegisterHandlers()
		{
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
			m_position.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
			m_Temperature.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
		}

		void CreateFieldsWithUndo()
		{
            m_Length = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
            m_Temperature = new FieldWithUndo(this);
		}

		void m_Shape_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			// Marks the object for update before the mediator handles it.
			base.CONeedsUpdate = true;
			base.Mediator.HandleChange(this);
		}

        #region Serialization 
		BrTemperatureLoad(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string brtlfileversion;
			brtlfileversion = info.GetString("BrTemperatureLoadVersion");
			// Versions newer than "1.0" throw; for older ones the wrappers are created but left
			// without values.
			if (String.Compare(brtlfileversion, "1.0") > 0)
			{
				throw new Exception("Invalid file version! - " + GetType().Name);
			}
			CreateFieldsWithUndo();
			if (String.Compare(brtlfileversion, "1.0") >= 0)
            {
                m_Temperature.Value = info.GetDouble("m_Temperature");
                m_Length.Value = info.GetDouble("m_Length");
                m_position.Value = (Vector)info.GetValue("m_Position", typeof(Vector));
                m_elem = info.GetString("m_elem");
			}
			
			// Handlers are attached last, after the wrappers hold their restored values.
			RegisterHandlers();
		}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BrTemperatureLoadVersion", "1.0");
            info.AddValue("m_Temperature", m_Temperature.Value);
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Position", m_position.Value);
            info.AddValue("m_elem", m_elem);
        }
        #endregion

        public override object Clone()
        {
            return new BrTemperatureLoad(this);
        }
    }
}
