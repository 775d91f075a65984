/*
 * Defines convoy loading cases: a base class with Concentrated and Distributed child composites,
 * an origin, a step Pas and a length Br_len. Two concrete variants differ only in how Pas is
 * derived from Br_len. During construction Pas is set to 100 and then recomputed by the virtual
 * CalculatePas, and it is recomputed again whenever Br_len is assigned. Deserialization restores
 * the saved Pas without recomputing it. Each level of the hierarchy writes and checks its own
 * version key.
 */
using System;
using System.Text;

using System.Runtime.Serialization;

using PelraNex;
using DalsaRo;
using GarteMex;
using FenreRia;
using CCES_BasicStructuralElements;
using CalveVia;

namespace BowStringApp.Struct.Loadings
{
    #region Convoy Loadcase, Automatic lc

    [Serializable]
    public abstract class SimpleConvoyLoadingCase : LoadingCase, ISerializable
    {
        /// <summary>
        /// Start offset; it is 0 after normal construction.
        /// </summary>
        protected double m_origin;
        /// <summary>
        /// Step, derived from m_br_len by CalculatePas.
        /// </summary>
        protected double m_pas;
		protected double m_br_len;

		public Composite Distributed
        {
            get
            {
                // Index 1 matches the second Add in the constructor; Concentrated is at index 0.
                return (Composite)this.m_Children[1];
            }
        }

        public Composite Concentrated 
        {
            get 
            {
                return (Composite)m_Children[0];
            }
        }

        /// <summary>
        /// Always non-automatic, since it passes false for isAutomatic.
        /// </summary>
        public SimpleConvoyLoadingCase(string name, double brlen, BasicEnums.LOAD_TYPE t, MediatorBase inMediator)
            : base(name, false, inMediator)
        {
			// only one mediator handling the composite children.
			this.Add(new Composite("Concentrated", inMediator));
            this.Add(new Composite("Distributed", inMediator));
            m_origin = 0;
            // An initial value that the CalculatePas call below overwrites.
            m_pas = 100;
			LoadType = t;
			m_br_len = brlen;
			// CalculatePas is virtual, so a subclass override runs here before the subclass
			// constructor body. The overrides shown only read Br_len, which the line above has
			// already set.
			CalculatePas();
        }

		/// <summary>
		/// For example, Br_len 40 with a configured coefficient of 20 gives Pas 2.
		/// </summary>
		public virtual void CalculatePas() { m_pas = m_br_len / ConfigurationAdapter.GeneralAdapter.ConvoyPasCoeff_UD; }

		/// <summary>
		/// The as casts yield null unless inLC is a SimpleConvoyLoadingCase, and reading Br_len
		/// then throws. Origin and Pas are copied after the chained constructor, so the source's
		/// Pas replaces the recomputed one.
		/// </summary>
		public SimpleConvoyLoadingCase(LoadingCase inLC)
			: this(inLC.Name, (inLC as SimpleConvoyLoadingCase).Br_len, inLC.LoadType, inLC.Mediator)
		{
            m_origin = (inLC as SimpleConvoyLoadingCase).Origin;
            m_pas = (inLC as SimpleConvoyLoadingCase).Pas;
        }

		#region Properties

		public override BasicEnums.LOAD_TYPE LoadType
		{
			get
			{
				return base.LoadType;
			}
			set { base.LoadType = value; }
		}
		
		public double Origin
        { 
            get { return m_origin; }
			set { m_origin = value; }
        }

        public double Pas
        { 
            get { return m_pas; }
			set { m_pas = value; }
		}

		public double Br_len
		{
			get { return m_br_len; }
			// Assigning the length recomputes Pas, discarding any Pas that was set directly.
			set { m_br_len = value; CalculatePas(); }
		}
		#endregion

		#region Serialization
		protected SimpleConvoyLoadingCase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String cfileversion;
            cfileversion = info.GetString("SimpleConvoyLoadingCaseVersion");
            if (String.Compare(cfileversion, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
            // Pas is read back as saved, not recomputed from the configuration coefficient.
            m_origin = info.GetDouble("m_origin");
            m_pas = info.GetDouble("m_pas");
			m_br_len = info.GetDouble("m_br_len");
		}
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("SimpleConvoyLoadingCaseVersion", "1.0");
            info.AddValue("m_origin", m_origin);
            info.AddValue("m_pas", m_pas);
			info.AddValue("m_br_len", m_br_len);
		}
        #endregion
    }
    #endregion

    #region Convoy Vehicule Loadcase
    [Serializable]
    public class VehicleConvoyLoadingCase : SimpleConvoyLoadingCase, ISerializable
    {
		public VehicleConvoyLoadingCase(string name, double brlen, BasicEnums.LOAD_TYPE t, MediatorBase inMediator)
            : base(name, brlen, t, inMediator)
        { }

		/// <summary>
		/// Same formula as the base class, written through the properties.
		/// </summary>
		public override void CalculatePas() { Pas = Br_len / ConfigurationAdapter.GeneralAdapter.ConvoyPasCoeff_UD; }
		
		/// <summary>
		/// Unlike the base copy constructor, Origin and Pas are not copied: Origin stays 0 and Pas
		/// is recomputed from Br_len.
		/// </summary>
		public VehicleConvoyLoadingCase(LoadingCase inLC)
			: this(inLC.Name, (inLC as SimpleConvoyLoadingCase).Br_len, inLC.LoadType, inLC.Mediator)
        {  }

        #region Serialization
        protected VehicleConvoyLoadingCase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String ccfileversion;
            ccfileversion = info.GetString("VehicleConvoyLoadingCaseVersion");
            // Checks only this level's key; the base constructor has already restored the origin,
            // step and length.
            if (String.Compare(ccfileversion, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("VehicleConvoyLoadingCaseVersion", "1.0");
        }
        #endregion
    }
    #endregion

    #region Convoy Uniform Loadcase
    [Serializable]
    public class UniformConvoyLoadingCase : SimpleConvoyLoadingCase, ISerializable
    {
		public UniformConvoyLoadingCase(string name, double brlen, BasicEnums.LOAD_TYPE t, MediatorBase inMediator)
            : base(name, brlen, t, inMediator)
        { }

		/// <summary>
		/// Splits the length in two, independent of configuration: Br_len 40 gives Pas 20.
		/// </summary>
		public override void CalculatePas() { Pas = Br_len / 2; }
		
		/// <summary>
		/// As in the vehicle variant, Origin stays 0 and Pas is recomputed.
		/// </summary>
		public UniformConvoyLoadingCase(LoadingCase inLC)
			: this(inLC.Name, (inLC as SimpleConvoyLoadingCase).Br_len, inLC.LoadType, inLC.Mediator)
        { }

        #region Serialization

        protected UniformConvoyLoadingCase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String cefileversion;
            // Only this level's version is checked here; the fields come from the base
            // constructor.
            cefileversion = info.GetString("UniformConvoyLoadingCaseVersion");
            if (String.Compare(cefileversion, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("UniformConvoyLoadingCaseVersion", "1.0");
        }
        #endregion
    }
    #endregion
}
