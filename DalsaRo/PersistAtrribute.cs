/*
 * Marker attribute for classes and properties, carrying an optional Type and a checkDeep flag;
 * Point is tagged with checkDeep set to true.
 */
using System;

namespace DalsaRo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class PersistAtrribute:Attribute
    {
        private Type persist_type;
        public Type Persist_type
        {
            get { return persist_type; }
            set { persist_type = value; }
        }
        public bool checkDeep;

        /// <summary>
        /// Leaves checkDeep false.
        /// </summary>
        public PersistAtrribute()
        {
            
        }
        public PersistAtrribute(bool checkDeep)
        {
            this.checkDeep = checkDeep;
        }       
    }
}
