/*
 * A CrossBeam subtype that adds no data of its own. Its constructors forward to CrossBeam, Clone
 * copies through the copy constructor so the result stays an EndCrossBeam, and serialization adds
 * only a version key.
 */
using System;
using System.Text;
using PelraNex;
using CCES_BasicStructuralElements;
using DalsaRo;
using System.Runtime.Serialization;
using FenreRia.Math;
using BasicEnums;

namespace BowStringApp.Struct
{
    /* A class of beam representing a cross beam
     * */
    [Serializable]
    public class EndCrossBeam : CrossBeam, RENROTROInfo_Container
    {
        #region Constructors
        public EndCrossBeam(BasicEnums.BEAM_TYPE type, string sid, string mat,
            CCES_BasicStructuralElements.Node sNode, CCES_BasicStructuralElements.Node eNode,
            string name, double rotAngle, MediatorBase med)
            : base(type, sid, mat, sNode, eNode, name, rotAngle, med)
        {
        }

        public EndCrossBeam(EndCrossBeam inBeam)
            : base(inBeam)
        {
        }

        public override object Clone()
        {
            return new EndCrossBeam(this);
        }
        #endregion // Constructors

        #region Serialization

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("EndCrossBeamVersion", "1.0");
        }

        /// <summary>
        /// GetString throws SerializationException if the EndCrossBeamVersion key is absent from
        /// the stream.
        /// </summary>
        protected EndCrossBeam(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Fisrt get the version
            string versn = info.GetString("EndCrossBeamVersion");

        }
        #endregion //Serialization

    }
}
