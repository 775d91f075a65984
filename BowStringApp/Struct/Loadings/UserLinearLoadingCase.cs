/*
 * Makes a concrete linear loading case that is always created non-automatic with a load type
 * chosen by the caller. It can be cloned and serialized with its own version key.
 */
using System;
using System.Runtime.Serialization;

using PelraNex;

namespace BowStringApp.Struct.Loadings
{
    [Serializable]
    public class UserLinearLoadingCase : LinearLoadingCase, ICloneable, ISerializable
    {
        public UserLinearLoadingCase(string name, BasicEnums.LOAD_TYPE t, MediatorBase inMediator)
            : base(name, false, inMediator)
        {
            // Sets LoadType after the base constructor has already added the four empty child
            // composites.
            LoadType = t;
        }
        /// <summary>
        /// Copies the name, load type and mediator from any LoadingCase; its children are not
        /// copied.
        /// </summary>
        public UserLinearLoadingCase(LoadingCase inLC)
            : this(inLC.Name, inLC.LoadType, inLC.Mediator)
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

        /// <summary>
        /// The clone goes through the LoadingCase constructor, so it keeps the name, load type and
        /// mediator but gets new empty child composites instead of the source's loads.
        /// </summary>
        public override object Clone()
        {
            return new UserLinearLoadingCase(this);
        }

        #region Serialization
        protected UserLinearLoadingCase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String cfileversion;
            cfileversion = info.GetString("UserLinearLoadingCaseVersion");
            // Versions newer than "1.0" are refused after the base levels have already been read.
            if (String.Compare(cfileversion, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + GetType().Name);
            }
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("UserLinearLoadingCaseVersion", "1.0");
        }
        #endregion
    }
}
