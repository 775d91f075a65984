/*
 * Base class for model objects: it holds an id, tracks selection and validity with change
 * notification, sets RequiresUpdate on any property change raised through the public constructors'
 * handler, and writes and reads a versioned id for binary serialisation. Derived models chain to
 * the base serialisation constructor and call the base GetObjectData first, then add their own
 * versioned fields.
 */
using GalaSoft.MvvmLight;
using System;
using System.Runtime.Serialization;
using TP_Models.CustomExceptions;

namespace TP_Models
{
    public delegate void SelectedEventHandler(object sender, bool selected);

    [Serializable]
    public class ModelBase : ObservableObject, ICloneable, ISerializable
    {

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ModelBase()
        {
            // A new object starts with Id -1 until a caller assigns one.
            Id = -1;

            // Any PropertyChanged raised through ObservableObject, including Selected, Valid and
            // derived properties, sets RequiresUpdate; nothing in this class resets it to false.
            base.PropertyChanged += (s, e) =>
            {
                RequiresUpdate = true;
            };
        }

        /// <summary>
        /// Constructor with a given id
        /// </summary>
        public ModelBase(int id)
        {
            Id = id;

            base.PropertyChanged += (s, e) =>
            {
                RequiresUpdate = true;
            };
        }

        #endregion

        #region Properties

        public int Id { get; set; }

        public string ValidationError { get; set; }

        private bool m_Selected = false;
        public bool Selected
        {
            get => m_Selected;
            set
            {
                // Set returns true only when the value changes, so SelectedChanged is raised only
                // on a real change and receives the new value.
                if (Set("Selected", ref m_Selected, value))
                {
                    RaisePropertyChanged(() => Selected);

                    SelectedChanged?.Invoke(this, m_Selected);
                }
            }
        }

        private bool m_Valid = false;
        public bool Valid
        {
            get => m_Valid;
            set
            {
                if (Set("Valid", ref m_Valid, value))
                {
                    RaisePropertyChanged(() => Valid);
                }
            }
        }

        public bool RequiresUpdate { get; set; }

        public event SelectedEventHandler SelectedChanged;

        #endregion

        #region Public Methods

        /// <summary>
        /// Validate if model is valid
        /// </summary>
        /// <returns>True if valid</returns>
        public virtual bool Validate() { return true; }

        /// <summary>
        /// Return this instance; derived models create real copies
        /// </summary>
        /// <returns>This instance</returns>
        public virtual object Clone()
        {
            return this;
        }
        #endregion

        #region ISerializable

        /// <summary>
        /// Unlike the public constructors, this one attaches no PropertyChanged handler, so a
        /// deserialised object does not set RequiresUpdate on changes. A stored version that
        /// string.Compare ranks above 1.0 throws; an equal one restores Id; a lower one such as 0.9
        /// skips both, leaving Id at 0.
        /// </summary>
        protected ModelBase(SerializationInfo info, StreamingContext context)
        {
            var ModelBaseFileVS = info.GetString("ModelBaseVersion");

            if (string.Compare(ModelBaseFileVS, m_Version) > 0)
            {
                throw new FileVersionException("Invalid file version!");
            }

            if (string.Compare(ModelBaseFileVS, m_Version) >= 0)
            {
                Id = info.GetInt32("Id");
                Selected = false;
            }
        }

        // Implement this method to serialize data. The method is called
        // on serialization.
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Use the AddValue method to specify serialized values.
            info.AddValue("ModelBaseVersion", m_Version);
            info.AddValue("Id", Id);
        }

        private readonly string m_Version = "1.0";

        #endregion
    }
}
