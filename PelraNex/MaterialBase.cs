/*
 * Abstract base for materials that carries the undo/redo command handler and factory references
 * and requires every subclass to supply a settable string ID. The handler and factory are excluded
 * from XML serialization and hidden from property grids, so after deserialization they stay null
 * until assigned.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace PelraNex
{
    /// <summary>
    /// Base class for all materials. An important addition to MaterialBase is that it defines 
    /// an abstract property 'ID' that is inherited by all subclasses. The ID is necessary in order to implement a 'Factory' class.
    /// </summary>
    public abstract class MaterialBase : IUndoable, ICloneable
    {
        private readonly Int32 al;

        /// <summary>
        /// The Command Handler implements the undo redo facility. It is responcible to execute all actions in the application.
        /// </summary>
        [XmlIgnore][Browsable(false)]
        protected CommandHandler r_Handler;

        /// <summary>
        /// This is the another mechanism that implements the undo redo facility. It is a factory class that 'digests' a MaterialBase instance
        /// </summary>
        [XmlIgnore][Browsable(false)]
        protected FactoryBase r_Factory;

        /// <summary>
        /// Abstract, so each material type supplies its own identifier.
        /// </summary>
        public abstract string ID
        {
            get;set;
        }

        [XmlIgnore][Browsable(false)]
        public virtual CommandHandler CommandHandler
        {
            get
            {
                return r_Handler;
            }
            set
            {
                r_Handler = value;
            }
        }

        [XmlIgnore][Browsable(false)]
        public virtual FactoryBase Factory
        {
            get
            {
                return r_Factory;
            }
            set
            {
                r_Factory = value;
            }
        }

        public MaterialBase() : base()
        {

        }

        /// <summary>
        /// Throws unless a subclass overrides it, so every concrete material that gets cloned must
        /// implement Clone.
        /// </summary>
        public virtual object Clone()
        {
            throw (new Exception("Forgot to implement Clone method"));
        }
    }
}
