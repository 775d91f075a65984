/*
 * Defines a loading case that groups its loads under four child composites: Concentrated,
 * Distributed, Temperature and Retrait. They are created in that order so the accessors can fetch
 * them by index 0 to 3. Serialization adds only its own version marker on top of LoadingCase.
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
    [Serializable]
    public abstract class LinearLoadingCase : LoadingCase, ISerializable
    {
		/// <summary>
		/// The index accessors rely on the order of the Add calls in the constructor; reordering
		/// those calls would change what each property returns.
		/// </summary>
		public Composite Concentrated
        {
            get { return (Composite)m_Children[0]; }
        }

		public Composite Distributed
        {
            get { return (Composite)m_Children[1]; }
        }
        public Composite Temperature
        {
            get { return (Composite)m_Children[2]; }
        }

        public Composite Retrait
        {
            get { return (Composite)m_Children[3]; }
        }

        public LinearLoadingCase(string name, bool isAutomatic, MediatorBase inMediator)
            : base(name, isAutomatic, inMediator)
        {
            this.Add(new Composite("Concentrated", inMediator));
            this.Add(new Composite("Distributed", inMediator));
            this.Add(new Composite("Temperature", inMediator));
            this.Add(new Composite("Retrait", inMediator));
        }

        /// <summary>
        /// Copies only the name, the automatic flag and the mediator; the new case gets four fresh,
        /// empty composites.
        /// </summary>
        public LinearLoadingCase(LoadingCase inLC)
            : this(inLC.Name, inLC.Automatic, inLC.Mediator)
        { }

		#region Properties
		public override BasicEnums.LOAD_TYPE LoadType
        {
            get
            {
                return base.LoadType;
            }
            set { base.LoadType = value; }
        }
		#endregion

		#region Serialization
		/// <summary>
		/// Adds no children here; the accessors use whatever m_Children holds after the base
		/// constructor has run.
		/// </summary>
		protected LinearLoadingCase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String cfileversion;
            cfileversion = info.GetString("LinearLoadingCaseVersion");
            if (String.Compare(cfileversion, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("LinearLoadingCaseVersion", "1.0");
        }
        #endregion
    }
}
