/*
 * Event data for one modification: the changed property, named either by a PropertyDescriptor or
 * by a descriptor string, plus its values before and after. Each constructor fills only one of the
 * two identifiers, so the other stays null.
 */
using System;
using System.ComponentModel;

namespace DalsaRo
{
    public class PersistEventArgs : EventArgs
    {
        private string descriptor;
        public string Descriptor
        {
            get
            {
                return this.descriptor;
            }
            set
            {
                this.descriptor = value;
            }
        }

        /// <summary>
        /// Null when the string constructor was used.
        /// </summary>
        public PropertyDescriptor propertyDescriptor;

        /// <summary>
        /// Held as object, so value-type values arrive boxed and must be cast back by the handler.
        /// </summary>
        public object InitValue
        {
            get
            {
                return this.initValue;
            }
            set
            {
                this.initValue = value;
            }
        }
        public object FinalValue
        {
            get
            {
                return this.finalValue;
            }
            set
            {
                this.finalValue = value;
            }
        }

        object initValue;
        object finalValue;

        public PersistEventArgs(PropertyDescriptor propertyDescriptor, object initvalue, object finalvalue)
        {
            this.propertyDescriptor = propertyDescriptor;
            this.InitValue = initvalue;
            this.FinalValue = finalvalue;
        }

        public PersistEventArgs(string descriptor, object initvalue, object finalvalue)
        {
            this.descriptor = descriptor;
            this.InitValue = initvalue;
            this.FinalValue = finalvalue;
        }
    }
}
