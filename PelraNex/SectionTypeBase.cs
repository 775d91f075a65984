/*
 * Abstract base for cross-section types that holds the undo/redo command handler and factory and
 * requires a string ID. It also declares Clone, DimEquals and CopyFrom, all of which throw until a
 * subclass overrides them. The XmlInclude attributes list the concrete section types so
 * XmlSerializer can write and read them through a SectionTypeBase reference, and a new subclass
 * has to be added there to serialize that way.
 */
using System;
using System.Xml.Serialization;
using PelraNex.PropDescriptor;

namespace PelraNex
{
    /// <summary>
    /// The SectionTypes appear in the 'Cross section taxonomy' tree and define the various types of cross section available for the analysis. Purpose of this base class is
    /// to allow for the common binding to the grid elements to be allthough irrelevant of the type of the section.
    /// </summary>
    [XmlInclude(typeof(I_SectionType))]           //Let's define before hand all the child classes so that they may be
    [XmlInclude(typeof(L_SectionType))]           //serialized as well
    [XmlInclude(typeof(U_SectionType))]
    [XmlInclude(typeof(C_SectionType))]
    [XmlInclude(typeof(ZSigma_SectionType))]
    [XmlInclude(typeof(O_SectionType))]    		
    [XmlInclude(typeof(T_SectionType))]
	[XmlInclude(typeof(Cross_SectionType))]
	[XmlInclude(typeof(Circ_SectionType))]
    public abstract class SectionTypeBase : GlobalizedObject, IUndoable, ICloneable
    {
        /// <summary>
        /// The interfaces that follow enable the implementation of the undo redo facility.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        protected CommandHandler r_Handler;
        /// <summary>
        /// Not serialized, like r_Handler, so it is null after XML deserialization until
        /// reassigned.
        /// </summary>
        [XmlIgnore][System.ComponentModel.Browsable(false)]
        protected FactoryBase r_Factory;

        /// <summary>
        /// The abstract property ID that is bound to the TaxonomyTree Node property tag is inherited by all subsequent classes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public abstract string ID
        {
            get;
            set;
        }

        [XmlIgnore][System.ComponentModel.Browsable(false)]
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

        [XmlIgnore][System.ComponentModel.Browsable(false)]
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

        public SectionTypeBase()
            : base()
        {

        }

        /// <summary>
        /// The Clone method returns a deep copy of this instance.
        /// </summary>
        public virtual object Clone()
        {
            throw (new Exception("Forgot to implement Clone method"));
        }

        /// <summary>
        /// Throws unless a subclass overrides it; the base offers no default comparison.
        /// </summary>
        public virtual bool DimEquals(object ob)
        {
            throw (new Exception("Forgot to implement DimEquals"));
        }
        /// <summary>
        /// Throws unless overridden, so calling it on a subclass that does not implement it fails
        /// at run time.
        /// </summary>
        public virtual void CopyFrom(object ob)
        {
            throw (new Exception("Forgot to implement"));
        }
    }
}
