/*
 * Represents a distributed load on the element named by Elem. Its value varies linearly from
 * Height1 to Height2 over Length, starting at Position. The four geometric values sit in
 * FieldWithUndo wrappers whose Changed events all go to m_Shape_Changed, which flags the node for
 * update and passes it to the mediator. Elem, Direction, Description and Mass_str are plain fields
 * and raise nothing. Both construction and deserialization create the wrappers first, fill them,
 * and only then attach the handlers.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using DalsaRo;
using GarteMex;
using FenreRia;
using CCES_BasicStructuralElements;
using CalveVia;

namespace BowStringApp.Struct.Loadings
{
    [Serializable]
    public class BrDistributedLoad : Leaf, ISerializable, ICloneable, ILoadFamily
    {
        string m_elem;
        FieldWithUndo m_Height1;
        FieldWithUndo m_Height2;
        FieldWithUndo m_Length;
        FieldWithUndo m_position;
		DIRECTION m_direction;
		string m_mass_str = "", m_description;

        #region Properties
        public string Elem { get { return m_elem; } set { m_elem = value; } }
        
        public double Height1
        {
            get { return (double)m_Height1.Value; }
            set { m_Height1.Value = value; }
        }

        public double Height2
        {
            get { return (double)m_Height2.Value; }
            set { m_Height2.Value = value; }
        }

        public double Length
        {
            get { return (double)m_Length.Value; }
            set { m_Length.Value =value; }
        }
        
        public Vector Position
        {
            get { return (Vector)m_position.Value; }
            set { m_position.Value=value;}
        }

        public DIRECTION Direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }

		public string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}

		public string Mass_str
        {
            get => m_mass_str;
            set => m_mass_str = value;
        }
        #endregion

        /// <summary>
        /// The mass string defaults to empty when the caller does not give one.
        /// </summary>
        public BrDistributedLoad(string name, string elem, Vector position, double length, double h1, double h2, DIRECTION dir, MediatorBase inMediator, string mass = "")
            : base(name, inMediator)
        {
            // The wrappers must exist before any value is assigned to them.
            CreateFieldsWithUndo();
            m_elem = elem;
            m_Height1.Value = h1;
            m_Height2.Value = h2;
            m_position.Value = position;
            m_Length.Value = length;
			m_direction = dir;
            m_mass_str = mass;
			// Handlers are attached after the initial values are set, so filling the fields does
			// not reach the mediator.
			RegisterHandlers();
		}

		/// <summary>
		/// The copy gets its own Vector for Position. Description is not passed, so the copy starts
		/// with a null description.
		/// </summary>
		public BrDistributedLoad(BrDistributedLoad l)
			: this(l.Name, l.Elem, new Vector(l.Position), l.Length, l.Height1, l.Height2, l.Direction, l.Mediator, l.Mass_str)
		{
		}
		
		void RegisterHandlers()
		{
            m_Height1.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
            m_Height2.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
			m_position.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
		}

		void CreateFieldsWithUndo()
		{
            m_Height1 = new FieldWithUndo(this);
            m_Height2 = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
		}

		/// <summary>
		/// Shared by all four wrappers: it marks the object for update, then lets the mediator
		/// react to the change.
		/// </summary>
		void m_Shape_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			base.CONeedsUpdate = true;
			base.Mediator.HandleChange(this);
		}

        // Get the Y value
        public double GetHeightAt(double position)
        {
            // Interpolates linearly between Height1 at 0 and Height2 at Length. Past Length the
            // result is 0, while positions below 0 are extrapolated. For example, Height1 2,
            // Height2 6 and Length 10 give 4 at position 5 and 0 at position 12.
            if (position > Length)
                return 0;

            double ret = 0;

            ret = Height1 + (Height2 - Height1) * (position / Length);

            return ret;
        }

        #region Serialization 
		BrDistributedLoad(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string brfileversion;
			brfileversion = info.GetString("BrDistributedLoadVersion");
			// Accepts versions up to "1.2". A "1.0" or "1.1" stream has no mass key, so it falls
			// to the else branch and Mass_str is left empty.
			if (String.Compare(brfileversion, "1.2") > 0)
			{
				throw new Exception("Invalid file version! - " + GetType().Name);
			}
			// The wrappers are created here as well, since this constructor does not chain to the
			// normal one.
			CreateFieldsWithUndo();
			if (String.Compare(brfileversion, "1.0") >= 0)
            {
                m_Height1.Value = info.GetDouble("m_Height1");
                m_Height2.Value = info.GetDouble("m_Height2");
                m_Length.Value = info.GetDouble("m_Length");
                m_position.Value = (Vector)info.GetValue("m_Position", typeof(Vector));
                m_direction = (DIRECTION)info.GetValue("m_direction", typeof(DIRECTION));
                m_description = info.GetString("m_description");
                m_elem = info.GetString("m_elem");
            }
			if (String.Compare(brfileversion, "1.2") >= 0)
			{
				m_mass_str = info.GetString("m_mass_str");
			}
			else m_mass_str = "";
			
			RegisterHandlers();
		}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Writes version "1.2" and every key the reading constructor looks up, including the
            // mass string.
            info.AddValue("BrDistributedLoadVersion", "1.2");
            info.AddValue("m_Height1", m_Height1.Value);
            info.AddValue("m_Height2", m_Height2.Value);
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Position", m_position.Value);
			info.AddValue("m_direction", m_direction);
            info.AddValue("m_description", m_description);
            info.AddValue("m_elem", m_elem);
            info.AddValue("m_mass_str", m_mass_str);
        }
        #endregion
        
        public override object Clone()
        {
            return new BrDistributedLoad(this);
        }
    }
}
