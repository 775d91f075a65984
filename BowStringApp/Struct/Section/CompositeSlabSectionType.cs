/*
 * Models a composite slab section type on top of PlateSectionType. It holds a value for hf and one
 * for hpredalle, three L-series and two T-series armature groups (position, area and designation),
 * a rod count for As3, sheet profile values, and a construction method. Every value lives in a
 * FieldWithUndo wrapper owned by this instance, so each constructor and the deserializing
 * constructor must call CreateFieldsWithUndo before touching any value. The construction method
 * decides which values count: the setter zeroes hpredalle unless the method is ON_PREFABLAB.
 * Equals and CopyFrom use the sheet values only for ON_IRON_SHEET and hpredalle only for
 * ON_PREFABLAB. Serialization writes version "1.2" and reads any stream whose version does not
 * sort above it, giving defaults to the values older versions lack.
 */
using System.Runtime.Serialization;
using System;
using PelraNex;
using BasicEnums;


namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Summary description for CompositeSlabSectionType.
    /// </summary>
	[Serializable()]
    public class CompositeSlabSectionType: 
		PlateSectionType, 
		ISerializable,
		ICloneable
	{
		#region Internal Data
		// Declare all data with specific "Undo" class
		private FieldWithUndo m_hf;                 // flange thickness
		private FieldWithUndo m_hpredalle;          // flange thickness core
		/// <summary>
		/// Holds a boxed BasicEnums.CONSTRUCTION_METHOD; the property getter casts it back, so only
		/// that enum type may be stored here.
		/// </summary>
		private FieldWithUndo m_ConcreteConstructionMethod;
		private FieldWithUndo m_Armature1Pos;
		private FieldWithUndo m_ArmatureAs1;
		private FieldWithUndo m_ArmatureL1Designation;
		private FieldWithUndo m_Armature2Pos;
		private FieldWithUndo m_ArmatureAs2;
		private FieldWithUndo m_ArmatureL3Designation;
		private FieldWithUndo m_Armature3Pos;
		private FieldWithUndo m_ArmatureAs3;
		/// <summary>
		/// The only integer-valued wrapper: the constructor, the deserializer (GetInt32) and the
		/// property all store a boxed int, and the (int) unboxing cast in the getter would throw if
		/// a double were stored instead.
		/// </summary>
		private FieldWithUndo m_Armature_As3_NoOfRods;
		private FieldWithUndo m_ArmatureL2Designation;
		private FieldWithUndo m_ArmatureT1Pos;
		private FieldWithUndo m_ArmatureAt1;
		private FieldWithUndo m_ArmatureT1Designation;
		private FieldWithUndo m_ArmatureT2Pos;
		private FieldWithUndo m_ArmatureAt2;
		private FieldWithUndo m_ArmatureT2Designation;
		/// <summary>
		/// The ISheet_* group is compared and copied only when the construction method is
		/// ON_IRON_SHEET.
		/// </summary>
		private FieldWithUndo	m_ISheet_zG_eff;
		private FieldWithUndo	m_ISheet_Iy_eff;
		private FieldWithUndo	m_ISheet_Aeff;
		private FieldWithUndo	m_ISheet_H;
		private FieldWithUndo	m_ISheet_tw;
		private FieldWithUndo	m_ISheet_bwc;
		private FieldWithUndo	m_ISheet_bwe;
		private FieldWithUndo	m_ISheet_t;
		private FieldWithUndo	m_ISheet_Mpos;
		private FieldWithUndo	m_ISheet_Mneg;
		private FieldWithUndo	m_ISheet_m;
		private FieldWithUndo	m_ISheet_k;
		#endregion Internal Data

		//=======================================================================
		#region Constructor
		/// <summary>
		/// Constructor of class CompositeSlabSectionType
		/// </summary>
		public CompositeSlabSectionType( string		sid, 
			double		thickness,
			CommandHandler	 handler,
			FactoryBase	factory )
			: base( sid, thickness, handler, factory )
		{
			// Must come first, because every wrapper is null until this call and the assignments
			// below dereference them.
			CreateFieldsWithUndo();

			// Assign default values
			m_hf.Value = 0.0;
			// Doubles are written as 0.0, not 0, so the stored box is a double and the (double)
			// casts in the getters succeed.
			m_hpredalle.Value = 0.0;
			m_Armature1Pos.Value = 0.0;
			m_ArmatureAs1.Value = 0.0;
			m_Armature2Pos.Value = 0.0;
			m_ArmatureAs2.Value = 0.0;
			m_Armature3Pos.Value = 0.0;
			m_ArmatureAs3.Value = 0.0;
			// Written as the int literal 0 so that the (int) cast in Armature_As3_NoOfRods can
			// unbox it.
			m_Armature_As3_NoOfRods.Value = 0;
			m_ArmatureT1Pos.Value = 0.0;
			m_ArmatureAt1.Value = 0.0;
			m_ArmatureT2Pos.Value = 0.0;
			m_ArmatureAt2.Value = 0.0;
			m_ISheet_zG_eff.Value = 0.0;
			m_ISheet_Iy_eff.Value = 0.0;
			m_ISheet_Aeff.Value = 0.0;
			// Unlike the zeroed effective values above, these five sheet values start from fixed
			// non-zero defaults.
			m_ISheet_H.Value = 52.0;
			m_ISheet_tw.Value = 33.0;
			m_ISheet_bwc.Value = 186.7;
			m_ISheet_bwe.Value = 133.3;
			m_ISheet_t.Value = 0.75;
			m_ISheet_m.Value = 0.0;
			m_ISheet_k.Value = 0.0;
			m_ISheet_Mpos.Value = 0.0;
			m_ISheet_Mneg.Value = 0.0;
			m_ArmatureL1Designation.Value = "Φ8";
			m_ArmatureL2Designation.Value = "Φ8";
			m_ArmatureL3Designation.Value = "Φ8";
			m_ArmatureT1Designation.Value = "Φ8";
			m_ArmatureT2Designation.Value = "Φ8";
			// Assigned through the wrapper rather than the property, so the setter's hpredalle
			// reset does not run here; hpredalle is already 0.0 from the line above.
			m_ConcreteConstructionMethod.Value = BasicEnums.CONSTRUCTION_METHOD.ON_IRON_SHEET;
			// SheetCalculateInertials returns true and reads or writes no field, so this call
			// leaves every default as set above.
			SheetCalculateInertials();
		}
		/// <summary>
		/// Passes null for both the handler and the factory, which the base constructor receives
		/// unchanged.
		/// </summary>
		public CompositeSlabSectionType(string sid, double thickness)
			:this(sid, thickness, null, null)
		{}
		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="inType"></param>
		public CompositeSlabSectionType(CompositeSlabSectionType inType)
			:
			this( inType.ID, 
			inType.Thickness, 
			inType.r_Handler, 
			inType.r_Factory )
		{
			// The chained constructor has already created the wrappers and applied defaults; every
			// value is now overwritten from the source, so the copy does not depend on those
			// defaults.
			m_hf.Value = inType.m_hf.Value;
			m_hpredalle.Value = inType.m_hpredalle.Value;
			m_ArmatureT1Pos.Value = inType.m_ArmatureT1Pos.Value;
			m_ArmatureT2Pos.Value = inType.m_ArmatureT2Pos.Value;
			m_ArmatureAt1.Value = inType.m_ArmatureAt1.Value;
			m_ArmatureAt2.Value = inType.m_ArmatureAt2.Value;
			m_ArmatureT1Designation.Value = inType.m_ArmatureT1Designation.Value;
			m_ArmatureT2Designation.Value = inType.m_ArmatureT2Designation.Value;
			m_Armature1Pos.Value = inType.m_Armature1Pos.Value;
			m_Armature2Pos.Value = inType.m_Armature2Pos.Value;
			m_Armature3Pos.Value = inType.m_Armature3Pos.Value;
			m_ArmatureAs1.Value = inType.m_ArmatureAs1.Value;
			m_ArmatureAs2.Value = inType.m_ArmatureAs2.Value;
			m_ArmatureAs3.Value = inType.m_ArmatureAs3.Value;
			m_ArmatureL1Designation.Value = inType.m_ArmatureL1Designation.Value;
			m_ArmatureL2Designation.Value = inType.m_ArmatureL2Designation.Value;
			m_ArmatureL3Designation.Value = inType.m_ArmatureL3Designation.Value;
			m_Armature_As3_NoOfRods.Value = inType.m_Armature_As3_NoOfRods.Value;
			m_ISheet_zG_eff.Value = inType.m_ISheet_zG_eff.Value;
			m_ISheet_Iy_eff.Value = inType.m_ISheet_Iy_eff.Value;
			m_ISheet_Aeff.Value = inType.m_ISheet_Aeff.Value;
			m_ISheet_H.Value = inType.m_ISheet_H.Value;
			m_ISheet_tw.Value = inType.m_ISheet_tw.Value;
			m_ISheet_bwc.Value = inType.m_ISheet_bwc.Value;
			m_ISheet_bwe.Value = inType.m_ISheet_bwe.Value;
			m_ISheet_t.Value = inType.m_ISheet_t.Value;
			m_ISheet_m.Value = inType.m_ISheet_m.Value;
			m_ISheet_k.Value = inType.m_ISheet_k.Value;
			m_ISheet_Mpos.Value = inType.m_ISheet_Mpos.Value;
			m_ISheet_Mneg.Value = inType.m_ISheet_Mneg.Value;
			// Copied straight into the wrapper instead of through the property, so hpredalle
			// copied above is kept even when the method is not ON_PREFABLAB.
			m_ConcreteConstructionMethod.Value = inType.m_ConcreteConstructionMethod.Value;
		}
		//-----------------------------------------------------------------------
        public bool SheetCalculateInertials()
        {
            return true;
        }
		/// <summary>
		/// Every getter in this class casts the wrapper's stored object, so a value of the wrong
		/// boxed type makes the cast throw InvalidCastException.
		/// </summary>
		public BasicEnums.CONSTRUCTION_METHOD ConcreteConstructionMethod {
			get			{ return (BasicEnums.CONSTRUCTION_METHOD)m_ConcreteConstructionMethod.Value; }
			set			{
				m_ConcreteConstructionMethod.Value = value;
				// Any method other than ON_PREFABLAB clears hpredalle through its property, so a
				// value set earlier is lost when switching, for example, to ON_IRON_SHEET;
				// switching back does not restore it.
				if(value != BasicEnums.CONSTRUCTION_METHOD.ON_PREFABLAB)
					hpredalle = 0.0;
			}
		}
        //-----------------------------------------------------------------------
        public double hpredalle {
			// Sethpredalle and this setter both write the wrapper directly, so neither checks the
			// construction method.
			get			{ return (double)m_hpredalle.Value; }
			set			{ m_hpredalle.Value = value; }
		}
        //-----------------------------------------------------------------------
        public double hf {
			get			{ return (double)m_hf.Value; }
			set			{ m_hf.Value = value; }
		}
        //-----------------------------------------------------------------------
        public double Armature1Pos  { 
                                    get {return (double)m_Armature1Pos.Value;}
                                    set {m_Armature1Pos.Value = value;}
                                }
        //-----------------------------------------------------------------------
        public double ArmatureAs1   { 
                            get {return (double)m_ArmatureAs1.Value;}
                            set {m_ArmatureAs1.Value = value;}
                        }
        //-----------------------------------------------------------------------
        public string ArmatureL1Designation { 
                            get {return (string)m_ArmatureL1Designation.Value;}
                            set {m_ArmatureL1Designation.Value = value;}
                        }
        //-----------------------------------------------------------------------
        public double Armature2Pos  { 
                                    get {return (double)m_Armature2Pos.Value;}
                                    set {m_Armature2Pos.Value = value;}
                                }
        //-----------------------------------------------------------------------
        public double ArmatureAs2   { 
                            get {return (double)m_ArmatureAs2.Value;}
                            set {m_ArmatureAs2.Value = value;}
                        }
        //-----------------------------------------------------------------------
        public string ArmatureL2Designation { 
                            get {return (string)m_ArmatureL2Designation.Value;}
                            set {m_ArmatureL2Designation.Value = value;}
                        }
        //-----------------------------------------------------------------------
        public double Armature3Pos  { 
                                    get {return (double)m_Armature3Pos.Value;}
                                    set {m_Armature3Pos.Value = value;}
                                }
        //-----------------------------------------------------------------------
        public double ArmatureAs3   { 
                            get {return (double)m_ArmatureAs3.Value;}
                            set {m_ArmatureAs3.Value = value;}
                        }
        //-----------------------------------------------------------------------
        public string ArmatureL3Designation { 
                            get {return (string)m_ArmatureL3Designation.Value;}
                            set {m_ArmatureL3Designation.Value = value;}
                        }
        //-----------------------------------------------------------------------
        public int Armature_As3_NoOfRods
        {
            // Unboxes to int; see the field note on why the stored value must be an int.
            get { return (int)m_Armature_As3_NoOfRods.Value; }
            set { m_Armature_As3_NoOfRods.Value = value; }
        }
        //-----------------------------------------------------------------------
        public double ArmatureT1Pos
        {
            get { return (double)m_ArmatureT1Pos.Value; }
            set { m_ArmatureT1Pos.Value = value;  }
        }
        //-----------------------------------------------------------------------
        public double ArmatureAt1
        {
            get { return (double)m_ArmatureAt1.Value; }
            set { m_ArmatureAt1.Value = value; }
        }
        //-----------------------------------------------------------------------
        public string ArmatureT1Designation {
			get {return (string)m_ArmatureT1Designation.Value;}
			set {m_ArmatureT1Designation.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ArmatureT2Pos
        {
            get { return (double)m_ArmatureT2Pos.Value; }
            set { m_ArmatureT2Pos.Value = value; }
        }
        //-----------------------------------------------------------------------
        public double ArmatureAt2
        {
            get { return (double)m_ArmatureAt2.Value; }
            set { m_ArmatureAt2.Value = value;  }
        }
        //-----------------------------------------------------------------------
        public string ArmatureT2Designation {
			get {return (string)m_ArmatureT2Designation.Value;}
			set {m_ArmatureT2Designation.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_zG_eff {
			get {return (double)m_ISheet_zG_eff.Value;}
			set {m_ISheet_zG_eff.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_Iy_eff {
			get {return (double)m_ISheet_Iy_eff.Value;}
			set {m_ISheet_Iy_eff.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_Aeff {
			get {return (double)m_ISheet_Aeff.Value;}
			set {m_ISheet_Aeff.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_H {
			get {return (double)m_ISheet_H.Value;}
			set {m_ISheet_H.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_tw {
			get {return (double)m_ISheet_tw.Value;}
			set {m_ISheet_tw.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_bwc {
			get {return (double)m_ISheet_bwc.Value;}
			set {m_ISheet_bwc.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_bwe {
			get {return (double)m_ISheet_bwe.Value;}
			set {m_ISheet_bwe.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_t {
			get {return (double)m_ISheet_t.Value;}
			set {m_ISheet_t.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_m {
			get {return (double)m_ISheet_m.Value;}
			set {m_ISheet_m.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_k {
			get {return (double)m_ISheet_k.Value;}
			set {m_ISheet_k.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_Mpos {
			get {return (double)m_ISheet_Mpos.Value;}
			set {m_ISheet_Mpos.Value = value;}
		}
        //-----------------------------------------------------------------------
        public double ISheet_Mneg {
			get {return (double)m_ISheet_Mneg.Value;}
			set {m_ISheet_Mneg.Value = value;}
		}
		#endregion Constructor
        //-----------------------------------------------------------------------
        /// <summary>
        /// SetAs1
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="divR1"></param>
        public void SetAs1(double fi, double divR1)
        {
            // Stores fi divided by divR1, for example fi = 50.3 and divR1 = 0.15 give about
            // 335.33; in double arithmetic a zero divR1 yields infinity (or NaN when fi is also
            // zero) rather than an exception.
            m_ArmatureAs1.Value = fi/divR1;
        }
        //-----------------------------------------------------------------------
        /// <summary>
        /// SetAs2
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="divR2"></param>
        public void SetAs2(double fi, double divR2)
        {
            // Same quotient rule as SetAs1, written to the As2 wrapper.
            m_ArmatureAs2.Value = fi/divR2;
        }
        //-----------------------------------------------------------------------
        /// <summary>
        /// SetAt1
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="divRt"></param>
        public void SetAt1(double fi, double divRt)
        {
            // Same quotient rule, written to At1; SetAt2 uses the same parameter name for its own
            // divisor.
            m_ArmatureAt1.Value = fi/divRt;
        }
        //-----------------------------------------------------------------------
        /// <summary>
        /// SetAt2
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="divRt"></param>
        public void SetAt2(double fi, double divRt)
        {
            // Same quotient rule, written to At2.
            m_ArmatureAt2.Value = fi/divRt;
        }

        /// <summary>
        /// Writes the wrapper directly, with the same effect as the hf property setter.
        /// </summary>
        public void Sethf(double val)
        {
			m_hf.Value = val;
        }
        /// <summary>
        /// Writes hpredalle whatever the construction method is; a later change of method away from
        /// ON_PREFABLAB will zero it again.
        /// </summary>
        public void Sethpredalle(double val)
        {
			m_hpredalle.Value = val;
        }

        /// <summary>
        /// Sets ten sheet values in one call; ISheet_Mpos and ISheet_Mneg are not parameters and
        /// keep their current values.
        /// </summary>
        public void SetIronSheet(double zG_eff, double Iy_eff, double Aeff, double H,
			double tw, double bwc, double bwe, double t, double m, double k
			)
        {
			m_ISheet_zG_eff.Value = zG_eff;
			m_ISheet_Iy_eff.Value = Iy_eff;
			m_ISheet_Aeff.Value = Aeff;
			m_ISheet_H.Value = H;
			m_ISheet_tw.Value = tw;
			m_ISheet_bwc.Value = bwc;
			m_ISheet_bwe.Value = bwe;
			m_ISheet_t.Value = t;
			m_ISheet_m.Value = m;
			m_ISheet_k.Value = k;
        }
		//***********************************************************************
		#region Helpers
		private void CreateFieldsWithUndo()
		{
			// Data
			m_hf = new FieldWithUndo(this);
			// Each wrapper gets this instance as its owner; any field left out of this list stays
			// null and throws NullReferenceException on its first Value access.
			m_hpredalle = new FieldWithUndo(this);
			m_Armature1Pos = new FieldWithUndo(this);
			m_ArmatureAs1 = new FieldWithUndo(this);
			m_Armature2Pos = new FieldWithUndo(this);
			m_ArmatureAs2 = new FieldWithUndo(this);
			m_Armature3Pos = new FieldWithUndo(this);
			m_ArmatureAs3 = new FieldWithUndo(this);
			m_ArmatureT1Pos = new FieldWithUndo(this);
			m_ArmatureAt1 = new FieldWithUndo(this);
			m_ArmatureT2Pos = new FieldWithUndo(this);
			m_ArmatureAt2 = new FieldWithUndo(this);
			m_ArmatureL1Designation = new FieldWithUndo(this);
			m_ArmatureL2Designation = new FieldWithUndo(this);
			m_ArmatureL3Designation = new FieldWithUndo(this);
			m_ArmatureT1Designation = new FieldWithUndo(this);
			m_ArmatureT2Designation = new FieldWithUndo(this);
			m_Armature_As3_NoOfRods = new FieldWithUndo(this);
			m_ISheet_zG_eff = new FieldWithUndo(this);
			m_ISheet_Iy_eff = new FieldWithUndo(this);
			m_ISheet_Aeff = new FieldWithUndo(this);
			m_ISheet_H = new FieldWithUndo(this);
			m_ISheet_tw = new FieldWithUndo(this);
			m_ISheet_bwc = new FieldWithUndo(this);
			m_ISheet_bwe = new FieldWithUndo(this);
			m_ISheet_t = new FieldWithUndo(this);
			m_ISheet_k = new FieldWithUndo(this);
			m_ISheet_m = new FieldWithUndo(this);
			m_ISheet_Mpos = new FieldWithUndo(this);
			m_ISheet_Mneg = new FieldWithUndo(this);
			m_ConcreteConstructionMethod = new FieldWithUndo(this);
		}
		#endregion Helpers
		//***********************************************************************
		#region Serialization
        //-----------------------------------------------------------------------
		// public method - implementing the ISerializable interface
		public override void GetObjectData(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			// The base data is written first, into the same SerializationInfo, so its entry names
			// must not clash with the keys added below.
			base.GetObjectData(info, context);

			// The version written here is what the deserializing constructor compares against to
			// decide which keys it can expect.
			info.AddValue("CompositeSlabSectionVersion", "1.2");

			// Each key string must match the name read back in the deserializing constructor, or
			// GetDouble/GetString there fails for that entry.
			info.AddValue("m_hf", m_hf.Value);
			info.AddValue("m_hpredalle", m_hpredalle.Value);

			info.AddValue("m_Armature1Pos", m_Armature1Pos.Value);
			info.AddValue("m_ArmatureAs1", m_ArmatureAs1.Value);
			info.AddValue("m_Armature2Pos", m_Armature2Pos.Value);
			info.AddValue("m_ArmatureAs2", m_ArmatureAs2.Value);
			info.AddValue("m_Armature3Pos", m_Armature3Pos.Value);
			info.AddValue("m_ArmatureAs3", m_ArmatureAs3.Value);
			info.AddValue("m_Armature_As3_NoOfRods", m_Armature_As3_NoOfRods.Value);
			info.AddValue("m_ArmatureT1Pos", m_ArmatureT1Pos.Value);
			info.AddValue("m_ArmatureAt1", m_ArmatureAt1.Value);
			info.AddValue("m_ArmatureL1Designation", m_ArmatureL1Designation.Value);
			info.AddValue("m_ArmatureL2Designation", m_ArmatureL2Designation.Value);
			info.AddValue("m_ArmatureL3Designation", m_ArmatureL3Designation.Value);
			info.AddValue("m_ArmatureT1Designation", m_ArmatureT1Designation.Value);
			info.AddValue("m_ArmatureT2Designation", m_ArmatureT2Designation.Value);
			info.AddValue("m_ArmatureT2Pos", m_ArmatureT2Pos.Value);
			info.AddValue("m_ArmatureAt2", m_ArmatureAt2.Value);
			info.AddValue("m_ISheet_zG_eff", m_ISheet_zG_eff.Value);
			info.AddValue("m_ISheet_Iy_eff", m_ISheet_Iy_eff.Value);
			info.AddValue("m_ISheet_Aeff", m_ISheet_Aeff.Value);
			info.AddValue("m_ISheet_H", m_ISheet_H.Value);
			info.AddValue("m_ISheet_tw", m_ISheet_tw.Value);
			info.AddValue("m_ISheet_bwc", m_ISheet_bwc.Value);
			info.AddValue("m_ISheet_bwe", m_ISheet_bwe.Value);
			info.AddValue("m_ISheet_t", m_ISheet_t.Value);
			info.AddValue("m_ISheet_m", m_ISheet_m.Value);
			info.AddValue("m_ISheet_k", m_ISheet_k.Value);
			info.AddValue("m_ISheet_Mpos", m_ISheet_Mpos.Value);
			info.AddValue("m_ISheet_Mneg", m_ISheet_Mneg.Value);
			// Stored as the boxed enum; the reader fetches it with GetValue and the enum type, for
			// version strings above "1.1".
			info.AddValue("m_ConcreteConstructionMethod", m_ConcreteConstructionMethod.Value);
		}
        //-----------------------------------------------------------------------
		//  Create a well defined double dispatch mechanism that serializes the data
		//  By passing the object onto themselves, each CDeckSectionType object can serialize
		//  (for the first time) or deserialize (every next time) its own data. The same code works in both
		//  scenario's.
		protected CompositeSlabSectionType( SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context) 
		{
			// GetString returns the version written by GetObjectData; the base constructor has
			// already consumed its own entries.
			string strVersion = info.GetString("CompositeSlabSectionVersion");
			// string.Compare orders the versions as text: a stream marked "1.3" sorts above "1.2"
			// and is rejected, while "1.0", "1.1" and "1.2" pass.
			if (string.Compare(strVersion, "1.2") > 0)
			{
				// file type is newer than current object type, throw exception.
				throw new Exception("Invalid file version! - " + this.GetType().Name);
			}

			// Needed here too, because this constructor does not chain to the public one that
			// normally creates the wrappers.
			this.CreateFieldsWithUndo();

			// These keys are read for every accepted version, so an accepted stream must contain
			// all of them; SerializationInfo throws SerializationException when a requested name
			// is absent.
			m_hf.Value = info.GetDouble("m_hf");
			m_ArmatureL1Designation.Value = info.GetString("m_ArmatureL1Designation");
			m_ArmatureL2Designation.Value = info.GetString("m_ArmatureL2Designation");
			m_ArmatureL3Designation.Value = info.GetString("m_ArmatureL3Designation");
			m_ArmatureT1Designation.Value = info.GetString("m_ArmatureT1Designation");
			m_ArmatureT2Designation.Value = info.GetString("m_ArmatureT2Designation");
			m_ArmatureT2Pos.Value = info.GetDouble("m_ArmatureT2Pos");
			m_ArmatureAt2.Value = info.GetDouble("m_ArmatureAt2");
			m_ArmatureT1Pos.Value = info.GetDouble("m_ArmatureT1Pos");
			m_ArmatureAt1.Value = info.GetDouble("m_ArmatureAt1");
			m_Armature1Pos.Value = info.GetDouble("m_Armature1Pos");
			m_ArmatureAs1.Value = info.GetDouble("m_ArmatureAs1");
			m_Armature2Pos.Value = info.GetDouble("m_Armature2Pos");
			m_ArmatureAs2.Value = info.GetDouble("m_ArmatureAs2");
			m_Armature3Pos.Value = info.GetDouble("m_Armature3Pos");
			m_ArmatureAs3.Value = info.GetDouble("m_ArmatureAs3");
			// Read as Int32 so the stored box is an int, matching the cast in the property getter.
			m_Armature_As3_NoOfRods.Value = info.GetInt32("m_Armature_As3_NoOfRods");
			m_ISheet_zG_eff.Value = info.GetDouble("m_ISheet_zG_eff");
			m_ISheet_Iy_eff.Value = info.GetDouble("m_ISheet_Iy_eff");
			m_ISheet_Aeff.Value = info.GetDouble("m_ISheet_Aeff");
			m_ISheet_H.Value = info.GetDouble("m_ISheet_H");
			m_ISheet_tw.Value = info.GetDouble("m_ISheet_tw");
			m_ISheet_bwc.Value = info.GetDouble("m_ISheet_bwc");
			m_ISheet_bwe.Value = info.GetDouble("m_ISheet_bwe");
			m_ISheet_t.Value = info.GetDouble("m_ISheet_t");
			m_ISheet_m.Value = info.GetDouble("m_ISheet_m");
			m_ISheet_k.Value = info.GetDouble("m_ISheet_k");
			m_ISheet_Mpos.Value = info.GetDouble("m_ISheet_Mpos");
			m_ISheet_Mneg.Value = info.GetDouble("m_ISheet_Mneg");
			//23/07/2014
			if (string.Compare(strVersion, "1.1") > 0)
			{
				// For versions above "1.1", such as "1.2", the stored enum is read back and
				// assigned to the wrapper directly, without the setter's side effect.
				m_ConcreteConstructionMethod.Value = (BasicEnums.CONSTRUCTION_METHOD) info.GetValue("m_ConcreteConstructionMethod",
					typeof(BasicEnums.CONSTRUCTION_METHOD));
			}
			else
			{
				// For "1.1" and older the key was not written, so the default is applied through
				// the property; its setter also zeroes hpredalle, which the branch below sets
				// again anyway.
				ConcreteConstructionMethod = BasicEnums.CONSTRUCTION_METHOD.ON_IRON_SHEET;
			}
			//12/11/2014 le shault pour les grandes portées est de 15-10 cm, i.e hpredalle
			if (string.Compare(strVersion, "1.2") >= 0)
			{
				// Only version "1.2" and later write this key; for example "1.1" compares below
				// "1.2" and takes the branch that sets 0.0.
				m_hpredalle.Value = info.GetDouble("m_hpredalle");
			}
			else
			{
				// Older streams carry no hpredalle, so it starts at zero whatever the construction
				// method is.
				m_hpredalle.Value = 0.0;
			}
		}
		#endregion Serialization
		//***********************************************************************
		#region ICloneable Members

		public override object Clone()
		{
			// The copy constructor copies every value, including the sheet values and hpredalle
			// regardless of the construction method, unlike CopyFrom.
			return new CompositeSlabSectionType(this);
		}
		#endregion ICloneable Members
		//***********************************************************************
		#region Operators
		public static bool operator== (CompositeSlabSectionType c1, CompositeSlabSectionType c2)
		{
			// A null c1 is equal only to a null c2; otherwise Equals is called on c1.
			if (ReferenceEquals(c1, null))
				return ReferenceEquals(c2, null);
			// Delegates to the Equals override below, so == compares values, not references,
			// whenever c1 is not null.
			return c1.Equals(c2);
		}
		public static bool operator!= (CompositeSlabSectionType c1, CompositeSlabSectionType c2)
		{
			// Defined as the negation of ==, so both operators keep the same null handling.
			return !(c1 == c2);
		}
		#endregion Operators
		//***********************************************************************
		#region Equality methods & operators
		public override bool DimEquals(object obj)
		{
			// Any object that is not a CompositeSlabSectionType, including null, gives false.
			if (obj is CompositeSlabSectionType)
			{
				CompositeSlabSectionType pDeck = obj as CompositeSlabSectionType;
				// Only the construction method is compared here; all other dimensional checks come
				// from the base DimEquals.
				bool bOk = (pDeck.ConcreteConstructionMethod == this.ConcreteConstructionMethod);
				bool bDim = base.DimEquals(obj);
				return bOk && bDim;
			}
			return false;
		}

		/// <summary>
		/// Method that compares two objects that should be equal, and returns true or false
		/// Remark: same code as in RectangularSectionType::Equals (764). Don't know how to factorise two different
		///				class.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Null or any other type gives false before any value is read.
			if (obj is CompositeSlabSectionType)
			{
				CompositeSlabSectionType pSlab = obj as CompositeSlabSectionType;
				bool bOk = true;
				// A differing construction method ends the comparison at once, without checking
				// the base members.
				if(ConcreteConstructionMethod != pSlab.ConcreteConstructionMethod)
					return false;

				// Sheet values count only for ON_IRON_SHEET; two slabs built another way are equal
				// even if their stored sheet values differ.
				if (ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.ON_IRON_SHEET)
				{
					bOk = bOk && (ISheet_zG_eff == pSlab.ISheet_zG_eff);
					bOk = bOk && (ISheet_Iy_eff == pSlab.ISheet_Iy_eff);
					bOk = bOk && (ISheet_Aeff == pSlab.ISheet_Aeff);
					bOk = bOk && (ISheet_H == pSlab.ISheet_H);
					bOk = bOk && (ISheet_tw == pSlab.ISheet_tw);
					bOk = bOk && (ISheet_bwc == pSlab.ISheet_bwc);
					bOk = bOk && (ISheet_bwe == pSlab.ISheet_bwe);
					bOk = bOk && (ISheet_t == pSlab.ISheet_t);
					bOk = bOk && (ISheet_k == pSlab.ISheet_k);
					bOk = bOk && (ISheet_m == pSlab.ISheet_m);
					bOk = bOk && (ISheet_Mpos == pSlab.ISheet_Mpos);
					bOk = bOk && (ISheet_Mneg == pSlab.ISheet_Mneg);
				}
				else if (ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.ON_PREFABLAB) 
				{
					// hpredalle counts only for ON_PREFABLAB; for other methods its setter
					// normally keeps it at 0.0 anyway.
					bOk = bOk && (hpredalle == pSlab.hpredalle);
				}

				// Doubles are compared with exact ==, so values that differ only by rounding, such
				// as 0.1 + 0.2 and 0.3, are unequal; designation strings are compared by value.
				bOk = bOk && (hf == pSlab.hf);
				bOk = bOk && (Armature1Pos == pSlab.Armature1Pos);
				bOk = bOk && (ArmatureAs1 == pSlab.ArmatureAs1);
				bOk = bOk && (Armature2Pos == pSlab.Armature2Pos);
				bOk = bOk && (ArmatureAs2 == pSlab.ArmatureAs2);
				bOk = bOk && (Armature3Pos == pSlab.Armature3Pos);
				bOk = bOk && (ArmatureAs3 == pSlab.ArmatureAs3);
				bOk = bOk && (ArmatureT1Pos == pSlab.ArmatureT1Pos);
				bOk = bOk && (ArmatureAt1 == pSlab.ArmatureAt1);
				bOk = bOk && (ArmatureT2Pos == pSlab.ArmatureT2Pos);
				bOk = bOk && (ArmatureAt2 == pSlab.ArmatureAt2);
				bOk = bOk && (ArmatureL1Designation == pSlab.ArmatureL1Designation);
				bOk = bOk && (ArmatureL2Designation == pSlab.ArmatureL2Designation);
				bOk = bOk && (ArmatureL3Designation == pSlab.ArmatureL3Designation);
				bOk = bOk && (ArmatureT1Designation == pSlab.ArmatureT1Designation);
				bOk = bOk && (ArmatureT2Designation == pSlab.ArmatureT2Designation);
				bOk = bOk && (Armature_As3_NoOfRods == pSlab.Armature_As3_NoOfRods);
				// The base comparison always runs, even when bOk is already false, and both
				// results must be true.
				bool bDim = base.Equals(obj);

				return bOk && bDim; // add also direct base members
			}
			return false;
		}
        //-----------------------------------------------------------------------
		/// <summary>
		/// Copy method that duplicate member variable from one type to another
		/// Remark: same code as in RectangularSectionType::CopyFrom (945).
		/// </summary>
		public override void CopyFrom(object obj)
		{
			// An object of any other type, or null, is ignored: nothing is copied, not even the
			// base members.
			if (obj is CompositeSlabSectionType)
			{
				CompositeSlabSectionType pSlab = obj as CompositeSlabSectionType;
				// The method is copied first and through the property, so its setter zeroes this
				// instance's hpredalle unless the source is ON_PREFABLAB, before the branch below
				// decides what to copy.
				this.ConcreteConstructionMethod = pSlab.ConcreteConstructionMethod;
				// The check reads this instance's method, which now equals the source's.
				if (ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.ON_IRON_SHEET)
				{
					ISheet_zG_eff = pSlab.ISheet_zG_eff;
					ISheet_Iy_eff = pSlab.ISheet_Iy_eff;
					ISheet_Aeff = pSlab.ISheet_Aeff;
					ISheet_H = pSlab.ISheet_H;
					ISheet_tw = pSlab.ISheet_tw;
					ISheet_bwc = pSlab.ISheet_bwc;
					ISheet_bwe = pSlab.ISheet_bwe;
					ISheet_t = pSlab.ISheet_t;
					ISheet_k = pSlab.ISheet_k;
					ISheet_m = pSlab.ISheet_m;
					ISheet_Mpos = pSlab.ISheet_Mpos;
					ISheet_Mneg = pSlab.ISheet_Mneg;
					
				}
				else if (ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.ON_PREFABLAB) 
				{
					// In the ON_PREFABLAB case the sheet values of this instance keep their old
					// values, mirroring what Equals ignores for that method.
					hpredalle = pSlab.hpredalle;
				}
				// These values are copied for every construction method, matching the fields
				// Equals always compares.
				hf = pSlab.hf;
				Armature1Pos = pSlab.Armature1Pos;
				ArmatureAs1 = pSlab.ArmatureAs1;
				Armature2Pos = pSlab.Armature2Pos;
				ArmatureAs2 = pSlab.ArmatureAs2;
				Armature3Pos = pSlab.Armature3Pos;
				ArmatureAs3 = pSlab.ArmatureAs3;
				ArmatureT1Pos = pSlab.ArmatureT1Pos;
				ArmatureAt1 = pSlab.ArmatureAt1;
				ArmatureT2Pos = pSlab.ArmatureT2Pos;
				ArmatureAt2 = pSlab.ArmatureAt2;
				ArmatureL1Designation = pSlab.ArmatureL1Designation;
				ArmatureL2Designation = pSlab.ArmatureL2Designation;
				ArmatureL3Designation = pSlab.ArmatureL3Designation;
				ArmatureT1Designation = pSlab.ArmatureT1Designation;
				ArmatureT2Designation = pSlab.ArmatureT2Designation;
				Armature_As3_NoOfRods = pSlab.Armature_As3_NoOfRods;
				// Base members are copied last, after every value specific to this class.
				base.CopyFrom(obj);
			}
		}
		#endregion end equality methods and operators
        //-----------------------------------------------------------------------
        public bool HasReinfLong1   { get {return ArmatureAs1 > FenreRia.Geometry._Comparison_General_Tolerance;} }
        public bool HasReinfLong2   { get {return ArmatureAs2 > FenreRia.Geometry._Comparison_General_Tolerance;} }
        public bool HasReinfLong3   { get {return ArmatureAs3 > FenreRia.Geometry._Comparison_General_Tolerance;} }
        public bool HasReinfTrans1  { get {return ArmatureAt1 > FenreRia.Geometry._Comparison_General_Tolerance;} }
		public bool HasReinfTrans2  { get {return ArmatureAt2 > FenreRia.Geometry._Comparison_General_Tolerance;} }
	}
}
